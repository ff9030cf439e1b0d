/*
 * Appends timestamped text to two log files in the working directory, logs.txt and errors.txt,
 * through two static methods. Each call opens the file in append mode, writes, flushes and closes
 * it, so no writer stays open between calls. The singleton instance holds no state, and neither
 * method uses it.
 */
using System;
using System.IO;

namespace FENSAZO
{
    class LogManager
    {
        private static LogManager _Instance = new LogManager();
        public static LogManager Instance
        {
            get { return _Instance; }
        }
        private LogManager()
        { }


        public static void WriteLogs(string log, bool newline)
        {
            string prefix = DateTime.Now.ToShortDateString().ToString() + " "
                + DateTime.Now.ToLongTimeString().ToString() + " -> ";

            using (StreamWriter sw = new StreamWriter("logs.txt", true))
            {
                // When newline is false the text is written with no timestamp prefix and no line
                // break, so it continues the previous line.
                if (newline)
                    sw.WriteLine(prefix + log);
                else
                    sw.Write(log);
                sw.Flush();
            }
        }

        public static void WriteErrors(string log, bool newline)
        {
            string prefix = DateTime.Now.ToShortDateString().ToString() + " "
                + DateTime.Now.ToLongTimeString().ToString() + " -> ";

            using (StreamWriter sw = new StreamWriter("errors.txt", true))
            {
                if (newline)
                    sw.WriteLine(prefix + log);
                else
                    sw.Write(log);
                sw.Flush();
            }
        }

    }
}
