/*
 * Event handlers for the urunmamul form fall into a few groups: refreshing four group lists after
 * their editing dialogs close, attaching picture files to slots 4 to 7 of the model coded in
 * kodtxt, renaming group labels and pinning prices through FENSAZO.INI, splitting an entry typed
 * into isemrinotxt, and formatting two rich text editors. Pictures are copied into
 * ANAMENUForm.resimpath\MODEL, and settings are written to FENSAZO.INI under
 * ANAMENUForm.programpath with an empty section name. Font changes go through GetCurrentDocument
 * and GetCurrentDocument2, while alignment and HTML conversion address WEBHTMLtxt and
 * WEB1_ACIKLAMAtxt directly. The handlers share the inputmesaj and eskiaile fields and the single
 * colorDialog1.
 */
#pragma warning disable 108
#pragma warning disable 114
namespace FENSAZO
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Data;
  using System.Data.SqlClient;
  using System.IO;
  using DevExpress.XtraReports.UI;
  using DevExpress.XtraEditors.Controls;

  public partial class urunmamul : Form
  {
    #region om
    /// <summary>
    /// Opens grup17form modally and, once it closes, rebuilds the grup17txt list from the GRUP17
    /// table so changes made in the dialog show up at once. The reload runs however the dialog was
    /// closed, because ShowDialog's result is not checked.
    /// </summary>
    void simpleButton43_Click(object sender, EventArgs e)
    {
      grup17form gf = new grup17form();
      gf.ShowDialog();
      // Clearing first keeps the refill from adding a second copy of every name on top of the old
      // list.
      grup17txt.Properties.Items.Clear();
      DataTable tablo = new DataTable();
      // Only ACIKLAMA is read, sorted by that column, so the list follows the database's ordering.
      // Fill opens and closes ANAMENUForm.baglanti itself when the connection is closed.
      SqlDataAdapter da = new SqlDataAdapter("Select ACIKLAMA From GRUP17 order by ACIKLAMA", ANAMENUForm.baglanti);
      da.Fill(tablo);
      // The first column of each row becomes one list entry. A NULL ACIKLAMA turns into an empty
      // entry, because DBNull converts to an empty string.
      foreach (DataRow isim in tablo.Rows)
        grup17txt.Properties.Items.Add(isim[0].ToString());
    }

    /// <summary>
    /// Same reload pattern as simpleButton43_Click, here for grup18form, the GRUP18 table and
    /// grup18txt.
    /// </summary>
    void simpleButton42_Click(object sender, EventArgs e)
    {
      grup18form gf = new grup18form();
      gf.ShowDialog();
      grup18txt.Properties.Items.Clear();
      DataTable tablo = new DataTable();
      SqlDataAdapter da = new SqlDataAdapter("Select ACIKLAMA From GRUP18 order by ACIKLAMA", ANAMENUForm.baglanti);
      da.Fill(tablo);
      foreach (DataRow isim in tablo.Rows)
        grup18txt.Properties.Items.Add(isim[0].ToString());
    }

    /// <summary>
    /// Same reload pattern, here for grup19form, GRUP19 and grup19txt.
    /// </summary>
    void simpleButton41_Click(object sender, EventArgs e)
    {
      grup19form gf = new grup19form();
      gf.ShowDialog();
      grup19txt.Properties.Items.Clear();
      DataTable tablo = new DataTable();
      SqlDataAdapter da = new SqlDataAdapter("Select ACIKLAMA From GRUP19 order by ACIKLAMA", ANAMENUForm.baglanti);
      da.Fill(tablo);
      foreach (DataRow isim in tablo.Rows)
        grup19txt.Properties.Items.Add(isim[0].ToString());
    }

    /// <summary>
    /// Same reload pattern, here for grup20form, GRUP20 and grup20txt.
    /// </summary>
    void simpleButton40_Click(object sender, EventArgs e)
    {
      grup20form gf = new grup20form();
      gf.ShowDialog();
      grup20txt.Properties.Items.Clear();
      DataTable tablo = new DataTable();
      SqlDataAdapter da = new SqlDataAdapter("Select ACIKLAMA From GRUP20 order by ACIKLAMA", ANAMENUForm.baglanti);
      da.Fill(tablo);
      foreach (DataRow isim in tablo.Rows)
        grup20txt.Properties.Items.Add(isim[0].ToString());
    }

    /// <summary>
    /// Attaches a picked JPEG as picture slot 4 of the model whose code is in kodtxt. The file is
    /// copied to ANAMENUForm.resimpath\MODEL\&lt;code&gt;_4.jpg and shown in resim4; with code M100
    /// the target is ...\MODEL\M100_4.jpg. The copy happens as soon as a file is picked, with no
    /// separate save step.
    /// </summary>
    void simpleButton50_Click(object sender, EventArgs e)
    {
      // The rest runs only when ANAMENUForm.sonuc is not "0" after this call, so the call has to
      // come before that check.
      ANAMENUForm.yetkiler(5, 7, 1);
      // An exception from anywhere inside, whether the dialog, the copy or image loading, ends in
      // the same message and moves focus to modeltxt.
      try
      {
        if (ANAMENUForm.sonuc != "0")
        {
          OpenFileDialog fbdFiles = new OpenFileDialog();
          fbdFiles.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
          // Only .jpg files are offered, matching the fixed .jpg name the copy is saved under.
          fbdFiles.Filter = "(*.jpg)|*.jpg";
          if (fbdFiles.ShowDialog() == DialogResult.OK)
          {
            string kaynakdosya = fbdFiles.FileName;
            // An existing slot file means a picture is already attached, so the user must confirm
            // the replacement. Answering No leaves both the file and the shown image unchanged.
            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg") == true)
            {
              if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
                // An image this handler set earlier through Image.FromFile keeps its file locked
                // until it is released. Loading the current file through a stream and putting that
                // into resim4 drops the reference to the locking image.
                FileStream fs = new FileStream(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg", FileMode.Open, FileAccess.Read);
                resim4.Image = Image.FromStream(fs);
                fs.Close();
                // Forcing a collection and waiting for finalizers lets the released image give up
                // its file lock, so the File.Delete that follows can remove the file.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                File.Delete(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg");
                // The overwrite flag lets the copy succeed even if a file is still at the target.
                // Windows file names ignore case, so the upper-case .JPG name is the same path as
                // .jpg.
                File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.JPG", true);
                resim4.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.JPG");
              }
            }
            else
            {
              // No overwrite flag is needed here, because File.Exists has just reported no file at
              // this path.
              File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg");
              // Image.FromFile keeps the new file locked while resim4 shows it, which is why a
              // later replacement goes through the release steps above.
              resim4.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_4.jpg");
            }
          }
        }
      }
      catch
      {
        // Nothing done before the failure is rolled back. For instance, a failure after
        // File.Delete leaves the slot with no file.
        MessageBox.Show("işlem tamamlanamadı, tekrar deneyiniz...!");
        modeltxt.Focus();
      }
    }

    /// <summary>
    /// Same flow as simpleButton50_Click for slot 5, writing &lt;code&gt;_5.jpg and showing it in
    /// resim5.
    /// </summary>
    void resim5btn_Click(object sender, EventArgs e)
    {
      ANAMENUForm.yetkiler(5, 7, 1);
      try
      {
        if (ANAMENUForm.sonuc != "0")
        {
          OpenFileDialog fbdFiles = new OpenFileDialog();
          fbdFiles.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
          fbdFiles.Filter = "(*.jpg)|*.jpg";
          if (fbdFiles.ShowDialog() == DialogResult.OK)
          {
            string kaynakdosya = fbdFiles.FileName;
            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg") == true)
            {
              if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
                // Swapping in a stream-loaded image and then forcing a collection lets File.Delete
                // remove the _5 file even while resim5 was showing it.
                FileStream fs = new FileStream(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg", FileMode.Open, FileAccess.Read);
                resim5.Image = Image.FromStream(fs);
                fs.Close();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                File.Delete(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg");
                File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.JPG", true);
                resim5.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.JPG");
              }
            }
            else
            {
              File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg");
              resim5.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_5.jpg");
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
    /// Same flow for slot 6, using &lt;code&gt;_6.jpg and resim6.
    /// </summary>
    void resim6btn_Click(object sender, EventArgs e)
    {
      ANAMENUForm.yetkiler(5, 7, 1);
      try
      {
        if (ANAMENUForm.sonuc != "0")
        {
          OpenFileDialog fbdFiles = new OpenFileDialog();
          fbdFiles.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
          fbdFiles.Filter = "(*.jpg)|*.jpg";
          if (fbdFiles.ShowDialog() == DialogResult.OK)
          {
            string kaynakdosya = fbdFiles.FileName;
            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg") == true)
            {
              if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
                FileStream fs = new FileStream(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg", FileMode.Open, FileAccess.Read);
                resim6.Image = Image.FromStream(fs);
                fs.Close();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                File.Delete(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg");
                File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.JPG", true);
                resim6.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.JPG");
              }
            }
            else
            {
              File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg");
              resim6.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_6.jpg");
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
    /// Same flow for slot 7, using &lt;code&gt;_7.jpg and resim7.
    /// </summary>
    void resim7btn_Click(object sender, EventArgs e)
    {
      ANAMENUForm.yetkiler(5, 7, 1);
      try
      {
        if (ANAMENUForm.sonuc != "0")
        {
          OpenFileDialog fbdFiles = new OpenFileDialog();
          fbdFiles.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
          fbdFiles.Filter = "(*.jpg)|*.jpg";
          if (fbdFiles.ShowDialog() == DialogResult.OK)
          {
            string kaynakdosya = fbdFiles.FileName;
            if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg") == true)
            {
              if (MessageBox.Show("bu model'e resim ataması zaten yapılmış, bu işlemi yinede yapmak istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
                FileStream fs = new FileStream(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg", FileMode.Open, FileAccess.Read);
                resim7.Image = Image.FromStream(fs);
                fs.Close();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                File.Delete(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg");
                File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.JPG",true);
                resim7.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.JPG");
              }
            }
            else
            {
              File.Copy(kaynakdosya, ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg");
              resim7.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + "_7.jpg");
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
    /// Toggles bold on the selection in GetCurrentDocument. The replacement font carries only Bold
    /// or only Regular, so any italic, underline or strikeout on the selection is dropped. A bold
    /// italic selection becomes plain Regular.
    /// </summary>
    void toolStripButton1_Click(object sender, EventArgs e)
    {
      // SelectionFont is null when the selection spans more than one font, and in that case
      // nothing changes.
      if (GetCurrentDocument.SelectionFont == null)
        return;
      // Both candidate fonts keep the selection's family and point size; only the style differs.
      Font font = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Bold);
      Font font2 = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument.SelectionFont.Bold == true)
        GetCurrentDocument.SelectionFont = font2;
      else
        GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Applies the family chosen in toolStripComboBox1 to the selection. Unlike the toggle buttons,
    /// it keeps the selection's size and its full set of styles.
    /// </summary>
    void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      // SelectedItem is used as a family name, and Size is passed with the constructor's default
      // unit of points.
      Font font = new Font(toolStripComboBox1.SelectedItem.ToString(), GetCurrentDocument.SelectionFont.Size, GetCurrentDocument.SelectionFont.Style);
      GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Replaces the contents of WEBHTMLtxt with the string returned by
    /// fenvalio_html_ceviri.TextToHtml, which receives the whole control rather than just its Text.
    /// </summary>
    void button4_Click_2(object sender, EventArgs e)
    {
      WEBHTMLtxt.Text = fenvalio_html_ceviri.TextToHtml(WEBHTMLtxt);
    }

    /// <summary>
    /// Toggles italic the same way the bold button does: an italic selection becomes Regular, and
    /// anything else becomes Italic alone.
    /// </summary>
    void toolStripButton2_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Italic);
      Font font2 = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument.SelectionFont.Italic == true)
        GetCurrentDocument.SelectionFont = font2;
      else
        GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Underline toggle built the same way. Other styles on the selection are replaced by Underline
    /// alone or by Regular.
    /// </summary>
    void toolStripButton3_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Underline);
      Font font2 = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument.SelectionFont.Underline == true)
        GetCurrentDocument.SelectionFont = font2;
      else
        GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Strikeout toggle, built the same way as the other style buttons.
    /// </summary>
    void toolStripButton4_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Strikeout);
      Font font2 = new Font(GetCurrentDocument.SelectionFont.FontFamily, GetCurrentDocument.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument.SelectionFont.Strikeout == true)
        GetCurrentDocument.SelectionFont = font2;
      else
        GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Upper-cases the selection by replacing the selected text. ToUpper uses the current culture,
    /// so under Turkish culture "i" becomes "İ" rather than "I". With nothing selected, the
    /// selection is empty and nothing changes.
    /// </summary>
    void toolStripButton5_Click(object sender, EventArgs e)
    {
      GetCurrentDocument.SelectedText = GetCurrentDocument.SelectedText.ToUpper();
    }

    /// <summary>
    /// Lower-cases the selection using the current culture. Under Turkish culture "I" becomes "ı".
    /// </summary>
    void toolStripButton6_Click(object sender, EventArgs e)
    {
      GetCurrentDocument.SelectedText = GetCurrentDocument.SelectedText.ToLower();
    }

    /// <summary>
    /// Grows the selection by 2 points and keeps its family and style; a 10-point selection becomes
    /// 12 points.
    /// </summary>
    void toolStripButton7_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      float a = GetCurrentDocument.SelectionFont.SizeInPoints + 2;
      Font font = new Font(GetCurrentDocument.SelectionFont.Name, a, GetCurrentDocument.SelectionFont.Style);
      GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Shrinks the selection by 2 points. At 2 points or below, the new size is zero or negative,
    /// which the Font constructor rejects with an ArgumentException.
    /// </summary>
    void toolStripButton8_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument.SelectionFont == null)
        return;
      float a = GetCurrentDocument.SelectionFont.SizeInPoints - 2;
      Font font = new Font(GetCurrentDocument.SelectionFont.Name, a, GetCurrentDocument.SelectionFont.Style);
      GetCurrentDocument.SelectionFont = font;
    }

    /// <summary>
    /// Colors the selection with the color picked in colorDialog1; cancelling leaves the color
    /// unchanged. The same dialog serves the second editor's toolbar, so it opens on the last color
    /// chosen in either editor.
    /// </summary>
    void toolStripButton9_Click(object sender, EventArgs e)
    {
      if (colorDialog1.ShowDialog() == DialogResult.OK)
        GetCurrentDocument.SelectionColor = colorDialog1.Color;
    }

    /// <summary>
    /// Replaces the contents of WEBHTMLtxt with the plain text that
    /// fenvalio_text_ceviri.Html_to_text returns for its current Text. Unlike button7_Click, the
    /// result is not trimmed.
    /// </summary>
    void button5_Click_1(object sender, EventArgs e)
    {
      WEBHTMLtxt.Text = fenvalio_text_ceviri.Html_to_text(WEBHTMLtxt.Text);
    }

    /// <summary>
    /// Sets the alignment of the paragraphs under the selection or caret in WEBHTMLtxt itself, not
    /// through GetCurrentDocument.
    /// </summary>
    void toolStripButton11_Click(object sender, EventArgs e)
    {
      WEBHTMLtxt.SelectionAlignment = HorizontalAlignment.Center;
    }

    void toolStripButton12_Click(object sender, EventArgs e)
    {
      WEBHTMLtxt.SelectionAlignment = HorizontalAlignment.Right;
    }

    /// <summary>
    /// Asks for a new caption for grup12lbl, stores it in FENSAZO.INI and shows it on the label.
    /// </summary>
    void grup12lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      // The InputBox opens at screen position 50,50 with an empty default. Cancel returns an empty
      // string, which the check below treats like a blank entry.
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "",50,50);
      // Blank or whitespace-only input leaves both the INI file and the label unchanged. Accepted
      // text is stored untrimmed, so "  Color " keeps its spaces.
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        // The key is the label name plus a trailing underscore, written under an empty section
        // name in FENSAZO.INI.
        ini.WriteIni("", "grup12lbl_", inputmesaj);
        grup12lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup13lbl, stored under the key grup13lbl_.
    /// </summary>
    void grup13lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup13lbl_", inputmesaj);
        grup13lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup14lbl, stored under grup14lbl_.
    /// </summary>
    void grup14lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup14lbl_", inputmesaj);
        grup14lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup15lbl, stored under grup15lbl_.
    /// </summary>
    void grup15lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup15lbl_", inputmesaj);
        grup15lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup16lbl, stored under grup16lbl_.
    /// </summary>
    void grup16lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup16lbl_", inputmesaj);
        grup16lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup17lbl. This label sits beside the grup17txt list that
    /// simpleButton43_Click refills.
    /// </summary>
    void grup17lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup17lbl_", inputmesaj);
        grup17lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup18lbl, stored under grup18lbl_.
    /// </summary>
    void grup18lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup18lbl_", inputmesaj);
        grup18lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup19lbl, stored under grup19lbl_.
    /// </summary>
    void grup19lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup19lbl_", inputmesaj);
        grup19lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup20lbl, stored under grup20lbl_.
    /// </summary>
    void grup20lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup20lbl_", inputmesaj);
        grup20lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Same rename flow for grup11lbl. The key pattern of label name plus underscore holds for
    /// grup11lbl through grup20lbl.
    /// </summary>
    void grup11lbl_DoubleClick(object sender, EventArgs e)
    {
      inputmesaj = "";
      inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("GRUP ADI GİRİNİZ:", "GRUP ADI GİRiŞİ", "", 50, 50);
      if (inputmesaj.Trim() != "")
      {
        ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
        ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
        ini.WriteIni("", "grup11lbl_", inputmesaj);
        grup11lbl.Text = inputmesaj;
      }
    }

    /// <summary>
    /// Left-aligns paragraphs in WEBHTMLtxt. Together with toolStripButton11 and toolStripButton12,
    /// it gives left, center and right alignment for this editor.
    /// </summary>
    void toolStripButton10_Click(object sender, EventArgs e)
    {
      WEBHTMLtxt.SelectionAlignment = HorizontalAlignment.Left;
    }

    /// <summary>
    /// Leaving the first price field calls alan_hesapla, so the recalculation picks up the edited
    /// price as soon as focus moves on.
    /// </summary>
    void fiyattxt_Leave(object sender, EventArgs e)
    {
      alan_hesapla();
    }

    /// <summary>
    /// Leaving the second price field triggers the same recalculation.
    /// </summary>
    void fiyat2txt_Leave(object sender, EventArgs e)
    {
      alan_hesapla();
    }

    /// <summary>
    /// When ANAMENUForm.parametresiparisaktif is "Y", splits the text at a '.' or 'Ç'. The part
    /// before the separator goes to siparispartitxt and the part after stays in isemrinotxt. Text
    /// with no separator is left as it is.
    /// </summary>
    void isemrinotxt_Leave(object sender, EventArgs e)
    {
      if (ANAMENUForm.parametresiparisaktif == "Y")
      {
        // The bound is read again on each pass and leaves out the last character, so a separator
        // at the very end is never split on. Example: "12.345" splits at k=2 into "12" and "345";
        // k then becomes 3, which is not below the new bound of 2, so the loop ends.
        for (int k = 0; k < isemrinotxt.Text.Length - 1; k++)
          if (isemrinotxt.Text.Substring(k, 1) == "." || isemrinotxt.Text.Substring(k, 1) == "Ç")
          {
            // For "A.B.C", the first split gives "A" and "B.C". k is then 2, equal to the new
            // bound, so only one split happens.
            siparispartitxt.Text = isemrinotxt.Text.Substring(0, k);
            isemrinotxt.Text = isemrinotxt.Text.Substring(k + 1, isemrinotxt.Text.Length - k - 1);
          }
      }
    }

    /// <summary>
    /// Pins the current first price in FENSAZO.INI under "mamul_fiyat".
    /// </summary>
    void parametre1SabitleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
      ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
      ini.WriteIni("", "mamul_fiyat", fiyattxt.Text);
      // Disabling fiyattxt after the write keeps the pinned value from being edited while the
      // mamul_fiyat marker is shown.
      mamul_fiyat.Visible = true;
      fiyattxt.Enabled = false;
    }

    /// <summary>
    /// Pins the second price under "mamul_fiyat2" in FENSAZO.INI, shows the mamul_fiyat2 marker and
    /// disables fiyat2txt.
    /// </summary>
    void sabitleToolStripMenuItem2_Click(object sender, EventArgs e)
    {
      ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
      ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
      ini.WriteIni("", "mamul_fiyat2", fiyat2txt.Text);
      mamul_fiyat2.Visible = true;
      fiyat2txt.Enabled = false;
    }

    /// <summary>
    /// Unpins the first price, reversing parametre1SabitleToolStripMenuItem_Click: it writes an
    /// empty value for "mamul_fiyat", hides the marker and re-enables fiyattxt.
    /// </summary>
    void sabitle_fiyat_Click(object sender, EventArgs e)
    {
      ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
      ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
      ini.WriteIni("", "mamul_fiyat", "");
      mamul_fiyat.Visible = false;
      fiyattxt.Enabled = true;
    }

    /// <summary>
    /// Saves ailetxt's text into eskiaile when focus enters, before any typing, so the value from
    /// before editing stays available.
    /// </summary>
    void ailetxt_Enter(object sender, EventArgs e)
    {
      eskiaile = ailetxt.Text;
    }

    /// <summary>
    /// Converts WEB1_ACIKLAMAtxt to HTML the way button4_Click_2 does for WEBHTMLtxt, passing the
    /// control itself.
    /// </summary>
    void button6_Click_1(object sender, EventArgs e)
    {
      WEB1_ACIKLAMAtxt.Text = fenvalio_html_ceviri.TextToHtml(WEB1_ACIKLAMAtxt);
    }

    /// <summary>
    /// Converts WEB1_ACIKLAMAtxt back to plain text and trims leading and trailing whitespace from
    /// the result.
    /// </summary>
    void button7_Click(object sender, EventArgs e)
    {
      WEB1_ACIKLAMAtxt.Text = fenvalio_text_ceviri.Html_to_text(WEB1_ACIKLAMAtxt.Text).Trim();
    }

    /// <summary>
    /// Bold toggle for GetCurrentDocument2, built like toolStripButton1_Click, so afterward only
    /// Bold or Regular remains on the selection.
    /// </summary>
    void toolStripButton13_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Bold);
      Font font2 = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument2.SelectionFont.Bold == true)
        GetCurrentDocument2.SelectionFont = font2;
      else
        GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Italic toggle for GetCurrentDocument2, which likewise drops any other styles.
    /// </summary>
    void toolStripButton14_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Italic);
      Font font2 = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument2.SelectionFont.Italic == true)
        GetCurrentDocument2.SelectionFont = font2;
      else
        GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Underline toggle for GetCurrentDocument2, built the same way.
    /// </summary>
    void toolStripButton15_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Underline);
      Font font2 = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument2.SelectionFont.Underline == true)
        GetCurrentDocument2.SelectionFont = font2;
      else
        GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Strikeout toggle for GetCurrentDocument2. A null SelectionFont from mixed fonts again means
    /// no change.
    /// </summary>
    void toolStripButton16_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      Font font = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Strikeout);
      Font font2 = new Font(GetCurrentDocument2.SelectionFont.FontFamily, GetCurrentDocument2.SelectionFont.SizeInPoints, FontStyle.Regular);
      if (GetCurrentDocument2.SelectionFont.Strikeout == true)
        GetCurrentDocument2.SelectionFont = font2;
      else
        GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Culture-sensitive upper-casing of the selection in GetCurrentDocument2.
    /// </summary>
    void toolStripButton17_Click(object sender, EventArgs e)
    {
      GetCurrentDocument2.SelectedText = GetCurrentDocument2.SelectedText.ToUpper();
    }

    /// <summary>
    /// Culture-sensitive lower-casing of the selection in GetCurrentDocument2.
    /// </summary>
    void toolStripButton18_Click(object sender, EventArgs e)
    {
      GetCurrentDocument2.SelectedText = GetCurrentDocument2.SelectedText.ToLower();
    }

    /// <summary>
    /// Adds 2 points to the selection in GetCurrentDocument2; 11 points becomes 13.
    /// </summary>
    void toolStripButton19_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      float a = GetCurrentDocument2.SelectionFont.SizeInPoints + 2;
      Font font = new Font(GetCurrentDocument2.SelectionFont.Name, a, GetCurrentDocument2.SelectionFont.Style);
      GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Subtracts 2 points. As in the first editor, a size of 2 points or less gives a value the
    /// Font constructor rejects.
    /// </summary>
    void toolStripButton20_Click(object sender, EventArgs e)
    {
      if (GetCurrentDocument2.SelectionFont == null)
        return;
      float a = GetCurrentDocument2.SelectionFont.SizeInPoints - 2;
      Font font = new Font(GetCurrentDocument2.SelectionFont.Name, a, GetCurrentDocument2.SelectionFont.Style);
      GetCurrentDocument2.SelectionFont = font;
    }

    /// <summary>
    /// Uses the same colorDialog1 as the first editor, so the two toolbars share the last color
    /// picked.
    /// </summary>
    void toolStripButton21_Click(object sender, EventArgs e)
    {
      if (colorDialog1.ShowDialog() == DialogResult.OK)
        GetCurrentDocument2.SelectionColor = colorDialog1.Color;
    }

    /// <summary>
    /// Left-aligns paragraphs in WEB1_ACIKLAMAtxt directly rather than through GetCurrentDocument2.
    /// </summary>
    void toolStripButton22_Click(object sender, EventArgs e)
    {
      WEB1_ACIKLAMAtxt.SelectionAlignment = HorizontalAlignment.Left;
    }

    /// <summary>
    /// Center-aligns the paragraphs under the selection or caret in WEB1_ACIKLAMAtxt.
    /// </summary>
    void toolStripButton23_Click(object sender, EventArgs e)
    {
      WEB1_ACIKLAMAtxt.SelectionAlignment = HorizontalAlignment.Center;
    }
    #endregion
  }
}
