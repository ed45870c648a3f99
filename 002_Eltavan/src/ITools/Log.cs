namespace ITools
{
    using System.Windows.Forms;

    /// <summary>
    /// Logolást segítő statikus osztály.
    /// </summary>
    public static class Log
    {
        static Log()
        {
            WriteTime = First = true;
            // The log file name comes from the product name, so two applications sharing this
            // class write to separate files.
            LogFileName = Application.ProductName + ".log";
        }

        private static bool First { get; set; }

        private static bool WriteTime { get; set; }

        private static string LogFileName { get; set; }

        public static void Write(string msg)
        {
        }

        public static void Write(string msg, bool t)
        {
        }
    }
}
