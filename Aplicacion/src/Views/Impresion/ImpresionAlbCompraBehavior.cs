/*
 * Prints purchase delivery notes: a caller builds a key/value dictionary with one of the static
 * GetDictionary overloads, GetDatos reads it back and picks which presenter query fills the report
 * data, and SetDatosEspecificos then binds subreports and pushes company, parameter and signature
 * values into the ReportLoader. GetDatos stores the dictionary in DictDatos, and
 * SetDatosEspecificos reads that same field, so GetDatos has to run first on the same instance.
 * Which keys are present in the dictionary, not their values, decides the query, and the checks
 * follow a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Aplicacion.Presenters;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionAlbCompraBehavior : IImpresionBehavior
    {
        /// <summary>
        /// Fixed document name handed out through NamePDF.
        /// </summary>
        public const string __NOMBRE_PDF = "Albaran de compra";

        private ImpresionAlbCompraPresenter Presenter;

        #region Keys

        /// <summary>
        /// Dictionary keys shared by the GetDictionary builders, which write them, and
        /// GetDatos/SetDatosEspecificos, which read them; a key string changed on one side alone
        /// stops the other from finding it.
        /// </summary>
        public const string __KEY_SERIE_ESPECIFICA = "__KEY_SERIE_ESPECIFICA";
        public const string __KEY_NUMERO_ESPECIFICO = "__KEY_NUMERO_ESPECIFICO";
        public const string __KEY_PARAMSDEFECTO = "KEY_PARAMSDEFECTO";
        public const string __KEY_PATH_IMAGEN_FIRMA = "__KEY_PATH_IMAGEN_FIRMA";
        public const string __KEY_FIRMA_WHO = "__KEY_FIRMA_WHO";
        public const string __KEY_FIRMA_WHEN = "__KEY_FIRMA_WHEN";
        public const string __KEY_SERIE_GENERADA = "__KEY_SERIE_GENERADA";
        public const string __KEY_NUMEROS_GENERADOS = "__KEY_NUMEROS_GENERADOS";
        public const string __KEY_LISTA_SERIE_NUMEROS_GENERADOS = "__KEY_LISTA_SERIE_NUMEROS_GENERADOS";
        public const string __KEY_FECHA_INICIO = "__KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "__KEY_FECHA_FIN";
        public const string __KEY_FORMAS_PAGO = "__KEY_FORMAS_PAGO";// List<int>
        public const string __KEY_CLIENTES = "__KEY_CLIENTES"; // List<string>
        public const string __KEY_SERIES = "__KEY_SERIES"; // List<string>
        public const string __KEY_NUMERO_DESDE = "__KEY_NUMERO_DESDE";
        public const string __KEY_NUMERO_HASTA = "__KEY_NUMERO_HASTA";
        public const string __KEY_CONDICIONES = "__KEY_CONDICIONES";

        #endregion //Keys

        #region IImpresionBehavior Miembros

        /// <summary>
        /// Read by SetDatosEspecificos, which binds subreports and company formulas only when this
        /// holds a DataSet.
        /// </summary>
        public object DataSource { get; set; }

        public string NombreInforme
        {
            // Uses the report file name configured in the general parameters, under the Listados
            // folder, and falls back to AlbaranCompra.rpt when that setting is null or empty.
            get { return Globales.Funciones.PathAplicacion() + (string.IsNullOrEmpty(OAS.ParametrosGenerales.rpt_albaran_compra) ? "Listados\\AlbaranCompra.rpt" : "Listados\\" + OAS.ParametrosGenerales.rpt_albaran_compra); }
        }

        public string NamePDF
        {
            get { return __NOMBRE_PDF; }
        }

        #endregion IImpresionBehavior Miembros

        /// <summary>
        /// Set by GetDatos and read by SetDatosEspecificos; stays null until GetDatos receives a
        /// dictionary.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public ImpresionAlbCompraBehavior()
        {
            this.Presenter = new ImpresionAlbCompraPresenter();
        }

        /// <summary>
        /// Tries the branches in order: specific series plus number, then generated series, then a
        /// series/number list, then conditions, and otherwise the loose filter keys. A dictionary
        /// from GetDictionary(serie, numero) therefore always takes the first branch, even if other
        /// keys were added later.
        /// </summary>
        public object GetDatos(object data)
        {
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;

                if (DictDatos.Keys.Contains(__KEY_SERIE_ESPECIFICA) &&
                    DictDatos.Keys.Contains(__KEY_NUMERO_ESPECIFICO))
                {
                    string serie = DictDatos[__KEY_SERIE_ESPECIFICA] as string;
                    // Only a boxed long is accepted: a boxed int 5 fails the `is long` test, so
                    // the query runs with number 0.
                    long numero = DictDatos[__KEY_NUMERO_ESPECIFICO] is long
                                       ? (long) DictDatos[__KEY_NUMERO_ESPECIFICO]
                                       : 0;
                    return Presenter.GetDataSource(serie, numero);
                }
                else if (DictDatos.Keys.Contains(__KEY_SERIE_GENERADA))
                {
                    string serie = DictDatos[__KEY_SERIE_GENERADA] as string;
                    // An empty list is passed on when the value stored under the numbers key is
                    // not a List<long>.
                    List<long> numeros = DictDatos[__KEY_NUMEROS_GENERADOS] is List<long>
                                             ? DictDatos[__KEY_NUMEROS_GENERADOS] as List<long>
                                             : new List<long>();
                    return Presenter.GetAlbaranesGenerados(serie, numeros);
                }
                else if (DictDatos.Keys.Contains(__KEY_LISTA_SERIE_NUMEROS_GENERADOS))
                {
                    List<SerieNumero> listaSeriesNumeros =
                        DictDatos[__KEY_LISTA_SERIE_NUMEROS_GENERADOS] as List<SerieNumero>;
                    return Presenter.GetAlbaranesGenerados(listaSeriesNumeros);
                }
                else if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // Any value that is not a List<FacturacionCondicion> becomes an empty list, so
                    // the presenter always receives a non-null list here.
                    List<FacturacionCondicion> condiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion> ? DictDatos[__KEY_CONDICIONES] : new List<FacturacionCondicion>()) as List<FacturacionCondicion>;

                    return Presenter.GetAlbaranesByCondiciones(condiciones);
                }
                else
                {
                    // Missing or non-DateTime dates widen the range to
                    // DateTime.MinValue..DateTime.MaxValue, so no date filter applies.
                    DateTime fechaDesde = getDateTimeByKey(__KEY_FECHA_INICIO, DateTime.MinValue);
                    DateTime fechaHasta = getDateTimeByKey(__KEY_FECHA_FIN, DateTime.MaxValue);

                    // An absent key gives an empty list, but a key whose value is of another type
                    // gives null through `as`, and that null is passed to the presenter.
                    List<int> formasPago = DictDatos.Keys.Contains(__KEY_FORMAS_PAGO)
                                               ? DictDatos[__KEY_FORMAS_PAGO] as List<int>
                                               : new List<int>();

                    List<string> clientes = DictDatos.Keys.Contains(__KEY_CLIENTES)
                                                ? DictDatos[__KEY_CLIENTES] as List<string>
                                                : new List<string>();

                    List<string> series = DictDatos.Keys.Contains(__KEY_SERIES)
                                              ? DictDatos[__KEY_SERIES] as List<string>
                                              : new List<string>();

                    // Missing or non-long bounds default to long.MinValue and long.MaxValue,
                    // leaving the number range open.
                    long numeroDesde = DictDatos.Keys.Contains(__KEY_NUMERO_DESDE) && DictDatos[__KEY_NUMERO_DESDE] is long
                                           ? (long) DictDatos[__KEY_NUMERO_DESDE]
                                           : long.MinValue;

                    long numeroHasta = DictDatos.Keys.Contains(__KEY_NUMERO_HASTA) && DictDatos[__KEY_NUMERO_HASTA] is long
                                           ? (long) DictDatos[__KEY_NUMERO_HASTA]
                                           : long.MaxValue;

                    return Presenter.GetAlbaranes(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde,
                                                  numeroHasta);
                }
            }

            // Anything other than a Dictionary<string, object> yields an empty DataSet, and
            // DictDatos keeps its previous value.
            return new DataSet();
        }

        /// <summary>
        /// Needs GetDatos to have stored DictDatos first, because the parameter and signature steps
        /// read it even when DataSource is not a DataSet.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            if (DataSource is DataSet)
            {
                DataSet ds = DataSource as DataSet;

                // The VAT subreport is bound to its own table with no existence check, while the
                // quality and message subreports are bound only when the report contains them.
                loader.reporte.Subreports["AlbaranesCompraIvas"].SetDataSource(ds.Tables["AlbaranesCompraIvas"]);
                if (loader.reporte.Subreports["AlbaranesCompraCalidad"] != null)
                    loader.reporte.Subreports["AlbaranesCompraCalidad"].SetDataSource(ds);
                if (loader.reporte.Subreports["Mensaje"] != null)
                    loader.reporte.Subreports["Mensaje"].SetDataSource(ds.Tables["Mensaje"]);
                loader.reporte.SetDatabaseLogon("usuario", "pass");

                // Each company text formula falls back to an empty string when its setting is null
                // or empty, so the report never receives a null text.
                if (OAS.ParametrosGenerales != null)
                {
                    loader.AddFormulaText("Emp_nombre", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Descripcion) ? OAS.ParametrosGenerales.Descripcion : string.Empty);
                    loader.AddFormulaText("Emp_cif", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_cif) ? OAS.ParametrosGenerales.Sel_empresa_cif : string.Empty);
                    loader.AddFormulaText("Emp_fax", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_fax) ? OAS.ParametrosGenerales.Sel_empresa_fax : string.Empty);
                    loader.AddFormulaText("Emp_telefono", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_telefono) ? OAS.ParametrosGenerales.Sel_empresa_telefono : string.Empty);
                    loader.AddFormulaText("Emp_email", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Sel_empresa_email) ? OAS.ParametrosGenerales.Sel_empresa_email : string.Empty);
                    loader.AddFormulaText("Emp_direccion", OAS.GetDireccionFromParametrosGenerales());
                    loader.AddFormulaText("Emp_codigo_postal", !string.IsNullOrEmpty(OAS.ParametrosGenerales.Codigo_postal) ? OAS.ParametrosGenerales.Codigo_postal : string.Empty);
                    // The province name is looked up by code in the cached province collection; an
                    // unknown code or empty description gives an empty string.
                    if (Globales.Extensores.HasValue(OAS.ParametrosGenerales.Codigo_provincia))
                    {
                        ProvinciasDto prov = OAS.colProvincias.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Codigo_provincia);
                        loader.AddFormulaText("Emp_provincia", prov!=null?!string.IsNullOrEmpty(prov.Descripcion) ? prov.Descripcion : string.Empty:string.Empty);
                    }
                    
                    // The municipality formula is set only when a municipality code exists, and is
                    // empty if the lookup returns null or no description.
                    if (OAS.ParametrosGenerales.Codigo_municipio.HasValue)
                    {
                        MunicipiosDto mun = OAS.GetMunicipio(OAS.ParametrosGenerales.Codigo_municipio);
                        loader.AddFormulaText("Emp_municipio", mun!=null?!string.IsNullOrEmpty(mun.Descripcion) ? mun.Descripcion : string.Empty:string.Empty);
                    }

                }
            }

            // True only when the key exists and holds true; the stored value has to be a bool or
            // null for the cast to succeed.
            bool paramsDefecto = DictDatos.Keys.Contains(__KEY_PARAMSDEFECTO) && ((bool?)DictDatos[__KEY_PARAMSDEFECTO]).GetValueOrDefault();

            // Sets the five report parameters to fixed values: lot, analytical and vintage data
            // shown, valued note, no auxiliary article.
            if (paramsDefecto)
            {
                loader.AddParameter("No mostrar datos del lote", false);
                loader.AddParameter("No mostrar datos analíticos", false);
                loader.AddParameter("No mostrar añada", false);
                loader.AddParameter("AlbaranValorado", true);
                loader.AddParameter("ArtículoAuxiliar", false);
            }

            // The signature formulas are set only for keys present, and GetDictionary adds those
            // keys only for non-empty strings.
            if (DictDatos.Keys.Contains(__KEY_PATH_IMAGEN_FIRMA))
                loader.AddFormulaText("Firma", (string)DictDatos[__KEY_PATH_IMAGEN_FIRMA]);
            if (DictDatos.Keys.Contains(__KEY_FIRMA_WHO))
                loader.AddFormulaText("Firma_Who", (string)DictDatos[__KEY_FIRMA_WHO]);
            if (DictDatos.Keys.Contains(__KEY_FIRMA_WHEN))
                loader.AddFormulaText("Firma_When", (string)DictDatos[__KEY_FIRMA_WHEN]);
        }

        /// <summary>
        /// Returns the stored DateTime for the key, or defaultValue when the key is missing, null,
        /// DBNull or not a DateTime.
        /// </summary>
        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object fechaRecoger = DictDatos.Keys.Contains(key) ? DictDatos[key] : null;

            return (DateTime)(fechaRecoger != null && (fechaRecoger != DBNull.Value && fechaRecoger is DateTime)
                                   ? fechaRecoger
                                   : defaultValue);
        }

        #region Utiles
        /// <summary>
        /// Builds the dictionary for a single note; the defaults flag is always stored, so
        /// SetDatosEspecificos can read it.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, bool paramsDefecto = false, string ImagenFirma = "",
                                                               string FirmaWho = "", string FirmaWhen = "")
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_SERIE_ESPECIFICA] = serie;
            dictDatos[__KEY_NUMERO_ESPECIFICO] = numero;
            dictDatos[__KEY_PARAMSDEFECTO] = paramsDefecto;
            // Empty strings are left out, so no signature formula is sent for them.
            if (ImagenFirma != "")
                dictDatos[__KEY_PATH_IMAGEN_FIRMA] = ImagenFirma;
            if (FirmaWho != "")
                dictDatos[__KEY_FIRMA_WHO] = FirmaWho;
            if (FirmaWhen != "")
                dictDatos[__KEY_FIRMA_WHEN] = FirmaWhen;

            return dictDatos;
        }

        /// <summary>
        /// Builds the generated-series dictionary; GetDatos reads the series key and the numbers
        /// list.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, List<long> numeros)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_SERIE_GENERADA] = serie;
            dictDatos[__KEY_NUMEROS_GENERADOS] = numeros;

            return dictDatos;
        }

        /// <summary>
        /// The conditions list must not be null. When it is empty, this adds to the caller's own
        /// list one condition with Id 1 built from the loose filters, and only the conditions key
        /// is stored, so GetDatos always takes the conditions branch for this dictionary.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta, List<FacturacionCondicion> condiciones)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            bool pasa = condiciones.Count > 0;
            if (!pasa)
            {
                condiciones.Add(new FacturacionCondicion()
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

            dictDatos[__KEY_CONDICIONES] = condiciones;

            return dictDatos;
        }

        /// <summary>
        /// Stores the conditions unchanged, so an empty list reaches the presenter as empty.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<FacturacionCondicion> condiciones)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_CONDICIONES] = condiciones;

            return dictDatos;
        }

        /// <summary>
        /// Stores only the series/number list key, which GetDatos checks third.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<SerieNumero> listaSeriesNumeros)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_LISTA_SERIE_NUMEROS_GENERADOS] = listaSeriesNumeros;

            return dictDatos;
        }
        #endregion Utiles
    }
}
