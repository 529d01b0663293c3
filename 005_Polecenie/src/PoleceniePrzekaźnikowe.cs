using System;

namespace Polecenie
{
    /// <summary>
    /// Klasa PoleceniePrzekaźnikowe: implementacja interfejsu IPolecenie.
    /// 
    /// Klasa ma dwa pryncypalne pola ustawiane w konstruktorze: 
    ///   - delegatę Action, który wskazuje aktualną implementację metody Wykonaj,
    ///   - delegatę Func<bool>, który wskazuje metodę decydującą, czy polecenie można wykonać.
    /// </summary>

    internal class PoleceniePrzekaźnikowe : IPolecenie
    {
        private Action wykonaj;
        private Func<bool> czyMożnaWykonać;

        // Konstruktor, który przyjmuje jako parametry dwie delegaty.

        public PoleceniePrzekaźnikowe(Action wykonaj, Func<bool> czyMożnaWykonać = null)
        {
            // A missing action is rejected here, so Wykonaj never has to test its delegate for
            // null.
            if (wykonaj == null) throw new ArgumentNullException("Akcja musi być zdefiniowana");

            this.wykonaj = wykonaj;
            this.czyMożnaWykonać = czyMożnaWykonać;
        }


        public bool CzyMożnaWykonać()
        {
            // With no check supplied the command is always allowed; otherwise the check's answer
            // is returned unchanged on every call.
            if (czyMożnaWykonać != null) return czyMożnaWykonać();
            else return true;
        }

        public void Wykonaj()
        {
            // CzyMożnaWykonać is not consulted here, so callers must ask it first if the check
            // should apply.
            wykonaj();
        }
    }

}
