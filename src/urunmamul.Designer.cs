using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZeeUIUtility;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.IO;
using DevExpress.XtraEditors;
using System.Management;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FENSAZO
{
	public partial class urunmamul : System.Windows.Forms.Form
	{
        string defaultprinter;

        private static void etiket_parametreleri(SqlCommand cmd, System.Data.DataRow dr)
        {
            cmd.Parameters.AddWithValue("@URUNKOD", dr["URUNKOD"].ToString());
            cmd.Parameters.AddWithValue("@PARTI", dr["PARTI"].ToString());
            cmd.Parameters.AddWithValue("@ADET", dr["ADET"]);
            cmd.Parameters.AddWithValue("@ETIKET", dr["ETIKET"].ToString());
            cmd.Parameters.AddWithValue("@MIKTAR", dr["MIKTAR"]);
            cmd.Parameters.AddWithValue("@TAKIP", dr["TAKIP"].ToString());
            cmd.Parameters.AddWithValue("@RENK", dr["RENK"].ToString());
            cmd.Parameters.AddWithValue("@SAFLIK", dr["SAFLIK"].ToString());
            cmd.Parameters.AddWithValue("@ISLEMTIP", dr["ISLEMTIP"].ToString());
        }

        #region etiket taslar
        private void etiket_taslar()
        {
            string isltip = "";

            String marka;
            marka = markatxt.Text;

            int say = 0;
            etikettas1 = "";
            etikettas2 = "";
            etikettas3 = "";
            etikettas4 = "";
            etikettas5 = "";
            etikettas6 = "";
            etikettas7 = "";
            etikettas8 = "";
            etikettas9 = "";
            etikettas10 = "";
            etikettas11 = "";
            etikettas12 = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); };
            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.Data.DataTable dtP = new System.Data.DataTable();
            SqlDataAdapter da = new SqlDataAdapter(" SELECT URUNKOD,PARTI,SUM(ADET) as ADET,ETIKET,SUM(MIKTAR) as MIKTAR,TAKIP,RENK,SAFLIK,ISLEMTIP " +
                                                      "from URUNMAMULDETAY   Where URUNKOD = @KOD and PARTI = @PARTI and ISLEMTIP IN('STOK','MADEN') " +
                                                      " group by  URUNKOD,PARTI,ETIKET,TAKIP,RENK,SAFLIK,ISLEMTIP order by ISLEMTIP ", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
            da.Fill(dtP);

            temp_olustur2();
            string tablo = "tempdb..[" + (ANAMENUForm.userid + "ETIKET").Replace("]", "]]") + "]";
            foreach (System.Data.DataRow dr in dtP.Rows)
            {
                SqlCommand cmdx = new SqlCommand("Select COUNT(*) from " + tablo + " Where URUNKOD=@URUNKOD and PARTI=@PARTI and ETIKET=@ETIKET and TAKIP=@TAKIP and SAFLIK=@SAFLIK and ISLEMTIP=@ISLEMTIP", ANAMENUForm.baglanti);
                etiket_parametreleri(cmdx, dr);
                int sayi = (int)cmdx.ExecuteScalar();
                if (sayi == 0)
                {
                    cmdx = new SqlCommand("INSERT INTO " + tablo + " (URUNKOD,PARTI,ADET,ETIKET,MIKTAR,TAKIP,RENK,SAFLIK,ISLEMTIP) " +
                                            "values(@URUNKOD,@PARTI,@ADET,@ETIKET,@MIKTAR,@TAKIP,@RENK,@SAFLIK,@ISLEMTIP)", ANAMENUForm.baglanti);
                    etiket_parametreleri(cmdx, dr);
                    cmdx.ExecuteScalar();
                }
                else
                {
                    cmdx = new SqlCommand("UPDATE " + tablo + " " +
                    "SET ADET = ADET+@ADET" +
                        ",MIKTAR=MIKTAR+@MIKTAR" +
                        ",RENK = RENK+' '+@RENK " +
                    "Where URUNKOD=@URUNKOD and PARTI=@PARTI and ETIKET=@ETIKET and TAKIP=@TAKIP  and SAFLIK=@SAFLIK and ISLEMTIP=@ISLEMTIP", ANAMENUForm.baglanti);
                    etiket_parametreleri(cmdx, dr);
                    cmdx.ExecuteScalar();

                }
            }
            da = new SqlDataAdapter("Select * from " + tablo + " Where URUNKOD=@KOD and  PARTI=@PARTI order by ISLEMTIP", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
            da.Fill(dataTable);

            foreach (System.Data.DataRow dr in dataTable.Rows)
            {
                isltip = dr["ISLEMTIP"].ToString();

                if (isltip == "STOK")
                { 
                    say = say + 1;
                    if (say == 1)
                    {
                        etikettas1 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " + dr["RENK"].ToString() + " " + dr["SAFLIK"].ToString();
                    }
                    else if (say == 2)
                    {
                        etikettas2 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " + dr["RENK"].ToString() + " " + dr["SAFLIK"].ToString();
                    }
                    else if (say == 3)
                    {
                        etikettas3 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " +dr["RENK"].ToString()+ " " +dr["SAFLIK"].ToString();
                    }
                    else if (say == 4)
                    {
                        etikettas4 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " +dr["SAFLIK"].ToString();
                    }
                    else if (say == 5)
                    {
                        etikettas5 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " + dr["SAFLIK"].ToString();
                    }
                    else if (say == 6)
                    {
                        etikettas6 = dr["ETIKET"].ToString() + ":" + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower() + "  " + dr["SAFLIK"].ToString();
                    }
                    else if (say == 7)
                    {
                        etikettas7 = dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 8)
                    {
                        etikettas8 = dr["ADET"].ToString() + "pc " + dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 9)
                    {
                        etikettas9 = dr["ADET"].ToString() + "pc " + dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 10)
                    {
                        etikettas10 = dr["ADET"].ToString() + "pc " + dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();

                    }
                    else if (say == 11)
                    {
                        etikettas11 = dr["ADET"].ToString() + "pc " + dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 12)
                    {
                        etikettas12 = dr["ADET"].ToString() + "pc " + dr["ETIKET"].ToString() + " " + dr["MIKTAR"].ToString() + " " + dr["TAKIP"].ToString().ToLower();
                    }
                }
                else if (isltip == "MADEN")
                {
                    say = say + 1;
                    if (say == 1)
                    {
                        etikettas1 = dr["ETIKET"].ToString() + " " + string.Format("{0:0.00}", Convert.ToDouble(dr["MIKTAR"].ToString())) + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 2)
                    {
                        etikettas2 = dr["ETIKET"].ToString() + " " + string.Format("{0:0.00}", dr["MIKTAR"].ToString()) + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 3)
                    {
                        etikettas3 = dr["ETIKET"].ToString() + " " + string.Format("{0:0.##}", dr["MIKTAR"].ToString()) + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 4)
                    {
                        etikettas4 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())  + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if(say == 5)
                    {
                        etikettas5 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 6)
                    {
                        etikettas6 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 7)
                    {
                        etikettas7 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 8)
                    {
                        etikettas8 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 9)
                    {
                        etikettas9 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())  + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 10)
                    {
                        etikettas10 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();

                    }
                    else if (say == 11)
                    {
                        etikettas11 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())   + " " + dr["TAKIP"].ToString().ToLower();
                    }
                    else if (say == 12)
                    {
                        etikettas12 = dr["ETIKET"].ToString() + " " + string.Format("{0:N2}", dr["MIKTAR"].ToString())  + " " + dr["TAKIP"].ToString().ToLower();
                    }
                }
            }

            ParameterFields parF = new ParameterFields();
            ParameterField prmField1 = new ParameterField();
            ParameterField prmField2 = new ParameterField();
            ParameterField prmField3 = new ParameterField();
            ParameterField prmField4 = new ParameterField();
            ParameterField prmField5 = new ParameterField();
            ParameterField prmField6 = new ParameterField();
            ParameterField prmField7 = new ParameterField();
            ParameterField prmField8 = new ParameterField();
            ParameterField prmField9 = new ParameterField();
            ParameterField prmField10 = new ParameterField();
            ParameterField prmField11 = new ParameterField();
            ParameterField prmField12 = new ParameterField();
            ParameterField prmField13 = new ParameterField();
            ParameterField prmField14 = new ParameterField();
            ParameterDiscreteValue dVal1 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal2 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal3 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal4 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal5 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal6 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal7 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal8 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal9 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal10 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal11 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal12 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal13 = new ParameterDiscreteValue();
            ParameterDiscreteValue dVal14 = new ParameterDiscreteValue();

            prmField1.ParameterFieldName = "umetikettas1";
            prmField2.ParameterFieldName = "umetikettas2";
            prmField3.ParameterFieldName = "umetikettas3";
            prmField4.ParameterFieldName = "umetikettas4";
            prmField5.ParameterFieldName = "umetikettas5";
            prmField6.ParameterFieldName = "umetikettas6";
            prmField7.ParameterFieldName = "umetikettas7";
            prmField8.ParameterFieldName = "umetikettas8";
            prmField9.ParameterFieldName = "umetikettas9";
            prmField10.ParameterFieldName = "umetikettas10";
            prmField11.ParameterFieldName = "umetikettas11";
            prmField12.ParameterFieldName = "umetikettas12";
            prmField13.ParameterFieldName = "konsinyetur";
            prmField14.ParameterFieldName = "etiketsube";
            dVal1.Value = etikettas1;
            dVal2.Value = etikettas2;
            dVal3.Value = etikettas3;
            dVal4.Value = etikettas4;
            dVal5.Value = etikettas5;
            dVal6.Value = etikettas6;
            dVal7.Value = etikettas7;
            dVal8.Value = etikettas8;
            dVal9.Value = etikettas9;
            dVal10.Value = etikettas10;
            dVal11.Value = etikettas11;
            dVal12.Value = etikettas12;
            dVal13.Value = marka;
            dVal14.Value = modelstokgrid.CurrentRow.Cells["STOKSUBE"].Value.ToString();
            prmField1.CurrentValues.Add(dVal1);
            prmField2.CurrentValues.Add(dVal2);
            prmField3.CurrentValues.Add(dVal3);
            prmField4.CurrentValues.Add(dVal4);
            prmField5.CurrentValues.Add(dVal5);
            prmField6.CurrentValues.Add(dVal6);
            prmField7.CurrentValues.Add(dVal7);
            prmField8.CurrentValues.Add(dVal8);
            prmField9.CurrentValues.Add(dVal9);
            prmField10.CurrentValues.Add(dVal10);
            prmField11.CurrentValues.Add(dVal11);
            prmField12.CurrentValues.Add(dVal12);
            prmField13.CurrentValues.Add(dVal13);
            prmField14.CurrentValues.Add(dVal14);
            parF.Add(prmField1);
            parF.Add(prmField2);
            parF.Add(prmField3);
            parF.Add(prmField4);
            parF.Add(prmField5);
            parF.Add(prmField6);
            parF.Add(prmField7);
            parF.Add(prmField8);
            parF.Add(prmField9);
            parF.Add(prmField10);
            parF.Add(prmField11);
            parF.Add(prmField12);
            parF.Add(prmField13);
            parF.Add(prmField14);



            System.Data.DataTable dtable = new System.Data.DataTable();
            dtable.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if (ANAMENUForm.database != "BIANCO")
            {
                SqlDataAdapter da4 = new SqlDataAdapter("Select KOD,PARTI,AYAR,KODU = KOD +'.'+CAST(PARTI as VARCHAR),RFIDBARKOD =CAST(ID as VARCHAR),* From URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                da4.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                da4.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                da4.Fill(dtable);
            }
            else
            {
                SqlDataAdapter da4 = new SqlDataAdapter("Select KOD,PARTI,AYAR,KODU = KOD +'.'+CAST(PARTI as VARCHAR),RFIDBARKOD =CAST(ID as VARCHAR),ETIKET=ETIKET*" + ANAMENUForm.USD.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",* From URUNMAMUL Where KOD =@KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                da4.SelectCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
                da4.SelectCommand.Parameters.AddWithValue("@PARTI", partitxt.Text);
                da4.Fill(dtable);
            }
            foreach (System.Data.DataRow dr4 in dtable.Rows)
            {
                // Resim barkod
                String resimbarkod = ANAMENUForm.resimpath + @"\LOGO\barkod.jpg";
                if (System.IO.File.Exists(resimbarkod))
                {
                    byte[] imageData = System.IO.File.ReadAllBytes(resimbarkod);
                    dr4["RESIM"] = imageData;
                }
            }
            CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            string reportfilepath = ANAMENUForm.resimpath + @"\RAPORLAR\rapor.rpt";
            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(reportfilepath);
            previewform prf = new previewform();
            cryRpt.SetDataSource(dtable);
            var document = new System.Drawing.Printing.PrintDocument();
            string eskiyazici = document.PrinterSettings.PrinterName;
            SqlCommand cmdt = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @CARIKODU", ANAMENUForm.baglanti);
            cmdt.Parameters.AddWithValue("@CARIKODU", ANAMENUForm.userid + "");
            
            SqlDataReader drt = cmdt.ExecuteReader();

            if (drt.Read())
            {
                if (defaultprinter != "")
                {
                    SetDefaultPrinter(drt["ETIKETYAZICISI"].ToString());
                }
            }

            drt.Close();
            prf.ReportViewer.ReportSource = cryRpt;
            prf.ReportViewer.ParameterFieldInfo = parF;
            prf.ReportViewer.PrintReport();
            prf.ReportViewer.Dispose();
            cryRpt.Dispose();
           
            
            if (defaultprinter != "")
            {
                SetDefaultPrinter(eskiyazici);
            }
           
        }
        #endregion
    }
   
}
