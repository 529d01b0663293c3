/*
 * Runs deposits, withdrawals and transfers between two accounts, printing the balances along the
 * way.
 */
namespace Polecenie;

class Program
{
    #region Test3 Bankowość Elektroniczna
    static void Main(string[] args)
    {
        Konto czarekKonto = new Konto("Czarek");

        czarekKonto.WyświetlSaldo();
        czarekKonto.Wpłata(53688.91m);
        // 67601.82 exceeds the 53688.91 balance, so this is refused and nothing changes.
        czarekKonto.Wypłata(67601.82m);
        czarekKonto.WyświetlSaldo();

        Konto maksKonto = new Konto("Maks");
        Konto.Przelew(czarekKonto, maksKonto, 15824.90m);

        czarekKonto.WyświetlSaldo();
        maksKonto.WyświetlSaldo();

        // Maks holds 15824.90, so the check passes, leaving Maks 15000.00 and Czarek 38688.91.
        IPolecenie polecenie = new PoleceniePrzelewu(maksKonto, czarekKonto, 824.90m);
        if (polecenie.CzyMożnaWykonać())
        {
            polecenie.Wykonaj();
        }

        czarekKonto.WyświetlSaldo();
        maksKonto.WyświetlSaldo();
    }
    #endregion
}
