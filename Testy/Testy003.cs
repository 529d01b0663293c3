/*
 * Tests the third part: its program's transfer outcomes and relay counts, and that a transfer
 * command allows exactly the payer's balance and nothing more.
 */
extern alias P003;
using Xunit;
using Konto = P003::Polecenie.Konto;
using PoleceniePrzelewu = P003::Polecenie.PoleceniePrzelewu;

namespace Testy;

public class Testy003
{
    [Fact]
    public void ProgramWykonujePrzelewyIZliczaPrzekaźniki()
    {
        string wypis = Konsola.Wypis(typeof(Konto));

        // Splitting on the fourth transfer's heading puts transfers one to three in part 0 and the
        // rest in part 1.
        string[] części = wypis.Split("Przelew 4:");
        // A split length minus one counts the occurrences, so exactly two of the first three
        // transfers succeed.
        Assert.Equal(2, części[0].Split("zakończony sukcesem").Length - 1);
        Assert.Contains("Przelew 3:" + Environment.NewLine +
            "Brak wystarczających środków na koncie. Dostępne saldo: ¤4,000.00", części[0]);
        Assert.Contains("Przelew nie powiódł się.", części[0]);
        Assert.Contains("Wypłata: ¤3,000.00. Aktualne saldo: ¤1,000.00", części[1]);
        Assert.Contains("zakończony sukcesem", części[1]);

        // Takes the number after ": " from each line naming one of the four relay kinds, in output
        // order.
        var liczby = wypis.Split(Environment.NewLine).Where(l => l.StartsWith("Mechaniczny: ") ||
            l.StartsWith("Elektromagnetyczny: ") || l.StartsWith("Półprzewodnikowy: ") || l.StartsWith("Optyczny: "))
            .Select(l => l.Split(": ")[1]);
        // The first four matching lines show 1, the next four 2, and so on up to 4.
        Assert.Equal("1111222233334444", string.Concat(liczby));
    }

    [Fact]
    public void PoleceniePrzelewuSprawdzaPokrycieAWpłataZeraOdmowa()
    {
        var płatnik = new Konto(100);
        var odbiorca = new Konto(0);

        string wypis = Konsola.Wypis(akcja: () =>
        {
            płatnik.Wpłata(0);
            płatnik.WyświetlSaldo();
        });

        // With a payer balance of 100, a command for 101 is refused while 100 is allowed.
        Assert.False(new PoleceniePrzelewu(płatnik, odbiorca, 101).CzyMożnaWykonać());
        Assert.True(new PoleceniePrzelewu(płatnik, odbiorca, 100).CzyMożnaWykonać());
        // The zero deposit prints only its refusal, and the balance stays at 100.
        Assert.Equal("Kwota wpłaty musi być większa od zera." + Environment.NewLine +
            "Aktualne saldo: ¤100.00" + Environment.NewLine, wypis);
    }
}
