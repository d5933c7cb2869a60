/*
 * Turns a list of invoice headers into the fixed-width 510-character records of an A3 accounting
 * import file, then writes them to disk. MontarArchivo walks the invoices by series and number and
 * checks each one. For each valid invoice it appends to ListRegistros a type-5 header record and
 * one record per group of lines that share an account and tax rates. It then adds a
 * second-reference record for corrective invoices or ticket ranges, plus the collection records
 * built by ASCIICobrosA3Behavior. GeneraFicheroA3 only writes what ListRegistros already holds, so
 * it must run after MontarArchivo.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Path = System.IO.Path;

namespace Aplicacion.Integraciones_contables.A3
{
    public class ASCIIDocA3Behavior
    {
        public const string NOMBRE_FICHERO = "SUENLACE.DAT";
        /// <summary>
        /// Width of every record; the fields written at columns 509 and 510 are the last two
        /// characters.
        /// </summary>
        private const int ANCHO_REGISTRO = 510;

        /// <summary>
        /// Builds one record as a space-filled buffer and writes fields into it at 1-based column
        /// positions.
        /// </summary>
        internal class FixedLineBuilder
        {
            private readonly char[] buffer;
            public FixedLineBuilder(int ancho)
            {
                buffer = new string(' ', ancho).ToCharArray();
            }
            /// <summary>
            /// Null is treated as empty and writes nothing, and a value longer than maxLen is cut
            /// first. Characters that would go past the buffer end are dropped silently. For
            /// example, Set(2, "ABCDEFG", 5) fills columns 2–6, which are indices 1–5, with
            /// "ABCDE". Later calls overwrite earlier ones where they overlap.
            /// </summary>
            public void Set(int columna, string valor, int? maxLen = null)
            {
                if (valor == null) valor = "";
                if (maxLen.HasValue && valor.Length > maxLen.Value) valor = valor.Substring(0, maxLen.Value);
                for (int i = 0; i < valor.Length && (columna - 1 + i) < buffer.Length; i++)
                    buffer[columna - 1 + i] = valor[i];
            }
            public override string ToString() => new string(buffer);
        }
        private readonly List<IntegracionFicheroCabeceraDTO> DataSource;
        private readonly string CodigoEmpresaA3;
        private readonly bool ContabilizarConFechaFactura;
        private readonly DateTime? FechaAsientoManual;
        /// <summary>
        /// Optional; when null, no collection records are added to the file.
        /// </summary>
        private readonly List<DTO_INT_CAB> VencimientosCobro;
        /// <summary>
        /// Filled by MontarArchivo and also passed to ASCIICobrosA3Behavior so it can append its
        /// own records; GeneraFicheroA3 writes it as is.
        /// </summary>
        public List<String> ListRegistros = new List<String>();
        /// <summary>
        /// Set by GeneraFicheroA3 to the full path of the file it writes.
        /// </summary>
        public string FilePath;
        public ASCIIDocA3Behavior(List<IntegracionFicheroCabeceraDTO> dataSourceListaDocs, string codigoEmpresaA3, bool contabilizarConFechaFactura, DateTime? fechaAsientoManual, List<DTO_INT_CAB> vencimientosCobro = null)
        {
            DataSource = dataSourceListaDocs;
            CodigoEmpresaA3 = codigoEmpresaA3;
            ContabilizarConFechaFactura = contabilizarConFechaFactura;
            FechaAsientoManual = fechaAsientoManual;
            VencimientosCobro = vencimientosCobro;
        }

        /// <summary>
        /// Returns an ObjGlobal whose Estado is false if any invoice or line was rejected. Records
        /// for the invoices and groups that passed are still left in ListRegistros.
        /// </summary>
        public ObjGlobal MontarArchivo()
        {
            ObjGlobal retVal = new ObjGlobal();
            retVal.Estado = true;
            // Clearing first keeps repeated calls from piling records from earlier runs into the
            // same list.
            ListRegistros.Clear();

            try
            {
                if (DataSource == null || !DataSource.Any())
                {
                    retVal.LiteralList.AddError("No hay datos para generar el fichero de integración.");
                    retVal.Estado = false;
                    return retVal;
                }

                foreach (var doc in DataSource.OrderBy(x => x.Serie).ThenBy(x => x.Numero))
                {
                    // A TPV summary invoice with its own TPV customer account uses that account;
                    // any other invoice uses the person's account.
                    string cuentaCliente = doc.Factura_resumen_tpv.ToBool() && doc.Cuenta_contable_cliente_tpv.HasValue() ? doc.Cuenta_contable_cliente_tpv : doc.Cuenta_contable_persona;
                    if (!cuentaCliente.HasValue())
                    {
                        retVal.LiteralList.AddError($"Cuenta contable del cliente {doc.Codigo_persona} inexistente en factura {doc.Serie}{doc.Numero}.");
                        continue;
                    }

                    bool rectificativa = doc.Serie_rectificativa.ToBool();

                    // Integración de tiquets: si la serie está marcada como "Integrar con serie de tiquets",
                    // el rango FS almacenado en la factura se traslada al fichero.
                    bool facturaSimplificadaTiquets = doc.Integrar_con_serie_tiquets.ToBool()
                        && doc.Serie_fs.HasValue()
                        && doc.Numero_fs_desde.HasValue
                        && doc.Numero_fs_hasta.HasValue;
                    // A series flagged for ticket integration but lacking the full
                    // series-and-range data is rejected, not written without the range.
                    if (doc.Integrar_con_serie_tiquets.ToBool() && !facturaSimplificadaTiquets)
                    {
                        retVal.LiteralList.AddError($"La factura {doc.Serie}{doc.Numero} es de una serie marcada como \"Integrar con serie de tiquets\" y no tiene informado el rango de facturas simplificadas (serie y números desde/hasta). Informe el rango en el mantenimiento de facturas de venta o desmarque el documento.");
                        continue;
                    }

                    // The entry date is either the invoice date or the single manual date given to
                    // the constructor, for all invoices alike.
                    DateTime? fechaAsiento = ContabilizarConFechaFactura ? doc.Fecha : FechaAsientoManual;
                    if (!fechaAsiento.HasValue)
                    {
                        retVal.LiteralList.AddError($"No se ha podido determinar la fecha de asiento de la factura {doc.Serie}{doc.Numero}.");
                        continue;
                    }
                    string fechaA3 = fechaAsiento.Value.ToString("yyyyMMdd");
                    // The description depends on whether the invoice is a TPV summary, a
                    // corrective invoice or a normal one, and is cut to the 30 characters of its
                    // field.
                    string textoSerie = Left(doc.Factura_resumen_tpv.ToBool() ? $"Contado No. {doc.Serie}{doc.Numero}" : (rectificativa ? $"F.Rect.No. {doc.Serie}{doc.Numero}" : $"Fact.No. {doc.Serie}{doc.Numero}"), 30);
                    // Series "A" and number "123" give "A/123"; longer combinations are cut to 10
                    // characters.
                    string referenciaFactura = Left($"{doc.Serie}/{doc.Numero}", 10);

                    // --- tipo 5 : cabecera de documento ---
                    var cab = new FixedLineBuilder(ANCHO_REGISTRO);
                    // Header record: column 15 is "2" for a corrective invoice and "1" otherwise,
                    // and column 100 holds the document total in the signless format of
                    // FormatA3Plus10Punt2.
                    cab.Set(1, "5");
                    cab.Set(2, CodigoEmpresaA3, 5);
                    cab.Set(7, fechaA3, 8);
                    cab.Set(15, rectificativa ? "2" : "1", 1);
                    cab.Set(16, A3Compte(cuentaCliente), 12);
                    cab.Set(58, "1", 1);
                    cab.Set(59, referenciaFactura, 10);
                    cab.Set(69, "I", 1);
                    cab.Set(70, textoSerie, 30);
                    cab.Set(100, FormatA3Plus10Punt2(doc.Total_doc.ToDecimal()), 14);
                    cab.Set(509, "E", 1);
                    cab.Set(510, "N", 1);
                    ListRegistros.Add(cab.ToString());

                    // --- tipo 5 : líneas del documento, agrupadas por cuenta contable y tipos de impuesto ---
                    var grupos = doc.ListaLineas.GroupBy(x => x.Linea).Select(x => x.First()).OrderBy(x => x.Linea).ToList()
                        .GroupBy(x => new { x.Cuenta_contable, Iva = x.Valor_iva.ToDecimal(), x.Cuenta_iva, Re = x.Valor_recargo.ToDecimal(), x.Cuenta_re, Irpf = x.Valor_irpf.ToDecimal() })
                        .ToList();
                    // grupos first keeps one line per Linea value, so duplicated line numbers are
                    // counted once. It then groups those lines by sales account and the VAT,
                    // surcharge and IRPF rates and accounts. An invoice with no lines is rejected
                    // before any line record is written, but its header record is already in
                    // ListRegistros.
                    if (!grupos.Any())
                    {
                        retVal.LiteralList.AddError($"La factura {doc.Serie}{doc.Numero} no tiene líneas para integrar.");
                        continue;
                    }

                    // Counts groups so the last one can be told apart from the rest.
                    int indiceGrupo = 0;
                    foreach (var grupoLinea in grupos)
                    {
                        indiceGrupo++;
                        // A group without a sales account is rejected with an error, but the other
                        // groups of the same invoice are still written.
                        if (!grupoLinea.Key.Cuenta_contable.HasValue())
                        {
                            retVal.LiteralList.AddError($"Cuenta contable de ventas inexistente en líneas de la factura {doc.Serie}{doc.Numero} (artículo {grupoLinea.First().Articulo}).");
                            continue;
                        }
                        // Base and tax amounts are summed over every line in the group, so each
                        // record carries the totals for one account and rate combination.
                        decimal subtotal = grupoLinea.Sum(x => x.Importe_base.ToDecimal());
                        decimal importeIva = grupoLinea.Sum(x => x.Importe_iva.ToDecimal());
                        decimal importeRe = grupoLinea.Sum(x => x.Importe_recargo.ToDecimal());
                        decimal importeIrpf = grupoLinea.Sum(x => x.Importe_irpf.ToDecimal());

                        var line = new FixedLineBuilder(ANCHO_REGISTRO);
                        line.Set(1, "5");
                        line.Set(2, CodigoEmpresaA3, 5);
                        line.Set(7, fechaA3, 8);
                        line.Set(15, "9", 1);
                        line.Set(16, A3Compte(grupoLinea.Key.Cuenta_contable), 12);
                        line.Set(58, "C", 1);
                        line.Set(59, referenciaFactura, 10);
                        // With three groups, the first two records get "M" and the third gets "U".
                        line.Set(69, (grupos.Count == indiceGrupo) ? "U" : "M", 1);
                        line.Set(70, textoSerie, 30);
                        line.Set(100, "01", 2);
                        line.Set(102, FormatA3Plus10Punt2(subtotal), 14);
                        // Rates go in 5-character fields, so 21 becomes "21.00" and 4 becomes
                        // "04.00".
                        line.Set(116, FormatPorcentaje(grupoLinea.Key.Iva), 5);
                        line.Set(121, FormatA3Plus10Punt2(importeIva), 14);
                        line.Set(135, FormatPorcentaje(grupoLinea.Key.Re), 5);
                        line.Set(140, FormatA3Plus10Punt2(importeRe), 14);
                        line.Set(154, FormatPorcentaje(grupoLinea.Key.Irpf), 5);
                        line.Set(159, FormatA3Plus10Punt2(importeIrpf), 14);
                        // datos fijos de IVA
                        line.Set(173, "01", 2);
                        line.Set(175, "S", 1);
                        line.Set(176, "N", 1);
                        // A3Compte returns an empty string for a missing account, so an absent VAT
                        // or surcharge account leaves its columns blank.
                        line.Set(228, A3Compte(grupoLinea.Key.Cuenta_iva), 12);
                        line.Set(240, A3Compte(grupoLinea.Key.Cuenta_re), 12);
                        line.Set(509, "E", 1);
                        line.Set(510, "N", 1);
                        ListRegistros.Add(line.ToString());
                    }

                    // --- rectificativa y/o factura simplificada integrada en serie de tiquets: segundas referencias de documento ---
                    if (rectificativa || facturaSimplificadaTiquets)
                    {
                        // Type-4 record carrying extra references; a single record can hold both
                        // the corrected-invoice data and the ticket range.
                        var doc2 = new FixedLineBuilder(ANCHO_REGISTRO);
                        doc2.Set(1, "5");
                        doc2.Set(2, CodigoEmpresaA3, 5);
                        doc2.Set(7, fechaA3, 8);
                        doc2.Set(15, "4", 1);
                        if (rectificativa)
                        {
                            // Date of the corrected invoice, or blank when it has none.
                            doc2.Set(59, doc.Dev_fecha.HasValue ? doc.Dev_fecha.Value.ToString("yyyyMMdd") : "", 8);
                            doc2.Set(67, Left(doc.Dev_serie + doc.Dev_numero, 20), 20);
                        }
                        if (facturaSimplificadaTiquets)
                        {
                            // Series "T" with range 1 to 50 writes "T/1" at column 173 and "T/50"
                            // at column 213.
                            doc2.Set(173, Left($"{doc.Serie_fs}/{doc.Numero_fs_desde}", 40), 40);
                            doc2.Set(213, Left($"{doc.Serie_fs}/{doc.Numero_fs_hasta}", 40), 40);
                        }
                        doc2.Set(510, "N", 1);
                        ListRegistros.Add(doc2.ToString());
                    }
                    // --- Vencimientos de cobro seleccionados ---
                    if (VencimientosCobro != null) {
                        // Payments are matched on the original series and number, not on the ones
                        // printed in the file, and are written in collection-date order. Each call
                        // appends records to ListRegistros and reports errors into the same
                        // retVal.
                        foreach (var v in VencimientosCobro
                            .Where(x => x.Serie == doc.SerieOriginal && x.Numero == doc.NumeroOriginal)
                            .OrderBy(x => x.Fecha_cobro).ToList()) {
                            // TrimEnd removes the trailing space left when Nombre_persona is
                            // empty.
                            var concepto = string.Format("Su pago {0}/{1} {2}", v.Serie, v.Numero, v.Nombre_persona).TrimEnd();
                            ASCIICobrosA3Behavior.MontarRegistrosCobro(v, CodigoEmpresaA3, ContabilizarConFechaFactura, FechaAsientoManual, concepto, ListRegistros, retVal);
                        }
                    }
                }

                // Any error collected during the loop marks the whole result as failed.
                if (retVal.LiteralList.HasErrors())
                    retVal.Estado = false;
            }
            catch (Exception ex)
            {
                // An exception stops processing; records built before it stay in ListRegistros.
                retVal.AddException(ex);
                retVal.Estado = false;
            }
            return retVal;
        }

        //Método que crea el fichero SUENLACE.DAT

        public ObjGlobal GeneraFicheroA3(string rutaPath)
        {
            ObjGlobal retVal = new ObjGlobal();
            try
            {
                // Si no se indica ruta de almacenamiento, usamos la carpeta temporal
                if (rutaPath.IsNullOrEmptyOrWhiteSpace())
                {
                    // An empty or blank path falls back to the system temporary folder.
                    rutaPath = Path.GetTempPath();
                }
                // Generamos el fichero con el array de datos
                FilePath = Path.Combine(rutaPath, NOMBRE_FICHERO);

                // Borramos el fichero si ya existe
                if (File.Exists(FilePath))
                    File.Delete(FilePath);

                // Each record becomes one line in Encoding.Default; an existing file was deleted
                // just before, so the output never mixes with older content.
                File.WriteAllLines(FilePath, ListRegistros, Encoding.Default);
                retVal.Estado = true;
            }
            catch (Exception ex)
            {
                retVal.AddException(ex);
                retVal.LiteralList.AddError("Error generando el fichero " + FilePath + ": " + ex.Message);
                retVal.Estado = false;
            }
            return retVal;
        }

        // Convierte el código de cuenta contable al formato de A3:
        //   - longitud 7 (p.ej. 4320001) -> se inserta un 0 tras los tres primeros dígitos: 43200001 (8 dígitos)
        //   - cuenta 477 ó 472 de 8 dígitos que no acaba en 00 (salvo 47700000) -> se intercambian los dos últimos pares de dígitos.
        // En cualquier otro caso devuelve el código tal cual.
        public static string A3Compte(string cuenta)
        {
            // Surrounding spaces are removed before the length checks, and codes of any length
            // other than 7 or 8 pass through unchanged. In a swap, "47200103" becomes "4720" +
            // "03" + "01", which is "47200301".
            if (!cuenta.HasValue()) return "";
            string cuentaOk = cuenta.Trim();
            if (cuentaOk.Length == 7) cuentaOk = cuentaOk.Substring(0, 3) + "0" + cuentaOk.Substring(3, 4);
            if (cuentaOk != "47700000" && cuentaOk.Length == 8 && !cuentaOk.EndsWith("00"))
            {
                if (cuentaOk.StartsWith("477") || cuentaOk.StartsWith("472"))
                    cuentaOk = cuentaOk.Substring(0, 4) + cuentaOk.Substring(6, 2) + cuentaOk.Substring(4, 2);
            }
            return cuentaOk;
        }

        // Formato numérico A3 en columnas de 10+2 decimales con signo: +0000000123.45
        // Se indica siempre el valor absoluto precedido de '+'.
        public static string FormatA3Plus10Punt2(decimal valor)
        {
            // -5 gives "+0000000005.00", and 123.456 is rounded to "+0000000123.46". The result is
            // 14 characters, the width of the fields it fills.
            return "+" + Math.Abs(valor).ToString("0000000000.00", CultureInfo.InvariantCulture);
        }

        public static string FormatPorcentaje(decimal valor)
        {
            // 5.2 gives "05.20"; a rate of 100 or more gives six characters, and Set cuts it to
            // the 5-character field.
            return valor.ToString("00.00", CultureInfo.InvariantCulture);
        }

        // Recorta un texto a la longitud máxima indicada (si es nulo devuelve vacío, sin pasarse)
        private static string Left(string valor, int longitud)
        {
            // Used so that fields stay within their widths even before Set applies maxLen.
            if (valor == null) return "";
            return valor.Length > longitud ? valor.Substring(0, longitud) : valor;
        }
    }
}
