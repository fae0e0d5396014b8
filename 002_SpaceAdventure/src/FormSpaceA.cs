/*
 * Runs a side-scrolling game in which the rocket's height follows a headset reading polled through
 * ThinkGear. A 10 ms timer stores the chosen reading and the signal quality and updates the
 * connection icon. The game timer spawns asteroids and astronauts from elapsed-time counters,
 * drops off-screen ones, resolves collisions and requests a repaint. The paint handler does all
 * movement: it steers the rocket, scrolls the background and shifts each object one pixel left,
 * while Player's static fields share health, score, position and the game-over flag.
 */
using System;
using System.Drawing;
using EEGAplications;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SpaceAdventure
{
    public class FormSpaceA : Form
    {
        /// <summary>
        /// Only static ThinkGear members are called in the shown code, so this instance and the
        /// connection id are not used again here.
        /// </summary>
        EEGAplications.ThinkGear thinkGear = new EEGAplications.ThinkGear();
        int idConnection = EEGAplications.ThinkGear.GetNewConnectionID();
        List<Asteroid> asteroids = new List<Asteroid>();
        List<Astronaut> astronauts = new List<Astronaut>();
        /// <summary>
        /// Milliseconds since the last asteroid spawn; starting at 3000 makes the first game tick
        /// exceed the 3000 threshold and spawn one at once.
        /// </summary>
        int timerAsteroid = 3000;
        /// <summary>
        /// Milliseconds since the last astronaut spawn; starting at 3000 against a 4000 threshold,
        /// the first astronaut comes roughly 1000 ms into a round.
        /// </summary>
        int timerPickUp = 3000;
        /// <summary>
        /// Reading index passed to GetValue: 2 while the first radio button is checked, 3
        /// otherwise, refreshed only while no round is running.
        /// </summary>
        int dataTypeIndex = 2;
        int poorSignal;
        /// <summary>
        /// Latest reading of the chosen type, used by the paint handler as a 0–100 height
        /// percentage.
        /// </summary>
        int signalValue = 0;
        /// <summary>
        /// Picks the idle message: the plain prompt before any round, the final score afterwards.
        /// </summary>
        bool firstGame = true;
        /// <summary>
        /// Two background tiles, each the size of the game box, placed side by side so one can wrap
        /// behind the other.
        /// </summary>
        Rectangle firstBack;
        Rectangle secondBack;
        private Label labelHealth;
        private ProgressBar progressBarHealth;
        private Label labelScore;
        private PictureBox pictureBoxGame;
        private Timer timerGame;
        private Timer timerNeurosky;
        private Label labelGameEnd;
        private Button buttonNewGame;
        private GroupBox groupBoxMethods;
        private RadioButton radioButtonAtt;
        private RadioButton radioButtonMed;
        private PictureBox pictureBoxConnection;
        private System.ComponentModel.IContainer components = null;

        public FormSpaceA(string port)
        {
            InitializeComponent();
            // Connects on the given port at 57600 baud before either timer starts polling.
            EEGAplications.ThinkGear.Connect(port, 57600, 0);
            // Needs InitializeComponent to have already sized the game box.
            firstBack = new Rectangle(0, 0, pictureBoxGame.Size.Width, pictureBoxGame.Size.Height);
            secondBack = new Rectangle(pictureBoxGame.Size.Width, 0, pictureBoxGame.Size.Width, pictureBoxGame.Size.Height);
            new Player();
            // The form opens in the idle menu state until the new-game button clears this flag.
            Player.gameOver = true;

            //Timer for Neurosky connection, set for 10ms
            timerNeurosky.Interval = 10;
            timerNeurosky.Tick += new EventHandler(updateNeurosky);
            timerNeurosky.Start();

            //Timer for the Game
            timerGame.Interval = 1000 / Player.speed;
            timerGame.Tick += new EventHandler(updateScreen);
            timerGame.Start();
        }

        //Starting the game setting every to default
        private void Start()
        {
            labelScore.Text = "Skóre: 0";
            progressBarHealth.Value = 100;
            pictureBoxGame.Visible = true;
            buttonNewGame.Enabled = false;
            // Disabling the method choice during a round keeps dataTypeIndex fixed until the game
            // ends.
            groupBoxMethods.Enabled = false;

            asteroids.Clear();
            astronauts.Clear();
            new Player();
        }

        //Updating game and generate new elements on screen
        private void updateScreen(object sender, EventArgs e)
        {
            if (!Player.gameOver)
            {
                // Counters add the real tick length, so spawn spacing in time stays the same
                // whatever Player.speed is.
                timerAsteroid += timerGame.Interval;
                timerPickUp += timerGame.Interval;

                //Time to create next Asteroid
                if (timerAsteroid > 3000)
                {
                    timerAsteroid = 0;
                    generateMeteor();
                }

                //Time to create next astronaut
                if (timerPickUp > 4000)
                {
                    timerPickUp = 0;
                    generateAstronaut();
                }

                //Removing Astronaut and Meteor from list if no longer needed
                if (asteroids.Count != 0 && asteroids[0].XPos + asteroids[0].Width < 0)
                    asteroids.RemoveAt(0);
                // Every object spawns at the right edge and moves one pixel per paint, so index 0
                // is always the leftmost and checking it alone removes them in order.
                if (astronauts.Count != 0 && astronauts[0].XPos + astronauts[0].Width < 0)
                    astronauts.RemoveAt(0);

                //Checking for collision and if there is, than do something
                doOnCollision(collisionCheck());

                //Refreshing game screen
                pictureBoxGame.Invalidate();
            }
            else
            {
                if (firstGame)
                {
                    labelGameEnd.Text = "Vyber metodu hraní a klikni na tlačítko.";
                }
                else
                {
                    // Repeated on every tick while idle, so the menu stays visible and the radio
                    // choice is re-read continuously.
                    labelGameEnd.Text = "!Konec hry!\n" + " Tvé skóre je: " + Player.score + ".\n" + " Vyber metodu hraní a klikni na tlačítko.";
                }
                pictureBoxGame.Visible = false;
                buttonNewGame.Enabled = true;
                groupBoxMethods.Enabled = true;

                //Setting Attention or Meditation
                if (radioButtonAtt.Checked) dataTypeIndex = 2;
                else dataTypeIndex = 3;
            }
        }

        //ThinkGear updating every 10ms, reading values and Connectiong status
        private void updateNeurosky(object sender, EventArgs e)
        {
            // Values are read even if no packet came, but the icon is updated only when
            // ReadPackets reports zero or more packets.
            int packetsRead = ThinkGear.ReadPackets(-1);

            signalValue = (int)(ThinkGear.GetValue(dataTypeIndex));
            poorSignal = (int)(ThinkGear.GetValue(1));

            if (packetsRead >= 0)
            {
                // kvalita měření - barevná ikona
                if (poorSignal < 25)
                {
                    pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_connected;
                }
                else if (poorSignal >= 25 && poorSignal < 51)
                {
                    pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_fitting3;
                }
                else if (poorSignal >= 51 && poorSignal < 78)
                {
                    pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_fitting2;
                }
                else if (poorSignal >= 78 && poorSignal < 107)
                {
                    pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_fitting1;
                }
                else if (poorSignal >= 107)
                {
                    pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_disconnected;
                }
            }
        }

        //Collision checker, 0 for no collision, -1 for asteroids, 1 for astronauts and rocket
        private int collisionCheck()
        {
            // Only the oldest asteroid and astronaut are tested, and an asteroid hit outranks an
            // astronaut hit in the same tick.
            Rectangle recRocket = new Rectangle(Player.xPos, Player.yPos, Player.width, Player.height);
            Rectangle recAsteroid = new Rectangle();
            Rectangle recAstronaut = new Rectangle();

            if (asteroids.Count != 0)
            {
                recAsteroid = new Rectangle(asteroids[0].XPos, asteroids[0].YPos, asteroids[0].Width, asteroids[0].Height);
            }
            if (astronauts.Count != 0)
            {
                recAstronaut = new Rectangle(astronauts[0].XPos, astronauts[0].YPos, astronauts[0].Width, astronauts[0].Height);
            }

            if (recRocket.IntersectsWith(recAsteroid)) return -1;
            else if (recRocket.IntersectsWith(recAstronaut)) return 1;
            else return 0;
        }

        //Generating new Meteor with random size and position
        private void generateMeteor()
        {
            // A 30% roll (type 0–2) makes a 30-pixel planet instead of a 20-pixel asteroid; posY
            // is redrawn so the larger body still fits inside the box height.
            Random rnd = new Random();
            int size = 20;
            int type = rnd.Next(0, 10);
            int posY = rnd.Next(0, pictureBoxGame.Size.Height - size);
            Image im = global::SpaceAdventure.Properties.Resources.asteroid;

            //Some random probability to generate Planet which is bigger
            if (type < 3)
            {
                size = 30;
                im = global::SpaceAdventure.Properties.Resources.planet;
                posY = rnd.Next(0, pictureBoxGame.Size.Height - size);
            }

            asteroids.Add(new Asteroid(pictureBoxGame.Width, posY, size, size, im));
        }

        //Generating new Astronaut, again random size and position
        private void generateAstronaut()
        {
            Random rnd = new Random();
            // A 20% roll (type 0 or 1) makes a smaller bonus alien instead of an astronaut.
            int type = rnd.Next(0, 10);

            Image im = global::SpaceAdventure.Properties.Resources.astronaut;
            int width = 25;
            int height = 20;
            bool bonus = false;

            //Some random probability to generate Alien which gives you bonus
            if (type <= 1)
            {
                width = 12;
                height = 15;
                im = global::SpaceAdventure.Properties.Resources.alien;
                bonus = true;
            }

            int posY = rnd.Next(0, pictureBoxGame.Size.Height - height);

            // Spawned at x equal to the box width, just beyond the right edge.
            astronauts.Add(new Astronaut(pictureBoxGame.Width, posY, width, height, im, bonus));
        }

        //Executing code by collision type
        private void doOnCollision(int collisionType)
        {
            switch (collisionType)
            {
                case 0:
                    //No collision, don´t do anything
                    break;
                case 1:
                    //Collesion with Astronaut

                    //if is bonus Alien, add more health, score and delete Alien from List
                    if (astronauts[0].Bonus)
                    {
                        // Bonus adds 20 health capped at 100 and 500 points; at 90 health a bonus
                        // gives 100, not 110.
                        Player.health += 20;
                        Player.score += 500;
                        if (Player.health > 100) Player.health = 100;
                    }
                    else Player.score += 100;
                    astronauts.RemoveAt(0);
                    break;
                case -1:
                    // Collision with Meteor

                    //if hit planet, gameover
                    if (asteroids[0].Width > 20)
                    {
                        Player.gameOver = true;
                    }
                    else
                    {
                        //Decrease your health and hit and score, than delete meteor from list
                        Player.health -= 30;
                        Player.score -= 50;

                        //if your health is below 0, Gameover
                        if (Player.health < 0)
                        {
                            Player.gameOver = true;
                            Player.health = 0;
                        }
                    }
                    asteroids.RemoveAt(0);
                    break;
            }
            // The clamps above keep health within 0–100 before it reaches the progress bar.
            progressBarHealth.Value = Player.health;
            labelScore.Text = "Skóre: " + Player.score;
        }
        //Rotating image
        public void RotateRectangle(Graphics canvas, Rectangle rectangle, float angle, Image img)
        {
            using (var matrix = new System.Drawing.Drawing2D.Matrix())
            {
                // Rotation pivots on the rectangle's centre, with integer halves of width and
                // height.
                matrix.RotateAt(angle, new PointF(rectangle.Left + (rectangle.Width / 2),
                                                  rectangle.Top + (rectangle.Height / 2)));

                canvas.Transform = matrix;
                canvas.DrawImage(img, rectangle);       // draw rotated shape
                // Resetting stops the rotation from carrying over to later draws on the same
                // canvas.
                canvas.ResetTransform();                // reset transform matrix
            }

        }
        //Rendering the background, meteors, foe and player
        private void pictureBoxGame_Paint(object sender, PaintEventArgs e)
        {
            Graphics gameArea = e.Graphics;

            //Move player
            int topBorder = pictureBoxGame.Size.Height - Player.height;
            // Maps the reading to a target row: with topBorder 260 and a reading of 50 the target
            // is 260 − 130 = 130; 100 gives the top, 0 the bottom.
            int dif = topBorder - (int)((topBorder / 100.0) * signalValue);

            // The rocket moves at most one pixel per paint toward the target, smoothing jumps in
            // the reading.
            if (Player.yPos < dif) Player.yPos++;
            else if (Player.yPos > dif) Player.yPos--;

            //Render
            firstBack.X--;
            secondBack.X--;

            gameArea.DrawImage(global::SpaceAdventure.Properties.Resources.spaceBack, firstBack);
            gameArea.DrawImage(global::SpaceAdventure.Properties.Resources.spaceBack, secondBack);

            // A tile that has fully left the view is placed at the right edge, directly behind the
            // other: after 600 paints the first sits at −600 and jumps to 600 while the second is
            // at 0.
            if (firstBack.X + firstBack.Width <= 0) firstBack.X = pictureBoxGame.Size.Width;
            if (secondBack.X + secondBack.Width <= 0) secondBack.X = pictureBoxGame.Size.Width;

            Rectangle recRocket = new Rectangle(Player.xPos, Player.yPos, Player.width, Player.height);
            gameArea.DrawImage(global::SpaceAdventure.Properties.Resources.Rocket, recRocket);

            foreach (Asteroid r in asteroids)
            {
                // The prefix decrement changes the stored object's XPos, so painting is also what
                // moves asteroids.
                Rectangle recAsteroid = new Rectangle(--r.XPos, r.YPos, r.Width, r.Height);
                r.angle += 1;
                RotateRectangle(gameArea, recAsteroid, r.angle, r.Img);
            }
            foreach (Astronaut a in astronauts)
            {
                gameArea.DrawImage(a.Img, new Rectangle(--a.XPos, a.YPos, a.Width, a.Height));
            }
        }
        //Start a new game
        private void buttonNewGame_Click(object sender, EventArgs e)
        {
            // Only the first click clears the game-over flag here; later clicks go straight to
            // Start.
            if (firstGame)
            {
                firstGame = false;
                Player.gameOver = false;
            }
            Start();
        }

        private void FormSpaceA_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the ThinkGear connection and disconnects before closing the whole
            // application.
            EEGAplications.ThinkGear.FreeConnection();
            EEGAplications.ThinkGear.Disconnect();
            Application.Exit();
        }

        /// <summary>
        /// Disposes the designer container, which owns both timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the game box is 600×300 and the end label overlaps it, showing only
        /// while the box is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpaceA));
            this.labelHealth = new System.Windows.Forms.Label();
            this.progressBarHealth = new System.Windows.Forms.ProgressBar();
            this.labelScore = new System.Windows.Forms.Label();
            this.pictureBoxGame = new System.Windows.Forms.PictureBox();
            this.timerGame = new System.Windows.Forms.Timer(this.components);
            this.timerNeurosky = new System.Windows.Forms.Timer(this.components);
            this.labelGameEnd = new System.Windows.Forms.Label();
            this.buttonNewGame = new System.Windows.Forms.Button();
            this.groupBoxMethods = new System.Windows.Forms.GroupBox();
            this.radioButtonAtt = new System.Windows.Forms.RadioButton();
            this.radioButtonMed = new System.Windows.Forms.RadioButton();
            this.pictureBoxConnection = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGame)).BeginInit();
            this.groupBoxMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHealth
            // 
            this.labelHealth.AutoSize = true;
            this.labelHealth.BackColor = System.Drawing.Color.Transparent;
            this.labelHealth.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHealth.ForeColor = System.Drawing.Color.White;
            this.labelHealth.Location = new System.Drawing.Point(14, 146);
            this.labelHealth.Name = "labelHealth";
            this.labelHealth.Size = new System.Drawing.Size(70, 27);
            this.labelHealth.TabIndex = 7;
            this.labelHealth.Text = "Zdraví";
            // 
            // progressBarHealth
            // 
            this.progressBarHealth.Location = new System.Drawing.Point(17, 178);
            this.progressBarHealth.Name = "progressBarHealth";
            this.progressBarHealth.Size = new System.Drawing.Size(137, 55);
            this.progressBarHealth.TabIndex = 6;
            this.progressBarHealth.Value = 50;
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.BackColor = System.Drawing.Color.Transparent;
            this.labelScore.Font = new System.Drawing.Font("Comic Sans MS", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelScore.ForeColor = System.Drawing.Color.White;
            this.labelScore.Location = new System.Drawing.Point(12, 100);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(103, 29);
            this.labelScore.TabIndex = 5;
            this.labelScore.Text = "Skóre: 0";
            // 
            // pictureBoxGame
            // 
            this.pictureBoxGame.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBoxGame.BackgroundImage = global::SpaceAdventure.Properties.Resources.spaceBack;
            this.pictureBoxGame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxGame.Location = new System.Drawing.Point(191, 100);
            this.pictureBoxGame.Name = "pictureBoxGame";
            this.pictureBoxGame.Size = new System.Drawing.Size(600, 300);
            this.pictureBoxGame.TabIndex = 4;
            this.pictureBoxGame.TabStop = false;
            this.pictureBoxGame.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGame_Paint);
            // 
            // labelGameEnd
            // 
            this.labelGameEnd.AutoSize = true;
            this.labelGameEnd.BackColor = System.Drawing.Color.Transparent;
            this.labelGameEnd.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelGameEnd.ForeColor = System.Drawing.Color.White;
            this.labelGameEnd.Location = new System.Drawing.Point(227, 100);
            this.labelGameEnd.Name = "labelGameEnd";
            this.labelGameEnd.Size = new System.Drawing.Size(511, 152);
            this.labelGameEnd.TabIndex = 24;
            this.labelGameEnd.Text = "Konec hry\r\nTvé skóre je: \r\n\r\nVyber metodu hraní a stiskni tlačítko\r\n";
            this.labelGameEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonNewGame
            // 
            this.buttonNewGame.Font = new System.Drawing.Font("Comic Sans MS", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonNewGame.Location = new System.Drawing.Point(449, 358);
            this.buttonNewGame.Name = "buttonNewGame";
            this.buttonNewGame.Size = new System.Drawing.Size(106, 42);
            this.buttonNewGame.TabIndex = 25;
            this.buttonNewGame.Text = "Nová hra";
            this.buttonNewGame.UseVisualStyleBackColor = true;
            this.buttonNewGame.Click += new System.EventHandler(this.buttonNewGame_Click);
            // 
            // groupBoxMethods
            // 
            this.groupBoxMethods.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMethods.Controls.Add(this.radioButtonAtt);
            this.groupBoxMethods.Controls.Add(this.radioButtonMed);
            this.groupBoxMethods.Location = new System.Drawing.Point(432, 267);
            this.groupBoxMethods.Name = "groupBoxMethods";
            this.groupBoxMethods.Size = new System.Drawing.Size(142, 85);
            this.groupBoxMethods.TabIndex = 27;
            this.groupBoxMethods.TabStop = false;
            // 
            // radioButtonAtt
            // 
            this.radioButtonAtt.AutoSize = true;
            this.radioButtonAtt.Checked = true;
            this.radioButtonAtt.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonAtt.Location = new System.Drawing.Point(6, 9);
            this.radioButtonAtt.Name = "radioButtonAtt";
            this.radioButtonAtt.Size = new System.Drawing.Size(138, 31);
            this.radioButtonAtt.TabIndex = 2;
            this.radioButtonAtt.TabStop = true;
            this.radioButtonAtt.Text = "Soustředění";
            this.radioButtonAtt.UseVisualStyleBackColor = true;
            // 
            // radioButtonMed
            // 
            this.radioButtonMed.AutoSize = true;
            this.radioButtonMed.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonMed.Location = new System.Drawing.Point(6, 35);
            this.radioButtonMed.Name = "radioButtonMed";
            this.radioButtonMed.Size = new System.Drawing.Size(115, 31);
            this.radioButtonMed.TabIndex = 3;
            this.radioButtonMed.TabStop = true;
            this.radioButtonMed.Text = "Meditace";
            this.radioButtonMed.UseVisualStyleBackColor = true;
            // 
            // pictureBoxConnection
            // 
            this.pictureBoxConnection.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxConnection.Image = global::SpaceAdventure.Properties.Resources.signal_disconnected;
            this.pictureBoxConnection.Location = new System.Drawing.Point(759, 12);
            this.pictureBoxConnection.Name = "pictureBoxConnection";
            this.pictureBoxConnection.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxConnection.TabIndex = 28;
            this.pictureBoxConnection.TabStop = false;
            // 
            // FormSpaceA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SpaceAdventure.Properties.Resources.SpaceAdvBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(840, 450);
            this.Controls.Add(this.pictureBoxConnection);
            this.Controls.Add(this.pictureBoxGame);
            this.Controls.Add(this.buttonNewGame);
            this.Controls.Add(this.labelGameEnd);
            this.Controls.Add(this.labelHealth);
            this.Controls.Add(this.progressBarHealth);
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.groupBoxMethods);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSpaceA";
            this.Text = "Space Adventure";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSpaceA_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGame)).EndInit();
            this.groupBoxMethods.ResumeLayout(false);
            this.groupBoxMethods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
