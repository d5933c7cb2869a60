/*
 * Prepares the data and chooses the report file for printing sales orders. A static GetDictionary
 * overload builds the parameter dictionary, and GetDatos stores it in DictDatos and dispatches on
 * its keys to the presenter. SetDatosEspecificos binds DataSource to the IVA subreport and adds
 * the company formulas. NombreInforme reads DictDatos to honour the customer-report flag, so it
 * reflects that flag only after GetDatos has received a dictionary. Before then, reading DictDatos
 * throws inside the property's catch, and the default PedidosVenta.rpt path is returned.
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
    public class ImpresionPedVentaBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Pedido de venta";
        private ImpresionPedVentaPresenter Presenter;
        /// <summary>
        /// These keys are shared between the GetDictionary builders and GetDatos. Compared with the
        /// purchase-order version, this set adds a key for a list of series/number pairs and a flag
        /// that selects the customer report.
        /// </summary>
        public const string __KEY_SERIE_ESPECIFICA = "__KEY_SERIE_ESPECIFICA";
        public const string __KEY_NUMERO_ESPECIFICO = "__KEY_NUMERO_ESPECIFICO";
        public const string __KEY_SERIE_GENERADA = "__KEY_SERIE_GENERADA";
        public const string __KEY_NUMEROS_GENERADOS = "__KEY_NUMEROS_GENERADOS";
        public const string __KEY_LISTA_SERIE_NUMEROS_GENERADOS = "__KEY_LISTA_SERIE_NUMEROS_GENERADOS";
        public const string __KEY_FECHA_INICIO = "__KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "__KEY_FECHA_FIN";
        public const string __KEY_FORMAS_PAGO = "__KEY_FORMAS_PAGO";
        public const string __KEY_CLIENTES = "__KEY_CLIENTES";
        public const string __KEY_SERIES = "__KEY_SERIES";
        public const string __KEY_NUMERO_DESDE = "__KEY_NUMERO_DESDE";
        public const string __KEY_NUMERO_HASTA = "__KEY_NUMERO_HASTA";
        public const string __KEY_CONDICIONES = "__KEY_CONDICIONES";
        public const string __KEY_RPT_PARA_CLIENTE = "__KEY_RPT_PARA_CLIENTE";

        /// <summary>
        /// Holds the last dictionary passed to GetDatos. Both NombreInforme and getDateTimeByKey
        /// depend on it.
        /// </summary>
        private Dictionary<string, object> DictDatos;
        public object DataSource { get; set; }
        /// <summary>
        /// Resolves the report path in this order: first the customer report, when the flag is
        /// true, the setting is not blank and the file exists. Next, the configured
        /// rpt_pedidos_venta report, when it is set and present. Otherwise,
        /// Listados\PedidosVenta.rpt. For example, a true flag with a missing customer file falls
        /// through to rpt_pedidos_venta. Any exception, such as a null DictDatos or null settings,
        /// is swallowed and the default path is returned.
        /// </summary>
        public string NombreInforme 
        {
            get
            {
                string result = "";
                result = $"{Funciones.PathAplicacion()}Listados\\PedidosVenta.rpt";
                try
                {
                    bool bRptParaCliente = false;
                    if (DictDatos.Keys.Contains(__KEY_RPT_PARA_CLIENTE))
                        bRptParaCliente = (DictDatos[__KEY_RPT_PARA_CLIENTE] as bool?).ToBool();
                    // Comprobar si RPT
                    if (bRptParaCliente && !string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_pedidos_venta_cliente) && System.IO.File.Exists($"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta_cliente}"))
                    {
                        result = $"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta_cliente}";
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_pedidos_venta) && System.IO.File.Exists($"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta}"))
                        {
                            result = $"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta}";
                        }
                    }
                }
                catch (Exception) { }

                return result;
            }
        }
        /// <summary>
        /// Ignores the flag and DictDatos, and never considers rpt_pedidos_venta. It returns the
        /// customer report when it is configured and the file exists; otherwise it returns the
        /// default PedidosVenta.rpt.
        /// </summary>
        public string NombreInformeParaCliente
        {
            get
            {
                string result = "";
                result = $"{Funciones.PathAplicacion()}Listados\\PedidosVenta.rpt";
                try
                {
                    // Comprobar si RPT
                    if (!string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_pedidos_venta_cliente) && System.IO.File.Exists($"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta_cliente}"))
                    {
                        result = $"{Funciones.PathAplicacion()}Listados\\{OAS.ParametrosGenerales.rpt_pedidos_venta_cliente}";
                    }
                }
                catch (Exception) { }

                return result;
            }

        }
        public string NamePDF { get { return __NOMBRE_PDF; } }

        public ImpresionPedVentaBehavior()
        {
            Presenter = new ImpresionPedVentaPresenter();
        }

        /// <summary>
        /// Checks keys in this order: series with number, then generated numbers in one series,
        /// then series/number pairs, then conditions, then loose filters. Unlike the purchase
        /// version, no report path is set here, because NombreInforme derives the path from
        /// DictDatos on each read.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;

                if (DictDatos.Keys.Contains(__KEY_SERIE_ESPECIFICA) && DictDatos.Keys.Contains(__KEY_NUMERO_ESPECIFICO))
                {
                    string serie = DictDatos[__KEY_SERIE_ESPECIFICA] as string;
                    // The number is unboxed only when it is stored as a long; any other type gives
                    // 0.
                    long numero = DictDatos[__KEY_NUMERO_ESPECIFICO] is long ? (long)DictDatos[__KEY_NUMERO_ESPECIFICO] : 0;

                    return Presenter.GetDataSource(serie, numero);
                }
                else if (DictDatos.Keys.Contains(__KEY_SERIE_GENERADA))
                {
                    string serieGen = DictDatos[__KEY_SERIE_GENERADA] as string;
                    // A value that is not a List<long> is replaced by an empty list.
                    List<long> listaNumeros = DictDatos[__KEY_NUMEROS_GENERADOS] is List<long> ? DictDatos[__KEY_NUMEROS_GENERADOS] as List<long> : new List<long>();

                    return Presenter.GetPedidosGenerados(serieGen, listaNumeros);
                }
                else if (DictDatos.Keys.Contains(__KEY_LISTA_SERIE_NUMEROS_GENERADOS))
                {
                    // When the stored value is not a List<SerieNumero>, as yields null, and that
                    // null is passed to the presenter unchanged.
                    List<SerieNumero> serieNumeros = DictDatos[__KEY_LISTA_SERIE_NUMEROS_GENERADOS] as List<SerieNumero>;
                    return Presenter.GetPedidosGenerados(serieNumeros);
                }
                // Si llegan condiciones, realizar la llamada al nuevo método.
                else if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // A value that is not a List<FacturacionCondicion> becomes an empty list
                    // before the presenter call.
                    List<FacturacionCondicion> listaCondiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion>)
                                                                    ? DictDatos[__KEY_CONDICIONES] as List<FacturacionCondicion>
                                                                    : new List<FacturacionCondicion>();

                    return Presenter.GetDataSetPedidosByCondiciones(listaCondiciones);
                }

                // Absent dates widen the range to DateTime.MinValue through DateTime.MaxValue.
                DateTime fechaDesde = getDateTimeByKey(__KEY_FECHA_INICIO, DateTime.MinValue);
                DateTime fechaHasta = getDateTimeByKey(__KEY_FECHA_FIN, DateTime.MaxValue);

                // A key that is present but holds another type gives null here, not an empty list.
                List<int> listaFormasPago = DictDatos.Keys.Contains(__KEY_FORMAS_PAGO) ? DictDatos[__KEY_FORMAS_PAGO] as List<int> : new List<int>();
                List<string> listaClientes = DictDatos.Keys.Contains(__KEY_CLIENTES) ? DictDatos[__KEY_CLIENTES] as List<string> : new List<string>();
                List<string> listaSeries = DictDatos.Keys.Contains(__KEY_SERIES) ? DictDatos[__KEY_SERIES] as List<string> : new List<string>();

                // Missing bounds default to long.MinValue and long.MaxValue. For example, giving
                // only __KEY_NUMERO_HASTA = 50L yields long.MinValue to 50.
                long numeroDesde = DictDatos.Keys.Contains(__KEY_NUMERO_DESDE) && DictDatos[__KEY_NUMERO_DESDE] is long ? (long)DictDatos[__KEY_NUMERO_DESDE] : long.MinValue;
                long numeroHasta = DictDatos.Keys.Contains(__KEY_NUMERO_HASTA) && DictDatos[__KEY_NUMERO_HASTA] is long ? (long)DictDatos[__KEY_NUMERO_HASTA] : long.MaxValue;

                return Presenter.GetPedidos(fechaDesde, fechaHasta, listaFormasPago, listaClientes, listaSeries, numeroDesde, numeroHasta);
            }

            return new DataSet();
        }

        /// <summary>
        /// Does nothing unless DataSource holds a DataSet. Unlike the purchase version, the whole
        /// DataSet, not a single table, is bound to the PedidosVentaIvas subreport, and no Mensaje
        /// subreport is handled.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            if (this.DataSource is DataSet)
            {
                DataSet dataSet = this.DataSource as DataSet;

                loader.reporte.Subreports["PedidosVentaIvas"].SetDataSource(dataSet);

                loader.reporte.SetDatabaseLogon("usuario", "pass");

                // Each company setting that is null or empty is sent as an empty string.
                if (OAS.ParametrosGenerales != null)
                {
                    loader.AddFormulaText("Emp_nombre", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Descripcion) ? OAS.ParametrosGenerales.Descripcion : string.Empty);
                    loader.AddFormulaText("Emp_cif", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_cif) ? OAS.ParametrosGenerales.Sel_empresa_cif : string.Empty);
                    loader.AddFormulaText("Emp_fax", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_fax) ? OAS.ParametrosGenerales.Sel_empresa_fax : string.Empty);
                    loader.AddFormulaText("Emp_telefono", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_telefono) ? OAS.ParametrosGenerales.Sel_empresa_telefono : string.Empty);
                    loader.AddFormulaText("Emp_email", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_email) ? OAS.ParametrosGenerales.Sel_empresa_email : string.Empty);
                    loader.AddFormulaText("Emp_direccion", OAS.GetDireccionFromParametrosGenerales());
                    loader.AddFormulaText("Emp_codigo_postal", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Codigo_postal) ? OAS.ParametrosGenerales.Codigo_postal : string.Empty);

                    // The province formula is added only when the code has a value. It is an empty
                    // string when the code is not in the cached province list or its description
                    // is empty.
                    if (OAS.ParametrosGenerales.Codigo_provincia.HasValue())
                    {
                        ProvinciasDto provincia = OAS.colProvincias.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Codigo_provincia);
                        loader.AddFormulaText("Emp_provincia", provincia != null ? (!string.IsNullOrEmpty(provincia.Descripcion) ? provincia.Descripcion : string.Empty) : string.Empty);
                    }

                    // The municipality formula is added only when Codigo_municipio is not null. It
                    // is an empty string when the lookup returns null or an empty description.
                    if (OAS.ParametrosGenerales.Codigo_municipio.HasValue)
                    {
                        MunicipiosDto municipio = OAS.GetMunicipio(OAS.ParametrosGenerales.Codigo_municipio);
                        loader.AddFormulaText("Emp_municipio", municipio != null ? (!string.IsNullOrEmpty(municipio.Descripcion) ? municipio.Descripcion : string.Empty) : string.Empty);
                    }

                    // Unlike the header fields, this is sent as a formula value rather than text:
                    // "1" when Mostrar_peso_lineas is true, otherwise "0".
                    loader.AddFormulaValue("MostrarPesosLinea", OAS.ParametrosGenerales.Mostrar_peso_lineas ? "1" : "0");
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
        /// Stores RptParaElCliente, which defaults to false, alongside series and number, so that
        /// NombreInforme can choose the customer report after GetDatos runs.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, bool RptParaElCliente = false)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedVentaBehavior.__KEY_SERIE_ESPECIFICA] = serie;
            dic[ImpresionPedVentaBehavior.__KEY_NUMERO_ESPECIFICO] = numero;
            dic[ImpresionPedVentaBehavior.__KEY_RPT_PARA_CLIENTE] = RptParaElCliente;

            return dic;
        }

        /// <summary>
        /// Builds the dictionary for several numbers in one series, handled by the second GetDatos
        /// branch. It carries no customer-report flag.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, List<long> numeros)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedVentaBehavior.__KEY_SERIE_GENERADA] = serie;
            dic[ImpresionPedVentaBehavior.__KEY_NUMEROS_GENERADOS] = numeros;

            return dic;
        }

        /// <summary>
        /// Writes only the conditions key, so GetDatos takes its conditions branch. The caller's
        /// list is changed in place: when it is empty, the filter arguments are appended to it as a
        /// single condition with Id 1.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta,
                                                               List<int> formasPago, List<string> clientes,
                                                               List<string> series, long numeroDesde, long numeroHasta,
                                                               List<FacturacionCondicion> condiciones)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            bool condicionesGenerado = condiciones.Count > 0;

            if (!condicionesGenerado)
            {
                // Añade los filtros como una condición gestionada en el método. Esto permite mantener compatibilidad
                // si no se han generado correctamente las condiciones.

                condiciones.Add(new FacturacionCondicion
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

            dic[ImpresionPedVentaBehavior.__KEY_CONDICIONES] = condiciones;

            return dic;
        }

        /// <summary>
        /// Envía condiciones de facturación para el nuevo método.
        /// </summary>
        /// <param name="condiciones"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetDictionary(List<FacturacionCondicion> condiciones)
        {
            // Unlike the filter overload, the list is stored exactly as given. An empty list
            // therefore reaches GetDatos' conditions branch and is passed to the presenter empty.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedVentaBehavior.__KEY_CONDICIONES] = condiciones;

            return dic;
        }

        #endregion

        /// <summary>
        /// Builds the dictionary for the third GetDatos branch, where orders are given as
        /// SerieNumero entries instead of one series with a list of numbers.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<SerieNumero> listaSeriesNumeros)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic[ImpresionPedVentaBehavior.__KEY_LISTA_SERIE_NUMEROS_GENERADOS] = listaSeriesNumeros;

            return dic;
        }

    }
}
