/*
 * Supplies data and report settings for the Abc_cosecha report, whose path and PDF name are fixed.
 * The static GetDictionary overloads build the request dictionary. GetDatos stores that dictionary
 * in DictDatos and asks InformesCosechasModel for data using its CosechasCondicion.
 * SetDatosEspecificos then reads the same stored dictionary to set the company parameter and text
 * describing each filter, so GetDatos must run first on the same instance. Separate private
 * helpers read a list of conditions from DictDatos and format one HTML header block per condition.
 */
using BelteFen;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionAbcCosechasBehavior : IImpresionBehavior
    {
        #region campos
        public const string __NOMBRE_PDF = "AbcCosechas";
        /// <summary>
        /// Created once in the constructor and reused by every GetDatos call.
        /// </summary>
        private InformesCosechasModel Model;
        /// <summary>
        /// Assigned by GetDatos and read later by SetDatosEspecificos and getListCondiciones; null
        /// until GetDatos receives a dictionary.
        /// </summary>
        private Dictionary<string, object> DictDatos;
        public const string __KEY_CONDICIONES = "KEY_CONDICIONES";
        public const string __KEY_TIPOGRUPO = "KEY_TIPOGRUPO";
        public const string __KEY_COMPARATIVA = "KEY_COMPARATIVA";

        /// <summary>
        /// Takes nine arguments, {0} to {8}, in the order AppendCondition passes them: start label,
        /// start date, end label, end date, series, number-from label, from value, number-to label,
        /// to value.
        /// </summary>
        private const string StringCabeceraDiario = @"</br>{0}<b> {1} </b>{2}<b> {3} </b>&nbsp;&nbsp;&nbsp;Series<b> {4} <b>&nbsp;&nbsp;&nbsp;&nbsp;{5}<b> {6} </b>{7}<b> {8} </b>";
        #endregion

        #region "PROPERTIES"
        public object DataSource
        {
            get;set;
        }

        public string NombreInforme
        {
            get
            {
                return Funciones.PathAplicacion() + "Listados\\Abc_cosecha.rpt";
            }
        }

        public string NamePDF
        {
            get
            {
                return __NOMBRE_PDF;
            }
        }

        public ImpresionAbcCosechasBehavior()
        {
            Model = new InformesCosechasModel();
        }
        #endregion

        #region "METODOS PUBLICOS"
        /// <summary>
        /// Returns null unless data is a dictionary containing the conditions key. DictDatos is
        /// stored even when that key is missing. If the value under the key is not a single
        /// CosechasCondicion, such as the list stored by the first GetDictionary overload, a
        /// default-constructed condition is queried instead.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;
                if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    CosechasCondicion condiciones;
                    if (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is CosechasCondicion)
                    {
                        condiciones = (CosechasCondicion)DictDatos[__KEY_CONDICIONES];
                    }
                    else
                    {
                        condiciones = new CosechasCondicion();
                    }
                    return Model.GetDiarioAbcCosechas(condiciones);
                }
            }
            return null;
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            // Every setting below is applied only when DataSource is a DataSet; otherwise the
            // report keeps its own defaults.
            if (this.DataSource is DataSet)
            {
                DataSet result = this.DataSource as DataSet;
                loader.reporte.SetDatabaseLogon("usuario", "pass");
                loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
                // The type checks give defaults instead of cast exceptions: TipoGrupo becomes 0
                // and Comparativa false when a key is missing or holds another type. Both are
                // passed as strings.
                int TipoGrupo = DictDatos.Keys.Contains(__KEY_TIPOGRUPO) && DictDatos[__KEY_TIPOGRUPO] is int ? (int)DictDatos[__KEY_TIPOGRUPO] : 0;
                loader.AddFormulaValue("TipoGrupo", TipoGrupo.ToString());
                bool Comparativa = DictDatos.Keys.Contains(__KEY_COMPARATIVA) && DictDatos[__KEY_COMPARATIVA] is bool ? (bool)DictDatos[__KEY_COMPARATIVA] : false;
                loader.AddFormulaValue("Comparativa", Comparativa ? "true" : "false");

                // This direct cast expects the single-condition form stored by the second
                // GetDictionary overload.
                CosechasCondicion cond = (CosechasCondicion)DictDatos[__KEY_CONDICIONES];
                // A null date is shown as "TODAS"; otherwise it is the short date in the current
                // culture.
                loader.AddFormulaText("FiltroFechaDesde", cond.FechaInicio == null ? "TODAS" : cond.FechaInicio.Value.ToShortDateString());
                loader.AddFormulaText("FiltroFechaHasta", cond.FechaFin == null ? "TODAS" : cond.FechaFin.Value.ToShortDateString());
                // Each campaign formula is set only when its code matches a known campaign;
                // otherwise the formula is left untouched.
                var c1 = OAS.colCampañas.FirstOrDefault(x => x.Codigo == cond.campaña.ToInt());
                if (c1 != null)
                    loader.AddFormulaText("filtro_campaña1", c1.Codigo + " - " + c1.Descripcion);
                var c2 = OAS.colCampañas.FirstOrDefault(x => x.Codigo == cond.campaña2.ToInt());
                if (c2 != null)
                    loader.AddFormulaText("filtro_campaña2", c2.Codigo + " - " + c2.Descripcion);
                string filtro_tiposLiquidacion = "";
                if (cond.ListTiposLiquidacion != null && cond.ListTiposLiquidacion.Any())
                {
                    foreach (var tl in cond.ListTiposLiquidacion)
                    {
                        var x = Globales.EnumColecciones.colTiposLiquidacion.FirstOrDefault(f => f.shortCodigo == tl);
                        if (x != null)
                            filtro_tiposLiquidacion += (filtro_tiposLiquidacion.HasValue() ? " / " : "") + x.shortCodigo + " - " + x.Descripcion;
                    }
                }
                else
                {
                    filtro_tiposLiquidacion = "TODOS";
                }
                loader.AddFormulaText("filtro_tipos_liquidacion", "Tipos Liquidación: " + filtro_tiposLiquidacion);
                // A value outside these three cases sets no opcion_liquidados formula.
                switch(cond.OpcionLiquidados)
                {
                    case OpcionLiquidadosEnum.Todos:
                        loader.AddFormulaText("opcion_liquidados", "Opción liquidados definitivamente: TODOS");
                        break;
                    case OpcionLiquidadosEnum.Liquidados:
                        loader.AddFormulaText("opcion_liquidados", "Opción liquidados definitivamente: SOLO LIQUIDADOS");
                        break;
                    case OpcionLiquidadosEnum.NoLiquidados:
                        loader.AddFormulaText("opcion_liquidados", "Opción liquidados definitivamente: SOLO NO LIQUIDADOS");
                        break;
                }
                // Only class 1 (provisional) and class 2 (definitive) set a text; any other value
                // leaves the formula unset.
                switch (cond.Clase_liquidacion)
                {
                    case 1:
                        loader.AddFormulaText("ImporteLiquidacionEnBaseA", "Importe liq en base a: Provisionales");
                        break;
                    case 2:
                        loader.AddFormulaText("ImporteLiquidacionEnBaseA", "Importe liq en base a: Definitivas");
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the list only when DictDatos holds a List&lt;CosechasCondicion&gt; under the
        /// conditions key, and null in every other case.
        /// </summary>
        private IEnumerable<CosechasCondicion> getListCondiciones()
        {
            if (this.DictDatos == null || !DictDatos.Keys.Contains(__KEY_CONDICIONES) || !(DictDatos[__KEY_CONDICIONES] is List<CosechasCondicion>))
            {
                return null;
            }
            else
            {
                return this.DictDatos[__KEY_CONDICIONES] as List<CosechasCondicion>;
            }
        }

        /// <summary>
        /// The four labels are looked up once per call in the current UI culture, and missing ones
        /// become empty. Each condition adds one formatted block. A null list yields an empty
        /// string.
        /// </summary>
        private string getStringCabecera(IEnumerable<CosechasCondicion> listCondiciones)
        {
            StringBuilder sb = new StringBuilder();
            if(listCondiciones != null)
            {
                ResourceManager rm = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());
                string fechaInicioCabecera = rm.GetString("Id_fecha_inicio", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                string fechaFinCabecera = rm.GetString("Id_fecha_fin", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                string numInicioCabecera = rm.GetString("Id_factura_desde", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                string numFinCabecera = rm.GetString("Id_factura_hasta", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                foreach (CosechasCondicion cond in listCondiciones)
                {
                    this.AppendCondition(sb, cond, fechaInicioCabecera, fechaFinCabecera, numInicioCabecera, numFinCabecera);
                }
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Empty dates print as "--" and empty numbers as "0"; Series is inserted as it is.
        /// </summary>
        private void AppendCondition(StringBuilder sb, CosechasCondicion cond, string fechaInicioCabecera, string fechaFinCabecera, string numInicioCabecera, string numFinCabecera)
        {
            sb.Append(string.Format(StringCabeceraDiario, new object[]{
                    fechaInicioCabecera,
                    !string.IsNullOrEmpty(cond.FechaInicioString) ? cond.FechaInicioString : "--",
                    fechaFinCabecera,
                    !string.IsNullOrEmpty(cond.FechaFinString) ? cond.FechaFinString : "--",
                    cond.Series,
                    numInicioCabecera,
                    !string.IsNullOrEmpty(cond.NumeroDesdeString) ? cond.NumeroDesdeString : "0",
                    numFinCabecera,
                    !string.IsNullOrEmpty(cond.NumeroHastaString) ? cond.NumeroHastaString : "0"
                }));
        }

        /// <summary>
        /// Changes the caller's list: when it is empty, one condition with Id 1 is built from the
        /// other arguments and added. A non-empty list is stored as given, and the other arguments
        /// are ignored. The list, not a single condition, goes under the conditions key.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta,
            List<ParametroAnalisisCondicion> parametroAnalisisCondiciones,
            List<string> clientes,
            List<string> series,
            long numeroDesde,
            long numeroHasta,
            List<CosechasCondicion> condiciones)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            if(condiciones.Count <= 0)
            {
                condiciones.Add(new CosechasCondicion(){ 
                    Id = 1,FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListParametrosAnalisisCondiciones = parametroAnalisisCondiciones,
                    ListSeries = series,
                    NumeroDesde = numeroDesde,
                    NumeroHasta = numeroHasta
                });
            }
            dict[__KEY_CONDICIONES] = condiciones;
            return dict;
        }

        /// <summary>
        /// Builds a single condition with Id 1, mapping listSocios to ListClientes. It is stored
        /// together with TipoGrupo and comparativa under the keys SetDatosEspecificos reads, so
        /// this overload supplies everything that method expects.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(int? seccion, int? campaña,
            int TipoGrupo, bool comparativa, int? campaña2,
            List<string> listArticulos,
            List<string> listAlmacenes,
            List<string> listSocios,
            List<short> tiposLiquidacion, DateTime? fechaDesde, DateTime? fechaHasta, long? numInicio, long? numFin, List<string> series, string id_filtro, byte? destinoUva 
            , OpcionLiquidadosEnum opcionLiquidados
            , short ImporteLiquidacionClaseLiquidacion)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            CosechasCondicion cond = new CosechasCondicion { 
                Id = 1, seccion = seccion, campaña = campaña, campaña2 = campaña2, 
                ListAlmacenes = listAlmacenes, ListArticulos = listArticulos, ListClientes = listSocios,
                ListTiposLiquidacion = tiposLiquidacion, ListSeries = series, FechaInicio = fechaDesde,
                FechaFin = fechaHasta, Id_Filtro = id_filtro, NumeroDesde = numInicio,
                NumeroHasta = numFin, DestinoUva = destinoUva, OpcionLiquidados = opcionLiquidados,
                Clase_liquidacion = ImporteLiquidacionClaseLiquidacion
            };
            dict[__KEY_CONDICIONES] = cond;
            dict[__KEY_TIPOGRUPO] = TipoGrupo;
            dict[__KEY_COMPARATIVA] = comparativa;
            return dict;
        }
        #endregion
    }
}
