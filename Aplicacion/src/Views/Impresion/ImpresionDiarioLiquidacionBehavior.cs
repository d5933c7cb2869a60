/*
 * Builds the data and report settings for the daily liquidation report. GetDatos picks one of
 * three queries from the keys in the dictionary, checked in this order: one series and number, a
 * series with a list of generated numbers, or a list of conditions. Each of the three
 * GetDictionary overloads builds the input for one of these modes. SetDatosEspecificos works on
 * the DataSource property rather than its argument. When DataSource is a DataSet, it adds company
 * formulas and a header built from the stored conditions, then binds the table named Ivas to a
 * subreport.
 */
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionDiarioLiquidacionBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Diario de iquidaciones";

        /// <summary>
        /// Each key group matches one GetDictionary overload and one branch of GetDatos.
        /// </summary>
        public const string __KEY_SERIE_ESPECIFICA = "__KEY_SERIE_ESPECIFICA";
        public const string __KEY_NUMERO_ESPECIFICO = "__KEY_NUMERO_ESPECIFICO";

        public const string __KEY_SERIE_GENERADA = "__KEY_SERIE_GENERADA";
        public const string __KEY_NUMEROS_GENERADOS = "__KEY_NUMEROS_GENERADOS";

        public const string __KEY_FECHA_INICIO = "__KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "__KEY_FECHA_FIN";
        public const string __KEY_FORMAS_PAGO = "__KEY_FORMAS_PAGO";
        public const string __KEY_CLIENTES = "__KEY_CLIENTES";
        public const string __KEY_SERIES = "__KEY_SERIES";
        public const string __KEY_NUMERO_DESDE = "__KEY_NUMERO_DESDE";
        public const string __KEY_NUMERO_HASTA = "__KEY_NUMERO_HASTA";

        public const string __KEY_CONDICIONES = "__KEY_CONDICIONES";

        private ImpresionLiquidacionesPresenter Presenter;
        /// <summary>
        /// Stored by GetDatos; getListCondiciones reads it later to build the header.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public object DataSource { get; set; }

        /// <summary>
        /// Starts from the default report file. A non-blank rpt_diario_liquidaciones general
        /// parameter replaces it only if that file exists in the Listados folder; otherwise the
        /// default is kept.
        /// </summary>
        public string NombreInforme
        {
            get
            {
                string str = Globales.Funciones.PathAplicacion() + @"Listados\DiarioLiquidaciones.rpt";

                if (!string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_diario_liquidaciones) && File.Exists(Globales.Funciones.PathAplicacion() + @"Listados\" + OAS.ParametrosGenerales.rpt_diario_liquidaciones))
                {
                    str = Globales.Funciones.PathAplicacion() + @"Listados\" + OAS.ParametrosGenerales.rpt_diario_liquidaciones;
                }

                return str;
            }
        }

        public string NamePDF
        {
            get
            {
                return __NOMBRE_PDF;
            }
        }

        public ImpresionDiarioLiquidacionBehavior()
        {
            this.Presenter = new ImpresionLiquidacionesPresenter();
        }

        /// <summary>
        /// A non-dictionary, or a dictionary matching none of the three modes, gives an empty
        /// DataSet rather than null.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;
                // A single liquidation needs both keys and takes precedence over the other two
                // modes when they are also present.
                if (DictDatos.Keys.Contains(__KEY_SERIE_ESPECIFICA) && DictDatos.Keys.Contains(__KEY_NUMERO_ESPECIFICO))
                {
                    string serie = DictDatos[__KEY_SERIE_ESPECIFICA] as string;
                    // Only a boxed long is accepted, so a boxed int such as 5 becomes 0 here.
                    long numero = DictDatos[__KEY_NUMERO_ESPECIFICO] is long ? (long)DictDatos[__KEY_NUMERO_ESPECIFICO] : 0;

                    return Presenter.GetDataSource(serie, numero);
                }
                else if (DictDatos.Keys.Contains(__KEY_SERIE_GENERADA))
                {
                    string serie = DictDatos[__KEY_SERIE_GENERADA] as string;
                    List<long> numeros = DictDatos[__KEY_NUMEROS_GENERADOS] is List<long> ? DictDatos[__KEY_NUMEROS_GENERADOS] as List<long> : new List<long>();

                    return Presenter.GetDataSetLiquidacionesGeneradas(serie, numeros);
                }
                else if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // A value of the wrong type is replaced by an empty condition list before it
                    // reaches the presenter.
                    List<CosechasCondicion> condiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<CosechasCondicion> ? DictDatos[__KEY_CONDICIONES] : new List<CosechasCondicion>()) as List<CosechasCondicion>;

                    return Presenter.GetLiquidacionesByCondiciones(condiciones);
                }
                else return new DataSet();

            }
            else return new DataSet();
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            // Nothing is set unless the caller has already put a DataSet in DataSource.
            if (this.DataSource is DataSet)
            {
                DataSet dataSet = this.DataSource as DataSet;

                // With no general parameters loaded, both the company formulas and the header are
                // skipped. Outside condition mode, getListCondiciones returns null and the header
                // is an empty string.
                if (OAS.ParametrosGenerales != null)
                {
                    loader.CargaFormulasEmpresa();
                    loader.AddFormulaText("Diario_cabecera", getStringCabecera(getListCondiciones()));
                }

                loader.reporte.SetDatabaseLogon("usuario", "pass");
                DocPrinter.SetDataSourceSubReport(loader.reporte, "ResumenInformativo", dataSet.Tables["Ivas"]);
            }
        }

        /// <summary>
        /// Looks up the date labels in the application resources for the current UI culture, and
        /// uses an empty label when one is missing. The conditions are appended one after another
        /// with no separator.
        /// </summary>
        private string getStringCabecera(IEnumerable<CosechasCondicion> listCondiciones)
        {
            StringBuilder sb = new StringBuilder();

            if (listCondiciones != null)
            {
                ResourceManager resourceManager = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());
                string fechaInicioCabecera = resourceManager.GetString("Fecha inicio", Thread.CurrentThread.CurrentUICulture);
                string fechaFinCabecera = resourceManager.GetString("Fecha fin", Thread.CurrentThread.CurrentUICulture);

                fechaInicioCabecera = fechaInicioCabecera != null ? fechaInicioCabecera : string.Empty;
                fechaFinCabecera = fechaFinCabecera != null ? fechaFinCabecera : string.Empty;

                foreach (CosechasCondicion cond in listCondiciones)
                {
                    AppendCondition(sb, cond, fechaInicioCabecera, fechaFinCabecera);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Each date is shown in bold after its label, or as two dashes when empty. Each non-empty
        /// list of series, payment methods, clients, campaigns or sections adds a line-break tag, a
        /// bold caption and its items joined by commas. For example, series A and B add "Series:
        /// A,B".
        /// </summary>
        private void AppendCondition(StringBuilder sb, CosechasCondicion cond, string fechaInicioCabecera, string fechaFinCabecera)
        {
            string condString = string.Format("{0} <b>{1}</b> {2} <b>{3}</b>",
                fechaInicioCabecera, !string.IsNullOrEmpty(cond.FechaInicioString) ? cond.FechaInicioString : "--",
                fechaFinCabecera, !string.IsNullOrEmpty(cond.FechaFinString) ? cond.FechaFinString : "--");

            if (cond.ListSeries.Any())
                condString += "<br><b>Series:</b> " + string.Join(",", cond.ListSeries) + " ";

            if (cond.ListFormasPago.Any())
                condString += "<br><b>Formas pago:</b> " + string.Join(",", cond.ListFormasPago) + " ";

            if (cond.ListClientes.Any())
                condString += "<br><b>Clientes:</b> " + string.Join(",", cond.ListClientes) + " ";

            if (cond.ListCampañas.Any())
                condString += "<br><b>Campañas:</b> " + string.Join(",", cond.ListCampañas) + " ";

            if (cond.ListSecciones.Any())
                condString += "<br><b>Secciones:</b> " + string.Join(",", cond.ListSecciones) + " ";

            sb.Append(condString);
        }

        /// <summary>
        /// Returns null when there is no stored dictionary or no condition list of the right type;
        /// getStringCabecera turns that into an empty header.
        /// </summary>
        private IEnumerable<CosechasCondicion> getListCondiciones()
        {
            if (DictDatos == null || !DictDatos.Keys.Contains(__KEY_CONDICIONES) || !(DictDatos[__KEY_CONDICIONES] is List<CosechasCondicion>))
                return null;

            return DictDatos[__KEY_CONDICIONES] as List<CosechasCondicion>;
        }

        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object obj = DictDatos.Keys.Contains(key) ? DictDatos[key] : null;
            return obj != null && obj != DBNull.Value && obj is DateTime ? (DateTime)obj : defaultValue;
        }

        /// <summary>
        /// Input for the single-liquidation branch of GetDatos.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero)
        {
            return new Dictionary<string, object>()
            {
                {__KEY_SERIE_ESPECIFICA, serie },
                {__KEY_NUMERO_ESPECIFICO, numero }
            };
        }

        /// <summary>
        /// Input for the generated-numbers branch; it writes both keys that branch reads.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, List<long> numeros)
        {
            return new Dictionary<string, object>()
            {
                {__KEY_SERIE_GENERADA, serie },
                {__KEY_NUMEROS_GENERADOS, numeros }
            };
        }

        /// <summary>
        /// Input for the conditions branch, which also feeds the report header.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<CosechasCondicion> condiciones)
        {
            return new Dictionary<string, object>()
            {
                {__KEY_CONDICIONES, condiciones }
            };
        }
    }    
}
