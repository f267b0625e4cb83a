namespace BradeLia
{
    partial class frmChooseStages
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
            this.lblChooseStageTitle = new System.Windows.Forms.Label();
            this.lblListOfStages = new System.Windows.Forms.Label();
            this.pnlStages = new System.Windows.Forms.Panel();
            this.lblYourListOfStages = new System.Windows.Forms.Label();
            this.pnlYourStages = new System.Windows.Forms.Panel();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblChooseStageTitle
            // 
            this.lblChooseStageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseStageTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChooseStageTitle.Location = new System.Drawing.Point(172, 57);
            this.lblChooseStageTitle.Name = "lblChooseStageTitle";
            this.lblChooseStageTitle.Size = new System.Drawing.Size(563, 59);
            this.lblChooseStageTitle.TabIndex = 0;
            this.lblChooseStageTitle.Text = "Choose a stage";
            this.lblChooseStageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblListOfStages
            // 
            this.lblListOfStages.AutoSize = true;
            this.lblListOfStages.BackColor = System.Drawing.Color.Transparent;
            this.lblListOfStages.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListOfStages.Location = new System.Drawing.Point(17, 140);
            this.lblListOfStages.Name = "lblListOfStages";
            this.lblListOfStages.Size = new System.Drawing.Size(193, 30);
            this.lblListOfStages.TabIndex = 1;
            this.lblListOfStages.Text = "List of all stages";
            // 
            // pnlStages
            // 
            this.pnlStages.AutoScroll = true;
            this.pnlStages.BackColor = System.Drawing.Color.Transparent;
            this.pnlStages.Location = new System.Drawing.Point(12, 175);
            this.pnlStages.Name = "pnlStages";
            this.pnlStages.Size = new System.Drawing.Size(430, 490);
            this.pnlStages.TabIndex = 2;
            // 
            // lblYourListOfStages
            // 
            this.lblYourListOfStages.AutoSize = true;
            this.lblYourListOfStages.BackColor = System.Drawing.Color.Transparent;
            this.lblYourListOfStages.Font = new System.Drawing.Font("Handel Gothic AT", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblYourListOfStages.Location = new System.Drawing.Point(457, 140);
            this.lblYourListOfStages.Name = "lblYourListOfStages";
            this.lblYourListOfStages.Size = new System.Drawing.Size(240, 30);
            this.lblYourListOfStages.TabIndex = 3;
            this.lblYourListOfStages.Text = "Your List of stages";
            // 
            // pnlYourStages
            // 
            this.pnlYourStages.AutoScroll = true;
            this.pnlYourStages.BackColor = System.Drawing.Color.Transparent;
            this.pnlYourStages.Location = new System.Drawing.Point(452, 175);
            this.pnlYourStages.Name = "pnlYourStages";
            this.pnlYourStages.Size = new System.Drawing.Size(430, 490);
            this.pnlYourStages.TabIndex = 4;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Handel Gothic AT", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnContinue.Location = new System.Drawing.Point(612, 681);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(279, 40);
            this.btnContinue.TabIndex = 5;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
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
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmChooseStages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.pnlYourStages);
            this.Controls.Add(this.lblYourListOfStages);
            this.Controls.Add(this.pnlStages);
            this.Controls.Add(this.lblListOfStages);
            this.Controls.Add(this.lblChooseStageTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmChooseStages";
            this.Text = "ZenmeLia - Choose a stage";
            this.Load += new System.EventHandler(this.frmChooseStages_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChooseStageTitle;
        private System.Windows.Forms.Label lblListOfStages;
        private System.Windows.Forms.Panel pnlStages;
        private System.Windows.Forms.Label lblYourListOfStages;
        private System.Windows.Forms.Panel pnlYourStages;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnBack;
    }
}
