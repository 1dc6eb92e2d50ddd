/*
 * Moves a time forward to the next second by adding 1000 minus its milliseconds.
 */
using System;

namespace ValreRo
{
    public class BaseTime
    {
        public static DateTime Now
        {
            get
            {
                DateTime base2 = DateTime.Now;
                base2 = base2.AddMilliseconds(1000 - base2.Millisecond);
                return base2;
            }
        }

        public static DateTime Round(DateTime from)
        {
            // Example: 10:15:30.250 gains 750 ms to 10:15:31.000; an exact .000 still gains a full
            // second.
            from = from.AddMilliseconds(1000 - from.Millisecond);
            return from;
        }

    }
}
