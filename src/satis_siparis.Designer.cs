namespace FENSAZO
{
    partial class satis_siparis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(satis_siparis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.satisgrid = new ZeeUIUtility.DataGridViewEx();
            this.isemrinotxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.resimprew = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.urunkodtxt = new System.Windows.Forms.TextBox();
            this.DURUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIRIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.satisgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            this.SuspendLayout();
            // 
            // satisgrid
            // 
            resources.ApplyResources(this.satisgrid, "satisgrid");
            this.satisgrid.AllowUserToAddRows = false;
            this.satisgrid.AllowUserToDeleteRows = false;
            this.satisgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.satisgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.satisgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.satisgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.satisgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.satisgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DURUM,
            this.URUNKOD,
            this.BIRIM,
            this.ADET,
            this.DOVIZ,
            this.FIYAT,
            this.TUTAR});
            this.satisgrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.satisgrid.MultiSelect = false;
            this.satisgrid.Name = "satisgrid";
            // 
            // isemrinotxt
            // 
            resources.ApplyResources(this.isemrinotxt, "isemrinotxt");
            this.isemrinotxt.Name = "isemrinotxt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // resimprew
            // 
            resources.ApplyResources(this.resimprew, "resimprew");
            this.resimprew.Name = "resimprew";
            this.resimprew.TabStop = false;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // button19
            // 
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.TabStop = false;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // urunkodtxt
            // 
            resources.ApplyResources(this.urunkodtxt, "urunkodtxt");
            this.urunkodtxt.Name = "urunkodtxt";
            // 
            // DURUM
            // 
            this.DURUM.DataPropertyName = "DURUM";
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Menu;
            this.DURUM.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.DURUM, "DURUM");
            this.DURUM.Name = "DURUM";
            this.DURUM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // URUNKOD
            // 
            this.URUNKOD.DataPropertyName = "URUNKOD";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.URUNKOD.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.URUNKOD, "URUNKOD");
            this.URUNKOD.Name = "URUNKOD";
            // 
            // BIRIM
            // 
            this.BIRIM.DataPropertyName = "BIRIM";
            resources.ApplyResources(this.BIRIM, "BIRIM");
            this.BIRIM.Name = "BIRIM";
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = "0";
            this.ADET.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            resources.ApplyResources(this.FIYAT, "FIYAT");
            this.FIYAT.Name = "FIYAT";
            // 
            // TUTAR
            // 
            this.TUTAR.DataPropertyName = "TUTAR";
            resources.ApplyResources(this.TUTAR, "TUTAR");
            this.TUTAR.Name = "TUTAR";
            // 
            // satis_siparis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.urunkodtxt);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.isemrinotxt);
            this.Controls.Add(this.satisgrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "satis_siparis";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.satisgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZeeUIUtility.DataGridViewEx satisgrid;
        private System.Windows.Forms.TextBox isemrinotxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox resimprew;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.TextBox urunkodtxt;


        private System.Windows.Forms.DataGridViewTextBoxColumn DURUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIRIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUTAR;
    }
}
