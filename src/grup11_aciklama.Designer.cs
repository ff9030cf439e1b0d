using System.ComponentModel;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class grup11_aciklama
    {
        private IContainer components = null;
        private Button sakla;
        public RichTextBox aciklama2txt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.grup11_aciklama));
            this.aciklama2txt = new global::System.Windows.Forms.RichTextBox();
            this.sakla = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.aciklama2txt.Location = new global::System.Drawing.Point(0, 0);
            this.aciklama2txt.Name = "aciklama2txt";
            this.aciklama2txt.Size = new global::System.Drawing.Size(800, 382);
            this.aciklama2txt.TabIndex = 1;
            this.aciklama2txt.Text = "";
            // 
            // sakla
            // 
            this.sakla.Image = ((global::System.Drawing.Image)(resources.GetObject("sakla.Image")));
            this.sakla.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.sakla.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.sakla.Location = new global::System.Drawing.Point(359, 384);
            this.sakla.Name = "sakla";
            this.sakla.Size = new global::System.Drawing.Size(80, 64);
            this.sakla.TabIndex = 153;
            this.sakla.Text = "&SAKLA";
            this.sakla.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.sakla.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new global::System.EventHandler(this.sakla_Click);
            // 
            // grup11_aciklama
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(800, 450);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.aciklama2txt);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "grup11_aciklama";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DETAYLI AÇIKLAMA";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
