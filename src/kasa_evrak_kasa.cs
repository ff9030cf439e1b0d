/*
 * Shows bank movements of type S or C that are not yet marked VIRMAN='Y' and moves the rows the
 * user selects over to the cash side. On load, null VIRMAN values are set to 'N', then BANKAHAR is
 * queried and bound to the grid. The button handler runs one transaction on the shared
 * ANAMENUForm.baglanti connection. For each selected row it adds a REFERANS record, updates the
 * matching KASAHAR and BANKAHAR rows by BAGLANTI, and inserts a counter BANKAHAR row. The list is
 * then reloaded. Each operation closes and reopens the shared connection before it uses it.
 */
namespace FENSAZO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

public class kasa_evrak_kasa : System.Windows.Forms.Form {
	
		/// <summary>
		/// Has no Click handler; its DialogResult of Cancel is what ends the form when it is shown
		/// as a dialog.
		/// </summary>
		Button kapat;

		Button konsinyebtn;

		/// <summary>
		/// Read-only grid with full-row selection, so SelectedRows holds whole rows whose cells the
		/// transfer reads by column name.
		/// </summary>
		private System.Windows.Forms.DataGridView virmangrid;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	FISNO;

		private System.Windows.Forms.DataGridViewTextBoxColumn	KASA;

		private System.Windows.Forms.DataGridViewTextBoxColumn	DOVIZ;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	CARIADI;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	CARIKOD;

		private System.Windows.Forms.DataGridViewTextBoxColumn	TIP;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	SUBE;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	REFNO;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	MASRAF;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	VADETARIH;

		private System.Windows.Forms.DataGridViewTextBoxColumn	TARIH;

		private System.Windows.Forms.DataGridViewTextBoxColumn	HARTIP;

		private System.Windows.Forms.DataGridViewTextBoxColumn	ACIKLAMA;

		private System.Windows.Forms.DataGridViewTextBoxColumn	BORC;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn	ALACAK;


		private System.Windows.Forms.DataGridViewTextBoxColumn 	SENETGONDERILDI;

		/// <summary>
		/// Hidden column bound to the raw one-letter movement type, which is copied into the
		/// inserted row.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn 	HARTIP1;

		/// <summary>
		/// Value that links a bank row to its KASAHAR rows; both updates in the transfer match on
		/// it.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn	BAGLANTI;

		private System.ComponentModel.IContainer components = null;

		private void kasa_evrak_kasa_Load(object sender, EventArgs e) {
			// Closing first means Open succeeds whatever state an earlier screen left the shared
			// connection in.
			ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

			DataTable tablo = new DataTable();

			SqlCommand KOMUT = new SqlCommand();

			KOMUT.Connection = ANAMENUForm.baglanti;
			
			KOMUT.CommandType = CommandType.Text;

			SqlDataAdapter CEK;

			// Without this step, rows with a NULL VIRMAN would drop out, because the later
			// VIRMAN<>'Y' test is not true for NULL; the empty catch lets loading go on if the
			// update fails.
			try{
				SqlCommand sorgu = new SqlCommand(" UPDATE BANKAHAR SET VIRMAN='N' Where VIRMAN is NULL;",ANAMENUForm.baglanti);
				sorgu.ExecuteNonQuery();

			}
			catch{}

			// HARTIP is selected twice, once mapped to SENET or ÇEK for display and once raw. Fill
			// names the second copy HARTIP1, and the hidden column binds to that name.
			KOMUT.CommandText = "Select FISNO,KASA,DOVIZ,TARIH,VADETARIH,ACIKLAMA,BORC,ALACAK,HARTIP = case HARTIP When 'S' Then 'SENET' else case HARTIP When 'C' Then 'ÇEK' end end,CARIKOD,CARIADI,TIP,SUBE,REFNO,MASRAF,HARTIP,BAGLANTI from BANKAHAR WHERE  (HARTIP ='S' or HARTIP = 'C') and VIRMAN<>'Y' ";

			CEK = new SqlDataAdapter(KOMUT);

			CEK.Fill(tablo);
			this.virmangrid.DataSource = tablo;
			
			ANAMENUForm.baglanti.Close();

		}

