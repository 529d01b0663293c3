/*
 * Tests the first part's account: the balances its program prints, ending with a transfer, and how
 * deposits, withdrawals and transfers treat zero, negative and too-large amounts.
 */
extern alias P001;
using Xunit;
using Konto = P001::Polecenie.Konto;

namespace Testy;

public class Testy001
{
    [Fact]
    public void ProgramPokazujeWpłatyIPrzelew()
    {
        // The type only picks the assembly whose entry point runs; Konsola also sets the invariant
        // culture, so currency prints as ¤ with comma group separators.
        string wypis = Konsola.Wypis(typeof(Konto));

        Assert.Contains("Aktualne saldo: ¤1,000.00", wypis);
        Assert.Contains("Aktualne saldo: ¤2,000.00", wypis);
        Assert.Contains("Aktualne saldo: ¤3,000.00", wypis);
        Assert.Contains("Aktualne saldo: ¤0.00", wypis);
        Assert.EndsWith(string.Join(Environment.NewLine,
            "Wykonano polecenie przelewu",
            "Aktualne saldo: ¤4,000.00",
            "Aktualne saldo: ¤7,000.00", ""), wypis);
    }

    [Fact]
    public void KontoOdrzucaZłeKwotyAOdmowaPrzelewuZostawiaSalda()
    {
        var płatnik = new Konto();
        var odbiorca = new Konto();
        // Each flag starts opposite to its expected result, so an assertion passes only if the
        // action really assigned it.
        bool zero = true, zaDużo = true, przelew = true, całość = false;

        string wypis = Konsola.Wypis(akcja: () =>
        {
            płatnik.Wpłata(0);
            płatnik.Wpłata(-5);
            płatnik.Wpłata(100);
            zero = płatnik.Wypłata(0) || płatnik.Wypłata(-5);
            zaDużo = płatnik.Wypłata(101);
            przelew = Konto.Przelew(płatnik, odbiorca, 101);
            płatnik.WyświetlSaldo();
            odbiorca.WyświetlSaldo();
            całość = płatnik.Wypłata(100);
        });

        Assert.False(zero);
        Assert.False(zaDużo);
        Assert.False(przelew);
        Assert.True(całość);
        // Splitting on the message and subtracting one counts it, and only the deposits of 0 and
        // -5 may print it.
        Assert.Equal(2, wypis.Split("Kwota wpłaty musi być większa od zera.").Length - 1);
        // The refused 101 transfer leaves the payer at 100 and the recipient at 0.
        Assert.Contains("Aktualne saldo: ¤100.00" + Environment.NewLine + "Aktualne saldo: ¤0.00", wypis);
        Assert.EndsWith("Aktualne saldo: ¤0.00" + Environment.NewLine, wypis);
    }
}
