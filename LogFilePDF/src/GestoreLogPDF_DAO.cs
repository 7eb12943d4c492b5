using System;
using System.Collections.Generic;
using DataAccessLayer;
using System.Data;

namespace LogFilePDF
{    
    /// <summary>
    /// Writes and reads the PDF log through the stored procedures; the "Periodico" setting picks
    /// the provider, and a missing setting throws before anything runs.
    /// </summary>
    class GestoreLogPDF_DAO
    {
        //metodo che scrive i dati di log sul database
        public static void scrivi(GestoreLogPDF logData,EventLog ev) 
        {
            List<Parametro> parametriSql = new List<Parametro>();
            Parametro par = new Parametro();
            //memorizzo i dati nell'oggetto "parammetro" della classe "List" che sarà itilizato per la scrittura sul database
            par.ParameterName = "Applicativo";
            par.Value = logData.Applicativo;
            parametriSql.Add(par);
 
            par = new Parametro();
            par.ParameterName = "Tipo";
            // The enum's numeric value is stored, so reordering or inserting members changes what
            // old rows mean.
            par.Value = (int)ev;
            parametriSql.Add(par);

            par = new Parametro();
            par.ParameterName = "IDImage";

            // Ids of zero or below, such as the 0 the constructor without an id passes, are
            // written as DBNull, so the entry is tied to no PDF.
            if (logData.IdentificativoPdf > 0)
                par.Value = logData.IdentificativoPdf;
            else
                par.Value = System.DBNull.Value;

            parametriSql.Add(par);

            //viene invocato il metodo che scrive sul database
            if (UtilityManager.getAppSetting("Periodico") != "1")
            {
                DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.SqlServer, "dbo.writeLogPDF", parametriSql);
            }
            else
            {
                DataAccess.ExecuteNonQueryStoredProcedure(DBProvider.Odbc, "dbo.writeLogPDF", parametriSql);
            }
        }

        //Metodo che legge i log dal database
        public static DataTable leggi(GestoreLogPDF logData)
        {
            List<Parametro> parametriSql = new List<Parametro>();
            Parametro par = new Parametro();
            //memorizzo i dati nell'oggetto "parammetro" della classe "List" che sarà itilizato per la lettura dal database
            par.ParameterName = "Rete";
            par.Value = logData.Rete;
            parametriSql.Add(par);
             
            par = new Parametro();
            par.ParameterName = "IDImage";
            // Unlike scrivi, the id goes through unchanged, so 0 is sent as 0 and not as DBNull.
            par.Value = logData.IdentificativoPdf;
            parametriSql.Add(par);

            par = new Parametro();
            par.ParameterName = "cf";
            par.Value = logData.Cf;
            parametriSql.Add(par);

            if (UtilityManager.getAppSetting("Periodico") != "1")
            {
                return DataAccess.ExecuteDataTableStoredProcedure(DBProvider.SqlServer, "dbo.readLogPDF", parametriSql);
            }
            else
            {
                return DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Odbc, "dbo.readLogPDF", parametriSql);
            }
        }
    }    
}
