/*
 * Loads a worksheet from a file the user picks into a hidden grid, then, once the user confirms,
 * copies each grid row into the SQL Server tables URUNMAMUL, STOKDUR and REFERANS over the shared
 * connection ANAMENUForm.baglanti. The two button handlers share state only through drgrid, so the
 * file must be loaded before the transfer has any rows to work on. The transfer reads cells by
 * position: column 1 is the product code, 2 the barcode, 3 the description, 7 the quantity, 9 the
 * currency and 13 the cost. It first zeroes the four counters on every STOKDUR row. Then, for each
 * row, it creates the product (with a REFERANS record) if its code is new, updates its cost
 * fields, and updates or inserts its stock row for SUBE 'ANA'.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
	/// <summary>
	/// Summary description for entegra_.
	/// </summary>
	public class entegra_ : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the path of the chosen file, which is also used as the Data Source of the workbook
		/// connection.
		/// </summary>
		private System.Windows.Forms.TextBox obatxt;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// The grid is kept hidden and serves only as the holding area between loading and
		/// transfer; its rows come from the DataTable bound in button10_Click.
		/// </summary>
		private System.Windows.Forms.DataGridView drgrid;
		private System.Windows.Forms.Button button25;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is loaded until a file is chosen.
        /// </summary>
        public entegra_()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Reads the whole worksheet of the chosen file into a new DataTable and binds it to
        /// drgrid, replacing any rows loaded earlier.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();


            try
            {
                // The empty catch lets loading go on when this removal throws, for example when no
                // row is current.
                drgrid.Rows.Remove(drgrid.CurrentRow);
            }
            catch { }
            // Closing first means Open never meets an already open connection, because Close on a
            // closed SqlConnection does not throw.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            OpenFileDialog open = new OpenFileDialog();
            open.Title = "fensazo inport dosyası seçimi";

            open.Filter = "(*.*)|*.*";

            if (open.ShowDialog() == DialogResult.OK)
            {
           
                obatxt.Text = open.FileName;
                // With HDR=YES the first sheet row supplies the column names, so the grid rows and
                // the cell indices used by the transfer start at the data rows.
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + obatxt.Text + "; Extended Properties='Excel 12.0 Xml;HDR=YES'");
                baglanti.Open();
             
                dt.Clear();
                // The $ suffix addresses the worksheet named sayfa as a table, so every used
                // column and row on that sheet is read.
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [sayfa$]", baglanti);
                da.Fill(dt);
                drgrid.DataSource = dt;
              
                // The filled DataTable keeps its rows after the workbook connection is closed, so
                // the grid does not depend on the file staying open.
                baglanti.Close();
            }
        }

        /// <summary>
        /// Runs only after a Yes answer, and in a single pass over drgrid. A row whose cells are
        /// missing or do not parse stops the loop at that row, leaving the earlier rows already
        /// written.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" stok entegresi yapılacak, ONAYLIYORMUSUNUZ? ", "Onay Mesajı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                  ANAMENUForm.baglanti.Close();
                 ANAMENUForm.baglanti.Open();
               // This has no WHERE clause, so all STOKDUR rows start at zero. Products absent from
               // the sheet therefore keep zero counters, while each listed product gets AGIREN
               // from column 7 below.
               SqlCommand cmd2 = new SqlCommand("UPDATE STOKDUR  SET AGIREN='0',ACIKAN='0',GGIREN='0',GCIKAN='0' ", ANAMENUForm.baglanti);
                cmd2.ExecuteNonQuery();
                for (int i = 0; i < drgrid.RowCount; i++)
                {
                    // The placeholder row at the bottom of the grid has null cell values, and
                    // calling ToString on them would throw.
                    if (drgrid.Rows[i].IsNewRow)
                        continue;
          
                    SqlCommand cmd1 = new SqlCommand("Select Count(*) from URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                    cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                    // COUNT(*) comes back from SQL Server as an int, so the cast holds; a value
                    // above zero means the code already exists.
                    int sayi = (int)cmd1.ExecuteScalar();
                    if (sayi > 0)
                    {
                        cmd1 = new SqlCommand("UPDATE URUNMAMUL SET ACIKLAMA2=@aciklama,ETIKET=@etiket,MALIYET=@maliyet Where KOD=@kod", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[3].Value.ToString().Replace("'", " "));
                        // ETIKET is four times the cost, and both are formatted to three decimals;
                        // a cost of 12.5 gives MALIYET "12.500" and ETIKET "50.000". Parsing and
                        // formatting follow the current culture's decimal separator.
                        cmd1.Parameters.AddWithValue("@etiket", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString()) * 4));
                        cmd1.Parameters.AddWithValue("@maliyet", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString())));
                        cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                        cmd1.ExecuteNonQuery();
                        cmd1 = new SqlCommand("Select Count(*) from STOKDUR Where URUNKOD = @kod and SUBE='ANA'", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                        int sayi1 = (int)cmd1.ExecuteScalar();
                        if (sayi1 > 0)
                        {
                            // Only the ANA stock row of this code gets the sheet quantity; the
                            // other counters are set to zero as in the opening update.
                            cmd1 = new SqlCommand("UPDATE STOKDUR  SET AGIREN=@agiren,ACIKAN='0',GGIREN='0',GCIKAN='0' Where URUNKOD = @kod and SUBE='ANA'", ANAMENUForm.baglanti);
                            // The argument is already a string, so the {0:F0} format leaves the
                            // cell text as it is.
                            cmd1.Parameters.AddWithValue("@agiren", string.Format("{0:F0}", drgrid.Rows[i].Cells[7].Value.ToString()));
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            String tur = ""; String cins = ""; String cins1 = "";
                            // TUR, CINS and AILE are copied from the product into the new stock
                            // row; if the product has no row, they stay empty strings.
                            cmd1 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            SqlDataReader mdr = cmd1.ExecuteReader();
                            if (mdr.Read())
                            {
                                tur = mdr["TUR"].ToString();
                                cins = mdr["CINS"].ToString();
                                cins1 = mdr["AILE"].ToString();
                            } mdr.Close();
                            // The new stock row gets fixed values: PARTI '1', SUBE, BOLUM and
                            // BANKO 'ANA', TUR 'UM', and zero for every counter except AGIREN.
                            cmd1 = new SqlCommand("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,'1','ANA','ANA','ANA','UM','0','0',@agiren,'0',@tur,@cins,@aile)", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            cmd1.Parameters.AddWithValue("@agiren", drgrid.Rows[i].Cells[7].Value.ToString());
                            cmd1.Parameters.AddWithValue("@tur", tur);
                            cmd1.Parameters.AddWithValue("@cins", cins);
                            cmd1.Parameters.AddWithValue("@aile", cins1);
                            cmd1.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        string rfno;
                        SqlCommand cmd;
                        int fisno;
                        // The reference number is the date as yyMMdd followed by one more than the
                        // count of REFERANS rows with today's TARIH; with two such rows, fisno is
                        // 3 and "3" is appended.
                        rfno = DateTime.Now.Date.ToString("yyMMdd");
                        cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                        fisno = (int)cmd.ExecuteScalar();
                        rfno = rfno + fisno.ToString();
                        // The same command object is reused, so this insert goes through the
                        // connection already set on cmd.
                        cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@user,'" + rfno + "','" + fisno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToLongTimeString() + "','URUNMAMUL','URUNMAMUL URUN EKLEME','')";
                        cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                        cmd.ExecuteNonQuery();
                        // The product insert adds @user again, so without this clear the command
                        // would carry two parameters with the same name.
                        cmd.Parameters.Clear();
                        // The new product uses the code as both KOD and MODEL and the description
                        // for ACIKLAMA1 to 3. The cost goes into MALIYET and MALIYET2, CARPAN is
                        // '4' and ONS takes the gold value. REFNO ties the product to the REFERANS
                        // row just written, and the rest are fixed defaults.
                        cmd.CommandText = "INSERT INTO URUNMAMUL(KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,MALIYET,CARPAN,ETIKET,ATOLYE,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG,TOPLAMTAS,MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR,ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2,FIRSTUSER,FIRSTDATE,AYAR,BARCODE,OLCU)values (@kod,'1',@kod,'','','','','','',@aciklama,@aciklama,@aciklama,@doviz,'0','0','0',@maliyet,'4',@etiket,'','','','','','','','','','','','','',@onsgold,@onssilver,@onsplatin,@onspaladyum,@onsrhodium,@kurdate,'N','0','',@onsgold,'N','" + rfno + "','0','0','0','','N','','Y','','','','','','0','0','0','0','0',@maliyet,'0','0','0','0','0','0',@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','',@barcode,'')";
                        cmd.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                        cmd.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[3].Value.ToString().Replace("'", " "));
                        cmd.Parameters.AddWithValue("@doviz", drgrid.Rows[i].Cells[9].Value.ToString());
                        cmd.Parameters.AddWithValue("@maliyet", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString())));
                        cmd.Parameters.AddWithValue("@etiket", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString()) * 4));
                        // These values come from static fields of ANAMENUForm and are turned into
                        // text with the current culture.
                        cmd.Parameters.AddWithValue("@onsgold", ANAMENUForm.onsGOLD.ToString());
                        cmd.Parameters.AddWithValue("@onssilver", ANAMENUForm.onsSILVER.ToString());
                        cmd.Parameters.AddWithValue("@onsplatin", ANAMENUForm.onsPLATIN.ToString());
                        cmd.Parameters.AddWithValue("@onspaladyum", ANAMENUForm.onsPALADYUM.ToString());
                        cmd.Parameters.AddWithValue("@onsrhodium", ANAMENUForm.onsRHODIUM.ToString());
                        cmd.Parameters.AddWithValue("@kurdate", ANAMENUForm.kurlarTARIH ?? "");
                        cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                        cmd.Parameters.AddWithValue("@barcode", drgrid.Rows[i].Cells[2].Value.ToString());
                        cmd.ExecuteNonQuery();
                        // From here the steps match the branch for an existing code, so both paths
                        // leave the product's cost fields and its ANA stock row in the same state.
                        cmd1 = new SqlCommand("UPDATE URUNMAMUL SET ACIKLAMA2=@aciklama,ETIKET=@etiket,MALIYET=@maliyet Where KOD=@kod", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@aciklama", drgrid.Rows[i].Cells[3].Value.ToString().Replace("'", " "));
                        cmd1.Parameters.AddWithValue("@etiket", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString()) * 4));
                        cmd1.Parameters.AddWithValue("@maliyet", string.Format("{0:F3}", Convert.ToDouble(drgrid.Rows[i].Cells[13].Value.ToString())));
                        cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                        cmd1.ExecuteNonQuery();
                        cmd1 = new SqlCommand("Select Count(*) from STOKDUR Where URUNKOD = @kod and SUBE='ANA'", ANAMENUForm.baglanti);
                        cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                        int sayi1 = (int)cmd1.ExecuteScalar();
                        if (sayi1 > 0)
                        {
                            cmd1 = new SqlCommand("UPDATE STOKDUR  SET AGIREN=@agiren,ACIKAN='0',GGIREN='0',GCIKAN='0' Where URUNKOD = @kod and SUBE='ANA'", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@agiren", string.Format("{0:F0}", drgrid.Rows[i].Cells[7].Value.ToString()));
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            String tur = ""; String cins = ""; String cins1 = "";
                            cmd1 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            SqlDataReader mdr = cmd1.ExecuteReader();
                            if (mdr.Read())
                            {
                                tur = mdr["TUR"].ToString();
                                cins = mdr["CINS"].ToString();
                                cins1 = mdr["AILE"].ToString();
                            }
                            mdr.Close();
                            cmd1 = new SqlCommand("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,'1','ANA','ANA','ANA','UM','0','0',@agiren,'0',@tur,@cins,@aile)", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@kod", drgrid.Rows[i].Cells[1].Value.ToString());
                            cmd1.Parameters.AddWithValue("@agiren", drgrid.Rows[i].Cells[7].Value.ToString());
                            cmd1.Parameters.AddWithValue("@tur", tur);
                            cmd1.Parameters.AddWithValue("@cins", cins);
                            cmd1.Parameters.AddWithValue("@aile", cins1);
                            cmd1.ExecuteNonQuery();
                        }
                    }

                }
                        }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the shared SQL connection belongs to
            // ANAMENUForm and is left open.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out a single strip with the path box, the browse button and the transfer button,
        /// and the grid stays hidden at the bottom; the browse button's image is loaded from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(entegra_));
            this.obatxt = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.drgrid = new System.Windows.Forms.DataGridView();
            this.button25 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // obatxt
            // 
            this.obatxt.Location = new System.Drawing.Point(172, 12);
            this.obatxt.Name = "obatxt";
            this.obatxt.Size = new System.Drawing.Size(477, 20);
            this.obatxt.TabIndex = 368;
            // 
            // button10
            // 
            this.button10.Image = ((System.Drawing.Image)(resources.GetObject("button10.Image")));
            this.button10.Location = new System.Drawing.Point(651, 10);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(28, 24);
            this.button10.TabIndex = 369;
            this.button10.TabStop = false;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 13);
            this.label8.TabIndex = 367;
            this.label8.Text = "ENTEGRE DOSYA KONUMU";
            // 
            // drgrid
            // 
            this.drgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.drgrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.drgrid.Location = new System.Drawing.Point(0, 37);
            this.drgrid.Name = "drgrid";
            this.drgrid.Size = new System.Drawing.Size(756, 19);
            this.drgrid.TabIndex = 370;
            this.drgrid.Visible = false;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(678, 11);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(67, 23);
            this.button25.TabIndex = 385;
            this.button25.Text = "&AKTAR";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // entegra_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 56);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.drgrid);
            this.Controls.Add(this.obatxt);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.label8);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "entegra_";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "entegra_";
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
