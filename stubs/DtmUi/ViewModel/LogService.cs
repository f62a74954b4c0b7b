// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the log service, writing to System.Diagnostics.Trace.
using System.Diagnostics;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    public interface ILogService
    {
        void LogMessage(LogLevel level, string source, string message);
    }

    /// <summary>Writes each message at or above the level given to <see cref="Initialize"/> to the trace listeners.</summary>
    public class LogService : ILogService
    {
        private LogLevel _level = LogLevel.Verbose;
        private string _name;

        public void Initialize(LogLevel level, string name)
        {
            _level = level;
            _name = name;
        }

        public void LogMessage(LogLevel level, string source, string message)
        {
            if (level >= _level)
            {
                Trace.WriteLine(string.Format("{0} {1} [{2}] {3}", _name, level, source, message));
            }
        }
    }
}
