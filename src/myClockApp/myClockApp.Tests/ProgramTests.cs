/*
 * Runs the clock program's entry point against scripted console input and checks the printed
 * lines, and also calls the clock helpers directly to check how time wraps around midnight. Each
 * test swaps the process-wide Console streams before it calls anything.
 */
using System;
using System.IO;
using Xunit;
using myClockApp.clockFunctions;
using static myClockApp.clockFunctions.Clockbasicfunctions;

namespace myClockApp.Tests
{
    // Every test that redirects Console stays in this one class: xunit runs classes in parallel.
    public class ProgramTests
    {
        /// <summary>
        /// Feeds the input as standard input, captures everything printed, and returns the output
        /// as lines with trailing whitespace removed. The console streams are left redirected
        /// afterwards.
        /// </summary>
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
            // The last eight characters of the first line are read as the hh:mm:ss time that was
            // shown.
            TimeSpan shown = TimeSpan.Parse(lines[0].Trim()[^8..]);
            Assert.Equal(shown.Add(TimeSpan.FromSeconds(seconds)).ToString(@"hh\:mm\:ss"), lines[^1]);
        }

        [Theory]
        [InlineData("7")]
        [InlineData("abc")]
        public void unknownChoiceAsksForValidInput(string choice)
        {
            Assert.Equal("Please Enter a valid input", runProgram(choice)[^1]);
        }

        [Fact]
        public void countryChoicePrintsTimeInCountry()
        {
            string line = runProgram("4\nIndia\n5.5\n")[^1].Trim();
            // The expected value is in hours, wrapped into a 24-hour day.
            double expected = (DateTime.UtcNow.TimeOfDay.TotalHours + 5.5) % 24;
            Assert.StartsWith("Time in India is ", line);
            double difference = Math.Abs(double.Parse(line["Time in India is ".Length..]) - expected);
            // Uses the shorter distance around the day, so 23.99 against 0.0 counts as 0.01 hours
            // apart. The tolerance is one minute.
            Assert.True(Math.Min(difference, 24 - difference) < 1.0 / 60, line);
        }

        [Theory]
        [InlineData(20, 9, "5")]
        [InlineData(2, -5, "21")]
        public void timeInCountryWrapsIntoTheDay(double universalTime, double countryUTC, string expected)
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            ClockTester.showTimeLineValues(universalTime, countryUTC, "X");
            Assert.Equal("Time in X is " + expected, output.ToString().Trim());
        }

        [Fact]
        public void secondAfterMidnightWrapsToZero()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // 23:59:59 is 86399 seconds, and adding one gives 86400, a full day.
            Clock.convertToTime(Convert.ToInt32(Clock.convertToSeconds("23:59:59")) + 1);
            Assert.Equal("00:00:00", output.ToString().Trim());
        }
    }
}
