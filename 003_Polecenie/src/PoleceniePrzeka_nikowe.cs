using System.Transactions;

namespace Polecenie;

/// <summary>
/// Runs one named relay, so each reports in its own turn.
/// </summary>
class PoleceniePrzekaźnikowe : IPolecenie
{
    public bool CzyMożnaWykonć()
    {
        return false;
    }

    public void Wykonaj()
    {
    }
}
