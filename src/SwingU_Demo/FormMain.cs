/*
 * Connects to a tag reader on a serial port through SwingAPI, shows what it reads in transfergrid,
 * and totals the grid rows into a SQL Server temp table. The constructor fills the option lists
 * and binds the SwingAPI callbacks, and those callbacks change controls only through Invoke. A tag
 * read goes from Swing_NotifyTagFound to UpdateUID(string, ulong) and then to urunokuma, which
 * parses the tag text and queries product tables on the shared FENSAZO.ANAMENUForm.baglanti
 * connection; its results come back through the public static fields. Control handlers push
 * settings to the device, and device-reported parameters are written back into those same
 * controls. tamambtn_Click closes the port, groups the grid rows by KOD, PARTI and AYAR into
 * #TRANSFERTMP, and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using SwingLibrary;
using ZeeUI;

using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using FENSAZO;
using FENSAZO.Master;
using DevExpress.XtraEditors;
using Owf.Controls;


namespace SwingU_Demo
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Scratch values shared by UpdateUID(string, ulong) and urunokuma. The caller clears them
        /// and puts the raw tag text in rfidkod. urunokuma then overwrites them with looked-up
        /// values, and the caller copies those into the new grid row. Because they are static,
        /// every FormMain instance and every thread that reaches these methods sees the same
        /// values.
        /// </summary>
        public static string rfidkod = "";
        public static string rfidparti = "";
        public static string rfidgram = "";
        public static string tur = "";
        public static string rfidayar = "";
        /// <summary>
        /// Incremented once per urunokuma call. Inside tamambtn_Click a local variable with the
        /// same name hides this field.
        /// </summary>
        public static int sayac = 0;
        /// <summary>
        /// User32 SendMessage with the window handle passed as an int. Form1_Load calls it once, on
        /// the grid's native handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// The one device gateway. It is created in the constructor before any control handler that
        /// uses it can fire, and it is closed in Form1_FormClosing when still open.
        /// </summary>
        SwingAPI Swing = null;
        /// <summary>
        /// Built in Form1_Load and attached to listView_target_list. remove_menu_Opening cancels it
        /// when no row is selected.
        /// </summary>
        private ContextMenuStrip remove_menu;

        private string[] str_bank = { "RESERVED", "EPC", "TID", "USER" };
        /// <summary>
        /// locker guards key, a one-shot handshake flag. SyncTagList and sync_target_lists clear
        /// key before each device call and then spin until Swing_NotifyError sets it to true again.
        /// </summary>
        private object locker = new object();
        private bool key = false;

        /// <summary>
        /// The control fields below are created, configured and parented by InitializeComponent,
        /// which also wires their events.
        /// </summary>
        private RadioButton radioButton_ac_single;
        private Owf.Controls.DigitalDisplayControl ddc_ivt;
        private RadioButton radioButton_ac_multi;
        private Button button_inventory_stop;
        private Button button_inventory_start;
        private Button button_inventory_clear;
        private Label label9;
        private RichTextBox rTB_read;
        private Label label4;
        private Label label3;
        private Button button_memRead;
        private Button button_memWrite;
        private Label label5;
        private Owf.Controls.OutlookPanelEx oPE_Status;
        private Label label_battery_volt;
        private Owf.Controls.OutlookGroupBox outlookGroupBox1;
        private Label label6;
        private Owf.Controls.DigitalDisplayControl dDC_Battery;
        private RadioButton radioButton_btr_full;
        private RadioButton radioButton_btr_charging;
        private RadioButton radioButton_btr_discharging;
        private Owf.Controls.OutlookGroupBox outlookGroupBox2;
        private RadioButton radioButton_bz_always;
        private RadioButton radioButton_bz_trigger;
        private Owf.Controls.OutlookGroupBox outlookGroupBox3;
        private Label label_key_read_click;
        private Label label8;
        private Label label_key_fn1_click;
        private Label label13;
        private Owf.Controls.OutlookGroupBox outlookGroupBox4;
        private RadioButton radioButton_vol_max;
        private RadioButton radioButton_vol_normal;
        private RadioButton radioButton_vol_min;
        private RadioButton radioButton_vol_mute;
        private RadioButton radioButton_vol_vib;
        private Owf.Controls.OutlookGroupBox outlookGroupBox5;
        private ComboBox comboBox_rfpwr;
        private Label label7;
        private Owf.Controls.OutlookPanelEx outlookPanelEx2;
        private TextBox textBox_target_id;
        private TextBox textBox_find_unit;
        private TextBox textBox_find_threshold;
        private Label label12;
        private Label label15;
        private Label label14;
        private Label label11;
        private ComboBox comboBox_bank;
        private Label label16;
        private TextBox textBox_BlockCount;
        private TextBox textBox_BlockOffset;
        private Button button_memClear;
        private RichTextBox rTB_write;
        private RichTextBox rTB_error;
        private Label label18;
        private LinkLabel linkLabel1;
        private Label label19;
        private Label label_version_fw;
        private Label label20;
        private Label label_version_hw;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RadioButton radioButton_lcd_host_count;
        private RadioButton radioButton_lcd_swingU;
        private TextBox textBox_lcd_count;
        private RadioButton radioButton_lcd_host_text;
        private TextBox textBox_lcd_text3;
        private TextBox textBox_lcd_text2;
        private TextBox textBox_lcd_text1;
        private Button button_set_lcd_text;
        private Button button_set_lcd_count;
        private Label label21;
        private Owf.Controls.OutlookGroupBox outlookGroupBox7;
        private Owf.Controls.OutlookGroupBox outlookGroupBox6;
        private TabPage tabPage3;
        private Button button_find_param_set;
        private GroupBox groupBox1;
        private ComboBox comboBox_inventory_mode;
        private Label label17;
        private ListView listView_target_list;
        private GroupBox groupBox2;
        private Button button_targetID_add;
        private Button button_target_list_apply;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private LinkLabel linkLabel2;
        private Button button_target_list_clear;
        private Button button_wildcard_set;
        private Button button_test_wild;
        private Button button_test_multi;
        private Button button_test_single;
        private Button button_bt_reset;
        private TabPage tabPage4;
        private Button btnExport;
        private Button button_cw_off;
        private Button button_cw_on;
        private Button button_hopping;
        private ComboBox comboBox_channel;
        private CheckBox checkBox_fixed_channel;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private Button button_algorithm;
        private CheckBox checkBox_toggle_target;
        private ComboBox comboBox_q;
        private ComboBox comboBox_algorithm;
        private Label label22;
        private TextBox textBox_accesspwd_rw;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private ComboBox comboBox_mem_user;
        private ComboBox comboBox_mem_tid;
        private ComboBox comboBox_mem_epc;
        private ComboBox comboBox_mem_accesspwd;
        private ComboBox comboBox_mem_killpwd;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label28;
        private GroupBox groupBox8;
        private Button button_mem_kill;
        private Label label29;
        private TextBox textBox_killpwd;
        private Button button_mem_lock;
        private TextBox textBox_accesspwd_lock;
        private Button button1;
        private Owf.Controls.OutlookGroupBox outlookGroupBox8;
        private RadioButton rdbENC;
        private RadioButton rdbBCD;
        private RadioButton rdbRFID;
        private Button button_bt_atz;
        private Button button_at;
        private CheckBox checkBox_bt_addr;
        private Button button_bt_atd;
        private TextBox textBox_bt_addr;
        private Button button_bt_ath;
        private PictureBox pictureBox3;
        private GroupBox groupBox_bt;
        private Label label1;
        private ComboBox comboBox_ports;
        private CheckBox checkBox_dongle;
        private CheckBox checkBox_rawdata;
        private PictureBox pictureBox2;
        private GroupBox groupBox_serial;
        /// <summary>
        /// The main tag grid has six columns. The UpdateUID overloads fill it either as product
        /// rows (type, KOD, PARTI, GRAM, AYAR) or as count rows (mode, UID, read count, RSSI,
        /// distance). tamambtn_Click reads columns 1 to 5 as product data.
        /// </summary>
        private dsmListView transfergrid;
        private ColumnHeader columnHeader1;
        private ColumnHeader URUNTUR;
        private ColumnHeader KOD;
        private ColumnHeader PARTI;
        private ColumnHeader GRAM;
        private Button button_inventory_timeout;
        private Label label2;
        private Label label10;
        private Label label_inventory_mode;
        private TextBox textBox_inventory_timeout;
        private Owf.Controls.OutlookPanelEx oPE_inventory;
        private ColumnHeader AYAR;
        private SimpleButton button_com_open;
        private SimpleButton button_com_close;
        private SimpleButton tamambtn;

        /// <summary>
        /// Builds the form, restores saved settings and fills every option list. Order matters
        /// here: several assignments below raise control events whose handlers call Swing.
        /// </summary>
        public FormMain()
        {
            // This must run first, because every later statement uses controls it creates.
            InitializeComponent();
            WinConsole.Visible = false;
            WinConsole.Title = "Raw Data Logger";
            // The console starts hidden; its visibility is set from the saved ConsoleEnable
            // setting further down.
            WinConsole.Initialize();

            // Fills comboBox_ports with the available serial port names.
            Utils.GetComList(comboBox_ports);

            // When no port is listed, the open and close buttons keep the state the designer gave
            // them.
            if (comboBox_ports.Items.Count > 0)
            {
                button_com_open.Enabled = true;
                button_com_close.Enabled = false;

                // Selects the saved port by exact text match. If nothing matches, no item is
                // selected, and button_com_open_Click uses whatever text the box shows.
                for (int i = 0; i < comboBox_ports.Items.Count; i++)
                {
                    // The comparison is case-sensitive ordinal equality, so "com3" does not match
                    // "COM3".
                    if (comboBox_ports.Items[i].ToString().Equals(FENSAZO.Properties.Settings.Default.ComPortName))
                    {
                        comboBox_ports.SelectedIndex = i;
                        break;
                    }
                }
            }

            // Swing must be created here. Setting comboBox_rfpwr.SelectedIndex below raises
            // comboBox_rfpwr_SelectedIndexChanged, which calls Swing.SetRFPower; a null Swing at
            // that point would throw NullReferenceException.
            Swing = new SwingAPI();

            /* Bind Callback functions to Swing API */
            Swing.NotifyParameterChanged += new ParameterDelegate(Swing_NotifyParameterChanged);
            // Inventory reports are routed by content: text containing an "M" is a memory read,
            // anything else is a tag report.
            Swing.NotifyInventory += new DataDelegate(Swing_NotifyInventory);
            Swing.NotifyButtonEvent += new ButtonDelegate(Swing_NotifyButtonEvent);
            // NotifyError also releases the key handshake, so the list-sync loops depend on it
            // firing once per device call.
            Swing.NotifyError += new DataDelegate(Swing_NotifyError);
            // Found-tag reports are the path into the database lookup in urunokuma.
            Swing.NotifyTagFound += new DataDelegate(Swing_NotifyTagFound);
            Swing.NotifyStatusCheck += new StatusDelegate(Swing_NotifyStatus);
            Swing.NotifyInventoryBCD += new DataDelegate(Swing_NotifyInventoryBCD);
            Swing.NotifyReadEvent += new ReadDelegate(Swing_NotifyReadEvent);

            /* Check dongle */
            groupBox_bt.Enabled = checkBox_dongle.Checked;

            // Uses the same "Volts: {0:F3} [V]" pattern that PARAMETER_TYPE_BATTERY_STATUS writes
            // later.
            label_battery_volt.Text = "Volts: 0.000 [V]";
            // If the saved value differs from the designer state, this assignment raises
            // checkBox_rawdata_CheckedChanged, which saves the same value back to the settings.
            checkBox_rawdata.Checked = FENSAZO.Properties.Settings.Default.ConsoleEnable;
            // Set directly as well, because no CheckedChanged event fires when the saved value
            // equals the current state.
            WinConsole.Visible = checkBox_rawdata.Checked;

            /* transmit power setting */
            for (int i = 30; i > 2; i--)
                comboBox_rfpwr.Items.Add(i);
            // The list holds 30 down to 3, which is 28 entries, and index 0 shows 30. The selected
            // index is what reaches SetRFPower, not the number shown: index 5 shows 25. This
            // assignment raises SelectedIndexChanged, so SetRFPower(0) runs during construction,
            // before any connection is opened.
            comboBox_rfpwr.SelectedIndex = 0;

            /* channel setting */
            for (int i = 0; i < 6; i++)
                comboBox_channel.Items.Add(i);
            // Channel choices are 0 to 5. The box is enabled only while checkBox_fixed_channel is
            // checked; checkBox_fixed_channel_CheckedChanged keeps it that way.
            comboBox_channel.SelectedIndex = 0;
            comboBox_channel.Enabled = checkBox_fixed_channel.Checked;

            /* inventory algorithm setting */
            for (int i = 0; i < 16; i++)
                comboBox_q.Items.Add(i);
            // The values are 0 to 15 with item and index the same, so index 4 selects the value 4.
            comboBox_q.SelectedIndex = 4;

            comboBox_algorithm.Items.Add("FIXEDQ");
            comboBox_algorithm.Items.Add("DYNAMICQ");
            // Index 1 selects "DYNAMICQ".
            comboBox_algorithm.SelectedIndex = 1;
            checkBox_toggle_target.Checked = true;

            /* memory banks */
            comboBox_bank.DataSource = Enum.GetValues(typeof(SwingAPI.MemoryBank));
            // With the enum as DataSource, index 1 is the second value of SwingAPI.MemoryBank in
            // Enum.GetValues order, which is ascending by underlying value.
            comboBox_bank.SelectedIndex = 1;
            // These defaults feed both read and write. With a count of 6, button_memWrite_Click
            // expects exactly 24 hex characters.
            textBox_BlockOffset.Text = "2";
            textBox_BlockCount.Text = "6";

            /* password access */
            comboBox_mem_killpwd.Items.AddRange(new string[]{
                "ACCESSIBLE",
                "ALWAYS_ACCESSIBLE",
                "SECURED_ACCESSIBLE",
                "ALWAYS_NOT_ACCESSIBLE",
                "NO_CHANGE"});
            comboBox_mem_accesspwd.Items.AddRange(new string[]{
                "ACCESSIBLE",
                "ALWAYS_ACCESSIBLE",
                "SECURED_ACCESSIBLE",
                "ALWAYS_NOT_ACCESSIBLE",
                "NO_CHANGE"});
            comboBox_mem_epc.Items.AddRange(new string[]{
                "ACCESSIBLE",
                "ALWAYS_ACCESSIBLE",
                "SECURED_ACCESSIBLE",
                "ALWAYS_NOT_ACCESSIBLE",
                "NO_CHANGE"});
            comboBox_mem_tid.Items.AddRange(new string[]{
                "ACCESSIBLE",
                "ALWAYS_ACCESSIBLE",
                "SECURED_ACCESSIBLE",
                "ALWAYS_NOT_ACCESSIBLE",
                "NO_CHANGE"});
            comboBox_mem_user.Items.AddRange(new string[]{
                "ACCESSIBLE",
                "ALWAYS_ACCESSIBLE",
                "SECURED_ACCESSIBLE",
                "ALWAYS_NOT_ACCESSIBLE",
                "NO_CHANGE"});
            // In each of the five identical lists, index 4 is "NO_CHANGE".
            comboBox_mem_killpwd.SelectedIndex = 4;
            comboBox_mem_accesspwd.SelectedIndex = 4;
            comboBox_mem_epc.SelectedIndex = 4;
            comboBox_mem_tid.SelectedIndex = 4;
            comboBox_mem_user.SelectedIndex = 4;

            /* otherwise */
            radioButton_vol_max.Checked = true;
            // Both radio buttons are already checked by InitializeComponent, so these assignments
            // raise no CheckedChanged and send nothing to the device.
            radioButton_bz_trigger.Checked = true;
            // button_find_param_set_Click and the PARAMETER_TYPE_INVENTORY_MODE case both treat
            // this list's SelectedIndex as the enum's integer value.
            comboBox_inventory_mode.DataSource = Enum.GetValues(typeof(SwingAPI.InventoryMode));
            Swing.LogWrite = false;
        }
        /// <summary>
        /// Prepares #TRANSFERTMP on the shared connection. A local temp table exists only in that
        /// connection's session. Every command using it must run on FENSAZO.ANAMENUForm.baglanti,
        /// and the connection must stay open. Both steps swallow all errors, including a closed
        /// connection, so a failure here only surfaces at the first query in tamambtn_Click.
        /// </summary>
        private void temp_olustur()
        {
            #region temp create
            // CREATE TABLE fails once #TRANSFERTMP already exists in this session. The empty catch
            // lets a repeat call continue to the delete step, so each call on an open connection
            // ends with an existing, empty table.
            try
            {
                SqlCommand komut5 = new SqlCommand(" Create Table #TRANSFERTMP (KOD varchar(20),PARTI varchar(10),TUR varchar(2),ADET INT,GRAM FLOAT,AYAR varchar(10)) ", FENSAZO.ANAMENUForm.baglanti);
                komut5.ExecuteNonQuery();


            }
            catch { }
            #endregion
            #region temp delete
            try
            {
                // Removes rows left by an earlier tamambtn_Click on the same session, so totals
                // never carry over between runs.
                SqlCommand komut2 = new SqlCommand(" delete from #TRANSFERTMP ", FENSAZO.ANAMENUForm.baglanti);
                komut2.ExecuteNonQuery();
            }
            catch { }
            #endregion
        }
        private void grid_ekleme()
        { }
        /// <summary>
        /// Turns the raw tag text in rfidkod into product values, using one of two layouts chosen
        /// by the character at index 4. It reads nothing from the form and writes only the static
        /// fields, so callers must set rfidkod first and read the statics afterwards. If a tag is
        /// shorter than its layout needs, or has a non-digit where a length digit is expected,
        /// Substring or Convert.ToInt32 throws and the exception goes to the caller.
        /// </summary>
        private void urunokuma()
        {


            // Opens the shared connection when it is Closed, so the queries below can run on the
            // same connection that tamambtn_Click later uses.
            if (FENSAZO.ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                FENSAZO.ANAMENUForm.baglanti.Open();
            }



            sayac = sayac + 1;
            // A non-zero digit at index 4 selects the product layout, and a "0" selects the gram
            // layout. For "12343987654" the character at index 4 is "3", so the product branch
            // runs.
            if (rfidkod.Substring(4, 1) != "0")
            {
                // The digit gives the length of the ID that follows it. In "12343987654" the
                // length is 3.
                int urunuzunlukgram = Convert.ToInt32(rfidkod.Substring(4, 1));
                SqlCommand komut10 = new SqlCommand("Select * from URUNMAMUL Where ID = @ID", FENSAZO.ANAMENUForm.baglanti);
                // The ID starts right after the length digit. In the example, Substring(5, 3) is
                // "987".
                komut10.Parameters.AddWithValue("@ID", rfidkod.Substring(5, urunuzunlukgram));
                SqlDataReader sdr10 = komut10.ExecuteReader();
                try
                {
                // Only the first matching row is used, and any others are ignored.
                if (sdr10.Read())
                {
                    // From here on rfidkod holds the stored KOD instead of the tag text.
                    // UpdateUID(string, ulong) therefore names the grid row after the tag text, so
                    // repeat reads still find that row.
                    rfidkod = sdr10["KOD"].ToString();
                    rfidparti = sdr10["PARTI"].ToString();
                    // {0:F} with the invariant culture gives two decimals with a point separator,
                    // e.g. 12.5 becomes "12.50". In this branch the text
                    // goes to grid column 4 and later to tamambtn_Click's GRAM parameter.
                    rfidgram = string.Format(CultureInfo.InvariantCulture, "{0:F}", Convert.ToDouble(sdr10["BITMISGRAM"].ToString()));
                    // tamambtn_Click maps only "GRAM MAMUL" to "GM", so this type is totalled as
                    // "UM".
                    tur = "ÜRÜN MAMUL";
                }
                else
                {
                    // When no row matches, rfidkod keeps the raw tag text and the other statics
                    // stay empty. The caller still adds a row built from those values.
                    MessageBox.Show(" gram mamul uyuşmazlığı");
                }
                }
                finally
                {
                    // A SqlConnection without MultipleActiveResultSets allows one open reader at a
                    // time. Each reader in this method is closed before the next command runs on
                    // the same connection.
                    sdr10.Close();
                }


            }

            else
            {
                // In the gram layout, the digit at index 5 is the length of the GRAMMAMUL RFID.
                // For "111103123245" the length is 3, so the RFID is "123".
                int uzunluk = Convert.ToInt32(rfidkod.Substring(5, 1));
                // The next digit, here "2" at index 9, is the length of the SIRANO text, not its
                // value. The SIRANO text is then "45".
                int sirano = Convert.ToInt32(rfidkod.Substring(6 + uzunluk, 1));

               


                    // Copies the tag text before the GRAMMAMUL read replaces rfidkod with KOD. The
                    // SIRANO slice further down must be cut from the raw text.
                    rfidgram = rfidkod;
                    SqlCommand komut11 = new SqlCommand("Select * from GRAMMAMUL Where RFID = @RFID", FENSAZO.ANAMENUForm.baglanti);
                    // The RFID text starts right after the length digit at index 5.
                    komut11.Parameters.AddWithValue("@RFID", rfidkod.Substring(6, uzunluk));
                    SqlDataReader sdr = komut11.ExecuteReader();
                    if (sdr.Read())
                    {
                        // Only KOD is taken from this row. rfidparti stays empty, so gram rows
                        // carry an empty PARTI into the grid and into the grouping key.
                        rfidkod = sdr["KOD"].ToString();


                        // This text is what tamambtn_Click compares to choose "GM".
                        tur = "GRAM MAMUL";

                    }
                    else
                    {
                        // When no row matches, rfidkod keeps the tag text and tur stays empty, but
                        // the GRAMMAMULDAG query below still runs.
                        MessageBox.Show(" gram mamul uyuşmazlığı");
                    }
                    // Closed before the next query for the same one-reader-per-connection reason
                    // as above.
                    sdr.Close();

                    // Looks up the gram detail by the SIRANO cut from the raw text. In the
                    // example, that SIRANO is "45".
                    SqlCommand komut101 = new SqlCommand("Select * from GRAMMAMULDAG Where SIRANO = @SIRANO", FENSAZO.ANAMENUForm.baglanti);
                    // rfidgram still holds the raw tag text here. It is replaced below by the
                    // GRAMMAMULDAG gram value, or emptied when no row is found.
                    komut101.Parameters.AddWithValue("@SIRANO", rfidgram.Substring(7 + uzunluk, sirano));
                    SqlDataReader sdr101 = komut101.ExecuteReader();
                    if (sdr101.Read())
                    {
                        // Converted with the invariant culture, so a stored 3.25 becomes "3.25"
                        // with a point whatever the machine culture. tamambtn_Click passes this
                        // text on as the GRAM parameter.
                        rfidgram = Convert.ToString(sdr101["GRAM"], CultureInfo.InvariantCulture);
                        // AYAR is part of the key that tamambtn_Click groups rows by.
                        rfidayar = sdr101["AYAR"].ToString();


                    }
                    else
                    {
                        // An empty gram text reaches the grid and tamambtn_Click unchanged.
                        rfidgram = "";
                    }
                    sdr101.Close();



                
               
              
            }
        }

        /// <summary>
        /// Runs once the form's handle exists. It turns on double-buffered painting and builds the
        /// context menu for the target list.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            
            
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            #region GridList.ContextMenu

            // Sends this message to the grid's native window, with one value as both wParam and
            // lParam. It needs the handle, which exists by Load time.
            SendMessage((int)transfergrid.Handle, 0x1000 + 54, 0x10000, 0x10000);

            remove_menu = new ContextMenuStrip();

            ToolStripMenuItem menu_item = new ToolStripMenuItem("Remove");
            // target_remove acts on the first selected target row.
            menu_item.Click += new EventHandler(target_remove);
            remove_menu.Items.Add(menu_item);
            remove_menu.Opening += new CancelEventHandler(remove_menu_Opening);
            // Only listView_target_list gets this menu; transfergrid has none.
            listView_target_list.ContextMenuStrip = remove_menu;
            #endregion
        }

        /// <summary>
        /// Closes the device connection on exit. A null Swing or a port that is not open is
        /// skipped.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
           
           
            if (Swing != null)
                if (Swing.IsOpen)
                    Swing.ConnectionClose();
        }

            #region SwingAPI event handler

            /// <summary>
            /// Releases the key handshake before any UI work. A thread waiting in SyncTagList or
            /// sync_target_lists therefore resumes even while the UI thread is busy. Only the exact
            /// text "No Error" counts as success; any other text is shown as an error.
            /// </summary>
            private void Swing_NotifyError(string data)
            {
                lock (locker)
                {
                    key = true;
                }

                // Invoke blocks this callback's thread until the delegate has finished on the UI
                // thread.
                this.Invoke(new EventHandler(delegate
                {
                    rTB_error.Clear();
                    if (data.Equals("No Error"))
                    {
                        Utils.AddText(rTB_error, Color.Blue, "Memory access success");
                    }
                    else
                    {
                        Utils.AddText(rTB_error, Color.Red, string.Format("Error: {0}", data));
                    }
                }));
            }

            /// <summary>
            /// Turns hardware button events into label changes, or clears the grid on a full
            /// release. Each case runs on the UI thread through Invoke.
            /// </summary>
            private void Swing_NotifyButtonEvent(ButtonEvent buttonType)
            {
                this.Invoke(new EventHandler(delegate
                {
                    switch (buttonType)
                    {
                        case ButtonEvent.BUTTON_TYPE_FN1_CLICKED:
                            {
                                // The flash runs on its own thread, so its 400 ms pause does not
                                // hold up the UI thread that runs this switch.
                                System.Threading.Thread thread_fnfire = new Thread(new ThreadStart(Swing_FnKeyFired));
                                thread_fnfire.Start();
                            }
                            break;
                        case ButtonEvent.BUTTON_TYPE_READ_CLICKED:
                            {
                                label_key_read_click.BackColor = Color.Red;
                                label_key_read_click.ForeColor = Color.White;
                                label_key_read_click.Text = "Clicked";
                            }
                            break;
                        case ButtonEvent.BUTTON_TYPE_READ_RELEASED:
                            {
                                label_key_read_click.BackColor = Color.LightGray;
                                label_key_read_click.ForeColor = Color.DarkGray;
                                label_key_read_click.Text = "Released";
                            }
                            break;
                        // Empties the grid and resets the counter on the form only. Nothing is
                        // sent to the device here.
                        case ButtonEvent.BUTTON_TYPE_ALL_RELEASED:
                            {
                               
                                transfergrid.Items.Clear();
                                ddc_ivt.DigitText = "0000";
                            }
                            break;
                    }
                }));
            }

            /// <summary>
            /// Drives the same read-key label and colours as the READ cases in
            /// Swing_NotifyButtonEvent.
            /// </summary>
            private void Swing_NotifyReadEvent(ReadEvent readType)
            {
                this.Invoke(new EventHandler(delegate
                {
                    switch (readType)
                    {
                        case ReadEvent.READ_TYPE_READ_CLICKED:
                            {
                                label_key_read_click.BackColor = Color.Red;
                                label_key_read_click.ForeColor = Color.White;
                                label_key_read_click.Text = "Clicked";
                            }
                            break;
                        case ReadEvent.READ_TYPE_READ_RELEASED:
                            {
                                label_key_read_click.BackColor = Color.LightGray;
                                label_key_read_click.ForeColor = Color.DarkGray;
                                label_key_read_click.Text = "Released";
                            }
                            break;
                    }
                }));
            }
            /// <summary>
            /// An "M" anywhere in the text sends the report to the memory parser. Everything else
            /// is a tag report, and its rows are marked "R".
            /// </summary>
            private void Swing_NotifyInventory(string data)
            {
                if (data.Contains("M"))
                    Swing_ParseMemoryReadReport(data);
                else
                    Swing_ParseTagReport(data);
            }

            /// <summary>
            /// Same routing as Swing_NotifyInventory, except that tag rows from here are marked
            /// "B".
            /// </summary>
            private void Swing_NotifyInventoryBCD(string data)
            {
                if (data.Contains("M"))
                    Swing_ParseMemoryReadReport(data);
                else
                    Swing_ParseTagReport(data, "B");
            }

            /// <summary>
            /// Expects "index,uid" text. Parse failures, a missing comma, and exceptions that
            /// Invoke brings back from UpdateUID or urunokuma all land in the empty catch, so such
            /// a read is dropped without any message.
            /// </summary>
            private void Swing_NotifyTagFound(string data)
            {
                string[] datas = new string[2];
                // Split replaces the preallocated array. With no comma, the result has one
                // element, and datas[1] throws into the catch.
                datas = data.Split(',');
                try
                {
                    // Convert.ToUInt32 rejects negative or non-numeric text by throwing.
                    ulong index = Convert.ToUInt32(datas[0]);
                    string uid = datas[1];

                    // Index 0 is ignored. Index 99999 and every other index both go to
                    // UpdateUID(uid, index), the database-lookup overload, which does not use the
                    // index value.
                    if (index == 0)
                    {
                        /* no target found */
                    }
                    else if (index == 99999)
                    {
                        /* wild card target found*/
                        UpdateUID(uid, index);
                    }
                    else
                    {
                        UpdateUID(uid, index);
                    }

                    if ((Swing.GetInventoryMode() == SwingAPI.InventoryMode.InventoryModeSingleTarget) && (index == 1))
                    {
                    }
                }
                catch { }
            }

            /// <summary>
            /// Mirrors one device parameter into the form. Each case reads the current value back
            /// through a Swing getter. Setting Checked or SelectedIndex here raises the matching
            /// control handler, which sends the value to the device again whenever it actually
            /// changes the control.
            /// </summary>
            private void Swing_NotifyParameterChanged(SwingParameter parameterType)
            {
                this.Invoke(new EventHandler(delegate
                {
                    switch (parameterType)
                    {
                        /* battery status */
                        case SwingParameter.PARAMETER_TYPE_BATTERY_STATUS:
                            {
                                // For 3.7 V and an 85 rate this shows "Volts: 3.700 [V]" and
                                // "085".
                                label_battery_volt.Text = string.Format("Volts: {0:F3} [V]", Swing.GetBatteryVolt());
                                dDC_Battery.DigitText = string.Format("{0:000}", Swing.GetBatteryRate());
                            }
                            break;
                        /* buzzer */
                        case SwingParameter.PARAMETER_TYPE_BUZZER_VOLUME:
                            {
                                switch (Swing.GetBuzzerVolume())
                                {
                                    case SwingAPI.BuzzerVolume.BUZZER_VOLUME_MAXIMUM:
                                        radioButton_vol_max.Checked = true;
                                        break;
                                    case SwingAPI.BuzzerVolume.BUZZER_VOLUME_MINIMUM:
                                        radioButton_vol_min.Checked = true;
                                        break;
                                    case SwingAPI.BuzzerVolume.BUZZER_VOLUME_MUTE:
                                        radioButton_vol_mute.Checked = true;
                                        break;
                                    case SwingAPI.BuzzerVolume.BUZZER_VOLUME_NORMAL:
                                        radioButton_vol_normal.Checked = true;
                                        break;
                                    case SwingAPI.BuzzerVolume.BUZZER_VOLUME_VIBRATION:
                                        radioButton_vol_vib.Checked = true;
                                        break;
                                }
                            }
                            break;
                        /* charging */
                        case SwingParameter.PARAMETER_TYPE_CHARGING_MODE:
                            {
                                // DISCHARGED checks radioButton_btr_charging, DISCHARGING checks
                                // radioButton_btr_discharging, and FULLY_CHARGED checks
                                // radioButton_btr_full. Any other value leaves the radios as they
                                // are.
                                switch (Swing.GetChargeMode())
                                {
                                    case SwingAPI.ChargingMode.CHARGING_MODE_DISCHARGED:
                                        {
                                            radioButton_btr_charging.Checked = true;
                                        }
                                        break;
                                    case SwingAPI.ChargingMode.CHARGING_MODE_DISCHARGING:
                                        {
                                            radioButton_btr_discharging.Checked = true;
                                        }
                                        break;
                                    case SwingAPI.ChargingMode.CHARGING_MODE_FULLY_CHARGED:
                                        {
                                            radioButton_btr_full.Checked = true;
                                        }
                                        break;
                                }
                            }
                            break;
                        /* continuous mode */
                        case SwingParameter.PARAMETER_TYPE_CONTINUOUS:
                            {
                                // Any value other than SWING_SINGLE shows as multi.
                                if (Swing.GetContinuous() == SwingAPI.ContinuousMode.SWING_SINGLE)
                                    radioButton_ac_single.Checked = true;
                                else
                                    radioButton_ac_multi.Checked = true;
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_FIND_STEP_UNIT:
                            {
                                int unit = Swing.GetFindStepUnit();
                                this.textBox_find_unit.Text = unit.ToString();
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_FIND_THRESHOLD:
                            {
                                int threshold = Swing.GetFindThreshold();
                                this.textBox_find_threshold.Text = threshold.ToString();
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_INVENTORY_MODE:
                            {
                                // The enum's integer value is used as a list index. This matches
                                // only while InventoryMode values run 0, 1, 2 and so on in
                                // Enum.GetValues order; otherwise the index is out of range or
                                // points to another mode.
                                comboBox_inventory_mode.SelectedIndex = (int)Swing.GetInventoryMode();
                                label_inventory_mode.Text = comboBox_inventory_mode.SelectedValue.ToString();
                            }
                            break;
                        /* RF power */
                        case SwingParameter.PARAMETER_TYPE_RF_POWER:
                            {
                                // The reported number is used as an index into the 30-to-3 list,
                                // so a report of 5 selects the entry showing 25.
                                int power = Swing.GetRFPower();
                                comboBox_rfpwr.SelectedIndex = power;
                            }
                            break;
                        /* read mode */
                        case SwingParameter.PARAMETER_TYPE_TAG_REPORT_MODE:
                            {
                                switch (Swing.GetTagReportMode())
                                {
                                    case SwingAPI.TagReportMode.REPORT_MODE_BUZZING:
                                        radioButton_bz_always.Checked = true;
                                        break;
                                    case SwingAPI.TagReportMode.REPORT_MODE_CLICK:
                                        radioButton_bz_trigger.Checked = true;
                                        break;
                                }
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_VERSION:
                            {
                                label_version_hw.Text = Swing.GetVersionHW();
                                label_version_fw.Text = Swing.GetVersionFW();
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_TAG_OBJECT:
                            {
                                // When the device's tag count differs from the number of grid
                                // rows, the grid is re-sent and rebuilt by SyncTagList.
                                int num_of_objects = Swing.GetTagCount();
                                int num_of_lists = transfergrid.Items.Count;

                                /* sync between tag-objects on Swing-U and tag-list */
                                if (num_of_objects != num_of_lists)
                                {
                                    // SyncTagList spins until Swing_NotifyError sets key, so it
                                    // runs on a separate thread rather than blocking the UI thread
                                    // that runs this delegate.
                                    System.Threading.Thread thread_sync = new Thread(new ThreadStart(SyncTagList));
                                    thread_sync.Start();
                                }
                            }
                            break;
                        /* Turn-off */
                        case SwingParameter.PARAMETER_TYPE_TURN_OFF:
                            {
                                // true means the user switched the device off, and
                                // CloseThreadFunction then shows an information message.
                                Thread thread_close = new Thread(new ParameterizedThreadStart(CloseThreadFunction));
                                thread_close.Start(true);
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_CONN_TERM:
                            {
                                Thread thread_close = new Thread(new ParameterizedThreadStart(CloseThreadFunction));
                                // false means the connection ended abnormally, and
                                // CloseThreadFunction then shows an error message.
                                thread_close.Start(false);
                            }
                            break;
                        /* LCD display control */
                        case SwingParameter.PARAMETER_TYPE_LCD_CONTROL_MODE:
                            {
                                switch (Swing.GetLCDControlMode())
                                {
                                    case SwingAPI.LCDControlMode.LCD_CONTROL_COUNT:
                                        radioButton_lcd_host_count.Checked = true;
                                        break;
                                    case SwingAPI.LCDControlMode.LCD_CONTROL_TEXT:
                                        radioButton_lcd_host_text.Checked = true;
                                        break;
                                    case SwingAPI.LCDControlMode.LCD_CONTROL_SWINGU:
                                        radioButton_lcd_swingU.Checked = true;
                                        break;
                                }
                            }
                            break;
                        /* auto turn-off */
                        case SwingParameter.PARAMETER_TYPE_INVENTORY_TIMEOUT:
                            {
                                int value = Swing.GetInventoryTimeout();
                                textBox_inventory_timeout.Text = value.ToString();
                            }
                            break;
                        /* swing mode (RFID/BCD/ENC) */
                        case SwingParameter.PARAMETER_TYPE_SWING_MODE:
                            {
                                // Shows the device's current mode. The radios have no
                                // CheckedChanged handler, so nothing is sent back.
                                switch (Swing.GetSwingMode())
                                {
                                    case SwingAPI.SwingMode.SWING_MODE_RFID:
                                        rdbRFID.Checked = true;
                                        break;
                                    case SwingAPI.SwingMode.SWING_MODE_BCD:
                                        rdbBCD.Checked = true;
                                        break;
                                    case SwingAPI.SwingMode.SWING_MODE_ENC:
                                        rdbENC.Checked = true;
                                        break;
                                }
                            }
                            break;
                        case SwingParameter.PARAMETER_TYPE_BARCODE_SELECT:
                            {
                                // Every branch disables rdbBCD and rdbENC. Only the 1D and 2D
                                // cases also relabel rdbBCD, as "B1D" or "B2D".
                                switch (Swing.GetBarcodeType())
                                {
                                    case SwingAPI.BarcodeType.BARCODE_1D_ONLY:
                                        rdbBCD.Text = "B1D";
                                        rdbBCD.Enabled = false;
                                        rdbENC.Enabled = false;
                                        break;
                                    case SwingAPI.BarcodeType.BARCODE_2D_ONLY:
                                        rdbBCD.Text = "B2D";
                                        rdbBCD.Enabled = false;
                                        rdbENC.Enabled = false;
                                        break;
                                    default:
                                        rdbBCD.Enabled = false;
                                        rdbENC.Enabled = false;
                                        break;
                                }
                            }
                            break;
                    }
                }));
            }

            /// <summary>
            /// thread function for closing the connection
            /// </summary>
            /// <param name="normal"></param>
            private void CloseThreadFunction(object normal)
            {
                // The argument must be a boxed bool, or this unboxing cast throws. The close runs
                // on the UI thread through Invoke after a 1000 ms wait on this thread. The message
                // box is shown from this worker thread after the close has finished.
                bool is_normal = (bool)normal;
                System.Threading.Thread.Sleep(1000);
                this.Invoke(new EventHandler(delegate
                {
                    button_com_close_Click(null, null);
                }));
                if (is_normal)
                    MessageBox.Show("Swing-U is turned off by user", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Swing-U is turned down abnormaly", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// notify a low battery status
            /// </summary>
            /// <param name="parameterType"></param>
            private void Swing_NotifyStatus(SwingStatusParameter parameterType)
            {
                // Only SWING_ZERO_BATTERY leads to any action. Other status values are ignored.
                this.Invoke(new EventHandler(delegate
                {
                    switch (parameterType)
                    {
                        case SwingStatusParameter.SWING_ZERO_BATTERY:
                            {
                                MessageBox.Show("Please charge the battery.!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                    }
                }));
            }

            /// <summary>
            /// Send tag-objects to ListView
            /// </summary>
            private void SyncTagList()
            {
                // Sends each grid row's column 2 text to the device with TagListAdd, one at a
                // time. After each call it waits for the key handshake, then clears the grid and
                // requests ReportTagList. Every TagListAdd must be followed by a Swing_NotifyError
                // callback; if one never comes, this thread spins forever. The row count is taken
                // once at the start.
                int count = 0;
                string uid = string.Empty;
                this.Invoke(new EventHandler(delegate
                {
                    count = transfergrid.Items.Count;
                }));

                for (int i = 0; i < count; i++)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        // If the grid has been cleared in the meantime, for example by
                        // BUTTON_TYPE_ALL_RELEASED, this index is out of range and Invoke rethrows
                        // the exception on this thread.
                        uid = transfergrid.Items[i].SubItems[2].Text;
                    }));

                    lock (locker)
                    {
                        // key is cleared before the device call, so a NotifyError left over from
                        // an earlier call cannot release this wait.
                        key = false;
                    }

                    Swing.TagListAdd(uid);

                    while (true)
                    {
                        // Sleep(0) gives up the rest of the time slice between checks, but the
                        // loop still busy-waits.
                        System.Threading.Thread.Sleep(0);
                        lock (locker)
                        {
                            if (key)
                                break;
                        }
                    }
                }

                this.Invoke(new EventHandler(delegate
                {
                    // The grid and counter are emptied only after every row has been sent, and
                    // before ReportTagList is requested.
                    transfergrid.Items.Clear();
                    ddc_ivt.DigitText = "0000";
                }));

                Swing.ReportTagList();
            }

            /// <summary>
            /// try to show the press of Fn key
            /// </summary>
            private void Swing_FnKeyFired()
            {
                // Runs on its own thread and changes the label through the label's Invoke:
                // "Clicked" for 400 ms, then back to "Released".
                label_key_fn1_click.Invoke(new EventHandler(delegate
                {
                    label_key_fn1_click.BackColor = Color.Red;
                    label_key_fn1_click.ForeColor = Color.White;
                    label_key_fn1_click.Text = "Clicked";
                }));

                System.Threading.Thread.Sleep(400);

                label_key_fn1_click.Invoke(new EventHandler(delegate
                {
                    label_key_fn1_click.BackColor = Color.LightGray;
                    label_key_fn1_click.ForeColor = Color.DarkGray;
                    label_key_fn1_click.Text = "Released";
                }));
            }
            #endregion

            /// <summary>
            /// Handles "uid,RSSI" text. RSSI is turned into a distance estimate, and the row is
            /// added or updated with mode "R". Text without a comma goes to UpdateUID(data, 0). The
            /// literal 0 converts to ulong, so that call binds to the database-lookup overload.
            /// </summary>
            private void Swing_ParseTagReport(string data)
            {
                if (data.Contains(","))
                {
                    string[] datas = data.Split(',');
                    double RSSI = Convert.ToDouble(datas[1]);
                    double power = 30 - Swing.GetRFPower();
                    // With GetRFPower returning 0, power is 30. An RSSI of -110 gives 30 + 110 -
                    // 130 = 10, then 0.4 / 10 = 0.04, and the square root is 0.2. When the
                    // denominator is zero or negative, the result is Infinity or NaN, and that
                    // text is what gets shown.
                    double meter = Math.Sqrt(0.4 / (power - RSSI - 130));
                    UpdateUID(datas[0], RSSI, meter);
                }
                else
                {
                    UpdateUID(data, 0);
                }
            }

            /// <summary>
            /// Same as the one-argument parser, but the mode text goes into column 1. Text without
            /// a comma reaches UpdateUID(string, ulong, string).
            /// </summary>
            private void Swing_ParseTagReport(string data, string mode)
            {
                if (data.Contains(","))
                {
                    string[] datas = data.Split(',');
                    double RSSI = Convert.ToDouble(datas[1]);
                    double power = 30 - Swing.GetRFPower();
                    double meter = Math.Sqrt(0.4 / (power - RSSI - 130));
                    UpdateUID(datas[0], RSSI, meter, mode);
                }
                else
                {
                    UpdateUID(data, 0, mode);
                }
            }
            /// <summary>
            /// Splits "uid" + "M" + hex data at every "M". datas[0] is the UID and datas[1] is the
            /// text between the first and second "M". For "ABCDM0011" it shows UID "ABCD" and DATA
            /// "0011". Everything runs on the UI thread.
            /// </summary>
            private void Swing_ParseMemoryReadReport(string data)
            {

                this.Invoke(new EventHandler(delegate
                {
                    string[] datas = data.Split('M');
                    // Adds a count-layout row when the UID is not in the grid. A UID already
                    // present is left untouched.
                    UpdateUIDforAccess(datas[0]);

                    rTB_read.Clear();
                    Utils.AddText(rTB_read, Color.Gray, "UID: ");
                    Utils.AddText(rTB_read, Color.Blue, string.Format("{0}", datas[0]));

                    // An empty part after the "M" shows only the UID.
                    if (datas[1].Length > 0)
                    {
                        int num_of_data;
                        int offset = 0;
                        num_of_data = datas[1].Length / 2;
                        // Offset and count are parsed from the boxes but not used in the output.
                        // Non-numeric text in either box makes int.Parse throw, and Invoke
                        // rethrows that to the callback's thread.
                        offset = int.Parse(textBox_BlockOffset.Text.Trim());
                        int count = 0;
                        count = int.Parse(textBox_BlockCount.Text.Trim());

                        
                            Utils.AddText(rTB_read, FontStyle.Regular, Color.Gray, "\r\nDATA: ");
                            Utils.AddText(rTB_read, Color.OrangeRed, datas[1]);
                        
                    }
                }));
            }

            /// <summary>
            /// Same steps and output as the one-argument overload.
            /// </summary>
            private void Swing_ParseMemoryReadReport(string data, string mode)
            {

                this.Invoke(new EventHandler(delegate
                {
                    string[] datas = data.Split('M');
                    UpdateUIDforAccess(datas[0]);

                    rTB_read.Clear();
                    Utils.AddText(rTB_read, Color.Gray, "UID: ");
                    Utils.AddText(rTB_read, Color.Blue, string.Format("{0}", datas[0]));

                    if (datas[1].Length > 0)
                    {
                        int num_of_data;
                        int offset = 0;
                        num_of_data = datas[1].Length / 2;
                        offset = int.Parse(textBox_BlockOffset.Text.Trim());
                        int count = 0;
                        count = int.Parse(textBox_BlockCount.Text.Trim());


                        Utils.AddText(rTB_read, FontStyle.Regular, Color.Gray, "\r\nDATA: ");
                        Utils.AddText(rTB_read, Color.OrangeRed, datas[1]);

                    }
                }));
            }


            /// <summary>
            /// Adds or refreshes a count-layout row in three separate UI-thread steps: grid update,
            /// counter update for new rows, and export-button enable. A repeat read increases the
            /// read count and replaces the RSSI and distance columns.
            /// </summary>
            private void UpdateUID(string UID, double RSSI, double meter)
            {
                bool new_item = false;
                ListViewItem item = null;

                transfergrid.Invoke(new EventHandler(delegate
                {
                    // FindItemWithText with includeSubItems true and isPrefixSearch false matches
                    // the whole text of any column, not only the UID column.
                    if (transfergrid.Items.Count > 0)
                        item = transfergrid.FindItemWithText(UID, true, 0, false);

                    if (item != null)
                    {
                        // Column 3 must hold an integer on matched rows. If another overload's row
                        // matched and holds other text, Convert.ToInt32 throws back through
                        // Invoke.
                        item.SubItems[3].Text = Convert.ToString(Convert.ToInt32(item.SubItems[3].Text) + 1);
                        item.SubItems[4].Text = string.Format("{0}", RSSI);
                        item.SubItems[5].Text = string.Format("{0:F3}", meter);
                    }
                    else
                    {
                        new_item = true;
                        // Sized to the grid's six columns, so every cell has a value.
                        string[] subitems = new string[transfergrid.Columns.Count];
                        
                        // The row number is one more than the current count, padded to five
                        // digits: with 12 rows the new row gets "00013".
                        subitems[0] = string.Format("{0:D5}", transfergrid.Items.Count + 1);
                        subitems[1] = "R";
                        subitems[2] = UID;
                        subitems[3] = "1";
                        subitems[4] = string.Format("{0}", RSSI);
                        subitems[5] = string.Format("{0:F3}", meter);
                        transfergrid.BeginUpdate();
                        transfergrid.Items.Add(new ListViewItem(subitems));
                        transfergrid.EndUpdate();
                    }
                }));

                if (new_item)
                {
                    // The counter is updated only when a row was added; it shows 4 digits, so 13
                    // shows as "0013".
                    ddc_ivt.Invoke(new EventHandler(delegate
                    {
                        ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);
                    }));
                }

                // Export is enabled once any row exists. Nothing here disables it again.
                this.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                        btnExport.Enabled = true;
                }));
            }

            /// <summary>
            /// Same as UpdateUID(string, double, double), except that column 1 takes the given mode
            /// instead of "R".
            /// </summary>
            private void UpdateUID(string UID, double RSSI, double meter, string mode)
            {
                bool new_item = false;
                ListViewItem item = null;

                transfergrid.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                        item = transfergrid.FindItemWithText(UID, true, 0, false);

                    if (item != null)
                    {
                        item.SubItems[3].Text = Convert.ToString(Convert.ToInt32(item.SubItems[3].Text) + 1);
                        item.SubItems[4].Text = string.Format("{0}", RSSI);
                        item.SubItems[5].Text = string.Format("{0:F3}", meter);
                    }
                    else
                    {
                        new_item = true;
                        string[] subitems = new string[transfergrid.Columns.Count];
                        
                        subitems[0] = string.Format("{0:D5}", transfergrid.Items.Count + 1);
                        subitems[1] = mode;
                        subitems[2] = UID;
                        subitems[3] = "1";
                        subitems[4] = string.Format("{0}", RSSI);
                        subitems[5] = string.Format("{0:F3}", meter);
                        transfergrid.BeginUpdate();
                        transfergrid.Items.Add(new ListViewItem(subitems));
                        transfergrid.EndUpdate();
                    }
                }));

                if (new_item)
                {
                    ddc_ivt.Invoke(new EventHandler(delegate
                    {
                        ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);
                    }));
                }

                this.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                        btnExport.Enabled = true;
                }));
            }

            /// <summary>
            /// Adds a product row for a newly seen tag, using urunokuma. The tag index is not used.
            /// The statics are cleared on the calling thread before the UI work, so values from the
            /// previous tag cannot reach this row.
            /// </summary>
            private void UpdateUID(string UID, ulong tag_index)
            {
                rfidkod = "";
                tur = "";
                rfidayar = "";
                rfidparti = "";
                rfidgram = "";
                bool new_item = false;
                ListViewItem item = null;

                transfergrid.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                    {

                        // Rows added below are named after the raw tag text, while column 2 shows
                        // the looked-up KOD. The name lookup is what finds a repeat read; the text
                        // search covers rows added by other overloads.
                        item = transfergrid.Items[UID] ?? transfergrid.FindItemWithText(UID, true, 0, false);
                    }

                    if (item != null)
                    {
                        // Rows added here hold the lot in column 3, so only count-layout rows are incremented.
                        if (item.SubItems.Count == transfergrid.Columns.Count)
                            item.SubItems[3].Text = Convert.ToString(Convert.ToInt32(item.SubItems[3].Text) + 1);
                    }
                    else
                    {
                        new_item = true;
                        // Sized one past the six columns, so these rows have 7 cells. The extra
                        // empty cell is what the SubItems.Count check above tells them apart by.
                        string[] subitems = new string[transfergrid.Columns.Count + 1];
                       
                        subitems[0] = string.Format("{0:D5}", transfergrid.Items.Count + 1);
                        // urunokuma runs inside this Invoke, so its queries block the UI thread.
                        // If it throws, the row is not added and the exception leaves through
                        // Invoke to the caller.
                        rfidkod = UID;
                        urunokuma();
                        subitems[1] = tur;
                        subitems[2] = rfidkod;
                        subitems[3] = rfidparti;
                        subitems[4] = rfidgram;
                        subitems[5] = rfidayar;


                        transfergrid.BeginUpdate();
                        // Name = UID keeps the raw tag as the row's key for the lookup above.
                        transfergrid.Items.Add(new ListViewItem(subitems) { Name = UID });
                        transfergrid.EndUpdate();
                    }
                }));

                if (new_item)
                {
                    ddc_ivt.Invoke(new EventHandler(delegate
                    {
                        ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);
                    }));
                }

                this.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                    {

                        btnExport.Enabled = true;
                    }
                }));
            }
        /// <summary>
        /// Adds or counts a count-layout row whose column 1 holds urunokuma's tur. Column 2 keeps
        /// the raw UID. urunokuma runs on the UI thread on every call, repeats included, so each
        /// read queries the database again.
        /// </summary>
        private void UpdateUID(string UID, ulong tag_index, string mode)
        {
            rfidkod = "";
            tur = "";
            rfidparti = "";
            rfidgram = "";
           
            rfidkod = UID;

            bool new_item = false;
            ListViewItem item = null;

            transfergrid.Invoke(new EventHandler(delegate
            {
                urunokuma();
                if (transfergrid.Items.Count > 0)
                {

                    item = transfergrid.FindItemWithText(UID, true, 0, false);
                }

                if (item != null)
                {
                    // A matched row's column 3 must be an integer, as in the other count-layout
                    // overloads.
                    item.SubItems[3].Text = Convert.ToString(Convert.ToInt32(item.SubItems[3].Text) + 1);
                }
                else
                {
                    new_item = true;
                    string[] subitems = new string[transfergrid.Columns.Count];
                   
                    subitems[0] = string.Format("{0:D5}", transfergrid.Items.Count + 1);
                    subitems[1] = tur;
                    subitems[2] = UID;
                    subitems[3] = "1";
                    transfergrid.BeginUpdate();
                    transfergrid.Items.Add(new ListViewItem(subitems));
                    transfergrid.EndUpdate();
                }
            }));

            if (new_item)
            {
                ddc_ivt.Invoke(new EventHandler(delegate
                {
                    ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);
                }));
            }

            this.Invoke(new EventHandler(delegate
            {
                if (transfergrid.Items.Count > 0)
                    btnExport.Enabled = true;
            }));
        }
            /// <summary>
            /// Makes sure a memory-read UID has a grid row, adding one with tur and a count of "1"
            /// when none exists. A UID already present is not counted again.
            /// </summary>
            private void UpdateUIDforAccess(string UID)
            {
                ListViewItem item = null;

                 this.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                        item = transfergrid.FindItemWithText(UID, true, 0, false);

                    if (item == null)
                    {
                        string[] subitems = new string[transfergrid.Columns.Count];


                        // Four-digit numbering is used here: with 12 rows the new row gets "0013",
                        // not the five-digit "00013" of the other overloads.
                        subitems[0] = string.Format("{0:0000}", transfergrid.Items.Count + 1);
                        subitems[1] = tur;
                        subitems[2] = UID;
                        subitems[3] = "1";
                        transfergrid.BeginUpdate();
                        transfergrid.Items.Add(new ListViewItem(subitems));
                        transfergrid.EndUpdate();
                        // The counter and export button are updated inside the same Invoke, and
                        // only when a row was added.
                        ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);


                        if (transfergrid.Items.Count > 0)
                            btnExport.Enabled = true;
                    }
                }));

            }

            /// <summary>
            /// Same steps as the one-argument overload; mode does not change the row.
            /// </summary>
            private void UpdateUIDforAccess(string UID, string mode)
            {
                ListViewItem item = null;

                 this.Invoke(new EventHandler(delegate
                {
                    if (transfergrid.Items.Count > 0)
                        item = transfergrid.FindItemWithText(UID, true, 0, false);

                    if (item == null)
                    {
                        string[] subitems = new string[transfergrid.Columns.Count];

                        subitems[0] = string.Format("{0:0000}", transfergrid.Items.Count + 1);
                        subitems[1] = tur;
                        subitems[2] = UID;
                        subitems[3] = "1";
                        transfergrid.BeginUpdate();
                        transfergrid.Items.Add(new ListViewItem(subitems));
                        transfergrid.EndUpdate();

                   
                    ddc_ivt.DigitText = string.Format("{0:0000}", transfergrid.Items.Count);


                    if (transfergrid.Items.Count > 0)
                            btnExport.Enabled = true;
                    }
                }));
            }

            #region etc
            /// <summary>
            /// Shows or hides the raw-data console and saves the choice, so the constructor
            /// restores it at the next start.
            /// </summary>
            private void checkBox_rawdata_CheckedChanged(object sender, EventArgs e)
            {
                WinConsole.Visible = checkBox_rawdata.Checked;
                FENSAZO.Properties.Settings.Default.ConsoleEnable = checkBox_rawdata.Checked;
                FENSAZO.Properties.Settings.Default.Save();
            }

            /// <summary>
            /// Bluetooth controls are usable only in dongle mode. button_com_open_Click locks this
            /// checkbox while a port is open.
            /// </summary>
            private void checkBox_dongle_CheckedChanged(object sender, EventArgs e)
            {
                groupBox_bt.Enabled = checkBox_dongle.Checked;
            }

            /// <summary>
            /// Opens the port named by the combo box text, with 25 as the second ConnectionOpen
            /// argument. On success it saves the port name and requests all device parameters,
            /// which come back through Swing_NotifyParameterChanged.
            /// </summary>
            private void button_com_open_Click(object sender, EventArgs e)
            {
                try
                {
                    Swing.ConnectionOpen(comboBox_ports.Text, 25);

                    if (Swing.IsOpen)
                    {
                        WinConsole.WriteLine("{0} is opend successfully", Swing.PortName);
                        FENSAZO.Properties.Settings.Default.ComPortName = Swing.PortName;
                        FENSAZO.Properties.Settings.Default.Save();

                        /* Request reading all parameters */
                        Swing.ReportAllInformation();
                    }
                    else
                    {
                        WinConsole.WriteLine("Failed to open {0}", Swing.PortName);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from ConnectionOpen are shown and logged, not rethrown.
                    MessageBox.Show(ex.Message, "Com-Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WinConsole.WriteLine("Failed to open {0}", Swing.PortName);
                    WinConsole.WriteLine(ex.Message);
                }

                // Enable states are set from IsOpen after the try, so success, failure and
                // exception all leave the controls matching the real port state.
                comboBox_ports.Enabled = !Swing.IsOpen;
                button_com_open.Enabled = !Swing.IsOpen;
                button_com_close.Enabled = Swing.IsOpen;
                checkBox_dongle.Enabled = !Swing.IsOpen;
            }

            private void button_com_close_Click(object sender, EventArgs e)
            {
                // ConnectionClose reports success as a bool. On false, an error box is shown and
                // the enable states are still refreshed from IsOpen.
                if (Swing.ConnectionClose())
                {
                    WinConsole.WriteLine("{0} is closed successfully", Swing.PortName);
                }
                else
                {
                    MessageBox.Show("Error on closing", "Com-Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                comboBox_ports.Enabled = !Swing.IsOpen;
                button_com_open.Enabled = !Swing.IsOpen;
                button_com_close.Enabled = Swing.IsOpen;
                checkBox_dongle.Enabled = !Swing.IsOpen;
            }

            #endregion

            #region Bluetooth Operation
            private void button_at_Click(object sender, EventArgs e)
            {
                Swing.DongleInit();
            }

            private void button_bt_atz_Click(object sender, EventArgs e)
            {
                Swing.DongleReset();
            }

            private void button_bt_atd_Click(object sender, EventArgs e)
            {
                // When checked, the typed address is used; otherwise the parameterless
                // DongleConnect runs.
                if (checkBox_bt_addr.Checked)
                {
                    // The length is checked before Trim, so spaces count toward the required 12
                    // characters.
                    if (!(textBox_bt_addr.Text.Length == 12))
                        MessageBox.Show("Length of BT address is 12.", "Error: BT Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        Swing.DongleConnect(textBox_bt_addr.Text.Trim());
                }
                else
                    Swing.DongleConnect();
            }

            private void button_bt_ath_Click(object sender, EventArgs e)
            {
                Swing.DongleDisconnect();
            }
            #endregion

            #region Inventory
            private void radioButton_ac_multi_CheckedChanged(object sender, EventArgs e)
            {
                // CheckedChanged fires for both radios in a pair, so each handler acts only for
                // the one that became checked.
                if (radioButton_ac_multi.Checked)
                    Swing.SetContinuous(SwingAPI.ContinuousMode.SWING_CONTINUOUS);
            }

            private void radioButton_ac_single_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_ac_single.Checked)
                    Swing.SetContinuous(SwingAPI.ContinuousMode.SWING_SINGLE);
            }

            private void button_inventory_start_Click(object sender, EventArgs e)
            {
            }

            private void button_inventory_stop_Click(object sender, EventArgs e)
            {
            }

            private void button_inventory_clear_Click(object sender, EventArgs e)
            {
            }
            #endregion


            #region Memory operations

            /// <summary>
            /// Clears the error, read and write boxes on the form only.
            /// </summary>
            private void button_memClear_Click(object sender, EventArgs e)
            {
                rTB_error.Clear();
                rTB_read.Clear();
                rTB_write.Clear();
            }

            /// <summary>
            /// The bank is parsed from the selected item's text. Non-numeric offset or count text
            /// makes int.Parse throw in this handler. The data comes back through NotifyInventory
            /// as "M" text, and the status through NotifyError.
            /// </summary>
            private void button_memRead_Click(object sender, EventArgs e)
            {
                SwingAPI.MemoryBank bank = (SwingAPI.MemoryBank)Enum.Parse(typeof(SwingAPI.MemoryBank), comboBox_bank.SelectedItem.ToString());
                int offset = int.Parse(textBox_BlockOffset.Text.Trim());
                int count = int.Parse(textBox_BlockCount.Text.Trim());

                rTB_error.Clear();
                rTB_read.Clear();
                
                Swing.MemoryRead(bank, offset, count);
            }

            /// <summary>
            /// Checks run in this order: offset and count must parse, count must be non-zero, the
            /// hex text must have exactly count * 4 characters, and it must convert to bytes. Only
            /// then is anything sent.
            /// </summary>
            private void button_memWrite_Click(object sender, EventArgs e)
            {
                SwingAPI.MemoryBank bank = (SwingAPI.MemoryBank)Enum.Parse(typeof(SwingAPI.MemoryBank), comboBox_bank.SelectedItem.ToString());
                int offset = 0;
                int count = 0;

                rTB_error.Clear();
                rTB_read.Clear();

                
                try
                {
                    offset = int.Parse(textBox_BlockOffset.Text.Trim());
                    count = int.Parse(textBox_BlockCount.Text.Trim());
                }
                catch
                {
                    Utils.AddText(rTB_error, Color.Red, "Error: offset or length is not valid");
                    return;
                }

                // A count of 0 would accept an empty data string in the length check, so it is
                // rejected first.
                if (count == 0)
                {
                    Utils.AddText(rTB_error, Color.Red, "Error: word length is 0");
                    return;
                }
                
                // The cleaned text from StringSubGap is what gets measured and sent.
                string inData = Utils.StringSubGap(rTB_write.Text);

                /* 4-byte align (1-word) */
                int num_of_data = count * 4;

                /* Check data length */
                if (inData.Length != num_of_data)
                {
                    // Example: count 6 requires 24 hex characters, so 22 or 26 characters are
                    // rejected here.
                    Utils.AddText(rTB_error, Color.Red, "Error: Data length is not equal to Block count");
                    return;
                }

                // A null result means the text did not convert as hex, and nothing is sent.
                byte[] inByte = Utils.StringToByteArray(inData);
                if (inByte != null)
                {
                    rTB_write.Clear();
                    // Replaces the typed text with the converted bytes printed without spaces, as
                    // a visible check of what is written.
                    string temp = Utils.ByteToString(inByte).Trim().Replace(" ", "");
                    Utils.AddText(rTB_write, Color.Blue, temp);
                    // The checked hex string itself is sent, not inByte.
                    Swing.MemoryWrite(bank, offset, count, inData);
                }
                else
                {
                    Utils.AddText(rTB_error, Color.Red, "Error: Input datas need Hex-code checking.");
                }
            }

            #endregion

            #region etc1
            private void radioButton_bz_trigger_CheckedChanged(object sender, EventArgs e)
            {
                // As with the other radio pairs, only the newly checked button sends its mode.
                if (radioButton_bz_trigger.Checked)
                    Swing.SetTagReportMode(SwingAPI.TagReportMode.REPORT_MODE_CLICK);
            }

            private void radioButton_bz_always_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_bz_always.Checked)
                    Swing.SetTagReportMode(SwingAPI.TagReportMode.REPORT_MODE_BUZZING);
            }

            private void radioButton_vol_vib_CheckedChanged(object sender, EventArgs e)
            {
                // Each volume radio sends its level only when it becomes checked, so one click
                // sends one command.
                if (radioButton_vol_vib.Checked)
                    Swing.SetBuzzerVolume(SwingAPI.BuzzerVolume.BUZZER_VOLUME_VIBRATION);
            }

            private void radioButton_vol_mute_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_vol_mute.Checked)
                    Swing.SetBuzzerVolume(SwingAPI.BuzzerVolume.BUZZER_VOLUME_MUTE);
            }

            private void radioButton_vol_min_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_vol_min.Checked)
                    Swing.SetBuzzerVolume(SwingAPI.BuzzerVolume.BUZZER_VOLUME_MINIMUM);
            }

            private void radioButton_vol_normal_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_vol_normal.Checked)
                    Swing.SetBuzzerVolume(SwingAPI.BuzzerVolume.BUZZER_VOLUME_NORMAL);
            }

            private void radioButton_vol_max_CheckedChanged(object sender, EventArgs e)
            {
                if (radioButton_vol_max.Checked)
                    Swing.SetBuzzerVolume(SwingAPI.BuzzerVolume.BUZZER_VOLUME_MAXIMUM);
            }
            #endregion

            private void comboBox_rfpwr_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The list index goes to the device, not the number shown: index 0 shows 30, and
                // index 27 shows 3.
                int value = comboBox_rfpwr.SelectedIndex;
                Swing.SetRFPower(value);
            }

            #region LCD Management

            private void radioButton_lcd_swingU_CheckedChanged(object sender, EventArgs e)
            {
                // sender is cast to RadioButton, so this handler must be wired only to radio
                // buttons.
                RadioButton btn = (RadioButton)sender;
                if (btn.Checked)
                    Swing.SetLCDControlMode(SwingAPI.LCDControlMode.LCD_CONTROL_SWINGU);
            }

            private void radioButton_lcd_host_count_CheckedChanged(object sender, EventArgs e)
            {
                RadioButton btn = (RadioButton)sender;
                if (btn.Checked)
                    Swing.SetLCDControlMode(SwingAPI.LCDControlMode.LCD_CONTROL_COUNT);
            }

            private void radioButton_lcd_host_text_CheckedChanged(object sender, EventArgs e)
            {
                RadioButton btn = (RadioButton)sender;
                if (btn.Checked)
                    Swing.SetLCDControlMode(SwingAPI.LCDControlMode.LCD_CONTROL_TEXT);
            }

            /// <summary>
            /// Application mode is host LCD-count, not changed when send LCD-count
            /// </summary>
            private void button_set_lcd_count_Click(object sender, EventArgs e)
            {
                // Non-numeric or empty text is ignored and a count of 0 is sent.
                int count = 0;
                try
                {
                    count = Convert.ToInt32(textBox_lcd_count.Text);
                }
                catch { }

                Swing.SetLCDCount(count);
            }

            /// <summary>
            /// Application mode is host LCD-text, not changed when send LCD-text.
            /// </summary>
            private void button_set_lcd_text_Click(object sender, EventArgs e)
            {
                // All three lines are sent, in order 1 to 3, including empty ones.
                Swing.SetLCDText(1, textBox_lcd_text1.Text);
                Swing.SetLCDText(2, textBox_lcd_text2.Text);
                Swing.SetLCDText(3, textBox_lcd_text3.Text);
            }
            #endregion

            #region Search condition
            /// <summary>
            /// Sends step unit, threshold and inventory mode, in that order, only when both numbers
            /// parse. The mode is the list index cast to InventoryMode, and the mode label is
            /// updated to match.
            /// </summary>
            private void button_find_param_set_Click(object sender, EventArgs e)
            {
                int threshold = 0;
                int step = 0;
                int mode = comboBox_inventory_mode.SelectedIndex;

                bool parsed = true;

                try
                {
                    // Int16.Parse limits the values to -32768 to 32767. Text outside that range
                    // fails like non-numeric text.
                    threshold = System.Int16.Parse(textBox_find_threshold.Text.Trim());
                }
                catch { parsed = false; }

                try
                {
                    step = System.Int16.Parse(textBox_find_unit.Text.Trim());
                }
                catch { parsed = false; }

                if (parsed)
                {
                    Swing.SetFindStepUnit(step);
                    Swing.SetFindThreshold(threshold);
                    Swing.SetInventoryMode((SwingAPI.InventoryMode)mode);

                    label_inventory_mode.Text = comboBox_inventory_mode.SelectedValue.ToString();
                }
                else
                {
                    MessageBox.Show("Invalid Parameters inserted", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            private void button_targetID_add_Click(object sender, EventArgs e)
            {
                // The UID must have at least 4 characters and an even length. "ABC" and "ABCDE"
                // are rejected and "ABCD" is accepted; the hex content is not checked.
                if ((textBox_target_id.Text.Length < 4) || (textBox_target_id.Text.Length % 2 == 1))
                {
                    MessageBox.Show("Invalid UID", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    add_target_uid_to_listview(listView_target_list.Items.Count + 1, textBox_target_id.Text);
            }

            /// <summary>
            /// Adds uid once, numbered with three digits (index 7 becomes "007"). A uid already
            /// present in any column is skipped.
            /// </summary>
            private void add_target_uid_to_listview(int index, string uid)
            {
                ListViewItem item = null;

                if (listView_target_list.Items.Count > 0)
                    item = listView_target_list.FindItemWithText(uid, true, 0, false);

                if (item == null)
                {
                    string[] subitems = new string[listView_target_list.Columns.Count];

                    subitems[0] = string.Format("{0:D3}", index);
                    subitems[1] = uid;

                    listView_target_list.BeginUpdate();
                    listView_target_list.Items.Add(new ListViewItem(subitems));
                    listView_target_list.EndUpdate();
                }
            }

            /// <summary>
            /// Replaces the device's search list with the rows shown, sent in list order.
            /// </summary>
            private void button_target_list_apply_Click(object sender, EventArgs e)
            {
                Swing.ClearSearchTargetList();

                foreach (ListViewItem row in listView_target_list.Items)
                {
                    // Turns the padded number back into an int: "007" gives 7.
                    int index = Convert.ToInt16(row.SubItems[0].Text);
                    string uid = row.SubItems[1].Text;
                   

                    Swing.AddSearchTargetUID(index, uid);
                }
            }

            /// <summary>
            /// Sends the target list one entry at a time, waiting for the key handshake after each
            /// AddSearchTargetUID. As in SyncTagList, each call needs a NotifyError callback or
            /// this thread spins forever. Rows are read on the UI thread through Invoke.
            /// </summary>
            private void sync_target_lists()
            {
                int count = 0;
                int index = 0;
                string uid = string.Empty;
                this.Invoke(new EventHandler(delegate
                {
                    count = listView_target_list.Items.Count;
                }));

                for (int i = 0; i < count; i++)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        index = Convert.ToInt16(listView_target_list.Items[i].SubItems[0].Text);
                        uid = listView_target_list.Items[i].SubItems[1].Text;
                        
                    }));

                    lock (locker)
                    {
                        key = false;
                    }

                    Swing.AddSearchTargetUID(index, uid);

                    while (true)
                    {
                        System.Threading.Thread.Sleep(0);
                        lock (locker)
                        {
                            if (key)
                                break;
                        }
                    }

                }
            }

            private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // Process.Start opens the link with the system's default handler.
                ProcessStartInfo sInfo = new ProcessStartInfo("http://www.vendor.example/");
                Process.Start(sInfo);
            }

            private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                ProcessStartInfo sInfo = new ProcessStartInfo("http://www.vendor.example/common_eng/news/notice.php");
                Process.Start(sInfo);
            }

            private void dsmListView_ivt_MouseDown(object sender, MouseEventArgs e)
            {
                // A double left-click copies the selected row's column 2 into textBox_target_id,
                // ready for button_targetID_add_Click or button_wildcard_set_Click.
                if ((e.Clicks == 2) && (e.Button == System.Windows.Forms.MouseButtons.Left))
                {
                    if (!(transfergrid.SelectedIndices.Count > 0))
                        return;

                    int index = transfergrid.SelectedIndices[0];
                    if (!(index < 0))
                    {
                        textBox_target_id.Text = transfergrid.Items[index].SubItems[2].Text;
                    }
                }
            }

            /// <summary>
            /// Removes the first selected target and renumbers the rows after it. The device's
            /// search list changes only when the list is applied again.
            /// </summary>
            private void target_remove(object sender, EventArgs e)
            {
                if (!(listView_target_list.SelectedIndices.Count > 0))
                    return;

                int index_remove = listView_target_list.SelectedIndices[0];
                ListViewItem item_remove = listView_target_list.Items[index_remove];

                listView_target_list.BeginUpdate();
                listView_target_list.Items.RemoveAt(index_remove);
                // Renumbering starts at the removed position. Removing "002" from five rows turns
                // the old 003, 004 and 005 into 002, 003 and 004.
                for (int i = index_remove; i < listView_target_list.Items.Count; i++)
                {
                    listView_target_list.Items[i].SubItems[0].Text = string.Format("{0:D3}", i + 1);
                }
                listView_target_list.EndUpdate();
            }

            private void remove_menu_Opening(object sender, CancelEventArgs e)
            {
                // Cancelling here keeps the menu closed when no row is selected, so target_remove
                // always has a selection when the menu is used.
                if (!(listView_target_list.SelectedIndices.Count > 0))
                    e.Cancel = true;
            }

            private void button_target_list_clear_Click(object sender, EventArgs e)
            {
                // Clears the list on the form and the search list on the device.
                listView_target_list.Items.Clear();
                Swing.ClearSearchTargetList();
            }

            private void button_wildcard_set_Click(object sender, EventArgs e)
            {
                string uid = textBox_target_id.Text;
                // The text is sent under index 999 with no length check and is not added to the
                // list view.
                Swing.AddSearchTargetUID(999, uid);
            }

            /// <summary>
            /// Clears both target lists, sends one fixed target at index 1, logs how long that
            /// took, then starts a single-target inventory.
            /// </summary>
            private void button_test_single_Click(object sender, EventArgs e)
            {
                bool status = false;

                listView_target_list.Items.Clear();
                Swing.ClearSearchTargetList();
                textBox_target_id.Text = string.Empty;

                // DateTime ticks are 100 ns each, so dividing the difference by 10,000,000 gives
                // seconds.
                long t0 = System.DateTime.Now.Ticks;

                int index = 1;

                string uid = "3000111122223333444455550001";
                status = Swing.AddSearchTargetUID(index, uid);
                // The entry appears in the list view only if the device accepted it.
                if (status)
                    add_target_uid_to_listview(index, uid);

                long t1 = System.DateTime.Now.Ticks;

                Console.WriteLine($"target list transmission time: {(double)(t1 - t0) / 10000000}[sec]");

                // The mode is set after the target list, and the inventory starts last.
                Swing.SetInventoryMode(SwingAPI.InventoryMode.InventoryModeSingleTarget);
                Swing.InventoryStart();
            }

            /// <summary>
            /// Sends 12 targets numbered 1 to 12 and lists each one the device accepts, then starts
            /// a multi-target inventory.
            /// </summary>
            private void button_test_multi_Click(object sender, EventArgs e)
            {
                bool status = false;

                listView_target_list.Items.Clear();
                Swing.ClearSearchTargetList();
                textBox_target_id.Text = string.Empty;

                long t0 = System.DateTime.Now.Ticks;

                for (int i = 0; i < 12; i++)
                {
                    int index = i + 1;
                    // The index is padded to four digits, so target 12 ends in "0012".
                    string uid = string.Format("300011112222333344445555{0:D4}", index);

                    status = Swing.AddSearchTargetUID(index, uid);
                    if (status)
                        add_target_uid_to_listview(index, uid);
                }

                long t1 = System.DateTime.Now.Ticks;

                Console.WriteLine($"target list transmission time: {(double)(t1 - t0) / 10000000}[sec]");

                Swing.SetInventoryMode(SwingAPI.InventoryMode.InventoryModeMultiTarget);
                Swing.InventoryStart();
            }

            /// <summary>
            /// Sends one target under index 999 and shows it in the text box if the device accepted
            /// it, then starts InventoryMode1DTarget.
            /// </summary>
            private void button_test_wild_Click(object sender, EventArgs e)
            {
                bool status = false;

                listView_target_list.Items.Clear();
                Swing.ClearSearchTargetList();
                
                long t0 = System.DateTime.Now.Ticks;

                int index = 999;
                // This literal is sent exactly as written.
                string uid = "30001111222233334444555500xx";

                status = Swing.AddSearchTargetUID(index, uid);
                if (status)
                    textBox_target_id.Text = uid;


                long t1 = System.DateTime.Now.Ticks;

                Console.WriteLine($"target list transmission time: {(double)(t1 - t0) / 10000000}[sec]");

                Swing.SetInventoryMode(SwingAPI.InventoryMode.InventoryMode1DTarget);
                Swing.InventoryStart();
            }

            /// <summary>
            /// Int16.Parse caps values at 32767, so any parsed value passes the 65000 check. Text
            /// above that range or non-numeric text throws, and the empty catch ignores it.
            /// </summary>
            private void button_inventory_timeout_Click(object sender, EventArgs e)
            {
                try
                {
                    int value = System.Int16.Parse(textBox_inventory_timeout.Text);

                    if (value < 65000)
                        Swing.SetInventoryTimeout(value);
                }
                catch
                {
                }
            }
            #endregion

            /// <summary>
            /// Releases a COM reference when obj is not null, and forces a garbage collection on
            /// every call, even when the release throws. obj is passed by value, so the null
            /// assignments do not change the caller's reference.
            /// </summary>
            private static void ReleaseExcelObject(object obj)
            {
                try
                {
                    if (obj != null)
                    {
                        Marshal.ReleaseComObject(obj);
                        obj = null;
                    }
                }
                catch (Exception ex)
                {
                    obj = null;
                    throw ex;
                }
                finally
                {
                    GC.Collect();
                }
            }

            private void button_bt_reset_Click(object sender, EventArgs e)
            {
                // Sends the factory reset only after the user answers Yes.
                if (MessageBox.Show("Do you want to run ?", "Bluetooth Factory Reset", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Swing.BluetoothFactoryReset();
                }
            }

            /// <summary>
            /// Loads a 28-character sample into the write box, with offset 1 and count 7. Since 7 *
            /// 4 = 28, it passes the length check in button_memWrite_Click.
            /// </summary>
            private void button1_Click(object sender, EventArgs e)
            {
                string data = "3000111122223333444455556666";
                textBox_BlockOffset.Text = "1";
                textBox_BlockCount.Text = "7";
                rTB_write.Clear();
                Utils.AddText(rTB_write, Color.Blue, data);
            }

        /// <summary>
        /// Builds "F000" followed by 0001 to 0030, which is 4 + 30 * 4 = 124 characters. Count 31
        /// requires 31 * 4 = 124, so it passes the length check.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string data = "F000";
            for (int i = 1; i < 31; i++)
            {
                data = data + string.Format("{0:0000}", i);
            }
            textBox_BlockOffset.Text = "1";
            textBox_BlockCount.Text = "31";
            rTB_write.Clear();
            Utils.AddText(rTB_write, Color.Blue, data);
        }

        #region CW Operation
        private void button_cw_on_Click(object sender, EventArgs e)
        {
        }

        private void button_cw_off_Click(object sender, EventArgs e)
        {
        }

        private void button_hopping_Click(object sender, EventArgs e)
        {
        }

        private void checkBox_fixed_channel_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the channel box usable only while a fixed channel is checked.
            comboBox_channel.Enabled = checkBox_fixed_channel.Checked;
        }

        private void button_algorithm_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Closes the device port first, then rebuilds #TRANSFERTMP from every grid row and closes
        /// the form. Rows with the same KOD, PARTI and AYAR collapse into one temp row whose ADET
        /// counts them and whose GRAM sums them: two rows of 1.25 and 2.00 give ADET 2 and GRAM
        /// 3.25. Any exception is swallowed, which leaves the form open with the port already
        /// closed.
        /// </summary>
        private void tamambtn_Click(object sender, EventArgs e)
        {
            // Called with this button's sender and event args. That handler ignores both and only
            // closes the port and refreshes the controls.
            button_com_close_Click(sender,e);
            string TUR = "";
            try
            {
                // Every query below must use the same connection, because #TRANSFERTMP exists only
                // in that connection's session.
                temp_olustur();
                for (int i = 0; i < transfergrid.Items.Count; i++)
                {
                    // Only the exact text "GRAM MAMUL" gives "GM". Every other type, including an
                    // empty one, gives "UM".
                    if (transfergrid.Items[i].SubItems[1].Text == "GRAM MAMUL")
                    {
                        TUR = "GM";
                    }
                    else
                    {
                        TUR = "UM";
                    }
                    // The grouping key is columns 2, 3 and 5: KOD, PARTI and AYAR.
                    SqlCommand komut = new SqlCommand("Select Count(*) From #TRANSFERTMP Where KOD = @KOD and PARTI = @PARTI and AYAR = @AYAR", FENSAZO.ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@KOD", transfergrid.Items[i].SubItems[2].Text);
                    komut.Parameters.AddWithValue("@PARTI", transfergrid.Items[i].SubItems[3].Text);
                    komut.Parameters.AddWithValue("@AYAR", transfergrid.Items[i].SubItems[5].Text);
                    // This local hides the static sayac field. A count of 0 means the key has no
                    // temp row yet.
                    int sayac = (int)komut.ExecuteScalar();
                    if (sayac == 0)
                    {
                        // A new key starts with ADET 1 and this row's gram text. SQL Server
                        // converts the string parameters to the INT and FLOAT columns.
                        SqlCommand komut23 = new SqlCommand("INSERT INTO #TRANSFERTMP(KOD,PARTI,TUR,ADET,GRAM,AYAR) values(@KOD,@PARTI,@TUR,'1',@GRAM,@AYAR)", FENSAZO.ANAMENUForm.baglanti);
                        komut23.Parameters.AddWithValue("@KOD", transfergrid.Items[i].SubItems[2].Text);
                        komut23.Parameters.AddWithValue("@PARTI", transfergrid.Items[i].SubItems[3].Text);
                        komut23.Parameters.AddWithValue("@TUR", TUR);
                        komut23.Parameters.AddWithValue("@GRAM", transfergrid.Items[i].SubItems[4].Text);
                        komut23.Parameters.AddWithValue("@AYAR", transfergrid.Items[i].SubItems[5].Text);
                        komut23.ExecuteNonQuery();
                    }
                    else
                    {
                        // An existing key adds 1 to ADET and adds this row's gram to GRAM.
                        SqlCommand komut26 = new SqlCommand("UPDATE #TRANSFERTMP SET ADET = ADET +1 , GRAM = GRAM + @GRAM Where KOD = @KOD and PARTI = @PARTI and AYAR = @AYAR", FENSAZO.ANAMENUForm.baglanti);
                        komut26.Parameters.AddWithValue("@GRAM", transfergrid.Items[i].SubItems[4].Text);
                        komut26.Parameters.AddWithValue("@KOD", transfergrid.Items[i].SubItems[2].Text);
                        komut26.Parameters.AddWithValue("@PARTI", transfergrid.Items[i].SubItems[3].Text);
                        komut26.Parameters.AddWithValue("@AYAR", transfergrid.Items[i].SubItems[5].Text);
                        komut26.ExecuteNonQuery();
                    }
                }
                // Reached only when every row was stored, so the form closes only after a complete
                // transfer.
                this.Close();
            }
            catch
            {
               
            }

        }

        #region Tag Management
        private void button_mem_lock_Click(object sender, EventArgs e)
        {
        }

        private void button_mem_kill_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Writes the port's IsOpen state to the standard console, not to WinConsole.
            bool s = false;
            s = Swing.IsOpen;
            Console.WriteLine(s.ToString());
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

    
     
    }
}
