// Stand-in for the SwingLibrary RFID reader API (SwingAPI, its events and helpers) used by the
// RFID transfer screen. The reader opens on any port name, keeps the settings it is given, answers
// each list command with a "No Error" report, and reports a tag only when one is handed in through
// SwingAPI.PresentTag (as a test does).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SwingLibrary
{
    public enum SwingParameter
    {
        PARAMETER_TYPE_BATTERY_STATUS, PARAMETER_TYPE_BUZZER_VOLUME, PARAMETER_TYPE_CHARGING_MODE, PARAMETER_TYPE_CONTINUOUS,
        PARAMETER_TYPE_FIND_STEP_UNIT, PARAMETER_TYPE_FIND_THRESHOLD, PARAMETER_TYPE_INVENTORY_MODE, PARAMETER_TYPE_RF_POWER,
        PARAMETER_TYPE_TAG_REPORT_MODE, PARAMETER_TYPE_VERSION, PARAMETER_TYPE_TAG_OBJECT, PARAMETER_TYPE_TURN_OFF,
        PARAMETER_TYPE_CONN_TERM, PARAMETER_TYPE_LCD_CONTROL_MODE, PARAMETER_TYPE_INVENTORY_TIMEOUT, PARAMETER_TYPE_SWING_MODE,
        PARAMETER_TYPE_BARCODE_SELECT
    }

    public enum ButtonEvent { BUTTON_TYPE_FN1_CLICKED, BUTTON_TYPE_READ_CLICKED, BUTTON_TYPE_READ_RELEASED, BUTTON_TYPE_ALL_RELEASED }
    public enum ReadEvent { READ_TYPE_READ_CLICKED, READ_TYPE_READ_RELEASED }
    public enum SwingStatusParameter { SWING_ZERO_BATTERY }

    public delegate void DataDelegate(string data);
    public delegate void ParameterDelegate(SwingParameter parameterType);
    public delegate void ButtonDelegate(ButtonEvent buttonType);
    public delegate void StatusDelegate(SwingStatusParameter parameterType);
    public delegate void ReadDelegate(ReadEvent readType);

    public class SwingAPI
    {
        public enum MemoryBank { RESERVED, EPC, TID, USER }
        public enum InventoryMode { InventoryModeSingleTarget, InventoryModeMultiTarget, InventoryMode1DTarget }
        public enum BuzzerVolume { BUZZER_VOLUME_MUTE, BUZZER_VOLUME_MINIMUM, BUZZER_VOLUME_NORMAL, BUZZER_VOLUME_MAXIMUM, BUZZER_VOLUME_VIBRATION }
        public enum ChargingMode { CHARGING_MODE_DISCHARGING, CHARGING_MODE_DISCHARGED, CHARGING_MODE_FULLY_CHARGED }
        public enum ContinuousMode { SWING_SINGLE, SWING_CONTINUOUS }
        public enum TagReportMode { REPORT_MODE_CLICK, REPORT_MODE_BUZZING }
        public enum LCDControlMode { LCD_CONTROL_SWINGU, LCD_CONTROL_COUNT, LCD_CONTROL_TEXT }
        public enum SwingMode { SWING_MODE_RFID, SWING_MODE_BCD, SWING_MODE_ENC }
        public enum BarcodeType { BARCODE_1D_ONLY, BARCODE_2D_ONLY }

        static readonly List<SwingAPI> open = new List<SwingAPI>();
        readonly List<string> tags = new List<string>();
        readonly Dictionary<int, string> targets = new Dictionary<int, string>();
        readonly string[] lcdText = new string[4];
        BuzzerVolume volume = BuzzerVolume.BUZZER_VOLUME_MAXIMUM;
        ContinuousMode continuous;
        TagReportMode reportMode;
        LCDControlMode lcdMode;
        InventoryMode inventoryMode;
        int rfPower, findStep, findThreshold, inventoryTimeout, lcdCount;

        public event ParameterDelegate NotifyParameterChanged;
        public event DataDelegate NotifyInventory;
        public event ButtonDelegate NotifyButtonEvent;
        public event DataDelegate NotifyError;
        public event DataDelegate NotifyTagFound;
        public event StatusDelegate NotifyStatusCheck;
        public event DataDelegate NotifyInventoryBCD;
        public event ReadDelegate NotifyReadEvent;

        public bool LogWrite { get; set; }
        public string PortName { get; private set; }
        public bool IsOpen { get; private set; }

        public void ConnectionOpen(string portName, int timeout)
        {
            PortName = portName;
            IsOpen = !string.IsNullOrEmpty(portName);
            lock (open) if (IsOpen && !open.Contains(this)) open.Add(this);
        }

        public bool ConnectionClose()
        {
            IsOpen = false;
            lock (open) open.Remove(this);
            return true;
        }

        /// <summary>Asks the reader for its settings; they are read back through the Get methods, so no report is sent.</summary>
        public void ReportAllInformation() { }

        // No Bluetooth dongle is attached here: these do nothing.
        public void DongleInit() { }
        public void DongleReset() { }
        public void DongleConnect() { }
        public void DongleConnect(string address) { }
        public void DongleDisconnect() { }
        public void BluetoothFactoryReset() { }

        public void SetRFPower(int value) { rfPower = value; }
        public int GetRFPower() { return rfPower; }
        public void SetBuzzerVolume(BuzzerVolume value) { volume = value; }
        public BuzzerVolume GetBuzzerVolume() { return volume; }
        public void SetContinuous(ContinuousMode value) { continuous = value; }
        public ContinuousMode GetContinuous() { return continuous; }
        public void SetTagReportMode(TagReportMode value) { reportMode = value; }
        public TagReportMode GetTagReportMode() { return reportMode; }
        public void SetLCDControlMode(LCDControlMode value) { lcdMode = value; }
        public LCDControlMode GetLCDControlMode() { return lcdMode; }
        public void SetLCDCount(int count) { lcdCount = count; }
        public void SetLCDText(int line, string text) { lcdText[line] = text; }
        public void SetInventoryMode(InventoryMode value) { inventoryMode = value; }
        public InventoryMode GetInventoryMode() { return inventoryMode; }
        public void SetFindStepUnit(int value) { findStep = value; }
        public int GetFindStepUnit() { return findStep; }
        public void SetFindThreshold(int value) { findThreshold = value; }
        public int GetFindThreshold() { return findThreshold; }
        public void SetInventoryTimeout(int value) { inventoryTimeout = value; }
        public int GetInventoryTimeout() { return inventoryTimeout; }

        // A reader without a battery, charger or barcode module reports these.
        public double GetBatteryVolt() { return 0; }
        public int GetBatteryRate() { return 0; }
        public ChargingMode GetChargeMode() { return ChargingMode.CHARGING_MODE_DISCHARGING; }
        public SwingMode GetSwingMode() { return SwingMode.SWING_MODE_RFID; }
        public BarcodeType GetBarcodeType() { return (BarcodeType)(-1); }
        public string GetVersionHW() { return ""; }
        public string GetVersionFW() { return ""; }

        public int GetTagCount() { lock (tags) return tags.Count; }

        /// <summary>Adds a tag to the reader's tag list; answered with a "No Error" report.</summary>
        public void TagListAdd(string uid)
        {
            lock (tags) tags.Add(uid);
            NotifyError?.Invoke("No Error");
        }

        /// <summary>Reports each tag of the reader's tag list as an inventory report.</summary>
        public void ReportTagList()
        {
            string[] now;
            lock (tags) now = tags.ToArray();
            foreach (var t in now) NotifyInventory?.Invoke(t);
        }

        public void ClearSearchTargetList() { lock (targets) targets.Clear(); }

        /// <summary>Adds a search target; answered with a "No Error" report.</summary>
        public bool AddSearchTargetUID(int index, string uid)
        {
            lock (targets) targets[index] = uid;
            NotifyError?.Invoke("No Error");
            return true;
        }

        /// <summary>Starts a search: targets are reported found when their tag is handed in.</summary>
        public void InventoryStart() { }

        // With no tag in the field, memory access fails.
        public void MemoryRead(MemoryBank bank, int offset, int count) { NotifyError?.Invoke("No tag"); }
        public void MemoryWrite(MemoryBank bank, int offset, int count, string data) { NotifyError?.Invoke("No tag"); }

        /// <summary>Holds a tag to the readers: every open reader reports it (data is "uid" or "uid,rssi"),
        /// and reports a search target with that uid as found ("index,uid"), on the caller's thread.</summary>
        public static void PresentTag(string data)
        {
            SwingAPI[] now;
            lock (open) now = open.ToArray();
            string uid = data.Split(',')[0];
            foreach (var s in now)
            {
                s.NotifyInventory?.Invoke(data);
                KeyValuePair<int, string>[] found;
                lock (s.targets) found = s.targets.Where(t => t.Value == uid).ToArray();
                foreach (var t in found) s.NotifyTagFound?.Invoke(t.Key + "," + uid);
            }
        }
    }

    /// <summary>Helpers of the reader API for the screen: coloured text, hex text and the serial port list.</summary>
    public static class Utils
    {
        public static void AddText(RichTextBox box, Color color, string text)
        {
            AddText(box, FontStyle.Regular, color, text);
        }

        public static void AddText(RichTextBox box, FontStyle style, Color color, string text)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.SelectionFont = new Font(box.Font, style);
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }

        /// <summary>The text without blanks, tabs and line breaks.</summary>
        public static string StringSubGap(string text)
        {
            return new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>Hex text to bytes; null when the text is not whole hex bytes.</summary>
        public static byte[] StringToByteArray(string hex)
        {
            if (hex == null || hex.Length % 2 != 0) return null;
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i])) return null;
            return bytes;
        }

        /// <summary>Bytes as hex pairs separated by blanks, e.g. "0A FF ".</summary>
        public static string ByteToString(byte[] bytes)
        {
            var sb = new StringBuilder();
            foreach (var b in bytes) sb.Append(b.ToString("X2")).Append(' ');
            return sb.ToString();
        }

        /// <summary>Fills the combo box with the machine's serial port names.</summary>
        public static void GetComList(ComboBox box)
        {
            box.Items.Clear();
            foreach (var p in SerialPort.GetPortNames().OrderBy(p => p)) box.Items.Add(p);
        }
    }

    /// <summary>The reader's raw data log: lines go to standard output.</summary>
    public static class WinConsole
    {
        public static bool Visible { get; set; }
        public static string Title { get; set; }
        public static void Initialize() { }
        public static void WriteLine(string format, params object[] args) { Console.WriteLine(format, args); }
    }
}
