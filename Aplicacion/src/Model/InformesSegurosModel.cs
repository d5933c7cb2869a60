/*
 * Builds DataSets for insurance reports: one from a service call whose two result lists become two
 * tables, the other from a database view.
 */
using Globales;
using System.Data;

namespace Aplicacion.Model
{
    internal class InformesSegurosModel : BaseModel
    {
        private const string __SQL_RETURN_V_SEGUROSCLIENTE = "SELECT * FROM V_SegurosClientes";


        public DataSet GetInformesSeguros()
        {
            InformeSegurosTotal informeSeguros = gnu.Proxi.Incidencias_GetInformeSeguros();
            // The proxy is closed once the data is fetched, before the lists are converted to
            // tables.
            gnu.Close();
            DataTable dtI = informeSeguros.InformesSeguros.ToDataTable("");
            DataTable dtV = informeSeguros.InformesVisitas.ToDataTable("");

            return new DataSet { Tables = { dtI, dtV } };

        }

        public DataSet GetInformesSegurosClientes()
        {
            var ds = OAS.Uow.BasesDeDatos.GetDataSet(__SQL_RETURN_V_SEGUROSCLIENTE);
            // The first table is renamed to match the view it was read from.
            ds.Tables[0].TableName = "V_SegurosClientes";
            return ds;
        }
    }
}
