/*
 * Runs the built program under the Unix script tool, so it reads from a terminal, and checks the
 * text it prints. Each test makes one blocking Run call.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace reesee.Tests
{
    public class ProgramTests
    {
        // Runs the built program in a terminal, as a user does, typing the given input.
        static string Run(string input)
        {
            // With -q, -e and -c, script runs the command quietly, passes on its exit code, and
            // writes its typescript to /dev/null.
            var info = new ProcessStartInfo("script", "-qec \"dotnet reesee.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(info);
            process.StandardInput.Write(input);
            // Closing input ends the typed keys, so the program cannot wait forever for more.
            process.StandardInput.Close();
            // The output is read to the end before WaitForExit, so a full output pipe cannot
            // deadlock the two processes.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void OtherPhraseIsRefusedWithDecoyFlag()
        {
            string output = Run("hello\nxy");
            Assert.Contains("Not gonna give you", output);
            Assert.Contains("PON?", output);
            Assert.Contains("Okey", output);
            Assert.Contains("flag{flag}", output);
        }

        [Fact]
        public void WrongFlagPrintsNothingBeforeKeyWait()
        {
            string output = Run("flags flags many flags\nflag{wrong}\nx");
            Assert.Contains("Ok so give it to me:", output);
            Assert.DoesNotContain("REALLY?", output);
        }
    }
}
