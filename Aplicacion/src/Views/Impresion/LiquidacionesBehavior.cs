/*
 * Fetches the data and fills the report fields for the Liquidaciones Crystal report, from a
 * condition dictionary built by one of the static GetDictionary overloads. GetDatos keeps that
 * dictionary in DictDatos, takes the CosechasCondicion from it and asks
 * InformesCosechasModel.GetDiarioAbcCosechas for the rows. SetDatosEspecificos then reads the same
 * DictDatos, so GetDatos must run first on the same instance. SetDatosEspecificos sends the
 * company description, the grouping type and one or two campaign labels to the report.
 */
using BelteFen;
using CalreNix;
using AutoMapper;
using CrystalDecisions.CrystalReports.Engine;
using Globales;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Linq;
using Infragistics.Windows.Editors;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Text;
using Aplicacion.Model;
using Newtonsoft.Json.Linq;

namespace Aplicacion.Views.Impresion
{
    public class LiquidacionesBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Liquidaciones";
        public object DataSource { get; set; }

        public string NombreInforme => Globales.Funciones.PathAplicacion() + @"Listados\Liquidaciones.rpt";
        public string NamePDF => __NOMBRE_PDF;

        /// <summary>
        /// Holds no state between reports and is used only to run the data query in GetDatos.
        /// </summary>
        InformesCosechasModel Model;
        /// <summary>
        /// Set only by GetDatos; SetDatosEspecificos and getListCondiciones read it afterwards.
        /// </summary>
        Dictionary<string, object> DictDatos;

        public LiquidacionesBehavior()
        {
            Model = new InformesCosechasModel();
        }

