using System;

namespace Array4
{
    /// <summary>
    /// Console exercise: reads a size, allocates a double array of that length and fills it; only a
    /// parsable int starts the allocation, other input ends silently.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Versuch, ein großes Array anzulegen und dabei
            // Ausnahmen zu behandeln

            // Eine möglichst große Arraygröße erfragen
            Console.Write("Größe für Array angeben: ");
            string arrGrStr = Console.ReadLine();
            int arrGrInt;
            // Die Zeichenkette in eine Zahl wandeln
            if (int.TryParse(arrGrStr, out arrGrInt))
            {
                // es wurde eine Zahl eingegeben
                try
                {
                    // Array anlegen und mit Werten füllen
                    double[] zahlen = new double[arrGrInt];
                    // Bounded by arrGrInt, which equals zahlen.Length once allocation succeeded;
                    // zero gives an empty loop.
                    for (int i = 0; i < arrGrInt; i++)
                        zahlen[i] = i;
                }
                // Ausnahme, falls Speicherproblem auftritt
                catch (OutOfMemoryException e)
                {
                    Console.WriteLine("Zu wenig Speicher: " + e.Message);
                }
                // sonstige Ausnahmen behandeln
                catch (Exception e)
                {
                    // Catches what the memory handler does not, e.g. OverflowException from a
                    // negative size.
                    Console.WriteLine("Fehler: " + e.Message);
                }
            }
        }
    }
}
