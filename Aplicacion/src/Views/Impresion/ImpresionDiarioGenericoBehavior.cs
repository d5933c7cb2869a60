/*
 * Prepares a generic journal report in three steps. GetDictionary packs a DiarioGenericoParametros
 * and a condition list into a string-keyed dictionary. GetDatos stores that dictionary, picks the
 * journal kind, report file and PDF name from it, and fetches the data through the presenter.
 * SetDatosEspecificos then binds subreports and pushes parameters and formulas into a loaded
 * ReportLoader. GetDatos must run first, because DictDatos, Tipo, TipoGrupo and NombreInforme are
 * the state SetDatosEspecificos reads. The DataSource it binds is assigned from outside.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using BelteFen;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using Aplicacion.Presenters;
using Globales;

#endregion

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// An instance keeps the dictionary from its last GetDatos call. Reusing the instance therefore
    /// replaces the settings that a later SetDatosEspecificos call reads.
    /// </summary>
    public class ImpresionDiarioGenericoBehavior : IImpresionBehavior
    {
        #region NamePDFs

        /// <summary>
        /// SetTipo assigns one of these to NamePDF, one per journal kind. Sales delivery notes have
        /// an extra entry for grouping by person and delivery address.
        /// </summary>
        public const string StringAlbaranesVenta = "Diario albaranes venta";
        public const string StringAlbaranesVentaPersonaDirEnvio = "Diario albaranes venta por Persona-Dir.Envío";
        public const string StringAlbaranesCompra = "Diario albaranes compra";

        public const string StringFacturasVenta = "Diario facturas venta";
        public const string StringFacturasCompra = "Diario facturas compra";

        public const string StringPrevisionesVenta = "Diario previsiones venta";
        public const string StringPrevisionesCompra = "Diario previsiones compra";

        public const string StringPresupuestosVenta = "Diario presupuestos venta";

        public const string StringContratosVenta = "Diario contratos venta";

        public const string StringPedidosVenta = "Diario pedidos venta";
        public const string StringPedidosCompra = "Diario pedidos compra";

        public const string StringFacturasSimplificadas = "Diario facturas simplificadas";

        #endregion

        /// <summary>
        /// The presenter is created once in the constructor and used by GetDatos for every data
        /// fetch.
        /// </summary>
        private InformesFacturacionPresenter Presenter;
        /// <summary>
        /// DictDatos is set by GetDatos and read by SetDatosEspecificos and getListCondiciones. It
        /// stays null until GetDatos receives a dictionary.
        /// </summary>
        private Dictionary<string, object> DictDatos;

        /// <summary>
        /// GetDictionary writes these keys and the readers in this class look them up. If a key
        /// changes on only one side, the reader falls back to its default or skips the value.
        /// </summary>
        public const string __KEY_CONDICIONES = "KEY_CONDICIONES";
        public const string __KEY_TIPO_INFORME = "KEY_TIPO_INFORME";
        public const string __KEY_FORMATO_DIARIO = "KEY_FORMATO_DIARIO";
        public const string __KEY_TIPO_AGRUPACION = "KEY_TIPO_AGRUPACION";
        public const string __KEY_SALTO_HOJA = "KEY_SALTO_HOJA";
        public const string __KEY_DETALLE_LINEAS = "KEY_DETALLE_LINEAS";
        public const string __KEY_TITULO = "KEY_TITULO";
        public const string __KEY_IMPRIMIR_FECHA = "KEY_IMPRIMIR_FECHA";
        public const string __KEY_IMPRIMIR_USUARIO = "KEY_IMPRIMIR_USUARIO";
        public const string __KEY_TIPO_DOCUMENTO_ASOCIADO = "KEY_TIPO_DOCUMENTO_ASOCIADO";
        public const string __KEY_IVAS = "KEY_IVAS";
        /// <summary>
        /// AppendCondition fills this template once per condition. {0} and {1} are the start-date
        /// label and value, {2} and {3} the end-date label and value, and {4} the series. {5} and
        /// {6} are the from-number label and value, and {7} and {8} the to-number label and value.
        /// </summary>
        private const string StringCabeceraDiario = "</br>{0}<b> {1} </b>{2}<b> {3} </b>&nbsp;&nbsp;&nbsp;Series<b> {4} <b>" +
                                                     "&nbsp;&nbsp;&nbsp;&nbsp;{5}<b> {6} </b>{7}<b> {8} </b>";

        /// <summary>
        /// The caller sets this. SetDatosEspecificos does nothing unless it holds a DataSet.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// Only SetTipo sets these two properties. They stay null if the dictionary carries no
        /// TipoDiarioEnum.
        /// </summary>
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        #region Propiedades Parametrizables
        protected TipoDiarioEnum Tipo { get; set; }

        protected Globales.FormatoDiarioGenericoEnum FormatoDiario { get; set; }

        protected Byte TipoGrupo { get; set; }
        #endregion

        #region Constructores
        public ImpresionDiarioGenericoBehavior()
        {
            Presenter = new InformesFacturacionPresenter();
        }
        #endregion

        /// <summary>
        /// Chooses the .rpt path and NamePDF from the dictionary. When a journal type is present, a
        /// FormatoDiarioGenericoEnum must also be stored under __KEY_FORMATO_DIARIO, because that
        /// value is cast without a type check.
        /// </summary>
        private void SetTipo()
        {
            if (DictDatos != null &&
                DictDatos.Keys.Contains(__KEY_TIPO_INFORME) &&
                DictDatos[__KEY_TIPO_INFORME] is TipoDiarioEnum)
            {
                #region NombreDiarioSegunFormato
                // The full layout is the default. The Simple and Resumen formats replace it, and
                // any other format value keeps it.
                NombreInforme = Globales.Funciones.PathAplicacion() + "Listados\\Diario_generico.rpt";

                if ((Globales.FormatoDiarioGenericoEnum)DictDatos[__KEY_FORMATO_DIARIO] == FormatoDiarioGenericoEnum.Simple)
                {
                    NombreInforme = Globales.Funciones.PathAplicacion() + "Listados\\Diario_generico_simple.rpt";
                }

                if ((Globales.FormatoDiarioGenericoEnum)DictDatos[__KEY_FORMATO_DIARIO] == FormatoDiarioGenericoEnum.Resumen)
                {
                    NombreInforme = Globales.Funciones.PathAplicacion() + "Listados\\Diario_generico_resumen.rpt";
                }
                #endregion

                Tipo = (TipoDiarioEnum)DictDatos[__KEY_TIPO_INFORME];

                // A journal type without a case here leaves NamePDF unchanged.
                switch (Tipo)
                {
                    case TipoDiarioEnum.DiarioAlbaranesCompra:
                        NamePDF = StringAlbaranesCompra;
                        break;
                    case TipoDiarioEnum.DiarioPedidosCompra:
                        NamePDF = StringPedidosCompra;
                        break;
                    case TipoDiarioEnum.DiarioAlbaranesVenta:
                        // This reads TipoGrupo, so SetTipoGrupo must run before SetTipo. This
                        // grouping replaces the report file chosen from the format above and also
                        // sets its own PDF name.
                        if (TipoGrupo == (byte)GrupoResumenConsultaDocumentoVentaEnum.Cliente_ClienteDirEnvio_Fecha)
                        {
                            NombreInforme = Globales.Funciones.PathAplicacion() + "Listados\\Diario_AlbVentaPersonaDirEnvio.rpt";
                            NamePDF = StringAlbaranesVentaPersonaDirEnvio;
                        }
                        else
                        {
                            NamePDF = StringAlbaranesVenta;
                        }
                        break;
                    case TipoDiarioEnum.DiarioFacturasCompra:
                        NamePDF = StringFacturasCompra;
                        break;
                    case TipoDiarioEnum.DiarioFacturasVenta:
                        NamePDF = StringFacturasVenta;
                        break;
                    case TipoDiarioEnum.DiarioPresupuestosVenta:
                        NamePDF = StringPresupuestosVenta;
                        break;
                    case TipoDiarioEnum.DiarioFacturasSimplificadas:
                        NamePDF = StringFacturasSimplificadas;
                        break;
                    case TipoDiarioEnum.DiarioPedidosVenta:
                        NamePDF = StringPedidosVenta;
                        break;
                    case TipoDiarioEnum.DiarioContratosVenta:
                        NamePDF = StringContratosVenta;
                        break;
                }
            }
        }

        /// <summary>
        /// The grouping is copied only when it is boxed as a byte, which is how GetDictionary
        /// stores it. An int or a missing value leaves TipoGrupo at its previous value, which is
        /// zero on a new instance.
        /// </summary>
        private void SetTipoGrupo()
        {
            if (DictDatos != null &&
                DictDatos.Keys.Contains(__KEY_TIPO_AGRUPACION) && DictDatos[__KEY_TIPO_AGRUPACION] is byte)
            {
                TipoGrupo = (byte)DictDatos[__KEY_TIPO_AGRUPACION];
            }
        }

        /// <summary>
        /// Get Data for a Viewer.
        /// </summary>
        /// <param name="data">Parameter needed object type</param>
        /// <returns>DataSet Object</returns>
        public object GetDatos(object data)
        {
            // Any other argument type returns null and changes no state.
            if (data is Dictionary<string, object>)
            {
                DictDatos = data as Dictionary<string, object>;

                // Without conditions nothing is fetched and null is returned. The dictionary has
                // already been stored in DictDatos at this point.
                if (DictDatos.Keys.Contains(__KEY_CONDICIONES))
                {
                    // Order matters here: SetTipo tests TipoGrupo when choosing the sales delivery
                    // note report.
                    SetTipoGrupo();
                    SetTipo();

                    // A value of the wrong type falls back to an empty list.
                    List<FacturacionCondicion> condiciones =
                        (DictDatos.Keys.Contains(__KEY_CONDICIONES) && DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion> ? DictDatos[__KEY_CONDICIONES] : new List<FacturacionCondicion>()) as
                         List<FacturacionCondicion>;

                    // Only the first condition gets the line-detail flag, so the list needs at
                    // least one entry. __KEY_DETALLE_LINEAS must be present, because it is read
                    // without a key check.
                    condiciones[0].Detallado = DictDatos[__KEY_DETALLE_LINEAS].ToBool();

                    // These branches mirror SetTipo, so the fetched data matches the chosen report
                    // file. A journal type without a case falls through and returns null.
                    switch (Tipo)
                    {
                        case TipoDiarioEnum.DiarioFacturasVenta:
                            return Presenter.GetDiarioFacturasVenta(condiciones);
                        case TipoDiarioEnum.DiarioFacturasSimplificadas:
                            return Presenter.GetDiarioFacturasSimplificadas(condiciones);
                        case TipoDiarioEnum.DiarioFacturasCompra:
                            return Presenter.GetDiarioFacturasCompra(condiciones);
                        case TipoDiarioEnum.DiarioAlbaranesVenta:
                            if (TipoGrupo == (byte)GrupoResumenConsultaDocumentoVentaEnum.Cliente_ClienteDirEnvio_Fecha)
                            {
                                return Presenter.GetDiarioAlbaranesVentaPersonaDirEnvioFecha(condiciones);
                            }
                            else
                            {
                                return Presenter.GetDiarioAlbaranesVenta(condiciones);
                            }
                        case TipoDiarioEnum.DiarioAlbaranesCompra:
                            return Presenter.GetDiarioAlbaranesCompra(condiciones);
                        case TipoDiarioEnum.DiarioPresupuestosVenta:
                            return Presenter.GetDiarioPresupuestosVenta(condiciones);
                        case TipoDiarioEnum.DiarioPedidosVenta:
                            return Presenter.GetDiarioPedidosVenta(condiciones);
                        case TipoDiarioEnum.DiarioContratosVenta:
                            return Presenter.GetDiarioContratosVenta(condiciones);
                        case TipoDiarioEnum.DiarioPedidosCompra:
                            return Presenter.GetDiarioPedidosCompra(condiciones);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Set to a loaded Report and all that need it, data specific properties.
        /// </summary>
        /// <param name="loader">Loaded Report</param>
        /// <param name="data">Data needed for the report</param>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {

            // Report setup happens only when DataSource is a DataSet. Otherwise the loader is left
            // untouched.
            if (DataSource is DataSet)
            {
                DataSet ds = DataSource as DataSet;

                // Each subreport is bound only if the loaded report contains one with that exact
                // name. The three summary subreports below all share the ResumenImportes table.
                if (loader.reporte.Subreports.Cast<CrystalDecisions.CrystalReports.Engine.ReportDocument>().Any(x => x.Name == "ResumenInformativo"))
                {
                    loader.reporte.Subreports["ResumenInformativo"].SetDataSource(ds.Tables["LineasIvasImpuestos"]);
                }

                if (loader.reporte.Subreports.Cast<CrystalDecisions.CrystalReports.Engine.ReportDocument>().Any(x => x.Name == "ResumenFormasPago"))
                {
                    loader.reporte.Subreports["ResumenFormasPago"].SetDataSource(ds.Tables["ResumenImportes"]);
                }

                if (loader.reporte.Subreports.Cast<CrystalDecisions.CrystalReports.Engine.ReportDocument>().Any(x => x.Name == "ResumenGrupoTpv"))
                {
                    loader.reporte.Subreports["ResumenGrupoTpv"].SetDataSource(ds.Tables["ResumenImportes"]);
                }

                if (loader.reporte.Subreports.Cast<CrystalDecisions.CrystalReports.Engine.ReportDocument>().Any(x => x.Name == "ResumenTerminal"))
                {
                    loader.reporte.Subreports["ResumenTerminal"].SetDataSource(ds.Tables["ResumenImportes"]);
                }

                // TipoGrupo is passed as its decimal text, so byte 3 becomes "3".
                loader.AddFormulaValue("TipoGrupo", TipoGrupo.ToString());
                // The company name falls back to empty when the general parameters are not loaded.
                loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
                loader.AddParameter("Rep_nombre", NombreInforme);

                ResourceManager rm = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());

                string strTituloInforme = string.Empty;

                // Only four journal types get a localized title. Every other type passes an empty
                // Diario_nombre.
                switch (Tipo)
                {
                    case TipoDiarioEnum.DiarioFacturasVenta:
                        strTituloInforme = rm.GetString("Id_diario_facturas_venta", Thread.CurrentThread.CurrentUICulture);
                        break;
                    case TipoDiarioEnum.DiarioFacturasCompra:
                        strTituloInforme = rm.GetString("Id_diario_facturas_compra", Thread.CurrentThread.CurrentUICulture);
                        break;
                    case TipoDiarioEnum.DiarioAlbaranesVenta:
                        strTituloInforme = rm.GetString("Id_diario_albaranes_venta", Thread.CurrentThread.CurrentUICulture);
                        break;
                    case TipoDiarioEnum.DiarioAlbaranesCompra:
                        strTituloInforme = rm.GetString("Id_diario_albaranes_compra", Thread.CurrentThread.CurrentUICulture);
                        break;
                }

                // Tipo is passed as the text of its numeric value.
                loader.AddFormulaValue("Tipo", ((byte)Tipo).ToString());
                loader.AddParameter("Diario_nombre", strTituloInforme);

                // Page break and line detail default to true when the key is missing or the value
                // is not a bool.
                bool saltoHoja = true;
                if ((DictDatos != null && DictDatos.Keys.Contains(__KEY_SALTO_HOJA)) && DictDatos[__KEY_SALTO_HOJA] is bool)
                {
                    saltoHoja = (bool)DictDatos[__KEY_SALTO_HOJA];
                }

                bool detalleLineas = true;
                if ((DictDatos != null && DictDatos.Keys.Contains(__KEY_DETALLE_LINEAS)) && DictDatos[__KEY_DETALLE_LINEAS] is bool)
                {
                    detalleLineas = (bool)DictDatos[__KEY_DETALLE_LINEAS];
                }


                // The optional title stays empty unless a string is stored under its key.
                string titulo = string.Empty;
                if ((DictDatos != null && DictDatos.Keys.Contains(__KEY_TITULO)) && DictDatos[__KEY_TITULO] is string)
                {
                    titulo = (string)DictDatos[__KEY_TITULO];
                }

                // User and date are filled only when their flag is a true bool. Otherwise empty
                // strings are passed.
                string usuario = string.Empty;
                if (DictDatos != null && DictDatos.Keys.Contains(__KEY_IMPRIMIR_USUARIO) && DictDatos[__KEY_IMPRIMIR_USUARIO] is bool && (bool)DictDatos[__KEY_IMPRIMIR_USUARIO])
                {
                    usuario = OAS.Usuari.Id_usuario;
                }

                string fecha = string.Empty;
                if (DictDatos != null && DictDatos.Keys.Contains(__KEY_IMPRIMIR_FECHA) && DictDatos[__KEY_IMPRIMIR_FECHA] is bool && (bool)DictDatos[__KEY_IMPRIMIR_FECHA])
                {
                    // DateTime.ToString() formats the date with the current culture's default
                    // pattern.
                    fecha = DateTime.Now.ToString();
                }

                // This is the comma list built by GetAggregateString, for example "4,10,21".
                string ivas = string.Empty;
                if (DictDatos != null && DictDatos.Keys.Contains(__KEY_IVAS) && DictDatos[__KEY_IVAS] is string)
                {
                    ivas = (string)DictDatos[__KEY_IVAS];
                }

                loader.AddParameter("SaltoHojaPrimerGrupo", saltoHoja);
                loader.AddParameter("DetalleLineas", detalleLineas);
                loader.AddParameter("Titulo_opcional", titulo);
                loader.AddParameter("Usuario", usuario);
                loader.AddParameter("Fecha_impresion", fecha);
                loader.AddParameter("Ivas", ivas);

                // The Ivas parameter is sent to ResumenInformativo whenever the report has any
                // subreport, even if that particular one is absent.
                if (loader.reporte.Subreports.Count > 0)
                {
                    loader.AddParameterToSubreport("Ivas", ivas, "ResumenInformativo");
                }

                // The header text is built from the same conditions. It is empty when there is no
                // valid condition list.
                loader.AddFormulaText("Diario_cabecera", getStringCabecera(getListCondiciones()));

                loader.reporte.SetDatabaseLogon("usuario", "pass");
            }
        }

        /// <summary>
        /// Returns null rather than an empty sequence when the conditions are missing or of another
        /// type. getStringCabecera handles null by producing an empty string.
        /// </summary>
        private IEnumerable<FacturacionCondicion> getListCondiciones()
        {
            return DictDatos == null ||
                !DictDatos.Keys.Contains(__KEY_CONDICIONES) ||
                !(DictDatos[__KEY_CONDICIONES] is List<FacturacionCondicion>)
                ? null as IEnumerable<FacturacionCondicion>
                : DictDatos[__KEY_CONDICIONES] as List<FacturacionCondicion>;
        }

        /// <summary>
        /// Looks up the four localized labels once, then appends one header block per condition in
        /// list order. Labels whose lookup returns null become empty strings.
        /// </summary>
        private string getStringCabecera(IEnumerable<FacturacionCondicion> listCondiciones)
        {
            StringBuilder sb = new StringBuilder();

            if (listCondiciones != null)
            {
                ResourceManager rm = new ResourceManager("Aplicacion.Properties.Resources", Assembly.GetExecutingAssembly());
                string fechaInicioCabecera = rm.GetString("Fecha inicio", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                string fechaFinCabecera = rm.GetString("Fecha fin", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;

                string numInicioCabecera = rm.GetString("Desde número", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;
                string numFinCabecera = rm.GetString("Hasta número", Thread.CurrentThread.CurrentUICulture) ?? string.Empty;

                foreach (FacturacionCondicion cond in listCondiciones)
                {
                    AppendCondition(sb, cond,
                         fechaInicioCabecera, fechaFinCabecera,
                         numInicioCabecera, numFinCabecera);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Blank dates print as "--" and blank numbers as "0". For example, an empty
        /// NumeroDesdeString with NumeroHastaString "120" shows a range from 0 to 120. The series
        /// is inserted as is.
        /// </summary>
        private void AppendCondition(StringBuilder sb, FacturacionCondicion cond, string fechaInicioCabecera, string fechaFinCabecera, string numInicioCabecera, string numFinCabecera)
        {
            sb.Append(string.Format(StringCabeceraDiario, fechaInicioCabecera,
                !string.IsNullOrEmpty(cond.FechaInicioString) ? cond.FechaInicioString : "--", fechaFinCabecera,
                !string.IsNullOrEmpty(cond.FechaFinString) ? cond.FechaFinString : "--", cond.Series,
                numInicioCabecera, !string.IsNullOrEmpty(cond.NumeroDesdeString) ? cond.NumeroDesdeString : "0", numFinCabecera,
                !string.IsNullOrEmpty(cond.NumeroHastaString) ? cond.NumeroHastaString : "0"));
        }

        /// <summary>
        /// TipoGrupo is stored boxed as a byte and the IVA list as a string, which matches the type
        /// checks in SetTipoGrupo and SetDatosEspecificos. A null parametros throws
        /// NullReferenceException.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(List<FacturacionCondicion> condiciones, DiarioGenericoParametros parametros)
        {
            return new Dictionary<string, object>() {
                {__KEY_CONDICIONES,condiciones},
                {__KEY_TIPO_INFORME,parametros.TipoDiario},
                {__KEY_FORMATO_DIARIO,parametros.FormatoDiarioGenerico },
                {__KEY_TIPO_AGRUPACION,parametros.TipoGrupo},
                {__KEY_SALTO_HOJA,parametros.SaltoHoja},
                {__KEY_DETALLE_LINEAS,parametros.DetalleLineas},
                {__KEY_TITULO,parametros.Titulo},
                {__KEY_IMPRIMIR_USUARIO,parametros.ImprimirUsuario},
                {__KEY_IMPRIMIR_FECHA,parametros.ImprimirFecha },
                {__KEY_TIPO_DOCUMENTO_ASOCIADO,parametros.TipoDocumentoAsociado },
                {__KEY_IVAS,GetAggregateString(parametros.ListIvas)}
            };
        }

        /// <summary>
        /// Sorts ascending and joins with commas, keeping duplicates. For [21, 4, 10] the result
        /// grows from "" to "4", then "4,10", then "4,10,21". A null or empty list gives an empty
        /// string.
        /// </summary>
        private static string GetAggregateString(List<Int16> list)
        {
            return (list != null && list.Count > 0)
                ? list.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j)
                : string.Empty;
        }
    }
}
