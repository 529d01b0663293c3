/*
 * Command that moves a fixed amount between two accounts through Konto.Przelew, with the balance
 * check offered as a separate call.
 */
using System.Transactions;

namespace Polecenie;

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

    public bool CzyMożnaWykonać()
    {
        // An equal balance counts as enough, matching Wypłata, e.g. 2000 against 2000 is true.
        return kontoPłatnika.Saldo >= kwota;
    }

    public void Wykonaj()
    {
        Konto.Przelew(kontoPłatnika, kontoOdbiorcy, kwota);
    }
}