		/// <summary>
		/// The designer sets KeyPreview, so Esc reaches the form even while the grid has focus.
		/// </summary>
		private void kasa_evrak_kasa_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Escape) {
				this.Close();
			}
		}

		private void konsinyebtn_Click(object sender, EventArgs e) {
			if(virmangrid.SelectedRows.Count > 0) {
				// Only Yes goes ahead; No and Cancel fall through to the reload at the end.
				if( MessageBox.Show("seçilen evraklar bankadan kasaya alınacak, ONAYLIYORMUSUNUZ? ","Onay Mesajı",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question) == DialogResult.Yes) {	
					if (virmangrid.CurrentRow.Cells["FISNO"].Value.ToString() != "") {

						int kayit_no = virmangrid.SelectedRows.Count;
						if(kayit_no > 0) {
							ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
							String tarih3 = "";	String tarih4 = "";
							SqlTransaction islem = ANAMENUForm.baglanti.BeginTransaction();
							try {
							for(int i = 0; i < kayit_no; i++) {
								// The reference number is a yyMMdd date prefix followed by today's
								// REFERANS count plus one. With 3 rows already saved for today,
								// gun_miktar is 4 and the prefix gets a 4. Each insert runs in the
								// same transaction, so the next row sees 5.
								string refno = DateTime.Now.Date.ToString("yyMMdd");
								SqlCommand komut = new SqlCommand();
								komut.CommandType = CommandType.Text;
								komut.Connection=ANAMENUForm.baglanti;
								komut.Transaction = islem;
								komut.CommandText="Select Count(*)+1 From REFERANS Where TARIH = '"+ DateTime.Now.Date.ToString("yyyyMMdd") +"'";
								int gun_miktar= (int)komut.ExecuteScalar();
								refno += gun_miktar.ToString();
								komut.CommandText="INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'"+ refno +"','"+ gun_miktar.ToString() +"','"+ DateTime.Now.Date.ToString("yyyyMMdd") +"','KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
								komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
								komut.ExecuteNonQuery();
								SqlCommand alinan_bor = new SqlCommand("Update KASAHAR SET BANKA = '',SENETGONDERILDI ='N', DURUM='K'  Where BAGLANTI = @baglanti",ANAMENUForm.baglanti, islem);
								alinan_bor.Parameters.AddWithValue("@baglanti", virmangrid.SelectedRows[i].Cells["BAGLANTI"].Value.ToString());
								alinan_bor.ExecuteNonQuery();
								alinan_bor = new SqlCommand("Update BANKAHAR SET VIRMAN = 'Y' Where BAGLANTI = @baglanti",ANAMENUForm.baglanti, islem);
								alinan_bor.Parameters.AddWithValue("@baglanti", virmangrid.SelectedRows[i].Cells["BAGLANTI"].Value.ToString());
								alinan_bor.ExecuteNonQuery();
																																											
								tarih3 = virmangrid.SelectedRows[i].Cells["TARIH"].Value.ToString();
								tarih4 = virmangrid.SelectedRows[i].Cells["VADETARIH"].Value.ToString();
							
								// Removes the @user parameter left over from the REFERANS insert
								// before the command is reused.
								komut.Parameters.Clear();
								// The column list puts ALACAK before BORC while the values give
								// @borc first, so the new row carries the original debit as credit
								// and the credit as debit. Its VIRMAN of 'Y' keeps it off this
								// list.
								komut.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF,VIRMAN)values (@aciklama,@kasa,@carikod,@cariadi,@doviz,@borc,@alacak,@tip,@hartip,@tarih,@vadetarih,@sube,'"+ refno +"',@masraf,'Y')";
								komut.Parameters.AddWithValue("@aciklama", virmangrid.SelectedRows[i].Cells["ACIKLAMA"].Value.ToString() + " => KASAYA VİRMAN");
								komut.Parameters.AddWithValue("@kasa", virmangrid.SelectedRows[i].Cells["KASA"].Value.ToString());
								komut.Parameters.AddWithValue("@carikod", virmangrid.SelectedRows[i].Cells["CARIKOD"].Value.ToString());
								komut.Parameters.AddWithValue("@cariadi", virmangrid.SelectedRows[i].Cells["CARIADI"].Value.ToString());
								komut.Parameters.AddWithValue("@doviz", virmangrid.SelectedRows[i].Cells["DOVIZ"].Value.ToString());
								komut.Parameters.AddWithValue("@borc", virmangrid.SelectedRows[i].Cells["BORC"].Value);
								komut.Parameters.AddWithValue("@alacak", virmangrid.SelectedRows[i].Cells["ALACAK"].Value);
								komut.Parameters.AddWithValue("@tip", virmangrid.SelectedRows[i].Cells["TIP"].Value.ToString());
								komut.Parameters.AddWithValue("@hartip", virmangrid.SelectedRows[i].Cells["HARTIP1"].Value.ToString());
								// Rebuilds the cell text as yyyyMMdd from characters 6–9, 3–4 and
								// 0–1, which assumes a dd?MM?yyyy layout of at least ten
								// characters.
								komut.Parameters.AddWithValue("@tarih", tarih3.Substring(6, 4) + tarih3.Substring(3, 2) + tarih3.Substring(0, 2));
								komut.Parameters.AddWithValue("@vadetarih", tarih4.Substring(6, 4) + tarih4.Substring(3, 2) + tarih4.Substring(0, 2));
								komut.Parameters.AddWithValue("@sube", virmangrid.SelectedRows[i].Cells["SUBE"].Value.ToString());
								komut.Parameters.AddWithValue("@masraf", virmangrid.SelectedRows[i].Cells["MASRAF"].Value.ToString());
								komut.ExecuteNonQuery();
							}
							// Commits only after every selected row is processed. Any failure
							// rolls back all rows and rethrows, so the reload is skipped.
							islem.Commit();
							} catch {
								islem.Rollback();
								throw;
							}

				        }	
					}
				}
			}
			// Refreshes the grid in every case that returns normally, including when nothing was
			// selected or the user declined.
			kasa_evrak_kasa_Load(sender,e);
		}

		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_evrak_kasa));
			this.virmangrid = new System.Windows.Forms.DataGridView();
			this.FISNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KASA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.REFNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MASRAF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VADETARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HARTIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BORC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ALACAK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SENETGONDERILDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HARTIP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BAGLANTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kapat = new System.Windows.Forms.Button();
			this.konsinyebtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.virmangrid)).BeginInit();
			this.SuspendLayout();
			// 
			// virmangrid
			// 
			this.virmangrid.AllowUserToAddRows = false;
			this.virmangrid.AllowUserToDeleteRows = false;
			this.virmangrid.AllowUserToOrderColumns = true;
			this.virmangrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.virmangrid.CausesValidation = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.virmangrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.virmangrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.virmangrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FISNO,
            this.KASA,
            this.DOVIZ,
            this.CARIADI,
            this.CARIKOD,
            this.TIP,
            this.SUBE,
            this.REFNO,
            this.MASRAF,
            this.VADETARIH,
            this.TARIH,
            this.HARTIP,
            this.ACIKLAMA,
            this.BORC,
            this.ALACAK,
            this.SENETGONDERILDI,
            this.HARTIP1,
            this.BAGLANTI});
			this.virmangrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.virmangrid.Location = new System.Drawing.Point(0, 0);
			this.virmangrid.Name = "virmangrid";
			this.virmangrid.ReadOnly = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.virmangrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.virmangrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.virmangrid.Size = new System.Drawing.Size(1344, 408);
			this.virmangrid.TabIndex = 145;
			// 
			// FISNO
			// 
			this.FISNO.DataPropertyName = "FISNO";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.FISNO.DefaultCellStyle = dataGridViewCellStyle3;
			this.FISNO.HeaderText = "fiş no";
			this.FISNO.Name = "FISNO";
			this.FISNO.ReadOnly = true;
			this.FISNO.Width = 50;
			// 
			// KASA
			// 
			this.KASA.DataPropertyName = "KASA";
			this.KASA.HeaderText = "kasa kodu";
			this.KASA.Name = "KASA";
			this.KASA.ReadOnly = true;
			this.KASA.Width = 70;
			// 
			// DOVIZ
			// 
			this.DOVIZ.DataPropertyName = "DOVIZ";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.DOVIZ.DefaultCellStyle = dataGridViewCellStyle4;
			this.DOVIZ.HeaderText = "döviz";
			this.DOVIZ.Name = "DOVIZ";
			this.DOVIZ.ReadOnly = true;
			this.DOVIZ.Width = 40;
			// 
			// CARIADI
			// 
			this.CARIADI.DataPropertyName = "CARIADI";
			this.CARIADI.HeaderText = "cari adı";
			this.CARIADI.Name = "CARIADI";
			this.CARIADI.ReadOnly = true;
			// 
			// CARIKOD
			// 
			this.CARIKOD.DataPropertyName = "CARIKOD";
			this.CARIKOD.HeaderText = "firma kodu";
			this.CARIKOD.Name = "CARIKOD";
			this.CARIKOD.ReadOnly = true;
			this.CARIKOD.Width = 90;
			// 
			// TIP
			// 
			this.TIP.DataPropertyName = "TIP";
			this.TIP.HeaderText = "tip";
			this.TIP.Name = "TIP";
			this.TIP.ReadOnly = true;
			// 
			// SUBE
			// 
			this.SUBE.DataPropertyName = "SUBE";
			this.SUBE.HeaderText = "şube";
			this.SUBE.Name = "SUBE";
			this.SUBE.ReadOnly = true;
			// 
			// REFNO
			// 
			this.REFNO.DataPropertyName = "REFNO";
			this.REFNO.HeaderText = "ref no";
			this.REFNO.Name = "REFNO";
			this.REFNO.ReadOnly = true;
			// 
			// MASRAF
			// 
			this.MASRAF.DataPropertyName = "MASRAF";
			this.MASRAF.HeaderText = "masraf";
			this.MASRAF.Name = "MASRAF";
			this.MASRAF.ReadOnly = true;
			// 
			// VADETARIH
			// 
			this.VADETARIH.DataPropertyName = "VADETARIH";
			this.VADETARIH.HeaderText = "vade tarihi";
			this.VADETARIH.Name = "VADETARIH";
			this.VADETARIH.ReadOnly = true;
			this.VADETARIH.Width = 75;
			// 
			// TARIH
			// 
			this.TARIH.DataPropertyName = "TARIH";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.TARIH.DefaultCellStyle = dataGridViewCellStyle5;
			this.TARIH.HeaderText = "tarih";
			this.TARIH.Name = "TARIH";
			this.TARIH.ReadOnly = true;
			this.TARIH.Width = 70;
			// 
			// HARTIP
			// 
			this.HARTIP.DataPropertyName = "HARTIP";
			this.HARTIP.HeaderText = "işlem tipi";
			this.HARTIP.Name = "HARTIP";
			this.HARTIP.ReadOnly = true;
			this.HARTIP.Width = 80;
			// 
			// ACIKLAMA
			// 
			this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
			this.ACIKLAMA.HeaderText = "açıklama";
			this.ACIKLAMA.Name = "ACIKLAMA";
			this.ACIKLAMA.ReadOnly = true;
			this.ACIKLAMA.Width = 350;
			// 
			// BORC
			// 
			this.BORC.DataPropertyName = "BORC";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			this.BORC.DefaultCellStyle = dataGridViewCellStyle6;
			this.BORC.HeaderText = "borç";
			this.BORC.Name = "BORC";
			this.BORC.ReadOnly = true;
			this.BORC.Width = 80;
			// 
			// ALACAK
			// 
			this.ALACAK.DataPropertyName = "ALACAK";
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle31.Format = "N2";
			this.ALACAK.DefaultCellStyle = dataGridViewCellStyle31;
			this.ALACAK.HeaderText = "alacak";
			this.ALACAK.Name = "ALACAK";
			this.ALACAK.ReadOnly = true;
			this.ALACAK.Width = 80;
			// 
			// SENETGONDERILDI
			// 
			this.SENETGONDERILDI.DataPropertyName = "SENETGONDERILDI";
			this.SENETGONDERILDI.HeaderText = "gönderildi";
			this.SENETGONDERILDI.Name = "SENETGONDERILDI";
			this.SENETGONDERILDI.ReadOnly = true;
			this.SENETGONDERILDI.Width = 60;
			// 
			// HARTIP1
			// 
			this.HARTIP1.DataPropertyName = "HARTIP1";
			this.HARTIP1.HeaderText = "hartip";
			this.HARTIP1.Name = "HARTIP1";
			this.HARTIP1.ReadOnly = true;
			this.HARTIP1.Visible = false;
			// 
			// BAGLANTI
			// 
			this.BAGLANTI.DataPropertyName = "BAGLANTI";
			this.BAGLANTI.HeaderText = "bağlantı referans no";
			this.BAGLANTI.Name = "BAGLANTI";
			this.BAGLANTI.ReadOnly = true;
			// 
			// kapat
			// 
			this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.kapat.Image = ((System.Drawing.Image)(resources.GetObject("kapat.Image")));
			this.kapat.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.kapat.Location = new System.Drawing.Point(1257, 414);
			this.kapat.Name = "kapat";
			this.kapat.Size = new System.Drawing.Size(80, 60);
			this.kapat.TabIndex = 148;
			this.kapat.Text = "&kapat";
			this.kapat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.kapat.UseCompatibleTextRendering = true;
			this.kapat.UseVisualStyleBackColor = true;
			// 
			// konsinyebtn
			// 
			this.konsinyebtn.Location = new System.Drawing.Point(1171, 414);
			this.konsinyebtn.Name = "konsinyebtn";
			this.konsinyebtn.Size = new System.Drawing.Size(80, 60);
			this.konsinyebtn.TabIndex = 146;
			this.konsinyebtn.Text = "&kasaya virman";
			this.konsinyebtn.UseCompatibleTextRendering = true;
			this.konsinyebtn.UseVisualStyleBackColor = true;
			this.konsinyebtn.Click += new System.EventHandler(this.konsinyebtn_Click);
			// 
			// kasa_evrak_kasa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1344, 481);
			this.Controls.Add(this.virmangrid);
			this.Controls.Add(this.kapat);
			this.Controls.Add(this.konsinyebtn);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kasa_evrak_kasa";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "bankadan kasaya evrak virman işlemleri";
			this.Load += new System.EventHandler(this.kasa_evrak_kasa_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_evrak_kasa_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.virmangrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds the controls; the grid is filled by the Load handler, not here.
		/// </summary>
		public kasa_evrak_kasa() {
			InitializeComponent();
		}
	}
}
