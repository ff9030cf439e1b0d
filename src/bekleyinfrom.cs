using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FENSAZO
{
    // The wait window. Screens that run long queries show it modally on a thread of their own
    // (ShowDialog) and end that thread (Abort) when their work is done.
    public partial class bekleyinfrom : Form
    {
        private Label bekleyinlbl;
        private ProgressBar progressBar1;

        public bekleyinfrom()
        {
            // The window's thread never keeps the program open.
            Thread.CurrentThread.IsBackground = true;
            InitializeComponent();
        }

        // Runs the window's own message loop on the calling thread, as ShowDialog does there, and
        // takes the window away when the loop ends. The loop runs in a finally block, where an
        // abort waits, so that it never lands inside one of the window's messages (Mono hands such
        // an abort to Application.ThreadException); the timer ends the loop as soon as the abort
        // is asked for, and the abort then ends the thread quietly.
        public new DialogResult ShowDialog()
        {
            try
            {
            }
            finally
            {
                System.Windows.Forms.Timer bak = new System.Windows.Forms.Timer { Interval = 15 };
                bak.Tick += (s, e) => { if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) != 0) Application.ExitThread(); };
                Load += (s, e) => bak.Start();
                Application.Run(this);
                bak.Dispose();
                if (!IsDisposed) Dispose();
            }
            return DialogResult;
        }

        private void InitializeComponent()
        {
            this.bekleyinlbl = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            this.bekleyinlbl.Dock = DockStyle.Fill;
            this.bekleyinlbl.Name = "bekleyinlbl";
            this.bekleyinlbl.Text = "İŞLEMİNİZ YAPILIYOR, LÜTFEN BEKLEYİNİZ...";
            this.bekleyinlbl.TextAlign = ContentAlignment.MiddleCenter;
            this.progressBar1.Dock = DockStyle.Bottom;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(340, 18);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.ClientSize = new Size(340, 90);
            this.Controls.Add(this.bekleyinlbl);
            this.Controls.Add(this.progressBar1);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "bekleyinfrom";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BEKLEYİNİZ";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
