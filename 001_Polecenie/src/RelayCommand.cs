/*
 * Always-runnable command that funds two new accounts with 5000 and 6000, transfers 1000 between
 * them, and prints both balances before and after.
 */
using System;

namespace Polecenie
{
    internal class RelayCommand : IPolecenie
    {
        public bool CzyMożnaWykonać() => true;

        public void Wykonaj()
        {
            Konto konto1 = new Konto();
            Konto konto2 = new Konto();

            konto1.Wpłata(5000);
            konto2.Wpłata(6000);

            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();

            // Succeeds here because 5000 covers 1000, leaving balances of 4000 and 7000.
            bool czyWykonano = Konto.Przelew(konto1, konto2, 1000);

            if (czyWykonano)
                Console.WriteLine("Wykonano polecenie przelewu");
            else
                Console.WriteLine("Przelew się nie powiódł; brak funduszy");

            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();
        }
    }
}
