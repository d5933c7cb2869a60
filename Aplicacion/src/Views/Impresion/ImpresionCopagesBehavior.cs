using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de un copage: los datos del servicio de impresión (Copages) para su serie y número,
    /// con el informe habitual de la serie (Listados\&lt;Report_habitual&gt;) o, sin él, Listados\Copages.rpt.
    /// </summary>
    public class ImpresionCopagesBehavior : IImpresionBehavior
    {
        const string __KEY_SERIE = "KEY_SERIE";
        const string __KEY_NUMERO = "KEY_NUMERO";
        const string __KEY_PARAMSDEFECTO = "KEY_PARAMSDEFECTO";

        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        /// <summary>
        /// Lo que la pantalla pasa a ImpresorDocumentos; con paramsDefecto los parámetros del
        /// informe sin valor toman el suyo por defecto en lugar de pedirse.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, bool paramsDefecto = false)
        {
            return new Dictionary<string, object>
            {
                { __KEY_SERIE, serie },
                { __KEY_NUMERO, numero },
                { __KEY_PARAMSDEFECTO, paramsDefecto }
            };
        }

        public object GetDatos(object data)
        {
            var dict = data as Dictionary<string, object>;
            if (dict == null || !dict.ContainsKey(__KEY_SERIE) || !(dict[__KEY_NUMERO] is long)) return null;
            string serie = dict[__KEY_SERIE] as string;
            long numero = (long)dict[__KEY_NUMERO];

            string informe = OAS.colSeriesCopages.FirstOrDefault(x => x.Serie == serie)?.Report_habitual;
            NombreInforme = Funciones.PathAplicacion() + @"Listados\" + (string.IsNullOrEmpty(informe) ? "Copages.rpt" : informe);
            NamePDF = "Copages_" + serie + "-" + numero;
            return OAS.Uow.Impresion.GetDataSetCopages(new List<SerieNumero> { new SerieNumero { SerieTipoDoc = "CP", Serie = serie, Numero = numero } });
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            loader.CargaParametrosYFormulasGenericas();
            if (data is Dictionary<string, object> dict && dict.ContainsKey(__KEY_PARAMSDEFECTO) && dict[__KEY_PARAMSDEFECTO] is bool paramsDefecto && paramsDefecto)
                loader.RellenaParametrosSinValor();
            if (DataSource is DataSet ds && ds.Tables.Contains("Mensajes"))
                DocPrinter.SetDataSourceSubReport(loader.reporte, "Mensajes", ds.Tables["Mensajes"]);
        }
    }
}
