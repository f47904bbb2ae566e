/*
 * Reads one console line and prints how many uppercase A characters it holds.
 */
using System;
namespace StringUebung
{
    class Program
    {


        static void Main(string[] args)
        {
            Console.Write("Bitte Text eingeben: ");
            string input = Console.ReadLine();
            // Removing every case-sensitive A shortens the string by one per A: "AbA" gives 3 - 1
            // = 2.
            int count = input.Length - input.Replace("A", "").Length;
            Console.WriteLine("Anzahl: {0}", count);


        }

    }
}
