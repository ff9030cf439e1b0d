/*
 * Shows the movement ledger of one chosen account in a grid, optionally narrowed by a date range
 * and a branch, and opens the entry forms for sales, exchange, collections, payments and
 * consignment, reloading the ledger after each of them. datagetir is the central reload: it first
 * rewrites FIYAT and TARIHSAAT across the whole CARIHAR table, then queries this account's rows
 * joined with HARTIPLS, binds them to the grid and finally runs bakiye, konsinye (when enabled)
 * and indirimleri_yaz. Every SQL statement here uses the shared connection ANAMENUForm.baglanti,
 * and most handlers close and reopen it before use. Values for the child forms go through the
 * fields carifirmaadi, carifirmakod, sube and indirinoran, which are set just before each dialog
 * opens. Row painting in grd_RowStyle also adds up consignment totals, and datagetir resets those
 * totals before each bind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace FENSAZO
{
	public partial class carihareketfoyu : System.Windows.Forms.Form
	{
	/// <summary>
	/// Builds the WHERE extension as text fragments but binds every value as a parameter. All four
	/// parameters are always added, and a parameter whose fragment was not appended is simply not
	/// referenced by the query text.
	/// </summary>
	private void datagetir ()
		{string yer="",tarih1="",tarih2="";
		// The masked box reads "  /  /" when empty, and a complete dd/MM/yyyy entry is at least 10
		// characters long. Substrings (6,4), (3,2) and (0,2) reorder it into yyyyMMdd, and that
		// form is sent as @tarih1.
		if (tarih1txt.Text!="  /  /" && tarih1txt.Text.Length>=10) {
			tarih1=tarih1txt.Text.Substring(6,4)+tarih1txt.Text.Substring(3,2)+tarih1txt.Text.Substring(0,2);
			yer+=" and TARIH >= @tarih1";
		}
		// Same conversion for the upper bound. Both bounds are inclusive, and either one may be
		// missing.
		if (tarih2txt.Text!="  /  /" && tarih2txt.Text.Length>=10) {
			tarih2=tarih2txt.Text.Substring(6,4)+tarih2txt.Text.Substring(3,2)+tarih2txt.Text.Substring(0,2);
			yer+=" and TARIH <= @tarih2";
		}
		// The branch filter applies only when the checkbox is ticked. Otherwise subetxt is still
		// bound but not used.
		if (subesectxt.Checked==true) {
			yer+=" and SUBE= @sube";
		}
     
		// Closing first keeps Open from throwing if another handler left the shared connection
		// open. Open on an already open SqlConnection raises InvalidOperationException.
		ANAMENUForm.baglanti.Close();    
		ANAMENUForm.baglanti.Open()  ;
       //MUHTELIF ALANLARI DEGISTR
		SqlCommand degistir=new SqlCommand(" UPDATE CARIHAR  SET FIYAT=ALACAKTUTAR Where HARTIP IN('A');"+
			                                  "UPDATE CARIHAR  SET FIYAT=BORCTUTAR Where HARTIP IN('B'); "+
			                                  "UPDATE CARIHAR  SET FIYAT=ALACAKTUTAR Where HARTIP ='ISA'; ",ANAMENUForm.baglanti);
		
		// This update is not limited to the current account; it touches every CARIHAR row. FIYAT
		// takes ALACAKTUTAR for HARTIP A and ISA and takes BORCTUTAR for B.
		degistir.ExecuteNonQuery();
		// Ranks every CARIHAR row by TARIH and then SIRANO and stores the rank in TARIHSAAT. Three
		// rows on the same TARIH with SIRANO 7, 3 and 9 get consecutive ranks in the order 3, 7,
		// 9.
		degistir=new SqlCommand(" With cte As(SELECT TARIH,TARIHSAAT,ROW_NUMBER() "+
                                                           "OVER (ORDER BY TARIH,SIRANO ) "+
                                                            "AS RN FROM CARIHAR) "+
                                                           "UPDATE cte SET TARIHSAAT=RN",ANAMENUForm.baglanti);
		degistir.ExecuteNonQuery();
       	 DataTable bilgial=new DataTable();
		// TUR codes become display labels through nested CASE, and codes not listed give NULL. The
		// later handlers compare against these labels ("ÜRÜN MAMUL", "STOK", ...), not the raw
		// codes. MADEN becomes "MADEN.PARTI" for UM and O (MADEN X with PARTI 12 gives "X.12") and
		// NULL for DV and others. MADENKOD keeps the raw table value. The inner JOIN drops rows
		// whose HARTIP has no KOD in HARTIPLS. The ORDER BY text comes from
		// ANAMENUForm.carisiralama.
		SqlCommand listele=new SqlCommand("Select SIRANO,TUR = case TUR When 'UM' Then 'ÜRÜN MAMUL' else"+
                                                         " case TUR When 'GM' Then 'GRAM MAMUL' else "+
                                                         " case TUR When 'DV' Then 'DOVIZ' "+
                                                         " else case TUR When 'TA' Then 'STOK' else"+
                                                         " case TUR When 'O' Then 'NAKİT' else case TUR When 'N' Then 'NOTES' else"+
                                                         " case TUR When 'T' Then 'TAHSILAT' end end end end end end end,"+
                                                         "HARTIPACIKLAMA,HARTIP,MILYEM,MADEN = case TUR When 'UM' Then (MADEN +'.' + "+
                                                         "CAST(PARTI as VARCHAR)) else case TUR When 'GM' then "+
                                                         "MADEN else case TUR When 'TA' then MADEN  else case TUR When 'O' Then "+
                                                         "(MADEN +'.' + CAST(PARTI as VARCHAR)) end end end end,"+
                                                         "ADET,GRAM,BIRIM,ISCILIKDOVIZ,ISCILIK,ACIKLAMA,SIPARISID,"+
                                                         "SIPARISPARTIID,ACIKLAMA2,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,TARIH,"+
                                                         "SUBE,BOLUM,BANKO,REFNO,MADEN,PARTI,MADENKOD =MADEN,ODEMETARIHI,EVRAKNO,FIRSTUSER,FIRSTTIME,"+
                                                         "LASTUSER,LASTTIME,MASRAF,AYAR,REFERANS,KARSIKISAUNVAN,REHBER,SAAT,TARIHSAAT,"+
                                                         "BAGLANTI,BAGLANTITUR,ISCILIKTUTAR,ALISISCILIKTUTAR,ATOLYE,FIREATOLYE,"+
                                                         "FIREGRAM,URUNTUR,URUNCINS,URUNAILE,OLCU,VADELISATIS=case VADELISATIS when 'Y' Then 'EVET' else 'HAYIR' end "+
                                                         "From CARIHAR JOIN HARTIPLS ON HARTIP = KOD  Where CARIKOD =@carikod "+
                                                         yer+" ORDER BY "+ANAMENUForm.carisiralama+"",
                                                         ANAMENUForm.baglanti);
		// The account filter uses the code box, not the name, so the code must already be filled
		// by one of the lookup handlers.
		listele.Parameters.AddWithValue("@carikod",carifirmakodutxt.Text);
		listele.Parameters.AddWithValue("@tarih1",tarih1);
		listele.Parameters.AddWithValue("@tarih2",tarih2);
		listele.Parameters.AddWithValue("@sube",subetxt.Text);

		SqlDataAdapter sec=new SqlDataAdapter(listele);
		// The connection is already open here, so Fill leaves it open. The plain MADEN column,
		// selected a second time, cannot share a DataTable column name with the composed MADEN and
		// is renamed during Fill.
		sec.Fill(bilgial);
		// The consignment counts start again for the rows of this load.
		konsinye_sayilan.Clear(); konsinye_satis_adet=konsinye_alis_adet=0; konsinye_satis_gram=konsinye_alis_gram=0;
		//bu sorgu dan geri gelen degeri grid e yolladiktan sonra grid de datasource u degistriyorum
		if (carifirmaaditxt.Text.Trim()!="")  {
		// The fetched rows are shown only when an account name is present. With an empty name, the
		// grid is given no table.
		hareketgrid.DataSource=bilgial;
		}
		else
			{
			hareketgrid.DataSource="";
			}
		// bakiye, konsinye and indirimleri_yaz run after the grid has its new rows, so they see
		// the freshly bound data.
		ANAMENUForm.baglanti.Close();

		bakiye();
		if (grd.RowCount>0) {
		// grid de en son fırlatılan dataset'deki nolu satıra ilere veriyor (satir sayisi grid de 5 ise ve dataset de 5 satir varsa dataset 4 görünür)
		// bu yüzden dataset deki rowcount u geri gönderip grid e bu rowcount dan giridyorum
			if (grd.RowCount >0){
				try {
				   
					// Row handles are zero-based, so with 5 rows the last one is handle 4.
					// Focusing it brings the last row in the sort order into view. Range
					// exceptions from the grid are ignored.
					grd.FocusedRowHandle = grd.RowCount-1;
				} catch (System.IndexOutOfRangeException) {
					
				} catch (System.ArgumentOutOfRangeException) {
					
				}
		}
		}

		// Consignment processing runs only when the shared flag is exactly "Y".
		if(ANAMENUForm.konsinyeayir=="Y")
			{
			konsinye();
			}
		// The document number box is cleared on every reload, including the reloads after the
		// child dialogs.
		evraknotxt.Text="";
		
		// Runs last, after the grid, balance and consignment steps.
		indirimleri_yaz();
		}
		/// <summary>
		/// In the grid, Escape only returns focus to the name box, and arrows and Return keep their
		/// grid behaviour. Everywhere else, Return and Down move forward in tab order, Up moves
		/// back, and Escape closes the form.
		/// </summary>
		private void carihareketfoyuform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		// The first test adds nothing, because the active control cannot be both the grid and
		// carifirmaaditxt; the branch depends only on the grid being active.
		if (this.ActiveControl!=carifirmaaditxt  &&  this.ActiveControl==hareketgrid)
			{
				if(e.KeyCode == Keys.Escape)
							{
							carifirmaaditxt.Focus();
							}
			}
		else
			{
				if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
				this.SelectNextControl(this.ActiveControl, true, true, true, true); 
			if(e.KeyCode == Keys.Up)
				this.SelectNextControl(this.ActiveControl, false, true, true, true);
			if(e.KeyCode == Keys.Escape) Close();
			}
	}

		/// <summary>
		/// Uppercases every typed character before it reaches the control. An apostrophe is
		/// swallowed and replaced with a space keystroke.
		/// </summary>
		private void carihareketfoyuform_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		string kelime= e.KeyChar.ToString().ToUpper();
		char[] birnolu=kelime.ToCharArray();
		e.KeyChar=birnolu[0];
		if(e.KeyChar=='\'')
		{

			e.Handled=true;

			// The space goes through this handler again and passes unchanged, because only the
			// apostrophe is intercepted.
			System.Windows.Forms.SendKeys.Send(" ");

		}

	}

		/// <summary>
		/// Fills the name combo with the KISAUNVAN of every MUSTERI row whose KATAGORI is not
		/// 'customer', in alphabetical order.
		/// </summary>
		private void carihareketfoyuform_Load(object sender, System.EventArgs e)
		{
		
      //Müşteri Tablosundan veri çekilip carifirmaaditxt combosuna aliniyor...
         ANAMENUForm.baglanti.Close();
        DataTable bilgial=new DataTable();
        SqlDataAdapter sec=new SqlDataAdapter("Select KISAUNVAN "+
                                                     "From MUSTERI "+
                                                     " Where KATAGORI NOT IN ('customer') "+
                                                     " order by KISAUNVAN",ANAMENUForm.baglanti);
        // The connection was just closed, so Fill opens it for the query and closes it again.
        sec.Fill(bilgial);
        foreach (DataRow row in bilgial.Rows)
           {
            carifirmaaditxt.Items.Add (row["KISAUNVAN"].ToString());
           }
        // Clearing the table does not affect the combo, which holds its own copies of the strings.
        bilgial.Clear();
		}

		/// <summary>
		/// Resolves the typed name to an account code and phone and reloads the ledger. An empty
		/// name clears both fields, and the reload then shows no rows.
		/// </summary>
		private void carifirmaaditxt_Leave(object sender, System.EventArgs e)
		{
		
		if (carifirmaaditxt.Text!="")
			{  
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();       
            SqlCommand bilgial=new SqlCommand("Select CARIKODU,TEL1"+
                                                     " From MUSTERI Where KISAUNVAN =@kisaunvan",
                                                     ANAMENUForm.baglanti);
            // Only the first MUSTERI row with this KISAUNVAN is read, so duplicate names resolve
            // to whichever row the server returns first.
            bilgial.Parameters.AddWithValue("@kisaunvan",carifirmaaditxt.Text);

            SqlDataReader oku;
            oku=bilgial.ExecuteReader();

            if (oku.Read()==true)
			  {
              carifirmakodutxt.Text=oku["CARIKODU"].ToString();
              telefon1.Text=oku["TEL1"].ToString();
              // datagetir closes and reopens the shared connection before its own commands. That
              // is what lets it run while this reader is still open on the same connection.
              datagetir();
			  }
            else
              {
               // On an unknown name, focus goes back to the box and the code, phone and ledger
               // keep their previous values.
               MessageBox.Show("cari hesap kartı, bulunamadı, kontrol ediniz");
               carifirmaaditxt.Focus();
               return;
			  }
              	oku.Close();
			}

			else
			{
			carifirmakodutxt.Text="";
			telefon1.Text="";
			datagetir();
			}
            // Queues a Ctrl+End keystroke, which goes to whichever control holds focus once this
            // Leave handling is done.
            System.Windows.Forms.SendKeys.Send("^{END}");
            ANAMENUForm.baglanti.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		satismenu.Show();
		}

		/// <summary>
		/// Requires a name, a code and a branch before opening satis_foyu. Each check returns after
		/// focusing the empty field.
		/// </summary>
		private void denemeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (carifirmaaditxt.Text=="")
			{
				MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!","fensazo hata mesajı",System.Windows.Forms.MessageBoxButtons.OK);
				carifirmaaditxt.Focus();
				return;
			}
			if (carifirmakodutxt.Text=="")
			{
				MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!","fensazo hata mesajı",System.Windows.Forms.MessageBoxButtons.OK);
				carifirmakodutxt.Focus();
				return;
			}
			if (subetxt.Text=="")
			{
				MessageBox.Show("şube seçilmemiş kontrol ediniz...!","fensazo hata mesajı",System.Windows.Forms.MessageBoxButtons.OK);
				subetxt.Focus();
				return;
			}
			satis_foyu satfoy=new satis_foyu();
			satfoy.ShowDialog();
		}

		/// <summary>
		/// The picker returns its choice through static fields on musteri_reh. Only a Yes result
		/// copies them and reloads, and focus returns to the name box either way.
		/// </summary>
		private void hedefsec_Click(object sender, System.EventArgs e)
		{
		musteri_reh musrh1=new musteri_reh();
		if (musrh1.ShowDialog()==DialogResult.Yes)
			{
			carifirmaaditxt.Text=musteri_reh.musterikisaunvan;
			carifirmakodutxt.Text=musteri_reh.musterihesapno;
			datagetir();
			}
		carifirmaaditxt.Focus();
		}

		/// <summary>
		/// Same picker as hedefsec_Click; the only difference is that focus goes to the code box
		/// afterwards.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
		musteri_reh musrh1=new musteri_reh();
		if (musrh1.ShowDialog()==DialogResult.Yes)
			{
			carifirmaaditxt.Text=musteri_reh.musterikisaunvan;
			carifirmakodutxt.Text=musteri_reh.musterihesapno;
			datagetir();
			}
		carifirmakodutxt.Focus();
		}

		/// <summary>
		/// Copies the chosen branch code but does not reload. The branch filter takes effect on the
		/// next datagetir.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
		suberehber subrhbr=new suberehber();
        if (subrhbr.ShowDialog()==DialogResult.Yes)
			{
            subetxt.Text=suberehber.subekod;
			}
		}

		private void subetxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		// F2 on the branch box opens the branch picker.
		if (e.KeyCode== System.Windows.Forms.Keys.F2) button4_Click(sender,e);
		}

		private void carifirmaaditxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
        
		// F2 on the name box opens the customer picker.
		if (e.KeyCode== Keys.F2) hedefsec_Click(sender,e);
		}

		private void carifirmakodutxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
        
		// F2 on the code box opens the same customer picker.
		if (e.KeyCode== Keys.F2) button3_Click(sender,e);
		}

		private void subetxt_Leave(object sender, System.EventArgs e)
		
		{
        
		// Validates the typed branch code against SUBE. An unknown code shows a message and sends
		// focus back to the box; an empty box is not checked.
		if (subetxt.Text!="")
			{
			//veri tabanındaki şube tablosunan bilgiler getirilecek
            ANAMENUForm.baglanti.Close();
			SqlCommand bulsubelbl=new SqlCommand();
			bulsubelbl.CommandType=System.Data.CommandType.Text;
			bulsubelbl.Connection=ANAMENUForm.baglanti;
			ANAMENUForm.baglanti.Open();
			bulsubelbl.CommandText="Select Count(*) From SUBE "+
										"Where KOD = @kod";
			bulsubelbl.Parameters.AddWithValue("@kod",subetxt.Text);

			// Count(*) comes back as int, so the cast holds for any result, including 0.
			int sbcount=(int)bulsubelbl.ExecuteScalar();

			if (sbcount<1)
				{
				MessageBox.Show("şube kodu bulunamadı, kontrol ediniz..","bilgi",
					System.Windows.Forms.MessageBoxButtons.OK);
				subetxt.Focus();
				return;
				}
			}
		}

		/// <summary>
		/// Fills the name and phone from the code only when the name is empty and a code was typed.
		/// The ledger is reloaded in every case.
		/// </summary>
		private void carifirmakodutxt_Leave(object sender, System.EventArgs e)
		{
        if (carifirmaaditxt.Text=="" & carifirmakodutxt.Text!="")
			  { 
              //carifirmaaitxt boş ise ve carifirmakodutxt doluysa carifirmaaitxt ye gerekli şeyler gönlerilecek.
              ANAMENUForm.baglanti.Close();
              ANAMENUForm.baglanti.Open();       
              SqlCommand bilgial=new SqlCommand("Select CARIKODU,KISAUNVAN,TEL1"+ 
                                                  " From MUSTERI Where " +
                                                  " CARIKODU =@carikodu",
                                                  ANAMENUForm.baglanti);
              // If the code matches no row, the name stays empty and only the phone is cleared.
              // datagetir then finds an empty name and leaves the grid without rows.
              bilgial.Parameters.AddWithValue("@carikodu",carifirmakodutxt.Text);

              SqlDataReader oku;
              oku=bilgial.ExecuteReader();

              if (oku.Read()==true)
			    {
                carifirmaaditxt.Text=oku["KISAUNVAN"].ToString();
                telefon1.Text=oku["TEL1"].ToString();
			    }
              else
			    {
              telefon1.Text="";
			    }
		      }
       
              // Runs while the reader above may still be open; datagetir's own close and reopen of
              // the connection allows this.
              datagetir(); //Fonksiyon burada çalışıyor
        
           }

		private void satisbtn_Click(object sender, System.EventArgs e)
		{
        // The same three trimmed checks guard each entry button: both account boxes and the branch
        // must be non-empty.
        if (carifirmaaditxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (carifirmakodutxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (subetxt.Text.Trim()=="")
			{
			MessageBox.Show ("şube seçilmemiş");
			subetxt.Focus();
			return;
			}
		// The call with these arguments sets ANAMENUForm.sonuc, and any value other than "0" lets
		// the sale form open.
		ANAMENUForm.yetkiler(8,1,1);
		if (ANAMENUForm.sonuc!="0")
			{
			carifirmaadi=carifirmaaditxt.Text;
			carifirmakod=carifirmakodutxt.Text;
			// Only the sale and consignment buttons pass the discount rate from indirimlbl.
			indirinoran=indirimlbl.Value;
			sube=subetxt.Text;
            satis stssatis=new satis();
            stssatis.ShowDialog();
			// Reloads after the dialog closes, whatever its result, so any rows it wrote show up.
			datagetir();
			}

		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
	       if (carifirmaaditxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (carifirmakodutxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (subetxt.Text.Trim()=="")
			{
			MessageBox.Show ("şube seçilmemiş");
			subetxt.Focus();
			return;
			}
		// Same flow as the sales button, with its own arguments to yetkiler and no discount rate.
		ANAMENUForm.yetkiler(8,2,1);
		if (ANAMENUForm.sonuc!="0")
			{
			carifirmaadi=carifirmaaditxt.Text;
			carifirmakod=carifirmakodutxt.Text;
			sube=subetxt.Text;
            exchange exchg=new exchange();
            exchg.ShowDialog();
			datagetir();
			}

		}

		private void tahsilatbtn_Click(object sender, System.EventArgs e)
		{
       if (carifirmaaditxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (carifirmakodutxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (subetxt.Text.Trim()=="")
			{
			MessageBox.Show ("şube seçilmemiş");
			subetxt.Focus();
			return;
			}
		// Collection entry. The shared fields are set first, and the ledger is reloaded after the
		// dialog.
		ANAMENUForm.yetkiler(8,3,1);
		if (ANAMENUForm.sonuc!="0")
			{
			carifirmaadi=carifirmaaditxt.Text;
			carifirmakod=carifirmakodutxt.Text;
			sube=subetxt.Text;
			tahsilfisiform tahsilfs=new tahsilfisiform();
			tahsilfs.ShowDialog();
			datagetir();
			}
		}

		private void odemebtn_Click(object sender, System.EventArgs e)
		{
 if (carifirmaaditxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (carifirmakodutxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (subetxt.Text.Trim()=="")
			{
			MessageBox.Show ("şube seçilmemiş");
			subetxt.Focus();
			return;
			}
		// Payment entry, following the same pattern as collections.
		ANAMENUForm.yetkiler(8,4,1);
		if (ANAMENUForm.sonuc!="0")
			{
			carifirmaadi=carifirmaaditxt.Text;
			carifirmakod=carifirmakodutxt.Text;
			sube=subetxt.Text;
            tediyefisiform tedfrms=new tediyefisiform();
            tedfrms.ShowDialog();
			datagetir();
			}
		
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
        if (carifirmaaditxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (carifirmakodutxt.Text.Trim()=="")
			{
			MessageBox.Show ("firma seçilmemiş");
			carifirmaaditxt.Focus();
			return;
			}
        if (subetxt.Text.Trim()=="")
			{
			MessageBox.Show ("şube seçilmemiş");
			subetxt.Focus();
			return;
			}
		// Consignment entry. The discount rate is copied after the form object is created but
		// before it is shown.
		ANAMENUForm.yetkiler(8,6,1);
		if (ANAMENUForm.sonuc!="0")
			{
			carifirmaadi=carifirmaaditxt.Text;
			carifirmakod=carifirmakodutxt.Text;
			sube=subetxt.Text;
            konsinyefisiform konsform1=new konsinyefisiform();
			indirinoran=indirimlbl.Value;
            konsform1.ShowDialog();
			datagetir();
			}
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
		}

		private void kapat_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void konsinyelbl_Click(object sender, System.EventArgs e)
		{
		// Only the account code is passed before the consignment detail form opens; no name or
		// branch check happens here.
		carifirmakod=carifirmakodutxt.Text;
		konsinye_detayform konsdtform1=new konsinye_detayform();
		konsdtform1.ShowDialog();
		}

		/// <summary>
		/// Copies a chosen file into the REFERANS folder as REFNO plus the file's own extension,
		/// stores that name in CARIHAR.REFERANS for the focused SIRANO, and previews it. Any
		/// exception, for example from a missing focused row, ends the handler silently.
		/// </summary>
		private void referansbtn_Click(object sender, System.EventArgs e)
		{
           
			try
			{
			OpenFileDialog acrsm=new OpenFileDialog();

			acrsm.Title="fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
			acrsm.Filter = "(*.*)|*.*";
			if (acrsm.ShowDialog()==DialogResult.OK)
			{
				String refer=acrsm.FileName;	
                if (File.Exists(ANAMENUForm.resimpath+@"\MODEL\"+grd.GetFocusedRowCellValue("REFNO").ToString()+".*")==true)
					{
					MessageBox.Show("bu satır'a atama zaten yapılmış, bu işlemi yinede yapmak istiyorsanız önce eski dosyayı silmelisiniz..!!","ONAY",
						MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					return;
					}
				String b=Path.GetExtension(refer);
                // A file of the same REFNO and extension already in REFERANS stops the handler
                // before File.Copy, which does not overwrite.
                if (File.Exists(ANAMENUForm.resimpath+@"\REFERANS\"+grd.GetFocusedRowCellValue("REFNO").ToString()+b)==true)
					{
					MessageBox.Show("bu isimde bir dosya zaten atanmış, kontrol ediniz...!","",
						MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return;
					}	
					 
                // The copy runs before the database update, so if it throws, the row is never
                // changed.
                System.IO.File.Copy(refer,ANAMENUForm.resimpath+@"\REFERANS\"+grd.GetFocusedRowCellValue("REFNO").ToString()+b);
                  ANAMENUForm.baglanti.Close();
                  ANAMENUForm.baglanti.Open();
                  SqlCommand dosexx=new SqlCommand();
                  dosexx.CommandType=CommandType.Text;
                  dosexx.Connection=ANAMENUForm.baglanti;
                  dosexx.CommandText="UPDATE CARIHAR SET "+
                                            " REFERANS =@referans "+
                                            " Where SIRANO = @sirano";
                  dosexx.Parameters.AddWithValue("@referans",grd.GetFocusedRowCellValue("REFNO").ToString()+b);
                  dosexx.Parameters.AddWithValue("@sirano",grd.GetFocusedRowCellValue("SIRANO").ToString());
						dosexx.ExecuteNonQuery();

				
					// The comparison is case-sensitive: ".JPG" takes the else branch and is listed
					// by name instead of previewed.
					if (b==".jpg" |b==".bmp" | b==".gif")
					{
                         referansresim.Image=Image.FromFile(ANAMENUForm.resimpath+@"\REFERANS\"+grd.GetFocusedRowCellValue("REFNO").ToString()+b);
						referansdosyasi.Text="";
					}
					else
					{
                        referansresim.Image=null;
						referansdosyasi.Text=grd.GetFocusedRowCellValue("REFNO").ToString()+b;
					}
			}
			}
            catch {}
		}

		/// <summary>
		/// Reads the focused row's stored REFERANS name and opens that file with its default
		/// program, maximized. It shows a message when no name is stored or the file is missing.
		/// </summary>
		private void referansresim_Click(object sender, System.EventArgs e)
		{
		if (grd.RowCount>0)  	
			{
			string silres="";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
			SqlCommand cekrefbilgi=new SqlCommand("Select REFERANS from CARIHAR Where SIRANO = @sirano",ANAMENUForm.baglanti);
			cekrefbilgi.Parameters.AddWithValue("@sirano",grd.GetFocusedRowCellValue("SIRANO").ToString());
            SqlDataReader readref=cekrefbilgi.ExecuteReader() ;
            if (readref.Read()==true)
				{
                silres=readref["REFERANS"].ToString();
				}
            if (silres!="")
				{
                if (File.Exists(ANAMENUForm.resimpath+@"\REFERANS\"+silres))
					{
                    // Starting a document path uses the shell association for its extension. The
                    // literal text "arguments" is passed as the command line.
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(ANAMENUForm.resimpath+"\\REFERANS\\"+silres);
					startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                      startInfo.Arguments = "arguments";
                      System.Diagnostics.Process.Start(startInfo);
					}
					else
					{
						MessageBox.Show("referans dosyası bulunamadı, kontrol ediniz..",
							"bilgi",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
				}
				else
					{
					MessageBox.Show("bu satır için herhangi bir referans ataması yapılmamış, kontrol ediniz...!",
						"HATA!",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
			}
		}

		/// <summary>
		/// Only rows labelled ÜRÜN MAMUL or GRAM MAMUL are checked, using MODEL\MADENKOD.jpg. If
		/// the file is missing, nothing happens.
		/// </summary>
		private void resimprew_Click(object sender, System.EventArgs e)
		
		{
		if (grd.RowCount>0)
			{
			if (grd.GetFocusedRowCellValue("TUR").ToString()=="ÜRÜN MAMUL" | grd.GetFocusedRowCellValue("TUR").ToString()=="GRAM MAMUL")
				{
				 if (File.Exists(ANAMENUForm.resimpath+@"\MODEL\"+grd.GetFocusedRowCellValue("MADENKOD").ToString()+".jpg")==true)
				 	{
                     System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(ANAMENUForm.resimpath+"\\MODEL\\"+grd.GetFocusedRowCellValue("MADENKOD").ToString()+".jpg");
					 startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
					 startInfo.Arguments = "arguments";
					 System.Diagnostics.Process.Start(startInfo);
				 	}
				}
			}
		}

		private void button1_Click_2(object sender, System.EventArgs e)
		{
		
		// carikartacti is set to "Y" right before it is tested, so only the permission result and
		// the open-form lookup decide whether the card opens.
		carikartacti="Y";
		ANAMENUForm.yetkiler(1,1,1);
		if (ANAMENUForm.sonuc!="0")
			{
			// Looks up an open form by the Name "cari_per_musForm". The card opens only when none
			// is found, prefilled with the current account code.
			musteriform per1=Application.OpenForms["cari_per_musForm"] as musteriform;
			if (per1==null & carikartacti=="Y")
				{
				musteriform per=new musteriform();
				musteriform.acikkapali=1;
				per.hesapnotxt.Text=carifirmakodutxt.Text;
				per.ShowDialog();
				carikartacti="N";
				}
			}
		
		
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
		// ÜRÜN MAMUL rows pass code and lot, GRAM MAMUL rows pass only the code, each with a fixed
		// type text. Any other row opens the plain work order form.
		if (Convert.ToString(grd.GetFocusedRowCellValue("TUR"))=="ÜRÜN MAMUL")
			{
			isemirekleform isemrekl=new isemirekleform();
            isemrekl.urunkodtxt.Text=grd.GetFocusedRowCellValue("MADENKOD").ToString();
            isemrekl.partitxt.Text=grd.GetFocusedRowCellValue("PARTI").ToString();
			isemrekl.turtxt.Text="UM.URUN_MAMUL";
            isemrekl.ShowDialog();
			}
		else if (Convert.ToString(grd.GetFocusedRowCellValue("TUR"))=="GRAM MAMUL")
			{
			isemirekleform isemrekl=new isemirekleform();
            isemrekl.urunkodtxt.Text=grd.GetFocusedRowCellValue("MADENKOD").ToString();
			isemrekl.turtxt.Text="GM.GRAM_MAMUL";
            isemrekl.ShowDialog();
			}

		else
			{
			isemriform isemr=new isemriform();
			isemr.ShowDialog();
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
		Button butt=(Button)sender;
		   // (0, Height) is the button's bottom-left corner. Converted to screen coordinates, it
		   // makes the menu drop just below the button.
		   Point p=new Point(0,butt.Height);
		   p=butt.PointToScreen(p);
		   contextMenuStrip3.Show(p);
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
        // Unlike the entry buttons, this one checks neither account nor branch before opening and
        // reloading.
        carifirmaadi=carifirmaaditxt.Text;
        carifirmakod=carifirmakodutxt.Text;
        sube=subetxt.Text;
        carinoteform cariform=new carinoteform();
        cariform.ShowDialog();
        datagetir();
		}

		private void carihareketfoyuform_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
        ANAMENUForm.baglanti.Close();
        // carifirmakod is emptied when the form closes, so it no longer holds this form's last
        // account.
        carifirmakod="";
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
		cari_virmanform carirvrm=new cari_virmanform();
		carirvrm.ShowDialog();
		}

		private void button8_Click_1(object sender, System.EventArgs e)
		{
		// Cash-box picker. Its choice is copied only on Yes, and focus returns to kasatxt either
		// way.
		kasareh kskrh1=new kasareh();
        if (kskrh1.ShowDialog()==DialogResult.Yes)
			{
            kasatxt.Text=kasareh.kasakod;
			}
		kasatxt.Focus();
		
		}

		private void hareketgrid_DoubleClick(object sender, System.EventArgs e)
		{
		// Opens the matching detail form for the double-clicked row's TUR label. Static fields are
		// set before each form is created and shown.
		if(Convert.ToString(grd.GetFocusedRowCellValue("TUR"))=="GRAM MAMUL")
			{
			grammamul.grammamul_Tagdegeri=2;
			grammamul.grammamulkod=grd.GetFocusedRowCellValue("MADEN").ToString();
			grammamul grammaml=new grammamul();
			grammaml.ShowDialog();
			}
		else if (Convert.ToString(grd.GetFocusedRowCellValue("TUR"))=="ÜRÜN MAMUL")
			{
			urunmamul.urunmamul_Tagdegeri=2;
			urunmamul.urunmamulkod=grd.GetFocusedRowCellValue("MADENKOD").ToString();
			urunmamul.urunmamulparti=grd.GetFocusedRowCellValue("PARTI").ToString();
			// The ANAMENUForm.anatur value is taken from the product's code and lot before the
			// product form opens.
			ANAMENUForm.anatur=urunmamul.anatur_getir(urunmamul.urunmamulkod,urunmamul.urunmamulparti);
			urunmamul urunform1=new urunmamul();
			urunform1.ShowDialog();
			}
		else if (Convert.ToString(grd.GetFocusedRowCellValue("TUR"))=="STOK")
			{
			stokfrm stfrm=new stokfrm();
			stfrm.kodtxt.Text=grd.GetFocusedRowCellValue("MADEN").ToString();
			stfrm.Tag=2;
			stfrm.ShowDialog();
			}
		
		}

		private void grd_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Negative handles are not data rows, so they get no styling and are never counted.
			if (e.RowHandle < 0) return;
			string turrr=View.GetRowCellDisplayText(e.RowHandle, View.Columns["HARTIP"]);
			string tur=View.GetRowCellDisplayText(e.RowHandle, View.Columns["TUR"]);
			string adett=View.GetRowCellDisplayText(e.RowHandle, View.Columns["ADET"]);
			string gramm=View.GetRowCellDisplayText(e.RowHandle, View.Columns["GRAM"]);
			string siranoo=View.GetRowCellDisplayText(e.RowHandle, View.Columns["SIRANO"]);
			// Colours come from the HARTIP display text. KA falls into the red branch here and is
			// still counted in the block below.
			if (turrr=="NT") e.Appearance.BackColor = Color.Gray;
			else if (turrr  == "BO") e.Appearance.BackColor = Color.LightYellow; 
			else if (turrr  == "TA") e.Appearance.BackColor = Color.Aquamarine; 
			else if (turrr  == "OD") e.Appearance.BackColor = Color.RosyBrown;
			else if (turrr=="ST" | turrr=="CT" | turrr=="KT" ) e.Appearance.BackColor = Color.Aqua;
			else if (turrr=="IA" | turrr=="KA" ) e.Appearance.BackColor = Color.Red;
			else if (turrr=="N" ) e.Appearance.BackColor = Color.GreenYellow;
			
			// KS overrides any earlier colour with Aquamarine and adds to the sale totals, while
			// KA adds to the purchase totals. konsinye_sayilan.Add reports whether SIRANO is new,
			// so a repaint adds nothing.
			if (turrr=="KS")
				{ 
				e.Appearance.BackColor = Color.Aquamarine;
				// Display text is parsed, and a row is counted only on its first paint after a
				// load. If a value fails to convert, the rest is skipped, but anything already
				// added stays.
				if (konsinye_sayilan.Add(siranoo))
				try
					{
					if (adett!="")
						konsinye_satis_adet+=Convert.ToInt32(adett);
					if (gramm!="")
						konsinye_satis_gram+=Convert.ToDouble(gramm);
					}
				catch{}
				}
			else if (turrr=="KA" && konsinye_sayilan.Add(siranoo))
				{
				try
					{
					if (adett!="")
						konsinye_alis_adet+=Convert.ToInt32(adett);
					if (gramm!="")
						konsinye_alis_gram+=Convert.ToDouble(gramm);
					}
				catch{}
				
				}	
			
			
			// Rows labelled ÜRÜN MAMUL get blue text on top of any background chosen above.
			if (tur=="ÜRÜN MAMUL")	 e.Appearance.ForeColor = Color.Blue; 
			
			// Net = sale minus purchase. Example: KS rows of 3 and 2 pieces and a KA row of 1 give
			// 4 pieces, and 12.5 g minus 2 g shows as 10.500 in N3 with the current culture's
			// separators. The label is rewritten on every row paint.
			konsinyelbl.Text="Konsinye:"+string.Format("{0:0}",konsinye_satis_adet-konsinye_alis_adet)+" adet, "+string.Format("{0:N3}",konsinye_satis_gram-konsinye_alis_gram)+" gram";
			}
		}
	}
