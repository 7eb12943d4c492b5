/// <summary>
/// Tipi di Provider disponibili 
/// per connettersi a differenti 
/// Db per implementare metodi generici 
/// su diverse istanze
/// </summary>
public enum DBProvider
{
    Oracle,
    SqlServer,
    SqlServerStampeC6,
    SqlServerReportModeler,
    SqlServerConsulenzaBase,
    SqlServerConsulenzaEvoluta,
    SqlServerCatalogoProdotti,
    SqlServerWebTemplateReportModeler,
    SqlServerReportArchive,
    SqlServerConsulenzaUnica,
    Odbc,
    Dwd
}
