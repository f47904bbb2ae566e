/*
 * Fills a ten-element array with a loop that runs one step past its end, then prints the exception
 * message.
 */
using System;

namespace Array3
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] A = new int[10];
            try
            {
                // Indices 0 to 9 receive their own value; at i = 10 the write throws, so the catch
                // runs.
                for (int i = 0; i <= 10; i++) A[i] = i;
            }
            catch(IndexOutOfRangeException e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
