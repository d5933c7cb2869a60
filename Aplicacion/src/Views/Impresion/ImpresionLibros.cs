/*
 * Prints the general book movement extract. The movements become one table named
 * V_LibrosMovimientos in a DataSet, which a ReportLoader binds to ExtractoLibrosVinoGeneral.rpt
 * along with the opening and closing balances.
 */
using Aplicacion.Model;
using CalreNix;
using Globales;
using System.Collections.Generic;
using System.Data;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionLibros
    {
        protected ServicioClase Servicio = new ServicioClase();

        public void ImprimirExtractoGeneral(List<V_LibrosMovimientos> listmovs, decimal? saldoInicial, decimal? saldoFinal)
        {
            DataSet dataSet = new System.Data.DataSet();
            DataTable table_LibrosMovimientos = listmovs.ToDataTable("V_LibrosMovimientos");
            dataSet.Tables.Add(table_LibrosMovimientos);
            ReportLoader loader = new ReportLoader();
            loader.OpenReport(Globales.Funciones.PathAplicacion() + "Listados\\ExtractoLibrosVinoGeneral.rpt");
            loader.SetDataSource(dataSet);
            // A null balance becomes an empty string, since Nullable ToString returns "" when
            // there is no value.
            loader.AddFormulaValue("SaldoInicial", saldoInicial.ToString());
            loader.AddFormulaValue("SaldoFinal", saldoFinal.ToString());
            loader.Imprimir(false, false, false, "");
        }
    }
}
