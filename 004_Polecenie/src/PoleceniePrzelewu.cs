/*
 * Wraps a transfer between two accounts as an IPolecenie, so it can be checked and run later with
 * an amount fixed at construction.
 */
namespace Polecenie;

class PoleceniePrzelewu : IPolecenie
{
    private Konto kontoPłatnika;
    private Konto kontoOdbiorcy;
    private decimal kwotaPrzelewu;

    public PoleceniePrzelewu(Konto kontoPłatnika, Konto kontoOdbiorcy, decimal kwotaPrzelewu)
    {
        this.kontoPłatnika = kontoPłatnika;
        this.kontoOdbiorcy = kontoOdbiorcy;
        this.kwotaPrzelewu = kwotaPrzelewu;
    }

    /// <summary>
    /// Only checks that the payer holds the amount; nothing is withdrawn.
    /// </summary>
    public bool CzyMożnaWykonać()
    {
        return kontoPłatnika.Saldo >= kwotaPrzelewu;
    }

    public void Wykonaj()
    {
        // Wypłata checks the balance again, so calling Wykonaj without the check only prints a
        // failure and moves nothing.
        if (kontoPłatnika.Wypłata(kwotaPrzelewu))
        {
            kontoOdbiorcy.Wpłata(kwotaPrzelewu);
        }
    }
}
