/*
 * Always-runnable command whose execution just prints a fresh account's zero balance.
 */
namespace Polecenie
{
    internal class PoleceniePrzelewu : IPolecenie
    {
        public bool CzyMożnaWykonać() => true;

        public void Wykonaj()
        {
            Konto konto1 = new Konto();
            konto1.WyświetlSaldo();
        }
    }
}
