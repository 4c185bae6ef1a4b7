/*
 * Runs the built program as a separate process, feeding it scripted keystrokes and checking what
 * it printed and what it spoke. Run starts it either directly or under script so that it sees a
 * terminal, reads standard output and standard error while the input is written, and then requires
 * a clean exit. Each test then looks for expected phrases in the returned text.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HelloFriend.Tests
{
    public class ProgramTests
    {
        // Starts the built program as a user does, gives it the input and returns what it printed
        // and what it spoke (the speech stand-in writes to standard error). In a terminal, under
        // script, both come back together in the output.
        private static (string Printed, string Spoken) Run(string input, bool terminal = false)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "HelloFriend.dll");
            // Under script, -q keeps it quiet, -e passes on the child's exit code, -c names the
            // command, and /dev/null throws away the typescript. The terminal ends lines with
            // \r\n, which is why the terminal test types \r and expects \r\n.
            var start = terminal
                ? new ProcessStartInfo("script", $"-qec \"dotnet {dll}\" /dev/null")
                : new ProcessStartInfo("dotnet", dll);
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using var program = Process.Start(start);
            // Both streams are drained before the input is written, so neither pipe can fill up
            // and stall the child while the test is still writing.
            var printed = program.StandardOutput.ReadToEndAsync();
            var spoken = program.StandardError.ReadToEndAsync();
            program.StandardInput.Write(input);
            // Closing input gives the program end of file. A program that still waits for a key
            // after that is caught by the 30-second limit, and Kill(true) ends the whole process
            // tree, script included.
            program.StandardInput.Close();
            if (!program.WaitForExit(30000))
            {
                program.Kill(true);
                Assert.Fail("The program was still waiting after its input ran out.");
            }
            Assert.Equal(0, program.ExitCode);
            // Result is read only after the exit, when both streams have reached their end.
            return (printed.Result, spoken.Result);
        }

        [Fact]
        public void Greeting_NamesBothAndCountsTheirLetters()
        {
            var (printed, spoken) = Run("Ada\nLovelace\n");

            Assert.Contains("Please enter your First Name.", printed);
            Assert.Contains("Hello Ada Lovelace it is good to meet you. \n On " + DateTime.Now.ToString("d"), printed);
            Assert.Contains("Your first name contains 3 letters.", printed);
            Assert.Contains("8 letters.", printed);
            Assert.Contains("[Female] Hello Ada Lovelace it is good to meet you. On ", spoken);
            Assert.Contains(" you entered your first and last name. Your first name contains 3 letters. Your last name contains 8 Letters.\n", spoken);
        }

        [Theory]
        [InlineData("2", true)]
        [InlineData("yes", false)]
        public void Menu_AsksAgainOnlyOnTwoAndEndsWithoutTheGame(string choice, bool asksAgain)
        {
            var (printed, spoken) = Run($"Ada\nLovelace\n{choice}\n\n");

            Assert.Contains("Would you like to play a game?", printed);
            // Only "2" gets the extra question, both printed and spoken in the male voice. Neither
            // choice starts the guessing game.
            Assert.Equal(asksAgain, printed.Contains("Ada are you sure?\n"));
            Assert.Equal(asksAgain, spoken.Contains("[Male] Ada are you sure you don't want to play?\n"));
            Assert.DoesNotContain("guess your number", printed);
        }

        [Fact]
        public void GuessingGame_TakesFourStepsAndRevealsThree()
        {
            // Enter for the names and the choice, then for the instructions, the four steps, the
            // reveal and the last wait.
            var (output, _) = Run("Ada\rLovelace\r1\r" + new string('\r', 7), terminal: true);

            // Each search starts where the last match ended, so the phrases must appear in this
            // order; a phrase that appears only earlier in the output fails.
            int at = 0;
            foreach (string expected in new[]
            {
                "Thank you Ada.\r\n",
                "Ada Lovelace, I am going to try and guess your number.",
                "Press Enter to go to the next step.",
                "Now multiply that number by 2.\r\n",
                "Now add that number by 6.\r\n",
                "Now divide that number by 2.\r\n",
                "Now subtract your original number from that number.\r\n",
                "I am going to guess your number is \r\n\r\n\r\n3.\r\n",
                "[Male] Ok so now I am going to try and guess your number. I am going to guess your number is 5. HA HA HA HA sorry that is not your number. Your number should be printed on the screen. Which is 3.",
            })
            {
                // Ordinal comparison matches the exact characters, including \r, with no culture
                // rules.
                int found = output.IndexOf(expected, at, StringComparison.Ordinal);
                Assert.True(found >= 0, $"Missing, or out of order: {expected}\n{output}");
                at = found + expected.Length;
            }
        }
    }
}
