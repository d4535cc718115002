/*
 * Checks the IikoSink Serilog extension by logging one event and capturing what the host log
 * prints to standard output: the message rendered with a given format provider, and the level word
 * chosen for each level. The helper swaps process-wide Console.Out for a StringWriter and puts it
 * back afterwards.
 */
using Serilog;
using Serilog.Events;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Logs one event through WriteTo.IikoSink and returns what the host log wrote.
        private static string HostLog(IFormatProvider provider, LogEventLevel level, Exception exception, string template, params object[] values)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose lets every tested level through. Disposing the logger before Console.Out is
            // restored means whatever the sink writes up to then lands in the capture.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(provider).CreateLogger())
            {
                logger.Write(level, exception, template, values);
            }
            Console.SetOut(original);
            // TrimEnd drops the newline that WriteLine adds.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void RendersTheMessageWithTheGivenProvider()
        {
            // With the invariant culture, only the provider can turn 1.5 into "1,5".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };

            Assert.Equal("INFO Sum 1,5", HostLog(provider, LogEventLevel.Information, null, "Sum {Sum}", 1.5));
        }

        [Theory]
        [InlineData(LogEventLevel.Information, false, "INFO Paid")]
        [InlineData(LogEventLevel.Error, true, "ERROR Paid System.TimeoutException: no terminal")]
        [InlineData(LogEventLevel.Error, false, "ERROR Paid")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Paid System.TimeoutException: no terminal")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR Paid")]
        [InlineData(LogEventLevel.Warning, true, "WARN Paid")]
        public void WritesByLevel(LogEventLevel level, bool withException, string expected)
        {
            // The exception is never thrown, so its text is just "type: message", with no stack
            // trace.
            Exception exception = withException ? new TimeoutException("no terminal") : null;

            Assert.Equal(expected, HostLog(null, level, exception, "Paid"));
        }
    }
}
