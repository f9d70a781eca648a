using log4net;

namespace Zalneren.Util
{
    /// <summary>
    /// Writes the program's trace lines through log4net (configured by cfg-lg4net-trade-exe.xml):
    /// each constant names the logger a line goes to, so the settings file decides where each kind
    /// of line is written and at which level.
    /// </summary>
    public static class Logger
    {
        public const string NH = "LogNHibernate";
        public const string TELAS = "LogTelas";
        public const string INFO = "LogInfo";
        public const string ERROR = "LogErro";
        public const string iFoodMerchant = "LogiFoodMerchant";

        public enum emLogLevel
        {
            levelError
        }

        /// <summary>A line for the information logger.</summary>
        public static void append(string mensagem)
        {
            append(mensagem, INFO);
        }

        /// <summary>A line with a numeric level, written to the information logger.</summary>
        public static void append(string mensagem, int nivel)
        {
            append(mensagem, INFO);
        }

        public static void append(string mensagem, string logger)
        {
            ILog log = LogManager.GetLogger(logger);
            if (logger == ERROR)
                log.Error(mensagem);
            else
                log.Info(mensagem);
        }

        public static void append(string mensagem, emLogLevel nivel)
        {
            LogManager.GetLogger(ERROR).Error(mensagem);
        }
    }
}
