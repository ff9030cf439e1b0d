/*
 * Builds and previews a gram_mamulinfo report for the GRAMMAMUL rows whose KOD equals the static
 * infokod, passing the text box content as the aciklamainfo parameter. While the data loads, islem
 * shows bekleyinfrom modally on a second thread, which is aborted once the report has its data and
 * before the preview opens. The shared connection is closed and reopened before the query and
 * closed at the end, after which the form closes itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FENSAZO
{
    public partial class grammamul_infoform : Form
    {
        private Thread thread1;
        public grammamul_infoform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller sets this before the print button is clicked; a null value is sent to the
        /// query as DBNull.
        /// </summary>
        public static string infokod;
        /// <summary>
        /// Runs on thread1, where ShowDialog blocks that thread until its form closes or the thread
        /// is aborted.
        /// </summary>
        void islem()
        {
            bekleyinfrom bekleyen = new bekleyinfrom();
            bekleyen.ShowDialog();
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
            thread1 = new Thread(islem);
            thread1.Start();
            ParameterFields parametersFields = new ParameterFields();
            ParameterField parameterField = new ParameterField();
            ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
            parameterField.ParameterFieldName = "aciklamainfo";
            parameterDiscreteValue.Value = infotxt.Text;
            parameterField.CurrentValues.Add(parameterDiscreteValue);
            parametersFields.Add(parameterField);
           
                gram_mamulinfo rapor = new gram_mamulinfo();
                previewform preview = new previewform();

                DataTable gmumodel = new DataTable();
                DataTable gmergen = new DataTable();
                DataTable gmhur = new DataTable();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                gmumodel.Clear();
                gmergen.Clear();
                gmhur.Clear();
          
           

                    SqlDataAdapter da = new SqlDataAdapter("select * from GRAMMAMUL Where KOD =@kod", ANAMENUForm.baglanti);
                    da.SelectCommand.Parameters.AddWithValue("@kod", (object)infokod ?? DBNull.Value);
                    da.Fill(gmumodel);
                    foreach (DataRow dr in gmumodel.Rows)
                    {
                        // The path depends only on infokod, so every row gets the same image; if
                        // the file is missing, RESIM keeps what the query returned.
                        if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + infokod + ".jpg"))
                        {
                            byte[] bFileModel = File.ReadAllBytes(ANAMENUForm.resimpath + @"\MODEL\" + infokod + ".jpg");
                            dr["RESIM"] = bFileModel;
                        }
                    }

                    rapor.SetDataSource(gmumodel);
                    // Ends the thread showing the wait form now that the data is bound, before the
                    // modal preview is shown.
                    thread1.Abort();
                    preview.ReportViewer.ReportSource = rapor;
                    preview.ReportViewer.ParameterFieldInfo = parametersFields;

                    preview.ShowDialog();
            
            

            ANAMENUForm.baglanti.Close();
            // Reached only after the preview dialog has been closed.
            Close();
        }
    }
}
