/*
 * Tests the command line and the table lookup: Run swaps the console writers for string writers,
 * calls Program.Main and returns the exit code with trimmed output and error text, so each test
 * compares one tuple.
 */
using System;
using System.IO;
using TestWin11;
using TestWin11.Models;
using Xunit;

namespace TestWin11.Tests
{
    public class CPUTests
    {
        private static (int code, string output, string error) Run(params string[] args)
        {
            // The old writers are kept so the finally block restores them even if Main throws;
            // otherwise later output would land in these writers.
            TextWriter oldOut = Console.Out;
            TextWriter oldError = Console.Error;
            StringWriter output = new StringWriter();
            StringWriter error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                int code = Program.Main(args);
                // Trim drops the newline that WriteLine adds, so expected strings hold none, and
                // an unwritten stream reads as empty.
                return (code, output.ToString().Trim(), error.ToString().Trim());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        [Fact]
        public void StartAnswersWhetherTheCPUIsInTheTable()
        {
            // The exit code is 0 whether or not the CPU is found, and the output repeats the
            // arguments as given.
            Assert.Equal((0, "Intel Pentium 4 631: supported", ""), Run("Intel", "Pentium 4 631"));
            Assert.Equal((0, "Intel Model 600: not supported", ""), Run("Intel", "Model 600"));
        }

        [Fact]
        public void StartRefusesAnEmptyModel()
        {
            (int code, string output, string error) = Run("Intel", "");
            Assert.Equal(2, code);
            Assert.Equal("", output);
            Assert.Equal("usage: TestWin11 <vendor> <model>", error);
        }

        [Fact]
        public void VendorAndModelMatchTogetherIgnoringCase()
        {
            // Case is ignored in both fields, so this lowercase vendor and uppercase model still
            // match a row.
            Assert.True(CPU.IsSupported("vendor 3", "MODEL 784"));
            Assert.False(CPU.IsSupported("Vendor 3", "Model 600"));
        }
    }
}
