/*
 * Event handlers of the urunmamul form that read and write product records over the shared
 * connection ANAMENUForm.baglanti. Leave handlers recompute values for MADEN records or check a
 * currency code against DOVCINS. The picture buttons copy a chosen JPG into the MODEL folder under
 * resimpath, named after the product code. Most grup_degistir and aciklama_degistir methods call
 * kaydet(sender, e, 1) and then write one column to every URUNMAMUL row with the same KOD, so the
 * value reaches all lots of the model. Label double-clicks rename group captions in PARAMETRE, and
 * the web checkboxes may stay ticked only while the model's main photo exists.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WebCam_Capture;

namespace FENSAZO
{
	public partial class urunmamul : Form
	{
		/// <summary>
		/// Runs when focus leaves the field, only for records whose Uislemtiptxt is "MADEN".
		/// milyem_iscilik_hesapla runs only when ANAMENUForm.urunmamul_iscilik is also "Y", and
		/// always before umiktartxt_Leave is replayed, so that handler sees whatever the first call
		/// set.
		/// </summary>
		private void uhmilyemtxt_Leave(object sender, EventArgs e)
		{
			if (ANAMENUForm.urunmamul_iscilik == "Y" && Uislemtiptxt.Text == "MADEN")
			{
				milyem_iscilik_hesapla();
			}
			if (Uislemtiptxt.Text == "MADEN")
			{
				umiktartxt_Leave(sender, e);
			}
		}

		/// <summary>
		/// Lets the checkbox change only for a code and lot with no STOKDUR row. If any row exists,
		/// a message is shown and the box is forced to a state taken from the field durum: "N"
		/// gives checked, any other value gives unchecked. With no row, durum is stored in the INI
		/// file instead.
		/// </summary>
		private void satinalinmistxt_Click(object sender, EventArgs e)
		{
			// Closing before opening means Open never meets a connection that is already open,
			// which SqlConnection would reject with an exception.
			ANAMENUForm.baglanti.Close();
			ANAMENUForm.baglanti.Open();
			SqlCommand sqlCommand = new SqlCommand("Select Count(*) from STOKDUR Where URUNKOD =@kod and PARTI=@parti ", ANAMENUForm.baglanti);
			sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
			sqlCommand.Parameters.AddWithValue("@parti", partitxt.Text);
			// COUNT(*) comes back as an int, so the direct cast holds; any value above 0 blocks
			// the change.
			int kayitsayisi = (int)sqlCommand.ExecuteScalar();
			if (kayitsayisi > 0)
			{
				MessageBox.Show("üretilen üründe bu değişiklik yapılamaz");
				if (durum == "N")
				{
					satinalinmistxt.Checked = true;
				}
				else
				{
					satinalinmistxt.Checked = false;
				}
			}
			else
			{
				ANAMENUForm.RWIniFiles rWIniFiles = new ANAMENUForm.RWIniFiles();
				rWIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
				// durum is written to FENSAZO.INI as mamul_satinalinmis only when no stock row
				// exists. The section name is empty.
				rWIniFiles.WriteIni("", "mamul_satinalinmis", durum);
			}
		}

		/// <summary>
		/// An empty box skips the check, so a blank currency is accepted. A non-empty code must
		/// match at least one KOD in DOVCINS, or a warning is shown and focus goes back to the box.
		/// </summary>
		private void uaisdoviztxt_Leave(object sender, EventArgs e)
		{
			if (uaisdoviztxt.Text != "")
			{
				// The connection is opened only when it is Closed; an open connection is reused as
				// it is.
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("select  COUNT(*) from DOVCINS Where KOD = @kod", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kod", uaisdoviztxt.Text);
				int kayitsayisi = (int)sqlCommand.ExecuteScalar();
				if (kayitsayisi == 0)
				{
					MessageBox.Show("döviz yanlış girilmiş kontrol ediniz");
					uaisdoviztxt.Focus();
				}
			}
		}

		/// <summary>
		/// Attaches a second picture to the model as resimpath\MODEL\&lt;kodtxt&gt;_2.jpg. It goes
		/// on only when ANAMENUForm.sonuc is not "0" after the yetkiler(5, 7, 1) call. A cancelled
		/// file dialog or a No at the overwrite prompt leaves both the file and resim2 unchanged.
		/// Any exception along the way ends in the catch block.
		/// </summary>
		private void resim2btn_Click(object sender, EventArgs e)
		{
			ANAMENUForm.yetkiler(5, 7, 1);
			try
			{
				if (ANAMENUForm.sonuc != "0")
				{
					OpenFileDialog openFileDialog = new OpenFileDialog();
					openFileDialog.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
					openFileDialog.Filter = "(*.jpg)|*.jpg";
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						string fileName = openFileDialog.FileName;
						// A file already there means a picture was attached earlier, so
						// overwriting needs confirmation.
						if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.jpg"))
						{
							if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								// The current file is shown through a stream that is closed at
								// once. This drops the reference to any image that Image.FromFile
								// loaded before, because that image keeps its file locked until it
								// is disposed.
								FileStream fileStream = new FileStream(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.jpg", FileMode.Open, FileAccess.Read);
								resim2.Image = Image.FromStream(fileStream);
								fileStream.Close();
								// Collecting and waiting for finalizers lets those dropped images
								// release their file locks, so File.Delete below can remove the
								// file.
								GC.Collect();
								GC.WaitForPendingFinalizers();
								File.Delete(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.jpg");
								// The copy is written with an upper-case .JPG extension. On a
								// case-insensitive file system this is the same name that
								// File.Exists checked above.
								File.Copy(fileName, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.JPG", true);
								resim2.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.JPG");
							}
						}
						else
						{
							// With no existing file, the copy runs without overwrite and the
							// picture box loads the new file straight away.
							File.Copy(fileName, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.jpg");
							resim2.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_2.jpg");
						}
					}
				}
			}
			catch
			{
				MessageBox.Show("işlem tamamlanamadı, tekrar deneyiniz...!");
				modeltxt.Focus();
			}
		}

		/// <summary>
		/// Works like resim2btn_Click but for the _3 suffix and the resim3 box, behind the same
		/// yetkiler(5, 7, 1) check and the same overwrite prompt.
		/// </summary>
		private void resim3btn_Click(object sender, EventArgs e)
		{
			ANAMENUForm.yetkiler(5, 7, 1);
			try
			{
				if (ANAMENUForm.sonuc != "0")
				{
					OpenFileDialog openFileDialog = new OpenFileDialog();
					openFileDialog.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
					openFileDialog.Filter = "(*.jpg)|*.jpg";
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						string fileName = openFileDialog.FileName;
						if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.jpg"))
						{
							if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								// The stream read, collection and delete follow the same order as
								// for the _2 picture, for the same file-lock reason.
								FileStream fileStream = new FileStream(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.jpg", FileMode.Open, FileAccess.Read);
								resim3.Image = Image.FromStream(fileStream);
								fileStream.Close();
								GC.Collect();
								GC.WaitForPendingFinalizers();
								File.Delete(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.jpg");
								File.Copy(fileName, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.JPG", true);
								resim3.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.JPG");
							}
						}
						else
						{
							File.Copy(fileName, ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.jpg");
							resim3.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + "_3.jpg");
						}
					}
				}
			}
			catch
			{
				MessageBox.Show("işlem tamamlanamadı, tekrar deneyiniz...!");
				modeltxt.Focus();
			}
		}

		private void simpleButton38_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Menu action that forwards to grup_degistir_1.
		/// </summary>
		private void diğerPartikereUygulaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			grup_degistir_1(sender, e);
		}

		/// <summary>
		/// Needs both a code and a lot in the form. kaydet(sender, e, 1) runs first, then GRUP1 is
		/// set for every URUNMAMUL row with this KOD. The lot is not part of the WHERE clause.
		/// Example: if model A1 has lots 1, 2 and 3 and lot 2 is open, all three rows get
		/// grup1txt's value.
		/// </summary>
		private void grup_degistir_1(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP1=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup1txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same order as grup_degistir_1: kaydet, then the connection is reopened, then GRUP2 is
		/// written to every lot of the code.
		/// </summary>
		private void grup_degistir_2(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP2=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup2txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP3, with the value taken from grup3txt.
		/// </summary>
		private void grup_degistir_3(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP3=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup3txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		private void grup_degistir_4(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Same pattern for GRUP5, with the value taken from grup5txt.
		/// </summary>
		private void grup_degistir_5(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP5=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup5txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP6, with the value taken from grup6txt.
		/// </summary>
		private void grup_degistir_6(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP6=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup6txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP7, with the value taken from grup7txt.
		/// </summary>
		private void grup_degistir_7(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP7=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup7txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP8, with the value taken from grup8txt.
		/// </summary>
		private void grup_degistir_8(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP8=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup8txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP9, with the value taken from grup9txt.
		/// </summary>
		private void grup_degistir_9(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP9=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup9txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern for GRUP10, with the value taken from grup10txt.
		/// </summary>
		private void grup_degistir_10(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET GRUP10=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", grup10txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Same pattern as the group methods, but it writes aciklama1txt into ACIKLAMA1 for every
		/// lot of the code.
		/// </summary>
		private void aciklama1_degistir(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET ACIKLAMA1=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", aciklama1txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Writes aciklama2txt into ACIKLAMA2 for every lot of the code, after kaydet.
		/// </summary>
		private void aciklama2_degistir(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET ACIKLAMA2=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", aciklama2txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Writes aciklama3txt into ACIKLAMA3 for every lot of the code, after kaydet.
		/// </summary>
		private void aciklama3_degistir(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET ACIKLAMA3=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", aciklama3txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Writes aciklama4txt into ACIKLAMA4 for every lot of the code, after kaydet.
		/// </summary>
		private void aciklama4_degistir(object sender, EventArgs e)
		{
			if (kodtxt.Text != "" && partitxt.Text != "")
			{
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				SqlCommand sqlCommand = new SqlCommand("Update URUNMAMUL SET ACIKLAMA4=@deger Where KOD=@kod  ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", aciklama4txt.Text);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// This and the next three menu handlers forward, in order, to grup_degistir_2, 3, 4 and 5.
		/// </summary>
		private void diğerPartilereUygulaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			grup_degistir_2(sender, e);
		}

		private void diğerPartilereUygulaToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			grup_degistir_3(sender, e);
		}

		private void diğerPartilereUygulaToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			grup_degistir_4(sender, e);
		}

		private void diğerPartilereUygulaToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			grup_degistir_5(sender, e);
		}

		/// <summary>
		/// Renames the caption of group 1. The InputBox appears at screen position 50,50 and
		/// returns an empty string on cancel, so both cancel and all-blank input skip the update.
		/// The text is stored untrimmed.
		/// </summary>
		private void grup1lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				// The UPDATE has no WHERE clause, so GRUP1LBL changes on every PARAMETRE row.
				// parametre_getir then reads the captions back.
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP1LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update as grup1lbl_DoubleClick, but for GRUP2LBL.
		/// </summary>
		private void grup2lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP2LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP3LBL.
		/// </summary>
		private void grup3lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP3LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP4LBL.
		/// </summary>
		private void grup4lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP4LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP5LBL.
		/// </summary>
		private void grup5lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP5LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP6LBL.
		/// </summary>
		private void grup6lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP6LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP7LBL.
		/// </summary>
		private void grup7lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP7LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP8LBL.
		/// </summary>
		private void grup8lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP8LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP9LBL.
		/// </summary>
		private void grup9lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP9LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		/// <summary>
		/// Same prompt and update, writing GRUP10LBL.
		/// </summary>
		private void grup10lbl_DoubleClick(object sender, EventArgs e)
		{
			inputmesaj = "";
			inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
			if (inputmesaj.Trim() != "")
			{
				if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
				{
					ANAMENUForm.baglanti.Open();
				}
				SqlCommand sqlCommand = new SqlCommand("Update PARAMETRE SET GRUP10LBL=@deger ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@deger", inputmesaj);
				sqlCommand.ExecuteNonQuery();
				parametre_getir();
			}
		}

		private void olcutxt_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void modelvideotxt_ClickEvent(object sender, AxWMPLib._WMPOCXEvents_ClickEvent e)
		{
		}

		/// <summary>
		/// After a Yes to the confirmation, makes the open lot the only lot of its model marked for
		/// the web catalogue.
		/// </summary>
		private void simpleButton39_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("DİKKAT; seçili model için sadece bu parti web olarak işaretlecektir, bu modelin diğer partileri web-katalog dan çıkartılacaktır, ONAYLIYORMUSUNUZ? ", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// kaydet runs before the photo check, so the record is handled even when the
				// catalogue update is skipped later.
				kaydet(sender, e, 1);
				ANAMENUForm.baglanti.Close();
				ANAMENUForm.baglanti.Open();
				// Setting Checked raises katalogtxt_CheckedChanged, which clears all three web
				// boxes when the model has no main photo. The update below then does not run.
				katalogtxt.Checked = true;
				if (!katalogtxt.Checked)
				{
					kodtxt.Focus();
					return;
				}
				// The two statements run as one batch. The open lot gets KATALOG 'Y', and every
				// other lot of the same KOD gets 'N'. Example: lots 1, 2 and 3 with lot 2 open end
				// up as N, Y, N.
				SqlCommand sqlCommand = new SqlCommand("UPDATE URUNMAMUL SET KATALOG ='Y' Where KOD =@kod and PARTI=@parti   UPDATE URUNMAMUL SET KATALOG ='N' Where KOD =@kod and PARTI<>@parti ", ANAMENUForm.baglanti);
				sqlCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
				sqlCommand.Parameters.AddWithValue("@parti", partitxt.Text);
				sqlCommand.ExecuteNonQuery();
				kodtxt.Focus();
			}
		}

		/// <summary>
		/// Forwards to aciklama1_degistir.
		/// </summary>
		private void modelinDiğerPartilerinedeUygulaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			aciklama1_degistir(sender, e);
		}

		/// <summary>
		/// Forwards to aciklama2_degistir.
		/// </summary>
		private void mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			aciklama2_degistir(sender, e);
		}

		/// <summary>
		/// The item numbered 2 forwards to aciklama4_degistir.
		/// </summary>
		private void mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			aciklama4_degistir(sender, e);
		}

		/// <summary>
		/// The item numbered 1 forwards to aciklama3_degistir.
		/// </summary>
		private void mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			aciklama3_degistir(sender, e);
		}

		/// <summary>
		/// The main photo is resimpath\MODEL\&lt;kodtxt&gt;.jpg with no suffix, unlike the _2 and
		/// _3 pictures. Ticking the box without that file clears all three web boxes. Each reset
		/// raises CheckedChanged again, but with Checked now false the condition fails, so only one
		/// message is shown.
		/// </summary>
		private void katalogtxt_CheckedChanged(object sender, EventArgs e)
		{
			if (katalogtxt.Checked && !File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg"))
			{
				katalogtxt.Checked = false;
				web2txt.Checked = false;
				web3txt.Checked = false;
				MessageBox.Show("fotosu olmayan model web olarak işaretlenemez");
			}
		}

		/// <summary>
		/// Same rule as katalogtxt_CheckedChanged: a tick on web2txt without the main photo clears
		/// katalogtxt, web2txt and web3txt together.
		/// </summary>
		private void web2txt_CheckedChanged(object sender, EventArgs e)
		{
			if (web2txt.Checked && !File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg"))
			{
				katalogtxt.Checked = false;
				web2txt.Checked = false;
				web3txt.Checked = false;
				MessageBox.Show("fotosu olmayan model web olarak işaretlenemez");
			}
		}

		/// <summary>
		/// Runs on any change of the box. When ANAMENUForm.sonuc is "0" after yetkiler(14, 14, 1),
		/// onaylanditxt is set to "N". Otherwise this handler changes nothing.
		/// </summary>
		private void onaytxt_CheckedChanged(object sender, EventArgs e)
		{
			ANAMENUForm.yetkiler(14, 14, 1);
			if (ANAMENUForm.sonuc == "0")
			{
				onaylanditxt.EditValue = "N";
			}
		}

		/// <summary>
		/// Same main-photo rule for web3txt; any of the three boxes can trigger the reset of all
		/// three.
		/// </summary>
		private void web3txt_CheckedChanged(object sender, EventArgs e)
		{
			if (web3txt.Checked && !File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg"))
			{
				katalogtxt.Checked = false;
				web2txt.Checked = false;
				web3txt.Checked = false;
				MessageBox.Show("fotosu olmayan model web olarak işaretlenemez");
			}
		}

		private void button4_Click_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens grup11form modally. Only after it closes, the grup11txt list is cleared and
		/// refilled from GRUP11.ACIKLAMA in alphabetical order, so entries changed in the dialog
		/// appear.
		/// </summary>
		private void simpleButton48_Click(object sender, EventArgs e)
		{
			grup11form grup11form = new grup11form();
			grup11form.ShowDialog();
			grup11txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP11 order by ACIKLAMA", ANAMENUForm.baglanti);
			// Fill opens the connection if it is closed and closes it again afterwards; an open
			// connection stays open.
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup11txt.Properties.Items.Add(row[0].ToString());
			}
		}

		/// <summary>
		/// Same flow for grup12form, refilling grup12txt from GRUP12.
		/// </summary>
		private void simpleButton46_Click(object sender, EventArgs e)
		{
			grup12form grup12form = new grup12form();
			grup12form.ShowDialog();
			grup12txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP12 order by ACIKLAMA", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup12txt.Properties.Items.Add(row[0].ToString());
			}
		}

		/// <summary>
		/// Same flow for grup13form, refilling grup13txt from GRUP13.
		/// </summary>
		private void simpleButton47_Click(object sender, EventArgs e)
		{
			grup13form grup13form = new grup13form();
			grup13form.ShowDialog();
			grup13txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP13 order by ACIKLAMA", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup13txt.Properties.Items.Add(row[0].ToString());
			}
		}

		/// <summary>
		/// Same flow for grup14form, refilling grup14txt from GRUP14.
		/// </summary>
		private void simpleButton49_Click(object sender, EventArgs e)
		{
			grup14form grup14form = new grup14form();
			grup14form.ShowDialog();
			grup14txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP14 order by ACIKLAMA", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup14txt.Properties.Items.Add(row[0].ToString());
			}
		}

		/// <summary>
		/// Same flow for grup15form, refilling grup15txt from GRUP15.
		/// </summary>
		private void simpleButton45_Click(object sender, EventArgs e)
		{
			grup15form grup15form = new grup15form();
			grup15form.ShowDialog();
			grup15txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP15 order by ACIKLAMA", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup15txt.Properties.Items.Add(row[0].ToString());
			}
		}

		/// <summary>
		/// Same flow for grup16form, refilling grup16txt from GRUP16.
		/// </summary>
		private void simpleButton44_Click(object sender, EventArgs e)
		{
			grup16form grup16form = new grup16form();
			grup16form.ShowDialog();
			grup16txt.Properties.Items.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ACIKLAMA From GRUP16 order by ACIKLAMA", ANAMENUForm.baglanti);
			sqlDataAdapter.Fill(dataTable);
			foreach (DataRow row in dataTable.Rows)
			{
				grup16txt.Properties.Items.Add(row[0].ToString());
			}
		}
	}
}
