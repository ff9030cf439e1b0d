// The ground the program's tests stand on: each test class gets a company database of its own,
// which firma_sirket creates from the schema script and completes as at start. Screens are shown
// and filled as a user would, their handlers are run, and the rows they wrote are read back.
// Message boxes and the dialogs a screen opens are answered by a timer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FENSAZO.Tests
{
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "fensazo-" + Guid.NewGuid().ToString("N"));
        readonly Timer timer = new Timer { Interval = 60 };
        protected readonly List<string> mesajlar = new List<string>();
        protected readonly Queue<Action<Form>> dialoglar = new Queue<Action<Form>>();
        // Exceptions a handler run by Windows Forms let out (it would show them in its error dialog).
        protected readonly List<string> hatalar = new List<string>();
        // The main menu; its handlers open the screens.
        protected readonly ANAMENUForm menu = (ANAMENUForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ANAMENUForm));
        readonly HashSet<Form> gorulen = new HashSet<Form>();
        readonly List<Form> acilan = new List<Form>();
        Exception hata;
        protected DialogResult cevap = DialogResult.Yes;

        // A company `sirket` whose first user `kullanici` (password "1234") is the logged-in user.
        protected ProgramTest(string sirket, string kullanici)
        {
            Kultur();
            Directory.CreateDirectory(dir);
            timer.Tick += Cevapla;
            timer.Start();
            Application.ThreadException += HataOldu;
            ANAMENUForm.server = dir;
            ANAMENUForm.database = sirket;
            ANAMENUForm.user = ANAMENUForm.userid = kullanici;
            ANAMENUForm.programpath = ANAMENUForm.resimpath = ANAMENUForm.exportpath = ANAMENUForm.raporpath = dir;
            CrystalDecisions.Shared.ReportOutput.Folder = dir;
            using (var firma = new firma_sirket())
            {
                firma.Show();
                firma.kodtxt.Text = sirket;
                firma.usertxt.Text = kullanici;
                firma.sifretxt.Text = "1234";
                firma.kaydetbtn_Click(null, EventArgs.Empty);
            }
            ANAMENUForm.baglanti = new SqlConnection("server=" + dir + ";database=" + sirket + ";Integrated Security=true");
            mesajlar.Clear();
        }

        public virtual void Dispose()
        {
            timer.Stop();
            Application.ThreadException -= HataOldu;
            foreach (Form f in acilan) f.Dispose();
            ANAMENUForm.baglanti.Close();
            try { Directory.Delete(dir, true); } catch { }
        }

        void HataOldu(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            hatalar.Add(e.Exception.ToString());
            hata = hata ?? e.Exception;
        }

        // Answers each message box (its text is kept) and hands each other modal form to the next
        // queued action, run after the tick so that the dialogs it opens are answered too.
        void Cevapla(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || !gorulen.Add(f)) continue;
                acilan.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = cevap;
                    continue;
                }
                Form form = f;
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (dialoglar.Count == 0) throw new Exception("unexpected dialog " + form.GetType().Name);
                        dialoglar.Dequeue()(form);
                    }
                    catch (Exception ex) { hata = hata ?? ex; form.Close(); }
                }));
            }
        }

        // The next modal form that opens is handed to a.
        protected void Dialog<T>(Action<T> a) where T : Form { dialoglar.Enqueue(f => a((T)f)); }

        // The next file dialog is answered with the file of the tests' Data folder named, as a user
        // types its name and opens it.
        protected void Dosya(string ad)
        {
            Dialog<Form>(f =>
            {
                var d = Alan<FileDialog>(f, "owner");
                Alan<ComboBox>(d, "fileNameComboBox").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", ad);
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { null, EventArgs.Empty });
            });
        }

        protected void Exec(string sql)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            new SqlCommand(sql, ANAMENUForm.baglanti).ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        protected DataTable Sorgu(string sql)
        {
            ANAMENUForm.baglanti.Close();
            var dt = new DataTable();
            new SqlDataAdapter(sql, ANAMENUForm.baglanti).Fill(dt);
            ANAMENUForm.baglanti.Close();
            return dt;
        }

        protected int Say(string sql) { return Convert.ToInt32(Sorgu(sql).Rows[0][0]); }

        // The main menu's culture: tr-TR with '.' decimals and '/' dates, set on the test's thread.
        protected static void Kultur()
        {
            CultureInfo tr = new CultureInfo("tr-TR");
            tr.NumberFormat.NumberDecimalSeparator = tr.NumberFormat.CurrencyDecimalSeparator = ".";
            tr.NumberFormat.NumberGroupSeparator = tr.NumberFormat.CurrencyGroupSeparator = ",";
            tr.DateTimeFormat.DateSeparator = "/";
            tr.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = tr;
            CultureInfo.DefaultThreadCurrentCulture = tr;
        }

        // Under Mono, a thread that is aborted while it starts (screens abort their wait dialog's
        // thread) ends the runtime when a culture set on the thread that started it flows to it.
        // So the culture does not flow, and Kultur makes it every new thread's default instead.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void KulturAkmasin() => AppContext.SetSwitch("Switch.System.Globalization.NoAsyncCurrentCulture", true);

        protected T Goster<T>(T form) where T : Form
        {
            Kultur();
            acilan.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Runs a handler of the form or of a form it derives from (private ones too) as its control
        // would, or with the arguments given; a failure inside a dialog it opened is raised here.
        protected void Tikla(object form, string handler, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (m == null) throw new MissingMethodException(form.GetType().Name, handler);
            m.Invoke(form, args.Length > 0 ? args : m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            Hata();
        }

        // Raises a failure that happened inside a dialog.
        protected void Hata()
        {
            if (hata != null) { var h = hata; hata = null; throw new Exception("in a dialog", h); }
        }

        protected static T Alan<T>(object form, string ad)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, ad);
        }

        // Sets the text of the form's control named.
        protected static void Yaz(object form, string ad, string metin) { Alan<Control>(form, ad).Text = metin; }

        // Makes the first row whose column holds the value the current one; false if none does.
        protected static bool Sec(DataGridView g, string kolon, string deger)
        {
            foreach (DataGridViewRow r in g.Rows)
                if (Convert.ToString(r.Cells[kolon].Value) == deger) { g.CurrentCell = r.Cells[kolon]; return true; }
            return false;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // net48 lacks the attribute; the compiler needs only its name.
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
