namespace BradeLia
{
    #region File Header
    // /*******************************************************************************************
    // *
    // *	Class:	frmHlavni
    // *
    // *	Desc:	Form windows of ZenmeLia
    // *
    // ********************************************************************************************/
    #endregion
    partial class frmHlavni
    {
        #region Private fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cesky PictureBox.
        /// </summary>
        private System.Windows.Forms.PictureBox pbCesky;

        /// <summary>
        /// Deutsch PictureBox.
        /// </summary>
        private System.Windows.Forms.PictureBox pbDeutsch;

        /// <summary>
        /// English PictureBox.
        /// </summary>
        private System.Windows.Forms.PictureBox pbEnglish;

        /// <summary>
        /// Cesky Button.
        /// </summary>
        private System.Windows.Forms.Button btnCesky;

        /// <summary>
        /// English Button.
        /// </summary>
        private System.Windows.Forms.Button btnEnglish;

        /// <summary>
        /// Deutsch Button.
        /// </summary>
        private System.Windows.Forms.Button btnDeutsch;

        /// <summary>
        /// Label of the choosen languge.
        /// </summary>
        private System.Windows.Forms.Label lblChooseLanguage;

        /// <summary>
        /// TourDeFrance Button.
        /// </summary>
        private System.Windows.Forms.Button btnTourDeFrance;

        /// <summary>
        /// Stage Button.
        /// </summary>
        private System.Windows.Forms.Button btnStage;

        /// <summary>
        /// TimeTrial Button.
        /// </summary>
        private System.Windows.Forms.Button btnTimeTrial;

        /// <summary>
        /// Load Button.
        /// </summary>
        private System.Windows.Forms.Button btnLoad;

        /// <summary>
        /// Exit Button.
        /// </summary>
        private System.Windows.Forms.Button btnExit;

        /// <summary>
        /// MainMenu Panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlMainMenu;
        
        /// <summary>
        /// Languages Panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlLanguages;

        /// <summary>
        /// The label of game titles.
        /// </summary>
        private System.Windows.Forms.Label lblSlogan;

        /// <summary>
        /// The Options button.
        /// </summary>
        private System.Windows.Forms.Button btnOptions;

        /// <summary>
        /// The Help button.
        /// </summary>
        private System.Windows.Forms.Button btnHelp;

        /// <summary>
        /// The Weather button.
        /// </summary>
        private System.Windows.Forms.Button btnWeather;

        /// <summary>
        /// The LinkLabel to the author's site.
        /// </summary>
        private System.Windows.Forms.LinkLabel llabSysaLin;

