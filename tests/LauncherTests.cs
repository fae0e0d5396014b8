/*
 * Tests the launcher form through the same reflection helpers. A test opens FormLauncher, picks
 * the Headset port with Choose, and clicks Connect; Connected then pumps until labelText2 shows
 * the poor-signal reading. Later steps send new readings, switch pages, or press a program button,
 * then check the signal icon, the labels and the polling timer. Started programs are detected by
 * captured output or by a scan of /proc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using AppsLauncher;
using Xunit;
using static EEGApps.Tests.Helpers;
using Resources = AppsLauncher.Properties.Resources;

namespace EEGApps.Tests
{
    public class LauncherTests
    {
        static FormLauncher Open()
        {
            var form = new FormLauncher();
            form.Show();
            return form;
        }

        static void Choose(FormLauncher form, string port)
        {
            var ports = Get<ComboBox>(form, "comboBoxPorty");
            // Port items are KeyValuePair<int, string>; Single throws if the port is missing from
            // the list or appears twice.
            ports.SelectedItem = ports.Items.Cast<KeyValuePair<int, string>>().Single(item => item.Value == port);
        }

        static FormLauncher Connected(int poorSignal)
        {
            FormLauncher form = Open();
            Choose(form, Headset.Port);
            Click(form, "buttonConnect_Click");
            // labelText2 shows poor signal and attention separated by a space, as in "60 40";
            // requiring the trailing space stops a longer number with the same leading digits from
            // matching.
            Assert.True(Pump(() => Get<Label>(form, "labelText2").Text.StartsWith(poorSignal + " ")));
            return form;
        }

        [Fact]
        public void OpensOnTheWelcomePage()
        {
            using (FormLauncher form = Open())
            {
                Assert.NotNull(form.BackgroundImage);
                Assert.NotNull(form.Icon);
                Assert.Equal("EEG aplikace", Get<Label>(form, "labelHeader").Text);
                Assert.Equal("Vítejte v centru EEG aplikací", Get<Label>(form, "labelNadpis1").Text);
                Assert.StartsWith("Tato aplikace slouží jako spouštěč", Get<Label>(form, "labelText1").Text);
                // Before any connection the disconnected icon shows.
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
            }
        }

        [Fact]
        public void ListsTheHeadsetPort()
        {
            using (new Headset(0, 0, 0))
            using (FormLauncher form = Open())
            {
                var ports = Get<ComboBox>(form, "comboBoxPorty").Items.Cast<KeyValuePair<int, string>>();
                // The headset is started before the form, and the form's list must then contain
                // its port.
                Assert.Contains(Headset.Port, ports.Select(item => item.Value));
            }
        }

        [Fact]
        public void ConnectShowsTheReadingsAndTheIconOfTheirBand()
        {
            using (var headset = new Headset(60, 40, 30))
            using (FormLauncher form = Connected(60))
            {
                Assert.Equal("60 40", Get<Label>(form, "labelText2").Text);
                // Poor signal 60 falls in the 51 to 77 band and shows fitting2; 10 is below 25 and
                // shows the connected icon.
                Assert.Equal(Pixel(Resources.signal_fitting2), SignalIcon(form));
                headset.Send(10, 70, 30);
                Assert.True(Pump(() => Get<Label>(form, "labelText2").Text == "10 70"));
                Assert.Equal(Pixel(Resources.signal_connected), SignalIcon(form));
            }
        }

        [Fact]
        public void TheBandsMeetWithoutGapsOrOverlaps()
        {
            // Each pair sits on either side of a band edge (24 and 25, 50 and 51, 77 and 78, 106
            // and 107), so every value must show its own icon, with no reading falling between
            // bands or into two.
            var bands = new[]
            {
                Tuple.Create(24, Resources.signal_connected), Tuple.Create(25, Resources.signal_fitting3),
                Tuple.Create(50, Resources.signal_fitting3), Tuple.Create(51, Resources.signal_fitting2),
                Tuple.Create(77, Resources.signal_fitting2), Tuple.Create(78, Resources.signal_fitting1),
                Tuple.Create(106, Resources.signal_fitting1), Tuple.Create(107, Resources.signal_disconnected),
            };
            using (var headset = new Headset(bands[0].Item1, 50, 50))
            using (FormLauncher form = Connected(bands[0].Item1))
            {
                foreach (var band in bands)
                {
                    headset.Send(band.Item1, 50, 50);
                    // Waiting for this value in the label ensures the icon checked next comes from
                    // this reading and not the last.
                    Assert.True(Pump(() => Get<Label>(form, "labelText2").Text == band.Item1 + " 50"));
                    Assert.Equal(Pixel(band.Item2), SignalIcon(form));
                }
            }
        }

        [Fact]
        public void ConnectWithNoPortChosenDoesNothing()
        {
            using (FormLauncher form = Open())
            {
                // With no port selected, Connect must leave the polling timer off.
                Get<ComboBox>(form, "comboBoxPorty").SelectedIndex = -1;
                Click(form, "buttonConnect_Click");
                Assert.False(Get<Timer>(form, "timerLauncher").Enabled);
            }
        }

        [Fact]
        public void ConnectToAPortThatCannotBeOpenedLeavesTheIconDisconnected()
        {
            FormLauncher form;
            // The port is chosen while its link exists, then the headset ends and removes the link
            // before Connect, so the port can no longer be opened.
            using (new Headset(0, 50, 50))
            {
                form = Open();
                Choose(form, Headset.Port);
            }
            using (form)
            {
                Click(form, "buttonConnect_Click");
                // Gives the timer 300 ms to tick; the icon must stay disconnected throughout.
                Pump(() => false, 300);
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
            }
        }

        [Fact]
        public void DisconnectStopsPollingAndShowsDisconnected()
        {
            using (var headset = new Headset(10, 40, 30))
            using (FormLauncher form = Connected(10))
            {
                Click(form, "buttonDisconnect_Click");
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
                headset.Send(60, 80, 30);
                // Readings sent after Disconnect must not reach the label within 1.5 seconds, so
                // it keeps "10 40".
                Pump(() => false, 1500);
                Assert.Equal("10 40", Get<Label>(form, "labelText2").Text);
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
            }
        }

        [Fact]
        public void HelpPagesShowTheDescriptionsThenTheWelcomeAgain()
        {
            using (new Headset(10, 40, 30))
            using (FormLauncher form = Connected(10))
            {
                string welcome = Get<Label>(form, "labelText1").Text;
                Click(form, "buttonNapoveda_Click");
                // Pumping while the help page shows checks that polling does not overwrite
                // labelText2, which now holds the SnakeEEG text.
                Pump(() => false, 1500);
                Assert.Equal("Validační aplikace", Get<Label>(form, "labelNadpis1").Text);
                Assert.Equal("SnakeEEG", Get<Label>(form, "labelNadpis2").Text);
                Assert.StartsWith("Hra SnakeEEG", Get<Label>(form, "labelText2").Text);
                Assert.Equal("Space Adventure", Get<Label>(form, "labelNadpis3").Text);
                Assert.StartsWith("Ve hře Space Adventure", Get<Label>(form, "labelText3").Text);

                // About restores the welcome text and blanks the other labels; polling then writes
                // the readings back into labelText2.
                Click(form, "buttonAbout_Click");
                Assert.Equal("Vítejte v centru EEG aplikací", Get<Label>(form, "labelNadpis1").Text);
                Assert.Equal(welcome, Get<Label>(form, "labelText1").Text);
                foreach (string label in new[] { "labelNadpis2", "labelText2", "labelNadpis3", "labelText3" })
                {
                    Assert.Equal("", Get<Label>(form, label).Text);
                }
                Assert.True(Pump(() => Get<Label>(form, "labelText2").Text == "10 40"));
            }
        }

        static void AssertDisconnectsAndStarts(string handler, string program)
        {
            // A program named without a folder resolves against the working directory, so the test
            // binaries folder is made current.
            Environment.CurrentDirectory = BinFolder;
            using (new Headset(10, 40, 30))
            using (FormLauncher form = Connected(10))
            {
                // The click runs inside CaptureOutput, so the started program inherits the file as
                // its standard output; it runs on its own, which is why the file is polled for up
                // to ten seconds.
                string output = CaptureOutput(() => Click(form, handler));
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
                Assert.False(Get<Timer>(form, "timerLauncher").Enabled);
                Assert.True(Pump(() => File.ReadAllText(output).Contains(program + " started with port " + Headset.Port), 10000));
            }
        }

        [Fact]
        public void ValidationButtonStartsValidationAppWithThePort()
        {
            AssertDisconnectsAndStarts("buttonValidate_MouseClick", "ValidationApp.exe");
        }

        [Fact]
        public void SnakeButtonStartsSnakeEEGWithThePort()
        {
            AssertDisconnectsAndStarts("buttonSnake_MouseClick", "SnakeEEG.exe");
        }

        [Fact]
        public void SpaceButtonStartsTheGameOnTheSameHeadset()
        {
            Environment.CurrentDirectory = BinFolder;
            using (new Headset(10, 40, 30))
            using (FormLauncher form = Connected(10))
            {
                // The port is a link to a terminal device; the game is identified by holding that
                // same terminal open.
                string terminal = Readlink(Headset.Port);
                Click(form, "buttonSpace_Click");
                Assert.Equal(Pixel(Resources.signal_disconnected), SignalIcon(form));
                string game = null;
                // The game runs with the port and holds the headset's terminal open.
                Assert.True(Pump(() =>
                {
                    game = Directory.GetDirectories("/proc").FirstOrDefault(p =>
                    {
                        try
                        {
                            // Arguments in /proc/<pid>/cmdline are separated by zero bytes, so
                            // this matches SpaceAdventure.exe with the port as its first argument.
                            return File.ReadAllText(p + "/cmdline").Contains("SpaceAdventure.exe\0" + Headset.Port)
                                && Directory.GetFiles(p + "/fd").Any(fd => Readlink(fd) == terminal);
                        }
                        catch (Exception)
                        {
                            // Processes may end or deny access during the scan; such entries are
                            // skipped.
                            return false;
                        }
                    });
                    return game != null;
                }, 20000));
                // The /proc folder name is the game's process id, and signal 9 ends it.
                kill(int.Parse(Path.GetFileName(game)), 9);
            }
        }

        [Fact]
        public void ExitEndsTheApplication()
        {
            bool clicked = false;
            // The form runs on its own thread with its own message loop, so Application.Run
            // returns only once the form is closed.
            var thread = new Thread(() =>
            {
                var form = new FormLauncher();
                form.Shown += (sender, e) =>
                {
                    // The flag proves that the Shown handler ran and clicked Exit before the
                    // thread ended.
                    clicked = true;
                    Click(form, "buttonExit_MouseClick");
                };
                Application.Run(form);
            });
            thread.Start();
            // Join returns false if the loop is still running after ten seconds.
            Assert.True(thread.Join(10000));
            Assert.True(clicked);
        }
    }
}
