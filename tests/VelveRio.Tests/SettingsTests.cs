/*
 * Exercises Settings, which keeps the connection choices as five key=value lines. Reading goes by
 * position, a missing file, a missing folder or a short file gives all defaults, and Save
 * recreates the folder and writes the lines in the same order they are read, so a saved file loads
 * back unchanged.
 */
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
            // "T1=True" has an upper-case T, and the test expects it to read as false.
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
        public void AMissingFileOrFolderOrAShortFileGivesTheDefaults()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "Method=Exclusive", "T0=false" });

            // One path sits in a folder that does not exist; the other is a file with only two
            // lines.
            foreach (string path in new[] { Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "settings.ini"), file }) {
                Settings settings = new Settings(path);

                Assert.Equal("Shared", settings.Method);
                // The short file says T0=false, yet T0 is still true, so a short file is ignored
                // as a whole rather than read in part.
                Assert.True(settings.T0);
                Assert.True(settings.T1);
                Assert.Equal("Optimal", settings.Protocol);
                Assert.Equal("Warm", settings.Reconnect);
            }
            File.Delete(file);
        }

        [Fact]
        public void SaveCreatesTheFolderAndWritesTheLinesInTheOrderTheyAreRead()
        {
            // The folder is removed first so that Save has to create it.
            if (Directory.Exists(FormHarness.SettingsFolder))
                Directory.Delete(FormHarness.SettingsFolder, true);
            string file = Path.Combine(FormHarness.SettingsFolder, "settings.ini");
            Settings settings = new Settings(file);
            settings.Method = "Direct";
            settings.T0 = false;
            settings.Protocol = "Default";
            settings.Reconnect = "Cold";

            settings.Save();

            // T1 was never set and is written with its default, true.
            Assert.Equal(new[] { "Method=Direct", "T0=false", "T1=true", "Protocol=Default", "Reconnect=Cold" }, File.ReadAllLines(file));
            Settings read = new Settings(file);
            Assert.Equal("Direct", read.Method);
            Assert.False(read.T0);
            Assert.True(read.T1);
        }
    }
}
