using System;
using System.IO;
using Xunit;
using static myClockApp.clockFunctions.Clockbasicfunctions;

namespace myClockApp.Tests
{
    // Every test that redirects Console stays in this one class: xunit runs classes in parallel.
    public class ProgramTests
    {
        static string[] runProgram(string input)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            typeof(Clock).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Theory]
        [InlineData("1", 1)]
        [InlineData("2", 60)]
        [InlineData("3", 3600)]
        public void menuChoiceAddsToShownTime(string choice, int seconds)
        {
            string[] lines = runProgram(choice);
            TimeSpan shown = TimeSpan.Parse(lines[0].Trim()[^8..]);
            Assert.Equal(shown.Add(TimeSpan.FromSeconds(seconds)).ToString(@"hh\:mm\:ss"), lines[^1]);
        }

        [Fact]
        public void unknownChoiceAsksForValidInput()
        {
            Assert.Equal("Please Enter a valid input", runProgram("7")[^1]);
        }

        [Fact]
        public void secondAfterMidnightWrapsToZero()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Clock.convertToTime(Convert.ToInt32(Clock.convertToSeconds("23:59:59")) + 1);
            Assert.Equal("00:00:00", output.ToString().Trim());
        }
    }
}