        /// <summary>
        /// Returns null when data is not a dictionary or has no conditions key. If the key holds
        /// anything other than a single CosechasCondicion, such as a List, a default condition is
        /// queried instead.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;
                if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    CosechasCondicion cond = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is CosechasCondicion ? DictDatos[__KEY_CONDICIONES] : new CosechasCondicion()) as CosechasCondicion;
                    return Model.GetDiarioAbcCosechas(cond);
                }
            }
            return null;
        }

        /// <summary>
        /// Nine placeholders: {0}/{1} start-date label and value, {2}/{3} end-date label and value,
        /// {4} series, {5}/{6} number-from label and value, {7}/{8} number-to label and value, with
        /// HTML for bold text and spacing.
        /// </summary>
        const string StringCabeceraDiario = "</br>{0}<b> {1} </b>{2}<b> {3} </b>&nbsp;&nbsp;&nbsp;Series<b> {4} <b>&nbsp;&nbsp;&nbsp;&nbsp;{5}<b> {6} </b>{7}<b> {8} </b>";
        /// <summary>
        /// Does nothing unless DataSource is a DataSet. It needs DictDatos and a CosechasCondicion
        /// under the conditions key, both set up through GetDatos.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            if(DataSource is DataSet)
            {
                var ds = DataSource as DataSet;
                loader.reporte.SetDatabaseLogon("usuario", "pass");

                loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);

                // Defaults to 0 when the key is missing or does not hold a boxed int. The value is
                // sent as formula text, for example 2 becomes "2".
                var TipoGrupo = DictDatos.Keys.Contains(__KEY_TIPOGRUPO) && DictDatos[__KEY_TIPOGRUPO] is int ? (int)DictDatos[__KEY_TIPOGRUPO] : 0;
                loader.AddFormulaValue("TipoGrupo", TipoGrupo.ToString());
                var cond = (CosechasCondicion)DictDatos[__KEY_CONDICIONES];
                // The condition's campaign is converted with ToInt and matched on Codigo. The
                // label is "Codigo - Descripcion", for example code 12 with description "Verano"
                // gives "12 - Verano".
                var campaña = OAS.colCampañas.FirstOrDefault(x => x.Codigo == Globales.Extensores.ToInt(cond.campaña));
                loader.AddFormulaText("filtro_campaña1", campaña.Codigo.ToString() + " - " + campaña.Descripcion);
                var campaña2 = OAS.colCampañas.FirstOrDefault(x => x.Codigo == Globales.Extensores.ToInt(cond.campaña2));
                // campaña2 is null when no earlier campaign exists, and then filtro_campaña2 is
                // not set.
                if (campaña2 != null)
                {
                    loader.AddFormulaText("filtro_campaña2", campaña2.Codigo.ToString() + " - " + campaña2.Descripcion);
                }
                
            }
        }

        #region utilidades
        /// <summary>
        /// Returns the conditions only when the key holds a List&lt;CosechasCondicion&gt;.
        /// Otherwise it returns null.
        /// </summary>
        private IEnumerable<CosechasCondicion> getListCondiciones()
        {
            if (DictDatos == null || !DictDatos.Keys.Contains(__KEY_CONDICIONES) || !(DictDatos[__KEY_CONDICIONES] is List<CosechasCondicion>))
            {
                return null;
            }

            return DictDatos[__KEY_CONDICIONES] as List<CosechasCondicion>;
        }

        /// <summary>
        /// Labels are looked up once per call in the current UI culture, and a missing resource
        /// becomes an empty label. A null or empty list gives an empty string.
        /// </summary>
        private string getStringCabecera(IEnumerable<CosechasCondicion> listCondiciones)
        {
            var sb = new StringBuilder();

            if (listCondiciones != null)
            {
                ResourceManager rm = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());
                string fechaInicioCabecera = rm.GetString("Id_fecha_inicio", Thread.CurrentThread.CurrentUICulture) ;
                string fechaFinCabecera = rm.GetString("Id_fecha_fin", Thread.CurrentThread.CurrentUICulture);

                string fechaInicioCabeceraVal = fechaInicioCabecera ?? string.Empty;
                string fechaFinCabeceraVal = fechaFinCabecera ?? string.Empty;

                string numInicioCabecera = rm.GetString("Id_factura_desde", Thread.CurrentThread.CurrentUICulture);
                string numFinCabecera = rm.GetString("Id_factura_hasta", Thread.CurrentThread.CurrentUICulture);

                string numInicioCabeceraVal = numInicioCabecera ?? string.Empty;
                string numFinCabeceraVal = numFinCabecera ?? string.Empty;

                foreach (var cond in listCondiciones)
                {

                    AppendCondition(sb, cond, fechaInicioCabeceraVal, fechaFinCabeceraVal, numInicioCabeceraVal, numFinCabeceraVal);
                }
            }


            return sb.ToString();
        }

        /// <summary>
        /// Appends one header block per condition. Empty dates print as "--" and empty numbers as
        /// "0".
        /// </summary>
        private void AppendCondition(StringBuilder sb, CosechasCondicion cond, string fechaInicioCabecera,  string fechaFinCabecera, string numInicioCabecera, string numFinCabecera)
        {
            
            sb.Append(string.Format(StringCabeceraDiario, new object[] {
                fechaInicioCabecera
                , !string.IsNullOrEmpty(cond.FechaInicioString) ?  cond.FechaInicioString : "--"
                , fechaFinCabecera
                , !string.IsNullOrEmpty(cond.FechaFinString)  ?  cond.FechaFinString : "--"
                , cond.Series
                , numInicioCabecera
                , !string.IsNullOrEmpty(cond.NumeroDesdeString)  ? cond.NumeroDesdeString : "0"
                , numFinCabecera
                , !string.IsNullOrEmpty(cond.NumeroHastaString)  ? cond.NumeroHastaString : "0"
            }));
        }
        #endregion
        /// <summary>
        /// When condiciones is empty, one condition with Id 1 is built from the separate arguments
        /// and added to the caller's own list. Otherwise the separate arguments are ignored.
        /// </summary>
        public static Dictionary<string,object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta, List<ParametroAnalisisCondicion> parametroAnalisisCondiciones, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta, List<CosechasCondicion> condiciones)
        {
            var dict = new Dictionary<string, object>();

            if(condiciones.Count == 0)
            {
                condiciones.Add( new CosechasCondicion()
                {
                    Id = 1,
                    FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones,
                    ListSeries = series,
                    NumeroDesde = numeroDesde,
                    NumeroHasta = numeroHasta,
                });
            }
            dict[__KEY_CONDICIONES] = condiciones;

            return dict;
        }

        public const string __KEY_CONDICIONES = "KEY_CONDICIONES";
        public const string __KEY_TIPOGRUPO = "KEY_TIPOGRUPO";
        public const string __KEY_PARAMSDEFECTO = "KEY_PARAMSDEFECTO";
        /// <summary>
        /// campaña2 is the campaign with the latest Fecha_inicio that is still earlier than the
        /// selected campaign's. For example, with start dates A &lt; B &lt; C and C selected, B is
        /// chosen.
        /// </summary>
        public static Dictionary<string, object> GetDictionary( int? seccion, int? campaña, int TipoGrupo)
        {
            var camp = OAS.colCampañas.FirstOrDefault(x => x.Codigo == campaña);

            var CampAnterior = OAS.colCampañas.OrderByDescending(x => x.Fecha_inicio).FirstOrDefault(x => x.Fecha_inicio < camp.Fecha_inicio);

            var dict = new Dictionary<string, object>();

            var cond = new CosechasCondicion()
            {
                Id = 1,
                seccion = seccion,
                campaña = campaña,
                campaña2 = CampAnterior?.Codigo.ToIntNullable()
            };
            // Stores one CosechasCondicion, not a list, which is the shape GetDatos and
            // SetDatosEspecificos read.
            dict[__KEY_CONDICIONES] = cond;
            dict[__KEY_TIPOGRUPO] = TipoGrupo;
            return dict;
        }

    }
}
