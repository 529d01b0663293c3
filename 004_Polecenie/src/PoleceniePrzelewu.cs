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
    /// The check itself withdraws the amount, so each call moves money out of the payer.
    /// </summary>
    public bool CzyMożnaWykonać()
    {
        return kontoPłatnika.Wypłata(kwotaPrzelewu);
    }

    public void Wykonaj()
    {
        if (CzyMożnaWykonać())
        {
            kontoOdbiorcy.Wpłata(kwotaPrzelewu);
        }
    }
}
