/*
 * Runs a two-account transfer demo: opening deposits, one transfer wrapped in a delegate-based
 * command, then a balance change and two transfer commands run in array order, printing balances
 * before and after each stage.
 */
using System;

namespace Polecenie
{
    class Program
    {
        static void Main(string[] args)
        {
            Konto konto1 = new Konto();
            Konto konto2 = new Konto();

            konto1.Wpłata(1000);
            konto2.Wpłata(500);

            Console.WriteLine("Salda przed przelewem");
            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();

            // Tworzenie polecenia przelewu.
            IPolecenie polecenie = new RelayCommand(() => Konto.Przelew(konto1, konto2, 500));
            // Wykonanie polecenia.
            polecenie.Wykonaj();

            // konto1 now shows 500 and konto2 1000.
            Console.WriteLine("Salda po przelewie");
            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();

            Console.WriteLine("\n\nUharmonogramowane przelewy");
            konto1.Wpłata(1000);
            // Succeeds because konto2 holds 1000, leaving 700, while konto1 rises to 1500.
            konto2.Wypłata(300);

            Console.WriteLine("Salda przed przelewem");
            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();

            // Tworzenie uharmonogramowanych poleceń przelewu.
            IPolecenie[] polecenia =
            {
                new PoleceniePrzelewu(konto1, konto2, 1000),
                // konto2 holds 1700 by then, so this transfer is refused.
                new PoleceniePrzelewu(konto2, konto1, 2000)
            };
            // Wykonanie poleceń po kolei.
            foreach (IPolecenie p in polecenia)
                p.Wykonaj();

            // Expected final balances: 500 and 1700, as only the first scheduled transfer moves
            // money.
            Console.WriteLine("Salda po przelewie");
            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();
        }
    }

}
