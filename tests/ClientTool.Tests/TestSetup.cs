using TalviTec.PPSP.Services;

// One test at a time: a test switches the process's time zone and the logger writes one shared
// file, and Mono now and then fails to load a method or a resource while classes run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    // net48 lacks the attribute; the compiler only needs its name.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace ClientTool.Tests
{
    // Every test runs on the program's own mock services (standalone mode), never on a print server:
    // ServiceLocator caches the first instance of each service, so the switch is set before any test runs.
    internal static class TestSetup
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseMockServices()
        {
            ServiceLocator.Standalone = true;
        }
    }
}
