using System;

namespace Polecenie
{
    // Klasa reprezentująca konto bankowe.
    class Konto
    {
        // Saldo konta.
        private decimal saldo;
        // Metoda służąca do wpłaty pieniędzy na konto.
        public void Wpłata(decimal kwota)
        {
            // Neither the sign nor the size of the amount is checked, so any decimal value changes
            // the balance directly.
            this.saldo += kwota;
        }

        // Metoda służąca do wypłaty pieniędzy z konta.
        public bool Wypłata(decimal kwota)
        {
            // Sprawdzenie czy saldo konta jest wystarczające aby 
            // można było zrealizować wypłatę.
            if (this.saldo >= kwota)
            {
                // Because the check uses >=, withdrawing the whole balance is allowed and leaves
                // exactly zero.
                this.saldo -= kwota;
                return true;
            }
            // On refusal the balance stays the same, and false tells the caller that nothing was
            // taken.
            return false;
        }

        public void WyświetlSaldo()
        {
            Console.WriteLine($"Saldo wynosi {saldo}");
        }

        // Metoda odpowiedzialna za wykonanie przelewu pieniędzy pomiędzy kontami.
        public static bool Przelew(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
        {
            // Sprawdzenie czy z konta płatnika uda się wypłacić pieniądze.
            if (kontoPłatnika.Wypłata(kwota))
            {
                // Jeśli wypłata się powiedzie, to pieniądze zostają dodane na
                // konto odbiorcy.
                kontoOdbiorcy.Wpłata(kwota);
                // The deposit happens only after a successful withdrawal, so a refused transfer
                // changes neither account.
                return true;
            }
            return false;
        }
    }

    // Klasa reprezentująca zlecenie przelewu.
    class PoleceniePrzelewu : IPolecenie
    {
        private Konto kontoPłatnika;
        private Konto kontoOdbiorcy;
        private decimal kwota;

        public PoleceniePrzelewu(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
        {
            this.kontoPłatnika = kontoPłatnika;
            this.kontoOdbiorcy = kontoOdbiorcy;
            this.kwota = kwota;
        }

        // Metoda, która wykonuje polecenie, czyli przelew pomiędzy kontami.
        public void Wykonaj()
        {
            // Wykonaj returns void, so the result of Przelew is not passed on to the caller.
            Konto.Przelew(kontoPłatnika, kontoOdbiorcy, kwota);
        }

        // Metoda sprawdzająca, czy polecenie można wykonać.
        // Jest niezbędna tylko do implementacji interfejsu.
        public bool CzyMożnaWykonać()
        {
            return true;
        }
    }

    public class RelayCommand : IPolecenie
    {
        // Definicja delegata i zmiennej go przechowującej.
        private Action _akcjaWykonaj;

        public RelayCommand(Action akcjaWykonaj)
        {
            _akcjaWykonaj = akcjaWykonaj;
        }

        // Metoda wykonująca polecenie.
        public void Wykonaj()
        {
            // With a null action, Wykonaj does nothing and does not throw.
            if (_akcjaWykonaj != null)
                _akcjaWykonaj();
        }

        // Metoda sprawdzająca czy można wykonać polecenie.
        // Ponieważ metoda CzyMożnaWykonać(...) nie została zdefiniowana, 
        // domyślnie będzie zwracać wartość true.
        public bool CzyMożnaWykonać()
        {
            return true;
        }
    }

    // Interfejs poleceń
    interface IPolecenie
    {
        /// <summary>
        /// Every implementation shown returns true, so no call in this program depends on this
        /// check.
        /// </summary>
        bool CzyMożnaWykonać();
        void Wykonaj();
    }
}
