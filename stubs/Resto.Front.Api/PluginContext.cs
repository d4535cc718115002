// A stand-in for the host program's plugin API, which cannot be had here: only the members the
// plugin calls, with the host's common log played by standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands the plugin.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's common log.
        /// </summary>
        public static HostLog Log { get; } = new HostLog();
    }

    /// <summary>
    /// The host's common log: one line a call on standard output, the level word and the message.
    /// </summary>
    public class HostLog
    {
        /// <summary>
        /// Writes an information line.
        /// </summary>
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        /// <summary>
        /// Writes a warning line.
        /// </summary>
        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        /// <summary>
        /// Writes an error line.
        /// </summary>
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        /// <summary>
        /// Writes an error line with its exception.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
