/*
 * A deferred operation that can be checked with CzyMożnaWykonać, then run with Wykonaj.
 */
namespace Polecenie;

interface IPolecenie
{
    bool CzyMożnaWykonać();
    void Wykonaj();
}
