namespace FENSAZO
{
    partial class kurlaryaziciform
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer kurlar_ReportViewer;
        private System.ComponentModel.IContainer components = null;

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
            this.kurlar_ReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // kurlar_ReportViewer
            // 
            this.kurlar_ReportViewer.ActiveViewIndex = -1;
            this.kurlar_ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kurlar_ReportViewer.Location = new System.Drawing.Point(0, 0);
            this.kurlar_ReportViewer.Name = "kurlar_ReportViewer";
            this.kurlar_ReportViewer.ShowGroupTreeButton = false;
            this.kurlar_ReportViewer.ShowLogo = false;
            this.kurlar_ReportViewer.Size = new System.Drawing.Size(940, 600);
            this.kurlar_ReportViewer.TabIndex = 0;
            this.kurlar_ReportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // kurlaryaziciform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 600);
            this.Controls.Add(this.kurlar_ReportViewer);
            this.KeyPreview = true;
            this.Name = "kurlaryaziciform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rapor önizleme";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
