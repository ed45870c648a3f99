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
            // Both flags start true, and the log file is named after the product with a ".log"
            // suffix.
            WriteTime = First = true;
            // The log file name comes from the product name, so two applications sharing this
            // class write to separate files.
            LogFileName = Application.ProductName + ".log";
        }

        /// <summary>
        /// First write, need to delete file
        /// </summary>
        private static bool First { get; set; }

        /// <summary>
        /// Write time on the beginning of the log
        /// </summary>
        private static bool WriteTime { get; set; }

        private static string LogFileName { get; set; }

        /// <summary>
        /// Both overloads currently write nothing, so calls to them have no effect.
        /// </summary>
        public static void Write(string msg)
        {
        }

        public static void Write(string msg, bool t)
        {
        }
    }
}
