/*
 * Gathers the options for a run of liquidations on the albaranes into the settings object of one
 * shared LiquidacionesGenerator, runs the generator and hands its results and errors back to
 * callers. It also saves those results through the service, can print them, and builds flat report
 * rows for one liquidation that already exists. Generator.GeneratorDTO is the shared state: each
 * GetLiquidaciones overload writes settings into it and then runs generation.
 * LiquidacionesHasErrors, GetErroresLiquidacion, ListLiquidaciones, GuardarLiquidaciones and
 * GetLiquidacionesRectificables then read what the last run left there. Secciones lives from
 * InitializeCollections until OnClose, which sets it to null.
 */
using BelteFen;
using CalreNix;
using MilaRo;
using Aplicacion.Extensions;
using Aplicacion.ViewModels;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace Aplicacion.Model
{
    /// <summary>
    /// Every generation, save and error query goes through the single Generator instance, so calls
    /// have to follow each other: generate first, then check errors, then save.
    /// </summary>
    public class LiquidacionAlbaranesModel : BaseModel
    {
        #region Colecciones
        /// <summary>
        /// Stays null until Generator is first read. Assigning Generator swaps in another instance,
        /// and later reads then see that instance's settings and results.
        /// </summary>
        private LiquidacionesGenerator _Generator;

        /// <summary>
        /// Empty after construction, filled by InitializeCollections and set to null by OnClose, so
        /// reading it after closing gives null.
        /// </summary>
        public List<SeccionesDto> Secciones { get; set; }        

        /// <summary>
        /// Stays null until GetPlantillasLiquidacion has run. Each call replaces the whole list.
        /// </summary>
        public List<Liq_plantillas> Plantillas { get; set; }

        /// <summary>
        /// Builds a new sorted list from the generator's results on every read.
        /// GuardarLiquidaciones sends exactly this list.
        /// </summary>
        public List<Liquidacione> ListLiquidaciones
        {
            get
            {
                // Sorts by Serie and then by Numero. For example ("B",1), ("A",5), ("A",2) comes
                // out as A-2, A-5, B-1.
                return Generator.GeneratorDTO.ListLiquidaciones.OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
            }
        }
        #endregion Colecciones

        #region Propiedades
        /// <summary>
        /// Creates the generator lazily on first access, so a new model can be used without any
        /// setup call.
        /// </summary>
        public LiquidacionesGenerator Generator
        {
            get
            {
                if (_Generator == null)
                {
                    _Generator = new LiquidacionesGenerator();
                }
                return _Generator;
            }
            set
            {
                _Generator = value;
            }
        }      
        #endregion ///Propiedades

        public LiquidacionAlbaranesModel()
            : base()
        {            
            this.Secciones = new List<SeccionesDto>();
        }

        #region Carga inicial de listas

        /// <summary>
        /// Replaces Secciones with every section the unit of work returns. The constructor only
        /// sets an empty list.
        /// </summary>
        public void InitializeCollections()
        {
            this.Secciones = this.OAS.Uow.Secciones.GetAll().ToList();
        }

        #endregion ///Carga inicial de listas

        #region Cierre de ventana

        /// <summary>
        /// Clear empties the list object itself, so any other code that still holds this same list
        /// also sees it empty. The field is then set to null.
        /// </summary>
        public void OnClose()
        {
            this.Secciones.Clear();
            this.Secciones = null;
        }

        #endregion ///Cierre de ventana

        #region Consulta

        /// <summary>
        /// Hands the query straight to the service proxy. The last two arguments are passed in the
        /// reverse order of this method's parameters (repetirYaLiquidados, then claseLiquidacion),
        /// and that mapping must be kept.
        /// </summary>
        public List<V_PersonasShortDto> GetPersonas(int idSeccion, int idCampaña, int? Centro, int? Empresa, short tipoliquidacion, DateTime fechaInicio, DateTime fechaFin, List<string> colSeries, byte? claseLiquidacion, bool? repetirYaLiquidados)
        {            
            return OAS.Servicio.Proxi.Alb_liq_GetV_PersonasByCampanaSeccion(idSeccion, idCampaña, Centro, Empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirYaLiquidados, claseLiquidacion);
        }
        /// <summary>
        /// Asks the service for liquidations of a fixed class 1 with a fixed false flag. The list
        /// of persons is not a parameter: it is taken from the generator's settings, that is, from
        /// whatever the last GetLiquidaciones call stored.
        /// </summary>
        public List<Liquidacione> GetLiquidacionesRectificables(int idSeccion, int idCampaña, int? Centro, int? Empresa, short tipoliquidacion, DateTime fechaInicio, DateTime fechaFin)
        {
            return OAS.Servicio.Proxi.Liquidaciones_GetLiquidacionesByClase(idSeccion, idCampaña, Centro, Empresa, tipoliquidacion, fechaInicio, fechaFin, 1, false, Generator.GeneratorDTO.ListPersonas);
        }

        #endregion ///Consulta

        #region Generar liquidaciones

        /// <summary>
        /// Copies every argument onto GeneratorDTO and then runs generation. The results land in
        /// GeneratorDTO.ListLiquidaciones and the errors in ErrorList. Because every field used by
        /// this overload is overwritten, a second call does not keep settings from the first one.
        /// </summary>
        public void GetLiquidaciones(List<string> listPersonas, SeccionesDto SeccionEntidad, int idCampaña, int? Centro, int? Empresa, short tipoliquidacion
            , List<string> colSeries, DateTime? fechaInicio, DateTime? fechaFin, string serie, string serierectif, string serieAgraria, string serieRectifAgraria, DateTime fechaPago
            , TipoCalculoPrecioLiqEnum tipoCalculo, short clase, bool usarSerieCliente, string texto, Liq_plantillas liqPlantilla, ProgressBar PB, int? formaPago
            , bool aplicarRetencionesAProvisionales, bool descontarAutoconsumos, decimal? ImporteLimiteMenorIgual, decimal? ImporteLimiteMayorIgual
            , Dictionary<string, long> dictSeriesNumeroPantalla, bool noGenerarIRPF, int? numPagos, decimal? pcPagos, bool sistemaHibrido, string cuentaBancoEmpresa, bool noLiquidarPreciosCero
            , string idFiltro, Dictionary<string, long> dictLibrosNumeroPantalla, string libroRegAgrario, string libroRegGeneral, byte tipoPrecioLiq, bool NoDividirLineas = false, bool partirDeValorAnteriorDelRecalculo = false
            , bool registrarParametrosAlbaran = false)
        {
            // The progress bar is handed to the generator so the generator can report progress
            // while it runs.
            Generator.PB = PB;
            Generator.GeneratorDTO.TipoPrecioLiq = tipoPrecioLiq;
            Generator.GeneratorDTO.ListPersonas = listPersonas;
            Generator.GeneratorDTO.FechaInicio = fechaInicio;
            Generator.GeneratorDTO.ListSeriesAlbaranes = colSeries;
            Generator.GeneratorDTO.FechaFin = fechaFin;
            Generator.GeneratorDTO.FechaPago = fechaPago;
            Generator.GeneratorDTO.TipoLiquidacion = tipoliquidacion;
            Generator.GeneratorDTO.ClaseLiquidacion = clase;
            Generator.GeneratorDTO.Seccion = SeccionEntidad;
            Generator.GeneratorDTO.Campaña = idCampaña;
            Generator.GeneratorDTO.Centro = Centro;
            Generator.GeneratorDTO.Empresa = Empresa;
            Generator.GeneratorDTO.SerieDefecto = serie;
            Generator.GeneratorDTO.SerieRectificadas = serierectif;
            Generator.GeneratorDTO.SerieDefectoAgraria = serieAgraria;
            Generator.GeneratorDTO.SerieRectificadasAgraria = serieRectifAgraria;
            Generator.GeneratorDTO.TipoCalculoPrecio = tipoCalculo;
            Generator.GeneratorDTO.Usar_Serie_cliente = usarSerieCliente;
            Generator.GeneratorDTO.DescontarAutoconsumos = descontarAutoconsumos;
            Generator.GeneratorDTO.NoGenerarIRPF = noGenerarIRPF;
            Generator.GeneratorDTO.NumPagos = numPagos;
            Generator.GeneratorDTO.SistemaHibrido = sistemaHibrido;
            Generator.GeneratorDTO.CuentaBancoEmpresa = cuentaBancoEmpresa;
            Generator.GeneratorDTO.PcPagos = pcPagos;
            Generator.GeneratorDTO.Texto = texto;
            Generator.GeneratorDTO.LiqPlantilla = liqPlantilla;
            Generator.GeneratorDTO.FormaPago = formaPago;
            Generator.GeneratorDTO.AplicarRetencionesAProvisionales = aplicarRetencionesAProvisionales;
            Generator.GeneratorDTO.ImporteLimiteMenorIgual = ImporteLimiteMenorIgual;
            Generator.GeneratorDTO.ImporteLimiteMayorIgual = ImporteLimiteMayorIgual;
            Generator.GeneratorDTO.DictSeriesNumeroPantalla = dictSeriesNumeroPantalla;
            Generator.GeneratorDTO.DictLibrosNumeroPantalla = dictLibrosNumeroPantalla;
            Generator.GeneratorDTO.NoLiquidarPreciosCero = noLiquidarPreciosCero;
            Generator.GeneratorDTO.IdFiltro = idFiltro;
            Generator.GeneratorDTO.LibroRegAgrario = libroRegAgrario;
            Generator.GeneratorDTO.LibroRegGeneral = libroRegGeneral;
            // Always false in this overload, whatever the screen asked for. The flag is only
            // passed on as an argument in GetPersonas.
            Generator.GeneratorDTO.RepetirYaLiquidados = false;
            Generator.GeneratorDTO.NoDividirLineas = NoDividirLineas;
            Generator.GeneratorDTO.PartirDeValorAnteriorDelRecalculo = partirDeValorAnteriorDelRecalculo;
            Generator.GeneratorDTO.RegistrarParametrosAlbaran = registrarParametrosAlbaran;
            // Empties the list of copied albaran parameters so that entries from an earlier run on
            // the same generator are not added to this one.
            Generator.GeneratorDTO.ParametrosAlbaranCopiados.Clear();

            Generator.GenerateLiquidaciones();
        }
        /// <summary>
        /// Regenerates existing liquidations with class 3. It sets only four settings, so every
        /// other field of GeneratorDTO keeps its value from any earlier run on this generator.
        /// </summary>
        public void GetLiquidaciones(List<Liquidacione> listLiquidaciones, string serie, bool usarSerieCliente, ProgressBar PB)
        {
            Generator.PB = PB;
            Generator.GeneratorDTO.ClaseLiquidacion = 3;
            // Distinct lists each person once. For example, liquidations for persons P1, P1 and P2
            // give [P1, P2].
            Generator.GeneratorDTO.ListPersonas = listLiquidaciones.Select(x => x.Fk_persona).Distinct().ToList();
            Generator.GeneratorDTO.Usar_Serie_cliente = usarSerieCliente;
            Generator.GeneratorDTO.SerieDefecto = serie;
            // Only the ids are taken from the caller's objects. The full liquidations are fetched
            // again from the service before generation.
            List<long> listaIds = listLiquidaciones.Select(x => x.Id).ToList();
            List<Liquidacione> list = OAS.Servicio.Proxi.Liquidaciones_GetAllIdsLiquidacion(listaIds);
            // The 3 passed here matches the ClaseLiquidacion value set above.
            Generator.GenerateLiquidaciones(list, true, 3, false);
        }
        public bool LiquidacionesHasErrors()
        {
            return Generator.HasErrors();
        }
        /// <summary>
        /// Returns the error messages from the most recent run of the current generator.
        /// </summary>
        public List<string> GetErroresLiquidacion()
        {
            return Generator.GeneratorDTO.ErrorList;
        }
        /// <summary>
        /// The filter object carries only the section and the campaign. The special operation's
        /// response is deserialized into Plantillas, which replaces the previous list.
        /// </summary>
        public void GetPlantillasLiquidacion(int idSeccion, int idCampaña)
        {
            Liq_plantillas parDto = new Liq_plantillas { Fk_seccion = idSeccion, Fk_campaña = idCampaña };
            var response = gnu.ProxiOperacionesEspeciales(OperacionEspecial.Fn_obtenerPlantillasLiqXCampañaYSeccion, new ObjGlobal(parDto));
            Plantillas = response.DeSerializa<List<Liq_plantillas>>();
        }
        /// <summary>
        /// Saves the sorted snapshot of generated liquidations through its own ServicioClase
        /// instance. The outcome is reported as entries in LiteralManager.LiteralList and is not
        /// returned. Printing happens only when the service reports success and
        /// imprimirLiquidaciones is true.
        /// </summary>
        public void GuardarLiquidaciones(bool imprimirLiquidaciones = false)
        {
            try
            {
                ServicioClase servicio = new ServicioClase();
                ObjGlobal response = servicio.Proxi.Liquidaciones_UpdateAll(ListLiquidaciones);
                servicio.Close();
                // A null response is recorded as an error and nothing is printed.
                if (response == null)
                    LiteralManager.LiteralList.AddError("Ha habido problemas en el retorno del servicio");
                else
                {
                    if (response != null && response.Estado == false)
                    {
                        // The service's own message is kept, with a prefix added in front of it.
                        response.Mensaje = string.Format("Ha habido un error al guardar las liquidaciones:\n{0}", response.Mensaje);
                        LiteralManager.LiteralList.AddError(response.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Liquidaciones creadas correctamente");
                        if (imprimirLiquidaciones)
                        {
                            // On success the response payload is read as series/number pairs of
                            // the saved liquidations. They are wrapped in a single condition and
                            // printed with the general liquidation layout.
                            List<SerieNumero> ListLIq = response.DeSerializa<List<SerieNumero>>();                            
                            List<CosechasCondicion> listado = new List<CosechasCondicion>();                                                        
                            listado.Add(new CosechasCondicion { ListaSerieNumero = ListLIq });
                            DocPrinter.ImprimirLiquidaciones(listado, "", "", TipoImpLiquidacion.Atps_general, false, null, "", "", "");                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from saving or printing is shown in a message box and not
                // rethrown, so the caller returns normally either way.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion Generar liquidaciones

        #region Informes
        /// <summary>
        /// Loads the stored fields of one liquidation by series and number and turns them into one
        /// header row, one row per line and one row per parameter. Each line and parameter row is
        /// linked to the header through Fk_liquidacion set to the header Id. The three out lists
        /// are assigned before the header fields are read.
        /// </summary>
        public void GetLiquidacionReport(string serie, long numero, out List<LiquidacionReport> ListLiq, out List<LiquidacionLineaReport> listLineas, out List<LiquidacionParametroReport> listParam)
        {
            ListLiq = new List<LiquidacionReport>();
            LiquidacionCampos l = OAS.Servicio.Proxi.Liquidacione_GetCamposReportBySerieNumero(serie, numero);
            LiquidacionReport liq = new LiquidacionReport();
            liq = new LiquidacionReport();
            listLineas = new List<LiquidacionLineaReport>();
            listParam = new List<LiquidacionParametroReport>();

            liq.Id = l.Id;
            // Nombre_cliente and Id_cliente are looked up from the person key. Id_cliente receives
            // the NIF.
            liq.Nombre_cliente = OAS.GetNombrePersona(l.Fk_persona);
            liq.Id_cliente = OAS.GetNifPersona(l.Fk_persona);
            liq.Seccion_Campaña = l.Seccion_Campaña;
            liq.Tipo_liquidacion = l.Tipo_liquidacion;
            // The numeric codes are turned into text in the current UI language. Codes outside 1–3
            // give an empty string.
            liq.Tipo_liquidacion_string = getLiquidacionString(l.Tipo_liquidacion);
            liq.Clase_liquidacion_string = getClaseLiquidacionString(l.Clase_liquidacion);
            // A missing invoice number becomes 0, because the report field is not nullable.
            liq.Numero_factura_socio = (l.Numero_factura_socio.HasValue) ? l.Numero_factura_socio.Value : 0;

            liq.Importe_final = l.Importe_final;
            liq.Serie = l.Serie;
            liq.Numero = l.Numero;
            liq.Fecha = l.Fecha;
            liq.Envio_codigo_postal = l.Dir_envio_cp;
            liq.Envio_direccion = l.Dir_envio_direccion;
            liq.Envio_municipio = l.Dir_envio_municipio;
            liq.Envio_numero = l.Dir_envio_numero;
            liq.Envio_piso = l.Dir_envio_piso;
            liq.Envio_puerta = l.Dir_envio_puerta;
            liq.Envio_pais = l.Dir_envio_pais;
            liq.Envio_provincia = l.Dir_envio_provincia;
            liq.Envio_via_publica = l.Dir_envio_via;

            liq.Fiscal_codigo_postal = l.Dir_fiscal_cp;
            liq.Fiscal_direccion = l.Dir_fiscal_direccion;
            liq.Fiscal_municipio = l.Dir_fiscal_municipio;
            liq.Fiscal_numero = l.Dir_fiscal_numero;
            liq.Fiscal_piso = l.Dir_fiscal_piso;
            liq.Fiscal_puerta = l.Dir_fiscal_puerta;
            liq.Fiscal_provincia = l.Dir_fiscal_provincia;
            liq.Fiscal_via_publica = l.Dir_fiscal_via;

            // The company fields are filled only when general parameters exist; otherwise they
            // stay null. Emp_cif, Emp_telefono, Emp_fax and Emp_email are never set here.
            if(OAS.ParametrosGenerales != null)
            {
                liq.Emp_nombre = OAS.ParametrosGenerales.Descripcion;
                liq.Emp_codigo_postal = OAS.ParametrosGenerales.Codigo_postal;
                liq.Emp_direccion = OAS.GetDireccionFromParametrosGenerales();
                liq.Emp_municipio = OAS.ParametrosGenerales.Municipio;
                liq.Emp_provincia = OAS.ParametrosGenerales.Provincia;
                liq.Emp_numero = OAS.ParametrosGenerales.Numero;
            }
            
            ListLiq.Add(liq);
            foreach (LiquidacionCamposLineas d in l.ListLineas)
            {
                LiquidacionLineaReport linea = new LiquidacionLineaReport();
                // The Serie and Numero fields of the line rows are not set in this method. Rows
                // are tied to their header only through this id.
                linea.Fk_liquidacion = liq.Id;
                linea.Linea = d.Linea;
                linea.Articulo = d.Articulo;
                linea.Articulo_descripcion = OAS.GetNombreArticulo(d.Articulo);
                linea.Cantidad = d.Cantidad;
                linea.Importe_base = d.Importe_base;
                linea.Importe_irpf = d.Importe_irpf;
                linea.Importe_iva = d.Importe_iva;
                linea.Importe_neto = d.Importe_neto;
                linea.Linea_albaran = d.Linea_albaran.ToInt();
                linea.Numero_albaran = d.Numero_albaran.ToLong();
                linea.Precio = d.Precio;
                linea.Precio_base = d.Precio_base;
                linea.Serie_albaran = d.Serie_albaran;
                linea.Valor_irpf = d.Valor_irpf;
                linea.Valor_iva = d.Valor_iva;
                listLineas.Add(linea);
            }

            // The parameter rows follow the same pattern, again linked only by the header Id.
            foreach (LiquidacionCamposParametros d in l.ListParametros)
            {
                LiquidacionParametroReport parametro = new LiquidacionParametroReport();
                parametro.Fk_liquidacion = liq.Id;
                parametro.Linea = d.Linea;
                parametro.Fk_parametro = d.Fk_parametro;
                parametro.Parametro_descripcion = d.Parametro_descripcion;
                parametro.Valor_precio = d.Valor_precio;
                parametro.Valor = d.Valor;
                listParam.Add(parametro);
            }
        }
        /// <summary>
        /// Maps type codes 1–3 to resource keys and reads the localized text from the application's
        /// Properties.Resources. For example, 2 becomes "ID_TIPO_LIQUIDACION_2" and then its text.
        /// A code such as 0 or 4 returns empty without reading resources.
        /// </summary>
        private string getLiquidacionString(short id)
        {
            string strName = string.Empty;
            switch (id)
            {
                case 01:
                    strName = "ID_TIPO_LIQUIDACION_1";
                    break;
                case 02:
                    strName = "ID_TIPO_LIQUIDACION_2";
                    break;

                case 03:
                    strName = "ID_TIPO_LIQUIDACION_3";
                    break;

                default:
                    return string.Empty;
            }
            // The ResourceManager is created again on every call.
            ResourceManager resEN = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());                        
            // A key that is missing or empty in the resources makes the method return an empty
            // string instead of null.
            if (!string.IsNullOrEmpty(resEN.GetString(strName)))
            {
                var a = resEN.GetString(strName, Thread.CurrentThread.CurrentUICulture).ToString();
                return a;
            }
            return string.Empty;
        }
        /// <summary>
        /// Does the same as getLiquidacionString but for class codes, using the
        /// "ID_CLASE_LIQUIDACION_" keys. Codes outside 1–3 return empty.
        /// </summary>
        private string getClaseLiquidacionString(short idClase)
        {
            string strName = string.Empty;
            switch (idClase)
            {
                case 01:
                    strName = "ID_CLASE_LIQUIDACION_1";
                    break;
                case 02:
                    strName = "ID_CLASE_LIQUIDACION_2";
                    break;

                case 03:
                    strName = "ID_CLASE_LIQUIDACION_3";
                    break;

                default:
                    return string.Empty;
            }
            ResourceManager resEN = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());
            if (!string.IsNullOrEmpty(resEN.GetString(strName)))
            {
                var a = resEN.GetString(strName, Thread.CurrentThread.CurrentUICulture).ToString();
                return a;
            }
            return string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Header row of the liquidation report, with the customer and its fiscal and shipping
    /// addresses, the company data, and the type and class as text. GetLiquidacionReport fills one
    /// of these per call.
    /// </summary>
    public class LiquidacionReport
    {
        public long Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe_final { get; set; }
        public string Nombre_cliente { get; set; }
        public string Id_cliente { get; set; }

        public string Fiscal_via_publica { get; set; }      
        public string Fiscal_direccion { get; set; }        
        public string Fiscal_numero { get; set; }
        public string Fiscal_piso { get; set; }     
        public string Fiscal_puerta { get; set; }        
        public string Fiscal_municipio { get; set; }
        public string Fiscal_codigo_postal { get; set; }
        public string Fiscal_provincia { get; set; }

        public string Envio_via_publica { get; set; }        
        public string Envio_direccion { get; set; }        
        public string Envio_numero { get; set; }
        public string Envio_piso { get; set; }        
        public string Envio_puerta { get; set; }
        public string Envio_provincia { get; set; }
        public string Envio_municipio { get; set; }
        public string Envio_codigo_postal { get; set; }
        public string Envio_pais { get; set; }
        
        public string Emp_nombre { get; set; }
        public string Emp_cif { get; set; }
        public string Emp_direccion { get; set; }
        public string Emp_numero { get; set; }
        public string Emp_municipio { get; set; }
        public string Emp_provincia { get; set; }
        public string Emp_codigo_postal { get; set; }
        public string Emp_telefono { get; set; }
        public string Emp_fax { get; set; }
        public string Emp_email { get; set; }

        public short Tipo_liquidacion { get; set; }
        public string Tipo_liquidacion_string { get; set; }
        public string Clase_liquidacion_string { get; set; }
        public string Seccion_Campaña { get; set; }

        public long Numero_factura_socio { get; set; }
    }

    /// <summary>
    /// One report row per liquidation line, holding the source albaran reference, the quantities,
    /// the prices and the tax amounts. It is linked to its header by Fk_liquidacion.
    /// </summary>
    public class LiquidacionLineaReport
    {
        public long Fk_liquidacion { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public int? Linea { get; set; }
        public string Serie_albaran { get; set; }
        public long Numero_albaran { get; set; }
        public int Linea_albaran { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Precio_base { get; set; }
        public decimal Importe_base { get; set; }
        public decimal Importe_iva { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_neto { get; set; }
        public decimal Valor_iva { get; set; }
        public decimal Valor_irpf { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
    }

    /// <summary>
    /// One report row per parameter applied to a liquidation line, giving its description, its
    /// value and its price value. It is linked to its header by Fk_liquidacion.
    /// </summary>
    public class LiquidacionParametroReport
    {
        public long Fk_liquidacion { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public int Fk_parametro { get; set; }
        public string Parametro_descripcion { get; set; }
        public decimal Valor { get; set; }
        public decimal Valor_precio { get; set; }
    }
}
