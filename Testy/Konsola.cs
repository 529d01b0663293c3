using System.Globalization;
using Xunit;

// The tests swap Console.Out, so they must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Testy;

static class Konsola
{
    // Runs a part's entry point, or the given action, and returns what it printed.
    public static string Wypis(Type część = null, Action akcja = null)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var wypis = new StringWriter();
        var poprzedni = Console.Out;
        Console.SetOut(wypis);
        try
        {
            if (część != null)
                część.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            akcja?.Invoke();
        }
        finally
        {
            Console.SetOut(poprzedni);
        }
        return wypis.ToString();
    }
}
