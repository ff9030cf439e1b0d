using System.Configuration;

namespace FENSAZO.Properties
{
    // The program's user settings, kept by the .NET settings provider between runs: the RFID
    // reader's serial port and whether its raw-data console shows (SwingU_Demo/FormMain).
    internal sealed class Settings : ApplicationSettingsBase
    {
        static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ComPortName
        {
            get { return (string)this["ComPortName"]; }
            set { this["ComPortName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ConsoleEnable
        {
            get { return (bool)this["ConsoleEnable"]; }
            set { this["ConsoleEnable"] = value; }
        }
    }
}
