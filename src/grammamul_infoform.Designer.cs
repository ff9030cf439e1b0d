namespace FENSAZO
{
    partial class grammamul_infoform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grammamul_infoform));
            this.infotxt = new System.Windows.Forms.TextBox();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // infotxt
            // 
            resources.ApplyResources(this.infotxt, "infotxt");
            this.infotxt.Name = "infotxt";
            // 
            // cikis
            // 
            resources.ApplyResources(this.cikis, "cikis");
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Name = "cikis";
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // yazicibtn
            // 
            resources.ApplyResources(this.yazicibtn, "yazicibtn");
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = false;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // grammamul_infoform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infotxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grammamul_infoform";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox infotxt;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
    }
}
