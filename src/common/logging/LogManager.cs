/*
 * Hands out loggers: LogManagerHelper.GetLog forwards to LogManager.CreateLogger, which returns a
 * new private Logger on each call, typed only as the empty ILog interface.
 */
namespace com.mivenia.framework.common.logging
{
    public interface ILog
    {
    }

    public static class LogManager
    {
        public static ILog CreateLogger()
        {
            return new Logger();
        }

        private class Logger : ILog
        {
        }
    }

    public static class LogManagerHelper
    {
        public static ILog GetLog()
        {
            return LogManager.CreateLogger();
        }
    }
}
