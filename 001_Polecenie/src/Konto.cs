/*
 * Keeps an in-memory decimal balance that changes only through deposits and withdrawals, which
 * refuse non-positive amounts and print each outcome; a static transfer chains a withdrawal from
 * the payer with a deposit to the payee.
 */
using System;

namespace Polecenie
{
    internal class Konto
    {
        /// <summary>
        /// Starts at zero and never goes negative, since withdrawals larger than it are refused.
        /// </summary>
        private decimal saldo;

        public void Wpłata(decimal kwota)
        {
            if (kwota <= 0)
            {
                Console.WriteLine("Kwota wpłaty musi być większa od zera.");
                return;
            }

            saldo += kwota;
            Console.WriteLine($"Wpłata: {kwota:C}. Aktualne saldo: {saldo:C}");
        }

        public bool Wypłata(decimal kwota)
        {
            if (kwota <= 0)
            {
                Console.WriteLine("Kwota wypłaty musi być większa od zera.");
                return false;
            }

            if (saldo < kwota)
            {
                Console.WriteLine($"Brak wystarczających środków na koncie. Dostępne saldo: {saldo:C}");
                return false;
            }

            saldo -= kwota;
            Console.WriteLine($"Wypłata: {kwota:C}. Aktualne saldo: {saldo:C}");
            return true;
        }

        public void WyświetlSaldo() => Console.WriteLine($"Aktualne saldo: {saldo:C}");

        public static bool Przelew(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
        {
            // The deposit runs only after a successful withdrawal, so a refused payer leaves both
            // balances unchanged; e.g. a payer holding 500 cannot send 1000.
            if (kontoPłatnika.Wypłata(kwota))
            {
                kontoOdbiorcy.Wpłata(kwota);
                Console.WriteLine($"Przelew na kwotę {kwota:C} zakończony sukcesem.");
                return true;
            }
            else
            {
                Console.WriteLine($"Przelew nie powiódł się.");
                return false;
            }

        }
    }
}
