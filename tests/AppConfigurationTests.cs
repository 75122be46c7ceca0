/*
 * Runs the config-editing executable as a separate process and checks what it leaves behind.
 * RunTool starts the assembly that declares AppConfiguration, and passes each argument in double
 * quotes. Under Mono it starts the runtime instead, with the assembly path as the first argument.
 * It returns the exit code and standard output. ValueOf reads one key's value back from the
 * appSettings section. Each test writes a throwaway file under the temp folder, runs the tool, and
 * checks the file, the exit code or the printed text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace Zenvefen.Tests
{
    // Part 001: the console tool that edits one key of a config file's appSettings.
    public class AppConfigurationTests
    {
        /// <summary>
        /// The executable is the very assembly file the tests reference, so the build under test is
        /// the one that runs.
        /// </summary>
        static string ToolPath => typeof(Honeywell.Zenvefen.PKPackage.Configuration.AppConfiguration).Assembly.Location;

        static (int code, string output) RunTool(params string[] args)
        {
            // A managed assembly can't be started on its own under Mono, so there the runtime is
            // the program and the assembly path is passed first.
            var start = new ProcessStartInfo(Type.GetType("Mono.Runtime") != null ? "mono" : ToolPath)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            string quoted = string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            start.Arguments = Type.GetType("Mono.Runtime") != null ? "\"" + ToolPath + "\" " + quoted : quoted;
            using (var process = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, because waiting first can
                // block once the child fills the redirected pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }

        static string ValueOf(string file, string key)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            var node = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
            // Gives null when no add element has the key, so a missing key reads as null rather
            // than an empty string.
            return node?.GetAttribute("value");
        }

        [Fact]
        public void UpdatesAKeyAndAddsAMissingOne()
        {
            // A Guid file name keeps runs apart, and the finally block deletes the file even when
            // an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            File.WriteAllText(file, "<configuration><appSettings><add key=\"IsServer\" value=\"true\" /></appSettings></configuration>");
            try
            {
                Assert.Equal(0, RunTool(file, "IsServer", "false").code);
                // This key isn't in the file, so the second run must add it rather than fail.
                Assert.Equal(0, RunTool(file, "NetworkDB", "true").code);

                Assert.Equal("false", ValueOf(file, "IsServer"));
                Assert.Equal("true", ValueOf(file, "NetworkDB"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AMissingConfigFileFails()
        {
            // The path is freshly generated and never written, so the file cannot exist.
            var (code, output) = RunTool(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config"), "IsServer", "false");
            Assert.NotEqual(0, code);
            Assert.DoesNotContain("successfully", output);
        }

        [Fact]
        public void WithNoArgumentsPrintsUsageAndFails()
        {
            var (code, output) = RunTool();
            // With no arguments the exit code must be exactly 1, not just nonzero.
            Assert.Equal(1, code);
            Assert.Contains("Usage: AppConfiguration", output);
        }
    }
}
