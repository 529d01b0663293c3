/*
 * Tests the relay command: the program runs it twice and then refuses, a null action is rejected,
 * and a command with no check can run.
 */
extern alias P005;
using Xunit;
using PoleceniePrzekaźnikowe = P005::Polecenie.PoleceniePrzekaźnikowe;

namespace Testy;

public class Testy005
{
    [Fact]
    public void ProgramWykonujeDwaRazyPotemOdmawia()
    {
        string wypis = Konsola.Wypis(typeof(PoleceniePrzekaźnikowe));

        Assert.Equal(string.Join(Environment.NewLine, "Wykonano polecenie 1", "Wykonano polecenie 2",
            "Polecenia nie można wykonać", ""), wypis);
    }

    [Fact]
    public void BezAkcjiWyjątekABezWarunkuMożnaWykonać()
    {
        // The one-argument constructor throws on a null action, and when given an action but no
        // check it reports that it can run.
        Assert.Throws<ArgumentNullException>(() => new PoleceniePrzekaźnikowe(null));
        Assert.True(new PoleceniePrzekaźnikowe(() => { }).CzyMożnaWykonać());
    }
}
