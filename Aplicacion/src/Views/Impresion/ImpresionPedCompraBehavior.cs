/*
 * Prepares the data and picks the report file for printing purchase orders. A caller builds a
 * Dictionary<string, object> with one of the static GetDictionary overloads and passes it to
 * GetDatos. GetDatos keeps it in DictDatos and chooses a presenter query based on which keys are
 * present. For a single order, GetDatos also resets _nombreInforme, so NombreInforme shows the
 * per-series report only after GetDatos has run. SetDatosEspecificos later binds the DataSet held
 * in DataSource to the report's subreports and adds the company header formulas.
 */
using Aplicacion.Presenters;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionPedCompraBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Pedido de compra";
        private ImpresionPedCompraPresenter Presenter;
        /// <summary>
        /// These keys are shared between the GetDictionary builders and GetDatos. Which keys are
        /// present, not their values, decides the branch GetDatos takes.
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

        /// <summary>
        /// Holds the last dictionary passed to GetDatos. getDateTimeByKey reads it, so it is only
        /// valid after GetDatos has received a dictionary.
        /// </summary>
        private Dictionary<string, object> DictDatos;
        public object DataSource { get; set; }
        public string NombreInforme { get { return _nombreInforme; } }
        public string NamePDF { get { return __NOMBRE_PDF; } }
        /// <summary>
        /// The default path is evaluated once, when the instance is created. It uses the configured
        /// rpt_pedido_compra file under Listados, or PedidosCompra.rpt when that setting is null or
        /// empty.
        /// </summary>
        private string _nombreInforme = $"{Funciones.PathAplicacion()}Listados\\{(string.IsNullOrEmpty(OAS.ParametrosGenerales.rpt_pedido_compra) ? "PedidosCompra.rpt" : OAS.ParametrosGenerales.rpt_pedido_compra)}";
        
        public ImpresionPedCompraBehavior()
        {
            Presenter = new ImpresionPedCompraPresenter();
        }

        /// <summary>
        /// Branches are checked in order: an explicit series and number first, then generated
        /// numbers, then conditions. Only when none of those keys exist are the loose filter keys
        /// read. Input that is not a dictionary returns an empty DataSet.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;

                if (DictDatos.Keys.Contains(__KEY_SERIE_ESPECIFICA) && DictDatos.Keys.Contains(__KEY_NUMERO_ESPECIFICO))
                {
                    string serie = DictDatos[__KEY_SERIE_ESPECIFICA] as string;
                    // Uses the series' Report_habitual when it has one. An unknown series or an
                    // empty Report_habitual resets the path to the default, so a report chosen by
                    // an earlier call on this instance is not reused.
                    Series_pedidos_compraDto serieElDto = OAS.colSeriesPedidosCompra.FirstOrDefault(x => x.Serie == serie);
                    if (!string.IsNullOrEmpty(serieElDto?.Report_habitual))
                        _nombreInforme = Funciones.PathAplicacion() + "Listados\\" + serieElDto.Report_habitual;
                    else
                        _nombreInforme = $"{Funciones.PathAplicacion()}Listados\\{(string.IsNullOrEmpty(OAS.ParametrosGenerales.rpt_pedido_compra) ? "PedidosCompra.rpt" : OAS.ParametrosGenerales.rpt_pedido_compra)}";

                    // The number is unboxed only when it is stored as a long. A boxed int, for
                    // example 5, fails the check and yields 0.
                    long numero = DictDatos[__KEY_NUMERO_ESPECIFICO] is long ? (long)DictDatos[__KEY_NUMERO_ESPECIFICO] : 0;
                    return Presenter.GetDataSource(serie, numero);
                }
                else if (DictDatos.Keys.Contains(__KEY_SERIE_GENERADA))
                {
                    string serieGen = DictDatos[__KEY_SERIE_GENERADA] as string;
                    // A value that is not a List<long> is replaced by an empty list before the
                    // presenter is called.
                    List<long> listaNumeros = DictDatos[__KEY_NUMEROS_GENERADOS] is List<long> ? DictDatos[__KEY_NUMEROS_GENERADOS] as List<long> : new List<long>();

                    return Presenter.GetPedidosGenerados(serieGen, listaNumeros);
                }
                // Si llegan condiciones, realizar la llamada al nuevo método.
                else if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // A value that is not a List<PedidoCondicion> becomes an empty list, which is
                    // still passed to the presenter.
                    List<PedidoCondicion> listaCondiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<PedidoCondicion>)
                                                                    ? DictDatos[__KEY_CONDICIONES] as List<PedidoCondicion>
                                                                    : new List<PedidoCondicion>();

                    return Presenter.GetPedidosByCondiciones(listaCondiciones);
                }

                // Absent dates widen the range to DateTime.MinValue through DateTime.MaxValue, so
                // a missing bound does not filter anything.
                DateTime fechaDesde = getDateTimeByKey(__KEY_FECHA_INICIO, DateTime.MinValue);
                DateTime fechaHasta = getDateTimeByKey(__KEY_FECHA_FIN, DateTime.MaxValue);

                // When a key is present but holds another type, as yields null here rather than an
                // empty list.
                List<int> listaFormasPago = DictDatos.Keys.Contains(__KEY_FORMAS_PAGO) ? DictDatos[__KEY_FORMAS_PAGO] as List<int> : new List<int>();
                List<string> listaClientes = DictDatos.Keys.Contains(__KEY_CLIENTES) ? DictDatos[__KEY_CLIENTES] as List<string> : new List<string>();
                List<string> listaSeries = DictDatos.Keys.Contains(__KEY_SERIES) ? DictDatos[__KEY_SERIES] as List<string> : new List<string>();

                // Missing bounds default to the full long range. For example, giving only
                // __KEY_NUMERO_DESDE = 100L yields the range 100 to long.MaxValue.
                long numeroDesde = DictDatos.Keys.Contains(__KEY_NUMERO_DESDE) && DictDatos[__KEY_NUMERO_DESDE] is long ? (long)DictDatos[__KEY_NUMERO_DESDE] : long.MinValue;
                long numeroHasta = DictDatos.Keys.Contains(__KEY_NUMERO_HASTA) && DictDatos[__KEY_NUMERO_HASTA] is long ? (long)DictDatos[__KEY_NUMERO_HASTA] : long.MaxValue;

                return Presenter.GetPedidos(fechaDesde, fechaHasta, listaFormasPago, listaClientes, listaSeries, numeroDesde, numeroHasta);
            }

            return new DataSet();
        }

        /// <summary>
        /// Does nothing unless DataSource already holds a DataSet, so DataSource must be assigned
        /// before this is called. The PedidosCompraIvas table is bound to its subreport
        /// unconditionally, while the Mensaje table is bound only when the report defines that
        /// subreport.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            if (this.DataSource is DataSet)
            {
                DataSet dataSet = this.DataSource as DataSet;

                loader.reporte.Subreports["PedidosCompraIvas"].SetDataSource(dataSet.Tables["PedidosCompraIvas"]);

                if (loader.reporte.Subreports["Mensaje"] != null)
                    loader.reporte.Subreports["Mensaje"].SetDataSource(dataSet.Tables["Mensaje"]);

                loader.reporte.SetDatabaseLogon("usuario", "pass");

                // Each company setting that is null or empty is sent as an empty string, never as
                // null.
                if (OAS.ParametrosGenerales != null)
                {
                    loader.AddFormulaText("Emp_nombre", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Descripcion) ? OAS.ParametrosGenerales.Descripcion : string.Empty);
                    loader.AddFormulaText("Emp_cif", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_cif) ? OAS.ParametrosGenerales.Sel_empresa_cif : string.Empty);
                    loader.AddFormulaText("Emp_fax", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_fax) ? OAS.ParametrosGenerales.Sel_empresa_fax : string.Empty);
                    loader.AddFormulaText("Emp_telefono", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_telefono) ? OAS.ParametrosGenerales.Sel_empresa_telefono : string.Empty);
                    loader.AddFormulaText("Emp_email", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_email) ? OAS.ParametrosGenerales.Sel_empresa_email : string.Empty);
                    loader.AddFormulaText("Emp_direccion", OAS.GetDireccionFromParametrosGenerales());
                    loader.AddFormulaText("Emp_codigo_postal", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Codigo_postal) ? OAS.ParametrosGenerales.Codigo_postal : string.Empty);

                    // The province name is looked up in the cached province list. No formula is
                    // added when the code has no value, and an empty string is sent when the code
                    // is not found.
                    if (OAS.ParametrosGenerales.Codigo_provincia.HasValue())
                    {
                        ProvinciasDto provincia = OAS.colProvincias.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Codigo_provincia);
                        loader.AddFormulaText("Emp_provincia", provincia != null ? (!string.IsNullOrEmpty(provincia.Descripcion) ? provincia.Descripcion : string.Empty) : string.Empty);
                    }

                    // The municipality follows the same pattern as the province: no formula when
                    // the code is null, and an empty string when the lookup or its description is
                    // empty.
                    if (OAS.ParametrosGenerales.Codigo_municipio.HasValue)
                    {
                        MunicipiosDto municipio = OAS.GetMunicipio(OAS.ParametrosGenerales.Codigo_municipio);
                        loader.AddFormulaText("Emp_municipio", municipio != null ? (!string.IsNullOrEmpty(municipio.Descripcion) ? municipio.Descripcion : string.Empty) : string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored value only when it is a DateTime. An absent key, null, DBNull or any
        /// other type returns defaultValue.
        /// </summary>
        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object value = DictDatos.Keys.Contains(key) ? DictDatos[key] : null;

            return value != null && value != DBNull.Value && value is DateTime ? (DateTime)value : defaultValue;
        }

        #region Métodos estáticos

        /// <summary>
        /// Builds the dictionary read by the first branch of GetDatos: one order identified by
        /// series and number.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedCompraBehavior.__KEY_SERIE_ESPECIFICA] = serie;
            dic[ImpresionPedCompraBehavior.__KEY_NUMERO_ESPECIFICO] = numero;

            return dic;
        }

        /// <summary>
        /// Builds the dictionary for several order numbers within one series, which GetDatos
        /// handles in its second branch.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, List<long> numeros)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedCompraBehavior.__KEY_SERIE_GENERADA] = serie;
            dic[ImpresionPedCompraBehavior.__KEY_NUMEROS_GENERADOS] = numeros;

            return dic;
        }

        /// <summary>
        /// Writes only the conditions key, so GetDatos always takes its conditions branch for this
        /// dictionary. The caller's list is modified in place: when it is empty, the filter
        /// arguments are added to it as a single condition with Id 1.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta,
                                                               List<int> formasPago, List<string> clientes,
                                                               List<string> series, long numeroDesde, long numeroHasta,
                                                               List<PedidoCondicion> condiciones)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            bool condicionesGenerado = condiciones.Count > 0;

            if (!condicionesGenerado)
            {
                // Añade los filtros como una condición gestionada en el método. Esto permite mantener compatibilidad
                // si no se han generado correctamente las condiciones.

                condiciones.Add(new PedidoCondicion
                {
                    Id = 1,
                    FechaInicio = fechaDesde,
                    FechaFin = fechaHasta,
                    ListClientes = clientes,
                    ListFormasPago = formasPago,
                    ListSeries = series,
                    NumeroDesde = numeroDesde,
                    NumeroHasta = numeroHasta
                });
            }

            dic[ImpresionPedCompraBehavior.__KEY_CONDICIONES] = condiciones;

            return dic;
        }

        #endregion
    }
}
