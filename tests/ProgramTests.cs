/*
 * Runs several console programs in-process by loading each assembly by name and invoking its entry
 * point with redirected console input and output, then compares the printed text. Run is the
 * shared path: each test passes a program name and optional input, and asserts on the returned
 * string.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    // Console is one per process: all tests stay in this one class, so xunit runs them one after another.
    public class ProgramTests
    {
        const string Prompt = "Größe für Array angeben: ";

        // Starts a program through its own entry point with the given console input; returns what it printed.
        static string Run(string program, string input = "")
        {
            // Setting NewLine to "\n" makes WriteLine output match the "\n" in the expected
            // strings on any platform.
            StringWriter output = new StringWriter { NewLine = "\n" };
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void Array1PrintsZeroToNinetyNineAndTheirSum()
        {
            string expected = string.Concat(Enumerable.Range(0, 100).Select(i => i + "\n")) + "Summe: 4950\n";
            Assert.Equal(expected, Run("Array1"));
        }

        [Fact]
        public void Array7PrintsTheArrayProperties()
        {
            Assert.Equal("Länge: 5\nReadOnly: False\nFixedSize: True\nRang: 1\n", Run("Array7"));
        }

        [Theory]
        [InlineData("Array5", "10", "")]
        [InlineData("Array5", "50000", "Fehler: Arithmetic operation resulted in an overflow.\n")]
        [InlineData("Array5", "zehn", "")]
        [InlineData("Array4", "10", "")]
        [InlineData("Array4", "-5", "Fehler: Arithmetic operation resulted in an overflow.\n")]
        [InlineData("Array4", "2147483647", "Zu wenig Speicher: Array dimensions exceeded supported range.\n")]
        [InlineData("Array4", "zehn", "")]
        public void SizeFromInputIsFilledOrReported(string program, string input, string report)
        {
            // Every case expects the prompt first, and an empty report means nothing was printed
            // after it, as for the non-numeric input "zehn".
            Assert.Equal(Prompt + report, Run(program, input));
        }

        [Fact]
        public void Array3ReportsTheWritePastTheEnd()
        {
            Assert.Equal("Index was outside the bounds of the array.\n", Run("Array3"));
        }

        [Fact]
        public void StringUebungCountsTheCapitalA()
        {
            Assert.Equal("Bitte Text eingeben: Anzahl: 3\n", Run("StringUebung", "AbAaA"));
        }

        [Fact]
        public void Array9FindsTheTwoWithEverySearchAndKeepsTheOrder()
        {
            // The trailing newline leaves an empty last element, so 14 elements mean 13 printed
            // lines.
            string[] lines = Run("Array9").Split('\n');
            Assert.Equal(14, lines.Length);
            // Ranges exclude their end, so elements 3 to 9 (seven lines) must each report index
            // 99999.
            Assert.All(lines[3..10], line => Assert.Contains("Index = 99999,", line));
            // Elements 10 to 12 must repeat the first three lines exactly.
            Assert.Equal(lines[0..3], lines[10..13]);
        }
    }
}
