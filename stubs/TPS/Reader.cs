// Stand-in for the TPS Tr100 RFID reader library. The reader opens on any port name and reports
// a tag only when one is handed in through Reader.PresentTag (as a test does).
using System;
using System.Collections.Generic;
using TPS.Tr100.Base.Event.Occur;

namespace TPS.Tr100.Base.Event.Occur
{
    public delegate void AsyncReadEventHandler(string data, DateTime date);
}

namespace TPS.Tr100.Base
{
    public class Reader
    {
        static readonly List<Reader> reading = new List<Reader>();

        public event AsyncReadEventHandler OnAsyncRead;
        public string PortName { get; private set; }
        public bool IsOpen { get; private set; }

        /// <summary>Opens the reader on the port; returns 0 (opened), leaving lastError as it is.</summary>
        public int Open(string portName, int baudRate, ref string lastError)
        {
            PortName = portName;
            IsOpen = true;
            return 0;
        }

        /// <summary>From now on each tag handed in is reported through OnAsyncRead.</summary>
        public void StartAsyncRead()
        {
            lock (reading) if (!reading.Contains(this)) reading.Add(this);
        }

        public void Close()
        {
            IsOpen = false;
            lock (reading) reading.Remove(this);
        }

        /// <summary>Holds a tag to the readers: every open reader that is reading reports data, on the caller's thread.</summary>
        public static void PresentTag(string data)
        {
            Reader[] now;
            lock (reading) now = reading.ToArray();
            foreach (var r in now)
                if (r.IsOpen) r.OnAsyncRead?.Invoke(data, DateTime.Now);
        }
    }
}

namespace TPS.Tr100.Classes
{
    /// <summary>The program imports this namespace but uses nothing from it; this keeps the import valid.</summary>
    internal static class NamespaceMarker
    {
    }
}
