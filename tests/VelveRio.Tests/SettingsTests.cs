using System;
using System.IO;
using Xunit;

namespace VelveRio.Tests
{
    /// <summary>
    /// The settings file that the connection choices are saved to and loaded from.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void FiveLinesAreReadByPositionAndOnlyTrueIsTrue()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "Method=Exclusive", "T0=true", "T1=True", "Protocol=Default", "Reconnect=Cold" });

            Settings settings = new Settings(file);

            Assert.Equal("Exclusive", settings.Method);
            Assert.True(settings.T0);
            Assert.False(settings.T1);
            Assert.Equal("Default", settings.Protocol);
            Assert.Equal("Cold", settings.Reconnect);
            File.Delete(file);
        }

        [Fact]
        public void AMissingFileGivesTheDefaults()
        {
            Settings settings = new Settings(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini"));

            Assert.Equal("Shared", settings.Method);
            Assert.True(settings.T0);
            Assert.True(settings.T1);
            Assert.Equal("Optimal", settings.Protocol);
            Assert.Equal("Warm", settings.Reconnect);
        }
    }
}
