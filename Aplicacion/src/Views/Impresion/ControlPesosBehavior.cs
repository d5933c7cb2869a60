/*
 * Prepares the data for the weight-control report. GetDatos receives a parameter dictionary,
 * normally built by one of the two static GetDictionary overloads. It returns a two-element list
 * of header rows and line rows, or null when the parameters match neither branch. The header
 * records come either from a single OP_control_pesos_cabecera passed in the dictionary or from
 * ControlPesosModel queried by date range. Both branches pass the records through the same two
 * projection methods. GetDatos stores the dictionary in DictDatos before any other step, because
 * getDateTimeByKey reads that field.
 */
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace Aplicacion.Views.Impresion
{

    internal class ControlPesosBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "ControlPesos";

        public const string __KEY_DATASOURCE         = "KEY_DATASOURCE";
        public const string __KEY_TIPO               = "KEY_TIPO";
        public const string __KEY_FECHA_DESDE        = "FECHA_DESDE";
        public const string __KEY_FECHA_HASTA        = "FECHA_HASTA";
        public const string __KEY_PRODUCCION_VALIDA  = "KEY_PRODUCCION_VALIDA";

        /// <summary>
        /// Used only by the date-range branch of GetDatos to load the header records between two
        /// dates.
        /// </summary>
        private Model.ControlPesosModel Model;
        /// <summary>
        /// Holds the dictionary from the latest GetDatos call, which getDateTimeByKey reads; it is
        /// null whenever the argument was not a Dictionary&lt;string, object&gt;.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        #region IImpresionBehavior
        public object DataSource { get; set; }
        /// <summary>
        /// Report file path, built from the application path plus the Listados folder.
        /// </summary>
        public string NombreInforme { get { return Funciones.PathAplicacion() + "Listados\\ControlPesos.rpt"; } }
        public string NamePDF { get { return __NOMBRE_PDF; } }
        #endregion

        public ControlPesosBehavior() : base()
        {
            Model = new ControlPesosModel();
        }

        #region IImpresionBehavior
        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;

            if (DictDatos != null)
            {
                // The single-record branch wins whenever KEY_DATASOURCE holds a header. If
                // KEY_TIPO or KEY_PRODUCCION_VALIDA then has the wrong type, control skips the
                // date branch and the method returns null.
                if (DictDatos.Keys.Contains(__KEY_DATASOURCE) && DictDatos[__KEY_DATASOURCE] is OP_control_pesos_cabecera)
                {
                    var itemSource = DictDatos[__KEY_DATASOURCE] as OP_control_pesos_cabecera;
                    if (DictDatos.Keys.Contains(__KEY_TIPO) && DictDatos[__KEY_TIPO] is TipoControlPesosPantallaEnum &&
                        DictDatos.Keys.Contains(__KEY_PRODUCCION_VALIDA) && DictDatos[__KEY_PRODUCCION_VALIDA] is bool)
                    {
                        bool isControlApto = (bool)DictDatos[__KEY_PRODUCCION_VALIDA];

                        TipoControlPesosPantallaEnum tipo = (TipoControlPesosPantallaEnum)DictDatos[__KEY_TIPO];

                        var dataCabecera = GenerateListCabeceraFromObject(new List<OP_control_pesos_cabecera>() { itemSource}, tipo, isControlApto);
                        var dataLinea = GenerateListLineasFromObject(new List<OP_control_pesos_cabecera>() { itemSource }, tipo);

                        // Index 0 holds the header rows and index 1 holds the line rows.
                        return new List<IEnumerable>() { dataCabecera, dataLinea };
                    }
                }
                else if (DictDatos.Keys.Contains(__KEY_FECHA_DESDE) && (DictDatos[__KEY_FECHA_DESDE] == null || DictDatos[__KEY_FECHA_DESDE] is DateTime))
                {
                    // A missing or null bound becomes the SqlDateTime minimum or maximum, so a
                    // null FECHA_DESDE leaves the range open at the start.
                    DateTime fecdesde = getDateTimeByKey(__KEY_FECHA_DESDE, SqlDateTime.MinValue.Value);
                    DateTime fechast = getDateTimeByKey(__KEY_FECHA_HASTA, SqlDateTime.MaxValue.Value);

                    // This branch requires KEY_TIPO to be present and to hold the enum, or the
                    // indexer or the cast throws.
                    TipoControlPesosPantallaEnum tipo = (TipoControlPesosPantallaEnum)DictDatos[__KEY_TIPO];
                    var pesos = Model.GetPesosByFechas(fecdesde, fechast);
                    // Headers loaded by date are always marked as valid (IsControlApto = true).
                    var dataCabecera = GenerateListCabeceraFromObject(pesos, tipo, true);
                    var dataLinea = GenerateListLineasFromObject(pesos, tipo);
                    // An empty result adds a user-facing error but still returns the two empty
                    // lists rather than null.
                    if (!dataCabecera.Any())
                        LiteralManager.LiteralList.AddError("No hay ningun control de pesos con los parámetros seleccionados");

                    return new List<IEnumerable>() { dataCabecera, dataLinea };
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the stored value only when the key exists and holds a DateTime. For example, a
        /// null or missing FECHA_HASTA yields defaultValue.
        /// </summary>
        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object ret = (DictDatos.Keys.Contains(key) ? DictDatos[key] : null);
            return (DateTime)(ret != null && ret != DBNull.Value && ret is DateTime ? ret : defaultValue);
        }

        private List<ControlPesosReport> GenerateListCabeceraFromObject(List<OP_control_pesos_cabecera> p, TipoControlPesosPantallaEnum tipo, bool isControlApto)
        {
            // Builds one row per header. A null Fecha becomes today and a null Peso_teorico
            // becomes 0, and ShowMostres is true only for the Muestras type.
            return p.Select(x => new ControlPesosReport()
            {
                CodigoArticulo = x.Fk_articulo,
                DescripcionArticulo = OAS.GetNombreArticulo(x.Fk_articulo),
                Fecha = x.Fecha.GetValueOrDefault(DateTime.Today),
                IdCabecera = x.Id,
                OP = x.OP,
                PesoTeoricoArticulo = x.Peso_teorico.GetValueOrDefault(0),
                ShowMostres = (tipo == TipoControlPesosPantallaEnum.Muestras),
                IsControlApto = isControlApto,
            }).ToList();
        }

        private List<ControlPesosLineaReport> GenerateListLineasFromObject(List<OP_control_pesos_cabecera> p, TipoControlPesosPantallaEnum tipo)
        {
            // Flattens the lines of every header. In Muestras mode it keeps only lines with
            // Es_muestra true; otherwise it keeps the rest, treating a null flag as not a sample.
            // Sorting is by NumeroMostra alone, so lines from several headers interleave by
            // number, and FkCabecera links each one back to IdCabecera.
            return (from l in ((tipo == TipoControlPesosPantallaEnum.Muestras) ? p.SelectMany(x => x.OP_control_pesos_linea).Where(x => x.Es_muestra.HasValue && x.Es_muestra.Value): p.SelectMany(x => x.OP_control_pesos_linea).Where(x => !x.Es_muestra.HasValue || !x.Es_muestra.Value))
                    select new ControlPesosLineaReport()
                    {
                        // Null values default to 0, except that Apto defaults to true, Es_muestra
                        // to false and Numero_elemento to 1.
                        Tara = l.Tara.GetValueOrDefault(0),
                        ControlVisual = l.Apto.GetValueOrDefault(true),
                        PesoBruto = l.Peso_bruto.GetValueOrDefault(0),
                        PesoNeto = l.Peso_neto.GetValueOrDefault(0),
                        DiferenciaTeoricoNeto = l.Diferencia_teorico_neto.GetValueOrDefault(0),
                        FkCabecera = l.Fk_cabecera,
                        IsMostra = l.Es_muestra.GetValueOrDefault(false),
                        NumeroMostra = l.Numero_elemento.GetValueOrDefault(1)
                  }).OrderBy(x => x.NumeroMostra).ToList();
        }

        /// <summary>
        /// This report needs no extra settings on the loader.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader reporte, object data) { }
        #endregion

        #region static
        /// <summary>
        /// Leaves out KEY_DATASOURCE so GetDatos takes the date branch. FECHA_DESDE is always
        /// present, even when null, which satisfies that branch's entry check.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(TipoControlPesosPantallaEnum tipo, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            return new Dictionary<string, object>() {
                { __KEY_TIPO, tipo },
                { __KEY_FECHA_DESDE, fechaDesde },
                { __KEY_FECHA_HASTA, fechaHasta },
                { __KEY_PRODUCCION_VALIDA, true }
            };
        }

        /// <summary>
        /// Leads GetDatos into the single-record branch, where the flag passed here becomes
        /// IsControlApto.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(TipoControlPesosPantallaEnum tipo, OP_control_pesos_cabecera datasource, bool cierre_produccion_valida)
        {
            return new Dictionary<string, object>() {
                { __KEY_TIPO, tipo },
                { __KEY_DATASOURCE, datasource},
                { __KEY_PRODUCCION_VALIDA, cierre_produccion_valida}
            };
        }
        #endregion

    }

    /// <summary>
    /// Header row for the report; GetDatos produces one per OP_control_pesos_cabecera.
    /// </summary>
    public class ControlPesosReport
    {
        public Guid IdCabecera { get; set; }
        public string OP { get; set; }
        public DateTime Fecha { get; set; }
        public string CodigoArticulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public decimal PesoTeoricoArticulo { get; set; }
        public bool ShowMostres { get; set; }
        public bool IsControlApto { get; set; }

        public ControlPesosReport()
        {

        }
    }

    /// <summary>
    /// Line row for the report, tied to its header through FkCabecera.
    /// </summary>
    public class ControlPesosLineaReport
    {
        public Guid FkCabecera { get; set; }
        public decimal Tara { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal PesoNeto { get; set; }
        public decimal DiferenciaTeoricoNeto { get; set; }
        public bool ControlVisual { get; set; }
        public bool IsMostra { get; set; }
        public short NumeroMostra { get; set; } 

        public ControlPesosLineaReport()
        {

        }
    }
}
