/*
 * Fills an array with its own indices, prints them one per line, then sums them and prints the
 * total.
 */
using System;

namespace Array1
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] feld = new int[100];
            int[] feld2 = new int[100];
            double[] feldmitx = new double[1000];
            int i = 0;
            while (i < 100)
            {
                // Each slot holds its index, so the array reads 0, 1, …, 99.
                feld[i] = i;
                i = i + 1;
            }
            i = 0;
            while (i < 100)
            {
                Console.WriteLine(feld[i]);
                i = i + 1;
            }
            int summe;
            summe = 0;
            i = 0;
            while (i < 100)
            {
                // After the loop, summe is 0+1+…+99 = 99·100/2 = 4950, well within int range.
                summe = summe + feld[i];
                i = i + 1;
            }
            Console.WriteLine("Summe: {0}",summe);
        }
    }
}
