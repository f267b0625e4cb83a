namespace Weather {
    partial class frmSimulation {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimulation));
            this.tmrZmena = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrZmena
            // 
            this.tmrZmena.Tick += new System.EventHandler(this.tmrZmena_Tick);
            // 
            // frmSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 486);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSimulation";
            this.Text = "ZenmeLia Weather";
            this.Load += new System.EventHandler(this.frmSimulation_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private WeatherGame game;
        private WeatherEngine actual, next;
        private System.Windows.Forms.Timer tmrZmena;
        private System.Media.SoundPlayer gonger = new System.Media.SoundPlayer(Properties.Resources.gong);
    }
}
