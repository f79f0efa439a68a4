/*
 * Shuffles a list in place, drawing from one random generator that every call in the process
 * shares.
 */
using System;
using System.Collections.Generic;

namespace ElnoNix
{
    internal static class GeneralFuncs
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Shuffles the list in place (Fisher-Yates).
        /// </summary>
        internal static void Shuffle<T>(List<T> list)
        {
            for (int x = list.Count - 1; x > 0; x--)
            {
                // y runs from 0 to x inclusive, so an element may stay where it is; a list of zero
                // or one item is left unchanged.
                int y = random.Next(x + 1);
                T swap = list[x];
                list[x] = list[y];
                list[y] = swap;
            }
        }
    }
}
