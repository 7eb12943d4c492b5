/*
 * Fills a client key from the client record returned by the REP_CLIENTE stored procedure on the
 * Dwd provider, looked up by the numeric client key. There are two overloads, one for each
 * service's ChiaveCliente type, and the globalposition one also sets the network code and marks
 * the client as potential. For a fiduciary or a legal person, the tax code is replaced by the VAT
 * number, and only a fiduciary also gets a mandate code.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using DataAccessLayer;

namespace CalveBex
{
    public static class GestioneCliente
    {
        /// <summary>
        /// Relativo a Servizi Consulenza
        /// </summary>
        public static void ImpostaCodiceFiscaleMandato(int chiaveClientePB, ref CalveBex.ixbetia.nac.posizionecliente.ChiaveCliente chiave)
        {
            // The client key is passed as a typed Int32 parameter, not built into the command
            // text.
            List<Parametro> lstParameters = new List<Parametro>();
            Parametro par = new Parametro();
            par.ParameterName = "@chiaveClientePB";
            par.Value = chiaveClientePB;
            par.DbType = DbType.Int32;
            lstParameters.Add(par);
            DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Dwd, "REP_CLIENTE", lstParameters);

            // Only the first row is read. With no rows the key is left exactly as the caller
            // passed it.
            if (dt.Rows.Count > 0)
            {
                chiave.codiceAgente = dt.Rows[0]["CODICEPB"].ToString();
                chiave.codiceFiscale = dt.Rows[0]["CODICEFISCALE"].ToString();
                // DEFINIZIONE is upper-cased before the comparison, so the match ignores case, but
                // it does not ignore surrounding spaces.
                if (dt.Rows[0]["DEFINIZIONE"].ToString().ToUpper().Equals("FIDUCIARIA"))
                {
                    chiave.codiceFiscale = dt.Rows[0]["PARTITAIVAFIDUCIARIA"].ToString();
                    chiave.codiceMandato = dt.Rows[0]["CODICEMANDATOFIDUCIARIA"].ToString();
                }
                // A legal person gets the VAT number as its tax code, but its mandate code is left
                // as it was.
                if (dt.Rows[0]["DEFINIZIONE"].ToString().ToUpper().Equals("PERSONAGIURIDICA"))
                {
                    chiave.codiceFiscale = dt.Rows[0]["PARTITAIVAFIDUCIARIA"].ToString();
                }
            }
        }

        /// <summary>
        /// Same lookup and rules as the overload above, for the other service's key type, which
        /// spells its tax-code field in lower case.
        /// </summary>
        public static void ImpostaCodiceFiscaleMandato(int chiaveClientePB, ref CalveBex.ixbetia.nac.globalposition.ChiaveCliente chiave)
        {
            List<Parametro> lstParameters = new List<Parametro>();
            Parametro par = new Parametro();
            par.ParameterName = "@chiaveClientePB";
            par.Value = chiaveClientePB;
            par.DbType = DbType.Int32;
            lstParameters.Add(par);
            DataTable dt = DataAccess.ExecuteDataTableStoredProcedure(DBProvider.Dwd, "REP_CLIENTE", lstParameters);

            if (dt.Rows.Count > 0)
            {
                chiave.codiceAgente = dt.Rows[0]["CODICEPB"].ToString();
                chiave.codicefiscale = dt.Rows[0]["CODICEFISCALE"].ToString();
                chiave.codiceRete = dt.Rows[0]["CODICERETE"].ToString();
                // Unlike the other overload, this one always marks the key as a potential client
                // when the record is found.
                chiave.potenzialeClienteNAC = true;
                if (dt.Rows[0]["DEFINIZIONE"].ToString().ToUpper().Equals("FIDUCIARIA"))
                {
                    chiave.codicefiscale = dt.Rows[0]["PARTITAIVAFIDUCIARIA"].ToString();
                    chiave.codiceMandato = dt.Rows[0]["CODICEMANDATOFIDUCIARIA"].ToString();
                }
                if (dt.Rows[0]["DEFINIZIONE"].ToString().ToUpper().Equals("PERSONAGIURIDICA"))
                {
                    chiave.codicefiscale = dt.Rows[0]["PARTITAIVAFIDUCIARIA"].ToString();
                }
            }
        }
    }
}
