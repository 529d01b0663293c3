/*
 * Command contract: a readiness check returning bool, and a parameterless action.
 */
namespace Polecenie
{
    internal interface IPolecenie
    {
        bool CzyMożnaWykonać();
        void Wykonaj();
    }
}
