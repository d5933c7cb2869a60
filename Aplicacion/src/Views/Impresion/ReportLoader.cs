using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Globales;
using Globales.Impresion;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Carga un informe Crystal (.rpt), le pasa los datos, los parámetros y las fórmulas, y lo imprime,
    /// lo muestra en el visor (Visor2) o lo exporta a PDF según la configuración de impresión de la
    /// pantalla que lo pide (la clave del registro de esa pantalla).
    /// </summary>
    public class ReportLoader
    {
        public ReportDocument reporte;

        /// <summary>Tipo de impresión, impresora y copias guardados para la pantalla.</summary>
        public PrinterSettingsObject PrinterSettings { get; }

        /// <summary>Imprime aunque la pantalla esté configurada para no imprimir.</summary>
        public bool ObviarNoImprimir { get; set; }

        public string NombrePdfEmail { get; set; }
        public string AsuntoEmail { get; set; }
        public List<string> EmailsPara { get; set; } = new List<string>();

        // Parámetros y fórmulas en el orden en que se añaden; GetFormulas los pasa al informe.
        private readonly List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();
        private readonly List<Tuple<string, object, string>> parametrosSubinforme = new List<Tuple<string, object, string>>();
        private readonly List<KeyValuePair<string, string>> formulas = new List<KeyValuePair<string, string>>();

        public ReportLoader() : this("")
        {
        }

        public ReportLoader(string formRegistryKey)
        {
            PrinterSettings = new PrinterSettingsObject("Solrelor", formRegistryKey);
        }

        // =========================================================================
        // Informe y datos
        // =========================================================================

        /// <summary>Abre el informe; false (con el mensaje) si no se puede cargar.</summary>
        public bool OpenReport(string path)
        {
            try
            {
                reporte?.Close();
                parametros.Clear();
                parametrosSubinforme.Clear();
                formulas.Clear();
                reporte = new ReportDocument();
                reporte.Load(path);
                return true;
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No se puede abrir el informe " + path + ": " + ex.Message);
                return false;
            }
        }

        public bool SetDataSource(object source)
        {
            if (reporte == null) return false;
            try
            {
                reporte.SetDataSource(source);
                return true;
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                return false;
            }
        }

        /// <summary>Datos de la tabla <paramref name="TableNumber"/> del informe (0 la primera).</summary>
        public bool SetDataSource(IEnumerable source, int TableNumber)
        {
            if (reporte == null) return false;
            try
            {
                reporte.Database.Tables[TableNumber].SetDataSource(source);
                return true;
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Da a cada tabla del subinforme la tabla del DataSet que tiene el nombre de su ubicación; las
        /// que no tienen pareja se quedan como estaban.
        /// </summary>
        public static void AsignarTablasPorNombre(ReportDocument informe, DataSet ds)
        {
            foreach (Table tabla in informe.Database.Tables)
                if (tabla.Location != null && ds.Tables.Contains(tabla.Location)) tabla.SetDataSource(ds.Tables[tabla.Location]);
        }

        /// <summary>
        /// Empresa de los datos del informe: la de la columna Fk_empresa (o Empresa) de la primera tabla
        /// cuando todas sus filas son de una sola empresa; si no, null.
        /// </summary>
        public static string EmpresaImpresionDelDataSet(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return null;
            var tabla = ds.Tables[0];
            var columna = tabla.Columns.Contains("Fk_empresa") ? "Fk_empresa" : tabla.Columns.Contains("Empresa") ? "Empresa" : null;
            if (columna == null) return null;
            var empresas = tabla.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[columna])).Where(x => x.HasValue()).Distinct().ToList();
            return empresas.Count == 1 ? empresas[0] : null;
        }

        // =========================================================================
        // Parámetros y fórmulas
        // =========================================================================

        public void AddParameter(string nombre, object valor)
        {
            parametros.RemoveAll(x => x.Key == nombre);
            parametros.Add(new KeyValuePair<string, object>(nombre, valor));
        }

        public void AddParameterToSubreport(string nombre, object valor, string subinforme)
        {
            parametrosSubinforme.RemoveAll(x => x.Item1 == nombre && x.Item3 == subinforme);
            parametrosSubinforme.Add(Tuple.Create(nombre, valor, subinforme));
        }

        /// <summary>Fórmula de texto: el valor va entre comillas como literal de Crystal.</summary>
        public void AddFormulaText(string nombre, string texto)
        {
            AddFormulaValue(nombre, "\"" + (texto ?? "").Replace("\"", "\"\"") + "\"");
        }

        /// <summary>Fórmula con el valor tal cual (un número, true/false, ...).</summary>
        public void AddFormulaValue(string nombre, string valor)
        {
            formulas.RemoveAll(x => x.Key == nombre);
            formulas.Add(new KeyValuePair<string, string>(nombre, valor));
        }

        /// <summary>Pasa al informe las fórmulas y los parámetros añadidos.</summary>
        public void GetFormulas()
        {
            if (reporte == null) return;
            foreach (var f in formulas) DocPrinter.AddFormulaValue(reporte, f.Key, f.Value);
            foreach (var p in parametros) reporte.SetParameterValue(p.Key, p.Value);
            foreach (var p in parametrosSubinforme) reporte.SetParameterValue(p.Item1, p.Item2, p.Item3);
        }

        /// <summary>Los parámetros del informe que no tienen valor toman uno vacío.</summary>
        public void RellenaParametrosSinValor()
        {
            if (reporte == null) return;
            GetFormulas();
            foreach (ParameterFieldDefinition p in reporte.DataDefinition.ParameterFields.Cast<ParameterFieldDefinition>().ToList())
                if (!p.HasCurrentValue && !parametros.Any(x => x.Key == p.Name)) AddParameter(p.Name, "");
        }

        /// <summary>Título, usuario y datos de la empresa, comunes a los listados.</summary>
        public void CargaParametrosYFormulasGenericas(string titulo = "")
        {
            AddParameter("Titulo_opcional", titulo ?? "");
            AddParameter("Usuario", OAS.Usuario ?? "");
            AddParameter("Emp_nombre", OAS.ParametrosGenerales?.Descripcion ?? "");
            CargaFormulasEmpresa();
        }

        /// <summary>Las fórmulas con los datos de la empresa de los parámetros generales.</summary>
        public void CargaFormulasEmpresa()
        {
            var p = OAS.ParametrosGenerales;
            if (p == null) return;
            AddFormulaText("Emp_nombre", p.Descripcion ?? "");
            AddFormulaText("Emp_cif", p.Sel_empresa_cif ?? "");
            AddFormulaText("Emp_fax", p.Sel_empresa_fax ?? "");
            AddFormulaText("Emp_telefono", p.Sel_empresa_telefono ?? "");
            AddFormulaText("Emp_email", p.Sel_empresa_email ?? "");
            AddFormulaText("Emp_direccion", string.Join(" ", new[] { p.Via_publica, p.Direccion, p.Numero, p.Puerta }.Where(x => x.HasValue())));
            AddFormulaText("Emp_codigo_postal", p.Codigo_postal ?? "");
            AddFormulaText("Emp_municipio", p.Municipio ?? "");
            AddFormulaText("Emp_provincia", p.Provincia ?? "");
        }

        // =========================================================================
        // Salida
        // =========================================================================

        /// <summary>
        /// Imprime en la impresora (directo, la pedida por nombre, o la de tickets del TPV) o muestra el
        /// informe en el visor, según lo pedido y la configuración de la pantalla. Una pantalla
        /// configurada para no imprimir no saca nada, salvo con ObviarNoImprimir o una impresión
        /// pedida a la impresora (directa, de tickets o por nombre).
        /// </summary>
        public void Imprimir(bool directo = false, bool impresoraTpv = false, bool alternativaTpv = false, string nombreImpresora = "")
        {
            if (reporte == null) return;
            if (PrinterSettings.TipoImpresion == TipoImpresionEnum.NoImprimir && !ObviarNoImprimir && !directo && !impresoraTpv && !nombreImpresora.HasValue()) return;

            string impresora = ImpresoraDestino(directo, impresoraTpv, alternativaTpv, nombreImpresora);
            if (impresora == null)
            {
                MostrarEnVisor();
                return;
            }
            GetFormulas();
            reporte.PrintOptions.PrinterName = impresora;
            reporte.PrintToPrinter(Math.Max((short)1, PrinterSettings.PrinterSettings.Copies), true, 0, 0);
        }

        /// <summary>La impresora a la que va el informe, o null si va al visor.</summary>
        internal string ImpresoraDestino(bool directo, bool impresoraTpv, bool alternativaTpv, string nombreImpresora)
        {
            if (nombreImpresora.HasValue()) return nombreImpresora;
            if (impresoraTpv)
            {
                var tpv = alternativaTpv ? OAS.ParametrosGeneralesPorPC?.TPV_Nombre_impresora_tickets_alt : OAS.ParametrosGeneralesPorPC?.TPV_Nombre_impresora_tickets;
                if (tpv.HasValue()) return tpv;
            }
            if (directo || impresoraTpv || PrinterSettings.TipoImpresion == TipoImpresionEnum.ImprimirDirecto)
                return PrinterSettings.PrinterSettings.PrinterName ?? "";
            return null;
        }

        /// <summary>Muestra el informe en el visor, con el nombre del PDF para el correo.</summary>
        public void MostrarEnVisor()
        {
            var visor = new Visor2(this);
            if (NombrePdfEmail.HasValue()) visor.txtNombrePdfEmail.Text = NombrePdfEmail;
            visor.Mostrar();
        }

        /// <summary>Exporta el informe a PDF en <paramref name="path"/>.</summary>
        public void ExtractTo(string path)
        {
            if (reporte == null) return;
            GetFormulas();
            if (File.Exists(path)) File.Delete(path);
            reporte.ExportToDisk(ExportFormatType.PortableDocFormat, path);
        }

        /// <summary>Exporta el informe a un PDF temporal y abre el correo con él adjunto.</summary>
        public async void EnviarMail(TiposDocumento tipo, string serie, long numero, string persona)
        {
            if (!NombreYAsuntoEnvio(tipo, serie, numero, out var nombre, out var asunto))
            {
                nombre = NombrePdfEmail.HasValue() ? NombrePdfEmail : "reporte";
                asunto = AsuntoEmail ?? "";
            }
            string path = Funciones.getPathCompletoPdfString(Path.GetTempPath(), nombre);
            ExtractTo(path);
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool())
                await Aplicacion.Views.Email.GraphApiDraftHelper.CrearBorradorYAbrirAsync(asunto, "", new List<string> { path }, EmailsPara);
            else
            {
                var mail = new Globales.Helpers.EnviarMail();
                mail.AddAttachment(path);
                EmailsPara?.ForEach(x => mail.addPara(x));
                mail.EnviarPopup(OAS.ParametrosGeneralesPorPC.Utilizar_mapi.ToBool(), asunto, "");
            }
        }

        /// <summary>
        /// Nombre del PDF y asunto del correo de un documento (p.ej. "Liquidacion_L-12" y
        /// "Liquidación nº L- 12"); false para un tipo desconocido.
        /// </summary>
        public static bool NombreYAsuntoEnvio(TiposDocumento tipo, string serie, long numero, out string nombrePdf, out string asunto)
        {
            string n = serie + "-" + numero, n2 = serie + "- " + numero;
            string fichero, titulo;
            switch (tipo)
            {
                case TiposDocumento.CONTRATO_COMPRA: fichero = "Contrato_compra_"; titulo = "Contrato compra nº "; break;
                case TiposDocumento.PEDIDO_COMPRA: fichero = "Pedido_compra_"; titulo = "Pedido de compra nº "; break;
                case TiposDocumento.ALBARAN_COMPRA: fichero = "Albaran_compra_"; titulo = "Albarán de compra nº "; break;
                case TiposDocumento.FACTURA_COMPRA: fichero = "Factura_compra_"; titulo = "Factura de compra nº "; break;
                case TiposDocumento.CONTRATO_VENTA: fichero = "Contrato_venta_"; titulo = "Contrato venta nº "; break;
                case TiposDocumento.PRESUPUESTO_VENTA: fichero = "Presupuesto_venta_"; titulo = "Presupuesto de venta nº "; break;
                case TiposDocumento.PEDIDO_VENTA: fichero = "Pedido_venta_"; titulo = "Pedido de venta nº "; break;
                case TiposDocumento.HOJA_CARGA: fichero = "Hoja_carga_"; titulo = "Hoja de carga nº "; break;
                case TiposDocumento.ALBARAN_VENTA: fichero = "Albaran_venta_"; titulo = "Albarán de venta nº "; break;
                case TiposDocumento.FACTURA_VENTA: fichero = "Factura_venta_"; titulo = "Factura de venta nº "; break;
                case TiposDocumento.LIQUIDACION: fichero = "Liquidacion_"; titulo = "Liquidación nº "; break;
                case TiposDocumento.PAGO_A_CUENTA: fichero = "Pago_cuenta_"; titulo = "Pago a cuenta nº "; break;
                case TiposDocumento.COPAGES: fichero = "Copages_"; titulo = "Copages nº "; break;
                case TiposDocumento.ESCANDALLO: fichero = "Escandallo_"; titulo = "Escandallo "; break;
                case TiposDocumento.TRASPASO: fichero = "Traspaso_"; titulo = "Traspaso nº "; break;
                case TiposDocumento.CALIDAD: fichero = "Calidad_"; titulo = "Calidad nº "; break;
                case TiposDocumento.EXPEDIENTE: fichero = "Expediente_"; titulo = "Expediente nº "; break;
                case TiposDocumento.ALBARAN_COSECHA: fichero = "Albaran_cosecha_"; titulo = "Albarán de cosecha nº "; break;
                default: nombrePdf = null; asunto = null; return false;
            }
            nombrePdf = fichero + n;
            asunto = titulo + n2;
            return true;
        }
    }
}
