namespace BradeLia
{
    partial class frmNewGameName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewGameName));
            this.lblGameNameTitle = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblTypeName = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblBonif = new System.Windows.Forms.Label();
            this.chbBonif = new System.Windows.Forms.CheckBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGameNameTitle
            // 
            this.lblGameNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGameNameTitle.Font = new System.Drawing.Font("Handel Gothic AT", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGameNameTitle.Location = new System.Drawing.Point(172, 57);
            this.lblGameNameTitle.Name = "lblGameNameTitle";
            this.lblGameNameTitle.Size = new System.Drawing.Size(563, 59);
            this.lblGameNameTitle.TabIndex = 0;
            this.lblGameNameTitle.Text = "Game name";
            this.lblGameNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbName.Font = new System.Drawing.Font("Handel Gothic AT", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbName.Location = new System.Drawing.Point(94, 245);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(720, 45);
            this.tbName.TabIndex = 4;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTypeName
            // 
            this.lblTypeName.AutoSize = true;
            this.lblTypeName.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeName.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTypeName.Location = new System.Drawing.Point(90, 201);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(360, 24);
            this.lblTypeName.TabIndex = 5;
            this.lblTypeName.Text = "Type the name of your new game:";
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnContinue.Location = new System.Drawing.Point(661, 657);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(197, 41);
            this.btnContinue.TabIndex = 12;
            this.btnContinue.Text = "continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // lblBonif
            // 
            this.lblBonif.AutoSize = true;
            this.lblBonif.BackColor = System.Drawing.Color.Transparent;
            this.lblBonif.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBonif.Location = new System.Drawing.Point(90, 354);
            this.lblBonif.Name = "lblBonif";
            this.lblBonif.Size = new System.Drawing.Size(255, 24);
            this.lblBonif.TabIndex = 13;
            this.lblBonif.Text = "Play with bonifications:";
            // 
            // chbBonif
            // 
            this.chbBonif.AutoSize = true;
            this.chbBonif.Location = new System.Drawing.Point(360, 362);
            this.chbBonif.Name = "chbBonif";
            this.chbBonif.Size = new System.Drawing.Size(15, 14);
            this.chbBonif.TabIndex = 14;
            this.chbBonif.UseVisualStyleBackColor = true;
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
            // frmNewGameName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckDef;
            this.ClientSize = new System.Drawing.Size(894, 724);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.chbBonif);
            this.Controls.Add(this.lblBonif);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblTypeName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblGameNameTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewGameName";
            this.Text = "ZenmeLia - New Game - Name";
            this.Load += new System.EventHandler(this.frmNewGameName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGameNameTitle;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblTypeName;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblBonif;
        private System.Windows.Forms.CheckBox chbBonif;
        private System.Windows.Forms.Button btnBack;
    }
}
