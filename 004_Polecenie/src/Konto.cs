/*
 * Keeps an account balance in memory, starting at zero, and prints a message for each change or
 * rejection. Wpłata and Wypłata reject non-positive amounts, and Wypłata also refuses to overdraw.
 * Przelew withdraws from the payer first and deposits to the receiver only if that succeeded.
 */
using System;

namespace Polecenie;

class Konto
{
    private decimal saldo;
    private string nazwa;

    public decimal Saldo => saldo;

    public Konto(string nazwa)
    {
        this.nazwa = nazwa;
    }

    public void Wpłata(decimal kwota)
    {
        if (kwota > 0)
        {
            saldo += kwota;
            Console.WriteLine($"Stan twojego konta został zwiększony o {kwota} zł.");
        }
        else
        {
            Console.WriteLine("Nieprawidłowa kwota");
        }
    }

    public bool Wypłata(decimal kwota)
    {
        if (kwota <= 0)
        {
            Console.WriteLine("Nieprawidłowa kwota");
            return false;
        }

        // An equal balance passes, so the account can reach exactly zero but never go negative.
        if (saldo >= kwota)
        {
            saldo -= kwota;
            Console.WriteLine($"Z twojego konta wypłacono {kwota} zł.");
            return true;
        }
        else
        {
            Console.WriteLine("Niewystarczające środki na twojej koncie :(");
            return false;
        }
    }

    public void WyświetlSaldo()
    {
        Console.WriteLine($"Saldo twojego konta to {saldo} zł.");
    }

    public static bool Przelew(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwota)
    {
        // Wypłata already rejects bad amounts and short balances, so a failed transfer leaves both
        // balances unchanged.
        if (kontoPłatnika.Wypłata(kwota))
        {
            kontoOdbiorcy.Wpłata(kwota);
            Console.WriteLine($"Przelew {kwota} to konta {kontoPłatnika.nazwa} na konto {kontoOdbiorcy.nazwa}");
            return true;
        }
        else
        {
            Console.WriteLine($"Niepowodzenie przelewu z {kontoPłatnika.nazwa} na {kontoOdbiorcy.nazwa}");
            return false;
        }
    }
}
