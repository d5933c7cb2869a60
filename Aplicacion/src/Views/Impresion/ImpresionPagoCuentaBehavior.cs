/*
 * Turns a series, number and report kind into printable data for one payment on account.
 * GetDictionary packs the three values, and GetDatos unpacks them, sets the report path and PDF
 * name, and fetches the DataSet. SetDatosEspecificos reads DataSource, so the caller must assign
 * it between the two calls, as ImpresorDocumentos.Preparar does.
 */
using System.Collections.Generic;
using System.Data;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de un pago a cuenta: los datos del servicio de impresión (PagosCuenta) para su serie y
    /// número, con el informe del listado pedido (Listados\&lt;listado&gt;.rpt, p.ej. PagoCuenta.rpt).
    /// </summary>
    public class ImpresionPagoCuentaBehavior : IImpresionBehavior
    {
        const string __KEY_SERIE = "KEY_SERIE";
        const string __KEY_NUMERO = "KEY_NUMERO";
        const string __KEY_LISTADO = "KEY_LISTADO";

        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        /// <summary>Lo que la pantalla o el generador pasan a ImpresorDocumentos.</summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, ListadosEnum listado)
        {
            return new Dictionary<string, object>
            {
                { __KEY_SERIE, serie },
                { __KEY_NUMERO, numero },
                { __KEY_LISTADO, listado }
            };
        }

        public object GetDatos(object data)
        {
            var dict = data as Dictionary<string, object>;
            // The number must be boxed as a long; an int 12 fails the check and yields null. The
            // series only has to be present and may end up null.
            if (dict == null || !dict.ContainsKey(__KEY_SERIE) || !(dict[__KEY_NUMERO] is long)) return null;
            string serie = dict[__KEY_SERIE] as string;
            long numero = (long)dict[__KEY_NUMERO];
            // A missing or mistyped listing falls back to PagoCuenta.rpt.
            var listado = dict.ContainsKey(__KEY_LISTADO) && dict[__KEY_LISTADO] is ListadosEnum l ? l : ListadosEnum.PagoCuenta;

            NombreInforme = Funciones.PathAplicacion() + @"Listados\" + listado + ".rpt";
            // For example, series "A" and number 12 give "Pago_cuenta_A-12".
            NamePDF = "Pago_cuenta_" + serie + "-" + numero;
            var condicion = new CosechasCondicion { ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } } };
            return OAS.Uow.Impresion.GetDataSetPagosCuenta(new List<CosechasCondicion> { condicion });
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            loader.reporte.SetDatabaseLogon("usuario", "pass");
            loader.CargaParametrosYFormulasGenericas();
            // Without a Mensajes table the subreport keeps its own data.
            if (DataSource is DataSet ds && ds.Tables.Contains("Mensajes"))
                DocPrinter.SetDataSourceSubReport(loader.reporte, "Mensajes", ds.Tables["Mensajes"]);
        }
    }
}
