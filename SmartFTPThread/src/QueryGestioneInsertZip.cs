namespace SmartFTPThread
{
    /// <summary>
    /// The zip row inserted by SP_GESTIONE_INSERT_ZIP: its id, the batch folder and the zip file name.
    /// </summary>
    public class QueryGestioneInsertZip
    {
        public int IdZip;
        public string nomeCartella;
        public string nomeFile;
    }
}
