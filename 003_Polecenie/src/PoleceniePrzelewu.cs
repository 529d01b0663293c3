using System.Transactions;

namespace Polecenie;

/// <summary>
/// Wraps a single transfer so it can be run later through the interface.
/// </summary>
class PoleceniePrzelewu : IPolecenie
{
    public bool CzyMożnaWykonć()
    {
        return false;
    }

    public void Wykonaj()
    {
    }
}
