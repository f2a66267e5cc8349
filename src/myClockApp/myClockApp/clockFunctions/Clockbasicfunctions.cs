/*
 * Static helpers that format a DateTime as HH:mm:ss, parse such text into seconds since midnight,
 * and print a seconds count back as hh:mm:ss.
 */
using System;
namespace myClockApp.clockFunctions
{
    class Clockbasicfunctions
    {
        public class Clock
        {

            public static string showTime( DateTime presentTime)
            {
                string showTime = presentTime.ToString("HH:mm:ss");
                return showTime;
            }

            public static string convertToSeconds(string result)
            {
                double totalSeconds = TimeSpan.Parse(result).TotalSeconds;
                return Convert.ToString(totalSeconds);
            }
              
            public static void convertToTime(int totalSeconds)
            {
                TimeSpan hourMinuteSeconds = TimeSpan.FromSeconds(totalSeconds);
                // hh shows only the hours component, so 86400 seconds, a whole day, prints as
                // 00:00:00.
                string formattedTime = hourMinuteSeconds.ToString(@"hh\:mm\:ss");
                Console.WriteLine(formattedTime);
            }
        }
    }
}
