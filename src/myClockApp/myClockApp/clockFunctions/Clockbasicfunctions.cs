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
              
            public static void convertToTime(int inputfromswitch)
            {
                TimeSpan hourMinuteSeconds = TimeSpan.FromSeconds((double)inputfromswitch);
                string onesecincreament = hourMinuteSeconds.ToString(@"hh\:mm\:ss");
                Console.WriteLine(onesecincreament);
            }
        }
    }
}
