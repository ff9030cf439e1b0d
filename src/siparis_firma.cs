/*
 * Copies an existing order into another company's database as a new order for a chosen customer.
 * Loading the form lists company codes over the main connection. Entering the customer box points
 * the shared transfer connection ANAMENUForm.baglanti_aktar at the chosen company and lists its
 * customers; leaving the box looks up that customer's code. The send button reads the source lines
 * named by the static siparisno and siparisparti, which callers set, then writes a header and one
 * line per source row to the target and marks the source header. Connections, settings and
 * messages are all static members of ANAMENUForm that are shared with the rest of the program.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO{
public class siparis_firma : System.Windows.Forms.Form
{
public siparis_firma()
{
InitializeComponent();
}
private void siparis_firma_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused control
// does: Return and Down move forward through the tab order with wrap-around, and Up moves back.
if (e.KeyCode == Keys.Return||e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
// Escape closes the form without writing anything.
if(e.KeyCode == Keys.Escape) this.Close(); }
void cariaditxt_Enter(object sender, System.EventArgs e)
{
if(sirkettxt.Text.Trim()!="")
{
try 
{
ANAMENUForm.database_aktar= this.sirkettxt.Text;
if(ANAMENUForm.database_aktar!="") 
{
try 
{
// The connection is closed first because SqlConnection does not allow ConnectionString to change
// while it is open; the Windows mode uses integrated security, and any other mode reads its login
// from the SQLUSER and SQLSIFRE settings.
ANAMENUForm.baglanti_aktar.Close();
if(ANAMENUForm.sqltip=="Windows") {ANAMENUForm.baglanti_aktar.ConnectionString = "server="+ANAMENUForm.server+";database="+ANAMENUForm.database_aktar+";Integrated Security=true";}
else {ANAMENUForm.baglanti_aktar.ConnectionString = "server="+ANAMENUForm.server+";database="+ANAMENUForm.database_aktar+";User id="+ANAMENUForm.ayar_oku("SQLUSER")+";password="+ANAMENUForm.ayar_oku("SQLSIFRE")+";integrated security=false";}
} catch{}
}
// Reopens the connection on the newly selected database; if the inner block failed, this opens on
// whatever string was already set.
if(ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed) {ANAMENUForm.baglanti_aktar.Open();}
// The list is cleared on every entry so that re-entering the box does not add duplicates.
this.kisaunvantxt.Items.Clear();
DataTable dt = new DataTable();
// Only customers whose KATAGORI equals this exact literal are listed, sorted by KISAUNVAN.
SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI='ALICI - sadece SATILIR-mal ve hizmet' order by KISAUNVAN", ANAMENUForm.baglanti_aktar); SqlDataAdapter da = new SqlDataAdapter(cmd); da.Fill(dt);
foreach (DataRow dr in dt.Rows){this.kisaunvantxt.Items.Add(dr[0].ToString());}
}
catch {}
}
}
/// <summary>
/// These identify the source order and are read by the send button; a null value is sent to SQL as
/// an empty string.
/// </summary>
public static string siparisno="";
public static string siparisparti="";
/// <summary>
/// siparisnotxt holds the number assigned in the target database; maliyet2 holds the unit cost of
/// the line being copied.
/// </summary>
int siparisnotxt = 0;
double maliyet2 = 0;
private void simpleButton2_Click(object sender, System.EventArgs e)
{
// The company comes first and then the customer; an empty box shows the no-record message and
// takes focus.
if(sirkettxt.Text.Trim()=="") {MessageBox.Show(ANAMENUForm.kayityokmesaji);sirkettxt.Focus();}
else if(kisaunvantxt.Text.Trim()=="") {MessageBox.Show(ANAMENUForm.kayityokmesaji);kisaunvantxt.Focus();}
else if(sirkettxt.Text.Trim()!="") 
{
// Only Yes proceeds; No and Cancel leave everything unchanged.
if(MessageBox.Show(ANAMENUForm.islemonaymesaji,"",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question)==DialogResult.Yes)	
{
// This sets only the name; baglanti_aktar keeps the connection string it got when the customer box
// was last entered.
ANAMENUForm.database_aktar = sirkettxt.Text;
if(ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed) {ANAMENUForm.baglanti_aktar.Open();}
if(ANAMENUForm.baglanti.State == ConnectionState.Closed) {ANAMENUForm.baglanti.Open();}
// Source lines come from the main connection, and only rows with SIPARISSTOK above zero are used;
// all of them are loaded before any target write.
DataTable dt1 = new DataTable(); SqlDataAdapter da1 = new SqlDataAdapter("Select * from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti and SIPARISSTOK >0", ANAMENUForm.baglanti); da1.SelectCommand.Parameters.AddWithValue("@siparisno", siparisno ?? ""); da1.SelectCommand.Parameters.AddWithValue("@siparisparti", siparisparti ?? ""); da1.Fill(dt1);
SqlCommand fisno;
// The new number is the branch's highest SIPARISNO plus one, so 41 gives 42. An empty table
// returns no row and the number starts at 1.
SqlTransaction numaratx = ANAMENUForm.baglanti_aktar.BeginTransaction();
try{
// UPDLOCK with HOLDLOCK keeps the read range locked until commit, so two sends at the same time
// cannot read the same highest number; a DBNull result also gives 1.
SqlCommand guncellemerkeznot = new SqlCommand("SELECT TOP 1 SIPARISNO+1 FROM SIPARISBASLIK WITH (UPDLOCK, HOLDLOCK) order by SIPARISNO desc", ANAMENUForm.baglanti_aktar, numaratx);object maxsiparisnotxt = guncellemerkeznot.ExecuteScalar();siparisnotxt = (maxsiparisnotxt == null || maxsiparisnotxt == DBNull.Value) ? 1 : Convert.ToInt32(maxsiparisnotxt);
// The header goes in under the same transaction as the number read; dates are yyyyMMdd text, and
// MUSTERISIPARISNO stores the source order number.
fisno = new SqlCommand("INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,MUSTERISIPARISNO)values ('"+siparisnotxt.ToString()+"','"+DateTime.Now.ToString("yyyyMMdd")+"','"+DateTime.Now.ToString("yyyyMMdd")+"',@carikod,@kisaunvan,'FENSAZO OTO SIPARIS','EUR','0',@userid,'"+DateTime.Now.ToString("yyyyMMdd HH:mm:ss")+"','N','OFIS','0','N','N',@musterisiparisno)", ANAMENUForm.baglanti_aktar, numaratx);
fisno.Parameters.AddWithValue("@carikod", carikodutxt.Text);
fisno.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
fisno.Parameters.AddWithValue("@userid", ANAMENUForm.user + "");
fisno.Parameters.AddWithValue("@musterisiparisno", siparisno ?? "");
fisno.ExecuteNonQuery();
// Committing releases the lock. The line inserts below run outside this transaction, so if a line
// fails, the header stays committed.
numaratx.Commit();
}catch {numaratx.Rollback();throw;}
foreach (DataRow dr1 in dt1.Rows)
{
// The cost comes from URUNMAMUL by KOD and PARTI; any failure, including a missing row or a value
// that is not a double, makes it 0.
try{SqlCommand ilkmaliyet = new SqlCommand("Select MALIYET2 from URUNMAMUL Where KOD=@kod and PARTI=@parti", ANAMENUForm.baglanti);ilkmaliyet.Parameters.AddWithValue("@kod", dr1["KOD"].ToString());ilkmaliyet.Parameters.AddWithValue("@parti", dr1["PARTI"].ToString());maliyet2 = (double)ilkmaliyet.ExecuteScalar();}catch{maliyet2=0;}
// FIYAT is the cost and TUTAR is the cost times SIPARISSTOK, each with two decimals in the current
// culture; for example, a cost of 12.5 and a stock of 4 give 12.50 and 50.00.
fisno = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR)values ('"+siparisnotxt.ToString()+"','ÜRÜN MAMUL',@kod,@parti,@acikla1,@cins,@adet,'"+String.Format("{0:F}",Convert.ToDouble(dr1["GRAM"]))+"',@olcu,@renk,'"+String.Format("{0:F}", maliyet2)+"','"+String.Format("{0:F}",maliyet2*Convert.ToInt32(dr1["SIPARISSTOK"]))+"','EUR','"+DateTime.Now.ToString("yyyyMMdd")+"','"+DateTime.Now.ToString("yyyyMMdd")+"',@userid,'"+DateTime.Now.ToString("yyyyMMdd HH:mm:ss")+"',@carikod,@cariadi,'','0','0','S925',@kalem,'USD',@orijinaltutar)", ANAMENUForm.baglanti_aktar);
fisno.Parameters.AddWithValue("@kod", dr1["KOD"].ToString());
fisno.Parameters.AddWithValue("@parti", dr1["PARTI"].ToString());
fisno.Parameters.AddWithValue("@acikla1", dr1["ACIKLA1"].ToString());
fisno.Parameters.AddWithValue("@cins", dr1["CINS"].ToString());
// The copied quantity ADET takes the source row's SIPARISSTOK value.
fisno.Parameters.AddWithValue("@adet", dr1["SIPARISSTOK"].ToString());
fisno.Parameters.AddWithValue("@olcu", dr1["OLCU"].ToString());
fisno.Parameters.AddWithValue("@renk", dr1["RENK"].ToString());
fisno.Parameters.AddWithValue("@userid", ANAMENUForm.user + "");
fisno.Parameters.AddWithValue("@carikod", carikodutxt.Text);
fisno.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
fisno.Parameters.AddWithValue("@kalem", dr1["KALEM"].ToString());
fisno.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}",dr1["ORIJINALTUTAR"]));
fisno.ExecuteNonQuery();
// This runs inside the loop, so the source header is updated once per line with the same values;
// if there are no lines, the source header is never marked.
fisno = new SqlCommand("Update SIPARISBASLIK SET MERKEZ='Y' ,MERKEZGIDEN=@merkezgiden Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti ", ANAMENUForm.baglanti);fisno.Parameters.AddWithValue("@merkezgiden", sirkettxt.Text);fisno.Parameters.AddWithValue("@siparisno", siparisno ?? "");fisno.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");fisno.ExecuteNonQuery();
// The target header is matched by SIPARISNO alone and records the source database name in
// SUBEGELEN.
fisno = new SqlCommand("Update SIPARISBASLIK SET SUBEGELEN=@subegelen Where SIPARISNO='"+siparisnotxt.ToString()+"'",ANAMENUForm.baglanti_aktar);fisno.Parameters.AddWithValue("@subegelen", ANAMENUForm.database + "");fisno.ExecuteNonQuery();
}
// Shown after every line is written, even when no lines were copied and only the header exists.
MessageBox.Show(ANAMENUForm.islembasarilimesaji);
this.Close();
}
}
}
private void cariaditxt_Leave(object sender, System.EventArgs e)
{
if(kisaunvantxt.Text!="")
{
try 
{
// Counting first lets an unknown title clear the code, warn the user and send focus back before
// any row is read.
SqlCommand cmd110e = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar); cmd110e.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim()); int sonuc010e=(int) cmd110e.ExecuteScalar();
if(sonuc010e==0){this.carikodutxt.Text="";MessageBox.Show("cari kart bulunamadı, kontrol ediniz");kisaunvantxt.Focus();return;}
// Only the first matching row's CARIKODU is taken when several customers share a title.
SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar); cmd1.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text); SqlDataReader dr1 = cmd1.ExecuteReader();
if(dr1.Read())
{
this.carikodutxt.Text = dr1["CARIKODU"].ToString();
}
dr1.Close();
}
catch {this.carikodutxt.Text="";}
// Only the main connection is closed here; the transfer connection stays open for the send button.
ANAMENUForm.baglanti.Close();
}
}
#region "yardımcı fonksiyonlar"
private void siparis_firma_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
// Every typed character is upper-cased with the current culture, and because KeyPreview is on,
// this applies to every control on the form.
string text = e.KeyChar.ToString().ToUpper(); char[] charArr = text.ToCharArray(); e.KeyChar = charArr[0];
}
#endregion
private void siparis_firma_Load(object sender, EventArgs e)
{
if (ANAMENUForm.baglanti.State == ConnectionState.Closed) {ANAMENUForm.baglanti.Open();}
// USE switches the main connection to the gsirket database before SIRKET is read, and the
// connection is closed afterwards.
DataTable dt = new DataTable();SqlCommand cm1 = new SqlCommand("USE gsirket Select KOD From SIRKET ", ANAMENUForm.baglanti); SqlDataAdapter da = new SqlDataAdapter(cm1); da.Fill(dt);
foreach (DataRow dr in dt.Rows){this.sirkettxt.Items.Add(dr[0].ToString());}
dt.Clear();
ANAMENUForm.baglanti.Close();
}

protected override void Dispose(bool disposing)
{if (disposing && (components != null)){components.Dispose();}base.Dispose(disposing);}
/// <summary>
/// Builds the controls and wires the Load, KeyDown and KeyPress handlers, the button Click, and the
/// Enter and Leave handlers of the customer box.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_firma));
this.label4 = new System.Windows.Forms.Label();
this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
this.sirkettxt = new System.Windows.Forms.ComboBox();
this.kisaunvantxt = new System.Windows.Forms.ComboBox();
this.label11 = new System.Windows.Forms.Label();
this.carikodutxt = new System.Windows.Forms.TextBox();
this.SuspendLayout();
// 
// label4
// 
this.label4.AutoSize = true;
this.label4.BackColor = System.Drawing.SystemColors.Menu;
this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
this.label4.ForeColor = System.Drawing.Color.Black;
this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.label4.Location = new System.Drawing.Point(60, 2);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(43, 20);
this.label4.TabIndex = 28;
this.label4.Text = "şirket";
this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// simpleButton2
// 
this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
this.simpleButton2.Appearance.Options.UseFont = true;
this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
this.simpleButton2.Location = new System.Drawing.Point(417, 0);
this.simpleButton2.Name = "simpleButton2";
this.simpleButton2.Size = new System.Drawing.Size(150, 80);
this.simpleButton2.TabIndex = 29;
this.simpleButton2.Text = "&SİPARİŞ GÖNDER";
this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
// 
// sirkettxt
// 
this.sirkettxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.sirkettxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.sirkettxt.BackColor = System.Drawing.Color.White;
this.sirkettxt.Dock = System.Windows.Forms.DockStyle.Right;
this.sirkettxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
this.sirkettxt.FormattingEnabled = true;
this.sirkettxt.Location = new System.Drawing.Point(108, 0);
this.sirkettxt.Name = "sirkettxt";
this.sirkettxt.Size = new System.Drawing.Size(309, 26);
this.sirkettxt.TabIndex = 30;
// 
// kisaunvantxt
// 
this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.kisaunvantxt.FormattingEnabled = true;
this.kisaunvantxt.ItemHeight = 13;
this.kisaunvantxt.Location = new System.Drawing.Point(108, 32);
this.kisaunvantxt.Name = "kisaunvantxt";
this.kisaunvantxt.Size = new System.Drawing.Size(309, 21);
this.kisaunvantxt.TabIndex = 370;
this.kisaunvantxt.Enter += new System.EventHandler(this.cariaditxt_Enter);
this.kisaunvantxt.Leave += new System.EventHandler(this.cariaditxt_Leave);
// 
// label11
// 
this.label11.AutoSize = true;
this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.label11.Location = new System.Drawing.Point(7, 35);
this.label11.Name = "label11";
this.label11.Size = new System.Drawing.Size(96, 15);
this.label11.TabIndex = 371;
this.label11.Text = "Firma müşteri";
// 
// carikodutxt
// 
this.carikodutxt.Location = new System.Drawing.Point(109, 56);
this.carikodutxt.Name = "carikodutxt";
this.carikodutxt.ReadOnly = true;
this.carikodutxt.Size = new System.Drawing.Size(92, 20);
this.carikodutxt.TabIndex = 564;
this.carikodutxt.TabStop = false;
// 
// siparis_firma
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(567, 80);
this.Controls.Add(this.carikodutxt);
this.Controls.Add(this.kisaunvantxt);
this.Controls.Add(this.label11);
this.Controls.Add(this.sirkettxt);
this.Controls.Add(this.simpleButton2);
this.Controls.Add(this.label4);
this.KeyPreview = true;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "siparis_firma";
this.ShowIcon = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "FİRMA SEÇİMİ";
this.Load += new System.EventHandler(this.siparis_firma_Load);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_firma_KeyDown);
this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_firma_KeyPress);
this.ResumeLayout(false);
this.PerformLayout();

}
private System.Windows.Forms.Label label4;
private DevExpress.XtraEditors.SimpleButton simpleButton2;
/// <summary>
/// The customer box and the code box are public, so code outside the form can read the chosen
/// customer.
/// </summary>
public System.Windows.Forms.ComboBox kisaunvantxt;
private System.Windows.Forms.Label label11;
public System.Windows.Forms.TextBox carikodutxt;
private System.Windows.Forms.ComboBox sirkettxt;
private System.ComponentModel.IContainer components = null;

}
}
