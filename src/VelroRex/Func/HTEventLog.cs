using System.Diagnostics;

namespace VelroRex.Func
{
    /// <summary>Writes the database layer's errors to the trace log.</summary>
    public class HTEventLog
    {
        public enum LogTypeEnum
        {
            错误
        }

        public static void SaveLog(LogTypeEnum logType, string message, string source)
        {
            Trace.TraceError("{0} {1}: {2}", source, logType, message);
        }
    }
}
