/*
 * Produces bell-shaped random numbers by averaging several uniform draws from one Random.
 * NextDouble is the base, the range overloads scale it, and the median overloads flip a coin
 * between a left and a right side, each folded so values cluster at the median. A seed of 0 means
 * the tick count is used instead.
 */
using System;

namespace GarroNix.Commons
{
    public class NormalRandom
    {
        private readonly Random _random;
        private int _count;

        public NormalRandom(int count = 12, int seed = 0)
        {
            _count = count;
            _random = new Random(seed == 0 ? Environment.TickCount : seed);
        }

        public double NextDouble()
        {
            var value = 0.0;
            for (int i = 0; i < _count; i++)
            {
                value += _random.NextDouble();
            }
            // Mean of _count uniform values in [0,1): centred on 0.5, with a spread that shrinks
            // as the count grows; the count must be positive, because 0 gives 0.0/0 = NaN.
            return value/_count;
        }

        public double NextDouble(double minValue, double maxValue)
        {
            var range = maxValue - minValue;
            return minValue + (NextDouble() * (maxValue - minValue));
        }

        public int Next(int minValue, int maxValue)
        {
            // Scales by the range width plus one and floors, so min 1 and max 6 yield 1 through 6,
            // most often 3 or 4.
            return (int)Math.Floor(NextDouble() * (maxValue - minValue + 1)) + minValue;
        }

        public int Next(int minValue, int maxValue, int median)
        {
            // The median becomes a fraction of the range (min 0, max 10, median 2 gives 0.2); the
            // 0 to 1 result is then scaled as in Next(min, max).
            return (int)Math.Floor(NextDouble(0, 1, (double)(median - minValue) / (double)(maxValue - minValue)) * (maxValue - minValue + 1)) + minValue;
        }

        public double NextDouble(double minValue, double maxValue, double median)
        {
            double rand;
            // Each side gets half of all draws regardless of its width, so roughly half the
            // results fall on each side of the median.
            if (_random.Next(0,2)==0)
            {
                rand = GetLeftValue(minValue, median);
            }
            else
            {
                rand = GetRightValue(median, maxValue);
            }
            return rand;
        }
        
        private double GetLeftValue(double minValue, double maxValue)
        {
            var range = maxValue - minValue;
            var rand = NextDouble(-range, range);
            // NextDouble(-range, range) clusters near 0, so subtracting its absolute value puts
            // most results just below maxValue, which is the median here; min 0 and median 2 give
            // values in (0, 2], mostly near 2.
            return maxValue - Math.Abs(rand);
        }

        private double GetRightValue(double minValue, double maxValue)
        {
            var range = maxValue - minValue;
            var rand = NextDouble(-range, range);
            // Mirror of GetLeftValue: adds the folded offset to minValue, the median, so results
            // cluster just above it.
            return minValue + Math.Abs(rand);
        }
    }
}
