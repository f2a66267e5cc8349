/*
 * Shows the local time as HH:mm:ss, turns that text into seconds since midnight, then lets the
 * user add a second, minute or hour and print the result through Clock.convertToTime, or see a
 * country's time from the current UTC hour plus a typed offset.
 */
using System;
using myClockApp.clockFunctions;
using static myClockApp.clockFunctions.Clockbasicfunctions;
namespace myClockApp
{
    class Program
    {
        static void Main(string[] args)
        {
            DateTime presentTime = DateTime.Now;
            DateTime presentTMUTC = DateTime.UtcNow;

            // It will show the current time and date
            string result1 = Clock.showTime(presentTime);
            Console.WriteLine(" Current time in Digital format is  Hrs: Min:sec is {0 } ", result1);
            // The string round trip gives seconds since midnight: "12:34:56" becomes "45296",
            // which Convert.ToInt32 accepts because a whole double prints without a decimal part.
            string result = Clock.convertToSeconds(result1);
            int presentTimeinSeconds = Convert.ToInt32(result);
            Console.WriteLine("   \n\n select the function  number");
            Console.WriteLine(" 01.increament by a second \n 02.Increment by  a Minute \n 03.Increment By a Hour \n 04.Time in a country");
            // A non-numeric entry leaves 0, which falls to the default case; "01" parses as 1.
            int.TryParse(Console.ReadLine(), out int inputfromswitch);
            switch (inputfromswitch)
            {
                case 1:
                    // At 23:59:59 this gives 86400, which convertToTime prints as 00:00:00.
                    int oneSecInTotalSec = presentTimeinSeconds + 1;
                    Clock.convertToTime(oneSecInTotalSec);
                    break;
                case 2:
                    int oneMinInTotalSec = presentTimeinSeconds + 60;
                    Clock.convertToTime(oneMinInTotalSec);
                    break;
                case 3:
                    int oneHourInTotalSec = presentTimeinSeconds + 3600;
                    Clock.convertToTime(oneHourInTotalSec);
                    break;
                case 4:
                    ClockTester clockTester = new ClockTester();
                    Console.WriteLine(" Enter the country name");
                    clockTester.countryName = Console.ReadLine();
                    Console.WriteLine(" Enter its UTC offset in hours");
                    clockTester.countryUTC = Convert.ToDouble(Console.ReadLine());
                    ClockTester.showTimeLineValues(presentTMUTC.TimeOfDay.TotalHours, clockTester.countryUTC, clockTester.countryName);
                    break;
                default:
                    Console.WriteLine("Please Enter a valid input");
                    break;
            }
            

            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }

    }
}
