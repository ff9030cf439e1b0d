/*
 * Records a transfer of an amount out of a stock code's balance in STOKDUR (branch ANA, type TA)
 * into a workshop's ATOLYE ledger. The opener fills the public code, unit and multiplier fields.
 * The user then picks a workshop, a target code, a person and an amount. Leaving the amount box
 * checks it against the balance and recomputes the converted amount in crattxt, which the workshop
 * entry later stores. Saving deducts the amount and inserts an ATOLYE row inside one transaction
 * on the shared static connection ANAMENUForm.baglanti, which each handler closes and reopens
 * before use.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
   
using System.Data.SqlClient;


namespace FENSAZO
{
	/// <summary>
	/// Modal form; kodtxt, hammaddetxt, carpantxt and birimtxt are public so the opener can set
	/// them before showing it.
	/// </summary>
	public class tas_virman : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button hesapsec;
		private System.Windows.Forms.TextBox atolyetxt;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox personeltxt;
		private System.Windows.Forms.TextBox milyemtxt;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox crattxt;
		public System.Windows.Forms.TextBox kodtxt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox hammaddetxt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox TUTARTXT;
		private System.Windows.Forms.TextBox ACIKLAMATXT;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Static, so values picked on one instance of the form stay visible to the next one
		/// opened.
		/// </summary>
		private static string tur="";
		private static string aile="";
		private static string refno="";
		public System.Windows.Forms.TextBox carpantxt;
		private System.Windows.Forms.Label label1;
		private int sirano=0;
		/// <summary>
		/// Transaction opened by button3_Click and attached to every command in data_yaz and
		/// atolye_data_yaz; it must be non-null before those two run.
		/// </summary>
		private SqlTransaction islem;
		private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox birimtxt;
        private System.ComponentModel.IContainer components = null;
	
		public tas_virman()
		{
			InitializeComponent();
			

		}

		/// <summary>
		/// Validates the amount when focus leaves the box. The unit picks the STOKDUR balance: GRAM
		/// or GR uses GGIREN-GCIKAN, CT uses that balance times 5, and anything else uses
		/// AGIREN-ACIKAN. If no row matches, ExecuteScalar returns null and the cast throws. The
		/// catch then resets the amount to 0 and shows the same stock message.
		/// </summary>
		private void TUTARTXT_Leave(object sender, System.EventArgs e)
		{
			if(TUTARTXT.Text!="")
			{
                try
                {
                    TUTARTXT.Text = string.Format("{0:F3}", TUTARTXT.Text);

                    // For GRAM or GR the converted amount equals the entered one; otherwise it is
                    // amount times multiplier, so 2 with multiplier 0.2 gives 0.4.
                    if (birimtxt.Text == "GRAM" || birimtxt.Text == "GR")
                    { crattxt.Text = string.Format("{0:F3}", TUTARTXT.Text); }
                    else
                    { crattxt.Text = string.Format("{0:F3}", Convert.ToDouble(TUTARTXT.Text) * Convert.ToDouble(carpantxt.Text)); }

                    TUTARTXT.Text = string.Format("{0:F3}", TUTARTXT.Text);
                    // Closing before opening leaves the shared connection usable, whatever state
                    // an earlier handler left it in.
                    ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                    double stkmkt = 0;
                    if (birimtxt.Text == "GRAM" || birimtxt.Text == "GR")
                    {
                        SqlCommand st = new SqlCommand("Select SUM(GGIREN-GCIKAN) from STOKDUR Where URUNKOD = @kod and SUBE= 'ANA' and TUR='TA' group by URUNKOD", ANAMENUForm.baglanti);
                        st.Parameters.AddWithValue("@kod", kodtxt.Text);
                        stkmkt = Convert.ToDouble(string.Format("{0:F3}", (double)st.ExecuteScalar()));
                    }
                    else if (birimtxt.Text == "CT")
                    {
                        // Example: a gram balance of 2 becomes 10 here, so an entered CT amount of
                        // 8 passes and 12 is refused.
                        SqlCommand st = new SqlCommand("Select SUM(GGIREN-GCIKAN)*5 from STOKDUR Where URUNKOD = @kod and SUBE= 'ANA' and TUR='TA' group by URUNKOD", ANAMENUForm.baglanti);
                        st.Parameters.AddWithValue("@kod", kodtxt.Text);
                        stkmkt = Convert.ToDouble(string.Format("{0:F3}", (double)st.ExecuteScalar()));
                    }
                    else
                    {
                        SqlCommand st = new SqlCommand("Select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD = @kod and SUBE= 'ANA' and TUR='TA' group by URUNKOD", ANAMENUForm.baglanti);
                        st.Parameters.AddWithValue("@kod", kodtxt.Text);
                        stkmkt = Convert.ToDouble(string.Format("{0:F3}", (double)st.ExecuteScalar()));
                    }
                    // An amount above the balance keeps focus in the box and skips the refresh
                    // below.
                    if (stkmkt < Convert.ToDouble(TUTARTXT.Text))
                    {
                        MessageBox.Show("stokta olmayan miktarda virman yapamamazsınız");
                        TUTARTXT.Focus();
                        return;
                    }
                    // Reloads the target code's details and recomputes crattxt from the accepted
                    // amount.
                    hammaddetxt_Leave(sender, e);
                }
                catch
                {
                    TUTARTXT.Text = "0"; TUTARTXT.Focus(); MessageBox.Show("stokta olmayan miktarda virman yapamamazsınız");
                }
			}
            else { TUTARTXT.Text = "0"; }
		}

		/// <summary>
		/// Checks that the typed workshop code exists in ATOLYE_TANIMI; any database error just
		/// returns focus to the box.
		/// </summary>
		private void atolyetxt_Leave(object sender, System.EventArgs e)
		{
			if(atolyetxt.Text!="")
			{
				try
				{
					ANAMENUForm.baglanti.Close();

					SqlCommand komut = new SqlCommand();
					komut.CommandType = CommandType.Text; 
					komut.Connection = ANAMENUForm.baglanti;
					ANAMENUForm.baglanti.Open();
					komut.CommandText="Select Count(*) From ATOLYE_TANIMI Where KOD = @kod"   ;
					komut.Parameters.AddWithValue("@kod", atolyetxt.Text);
					int MODELCOUNT = (int)komut.ExecuteScalar(); 
					if(MODELCOUNT<=0)
					{	
						MessageBox.Show("'"+atolyetxt.Text+"' kodlu atölye bulunamadı, kontrol ediniz");
						atolyetxt.Focus();
					}
				ANAMENUForm.baglanti.Close();
				}
				catch
				{
					atolyetxt.Focus();
				}
			}
		}

		/// <summary>
		/// Opens the workshop picker. The static Tagdegeri is set before ShowDialog, and the chosen
		/// code is read back from the static akod only on a Yes result.
		/// </summary>
		private void hesapsec_Click(object sender, System.EventArgs e)
		{
			atolyerehform RH= new atolyerehform();
			atolyerehform.Tagdegeri=2;
			if(RH.ShowDialog()== DialogResult.Yes)
			{
				if(atolyerehform.akod!="")
				{
					atolyetxt.Text=atolyerehform.akod;			
				}
			}
			atolyetxt.Focus();
		}

		/// <summary>
		/// Looks the target code up in TAS. On a hit it sets milyemtxt to 1, stores TUR and AILE in
		/// the static fields and recomputes crattxt as TUTARTXT_Leave does. Any exception is
		/// swallowed without a message.
		/// </summary>
		private void hammaddetxt_Leave(object sender, System.EventArgs e)
		{
			if(hammaddetxt.Text!="")
			{
				try
				{
					ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
					SqlCommand c1 = new SqlCommand("select  * from TAS Where KOD = @kod" ,ANAMENUForm.baglanti);
					c1.Parameters.AddWithValue("@kod", hammaddetxt.Text);
					SqlDataReader dr1=c1.ExecuteReader();
					if(dr1.Read())
					{
						milyemtxt.Text="1";
						tas_virman.tur=dr1["TUR"].ToString();
						tas_virman.aile=dr1["AILE"].ToString();
						if (birimtxt.Text == "GRAM" || birimtxt.Text == "GR")
						{ crattxt.Text=string.Format("{0:F3}", TUTARTXT.Text); }
						else
						{ crattxt.Text=string.Format("{0:F3}", Convert.ToDouble(TUTARTXT.Text) * Convert.ToDouble(carpantxt.Text)); }
					}
					else
					{
						MessageBox.Show("kasa bulunamadı, kontrol ediniz","bilgi mesajı");
						return;
					}			
				}
				catch
				{
					return;
				}
				ANAMENUForm.baglanti.Close();
			}
		}

	

		/// <summary>
		/// Opens the stock picker and, on a Yes result, copies its static stokkod, stokmilyem and
		/// stoktur values into the form.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			stokrehform RH= new stokrehform();
			stokrehform.Tagdegeri=2;
			if(RH.ShowDialog()== DialogResult.Yes)
			{
				hammaddetxt.Text=stokrehform.stokkod;
				milyemtxt.Text=stokrehform.stokmilyem;
				tas_virman.tur=stokrehform.stoktur;
			}
		}


		/// <summary>
		/// Checks the five required inputs in order, focusing the first empty one and stopping
		/// there.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (atolyetxt.Text == "")
			{ MessageBox.Show("atölye seçilmemiş, kontrol ediniz..", "HATA!"); atolyetxt.Focus(); return; }

			if (kodtxt.Text == "")
			{ MessageBox.Show("kaynak kasa seçilmemiş, kontrol ediniz..", "HATA!"); kodtxt.Focus(); return; }

			if (TUTARTXT.Text == "")
			{ MessageBox.Show("kaynak miktar girilmemiş, kontrol ediniz..", "HATA!"); TUTARTXT.Focus(); return; }

			if (hammaddetxt.Text == "")
			{ MessageBox.Show("atölye girilmemiş, kontrol ediniz..", "HATA!"); hammaddetxt.Focus(); return; }

			if (personeltxt.Text == "")
			{ MessageBox.Show("personel girilmemiş, kontrol ediniz..", "HATA!"); personeltxt.Focus(); return; }

			// Stock is deducted before the workshop entry is written, in one transaction, so a
			// failed workshop entry takes the deduction back. The form closes either way, even
			// after the failure message.
			try
			{
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				islem = ANAMENUForm.baglanti.BeginTransaction();
				data_yaz();atolye_data_yaz();
				islem.Commit();
			}
			catch
			{
				// Rollback is wrapped because it can throw itself, for example when islem is still
				// null after BeginTransaction failed.
				try { islem.Rollback(); }
				catch { }
				MessageBox.Show("işlem başarısız oldu, kontrol ediniz..");
			}
			// Clearing islem keeps a later save from reusing a finished transaction.
			islem = null;
			ANAMENUForm.baglanti.Close();
						
			Close();
		}
		/// <summary>
		/// Writes the workshop entry inside islem. FISNO is one more than the workshop's existing
		/// row count, so a workshop with 4 rows gets 5.
		/// </summary>
		private void atolye_data_yaz()
		{
			SqlCommand komut = new SqlCommand();
			komut.CommandType = CommandType.Text; 
			komut.Connection = ANAMENUForm.baglanti;
			komut.Transaction = islem;
			komut.CommandText="Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye"   ;
			komut.Parameters.AddWithValue("@atolye", atolyetxt.Text);
			int YENI = (int)komut.ExecuteScalar(); 


            // GIREN receives the converted amount divided by 5 and GIRENCT the converted amount
            // itself; 2.5 stores 0.5 and 2.5.
            double cnv = Convert.ToDouble(string.Format("{0:F3}", crattxt.Text))/5;

			SqlCommand komut2 = new SqlCommand();
			komut2.CommandType = CommandType.Text; 
			komut2.Connection = ANAMENUForm.baglanti;
			komut2.Transaction = islem;
			komut2.CommandText= "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,DURUM,KAYNAK)values (@userid,@atolye,@kod,'1',@giren,@cikan,@girenct,@cikanct,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'STOK','TAS_VIRMAN')";
			komut2.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
			komut2.Parameters.AddWithValue("@atolye", atolyetxt.Text);
			komut2.Parameters.AddWithValue("@kod", hammaddetxt.Text);
			komut2.Parameters.AddWithValue("@giren", cnv.ToString());
			komut2.Parameters.AddWithValue("@cikan", "0");
			komut2.Parameters.AddWithValue("@girenct", Convert.ToDouble(string.Format("{0:F3}", crattxt.Text)).ToString());
			komut2.Parameters.AddWithValue("@cikanct", "0");
			komut2.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
			komut2.Parameters.AddWithValue("@carikod", personeltxt.Text);
			// TARIH is an eight-digit yyyyMMdd string; SAAT uses the current culture's short time
			// format.
			komut2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
			komut2.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
			komut2.Parameters.AddWithValue("@fisno", YENI.ToString());
			komut2.Parameters.AddWithValue("@refno", refno ?? "");

			komut2.ExecuteNonQuery();
		}
		/// <summary>
		/// Deducts the entered amount from the source code's ANA stock row inside islem. When no
		/// STOKDUR row exists for the code, nothing is updated and no error is raised, so the
		/// workshop entry is still written.
		/// </summary>
		private void data_yaz()
		{
			SqlCommand komut = new SqlCommand ("Select Count(*) From STOKDUR  Where URUNKOD = @kod and SUBE ='ANA'" ,ANAMENUForm.baglanti, islem) ;
			komut.Parameters.AddWithValue("@kod", kodtxt.Text);
			int MODELCOUNT = (int)komut.ExecuteScalar(); 
			if(MODELCOUNT>0)
			{

                if (birimtxt.Text == "GRAM" || birimtxt.Text == "GR")
                {
                    komut = new SqlCommand("UPDATE STOKDUR SET GCIKAN =GCIKAN +@miktar  Where URUNKOD = @kod and SUBE ='ANA' and TUR='TA'", ANAMENUForm.baglanti, islem);
                    komut.Parameters.AddWithValue("@miktar", string.Format("{0:F4}", Convert.ToDouble(TUTARTXT.Text)));
                    komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                    komut.ExecuteNonQuery();
                }
                else if (birimtxt.Text == "CT")
                {
                    komut = new SqlCommand("UPDATE STOKDUR SET GCIKAN =GCIKAN +@miktar  Where URUNKOD = @kod and SUBE ='ANA' and TUR='TA'", ANAMENUForm.baglanti, islem);
                    // Mirrors the CT check in TUTARTXT_Leave: the amount is divided by 5 before
                    // being added to GCIKAN, so entering 8 adds 1.6.
                    komut.Parameters.AddWithValue("@miktar", string.Format("{0:F4}", Convert.ToDouble(TUTARTXT.Text)/5));
                    komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                    komut.ExecuteNonQuery();
                }
                else
                {
                        komut = new SqlCommand("UPDATE STOKDUR SET ACIKAN =ACIKAN +@miktar  Where URUNKOD = @kod and SUBE ='ANA' and TUR='TA'", ANAMENUForm.baglanti, islem);
                        komut.Parameters.AddWithValue("@miktar", string.Format("{0:F4}", Convert.ToDouble(TUTARTXT.Text)));
                        komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                        komut.ExecuteNonQuery();
                    }               
				
			}
		
		}

		
		/// <summary>
		/// Fills the person list from MUSTERI rows in the PERSONEL category. It then builds the
		/// default description from kodtxt, so the code appears there only if the opener set kodtxt
		/// before the form loads.
		/// </summary>
		private void tas_virman_Load(object sender, System.EventArgs e)
		{
			DataSet mydata = new DataSet();
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			SqlCommand mk = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ",ANAMENUForm.baglanti);
			SqlDataAdapter mkk = new SqlDataAdapter(mk);
			mkk.Fill(mydata);
			foreach(DataRow rw3 in mydata.Tables[0].Rows)
			{
				personeltxt.Items.Add((string)rw3[0].ToString());
			}
			mydata.Clear();
			ACIKLAMATXT.Text=kodtxt.Text+"  BARKODSUZ STOKTAN VİRMAN İŞLEMİ ";
		
		
		}

		/// <summary>
		/// KeyPreview is on, so these keys act from any control: Enter or Down moves forward in tab
		/// order, Up moves back, and Escape closes the form.
		/// </summary>
		private void tas_virman_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return || e.KeyCode==Keys.Down)
				this.SelectNextControl(this.ActiveControl,true,this.Enabled, true, true);

			if(e.KeyCode==Keys.Up)
				this.SelectNextControl(this.ActiveControl,false,this.Enabled, true, true);

			if(e.KeyCode==Keys.Escape)
				Close();
		}

		
		/// <summary>
		/// Uppercases every typed character. In the amount box, a minus sign is refused with a
		/// message and letters are refused without one. In any control a comma is swallowed and a
		/// period is sent in its place.
		/// </summary>
		private void tas_virman_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// I use this code to convert lower case to upper case !
			string s1=e.KeyChar.ToString().ToUpper();
			char[] cp=s1.ToCharArray();
			e.KeyChar=cp[0];

			if (this.ActiveControl ==TUTARTXT)
			{
				if(e.KeyChar=='-')
				{
					e.Handled = true;
					MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!","HATA");
					return;
				}

				e.Handled = Char.IsLetter(e.KeyChar);
				
			}
			if (e.KeyChar == ',') 
			{e.Handled = true; System.Windows.Forms.SendKeys.Send(".");}
		}

		/// <summary>
		/// F2 in the workshop box opens the same picker as the button.
		/// </summary>
		private void atolyetxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F2)
			{
				hesapsec_Click(sender,e);
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when called through Dispose, not
            // from a finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tas_virman));
            hesapsec = new System.Windows.Forms.Button();
            atolyetxt = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            personeltxt = new System.Windows.Forms.ComboBox();
            milyemtxt = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            crattxt = new System.Windows.Forms.TextBox();
            kodtxt = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            hammaddetxt = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            TUTARTXT = new System.Windows.Forms.TextBox();
            ACIKLAMATXT = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            carpantxt = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            birimtxt = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // hesapsec
            // 
            resources.ApplyResources(hesapsec, "hesapsec");
            hesapsec.Name = "hesapsec";
            hesapsec.TabStop = false;
            hesapsec.UseVisualStyleBackColor = true;
            hesapsec.Click += new System.EventHandler(hesapsec_Click);
            // 
            // atolyetxt
            // 
            resources.ApplyResources(atolyetxt, "atolyetxt");
            atolyetxt.Name = "atolyetxt";
            atolyetxt.KeyDown += new KeyEventHandler(atolyetxt_KeyDown);
            atolyetxt.Leave += new System.EventHandler(atolyetxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.BackColor = System.Drawing.Color.GreenYellow;
            label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = System.Drawing.Color.GreenYellow;
            label6.Name = "label6";
            // 
            // personeltxt
            // 
            resources.ApplyResources(personeltxt, "personeltxt");
            personeltxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            personeltxt.FormattingEnabled = true;
            personeltxt.Name = "personeltxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(milyemtxt, "milyemtxt");
            milyemtxt.Name = "milyemtxt";
            milyemtxt.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = System.Drawing.Color.GreenYellow;
            label4.Name = "label4";
            // 
            // crattxt
            // 
            resources.ApplyResources(crattxt, "crattxt");
            crattxt.Name = "crattxt";
            crattxt.ReadOnly = true;
            // 
            // kodtxt
            // 
            resources.ApplyResources(kodtxt, "kodtxt");
            kodtxt.BackColor = System.Drawing.Color.White;
            kodtxt.Name = "kodtxt";
            kodtxt.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = System.Drawing.Color.GreenYellow;
            label3.Name = "label3";
            // 
            // button2
            // 
            resources.ApplyResources(button2, "button2");
            button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button2.Name = "button2";
            button2.UseCompatibleTextRendering = true;
            button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            button3.UseCompatibleTextRendering = true;
            button3.UseVisualStyleBackColor = false;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.TabStop = false;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(hammaddetxt, "hammaddetxt");
            hammaddetxt.Name = "hammaddetxt";
            hammaddetxt.ReadOnly = true;
            hammaddetxt.Leave += new System.EventHandler(hammaddetxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = System.Drawing.Color.GreenYellow;
            label2.Name = "label2";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.BackColor = System.Drawing.Color.GreenYellow;
            label12.Name = "label12";
            // 
            // TUTARTXT
            // 
            resources.ApplyResources(TUTARTXT, "TUTARTXT");
            TUTARTXT.Name = "TUTARTXT";
            TUTARTXT.Leave += new System.EventHandler(TUTARTXT_Leave);
            // 
            // ACIKLAMATXT
            // 
            resources.ApplyResources(ACIKLAMATXT, "ACIKLAMATXT");
            ACIKLAMATXT.Name = "ACIKLAMATXT";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BackColor = System.Drawing.Color.GreenYellow;
            label5.Name = "label5";
            // 
            // carpantxt
            // 
            resources.ApplyResources(carpantxt, "carpantxt");
            carpantxt.BackColor = System.Drawing.Color.White;
            carpantxt.Name = "carpantxt";
            carpantxt.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.GreenYellow;
            label1.Name = "label1";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.BackColor = System.Drawing.Color.GreenYellow;
            label8.Name = "label8";
            // 
            // birimtxt
            // 
            resources.ApplyResources(birimtxt, "birimtxt");
            birimtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            birimtxt.FormattingEnabled = true;
            birimtxt.Name = "birimtxt";
            // 
            // tas_virman
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(birimtxt);
            Controls.Add(carpantxt);
            Controls.Add(hesapsec);
            Controls.Add(atolyetxt);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(personeltxt);
            Controls.Add(milyemtxt);
            Controls.Add(label4);
            Controls.Add(crattxt);
            Controls.Add(kodtxt);
            Controls.Add(label8);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(button2);
            Controls.Add(button3);
            Controls.Add(button1);
            Controls.Add(hammaddetxt);
            Controls.Add(label2);
            Controls.Add(label12);
            Controls.Add(TUTARTXT);
            Controls.Add(ACIKLAMATXT);
            Controls.Add(label5);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "tas_virman";
            ShowIcon = false;
            Load += new System.EventHandler(tas_virman_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(tas_virman_KeyDown);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(tas_virman_KeyPress);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion


		
	}
}
