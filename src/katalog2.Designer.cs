namespace FENSAZO
{
    partial class katalog2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.katalog2));
            this.ailetxt = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cinstxt = new System.Windows.Forms.ComboBox();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.markatxt = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.grammamulbtn = new System.Windows.Forms.RadioButton();
            this.hepsibtn = new System.Windows.Forms.RadioButton();
            this.urunmamulbtn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.yazicibtn = new DevExpress.XtraEditors.SimpleButton();
            this.stoktxt = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ailetxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markatxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ailetxt
            // 
            this.ailetxt.EditValue = "";
            this.ailetxt.Location = new System.Drawing.Point(93, 20);
            this.ailetxt.Name = "ailetxt";
            this.ailetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ailetxt.Properties.DropDownRows = 15;
            this.ailetxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ailetxt.Size = new System.Drawing.Size(178, 20);
            this.ailetxt.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(51, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 305;
            this.label13.Text = "TÜRÜ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(44, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 304;
            this.label14.Text = "MARKA";
            // 
            // cinstxt
            // 
            this.cinstxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cinstxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cinstxt.FormattingEnabled = true;
            this.cinstxt.Location = new System.Drawing.Point(93, 71);
            this.cinstxt.Name = "cinstxt";
            this.cinstxt.Size = new System.Drawing.Size(115, 21);
            this.cinstxt.TabIndex = 2;
            // 
            // turtxt
            // 
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Location = new System.Drawing.Point(93, 45);
            this.turtxt.Name = "turtxt";
            this.turtxt.Size = new System.Drawing.Size(115, 21);
            this.turtxt.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(57, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 303;
            this.label11.Text = "CİNS";
            // 
            // markatxt
            // 
            this.markatxt.EditValue = "";
            this.markatxt.Location = new System.Drawing.Point(93, 97);
            this.markatxt.Name = "markatxt";
            this.markatxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markatxt.Properties.DropDownRows = 15;
            this.markatxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.markatxt.Size = new System.Drawing.Size(178, 20);
            this.markatxt.TabIndex = 3;
            // 
            // grammamulbtn
            // 
            this.grammamulbtn.AutoSize = true;
            this.grammamulbtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grammamulbtn.Location = new System.Drawing.Point(361, 66);
            this.grammamulbtn.Name = "grammamulbtn";
            this.grammamulbtn.Size = new System.Drawing.Size(99, 17);
            this.grammamulbtn.TabIndex = 302;
            this.grammamulbtn.Text = "GRAM MAMUL";
            this.grammamulbtn.UseVisualStyleBackColor = true;
            // 
            // hepsibtn
            // 
            this.hepsibtn.AutoSize = true;
            this.hepsibtn.Checked = true;
            this.hepsibtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hepsibtn.Location = new System.Drawing.Point(361, 18);
            this.hepsibtn.Name = "hepsibtn";
            this.hepsibtn.Size = new System.Drawing.Size(57, 17);
            this.hepsibtn.TabIndex = 4;
            this.hepsibtn.TabStop = true;
            this.hepsibtn.Text = "HEPSİ";
            this.hepsibtn.UseVisualStyleBackColor = true;
            // 
            // urunmamulbtn
            // 
            this.urunmamulbtn.AutoSize = true;
            this.urunmamulbtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.urunmamulbtn.Location = new System.Drawing.Point(361, 42);
            this.urunmamulbtn.Name = "urunmamulbtn";
            this.urunmamulbtn.Size = new System.Drawing.Size(99, 17);
            this.urunmamulbtn.TabIndex = 301;
            this.urunmamulbtn.Text = "ÜRÜN MAMUL";
            this.urunmamulbtn.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(49, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 305;
            this.label1.Text = "AİLESİ";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(283, 156);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(98, 50);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "KAPAT";
            // 
            // yazicibtn
            // 
            this.yazicibtn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yazicibtn.Appearance.Options.UseFont = true;
            this.yazicibtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.ImageOptions.Image")));
            this.yazicibtn.Location = new System.Drawing.Point(110, 156);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(98, 50);
            this.yazicibtn.TabIndex = 5;
            this.yazicibtn.Text = "YAZICI";
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // stoktxt
            // 
            this.stoktxt.AutoSize = true;
            this.stoktxt.BackColor = System.Drawing.SystemColors.Control;
            this.stoktxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stoktxt.Location = new System.Drawing.Point(93, 126);
            this.stoktxt.Name = "stoktxt";
            this.stoktxt.Size = new System.Drawing.Size(219, 17);
            this.stoktxt.TabIndex = 306;
            this.stoktxt.TabStop = false;
            this.stoktxt.Text = "SADECE STOKTA OLANLARI GÖSTER";
            this.stoktxt.UseVisualStyleBackColor = false;
            // 
            // katalog2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 223);
            this.Controls.Add(this.stoktxt);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.ailetxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cinstxt);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.markatxt);
            this.Controls.Add(this.grammamulbtn);
            this.Controls.Add(this.hepsibtn);
            this.Controls.Add(this.urunmamulbtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "katalog2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "katalog2";
            this.Load += new System.EventHandler(this.katalog2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ailetxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markatxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.CheckedComboBoxEdit ailetxt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cinstxt;
        private System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckedComboBoxEdit markatxt;
        private System.Windows.Forms.RadioButton grammamulbtn;
        private System.Windows.Forms.RadioButton hepsibtn;
        private System.Windows.Forms.RadioButton urunmamulbtn;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton yazicibtn;
        private System.Windows.Forms.CheckBox stoktxt;
    }
}
