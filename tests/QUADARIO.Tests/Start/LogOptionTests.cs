using System;
using System.IO;
using QUADARIO.MyCall.App;
using Xunit;

namespace QUADARIO.Tests.Start
{
    /// <summary>--log: Log.Initialize reads the shipped log4net.config beside the exe and writes the log file it names.</summary>
    public class LogOptionTests
    {
        [Fact]
        public void TheLogOptionWritesTheLogFileOfTheShippedConfiguration()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "mybell_debug.log");
            string marker = "log option test " + Guid.NewGuid().ToString("N");
            using (new ProgramFolder())
            {
                Log.Initialize();
                Log.Info(marker);
                // Closes the file; later writes of other tests reach no appender.
                log4net.LogManager.ResetConfiguration();
            }
            Assert.Contains(marker, File.ReadAllText(file));
        }
    }
}
