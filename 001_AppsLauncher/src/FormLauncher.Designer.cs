namespace AppsLauncher {
    partial class FormLauncher {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLauncher));
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonNapoveda = new System.Windows.Forms.Button();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.labelHeader = new System.Windows.Forms.Label();
            this.timerLauncher = new System.Windows.Forms.Timer(this.components);
            this.buttonAbout = new System.Windows.Forms.Button();
            this.panelNapoveda = new System.Windows.Forms.Panel();
            this.labelText3 = new System.Windows.Forms.Label();
            this.labelNadpis3 = new System.Windows.Forms.Label();
            this.labelText2 = new System.Windows.Forms.Label();
            this.labelNadpis2 = new System.Windows.Forms.Label();
            this.labelText1 = new System.Windows.Forms.Label();
            this.labelNadpis1 = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.comboBoxPorty = new System.Windows.Forms.ComboBox();
            this.pictureBoxConnection = new System.Windows.Forms.PictureBox();
            this.buttonSnake = new System.Windows.Forms.Button();
            this.buttonSpace = new System.Windows.Forms.Button();
            this.panelNapoveda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Location = new System.Drawing.Point(28, 372);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(192, 68);
            this.buttonExit.TabIndex = 0;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonExit_MouseClick);
            // 
            // buttonNapoveda
            // 
            this.buttonNapoveda.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNapoveda.Location = new System.Drawing.Point(28, 203);
            this.buttonNapoveda.Name = "buttonNapoveda";
            this.buttonNapoveda.Size = new System.Drawing.Size(192, 69);
            this.buttonNapoveda.TabIndex = 1;
            this.buttonNapoveda.Text = "Popis\r\naplikací";
            this.buttonNapoveda.UseVisualStyleBackColor = true;
            this.buttonNapoveda.Click += new System.EventHandler(this.buttonNapoveda_Click);
            // 
            // buttonValidate
            // 
            this.buttonValidate.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonValidate.Location = new System.Drawing.Point(28, 103);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(160, 23);
            this.buttonValidate.TabIndex = 2;
            this.buttonValidate.Text = "Validační aplikace";
            this.buttonValidate.UseVisualStyleBackColor = true;
            this.buttonValidate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonValidate_MouseClick);
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 48F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Location = new System.Drawing.Point(12, 9);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(539, 91);
            this.labelHeader.TabIndex = 3;
            this.labelHeader.Text = "EEG aplikace";
            // 
            // buttonAbout
            // 
            this.buttonAbout.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAbout.Location = new System.Drawing.Point(28, 288);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(192, 69);
            this.buttonAbout.TabIndex = 8;
            this.buttonAbout.Text = "O aplikaci\r\n";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // panelNapoveda
            // 
            this.panelNapoveda.AutoScroll = true;
            this.panelNapoveda.BackColor = System.Drawing.Color.Transparent;
            this.panelNapoveda.BackgroundImage = global::AppsLauncher.Properties.Resources.textBackground;
            this.panelNapoveda.Controls.Add(this.labelText3);
            this.panelNapoveda.Controls.Add(this.labelNadpis3);
            this.panelNapoveda.Controls.Add(this.labelText2);
            this.panelNapoveda.Controls.Add(this.labelNadpis2);
            this.panelNapoveda.Controls.Add(this.labelText1);
            this.panelNapoveda.Controls.Add(this.labelNadpis1);
            this.panelNapoveda.Location = new System.Drawing.Point(241, 122);
            this.panelNapoveda.Name = "panelNapoveda";
            this.panelNapoveda.Size = new System.Drawing.Size(484, 318);
            this.panelNapoveda.TabIndex = 10;
            // 
            // labelText3
            // 
            this.labelText3.AutoSize = true;
            this.labelText3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText3.Location = new System.Drawing.Point(14, 369);
            this.labelText3.Name = "labelText3";
            this.labelText3.Size = new System.Drawing.Size(0, 16);
            this.labelText3.TabIndex = 5;
            // 
            // labelNadpis3
            // 
            this.labelNadpis3.AutoSize = true;
            this.labelNadpis3.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNadpis3.Location = new System.Drawing.Point(12, 341);
            this.labelNadpis3.Name = "labelNadpis3";
            this.labelNadpis3.Size = new System.Drawing.Size(0, 27);
            this.labelNadpis3.TabIndex = 4;
            // 
            // labelText2
            // 
            this.labelText2.AutoSize = true;
            this.labelText2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText2.Location = new System.Drawing.Point(14, 166);
            this.labelText2.Name = "labelText2";
            this.labelText2.Size = new System.Drawing.Size(0, 16);
            this.labelText2.TabIndex = 3;
            // 
            // labelNadpis2
            // 
            this.labelNadpis2.AutoSize = true;
            this.labelNadpis2.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNadpis2.Location = new System.Drawing.Point(12, 136);
            this.labelNadpis2.Name = "labelNadpis2";
            this.labelNadpis2.Size = new System.Drawing.Size(0, 27);
            this.labelNadpis2.TabIndex = 2;
            // 
            // labelText1
            // 
            this.labelText1.AutoSize = true;
            this.labelText1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText1.Location = new System.Drawing.Point(12, 36);
            this.labelText1.Name = "labelText1";
            this.labelText1.Size = new System.Drawing.Size(451, 320);
            this.labelText1.TabIndex = 1;
            this.labelText1.Text = resources.GetString("labelText1.Text");
            // 
            // labelNadpis1
            // 
            this.labelNadpis1.AutoSize = true;
            this.labelNadpis1.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNadpis1.Location = new System.Drawing.Point(12, 9);
            this.labelNadpis1.Name = "labelNadpis1";
            this.labelNadpis1.Size = new System.Drawing.Size(313, 27);
            this.labelNadpis1.TabIndex = 0;
            this.labelNadpis1.Text = "Vítejte v centru EEG aplikací";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(580, 12);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 11;
            this.buttonConnect.Text = "Připojit";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(672, 12);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(81, 23);
            this.buttonDisconnect.TabIndex = 12;
            this.buttonDisconnect.Text = "Odpojit";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // comboBoxPorty
            // 
            this.comboBoxPorty.FormattingEnabled = true;
            this.comboBoxPorty.Location = new System.Drawing.Point(580, 52);
            this.comboBoxPorty.Name = "comboBoxPorty";
            this.comboBoxPorty.Size = new System.Drawing.Size(75, 21);
            this.comboBoxPorty.TabIndex = 13;
            // 
            // pictureBoxConnection
            // 
            this.pictureBoxConnection.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxConnection.Image = global::AppsLauncher.Properties.Resources.signal_disconnected;
            this.pictureBoxConnection.Location = new System.Drawing.Point(721, 52);
            this.pictureBoxConnection.Name = "pictureBoxConnection";
            this.pictureBoxConnection.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxConnection.TabIndex = 14;
            this.pictureBoxConnection.TabStop = false;
            // 
            // buttonSnake
            // 
            this.buttonSnake.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonSnake.Location = new System.Drawing.Point(28, 135);
            this.buttonSnake.Name = "buttonSnake";
            this.buttonSnake.Size = new System.Drawing.Size(160, 23);
            this.buttonSnake.TabIndex = 15;
            this.buttonSnake.Text = "Snake EEG\r\n";
            this.buttonSnake.UseVisualStyleBackColor = true;
            this.buttonSnake.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonSnake_MouseClick);
            // 
            // buttonSpace
            // 
            this.buttonSpace.Font = new System.Drawing.Font("Gill Sans Ultra Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonSpace.Location = new System.Drawing.Point(28, 164);
            this.buttonSpace.Name = "buttonSpace";
            this.buttonSpace.Size = new System.Drawing.Size(160, 23);
            this.buttonSpace.TabIndex = 16;
            this.buttonSpace.Text = "Space Adventure";
            this.buttonSpace.UseVisualStyleBackColor = true;
            this.buttonSpace.Click += new System.EventHandler(this.buttonSpace_Click);
            // 
            // FormLauncher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AppsLauncher.Properties.Resources.EEGApps_background;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.buttonSpace);
            this.Controls.Add(this.buttonSnake);
            this.Controls.Add(this.pictureBoxConnection);
            this.Controls.Add(this.comboBoxPorty);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.panelNapoveda);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonNapoveda);
            this.Controls.Add(this.buttonExit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLauncher";
            this.Text = "EEG aplikace";
            this.panelNapoveda.ResumeLayout(false);
            this.panelNapoveda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonNapoveda;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Timer timerLauncher;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Panel panelNapoveda;
        private System.Windows.Forms.Label labelText2;
        private System.Windows.Forms.Label labelNadpis2;
        private System.Windows.Forms.Label labelText1;
        private System.Windows.Forms.Label labelNadpis1;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.ComboBox comboBoxPorty;
        private System.Windows.Forms.PictureBox pictureBoxConnection;
        private System.Windows.Forms.Button buttonSnake;
        private System.Windows.Forms.Button buttonSpace;
        private System.Windows.Forms.Label labelNadpis3;
        private System.Windows.Forms.Label labelText3;
    }
}
