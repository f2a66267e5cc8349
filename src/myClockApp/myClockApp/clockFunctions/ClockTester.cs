/*
 * Prints a country's time in decimal hours from the UTC hour and an offset.
 */
using System;
namespace myClockApp.clockFunctions
{
    public class ClockTester {
        public string countryName;
        public double countryUTC;
        public static void showTimeLineValues(double presentUniversalTime,double countryUTC,string countryName) // For the timeLine
         {
            // The +24 keeps negative offsets in range: 2.5 - 5 + 24 = 21.5.
            double timeInCountry = (presentUniversalTime + countryUTC + 24) % 24;
            Console.WriteLine("Time in {0} is {1} ", countryName, timeInCountry);
        }
    }
}
