/*
 * Checks the helpers by capturing their console output and comparing it with exact expected text.
 * Output swaps Console.Out for one call and always restores it, so a throwing helper cannot leave
 * later tests writing into the captured StringWriter.
 */
using System;
using System.IO;
using Xunit;

namespace HelpMethods.Tests
{
    // One class, so the tests that swap Console.Out run one at a time.
    public class HelpTests
    {
        static string Output(Action job)
        {
            TextWriter old = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try { job(); }
            finally { Console.SetOut(old); }
            return writer.ToString();
        }

        [Fact]
        public void BrWritesCountNewLines()
        {
            Assert.Equal("\n\n", Output(() => StringHelp.Br(2)));
        }

        [Theory]
        [InlineData("Hello", 3, "Hel")]
        [InlineData("Hi", 3, "Hi")]
        [InlineData(null, 1, "N")]
        public void CutStringKeepsFirstLengthCharacters(string str, short length, string expected)
        {
            Assert.Equal(expected, StringHelp.CutString(str, length));
        }

        // With no standard input, ReadKey throws where a terminal would wait for a key.
        [Fact]
        public void PrintErrorWritesMessageThenWaitsForKey()
        {
            // Assert.Throws catches the exception inside the job, so Output reaches its return and
            // the text written before the wait is kept.
            string output = Output(() => Assert.Throws<InvalidOperationException>(
                () => SystemHelp.PrintError(new Exception("boom"))));
            Assert.Equal("Error: boom\nPress any key to continue...\n\n", output);
        }

        [Fact]
        public void WaitingWritesPromptThenWaitsForKey()
        {
            string output = Output(() => Assert.Throws<InvalidOperationException>(() => SystemHelp.Waiting()));
            Assert.Equal("Enter any key to continue...\n\n", output);
        }

        [Fact]
        public void ShowTimerCountsOnOneLine()
        {
            // The \r returns to the line start, so 2... overwrites 1... on one line.
            Assert.Equal("Go\n\r1...\r2...\n\n", Output(() => TimeHelp.ShowTimer("Go", 2, 0)));
        }
    }
}
