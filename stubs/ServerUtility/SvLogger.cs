// Replacement for the maker's logger (ServerUtility.SvLogger): not the original code.
// Writes a line a call to the file that Init names, through log4net.
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;

namespace ServerUtility
{
    public class SvLogger
    {
        private static ILog _log;

        /// <summary>
        /// path: the log file; level: a log4net level name ("all", "info", ...); target: where the
        /// lines go, which in this replacement is always the file.
        /// </summary>
        public static void Init(string path, string level, string target)
        {
            string name = typeof(SvLogger).FullName + "." + path;
            if (System.Array.Exists(LogManager.GetAllRepositories(), r => r.Name == name))
            {
                _log = LogManager.GetLogger(name, "SvLogger");
                return;
            }
            ILoggerRepository repository = LogManager.CreateRepository(name);
            PatternLayout layout = new PatternLayout("%date %level %message%newline");
            FileAppender appender = new FileAppender { File = path, AppendToFile = true, Layout = layout };
            appender.ActivateOptions();
            BasicConfigurator.Configure(repository, appender);
            repository.Threshold = repository.LevelMap[level.ToUpperInvariant()] ?? Level.All;
            _log = LogManager.GetLogger(name, "SvLogger");
        }

        public static void Info(string text)
        {
            if (_log != null)
                _log.Info(text);
        }
    }
}
