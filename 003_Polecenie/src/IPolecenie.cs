/*
 * Contract for commands: a readiness check and an execution step.
 */
namespace Polecenie;

interface IPolecenie
{
    bool CzyMożnaWykonać();
    void Wykonaj();
}
