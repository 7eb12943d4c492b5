using System;
using Xunit;

namespace BackEnd.Tests.DataAccessLayer
{
    /// <summary>
    /// Runs the DataAccessLayer tests in a domain of their own on the tests' configuration: on Mono,
    /// once an ASP.NET test of the shared domain has touched HttpRuntime, ConfigurationManager there
    /// reads the web configuration and no longer sees the tests' connection strings and keys. A
    /// failure inside comes back as its text.
    /// </summary>
    public class DominioDataAccessLayer : IDisposable
    {
        private readonly AppDomain dominio = AppDomain.CreateDomain("DataAccessLayer", null, new AppDomainSetup
            { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile });

        public void Esegui(CrossAppDomainDelegate prova)
        {
            dominio.SetData("prova", prova);
            dominio.DoCallBack(Esegui);
        }

        private static void Esegui()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("prova"))();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        public void Dispose()
        {
            AppDomain.Unload(dominio);
        }
    }

    [CollectionDefinition("DataAccessLayer")]
    public class DataAccessLayerCollection : ICollectionFixture<DominioDataAccessLayer>
    {
    }
}
