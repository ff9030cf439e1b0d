/*
 * Defines an empty 802 by 529 form whose caption is its class name. It has no controls or event
 * handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class kontrat : Form
    {
        private IContainer components = (IContainer)null;

        public kontrat()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(802, 529);
            this.Name = nameof(kontrat);
            this.Text = nameof(kontrat);
            this.ResumeLayout(false);
        }
    }
}
