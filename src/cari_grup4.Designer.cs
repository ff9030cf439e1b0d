using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class cari_grup4 : Form
    {
        private Button Cikis;
        private Button Sil;
        private Button ekle;
        private Label label6;
        private TextBox grup1txt;
        private DataGridView bolgegrid;
        private IContainer components = null;
        private DataGridViewTextBoxColumn ACIKLAMA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(cari_grup4));
            this.Cikis = new Button();
            this.Sil = new Button();
            this.ekle = new Button();
            this.label6 = new Label();
            this.grup1txt = new TextBox();
            this.bolgegrid = new DataGridView();
            this.ACIKLAMA = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.bolgegrid).BeginInit();
            this.SuspendLayout();
            componentResourceManager.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            componentResourceManager.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new EventHandler(this.Sil_Click);
            componentResourceManager.ApplyResources(this.ekle, "ekle");
            this.ekle.Name = "ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new EventHandler(this.ekle_Click);
            componentResourceManager.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            componentResourceManager.ApplyResources(this.grup1txt, "grup1txt");
            this.grup1txt.Name = "grup1txt";
            componentResourceManager.ApplyResources(this.bolgegrid, "bolgegrid");
            this.bolgegrid.AllowUserToAddRows = false;
            this.bolgegrid.AllowUserToDeleteRows = false;
            this.bolgegrid.BackgroundColor = SystemColors.Menu;
            this.bolgegrid.ColumnHeadersVisible = false;
            this.bolgegrid.Columns.AddRange(new DataGridViewColumn[]
            {
        this.ACIKLAMA
            });
            this.bolgegrid.Name = "bolgegrid";
            this.bolgegrid.ReadOnly = true;
            this.bolgegrid.RowHeadersVisible = false;
            this.bolgegrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ACIKLAMA.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            componentResourceManager.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = DataGridViewColumnSortMode.NotSortable;
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup1txt);
            this.Controls.Add(this.bolgegrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(cari_grup4);
            this.ShowIcon = false;
            this.Load += new EventHandler(this.cari_grup4_Load);
            this.KeyDown += new KeyEventHandler(this.cari_grup4_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.cari_grup4_KeyPress);
            ((ISupportInitialize)this.bolgegrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
