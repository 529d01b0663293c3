using System.Transactions;

namespace Polecenie;

class Konto
{
    private decimal saldo;

    public Konto(decimal saldo)
    {
        this.saldo = saldo;
    }

    // Saldo tylko do odczytu, aby polecenie przelewu mogło sprawdzić pokrycie
    public decimal Saldo => saldo;

    // Metoda do wpłaty pieniędzy na konto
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

    // Metoda do wypłaty pieniędzy z konta
    public bool Wypłata(decimal kwota)
    {
        if (kwota <= 0)
        {
            Console.WriteLine("Kwota wypłaty musi być większa od zera.");
            return false;
        }

        // Całe saldo można wypłacić; odmowa tylko dla większej kwoty.
        if (saldo < kwota)
        {
            Console.WriteLine($"Brak wystarczających środków na koncie. Dostępne saldo: {saldo:C}");
            return false;
        }

        saldo -= kwota;
        Console.WriteLine($"Wypłata: {kwota:C}. Aktualne saldo: {saldo:C}");
        return true;
    }

    // Metoda do wyświetlania salda konta
    public void WyświetlSaldo()
    {
        Console.WriteLine($"Aktualne saldo: {saldo:C}");
    }

    // Metoda do przelewu pieniędzy z jednego konta na drugie
    public static bool Przelew(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
    {
        // Odbiorca dostaje pieniądze dopiero po udanej wypłacie płatnika.
        if (kontoPłatnika.Wypłata(kwota))
        {
            kontoOdbiorcy.Wpłata(kwota);
            Console.WriteLine($"Przelew na kwotę {kwota:C} zakończony sukcesem.");
            return true;
        }

        Console.WriteLine("Przelew nie powiódł się.");
        return false;

    }
}
