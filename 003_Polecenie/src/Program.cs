/*
 * Demo that alternates four transfer commands with rounds of relay commands, each round calling
 * Wykonaj on the same four relay commands. Transfers run without a prior CzyMożnaWykonać call, so
 * a refused one is only reported by Konto and leaves both balances as they were.
 */
namespace Polecenie;

internal class Program
{
    static void Main(string[] args)
    {
        // Tworzenie obiektów kont
        Konto konto10Symefen = new Konto(10000);
        Konto konto2Symefen = new Konto(2000);
        Konto konto3Symefen = new Konto(30000);
        Konto konto4Symefen = new Konto(4000);
        Konto konto6Jastrząb = new Konto(6000);
        Konto konto7Jastrząb = new Konto(7000);
        Konto konto9Jastrząb = new Konto(9000);
        Konto konto11Jastrząb = new Konto(29000);
        Konto[] kontaSymefen = { konto10Symefen, konto2Symefen, konto3Symefen, konto4Symefen };
        Konto[] kontaJastrząb = { konto6Jastrząb, konto7Jastrząb, konto9Jastrząb, konto11Jastrząb };
        //Tworzenie poleceń
        PoleceniePrzelewu poleceniePrzelewu1 = new PoleceniePrzelewu(konto2Symefen, konto6Jastrząb, 2000);
        PoleceniePrzelewu poleceniePrzelewu2 = new PoleceniePrzelewu(konto3Symefen, konto7Jastrząb, 7000);
        // 15000 exceeds the payer's 4000, so Wypłata refuses and neither balance changes.
        PoleceniePrzelewu poleceniePrzelewu3 = new PoleceniePrzelewu(konto4Symefen, konto11Jastrząb, 15000);
        // Same payer as transfer 3; since that one moved nothing, 3000 of 4000 succeeds, leaving
        // 1000 and raising the payee to 12000.
        PoleceniePrzelewu poleceniePrzelewu4 = new PoleceniePrzelewu(konto4Symefen, konto9Jastrząb, 3000);

        // Built once and reused in every round, so any state a Przekaźnik keeps carries over
        // between rounds.
        PoleceniePrzekaźnikowe[] przekaźniki = {
            new PoleceniePrzekaźnikowe("Mechaniczny", new Przekaźnik()),
            new PoleceniePrzekaźnikowe("Elektromagnetyczny", new Przekaźnik()),
            new PoleceniePrzekaźnikowe("Półprzewodnikowy", new Przekaźnik()),
            new PoleceniePrzekaźnikowe("Optyczny", new Przekaźnik())
        };

        Console.WriteLine("Przelew 1:");
        poleceniePrzelewu1.Wykonaj();
        Console.WriteLine("Zliczenie 1:");
        foreach (var przekaznik in przekaźniki)
        {
            przekaznik.Wykonaj();
        }

        Console.WriteLine("Przelew 2:");
        poleceniePrzelewu2.Wykonaj();
        Console.WriteLine("Zliczenie 2:");
        foreach (var przekaznik in przekaźniki)
        {
            przekaznik.Wykonaj();
        }

        Console.WriteLine("Przelew 3:");
        poleceniePrzelewu3.Wykonaj();
        Console.WriteLine("Zliczenie końcowe:");
        foreach (var przekaznik in przekaźniki)
        {
            przekaznik.Wykonaj();
        }

        Console.WriteLine("Przelew 4:");
        poleceniePrzelewu4.Wykonaj();
        Console.WriteLine("Zliczenie końcowe:");
        foreach (var przekaznik in przekaźniki)
        {
            przekaznik.Wykonaj();
        }
    }
}
