/*
 * Tests the fourth part: its program's transfers and balance lines in złoty, and that a zero
 * withdrawal or an uncovered transfer command changes nothing.
 */
extern alias P004;
using Xunit;
using Konto = P004::Polecenie.Konto;
using PoleceniePrzelewu = P004::Polecenie.PoleceniePrzelewu;

namespace Testy;

public class Testy004
{
    [Fact]
    public void ProgramWykonujePrzelewIPolecenie()
    {
        string wypis = Konsola.Wypis(typeof(Konto));

        string n = Environment.NewLine;
        Assert.Contains("Saldo twojego konta to 53688.91 zł." + n, wypis);
        Assert.Contains("Niewystarczające środki na twojej koncie :(", wypis);
        // The balance drops by exactly the amount sent: 53688.91 − 15824.90 = 37864.01.
        Assert.Contains("Przelew 15824.90 to konta Czarek na konto Maks" + n +
            "Saldo twojego konta to 37864.01 zł." + n + "Saldo twojego konta to 15824.90 zł." + n, wypis);
        // The final balances 38688.91 and 15000.00 still add up to the starting 53688.91.
        Assert.EndsWith("Saldo twojego konta to 38688.91 zł." + n + "Saldo twojego konta to 15000.00 zł." + n, wypis);
    }

    [Fact]
    public void WypłataZeraIPolecenieBezPokryciaNicNieZmieniają()
    {
        var płatnik = new Konto("A");
        var odbiorca = new Konto("B");
        // It starts true, so the assertion fails unless Wypłata(0) returns false.
        bool zero = true;

        string wypis = Konsola.Wypis(akcja: () =>
        {
            płatnik.Wpłata(100);
            zero = płatnik.Wypłata(0);
            new PoleceniePrzelewu(płatnik, odbiorca, 101).Wykonaj();
            płatnik.WyświetlSaldo();
            odbiorca.WyświetlSaldo();
        });

        Assert.False(zero);
        // The command for 101 against 100 leaves both balances as they were, printed here without
        // decimals.
        Assert.EndsWith("Saldo twojego konta to 100 zł." + Environment.NewLine +
            "Saldo twojego konta to 0 zł." + Environment.NewLine, wypis);
    }
}
