/*
 * Tests the second part: the balances its program prints before and after transfers, that a relay
 * command given no action does nothing, and that overdrawing is refused.
 */
extern alias P002;
using Xunit;
using Konto = P002::Polecenie.Konto;
using RelayCommand = P002::Polecenie.RelayCommand;

namespace Testy;

public class Testy002
{
    [Fact]
    public void ProgramWykonujePrzekaźnikIUharmonogramowanePrzelewy()
    {
        string wypis = Konsola.Wypis(typeof(Konto));

        string n = Environment.NewLine;
        Assert.Contains("Salda po przelewie" + n + "Saldo wynosi 500" + n + "Saldo wynosi 1000" + n, wypis);
        Assert.Contains("Salda przed przelewem" + n + "Saldo wynosi 1500" + n + "Saldo wynosi 700" + n, wypis);
        Assert.EndsWith("Salda po przelewie" + n + "Saldo wynosi 500" + n + "Saldo wynosi 1700" + n, wypis);
    }

    [Fact]
    public void PustyRelayCommandNicNieRobiAWypłataNieZaWiele()
    {
        var konto = new Konto();
        konto.Wpłata(100);

        // Wykonaj on a command built with null must neither throw nor print anything.
        string wypis = Konsola.Wypis(akcja: () => new RelayCommand(null).Wykonaj());

        Assert.Equal("", wypis);
        // Asking for 101 against a balance of 100 is refused and leaves the full 100 for the next
        // call.
        Assert.False(konto.Wypłata(101));
        Assert.True(konto.Wypłata(100));
    }
}
