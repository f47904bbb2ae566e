/*
 * Reads an integer, allocates size squared plus 100 doubles, fills each with its index and reports
 * allocation errors.
 */
using System;

namespace Array5
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Console.Write("Größe für Array angeben: ");
            String input = System.Console.ReadLine();
            int size;
            bool succesfulParse = int.TryParse(input, out size);

            // Input that isn't an integer skips all work, so the program ends without any output.
            if (succesfulParse)
            {
                try
                {
                    // For example, size 10 gives 10 * 10 + 100 = 200 elements, indexed 0 to 199.
                    double[] a = new double[size * size + 100];

                    for (int i = 0; i < size * size + 100; i++)
                    {
                        a[i] = i;
                    }
                }
                catch (OutOfMemoryException e)
                {
                    Console.WriteLine("Zu wenig Speicher: " + e.Message);
                }
                catch (Exception ex)
                {
                    // Other failures from the allocation or the loop are reported here instead of
                    // ending the program.
                    Console.WriteLine("Fehler: " + ex.Message);
                }
            }
        }
    }
}
