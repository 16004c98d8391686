using System;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.ServerCluster.Utils.Common
{
    /// <summary>
    /// Loggers from one shared factory that writes to the console.
    /// </summary>
    public static class AppLogger
    {
        private static readonly ILoggerFactory m_factory = LoggerFactory.Create(builder => builder.AddConsole());

        public static ILogger CreateLogger(Type type)
        {
            return m_factory.CreateLogger(type);
        }
    }
}
