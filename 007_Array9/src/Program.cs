/*
 * Fills an array of 100000 random doubles, puts the value 2 in its last slot, then times several
 * searches for it with one shared Stopwatch and prints each index with its elapsed ticks. Each
 * timed block runs Start, search, Stop, print, Reset, so every measurement starts from zero.
 */
using System;

namespace Array9
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            // Casting the long tick count to int keeps only its low 32 bits, which still gives a
            // seed that changes between runs.
            Random zufall = new Random((int)DateTime.Now.Ticks);
            double[] werte = new double[100000];
            for (int index = 0; index < 100000; index++)
                werte[index] = zufall.NextDouble();
            Console.WriteLine(werte[0]);
            Console.WriteLine(werte[1]);
            Console.WriteLine(werte[2]);
            // NextDouble returns values in [0, 1), so this 2 is the only match and a linear scan
            // must visit all 100000 elements to reach index 99999.
            werte[99999] = 2;
            int gesuchterIndex;

            sw.Start();
            // -1 remains only if the loop finds no 2.
            gesuchterIndex = -1;
            for (int index = 0; index < 100000; index++)
                if (werte[index] == 2)
                {
                    gesuchterIndex = index;
                    sw.Stop();
                    // ElapsedTicks counts Stopwatch ticks, whose length depends on
                    // Stopwatch.Frequency.
                    Console.WriteLine("Methode 1: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
                    sw.Reset();
                    break;
                }

            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.IndexOf(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 2: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();

            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.IndexOf(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 3: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();

            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.BinarySearch(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 4 Aufruf 1: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();

            // Repeating the same call gives a second timing to compare with the first.
            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.BinarySearch(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 4 Aufruf 2: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();

            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.BinarySearch(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 5 Aufruf 1: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();

            sw.Start();
            gesuchterIndex = -1;
            gesuchterIndex = Array.BinarySearch(werte, 2);
            sw.Stop();
            Console.WriteLine("Methode 5 Aufruf 2: Index = {0}, Zeit = {1}", gesuchterIndex, sw.ElapsedTicks);
            sw.Reset();
            // Printing the first three elements again lets them be compared with the values
            // printed before the searches.
            Console.WriteLine(werte[0]);
            Console.WriteLine(werte[1]);
            Console.WriteLine(werte[2]);
        }
    }
}
