/*
 * Exercises the Space Adventure form from the outside: Open builds a FormSpaceA on the Headset
 * port, Click calls its private handlers, and Get reads its private fields. Score, health and
 * gameOver live in static Player fields, so AssertShown compares them with the label and progress
 * bar. Collision tests start a game with Playing, place an object on the rocket with Hit, and run
 * exactly one tick by calling updateScreen directly. Headset tests instead pump the message loop
 * until the form's own polling shows the sent readings.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SpaceAdventure;
using Xunit;
using static EEGApps.Tests.Helpers;
using Resources = SpaceAdventure.Properties.Resources;

namespace EEGApps.Tests
{
    public class GameTests
    {
        static FormSpaceA Open()
        {
            // The form is opened on the port that Headset links, so a running Headset supplies its
            // readings; the collision tests open it with no headset at all.
            var form = new FormSpaceA(Headset.Port);
            form.Show();
            return form;
        }

        /// <summary>Opens the game and starts a new one; the timers don't run unless pumped.</summary>
        static FormSpaceA Playing()
        {
            FormSpaceA form = Open();
            Click(form, "buttonNewGame_Click");
            return form;
        }

        /// <summary>Puts an object onto the rocket and lets one game tick find it.</summary>
        static void Hit(FormSpaceA form, Asteroid asteroid = null, Astronaut astronaut = null)
        {
            // Inserting at index 0 puts the object at the head of the list, and because it sits at
            // the rocket's position the single tick that follows finds it overlapping the rocket.
            if (asteroid != null) Get<List<Asteroid>>(form, "asteroids").Insert(0, asteroid);
            if (astronaut != null) Get<List<Astronaut>>(form, "astronauts").Insert(0, astronaut);
            Click(form, "updateScreen");
        }

        static Asteroid Asteroid(int size)
        {
            // Placed at the rocket's own corner so that it overlaps whatever its size; the tests
            // use size 20 for a plain asteroid and size 30 for one that ends the game.
            return new Asteroid(Player.xPos, Player.yPos, size, size, Resources.asteroid);
        }

        static Astronaut Astronaut(bool bonus)
        {
            return new Astronaut(Player.xPos, Player.yPos, 25, 20, Resources.astronaut, bonus);
        }

        static void AssertShown(FormSpaceA form, int score, int health)
        {
            Assert.Equal(score, Player.score);
            Assert.Equal(health, Player.health);
            // Both the static fields and the controls are checked, so a tick must update the
            // screen as well as the Player state.
            Assert.Equal("Skóre: " + score, Get<Label>(form, "labelScore").Text);
            Assert.Equal(health, Get<ProgressBar>(form, "progressBarHealth").Value);
        }

        [Fact]
        public void OpensOnTheMenuReadingTheHeadset()
        {
            using (new Headset(0, 42, 0))
            using (FormSpaceA form = Open())
            {
                // Readings reach the form only through its own polling, so the loop is pumped
                // until the attention value 42 appears, which is the reading chosen before any
                // radio button is set.
                Assert.True(Pump(() => Get<int>(form, "signalValue") == 42));
                Assert.Equal("Vyber metodu hraní a klikni na tlačítko.", Get<Label>(form, "labelGameEnd").Text);
                Assert.False(Get<PictureBox>(form, "pictureBoxGame").Visible);
            }
        }

        [Fact]
        public void TheSignalIconFollowsPoorSignal()
        {
            using (var headset = new Headset(30, 50, 50))
            using (FormSpaceA form = Open())
            {
                // Poor signal 30 must show the third fitting icon and 80 the first; icons are
                // compared only by their top-left pixel.
                Assert.True(Pump(() => SignalIcon(form) == Pixel(Resources.signal_fitting3)));
                headset.Send(80, 50, 50);
                Assert.True(Pump(() => SignalIcon(form) == Pixel(Resources.signal_fitting1)));
            }
        }

        [Fact]
        public void MeditationSteersTheRocketToItsRow()
        {
            using (new Headset(0, 0, 100))
            using (FormSpaceA form = Open())
            {
                Get<RadioButton>(form, "radioButtonMed").Checked = true;
                // Checking the meditation button must switch the value read to 3, ThinkGear's
                // meditation code.
                Assert.True(Pump(() => Get<int>(form, "dataTypeIndex") == 3));
                Click(form, "buttonNewGame_Click");
                Assert.True(Get<PictureBox>(form, "pictureBoxGame").Visible);
                AssertShown(form, 0, 100);
                // The rocket starts centred at (300 - 20) / 2 = 140; with meditation at 100 it
                // must first rise and then reach row 0 within ten seconds.
                int start = Player.yPos;
                Assert.True(Pump(() => Player.yPos < start));
                Assert.True(Pump(() => Player.yPos == 0, 10000));
            }
        }

        [Fact]
        public void AsteroidsAndAstronautsComeInFromTheRight()
        {
            using (FormSpaceA form = Playing())
            {
                var asteroids = Get<List<Asteroid>>(form, "asteroids");
                var astronauts = Get<List<Astronaut>>(form, "astronauts");
                int width = Get<PictureBox>(form, "pictureBoxGame").Width;
                // Pumps until the first astronaut is at least 10 pixels in from the right edge; by
                // then the first asteroid must be further left and already turned.
                Assert.True(Pump(() => astronauts.Count > 0 && astronauts[0].XPos < width - 10));
                Assert.True(asteroids.Count > 0 && asteroids[0].XPos < astronauts[0].XPos);
                Assert.True(asteroids[0].angle > 0);
            }
        }

        [Fact]
        public void CollisionsScoreAndHeal()
        {
            using (FormSpaceA form = Playing())
            {
                // Worked sequence from 0 and 100: an astronaut adds 100 score; a size-20 asteroid
                // costs 50 score and 30 health (50, 70); an alien adds 500 and 20 health (550,
                // 90); a second alien stops health at 100 (1050, 100).
                Hit(form, astronaut: Astronaut(false));
                AssertShown(form, 100, 100);
                Assert.Empty(Get<List<Astronaut>>(form, "astronauts"));

                Hit(form, asteroid: Asteroid(20));
                AssertShown(form, 50, 70);
                Hit(form, astronaut: Astronaut(true));
                AssertShown(form, 550, 90);
                Hit(form, astronaut: Astronaut(true));
                AssertShown(form, 1050, 100);

                // An asteroid and an astronaut on the rocket at once: the asteroid counts first.
                Hit(form, Asteroid(20), Astronaut(false));
                // From 1050 and 100 the asteroid gives 1000 and 70; the astronaut stays through
                // that tick and adds its 100 on the next one, giving 1100.
                AssertShown(form, 1000, 70);
                Hit(form);
                AssertShown(form, 1100, 70);
                Assert.False(Player.gameOver);
            }
        }

        [Fact]
        public void HealthBelowZeroEndsTheGame()
        {
            using (FormSpaceA form = Playing())
            {
                // Three hits take health from 100 to 10 and score to -150 while play goes on; a
                // fourth would take health to -20, which ends the game and shows 0 with score
                // -200.
                for (int i = 0; i < 3; i++) Hit(form, Asteroid(20));
                AssertShown(form, -150, 10);
                Assert.False(Player.gameOver);
                Hit(form, Asteroid(20));
                Assert.True(Player.gameOver);
                AssertShown(form, -200, 0);
            }
        }

        [Fact]
        public void APlanetEndsTheGameAndANewOneStartsAfresh()
        {
            using (FormSpaceA form = Playing())
            {
                Hit(form, astronaut: Astronaut(false));
                // After the astronaut's 100, a size-30 object ends the game on its first tick.
                Hit(form, Asteroid(30));
                Assert.True(Player.gameOver);
                // The tick after gameOver shows the final score and brings the menu back.
                Click(form, "updateScreen");
                Assert.Equal("!Konec hry!\n Tvé skóre je: 100.\n Vyber metodu hraní a klikni na tlačítko.", Get<Label>(form, "labelGameEnd").Text);
                Assert.False(Get<PictureBox>(form, "pictureBoxGame").Visible);
                Assert.True(Get<Button>(form, "buttonNewGame").Enabled);

                // A new game resets score, health and gameOver and empties the asteroid list.
                Click(form, "buttonNewGame_Click");
                Assert.False(Player.gameOver);
                AssertShown(form, 0, 100);
                Assert.Empty(Get<List<Asteroid>>(form, "asteroids"));
            }
        }

        [Fact]
        public void ClosingFreesTheConnection()
        {
            using (new Headset(0, 50, 50))
            {
                FormSpaceA form = Open();
                form.Close();
                // ThinkGear is looked up in the game's assembly; after Close, reading packets on
                // the stored id must give -1, the driver's bad-id code.
                MethodInfo readPackets = typeof(FormSpaceA).Assembly.GetType("EEGAplications.ThinkGear").GetMethod("ReadPackets");
                Assert.Equal(-1, readPackets.Invoke(null, new object[] { -1 }));
            }
        }
    }
}
