namespace BradeLia
{
    partial class frmWeather
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeather));
            this.lblWeatherTitle = new System.Windows.Forms.Label();
            this.lblListOfStages = new System.Windows.Forms.Label();
            this.pnlListOfStages = new System.Windows.Forms.Panel();
            this.pnlChooseStage = new System.Windows.Forms.Panel();
            this.pnlWeatherChange = new System.Windows.Forms.Panel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblAnd = new System.Windows.Forms.Label();
            this.lblChangeIntervalDescription = new System.Windows.Forms.Label();
            this.lblWeatherChange = new System.Windows.Forms.Label();
            this.pnlChooseStage.SuspendLayout();
            this.pnlWeatherChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWeatherTitle
            // 
            this.lblWeatherTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWeatherTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWeatherTitle.Location = new System.Drawing.Point(172, 57);
            this.lblWeatherTitle.Name = "lblWeatherTitle";
            this.lblWeatherTitle.Size = new System.Drawing.Size(563, 59);
            this.lblWeatherTitle.TabIndex = 0;
            this.lblWeatherTitle.Text = "Weather";
            this.lblWeatherTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWeatherTitle.Click += new System.EventHandler(this.lblWeatherTitle_Click);
            // 
            // lblListOfStages
            // 
            this.lblListOfStages.AutoSize = true;
            this.lblListOfStages.BackColor = System.Drawing.Color.Transparent;
            this.lblListOfStages.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListOfStages.Location = new System.Drawing.Point(73, 10);
            this.lblListOfStages.Name = "lblListOfStages";
            this.lblListOfStages.Size = new System.Drawing.Size(193, 30);
            this.lblListOfStages.TabIndex = 1;
            this.lblListOfStages.Text = "List of stages";
            // 
            // pnlListOfStages
            // 
            this.pnlListOfStages.AutoScroll = true;
            this.pnlListOfStages.BackColor = System.Drawing.Color.Transparent;
            this.pnlListOfStages.Location = new System.Drawing.Point(4, 43);
            this.pnlListOfStages.Name = "pnlListOfStages";
            this.pnlListOfStages.Size = new System.Drawing.Size(860, 533);
            this.pnlListOfStages.TabIndex = 2;
            this.pnlListOfStages.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlListOfStages_Paint);
            // 
            // pnlChooseStage
            // 
            this.pnlChooseStage.BackColor = System.Drawing.Color.Transparent;
            this.pnlChooseStage.Controls.Add(this.lblListOfStages);
            this.pnlChooseStage.Controls.Add(this.pnlListOfStages);
            this.pnlChooseStage.Location = new System.Drawing.Point(12, 146);
            this.pnlChooseStage.Name = "pnlChooseStage";
            this.pnlChooseStage.Size = new System.Drawing.Size(870, 577);
            this.pnlChooseStage.TabIndex = 3;
            // 
            // pnlWeatherChange
            // 
            this.pnlWeatherChange.BackColor = System.Drawing.Color.Transparent;
            this.pnlWeatherChange.Controls.Add(this.numericUpDown2);
            this.pnlWeatherChange.Controls.Add(this.numericUpDown1);
            this.pnlWeatherChange.Controls.Add(this.btnStart);
            this.pnlWeatherChange.Controls.Add(this.btnBack);
            this.pnlWeatherChange.Controls.Add(this.lblMinutes);
            this.pnlWeatherChange.Controls.Add(this.lblAnd);
            this.pnlWeatherChange.Controls.Add(this.lblChangeIntervalDescription);
            this.pnlWeatherChange.Controls.Add(this.lblWeatherChange);
            this.pnlWeatherChange.Location = new System.Drawing.Point(12, 146);
            this.pnlWeatherChange.Name = "pnlWeatherChange";
            this.pnlWeatherChange.Size = new System.Drawing.Size(870, 570);
            this.pnlWeatherChange.TabIndex = 4;
            this.pnlWeatherChange.Visible = false;
            this.pnlWeatherChange.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlWeatherChange_Paint);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.numericUpDown2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown2.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.numericUpDown2.Location = new System.Drawing.Point(354, 110);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(218, 26);
            this.numericUpDown2.TabIndex = 13;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown1.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold);
            this.numericUpDown1.Location = new System.Drawing.Point(77, 110);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(218, 26);
            this.numericUpDown1.TabIndex = 12;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStart.Location = new System.Drawing.Point(660, 525);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(197, 41);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBack.Location = new System.Drawing.Point(457, 525);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(197, 41);
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes.Location = new System.Drawing.Point(578, 110);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(89, 24);
            this.lblMinutes.TabIndex = 6;
            this.lblMinutes.Text = "minutes";
            // 
            // lblAnd
            // 
            this.lblAnd.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAnd.Location = new System.Drawing.Point(301, 109);
            this.lblAnd.Name = "lblAnd";
            this.lblAnd.Size = new System.Drawing.Size(48, 24);
            this.lblAnd.TabIndex = 4;
            this.lblAnd.Text = "and";
            this.lblAnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChangeIntervalDescription
            // 
            this.lblChangeIntervalDescription.AutoSize = true;
            this.lblChangeIntervalDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblChangeIntervalDescription.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChangeIntervalDescription.Location = new System.Drawing.Point(73, 52);
            this.lblChangeIntervalDescription.Name = "lblChangeIntervalDescription";
            this.lblChangeIntervalDescription.Size = new System.Drawing.Size(620, 24);
            this.lblChangeIntervalDescription.TabIndex = 2;
            this.lblChangeIntervalDescription.Text = "The weather will change randomly in time interval between";
            // 
            // lblWeatherChange
            // 
            this.lblWeatherChange.AutoSize = true;
            this.lblWeatherChange.BackColor = System.Drawing.Color.Transparent;
            this.lblWeatherChange.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWeatherChange.Location = new System.Drawing.Point(73, 10);
            this.lblWeatherChange.Name = "lblWeatherChange";
            this.lblWeatherChange.Size = new System.Drawing.Size(331, 30);
            this.lblWeatherChange.TabIndex = 1;
            this.lblWeatherChange.Text = "Weather change interval";
            // 
            // frmWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.pnlChooseStage);
            this.Controls.Add(this.lblWeatherTitle);
            this.Controls.Add(this.pnlWeatherChange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWeather";
            this.Text = "ZenmeLia - Weather";
            this.Load += new System.EventHandler(this.frmWeather_Load);
            this.pnlChooseStage.ResumeLayout(false);
            this.pnlChooseStage.PerformLayout();
            this.pnlWeatherChange.ResumeLayout(false);
            this.pnlWeatherChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblWeatherTitle;
        private System.Windows.Forms.Label lblListOfStages;
        private System.Windows.Forms.Panel pnlListOfStages;
        private System.Windows.Forms.Panel pnlChooseStage;
        private System.Windows.Forms.Panel pnlWeatherChange;
        private System.Windows.Forms.Label lblChangeIntervalDescription;
        private System.Windows.Forms.Label lblWeatherChange;
        private System.Windows.Forms.Label lblAnd;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
    }
}
