/*
 * Prints sales delivery notes, following the same dictionary pattern: static GetDictionary
 * overloads build the request, GetDatos stores it in DictDatos and picks the presenter query, and
 * SetDatosEspecificos adds company formulas, valuation and detail flags, subreport data and
 * signatures. NombreInforme also reads DictDatos to choose a packing list layout, so it, like
 * SetDatosEspecificos, depends on GetDatos having run first. The constructor flag selects a ticket
 * printer layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Aplicacion.Presenters;
using Globales;

namespace Aplicacion.Views.Impresion
{
    public class ImpresionAlbVentaBehavior : IImpresionBehavior
    {
        public const string __NOMBRE_PDF = "Albaran de venta";

        private ImpresionAlbVentaPresenter Presenter;

        #region Keys

        public const string __KEY_SERIE_ESPECIFICA = "__KEY_SERIE_ESPECIFICA";
        public const string __KEY_NUMERO_ESPECIFICO = "__KEY_NUMERO_ESPECIFICO";
        public const string __KEY_PATH_IMAGEN_FIRMA = "__KEY_PATH_IMAGEN_FIRMA";
        public const string __KEY_FIRMA_WHO = "__KEY_FIRMA_WHO";
        public const string __KEY_FIRMA_WHEN = "__KEY_FIRMA_WHEN";
        /// <summary>
        /// When true, NombreInforme returns the packing list report ahead of every other choice.
        /// </summary>
        public const string __KEY_PACKING_LIST = "__KEY_PACKING_LIST";
        public const string __KEY_LISTA_SERIE_NUMEROS_GENERADOS = "__KEY_LISTA_SERIE_NUMEROS_GENERADOS";
        public const string __KEY_FECHA_INICIO = "__KEY_FECHA_INICIO";
        public const string __KEY_FECHA_FIN = "__KEY_FECHA_FIN";
        public const string __KEY_FORMAS_PAGO = "__KEY_FORMAS_PAGO";// List<int>
        public const string __KEY_CLIENTES = "__KEY_CLIENTES"; // List<string>
        public const string __KEY_SERIES = "__KEY_SERIES"; // List<string>
        public const string __KEY_NUMERO_DESDE = "__KEY_NUMERO_DESDE";
        public const string __KEY_NUMERO_HASTA = "__KEY_NUMERO_HASTA";
        public const string __KEY_CONDICIONES = "__KEY_CONDICIONES";
        /// <summary>
        /// Holds a Globales.DocumentoParametros whose valuation setting SetDatosEspecificos turns
        /// into a formula.
        /// </summary>
        public const string __KEY_PARAMETROS = "__KEY_PARAMETROS";

        #endregion //Keys

        #region IImpresionBehavior Miembros

        public object DataSource { get; set; }

        /// <summary>
        /// Order of choice: packing list, then the ticket layout when PorImpresoraTpv is set, then
        /// the configured file only if that file exists under Listados, and otherwise
        /// AlbaranVenta.rpt. Any exception inside falls back to whatever rptFile holds at that
        /// point.
        /// </summary>
        public string NombreInforme
        {
            get
            {
                string rptFile = Globales.Funciones.PathAplicacion() + "Listados\\AlbaranVenta.rpt";
                // The flag counts only when the stored value is a bool? that ToBool turns into
                // true.
                if (DictDatos.Keys.Contains(__KEY_PACKING_LIST) && (DictDatos[__KEY_PACKING_LIST] as bool?).ToBool() == true)
                    return Globales.Funciones.PathAplicacion() + "Listados\\PackingListAlbaran.rpt";
                try
                {
                    try
                    {
                        if (PorImpresoraTpv)
                            rptFile = Globales.Funciones.PathAplicacion() + "Listados\\AlbaranVentaTicket.rpt";
                        else
                        {
                            string settingsParametro = OAS.ParametrosGenerales.rpt_albaranes_venta;
                            if (!string.IsNullOrWhiteSpace(settingsParametro) && System.IO.File.Exists(Globales.Funciones.PathAplicacion() + "Listados\\" + settingsParametro))
                                rptFile = Globales.Funciones.PathAplicacion() + "Listados\\" + settingsParametro;
                        }
                    }
                    catch (Exception) { }
                    return rptFile;
                }
                catch (Exception) { }
                return rptFile;
            }
        }

        public string NamePDF
        {
            get { return __NOMBRE_PDF; }
        }

        #endregion IImpresionBehavior Miembros

        private string rptFile;
        /// <summary>
        /// Fixed at construction; it decides between the ticket layout and the regular layout.
        /// </summary>
        private bool PorImpresoraTpv = false;
        /// <summary>
        /// Set by GetDatos; NombreInforme and SetDatosEspecificos read it.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        public ImpresionAlbVentaBehavior(bool porImpTpv = false)
        {
            PorImpresoraTpv = porImpTpv;
            this.Presenter = new ImpresionAlbVentaPresenter();
        }

        /// <summary>
        /// Uses early returns in this order: specific series plus number, series/number list,
        /// conditions, then the loose filters. There is no generated-series branch here.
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
                    // A number stored as anything other than a boxed long is read as 0.
                    long numero = DictDatos[__KEY_NUMERO_ESPECIFICO] is long
                                       ? (long) DictDatos[__KEY_NUMERO_ESPECIFICO]
                                       : 0;

                    return Presenter.GetDataSource(serie, numero);
                }
                
                if (DictDatos.Keys.Contains(__KEY_LISTA_SERIE_NUMEROS_GENERADOS))
                {
                    List<SerieNumero> listaSeriesNumeros =
                        DictDatos[__KEY_LISTA_SERIE_NUMEROS_GENERADOS] as List<SerieNumero>;
                    return Presenter.GetAlbaranesGenerados(listaSeriesNumeros);
                }

                if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // Any value other than a List<FacturacionCondicion> becomes an empty list
                    // before the presenter call.
                    List<FacturacionCondicion> condiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion> ? DictDatos[__KEY_CONDICIONES] : new List<FacturacionCondicion>()) as List<FacturacionCondicion>;

                    return Presenter.GetAlbaranesByCondiciones(condiciones);
                }

                // Without date keys the range runs from DateTime.MinValue to DateTime.MaxValue,
                // and number bounds default to long.MinValue/long.MaxValue.
                DateTime fechaDesde = getDateTimeByKey(__KEY_FECHA_INICIO, DateTime.MinValue);
                DateTime fechaHasta = getDateTimeByKey(__KEY_FECHA_FIN, DateTime.MaxValue);

                List<int> formasPago = DictDatos.Keys.Contains(__KEY_FORMAS_PAGO)
                                           ? DictDatos[__KEY_FORMAS_PAGO] as List<int>
                                           : new List<int>();

                List<string> clientes = DictDatos.Keys.Contains(__KEY_CLIENTES)
                                           ? DictDatos[__KEY_CLIENTES] as List<string>
                                           : new List<string>();

                List<string> series = DictDatos.Keys.Contains(__KEY_SERIES)
                                          ? DictDatos[__KEY_SERIES] as List<string>
                                          : new List<string>();

                long numeroDesde = DictDatos.Keys.Contains(__KEY_NUMERO_DESDE) && DictDatos[__KEY_NUMERO_DESDE] is long
                                       ? (long)DictDatos[__KEY_NUMERO_DESDE]
                                       : long.MinValue;

                long numeroHasta = DictDatos.Keys.Contains(__KEY_NUMERO_HASTA) && DictDatos[__KEY_NUMERO_HASTA] is long
                                       ? (long)DictDatos[__KEY_NUMERO_HASTA]
                                       : long.MaxValue;

                return Presenter.GetAlbaranes(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde,
                                              numeroHasta);
            }

            // Input that is not a dictionary produces an empty DataSet.
            return new DataSet();
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            // Loads the company formulas before the DataSet check, so they are sent even when
            // DataSource is not a DataSet.
            OAS.CargaFormulasEmpresa(loader);
            if (DictDatos.Keys.Contains(__KEY_PARAMETROS))
            {
                Globales.DocumentoParametros parametros = DictDatos[__KEY_PARAMETROS] as Globales.DocumentoParametros;
                // The valuation setting is cast to byte and sent as its decimal text; an
                // underlying value of 2 becomes "2".
                loader.AddFormulaValue("ValoracionDocumentos", ((byte)parametros.ValoracionDocumento).ToString());
            }

            if (DataSource is DataSet)
            {
                DataSet ds = DataSource as DataSet;


                // Each subreport is bound only if the report defines it; the VAT subreports get
                // the whole DataSet, and lots and messages get a single table each.
                if (loader.reporte.Subreports["AlbaranesVentaIvas"] != null)
                    loader.reporte.Subreports["AlbaranesVentaIvas"].SetDataSource(ds);
                if (loader.reporte.Subreports["AlbaranesVentaIvas2"] != null)
                    loader.reporte.Subreports["AlbaranesVentaIvas2"].SetDataSource(ds);
                if (loader.reporte.Subreports["lotes"] != null)
                    loader.reporte.Subreports["lotes"].SetDataSource(ds.Tables["AlbaranesVentaLineasLotes"]);
                if (loader.reporte.Subreports["Mensajes"] != null)
                    loader.reporte.Subreports["Mensajes"].SetDataSource(ds.Tables["Mensajes"]);
                                
                if (OAS.ParametrosGenerales != null)
                {
                    loader.AddFormulaValue("MostrarPesosLinea", OAS.ParametrosGenerales.Mostrar_peso_lineas ? "1" : "0");
                }

                // Only the first condition's flag is used: SinDetalle becomes "1" or "0", and it
                // is not sent at all when there are no conditions.
                List<FacturacionCondicion> condiciones = (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion> ? DictDatos[__KEY_CONDICIONES] : new List<FacturacionCondicion>()) as List<FacturacionCondicion>;
                if (condiciones.Any())
                    loader.AddFormulaValue("SinDetalle", condiciones[0].AlbaranSinDetalles?"1":"0");
            }


            // The signature formulas are added only when their keys exist; GetDictionary skips
            // empty strings.
            if (DictDatos.Keys.Contains(__KEY_PATH_IMAGEN_FIRMA))
                loader.AddFormulaText("Firma", (string) DictDatos[__KEY_PATH_IMAGEN_FIRMA]);
            if (DictDatos.Keys.Contains(__KEY_FIRMA_WHO))
                loader.AddFormulaText("Firma_Who", (string) DictDatos[__KEY_FIRMA_WHO]);
            if (DictDatos.Keys.Contains(__KEY_FIRMA_WHEN))
                loader.AddFormulaText("Firma_When", (string) DictDatos[__KEY_FIRMA_WHEN]);
        }

        /// <summary>
        /// Falls back to defaultValue for a missing key, null, DBNull or a non-DateTime value.
        /// </summary>
        private DateTime getDateTimeByKey(string key, DateTime defaultValue)
        {
            object fechaRecoger = DictDatos.Keys.Contains(key) ? DictDatos[key] : null;

            return (DateTime) (fechaRecoger != null && (fechaRecoger != DBNull.Value && fechaRecoger is DateTime)
                                   ? fechaRecoger
                                   : defaultValue);
        }

        #region Utiles

        /// <summary>
        /// Always stores the packing list flag, so NombreInforme can check it for single notes.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, bool eslistadoPackingList = false, string ImagenFirma = "",
                                                               string FirmaWho = "", string FirmaWhen = "")
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_SERIE_ESPECIFICA] = serie;
            dictDatos[__KEY_NUMERO_ESPECIFICO] = numero;
            dictDatos[__KEY_PACKING_LIST] = eslistadoPackingList;
            if (ImagenFirma != "")
                dictDatos[__KEY_PATH_IMAGEN_FIRMA] = ImagenFirma;
            if (FirmaWho != "")
                dictDatos[__KEY_FIRMA_WHO] = FirmaWho;
            if (FirmaWhen != "")
                dictDatos[__KEY_FIRMA_WHEN] = FirmaWhen;

            return dictDatos;
        }

        public static Dictionary<string, object> GetDictionary(List<SerieNumero> listaSeriesNumeros)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_LISTA_SERIE_NUMEROS_GENERADOS] = listaSeriesNumeros;

            return dictDatos;
        }

        /// <summary>
        /// Stores both conditions and parameters; SetDatosEspecificos reads the parameters key and
        /// GetDatos reads the conditions key.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<FacturacionCondicion> condiciones, Globales.DocumentoParametros parametros)
        {
            Dictionary<string, object> dictDatos = new Dictionary<string, object>();
            dictDatos[__KEY_CONDICIONES] = condiciones;
            dictDatos[__KEY_PARAMETROS] = parametros;

            return dictDatos;
        }

        #endregion Utiles
    }
}
