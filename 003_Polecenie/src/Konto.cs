using System.Transactions;

namespace Polecenie;

class Konto
{
    // Metoda do wpłaty pieniędzy na konto
    public void Wpłata(decimal kwota)
    {

    }

    // Metoda do wypłaty pieniędzy z konta
    public bool Wypłata(decimal kwota)
    {

        return false;
    }

    // Metoda do wyświetlania salda konta
    public void WyświetlSaldo()
    {

    }

    // Metoda do przelewu pieniędzy z jednego konta na drugie
    public static bool Przelew(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
    {

        return false;

    }
}
