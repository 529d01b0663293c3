namespace Polecenie;

/// <summary>
/// A counting relay: each impulse adds one to its count.
/// </summary>
class Przekaźnik
{
    private int licznik;

    // Zlicza jeden impuls i zwraca liczbę impulsów do tej pory
    public int Zlicz()
    {
        return ++licznik;
    }
}
