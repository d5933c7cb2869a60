/*
 * Builds an A3 accounting import file of collections from a list of due-payment records.
 * MontarArchivo sorts the records by series, number and date-time, builds a concept text for each
 * one and hands it to MontarRegistrosCobro. That method checks the record and appends a pair of
 * 510-character fixed lines to ListRegistros. Check failures are gathered as errors in the shared
 * ObjGlobal rather than thrown, so a bad record skips only its own lines. GeneraFicheroA3 writes
 * whatever ListRegistros holds when it is called, so it must run after MontarArchivo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BelteFen;
using Aplicacion.Integraciones_contables.A3;
using Globales;

namespace Aplicacion.Integraciones_contables.A3
{
    /// <summary>
    /// Genera el fichero plano de integración de COBROS de A3 a partir de los vencimientos seleccionados.
    /// Cada cobro genera dos registros de formato fijo de A3 (510 caracteres):
    /// - Línea 1: banco/caja del cobro (debe; haber si la serie es rectificativa).
    /// - Línea 2: cuenta del cliente (haber; debe si la serie es rectificativa).
    /// Reutiliza el constructor de registros fijos de <see cref="ASCIIDocA3Behavior"/>.
    /// </summary>
    public class ASCIICobrosA3Behavior
    {
        /// <summary>
        /// Width given to every FixedLineBuilder; the highest position set below, 510, equals this
        /// width.
        /// </summary>
        private const int ANCHO_REGISTRO = 510;

        /// <summary>
        /// Holds output lines in order, two per accepted record; public, and emptied at the start
        /// of each MontarArchivo call.
        /// </summary>
        public List<string> ListRegistros = new List<string>();

        readonly List<DTO_INT_CAB> DataSource;
        readonly string CodigoEmpresaA3;
        /// <summary>
        /// When true, each record's own Fecha_cobro is the entry date; when false,
        /// FechaAsientoManual is used for all records.
        /// </summary>
        readonly bool ContabilizarConFechaCobro;
        readonly DateTime? FechaAsientoManual;

        public string FilePath;

        public ASCIICobrosA3Behavior(List<DTO_INT_CAB> dataSourceVencimientos, string codigoEmpresaA3, bool contabilizarConFechaCobro, DateTime? fechaAsientoManual)
        {
            DataSource = dataSourceVencimientos;
            CodigoEmpresaA3 = codigoEmpresaA3;
            ContabilizarConFechaCobro = contabilizarConFechaCobro;
            FechaAsientoManual = fechaAsientoManual;
        }

        public ObjGlobal MontarArchivo()
        {
            ObjGlobal est = new ObjGlobal();
            est.Estado = true;

            // Clearing makes a repeated call rebuild the list instead of appending to it.
            ListRegistros.Clear();

            try
            {
                if (DataSource == null || !DataSource.Any())
                {
                    est.LiteralList.AddError("No hay datos para generar el fichero de integración.");
                    est.Estado = false;
                    return est;
                }

                // Cada vencimiento genera su propio concepto.
                foreach (DTO_INT_CAB venc in DataSource.OrderBy(x => x.Serie).ThenBy(x => x.Numero).ThenBy(x => x.Fecha_hora))
                {
                    // Example: Serie "A", Numero 12 and an empty Descripcion_forma_pago give "S/P
                    // A/12 ", which TrimEnd turns into "S/P A/12".
                    string concepto = string.Format("S/P {0}/{1} {2}", venc.Serie, venc.Numero, venc.Descripcion_forma_pago).TrimEnd();

                    MontarRegistrosCobro(venc, CodigoEmpresaA3, ContabilizarConFechaCobro, FechaAsientoManual, concepto, ListRegistros, est);
                }

                // Errors do not stop the loop, so lines from valid records stay in ListRegistros
                // even when Estado ends up false.
                if (est.LiteralList.HasErrors())
                {
                    est.Estado = false;
                }
            }
            catch (Exception ex)
            {
                est.AddException(ex);
                est.Estado = false;
            }

            return est;
        }

        /// <summary>
        /// Construye los 2 registros del cobro de un vencimiento (banco + cliente).
        /// </summary>
        internal static void MontarRegistrosCobro(DTO_INT_CAB venc, string codigoEmpresaA3, bool contabilizarConFechaCobro, DateTime? fechaAsientoManual, string concepto, List<string> registros, ObjGlobal est)
        {
            // This check and the ones after it return before anything is added, so a record yields
            // both of its lines or neither.
            if (!venc.Cuenta_banco.HasValue())
            {
                est.LiteralList.AddError(string.Format("Cuenta contable de banco/caja inexistente en el cobro de la factura {0}{1} (revise el vencimiento, su cuenta de banco de empresa o la forma de pago).", venc.Serie, venc.Numero));
                return;
            }
            if (!venc.Cuenta_contable_persona.HasValue())
            {
                est.LiteralList.AddError(string.Format("Cuenta contable del cliente inexistente en el cobro de la factura {0}{1}.", venc.Serie, venc.Numero));
                return;
            }
            // A zero amount is rejected because it would produce two empty-value lines.
            if (venc.Total_factura.ToDecimal() == 0)
            {
                est.LiteralList.AddError(string.Format("El cobro de la factura {0}{1} tiene importe cero. Desmárquelo para continuar.", venc.Serie, venc.Numero));
                return;
            }

            // A null date from either source is caught by the next check.
            DateTime? fechaAsiento = contabilizarConFechaCobro
                ? venc.Fecha_cobro
                : fechaAsientoManual;

            if (fechaAsiento == null)
            {
                est.LiteralList.AddError(string.Format("No se ha podido determinar la fecha de asiento del cobro de la factura {0}{1}.", venc.Serie, venc.Numero));
                return;
            }

            string fecha = fechaAsiento.Value.ToString("yyyyMMdd");

            // The series flag swaps the sides: a normal collection puts the bank on D and the
            // client on H, and a rectifying one does the reverse with the same amount.
            bool rectificativa = venc.Serie_rectificativa.ToBool();

            // Recortar para que entre en el campo de 30 caracteres.
            string descripcion = Left(concepto, 30);

            // Example: Serie "FACT" and Numero 12345678 give "FACT/12345678", which is cut to
            // "FACT/12345".
            string voucher = Left(string.Format("{0}/{1}", venc.Serie, venc.Numero), 10);

            // Línea 1: banco/caja.
            var linBanco = new ASCIIDocA3Behavior.FixedLineBuilder(ANCHO_REGISTRO);
            // Both lines share every field except the account at 16, the side at 58 and the letter
            // at 69.
            linBanco.Set(1, "5");
            linBanco.Set(2, codigoEmpresaA3, 5);
            linBanco.Set(7, fecha, 8);
            linBanco.Set(15, "0", 1);
            linBanco.Set(16, ASCIIDocA3Behavior.A3Compte(venc.Cuenta_banco), 12);
            linBanco.Set(58, rectificativa ? "H" : "D", 1);
            linBanco.Set(59, voucher, 10);
            linBanco.Set(69, "I", 1);
            linBanco.Set(70, descripcion, 30);
            // The same formatted amount goes on both lines, so the pair balances.
            linBanco.Set(100, ASCIIDocA3Behavior.FormatA3Plus10Punt2(venc.Total_factura.ToDecimal()), 14);
            linBanco.Set(251, "N", 1);
            linBanco.Set(252, "N", 1);
            linBanco.Set(509, "E", 1);
            linBanco.Set(510, "N", 1);
            registros.Add(linBanco.ToString());

            // Línea 2: cliente.
            var linCliente = new ASCIIDocA3Behavior.FixedLineBuilder(ANCHO_REGISTRO);
            linCliente.Set(1, "5");
            linCliente.Set(2, codigoEmpresaA3, 5);
            linCliente.Set(7, fecha, 8);
            linCliente.Set(15, "0", 1);
            linCliente.Set(16, ASCIIDocA3Behavior.A3Compte(venc.Cuenta_contable_persona), 12);
            linCliente.Set(58, rectificativa ? "D" : "H", 1);
            linCliente.Set(59, voucher, 10);
            linCliente.Set(69, "U", 1);
            linCliente.Set(70, descripcion, 30);
            linCliente.Set(100, ASCIIDocA3Behavior.FormatA3Plus10Punt2(venc.Total_factura.ToDecimal()), 14);
            linCliente.Set(251, "N", 1);
            linCliente.Set(252, "N", 1);
            linCliente.Set(509, "E", 1);
            linCliente.Set(510, "N", 1);
            registros.Add(linCliente.ToString());
        }

        public ObjGlobal GeneraFicheroA3(string rutaPath)
        {
            ObjGlobal est = new ObjGlobal();

            try
            {
                // Sin ruta de destino → carpeta TEMP del SO (se elimina SUENLACE previo).
                if (rutaPath.IsNullOrEmptyOrWhiteSpace()) { rutaPath = Path.GetTempPath(); }

                FilePath = Path.Combine(rutaPath, "SUENLACE.DAT");
                if (File.Exists(FilePath)) { File.Delete(FilePath); }

                // One record per line, encoded with Encoding.Default.
                File.WriteAllLines(FilePath, ListRegistros, Encoding.Default);

                est.Estado = true;
            }
            catch (Exception ex)
            {
                est.AddException(ex);
                // Both the exception and a message naming the target path are recorded.
                est.LiteralList.AddError("Error generando el fichero " + FilePath + ": " + ex.Message);
                est.Estado = false;
            }

            return est;
        }

        private static string Left(string valor, int longitud)
        {
            // Null gives an empty string, and shorter values come back unchanged, e.g. Left("abc",
            // 30) returns "abc".
            if (valor == null) { return ""; }
            return valor.Length > longitud ? valor.Substring(0, longitud) : valor;
        }
    }
}
