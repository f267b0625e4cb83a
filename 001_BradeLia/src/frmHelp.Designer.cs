namespace BradeLia
{
    partial class frmHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHelpTitle;
        private System.Windows.Forms.Button btnTourDeFrance;
        private System.Windows.Forms.Label lblTourButton;
        private System.Windows.Forms.Button btnStage;
        private System.Windows.Forms.Button btnTimeTrial;
        private System.Windows.Forms.Label lblStageButton;
        private System.Windows.Forms.Label lblTimeTrialButton;
        private System.Windows.Forms.Label lblFullDesc;

        private System.Windows.Forms.Panel pnlHelpDesc;
        private System.Windows.Forms.Button btnBack;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelp));
            this.lblHelpTitle = new System.Windows.Forms.Label();
            this.btnTourDeFrance = new System.Windows.Forms.Button();
            this.lblTourButton = new System.Windows.Forms.Label();
            this.btnStage = new System.Windows.Forms.Button();
            this.btnTimeTrial = new System.Windows.Forms.Button();
            this.lblStageButton = new System.Windows.Forms.Label();
            this.lblTimeTrialButton = new System.Windows.Forms.Label();
            this.lblFullDesc = new System.Windows.Forms.Label();
            this.pnlHelpDesc = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlHelpDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHelpTitle
            // 
            this.lblHelpTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblHelpTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHelpTitle.Location = new System.Drawing.Point(172, 57);
            this.lblHelpTitle.Name = "lblHelpTitle";
            this.lblHelpTitle.Size = new System.Drawing.Size(563, 59);
            this.lblHelpTitle.TabIndex = 1;
            this.lblHelpTitle.Text = "Help";
            this.lblHelpTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelpTitle.Click += new System.EventHandler(this.lblHelpTitle_Click);
            // 
            // btnTourDeFrance
            // 
            this.btnTourDeFrance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTourDeFrance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTourDeFrance.FlatAppearance.BorderSize = 0;
            this.btnTourDeFrance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTourDeFrance.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTourDeFrance.Location = new System.Drawing.Point(32, 159);
            this.btnTourDeFrance.Name = "btnTourDeFrance";
            this.btnTourDeFrance.Size = new System.Drawing.Size(304, 60);
            this.btnTourDeFrance.TabIndex = 14;
            this.btnTourDeFrance.Text = "Tour";
            this.btnTourDeFrance.UseVisualStyleBackColor = false;
            this.btnTourDeFrance.Click += new System.EventHandler(this.btnTourDeFrance_Click);
            // 
            // lblTourButton
            // 
            this.lblTourButton.BackColor = System.Drawing.Color.Transparent;
            this.lblTourButton.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTourButton.Location = new System.Drawing.Point(342, 159);
            this.lblTourButton.Name = "lblTourButton";
            this.lblTourButton.Size = new System.Drawing.Size(527, 60);
            this.lblTourButton.TabIndex = 15;
            this.lblTourButton.Text = "Tímto tlačítkem spustíte tabulkový program pro celou Tour France (21.etap) nebo li" +
                "bovolnou jinou Tour (vlastní počet etap).";
            this.lblTourButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStage
            // 
            this.btnStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnStage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStage.FlatAppearance.BorderSize = 0;
            this.btnStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStage.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStage.Location = new System.Drawing.Point(32, 225);
            this.btnStage.Name = "btnStage";
            this.btnStage.Size = new System.Drawing.Size(304, 60);
            this.btnStage.TabIndex = 16;
            this.btnStage.Text = "Stage";
            this.btnStage.UseVisualStyleBackColor = false;
            // 
            // btnTimeTrial
            // 
            this.btnTimeTrial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnTimeTrial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimeTrial.FlatAppearance.BorderSize = 0;
            this.btnTimeTrial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimeTrial.Font = new System.Drawing.Font("Handel Gothic AT", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTimeTrial.Location = new System.Drawing.Point(32, 291);
            this.btnTimeTrial.Name = "btnTimeTrial";
            this.btnTimeTrial.Size = new System.Drawing.Size(304, 60);
            this.btnTimeTrial.TabIndex = 17;
            this.btnTimeTrial.Text = "Time trial";
            this.btnTimeTrial.UseVisualStyleBackColor = false;
            // 
            // lblStageButton
            // 
            this.lblStageButton.BackColor = System.Drawing.Color.Transparent;
            this.lblStageButton.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStageButton.Location = new System.Drawing.Point(342, 225);
            this.lblStageButton.Name = "lblStageButton";
            this.lblStageButton.Size = new System.Drawing.Size(527, 60);
            this.lblStageButton.TabIndex = 19;
            this.lblStageButton.Text = "Tímto tlačítkem spustíte tabulkový program pro jednu etapu.";
            // 
            // lblTimeTrialButton
            // 
            this.lblTimeTrialButton.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeTrialButton.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTimeTrialButton.Location = new System.Drawing.Point(342, 291);
            this.lblTimeTrialButton.Name = "lblTimeTrialButton";
            this.lblTimeTrialButton.Size = new System.Drawing.Size(527, 60);
            this.lblTimeTrialButton.TabIndex = 20;
            this.lblTimeTrialButton.Text = "Tímto tlačítkem spustíte tabulkový program pro jednu časovku.";
            // 
            // lblFullDesc
            // 
            this.lblFullDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFullDesc.Font = new System.Drawing.Font("Handel Gothic AT", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFullDesc.Location = new System.Drawing.Point(0, 0);
            this.lblFullDesc.Name = "lblFullDesc";
            this.lblFullDesc.Size = new System.Drawing.Size(817, 549);
            this.lblFullDesc.TabIndex = 22;
            this.lblFullDesc.Text = resources.GetString("lblFullDesc.Text");
            // 
            // pnlHelpDesc
            // 
            this.pnlHelpDesc.AutoScroll = true;
            this.pnlHelpDesc.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelpDesc.Controls.Add(this.lblFullDesc);
            this.pnlHelpDesc.Location = new System.Drawing.Point(32, 370);
            this.pnlHelpDesc.Name = "pnlHelpDesc";
            this.pnlHelpDesc.Size = new System.Drawing.Size(837, 335);
            this.pnlHelpDesc.TabIndex = 23;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBack.Location = new System.Drawing.Point(704, 12);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(178, 40);
            this.btnBack.TabIndex = 35;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlHelpDesc);
            this.Controls.Add(this.lblTimeTrialButton);
            this.Controls.Add(this.lblStageButton);
            this.Controls.Add(this.btnTimeTrial);
            this.Controls.Add(this.btnStage);
            this.Controls.Add(this.lblTourButton);
            this.Controls.Add(this.btnTourDeFrance);
            this.Controls.Add(this.lblHelpTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHelp";
            this.Text = "ZenmeLia - Help";
            this.Load += new System.EventHandler(this.frmHelp_Load);
            this.pnlHelpDesc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
