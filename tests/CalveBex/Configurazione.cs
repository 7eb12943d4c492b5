using System;
using System.Configuration;
using System.Reflection;

// Tests run one class at a time: while System.Web's configuration is in place (see below), a test
// running beside would find none of its settings.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests.CalveBex
{
    // On Mono, System.Web's configuration manager, started by the first SOAP proxy built, takes the place
    // of the test assembly's .config file for ConfigurationManager (outside a web host, under a test host
    // with no entry assembly, it finds no application file): start it here, then put the client
    // configuration back. Test classes that build proxies call Configurazione.DelTest() first.
    internal static class Configurazione
    {
        static Configurazione()
        {
            System.Web.Configuration.WebConfigurationManager.GetSection("system.web/webServices");
            MethodInfo cambia = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            if (cambia != null && client != null)
                cambia.Invoke(null, new[] { Activator.CreateInstance(client, true) });
        }

        internal static void DelTest()
        {
        }
    }
}
