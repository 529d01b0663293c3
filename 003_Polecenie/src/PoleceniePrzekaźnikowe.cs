/*
 * Command that prints its display name with the result of its Przekaźnik's Zlicz call.
 */
using System.Transactions;

namespace Polecenie;

class PoleceniePrzekaźnikowe : IPolecenie
{
    private string nazwa;
    private Przekaźnik przekaźnik;

    public PoleceniePrzekaźnikowe(string nazwa, Przekaźnik przekaźnik)
    {
        this.nazwa = nazwa;
        this.przekaźnik = przekaźnik;
    }

    /// <summary>
    /// Has no precondition, so it always reports ready.
    /// </summary>
    public bool CzyMożnaWykonać()
    {
        return true;
    }

    public void Wykonaj()
    {
        Console.WriteLine($"{nazwa}: {przekaźnik.Zlicz()}");
    }
}
