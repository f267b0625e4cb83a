using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using BradeLia.Properties;

namespace BradeLia
{
    public partial class frmAddStageToExisting
    {
        private IContainer components;
        private Label lblTourEnd;


        private Panel pnlStages;
        private Label lblNewTimeTrial;
        private CheckBox chbTT;
        private Label lblNewStage;
        private Button btnNewStage;
        private TextBox tbNewStage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddStageToExisting));
            this.lblTourEnd = new System.Windows.Forms.Label();
            this.pnlStages = new System.Windows.Forms.Panel();
            this.lblNewTimeTrial = new System.Windows.Forms.Label();
            this.chbTT = new System.Windows.Forms.CheckBox();
            this.lblNewStage = new System.Windows.Forms.Label();
            this.btnNewStage = new System.Windows.Forms.Button();
            this.tbNewStage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTourEnd
            // 
            this.lblTourEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblTourEnd.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTourEnd.Location = new System.Drawing.Point(2, 4);
            this.lblTourEnd.Name = "lblTourEnd";
            this.lblTourEnd.Size = new System.Drawing.Size(510, 54);
            this.lblTourEnd.TabIndex = 0;
            this.lblTourEnd.Text = "Konec vaší tour. Chcete přidat etapu?";
            this.lblTourEnd.Click += new System.EventHandler(this.lblTourEnd_Click);
            // 
            // pnlStages
            // 
            this.pnlStages.AutoScroll = true;
            this.pnlStages.BackColor = System.Drawing.Color.Transparent;
            this.pnlStages.Location = new System.Drawing.Point(2, 61);
            this.pnlStages.Name = "pnlStages";
            this.pnlStages.Size = new System.Drawing.Size(510, 493);
            this.pnlStages.TabIndex = 1;
            // 
            // lblNewTimeTrial
            // 
            this.lblNewTimeTrial.BackColor = System.Drawing.Color.Transparent;
            this.lblNewTimeTrial.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewTimeTrial.Location = new System.Drawing.Point(178, 571);
            this.lblNewTimeTrial.Name = "lblNewTimeTrial";
            this.lblNewTimeTrial.Size = new System.Drawing.Size(179, 24);
            this.lblNewTimeTrial.TabIndex = 38;
            this.lblNewTimeTrial.Text = "Time Trial";
            this.lblNewTimeTrial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbTT
            // 
            this.chbTT.AutoSize = true;
            this.chbTT.Location = new System.Drawing.Point(363, 578);
            this.chbTT.Name = "chbTT";
            this.chbTT.Size = new System.Drawing.Size(15, 14);
            this.chbTT.TabIndex = 37;
            this.chbTT.UseVisualStyleBackColor = true;
            // 
            // lblNewStage
            // 
            this.lblNewStage.AutoSize = true;
            this.lblNewStage.BackColor = System.Drawing.Color.Transparent;
            this.lblNewStage.Font = new System.Drawing.Font("Handel Gothic AT", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNewStage.Location = new System.Drawing.Point(3, 571);
            this.lblNewStage.Name = "lblNewStage";
            this.lblNewStage.Size = new System.Drawing.Size(137, 24);
            this.lblNewStage.TabIndex = 36;
            this.lblNewStage.Text = "Stage name:";
            // 
            // btnNewStage
            // 
            this.btnNewStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.btnNewStage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewStage.FlatAppearance.BorderSize = 0;
            this.btnNewStage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewStage.Font = new System.Drawing.Font("Handel Gothic AT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNewStage.Location = new System.Drawing.Point(384, 598);
            this.btnNewStage.Name = "btnNewStage";
            this.btnNewStage.Size = new System.Drawing.Size(127, 45);
            this.btnNewStage.TabIndex = 35;
            this.btnNewStage.Text = "Create";
            this.btnNewStage.UseVisualStyleBackColor = false;
            this.btnNewStage.Click += new System.EventHandler(this.btnNewStage_Click);
            // 
            // tbNewStage
            // 
            this.tbNewStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(160)))), ((int)(((byte)(52)))));
            this.tbNewStage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNewStage.Font = new System.Drawing.Font("Handel Gothic AT", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNewStage.Location = new System.Drawing.Point(7, 598);
            this.tbNewStage.Name = "tbNewStage";
            this.tbNewStage.Size = new System.Drawing.Size(371, 45);
            this.tbNewStage.TabIndex = 34;
            this.tbNewStage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmAddStageToExisting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(2)))));
            this.BackgroundImage = global::BradeLia.Properties.Resources.bckAddStage;
            this.ClientSize = new System.Drawing.Size(514, 655);
            this.Controls.Add(this.lblNewTimeTrial);
            this.Controls.Add(this.pnlStages);
            this.Controls.Add(this.chbTT);
            this.Controls.Add(this.lblTourEnd);
            this.Controls.Add(this.lblNewStage);
            this.Controls.Add(this.tbNewStage);
            this.Controls.Add(this.btnNewStage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAddStageToExisting";
            this.Text = "frmAddStageToExisting";
            this.Load += new System.EventHandler(this.frmAddStageToExisting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Game _game;
    }
}