        #endregion
        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BradeLia.frmHlavni));
            this.pbCesky = new System.Windows.Forms.PictureBox();
            this.pbDeutsch = new System.Windows.Forms.PictureBox();
            this.pbEnglish = new System.Windows.Forms.PictureBox();
            this.btnCesky = new System.Windows.Forms.Button();
            this.btnEnglish = new System.Windows.Forms.Button();
            this.btnDeutsch = new System.Windows.Forms.Button();
            this.lblChooseLanguage = new System.Windows.Forms.Label();
            this.btnTourDeFrance = new System.Windows.Forms.Button();
            this.btnStage = new System.Windows.Forms.Button();
            this.btnTimeTrial = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pnlMainMenu = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnWeather = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.lblSlogan = new System.Windows.Forms.Label();
            this.pnlLanguages = new System.Windows.Forms.Panel();
            this.llabSysaLin = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbCesky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeutsch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnglish)).BeginInit();
            this.pnlMainMenu.SuspendLayout();
            this.pnlLanguages.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbCesky
            // 
            this.pbCesky.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCesky.Image = ((System.Drawing.Image)(resources.GetObject("pbCesky.Image")));
            this.pbCesky.Location = new System.Drawing.Point(77, 327);
            this.pbCesky.Name = "pbCesky";
            this.pbCesky.Size = new System.Drawing.Size(100, 67);
            this.pbCesky.TabIndex = 2;
            this.pbCesky.TabStop = false;
            this.pbCesky.Click += new System.EventHandler(this.Cesky_Click);
            // 
            // pbDeutsch
            // 
            this.pbDeutsch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeutsch.Image = ((System.Drawing.Image)(resources.GetObject("pbDeutsch.Image")));
            this.pbDeutsch.Location = new System.Drawing.Point(77, 413);
            this.pbDeutsch.Name = "pbDeutsch";
            this.pbDeutsch.Size = new System.Drawing.Size(100, 67);
            this.pbDeutsch.TabIndex = 3;
            this.pbDeutsch.TabStop = false;
            this.pbDeutsch.Click += new System.EventHandler(this.Deutsch_Click);
            // 
            // pbEnglish
            // 
            this.pbEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnglish.Image = ((System.Drawing.Image)(resources.GetObject("pbEnglish.Image")));
            this.pbEnglish.Location = new System.Drawing.Point(77, 241);
            this.pbEnglish.Name = "pbEnglish";
            this.pbEnglish.Size = new System.Drawing.Size(100, 67);
            this.pbEnglish.TabIndex = 5;
            this.pbEnglish.TabStop = false;
            this.pbEnglish.Click += new System.EventHandler(this.English_Click);
            // 
            // btnCesky
            // 
            this.btnCesky.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnCesky.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCesky.FlatAppearance.BorderSize = 0;
            this.btnCesky.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCesky.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCesky.Location = new System.Drawing.Point(196, 327);
            this.btnCesky.Name = "btnCesky";
            this.btnCesky.Size = new System.Drawing.Size(362, 67);
            this.btnCesky.TabIndex = 7;
            this.btnCesky.Text = "Česky";
            this.btnCesky.UseVisualStyleBackColor = false;
            this.btnCesky.Click += new System.EventHandler(this.Cesky_Click);
            // 
            // btnEnglish
            // 
            this.btnEnglish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnglish.FlatAppearance.BorderSize = 0;
            this.btnEnglish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnglish.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEnglish.Location = new System.Drawing.Point(196, 241);
            this.btnEnglish.Name = "btnEnglish";
            this.btnEnglish.Size = new System.Drawing.Size(362, 67);
            this.btnEnglish.TabIndex = 8;
            this.btnEnglish.Text = "English";
            this.btnEnglish.UseVisualStyleBackColor = false;
            this.btnEnglish.Click += new System.EventHandler(this.English_Click);
            // 
            // btnDeutsch
            // 
            this.btnDeutsch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnDeutsch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeutsch.FlatAppearance.BorderSize = 0;
            this.btnDeutsch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeutsch.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDeutsch.Location = new System.Drawing.Point(196, 413);
            this.btnDeutsch.Name = "btnDeutsch";
            this.btnDeutsch.Size = new System.Drawing.Size(362, 67);
            this.btnDeutsch.TabIndex = 9;
            this.btnDeutsch.Text = "Deutsch";
            this.btnDeutsch.UseVisualStyleBackColor = false;
            this.btnDeutsch.Click += new System.EventHandler(this.Deutsch_Click);
            // 
            // lblChooseLanguage
            // 
            this.lblChooseLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseLanguage.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChooseLanguage.Location = new System.Drawing.Point(48, 21);
            this.lblChooseLanguage.Name = "lblChooseLanguage";
            this.lblChooseLanguage.Size = new System.Drawing.Size(546, 59);
            this.lblChooseLanguage.TabIndex = 12;
            this.lblChooseLanguage.Text = "Choose language";
            this.lblChooseLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTourDeFrance
            // 
            this.btnTourDeFrance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTourDeFrance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTourDeFrance.FlatAppearance.BorderSize = 0;
            this.btnTourDeFrance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTourDeFrance.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTourDeFrance.Location = new System.Drawing.Point(15, 18);
            this.btnTourDeFrance.Name = "btnTourDeFrance";
            this.btnTourDeFrance.Size = new System.Drawing.Size(304, 51);
            this.btnTourDeFrance.TabIndex = 13;
            this.btnTourDeFrance.Text = "Tour";
            this.btnTourDeFrance.UseVisualStyleBackColor = false;
            this.btnTourDeFrance.Click += new System.EventHandler(this.btnTourDeFrance_Click);
            // 
            // btnStage
            // 
            this.btnStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnStage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStage.FlatAppearance.BorderSize = 0;
            this.btnStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStage.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStage.Location = new System.Drawing.Point(15, 79);
            this.btnStage.Name = "btnStage";
            this.btnStage.Size = new System.Drawing.Size(304, 51);
            this.btnStage.TabIndex = 15;
            this.btnStage.Text = "Stage";
            this.btnStage.UseVisualStyleBackColor = false;
            this.btnStage.Click += new System.EventHandler(this.btnStage_Click);
            // 
            // btnTimeTrial
            // 
            this.btnTimeTrial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTimeTrial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimeTrial.FlatAppearance.BorderSize = 0;
            this.btnTimeTrial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimeTrial.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTimeTrial.Location = new System.Drawing.Point(15, 140);
            this.btnTimeTrial.Name = "btnTimeTrial";
            this.btnTimeTrial.Size = new System.Drawing.Size(304, 51);
            this.btnTimeTrial.TabIndex = 16;
            this.btnTimeTrial.Text = "Time trial";
            this.btnTimeTrial.UseVisualStyleBackColor = false;
            this.btnTimeTrial.Click += new System.EventHandler(this.btnTimeTrial_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoad.FlatAppearance.BorderSize = 0;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLoad.Location = new System.Drawing.Point(15, 201);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(304, 51);
            this.btnLoad.TabIndex = 17;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Location = new System.Drawing.Point(563, 140);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(304, 51);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlMainMenu
            // 
            this.pnlMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainMenu.Controls.Add(this.btnWeather);
            this.pnlMainMenu.Controls.Add(this.btnHelp);
            this.pnlMainMenu.Controls.Add(this.btnOptions);
            this.pnlMainMenu.Controls.Add(this.lblSlogan);
            this.pnlMainMenu.Controls.Add(this.btnTourDeFrance);
            this.pnlMainMenu.Controls.Add(this.btnExit);
            this.pnlMainMenu.Controls.Add(this.btnLoad);
            this.pnlMainMenu.Controls.Add(this.btnTimeTrial);
            this.pnlMainMenu.Controls.Add(this.btnStage);
            this.pnlMainMenu.Location = new System.Drawing.Point(5, 155);
            this.pnlMainMenu.Name = "pnlMainMenu";
            this.pnlMainMenu.Size = new System.Drawing.Size(886, 557);
            this.pnlMainMenu.TabIndex = 19;
            this.pnlMainMenu.Visible = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnHelp.Location = new System.Drawing.Point(563, 79);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(304, 51);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnWeather
            // 
            this.btnWeather.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnWeather.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeather.FlatAppearance.BorderSize = 0;
            this.btnWeather.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeather.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWeather.Location = new System.Drawing.Point(563, 201);
            this.btnWeather.Name = "btnWeather";
            this.btnWeather.Size = new System.Drawing.Size(304, 51);
            this.btnWeather.TabIndex = 22;
            this.btnWeather.Text = "Weather";
            this.btnWeather.UseVisualStyleBackColor = false;
            this.btnWeather.Click += new System.EventHandler(this.btnWeather_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOptions.FlatAppearance.BorderSize = 0;
            this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptions.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOptions.Location = new System.Drawing.Point(563, 18);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(304, 51);
            this.btnOptions.TabIndex = 20;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // lblSlogan
            // 
            this.lblSlogan.Font = new System.Drawing.Font("Handel Gothic AT", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSlogan.Location = new System.Drawing.Point(7, 502);
            this.lblSlogan.Name = "lblSlogan";
            this.lblSlogan.Size = new System.Drawing.Size(870, 45);
            this.lblSlogan.TabIndex = 19;
            this.lblSlogan.Text = "The best simulation of cycling races";
            this.lblSlogan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLanguages
            // 
            this.pnlLanguages.BackColor = System.Drawing.Color.Transparent;
            this.pnlLanguages.Controls.Add(this.lblChooseLanguage);
            this.pnlLanguages.Controls.Add(this.btnDeutsch);
            this.pnlLanguages.Controls.Add(this.btnEnglish);
            this.pnlLanguages.Controls.Add(this.btnCesky);
            this.pnlLanguages.Controls.Add(this.pbEnglish);
            this.pnlLanguages.Controls.Add(this.pbDeutsch);
            this.pnlLanguages.Controls.Add(this.pbCesky);
            this.pnlLanguages.Location = new System.Drawing.Point(133, 37);
            this.pnlLanguages.Name = "pnlLanguages";
            this.pnlLanguages.Size = new System.Drawing.Size(597, 666);
            this.pnlLanguages.TabIndex = 20;
            this.pnlLanguages.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLanguages_Paint);
            // 
            // llabSysaLin
            // 
            this.llabSysaLin.AutoSize = true;
            this.llabSysaLin.BackColor = System.Drawing.Color.Transparent;
            this.llabSysaLin.Location = new System.Drawing.Point(350, 9);
            this.llabSysaLin.Name = "llabSysaLin";
            this.llabSysaLin.Size = new System.Drawing.Size(201, 13);
            this.llabSysaLin.TabIndex = 21;
            this.llabSysaLin.TabStop = true;
            this.llabSysaLin.Text = "Copyright (c) Example Author | author.example";
            this.llabSysaLin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabSysaLin_LinkClicked);
            // 
            // frmHlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.pnlLanguages);
            this.Controls.Add(this.llabSysaLin);
            this.Controls.Add(this.pnlMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHlavni";
            this.Text = "ZenmeLia";
            this.Load += new System.EventHandler(this.frmHlavni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbCesky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeutsch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnglish)).EndInit();
            this.pnlMainMenu.ResumeLayout(false);
            this.pnlLanguages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
