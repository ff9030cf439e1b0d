using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static FENSAZO.center_tasarim;

namespace FENSAZO
{
    // The second centre report's layout: the branch, date, type and option filters over the
    // reservations grid (grd2), whose rows open their sale lines (grd); each control wired to the
    // handler of its name. The grids show the columns of the data they are given.
    public partial class CenterRaporu2
    {
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 64 };
            Yazi(panel1, labelControl18 = new LabelControl(), "ŞUBE", 6, 6);
            this.subetxt = Koy(panel1, new CheckedComboBoxEdit(), "subetxt", 60, 6, 180);
            this.contextMenuStrip4 = new ContextMenuStrip(this.components) { Name = "contextMenuStrip4" };
            this.gününTarihiniSabitleToolStripMenuItem = new ToolStripMenuItem { Name = "gününTarihiniSabitleToolStripMenuItem", Text = "sabitle" };
            this.contextMenuStrip4.Items.Add(this.gününTarihiniSabitleToolStripMenuItem);
            this.sabitle_sube = Koy(panel1, new Button { Visible = false, TabStop = false }, "sabitle_sube", 242, 5, 22, 22);
            Yazi(panel1, label29 = new Label(), "TARİH", 274, 6);
            this.tarih1txt = Koy(panel1, new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih1txt", 320, 6, 80);
            this.tarih1txt.Leave += new EventHandler(this.tarih1txt_Leave);
            Yazi(panel1, label4 = new Label(), "-", 404, 6);
            this.tarih2txt = Koy(panel1, new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih2txt", 416, 6, 80);
            this.tarih2txt.Leave += new EventHandler(this.tarih1txt_Leave);
            Yazi(panel1, null, "TÜR", 506, 6);
            this.turtxt = Koy(panel1, new ComboBox(), "turtxt", 540, 6, 140);
            this.haricitxt = Koy(panel1, new CheckBox { Text = "HARİCİ" }, "haricitxt", 686, 6, 80);
            this.haricitxt.CheckedChanged += new EventHandler(this.haricitxt_CheckedChanged);
            this.aylikgoster = Koy(panel1, new CheckEdit { Text = "AYLIK GÖSTER" }, "aylikgoster", 6, 34, 120);
            this.iadeduselim = Koy(panel1, new CheckEdit { Text = "İADE DÜŞ" }, "iadeduselim", 130, 34, 100);
            this.simpleButton1 = Koy(panel1, new SimpleButton { Text = "LİSTELE" }, "simpleButton1", 774, 4, 90, 26);
            this.simpleButton1.Click += new EventHandler(this.tarih1txt_Leave);
            this.simpleButton2 = Koy(panel1, new SimpleButton { Text = "RAPOR" }, "simpleButton2", 870, 4, 90, 26);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.yazici = new ContextMenuStrip(this.components) { Name = "yazici" };
            this.toolStripMenuItem1 = new ToolStripMenuItem { Name = "toolStripMenuItem1", Text = "yazdır" };
            this.lOGOFORMATINDARAPORLAToolStripMenuItem = new ToolStripMenuItem { Name = "lOGOFORMATINDARAPORLAToolStripMenuItem", Text = "LOGO FORMATINDA RAPORLA" };
            this.yazici.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.lOGOFORMATINDARAPORLAToolStripMenuItem });

            // reservations, with each reservation's sale lines as its detail rows
            this.acentegrid = new GridControl();
            this.grd2 = new GridView();
            this.grd = new GridView { Name = "grd", GridControl = this.acentegrid };
            Grid(this, acentegrid, grd2, "acentegrid", "grd2");
            this.acentegrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grd });
            this.grd2.OptionsView.ShowFooter = true;
            this.grd2.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd2_PrintInitialize);

            // form
            this.ClientSize = new Size(1200, 700);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "CenterRaporu2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CENTER RAPORU";
            this.KeyDown += new KeyEventHandler(this.CenterRaporu2_KeyDown);
            this.Load += new EventHandler(this.CenterRaporu2_Load);
            this.Shown += new EventHandler(this.CenterRaporu2_Shown);
            this.ResumeLayout(false);
        }
    }
}
