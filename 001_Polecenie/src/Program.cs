using System;

namespace Polecenie
{
    internal class Program
    {
        static void Main(string[] args)
        {
            //wzorzec Polecenie(Command),
            //inaczej nazywany Akcja(Action), Transakcja(Transaction)
            //lub Wyzwalacz (Trigger).

            //enkapsulowany żądanie jako obiekt dzięki następującym operacjom
            //rejestracja żądań otrzymywanych od klienta; jeżeli nie mogą
            //być natychmiast obsłużone, są zapisywane w kolejce; wycofywanie;
            //powtarzanie operacji, które były wykonywane wcześniej.
            Konto konto1 = new Konto();
            Konto konto2 = new Konto();
            Konto konto3 = new Konto();

            // Each account starts at a zero balance, so these deposits set the balances shown
            // below: 1000, 2000 and 3000.
            konto1.Wpłata(1000);
            konto2.Wpłata(2000);
            konto3.Wpłata(3000);

            konto1.WyświetlSaldo();
            konto2.WyświetlSaldo();
            konto3.WyświetlSaldo();

            // Both commands build their own new accounts, so nothing done inside them changes
            // konto1, konto2 or konto3 above.
            PoleceniePrzelewu polecenie = new PoleceniePrzelewu();
            IPolecenie relayCommand = new RelayCommand();

            // This command only prints the balance of a fresh account, which is always zero.
            polecenie.Wykonaj();
            relayCommand.Wykonaj();

            // przelew oczywiście z klasy Konto
        }
    }
}
