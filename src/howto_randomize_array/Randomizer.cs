/*
 * Shuffles an array in place by swapping each position with a random position at or after it.
 */
using System;

namespace howto_randomize_array
{
	public class Randomizer
	{
		public static void Randomize<T>(T[] items)
		{
			Random rand = new Random();

			for (int i = 0; i < items.Length - 1; ++i )
			{
				int r = rand.Next( i, items.Length );
				T temp = items[i];
				items[i] = items[r];
				items[r] = temp;
			}
		}
	}
}
