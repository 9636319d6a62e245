using System;

namespace APIchecker
{
    public static class Logger
    {
        public static LogWindow Window;

        /// <summary>
        ///  Logs a message (formatted only when arguments are given); Full messages only at log level Full
        /// </summary>
        public static void Log(LogType type, string format, params object[] args)
        {
            if (type == LogType.Full && (Settings.Current == null || Settings.Current.LogType != LogType.Full)) return;

            LogWindow window = Window;
            if (window == null || window.IsDisposed) return;

            string message = (args == null || args.Length == 0) ? format : string.Format(format, args);
            window.AddLine(string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}", DateTime.Now, message));
        }
    }
}
