using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
namespace FENSAZO
{
    public class umetiketprewform : Form
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer etiketReportViewer;
        private rapor rapor1;
        private System.ComponentModel.IContainer components = null;

        public umetiketprewform()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.etiketReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rapor1 = new rapor();
            this.SuspendLayout();
            // 
            // etiketReportViewer
            // 
            this.etiketReportViewer.ActiveViewIndex = 0;
            this.etiketReportViewer.AutoScroll = true;
            this.etiketReportViewer.AutoSize = true;
            this.etiketReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etiketReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.etiketReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etiketReportViewer.Location = new System.Drawing.Point(0, 0);
            this.etiketReportViewer.Name = "etiketReportViewer";
            this.etiketReportViewer.ReportSource = this.rapor1;
            this.etiketReportViewer.ShowCloseButton = false;
            this.etiketReportViewer.ShowGroupTreeButton = false;
            this.etiketReportViewer.ShowLogo = false;
            this.etiketReportViewer.Size = new System.Drawing.Size(940, 261);
            this.etiketReportViewer.TabIndex = 0;
            this.etiketReportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // umetiketprewform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 261);
            this.Controls.Add(this.etiketReportViewer);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "umetiketprewform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rapor önizleme";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
