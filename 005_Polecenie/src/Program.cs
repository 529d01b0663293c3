/*
 * Builds a relay command whose action and check share one captured counter, then asks it three
 * times whether it may run.
 */
using System;

namespace Polecenie
{
    internal class Program
    {
        static void Main(string[] args)
        {
            // The check lets the action run twice, then refuses it.
            int licznik = 0;
            IPolecenie polecenie = new PoleceniePrzekaźnikowe(
                () => Console.WriteLine($"Wykonano polecenie {++licznik}"),
                () => licznik < 2);

            // Pass one sees 0 and prints 1, pass two sees 1 and prints 2, and pass three sees 2
            // and prints the refusal.
            for (int i = 0; i < 3; i++)
            {
                if (polecenie.CzyMożnaWykonać())
                    polecenie.Wykonaj();
                else
                    Console.WriteLine("Polecenia nie można wykonać");
            }
        }
    }
}
