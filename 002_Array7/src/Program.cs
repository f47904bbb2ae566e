/*
 * Prints the length, read-only and fixed-size flags, and rank of a five-element int array.
 */
using System;

namespace Array7
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] d = new int[] { 1, 2, 3, 4, 5 };
            Console.WriteLine("Länge: {0}", d.Length);
            Console.WriteLine("ReadOnly: {0}", d.IsReadOnly);
            // Prints True, since an array's length cannot change.
            Console.WriteLine("FixedSize: {0}", d.IsFixedSize);
            Console.WriteLine("Rang: {0}", d.Rank);
        }
    }
}
