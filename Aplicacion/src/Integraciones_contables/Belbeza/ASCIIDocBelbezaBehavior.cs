/*
 * Turns a batch of accounting document headers into export data for an external accounting
 * program, in two separate ways. MontarArchivos walks the documents in series and number order and
 * fills four public lists with pipe-delimited records: entry headers, entry lines, account masters
 * and VAT records. It records most data problems as errors on the returned ObjGlobal and carries
 * on with the next document. GeneraFicherosBelbeza then writes those lists to four files, so it
 * only has output once MontarArchivos has run. GetFileLines, the base-class override, instead
 * builds fixed-width records: account and person masters, then per-document header, cost-centre,
 * tax and extended-header records, or journal-entry lines for ASI batches. Both paths read the
 * documents placed in DataSource, apply the first document's type to the whole batch, and write
 * changes back onto the document objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Globales;
using CalreNix.ALRALIA_Integracion;
using CalreNix;
using BelteFen;

namespace Aplicacion.Integraciones_contables.Belbeza
{
    /// <summary>
    /// DataSource, Aux1, intAux, NumeroAsientoInicial, RaizAsientosAlralia and the GetFilled
    /// helpers are not declared here and come from the base class. An instance keeps state between
    /// calls: the four lists, FilePath and the changed document objects all survive from one method
    /// call to the next.
    /// </summary>
    public class ASCIIDocBelbezaBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
    {
        /// <summary>
        /// GeneraFicherosBelbeza sets this to each output file path just before that file is
        /// checked and written. After a successful run it holds the path of iva.eln, the last file
        /// written.
        /// </summary>
        public String FilePath { get; set; }

        /// <summary>
        /// Entry header records, one per document processed by MontarArchivos, each ending with a
        /// trailing "|". They are cleared at the start of every MontarArchivos call and written to
        /// asiento.eln by GeneraFicherosBelbeza.
        /// </summary>
        public List<String> ListAsientos = new List<string>();
        /// <summary>
        /// Entry line records for all documents, in document order. Within a document they are in
        /// posting order (account lines, counterpart, VAT, IRPF, surcharge, cash payment lines), or
        /// in stored line order for ASI. They are written to apunte.eln.
        /// </summary>
        public List<String> ListAsientosLineas = new List<string>();
        /// <summary>
        /// Account master records, at most one per account code. The first record added for a code
        /// wins, because every insert first checks for an existing line that starts with the code
        /// plus "|". They are written to cuenta.eln.
        /// </summary>
        public List<String> ListCuentasContables = new List<string>();
        /// <summary>
        /// VAT register records, built only when the batch type is not AC. They are written to
        /// iva.eln, which is created even when this list is empty.
        /// </summary>
        public List<String> ListIvas = new List<string>();

        private int NumeroAnterior;

        /// <summary>
        /// The constructor only stores its arguments, and nothing is generated until MontarArchivos
        /// or GetFileLines runs. numAsientoInicial and raizAsientosAlralia are read only when
        /// GetFileLines numbers the 201010 entry records of ASI batches.
        /// </summary>
        public ASCIIDocBelbezaBehavior(List<IntegracionFicheroCabeceraDTO> DataSourceListaDocs, String cc_dto_esp, String cc_dto_pp,
            bool facturasConBonificacionGasoil = false, int? numAsientoInicial = null, String raizAsientosAlralia = null)
        {
            // Both generation methods cast this back to List<IntegracionFicheroCabeceraDTO>. A
            // value of another type sends MontarArchivos to its "no data" error, and makes
            // GetFileLines throw.
            DataSource = DataSourceListaDocs;
            Cuenta_contable_dto_esp = cc_dto_esp;
            Cuenta_contable_dto_pp = cc_dto_pp;
            // When this is null, GetFileLines takes entry numbers from the root prefix or from the
            // document number instead of a running counter.
            NumeroAsientoInicial = numAsientoInicial;
            RaizAsientosAlralia = raizAsientosAlralia;
        }
        /// <summary>
        /// Builds the four record lists in one pass over the documents. Each record is a series of
        /// fields, each followed by "|", so every record ends with the separator. A missing fiscal
        /// year or account is recorded as an error while processing continues. The returned Estado
        /// is true only when no error was recorded and no exception was thrown.
        /// </summary>
        public ObjGlobal MontarArchivos()
        {
            // This object collects errors, exception details and the final Estado. Failures reach
            // the caller through it, not through an exception.
            ObjGlobal OBJ = new ObjGlobal();
            try
            {
                // Clearing first means a repeated call rebuilds the lists instead of appending a
                // second copy of every record.
                ListAsientos.Clear();
                ListAsientosLineas.Clear();
                ListCuentasContables.Clear();
                ListIvas.Clear();
                // Each record gets a new builder instance before it is built, so no text carries
                // over from one record to the next.
                StringBuilder LinAsiento = new StringBuilder();

                var listaDocs = DataSource as List<IntegracionFicheroCabeceraDTO>;
                // The "as" cast gives null when DataSource is null or of another type. That leads
                // to the "no data" branch at the end of the try block.
                if(listaDocs != null)
                {
                    // The document type of the first document is applied to the whole batch, so
                    // every document passed in is expected to share one SerieTipoDoc. On an empty
                    // list FirstOrDefault returns null, the property access throws, and the catch
                    // block below reports the failure.
                    String serieTipoDOc = listaDocs.FirstOrDefault().SerieTipoDoc;

                    // The records of one document are all added before the next document starts,
                    // so every list follows this series-then-number order. OrderBy is stable, so
                    // documents with the same series and number keep their input order.
                    foreach(var doc in listaDocs.OrderBy(x => x.Serie).ThenBy(x => x.Numero))
                    {
                        // The export series is used wherever the document's series appears in the
                        // files. When none is set, the document's own series is used.
                        doc.SerieAIntegrar = doc.Serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Serie : doc.Serie_alralia;
                        // This is called before any amount of the document is read below, so the
                        // sums written reflect whatever it changes on the document.
                        doc.CuadreAsientoAlralia();

                        // "20" is the default code written for every sales line and every VAT
                        // record. For sales invoices, the series' concept code replaces it when it
                        // is not blank.
                        String formaPagoAux = "20"; //Por defecto será el 20
                        // Only sales batches look up a concept code. The lookup matches on the
                        // document's own series, not on the export series set just above.
                        if (serieTipoDOc == "FV")
                        {
                            var vtaSerie = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == doc.Serie);
                            if (vtaSerie != null)
                            {
                                var eCodigo = vtaSerie.Concepto_contable_belbeza;
                                if (!string.IsNullOrWhiteSpace(eCodigo))
                                {
                                    formaPagoAux = eCodigo;
                                }
                            }
                        }                        

                        //****** Agregamos ASIENTO
                        LinAsiento = new StringBuilder();
                        // Entry header record: export series, number, fiscal year code, date, six
                        // fixed flag fields (S, N, blank, S, N, N), the currency text EURO and the
                        // value 1.0.
                        LinAsiento.Append(doc.SerieAIntegrar);
                        LinAsiento.Append("|");
                        LinAsiento.Append(doc.Numero);
                        LinAsiento.Append("|");

                        // When the reception date holds a date, it replaces the document date. It
                        // then drives the fiscal-year lookup and every date field written for the
                        // document.
                        DateTime fechaAux = doc.Fecha.ToDateTime();
                        if (doc.Fecha_recepcion.IsDate())
                        {
                            fechaAux = doc.Fecha_recepcion.ToDateTime();
                        }

                        String ejercicio = "";
                        // Both year bounds are widened to whole days, so any time on the first or
                        // last day still matches. If no fiscal year is found, an error is recorded
                        // and the document is still written with an empty year field.
                        var ejercicioAux = OAS.colEjercicios.FirstOrDefault(x => fechaAux >= x.fecha_inicio.ToDateTimeHoraMinima() && fechaAux <= x.fecha_fin.ToDateTimeHoraMaxima());
                        if (ejercicioAux == null)
                            OBJ.LiteralList.AddError("No se ha encontrado un ejercicio para la fecha " + fechaAux.ToString("dd-MM-yyyy") + " del documento " + doc.SerieAIntegrar + "-" + doc.Numero + ".");
                        else
                            ejercicio = ejercicioAux.codigo.ToString();

                        // The year code comes from the matched fiscal year, so whenever a year was
                        // found, the date in the next field lies inside that year's range.
                        LinAsiento.Append(ejercicio);
                        LinAsiento.Append("|");
                        // The date is written as day-month-year with "-" separators. The same
                        // fechaAux text is repeated in every line and VAT record of the document.
                        LinAsiento.Append(fechaAux.ToString("dd-MM-yyyy"));
                        LinAsiento.Append("|");
                        LinAsiento.Append("S");
                        LinAsiento.Append("|");
                        LinAsiento.Append("N");
                        LinAsiento.Append("|");
                        LinAsiento.Append(" ");
                        LinAsiento.Append("|");
                        LinAsiento.Append("S");
                        LinAsiento.Append("|");
                        LinAsiento.Append("N");
                        LinAsiento.Append("|");
                        LinAsiento.Append("N");
                        LinAsiento.Append("|");
                        LinAsiento.Append("EURO");
                        LinAsiento.Append("|");
                        LinAsiento.Append("1.0");
                        LinAsiento.Append("|");

                        // The header is added before any line is built. A document whose lines
                        // later fail with an exception therefore still leaves its header in
                        // ListAsientos.
                        ListAsientos.Add(LinAsiento.ToString());

                        //****** Agregamos Cuenta Contable persona
                        var auxCuenta = doc.Cuenta_contable_persona;
                        // This becomes the third field of the person's account record. An account
                        // already added by an earlier document keeps that document's
                        // identification.
                        string identificador = doc.Identificacion;

                        LinAsiento = new StringBuilder();
                        LinAsiento.Append(auxCuenta);
                        LinAsiento.Append("|");
                        // When the account code is not in OAS.colCuentas, the null-conditional
                        // gives null and Append writes nothing, so the description field is left
                        // empty.
                        LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                        LinAsiento.Append("|");
                        LinAsiento.Append(identificador); //CIF DEL CLIENTE O RAZON SOCIAL
                        LinAsiento.Append("|");
                        // The "5" and "S" fields are fixed values in every account record, whether
                        // the account comes from a person, a line, a tax entry or a payment
                        // method.
                        LinAsiento.Append("5");
                        LinAsiento.Append("|");
                        LinAsiento.Append("S");
                        LinAsiento.Append("|");
                        LinAsiento.Append("");
                        LinAsiento.Append("|");
                        // Person records carry "0" in this field, while every other account record
                        // leaves it empty.
                        LinAsiento.Append("0");
                        LinAsiento.Append("|");
                        LinAsiento.Append(""); //CODIGO TIPO OPERACION DE INICIO DEL CLIENTE
                        LinAsiento.Append("|");
                        // The match includes the trailing "|" so that account "430" is not taken
                        // as already present when "4300" has been added. Only the first record for
                        // each account code is kept.
                        if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                        {
                            ListCuentasContables.Add(LinAsiento.ToString());
                        }

                        //****** Agregamos Lineas Asiento
                        int lin;
                        StringBuilder LinAsLin;
                        Formas_de_pagoDto formaPago;
                        // Every type except ASI gets lines built from grouped accounts and tax
                        // entries, plus a counterpart. ASI takes the else branch, which copies the
                        // stored lines one by one.
                        if (serieTipoDOc != "ASI")
                        {
                            // lin is reset for each document, so each document's lines are
                            // numbered from 1.
                            lin = 0;
                            // Lines are merged per account, giving one entry line per account with
                            // the summed base. "lin" numbers the entry lines consecutively within
                            // the document, continuing through the person, VAT, IRPF, surcharge
                            // and payment lines.
                            List<IGrouping<string, IntegracionFicheroLineaDTO>> GrupoCuenta = doc.ListaLineas.GroupBy(x => x.Cuenta_contable).ToList();
                            LinAsLin = new StringBuilder();
                            // GroupBy keeps groups in the order in which each account first
                            // appears in ListaLineas, and that order fixes the order of the
                            // account lines.
                            foreach(var lgrupo in GrupoCuenta.ToList())
                            {
                                LinAsLin = new StringBuilder();
                                // Only the account code is read from the first line of the group.
                                // The amount written is the sum over the whole group.
                                var linea_1 = lgrupo.FirstOrDefault();
                                lin += 1;
                                // The document number is written twice, in the first and third
                                // fields, with the export series between them. Every line record
                                // of this file starts this way.
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.SerieAIntegrar);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(ejercicio);
                                LinAsLin.Append("|");
                                // lin gives the position within the document. For example, with
                                // two line accounts, they get 1 and 2 and the counterpart gets 3.
                                LinAsLin.Append(lin);
                                LinAsLin.Append("|");
                                auxCuenta = linea_1.Cuenta_contable;
                                LinAsLin.Append(auxCuenta);
                                LinAsLin.Append("|");
                                // Purchase-side types (AC, FC, LIQ, LIH) post the base to the
                                // debit column. All other types post it to the credit column. The
                                // person line further down takes the opposite side so the entry
                                // balances.
                                if (serieTipoDOc == "AC" || serieTipoDOc == "FC" || serieTipoDOc == "LIQ" || serieTipoDOc == "LIH")
                                {
                                    // Sums Importe_base over all lines of the account and formats
                                    // the result with two decimals and InvariantCulture, so the
                                    // separator is always "." whatever the machine's culture. For
                                    // example, bases 40 and 60.5 give "100.50".
                                    LinAsLin.Append(lgrupo.Sum(x => x.Importe_base.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("0.00");
                                    LinAsLin.Append("|");
                                }
                                else
                                {
                                    LinAsLin.Append("0.00");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(lgrupo.Sum(x => x.Importe_base.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                    LinAsLin.Append("|");
                                }

                                // Sales lines write the concept code, the "series-number"
                                // reference and the person text. Other types leave the code field
                                // empty, move the person text into the reference position, and
                                // leave the field after it empty.
                                if (serieTipoDOc == "FV")
                                {
                                    LinAsLin.Append(formaPagoAux);
                                    LinAsLin.Append("|");
                                    // The reference is cut to 20 characters. For example, "A-123"
                                    // is written whole.
                                    LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                    LinAsLin.Append("|");
                                    // Only the last 5 characters of the person's code are used,
                                    // joined to the name and cut to 20 characters.
                                    LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                    LinAsLin.Append("|");
                                }
                                else
                                {
                                    LinAsLin.Append("");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("");
                                    LinAsLin.Append("|");
                                }

                                // The tail fields from here on (blank, date, N, blank, N, EURO,
                                // 1.0) are the same in every line record of this file.
                                LinAsLin.Append(" "); //CODIGO TIPO OP
                                LinAsLin.Append("|");
                                LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append(" ");
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append("EURO");
                                LinAsLin.Append("|");
                                LinAsLin.Append("1.0");
                                LinAsLin.Append("|");

                                ListAsientosLineas.Add(LinAsLin.ToString());

                                //****** Agregamos Cuenta Contable linea
                                LinAsiento = new StringBuilder();
                                // Each distinct line account also gets an account record, with no
                                // identification and empty payment fields.
                                LinAsiento.Append(auxCuenta);
                                LinAsiento.Append("|");
                                LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                LinAsiento.Append("|");
                                LinAsiento.Append("");                                //identificador
                                LinAsiento.Append("|");
                                LinAsiento.Append("5");
                                LinAsiento.Append("|");
                                LinAsiento.Append("S");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//contrapartida_cobros de la fp
                                LinAsiento.Append("|");
                                // This is the same prefix check as for the person account. There
                                // is no HasValue test here, so a line with an empty account code
                                // adds one record starting with "|", and later empty codes match
                                // that prefix and are skipped.
                                if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                {
                                    ListCuentasContables.Add(LinAsiento.ToString());
                                }
                            }

                            // This is the counterpart line on the person's account for the
                            // document total. For AC it is on the pending-effects account instead.
                            lin += 1;
                            LinAsLin = new StringBuilder();
                            LinAsLin.Append(doc.Numero);
                            LinAsLin.Append("|");
                            LinAsLin.Append(doc.SerieAIntegrar);
                            LinAsLin.Append("|");
                            LinAsLin.Append(doc.Numero);
                            LinAsLin.Append("|");
                            LinAsLin.Append(ejercicio);
                            LinAsLin.Append("|");
                            LinAsLin.Append(lin);
                            LinAsLin.Append("|");
                            // The person's account is the default counterpart. Only AC replaces it
                            // below.
                            auxCuenta = "";
                            auxCuenta = doc.Cuenta_contable_persona;
                            // AC documents post to the supplier pending-effects account taken from
                            // the general parameters. If that account is empty, an error is
                            // recorded but the line is still written with no account.
                            if (serieTipoDOc == "AC")
                            {
                                auxCuenta = OAS.ParametrosGenerales.Fk_cc_efectos_pendientes_proveedor;
                                if (auxCuenta.IsNullOrEmptyOrWhiteSpace())
                                {
                                    OBJ.LiteralList.AddError("Se necesita indicar la cuenta de efectos pendientes de proveedor en parametros generales.");
                                }
                            }
                            // For AC with an empty parameter, this writes an empty account field,
                            // and the account record further down is then skipped by its HasValue
                            // check.
                            LinAsLin.Append(auxCuenta);
                            LinAsLin.Append("|");
                            if (serieTipoDOc == "AC")
                            {
                                LinAsLin.Append("0.00");
                                LinAsLin.Append("|");
                                // AC uses the sum of the bases, because no VAT lines are posted
                                // for it below. The other types use the totals including tax.
                                LinAsLin.Append(doc.ListaIvas.Sum(x=>x.Importe_base.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LinAsLin.Append("|");
                            }
                            else if (serieTipoDOc == "FC" || serieTipoDOc == "LIQ" || serieTipoDOc == "LIH")
                            {
                                // The purchase-side types FC, LIQ and LIH credit the person with
                                // the sum of the VAT entries' totals, on the side opposite their
                                // debit lines.
                                LinAsLin.Append("0.00");
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.ListaIvas.Sum(x => x.Importe_total.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LinAsLin.Append("|");
                            }
                            else
                            {
                                // All remaining types, FV included, debit the person with the same
                                // total. For example, a sale whose account lines credit 100.00 and
                                // whose VAT entries total 121.00 gets 121.00 here in the debit
                                // column.
                                LinAsLin.Append(doc.ListaIvas.Sum(x => x.Importe_total.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LinAsLin.Append("|");
                                LinAsLin.Append("0.00");
                                LinAsLin.Append("|");
                            }
                            // The field layout follows the same rule as the account lines, so all
                            // lines of one document share their code, reference and person text.
                            if (serieTipoDOc == "FV")
                            {
                                LinAsLin.Append(formaPagoAux);
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                LinAsLin.Append("|");
                            }
                            else
                            {
                                LinAsLin.Append("");
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append("");
                                LinAsLin.Append("|");
                            }

                            LinAsLin.Append(" "); //CODIGO TIPO OP
                            LinAsLin.Append("|");
                            LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                            LinAsLin.Append("|");
                            LinAsLin.Append("N");
                            LinAsLin.Append("|");
                            LinAsLin.Append(" ");
                            LinAsLin.Append("|");
                            LinAsLin.Append("N");
                            LinAsLin.Append("|");
                            LinAsLin.Append("EURO");
                            LinAsLin.Append("|");
                            LinAsLin.Append("1.0");
                            LinAsLin.Append("|");

                            ListAsientosLineas.Add(LinAsLin.ToString());

                            //****** Agregamos Cuenta Contable linea
                            LinAsiento = new StringBuilder();
                            // This is the counterpart's account record. For AC it is the
                            // pending-effects account rather than the person's account.
                            LinAsiento.Append(auxCuenta);
                            LinAsiento.Append("|");
                            LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                            LinAsiento.Append("|");
                            LinAsiento.Append(""); //identificador
                            LinAsiento.Append("|");
                            LinAsiento.Append("5");
                            LinAsiento.Append("|");
                            LinAsiento.Append("S");
                            LinAsiento.Append("|");
                            LinAsiento.Append("");
                            LinAsiento.Append("|");
                            LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                            LinAsiento.Append("|");
                            LinAsiento.Append("");//contrapartida_cobros de la fp
                            LinAsiento.Append("|");
                            // HasValue keeps an empty counterpart account, which can happen for
                            // AC, out of the accounts list.
                            if (auxCuenta.HasValue() && !ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                            {
                                ListCuentasContables.Add(LinAsiento.ToString());
                            }

                            //*** IVAS
                            if (serieTipoDOc != "AC")
                            {
                                // Entries that share a VAT account become one line with their
                                // summed VAT. A null Cuenta_iva forms its own group: its line is
                                // written with an empty account, and HasValue below keeps it out
                                // of the accounts list.
                                foreach (var Lin in doc.ListaIvas.GroupBy(x => x.Cuenta_iva))
                                {
                                    lin += 1;
                                    LinAsLin = new StringBuilder();
                                    LinAsLin.Append(doc.Numero);
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(doc.SerieAIntegrar);
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(doc.Numero);
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(ejercicio);
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(lin);
                                    LinAsLin.Append("|");
                                    auxCuenta = "";
                                    auxCuenta = Lin.Key;
                                    LinAsLin.Append(auxCuenta);
                                    LinAsLin.Append("|");
                                    if (serieTipoDOc == "AC" || serieTipoDOc == "FC" || serieTipoDOc == "LIQ" || serieTipoDOc == "LIH")
                                    {
                                        // Sums Importe_iva over the group. Purchase-side types
                                        // post it to the debit column and sales to the credit
                                        // column, the same side as the account lines.
                                        LinAsLin.Append(Lin.Sum(x=>x.Importe_iva.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LinAsLin.Append("|");
                                        LinAsLin.Append("0.00");
                                        LinAsLin.Append("|");
                                    }
                                    else
                                    {
                                        LinAsLin.Append("0.00");
                                        LinAsLin.Append("|");
                                        LinAsLin.Append(Lin.Sum(x => x.Importe_iva.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LinAsLin.Append("|");
                                    }

                                    if (serieTipoDOc == "FV")
                                    {
                                        LinAsLin.Append(formaPagoAux);
                                        LinAsLin.Append("|");
                                        LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                        LinAsLin.Append("|");
                                        LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                        LinAsLin.Append("|");
                                    }
                                    else
                                    {
                                        LinAsLin.Append("");
                                        LinAsLin.Append("|");
                                        LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                        LinAsLin.Append("|");
                                        LinAsLin.Append("");
                                        LinAsLin.Append("|");
                                    }

                                    LinAsLin.Append(" "); //CODIGO TIPO OP
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("N");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append(" ");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("N");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("EURO");
                                    LinAsLin.Append("|");
                                    LinAsLin.Append("1.0");
                                    LinAsLin.Append("|");

                                    ListAsientosLineas.Add(LinAsLin.ToString());

                                    //****** Agregamos Cuenta Contable linea
                                    LinAsiento = new StringBuilder();
                                    LinAsiento.Append(auxCuenta);
                                    LinAsiento.Append("|");
                                    LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("");  //identificador
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("5");
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("S");
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("");
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                    LinAsiento.Append("|");
                                    LinAsiento.Append("");//contrapartida_cobros de la fp
                                    LinAsiento.Append("|");
                                    if (auxCuenta.HasValue())
                                    {
                                        if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                        {
                                            ListCuentasContables.Add(LinAsiento.ToString());
                                        }
                                    }
                                }
                                // Only entries with a non-zero IRPF amount are grouped by IRPF
                                // account. A null account, or a group whose amounts cancel to
                                // zero, produces no line.
                                foreach (var Lin in doc.ListaIvas.Where(x => x.Importe_irpf.ToDecimal() != 0).GroupBy(x => x.Cuenta_irpf))
                                {
                                    if (Lin.Key != null)
                                    {
                                        if (!(Lin.Sum(x => x.Importe_irpf.ToDecimal()) == 0))
                                        {
                                            // IRPF lines continue the same lin sequence after the
                                            // VAT lines.
                                            lin += 1;
                                            LinAsLin = new StringBuilder();
                                            LinAsLin.Append(doc.Numero);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(doc.SerieAIntegrar);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(doc.Numero);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(ejercicio);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(lin);
                                            LinAsLin.Append("|");
                                            auxCuenta = "";
                                            auxCuenta = Lin.Key;
                                            LinAsLin.Append(auxCuenta);
                                            LinAsLin.Append("|");
                                            if (serieTipoDOc == "AC" || serieTipoDOc == "FC" || serieTipoDOc == "LIQ" || serieTipoDOc == "LIH")
                                            {
                                                // The IRPF amount goes to the same column as the
                                                // bases of that type, not to the person's side.
                                                LinAsLin.Append(Lin.Sum(x => x.Importe_irpf.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append("0.00");
                                                LinAsLin.Append("|");
                                            }
                                            else
                                            {
                                                LinAsLin.Append("0.00");
                                                LinAsLin.Append("|");
                                                LinAsLin.Append(Lin.Sum(x => x.Importe_irpf.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                                LinAsLin.Append("|");
                                            }

                                            if (serieTipoDOc == "FV")
                                            {
                                                LinAsLin.Append(formaPagoAux);
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                                LinAsLin.Append("|");
                                            }
                                            else
                                            {
                                                LinAsLin.Append("");
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append("");
                                                LinAsLin.Append("|");
                                            }

                                            LinAsLin.Append(" "); //CODIGO TIPO OP
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("N");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(" ");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("N");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("EURO");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("1.0");
                                            LinAsLin.Append("|");

                                            ListAsientosLineas.Add(LinAsLin.ToString());

                                            //****** Agregamos Cuenta Contable linea
                                            LinAsiento = new StringBuilder();
                                            LinAsiento.Append(auxCuenta);
                                            LinAsiento.Append("|");
                                            LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("5");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("S");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");//contrapartida_cobros de la fp
                                            LinAsiento.Append("|");
                                            if (auxCuenta.HasValue())
                                            {
                                                if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                                {
                                                    ListCuentasContables.Add(LinAsiento.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                                // Surcharge lines follow the same rule as IRPF: zero amounts and
                                // null accounts are skipped.
                                foreach (var Lin in doc.ListaIvas.Where(x => x.Importe_recargo.ToDecimal() != 0).GroupBy(x => x.Cuenta_re))
                                {
                                    if (Lin.Key != null)
                                    {
                                        if (!(Lin.Sum(x => x.Importe_recargo.ToDecimal()) == 0))
                                        {
                                            // Surcharge lines come after the IRPF lines and still
                                            // continue lin.
                                            lin += 1;
                                            LinAsLin = new StringBuilder();
                                            LinAsLin.Append(doc.Numero);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(doc.SerieAIntegrar);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(doc.Numero);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(ejercicio);
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(lin);
                                            LinAsLin.Append("|");
                                            auxCuenta = "";
                                            auxCuenta = Lin.Key;
                                            LinAsLin.Append(auxCuenta);
                                            LinAsLin.Append("|");
                                            if (serieTipoDOc == "AC" || serieTipoDOc == "FC" || serieTipoDOc == "LIQ" || serieTipoDOc == "LIH")
                                            {
                                                LinAsLin.Append(Lin.Sum(x => x.Importe_recargo.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append("0.00");
                                                LinAsLin.Append("|");
                                            }
                                            else
                                            {
                                                LinAsLin.Append("0.00");
                                                LinAsLin.Append("|");
                                                LinAsLin.Append(Lin.Sum(x => x.Importe_recargo.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                                LinAsLin.Append("|");
                                            }

                                            if (serieTipoDOc == "FV")
                                            {
                                                LinAsLin.Append(formaPagoAux);
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                                LinAsLin.Append("|");
                                            }
                                            else
                                            {
                                                LinAsLin.Append("");
                                                LinAsLin.Append("|");
                                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                                LinAsLin.Append("|");
                                                LinAsLin.Append("");
                                                LinAsLin.Append("|");
                                            }
                                            LinAsLin.Append(" "); //CODIGO TIPO OP
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("N");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append(" ");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("N");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("EURO");
                                            LinAsLin.Append("|");
                                            LinAsLin.Append("1.0");
                                            LinAsLin.Append("|");

                                            ListAsientosLineas.Add(LinAsLin.ToString());

                                            //****** Agregamos Cuenta Contable linea
                                            LinAsiento = new StringBuilder();
                                            LinAsiento.Append(auxCuenta);
                                            LinAsiento.Append("|");
                                            LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("5");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("S");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                            LinAsiento.Append("|");
                                            LinAsiento.Append("");//contrapartida_cobros de la fp
                                            LinAsiento.Append("|");
                                            if (auxCuenta.HasValue())
                                            {
                                                if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                                {
                                                    ListCuentasContables.Add(LinAsiento.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }//FIN IVA S

                            //******************************************
                            //****** Agregamos Línea Forma de Pago *****
                            //******************************************
                            formaPago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == doc.Forma_pago);

                            // For cash sales, two more lines cancel the receivable at once. The
                            // person's account is credited and the payment method's collection
                            // counterpart is debited, both for the document total.
                            if (serieTipoDOc == "FV" && formaPago != null && formaPago.Efectivo.ToBool())
                            {
                                // First cash line: the person's account again, in the credit
                                // column, for the same total as the counterpart's debit.
                                lin += 1;
                                LinAsLin = new StringBuilder();
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.SerieAIntegrar);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(ejercicio);
                                LinAsLin.Append("|");
                                LinAsLin.Append(lin);
                                LinAsLin.Append("|");
                                auxCuenta = "";
                                auxCuenta = doc.Cuenta_contable_persona;
                                LinAsLin.Append(auxCuenta);
                                LinAsLin.Append("|");
                                LinAsLin.Append("0.00");
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.ListaIvas.Sum(x=>x.Importe_total.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LinAsLin.Append("|");
                                LinAsLin.Append(formaPagoAux);
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append(" ");
                                LinAsLin.Append("|");
                                LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append(" ");
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append("EURO");
                                LinAsLin.Append("|");
                                LinAsLin.Append("1.0");
                                LinAsLin.Append("|");

                                ListAsientosLineas.Add(LinAsLin.ToString());

                                // Second cash line: the collection account, in the debit column,
                                // for the same total.
                                lin += 1;
                                LinAsLin = new StringBuilder();
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.SerieAIntegrar);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.Numero);
                                LinAsLin.Append("|");
                                LinAsLin.Append(ejercicio);
                                LinAsLin.Append("|");
                                LinAsLin.Append(lin);
                                LinAsLin.Append("|");
                                auxCuenta = "";
                                auxCuenta = formaPago.Contrapartida_cobros;
                                // A missing collection counterpart is reported as an error, but
                                // the line is still written with an empty account. It is not added
                                // to the accounts file, because of the HasValue check below.
                                if (auxCuenta.IsNullOrEmptyOrWhiteSpace())
                                {
                                    OBJ.LiteralList.AddError("Debe indicar la contrapartida de cobros de la forma de pago  " + formaPago.Codigo + " - " + formaPago.Descripcion);
                                }
                                LinAsLin.Append(auxCuenta);
                                LinAsLin.Append("|");
                                LinAsLin.Append(doc.ListaIvas.Sum(x=>x.Importe_total.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LinAsLin.Append("|");
                                LinAsLin.Append("0.00");
                                LinAsLin.Append("|");

                                // Both cash lines carry the sales concept code and the reference,
                                // since this block runs only for FV.
                                LinAsLin.Append(formaPagoAux);
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append((doc.Codigo_persona.Right(5) + "-" + doc.NombreCompleto).Left(20));
                                LinAsLin.Append("|");
                                LinAsLin.Append(" ");
                                LinAsLin.Append("|");
                                LinAsLin.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append(" ");
                                LinAsLin.Append("|");
                                LinAsLin.Append("N");
                                LinAsLin.Append("|");
                                LinAsLin.Append("EURO");
                                LinAsLin.Append("|");
                                LinAsLin.Append("1.0");
                                LinAsLin.Append("|");

                                ListAsientosLineas.Add(LinAsLin.ToString());

                                //****** Agregamos Cuenta Contable linea
                                LinAsiento = new StringBuilder();
                                LinAsiento.Append(auxCuenta);
                                LinAsiento.Append("|");
                                LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                LinAsiento.Append("|");
                                LinAsiento.Append("");
                                LinAsiento.Append("|");
                                LinAsiento.Append("5");
                                LinAsiento.Append("|");
                                LinAsiento.Append("S");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//contrapartida_cobros de la fp
                                LinAsiento.Append("|");
                                if (auxCuenta.HasValue() && !ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                {
                                    ListCuentasContables.Add(LinAsiento.ToString());
                                }
                            }
                        }
                        else
                        {
                            // Journal entries (ASI) are exported line by line with their own
                            // stored line numbers and debit/credit marker. Nothing is grouped, and
                            // no counterpart is generated.
                            foreach (var linea in doc.ListaLineas.OrderBy(x => x.Linea).ToList())
                            {
                                // A new builder is used for each stored line, so an ASI document
                                // writes exactly one line record per stored line.
                                var LinAsLinAux = new StringBuilder();
                                LinAsLinAux.Append(doc.Numero);
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(doc.SerieAIntegrar);
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(doc.Numero);
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(ejercicio);
                                LinAsLinAux.Append("|");
                                // The stored Linea value is written instead of lin, so gaps or
                                // repeats in the stored numbers appear in the file as they are.
                                LinAsLinAux.Append(linea.Linea);
                                LinAsLinAux.Append("|");
                                auxCuenta = linea.Cuenta_contable;
                                LinAsLinAux.Append(auxCuenta);
                                LinAsLinAux.Append("|");

                                // Only "D" fills the debit column and only "H" fills the credit
                                // column. Any other marker leaves both at 0.00.
                                if (linea.Debe_haber_D_H == "D")
                                {
                                    // For example, a stored line with marker "D" and base 250
                                    // writes 250.00 here and 0.00 in the credit field.
                                    LinAsLinAux.Append((linea.Importe_base.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    LinAsLinAux.Append("0.00");
                                }
                                LinAsLinAux.Append("|");

                                if (linea.Debe_haber_D_H == "H")
                                {
                                    LinAsLinAux.Append((linea.Importe_base.ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    LinAsLinAux.Append("0.00");
                                }
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("");
                                LinAsLinAux.Append("|");
                                // The "Cobro " text is removed, and the last 20 characters are
                                // kept rather than the first.
                                LinAsLinAux.Append(linea.Concepto.Replace("Cobro ", "").Right(20));
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(" ");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("N");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append(" ");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("N");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("EURO");
                                LinAsLinAux.Append("|");
                                LinAsLinAux.Append("1.0");
                                LinAsLinAux.Append("|");

                                ListAsientosLineas.Add(LinAsLinAux.ToString());

                                //****** Agregamos Cuenta Contable linea
                                LinAsiento = new StringBuilder();
                                // The code comes from linea.Cuenta_contable and the description
                                // lookup uses auxCuenta, which holds the same value.
                                LinAsiento.Append(linea.Cuenta_contable);
                                LinAsiento.Append("|");
                                LinAsiento.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                LinAsiento.Append("|");
                                LinAsiento.Append("");
                                LinAsiento.Append("|");
                                LinAsiento.Append("5");
                                LinAsiento.Append("|");
                                LinAsiento.Append("S");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//DECIMAL DE FORMA DE PAGO
                                LinAsiento.Append("|");
                                LinAsiento.Append("");//contrapartida_cobros de la fp
                                LinAsiento.Append("|");
                                if (!ListCuentasContables.Any(x => x.StartsWith(auxCuenta + "|")))
                                {
                                    ListCuentasContables.Add(LinAsiento.ToString());
                                }
                            }
                        }

                        ///**********  AGREGAMOS IVAS ********///
                        if (serieTipoDOc != "AC")
                        {
                            // One record is added per VAT entry, so a document with no VAT entries
                            // adds none to ListIvas.
                            foreach (var iva in doc.ListaIvas)
                            {
                                var LineaIva = new StringBuilder();
                                LineaIva.Append(doc.Numero);
                                LineaIva.Append("|");
                                LineaIva.Append(doc.SerieAIntegrar);
                                LineaIva.Append("|");
                                LineaIva.Append(doc.Numero);
                                LineaIva.Append("|");
                                LineaIva.Append(ejercicio);
                                LineaIva.Append("|");
                                LineaIva.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LineaIva.Append("|");
                                // "R" is a fixed marker written in every VAT record.
                                LineaIva.Append("R");
                                LineaIva.Append("|");
                                // The person's account, its description and the identification
                                // repeat the data already used for the person's account record.
                                auxCuenta = doc.Cuenta_contable_persona;
                                LineaIva.Append(auxCuenta);
                                LineaIva.Append("|");
                                LineaIva.Append(OAS.colCuentas.FirstOrDefault(x => x.Codigo == auxCuenta)?.Descripcion);
                                LineaIva.Append("|");
                                LineaIva.Append(doc.Identificacion);
                                LineaIva.Append("|");
                                LineaIva.Append(doc.SerieAIntegrar);
                                LineaIva.Append("|");
                                LineaIva.Append(doc.Numero);
                                LineaIva.Append("|");
                                LineaIva.Append(fechaAux.ToString("dd-MM-yyyy"));
                                LineaIva.Append("|");
                                // Unlike the line file, the code is written here for every type.
                                // Outside sales batches it is always the default "20".
                                LineaIva.Append(formaPagoAux);
                                LineaIva.Append("|");
                                // The reference uses the document's own series, not the export
                                // series written in the second field.
                                LineaIva.Append((doc.Serie + "-" + doc.Numero).Left(20));
                                LineaIva.Append("|");
                                // The VAT record has five fixed slots for each of base, VAT, rate
                                // and surcharge rate. Missing slots are written as "0.0", and
                                // entries beyond the fifth are not written.
                                for (int i = 0; i < 5; i++)
                                {
                                    // Slot i takes the i-th entry of ListaIvas in list order. For
                                    // example, with two entries, slots 1 and 2 hold their bases
                                    // and slots 3 to 5 hold "0.0".
                                    if (i < doc.ListaIvas.Count)
                                    {
                                        var straux = doc.ListaIvas[i];
                                        LineaIva.Append(straux.Importe_base.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LineaIva.Append("|");
                                    }
                                    else
                                    {
                                        // Empty slots are written as "0.0", while filled slots
                                        // always have two decimals.
                                        LineaIva.Append("0.0");
                                        LineaIva.Append("|");
                                    }
                                }
                                // Second block: the VAT amounts of the same entries, in the same
                                // slot order.
                                for (int i = 0; i < 5; i++)
                                {
                                    if (i < doc.ListaIvas.Count)
                                    {
                                        var straux = doc.ListaIvas[i];
                                        LineaIva.Append(straux.Importe_iva.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LineaIva.Append("|");
                                    }
                                    else
                                    {
                                        LineaIva.Append("0.0");
                                        LineaIva.Append("|");
                                    }
                                }
                                // Third block: the VAT rates of the same entries.
                                for (int i = 0; i < 5; i++)
                                {
                                    if (i < doc.ListaIvas.Count)
                                    {
                                        var straux = doc.ListaIvas[i];
                                        LineaIva.Append(straux.Valor_iva.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LineaIva.Append("|");
                                    }
                                    else
                                    {
                                        LineaIva.Append("0.0");
                                        LineaIva.Append("|");
                                    }
                                }
                                // Fourth block: the surcharge rates of the same entries.
                                for (int i = 0; i < 5; i++)
                                {
                                    if (i < doc.ListaIvas.Count)
                                    {
                                        var straux = doc.ListaIvas[i];
                                        LineaIva.Append(straux.Valor_recargo.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LineaIva.Append("|");
                                    }
                                    else
                                    {
                                        LineaIva.Append("0.0");
                                        LineaIva.Append("|");
                                    }
                                }
                                // Sum over nullable amounts skips nulls and gives 0 when every
                                // amount is null. The base and VAT totals cover all entries,
                                // including any beyond the fifth slot.
                                LineaIva.Append(doc.ListaIvas.Sum(x => x.Importe_base).ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LineaIva.Append("|");
                                LineaIva.Append(doc.ListaIvas.Sum(x => x.Importe_iva).ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LineaIva.Append("|");
                                // The total is base + VAT + surcharge - IRPF. For example, 100.00
                                // + 21.00 + 5.20 - 15.00 gives 111.20.
                                LineaIva.Append((doc.ListaIvas.Sum(x => x.Importe_base).ToDecimal() + doc.ListaIvas.Sum(x => x.Importe_iva).ToDecimal()
                                                 + doc.ListaIvas.Sum(x => x.Importe_recargo).ToDecimal() - doc.ListaIvas.Sum(x => x.Importe_irpf).ToDecimal()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LineaIva.Append("|");
                                // The IRPF rate is taken from the first VAT entry only. First()
                                // needs ListaIvas to hold at least one entry, which is already the
                                // case inside this loop.
                                LineaIva.Append(doc.ListaIvas.First().Valor_irpf.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LineaIva.Append("|");
                                // The total IRPF amount over all entries, the same value
                                // subtracted in the total above.
                                LineaIva.Append(doc.ListaIvas.Sum(x => x.Importe_irpf).ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                LineaIva.Append("|");
                                // Four empty fields follow before the bases are repeated.
                                LineaIva.Append("");
                                LineaIva.Append("|");
                                LineaIva.Append("");
                                LineaIva.Append("|");
                                LineaIva.Append("");
                                LineaIva.Append("|");
                                LineaIva.Append("");
                                LineaIva.Append("|");

                                // The five base slots are written once more, with the same "0.0"
                                // padding.
                                for (int i = 0; i < 5; i++)
                                {
                                    if (i < doc.ListaIvas.Count)
                                    {
                                        var straux = doc.ListaIvas[i];
                                        LineaIva.Append(straux.Importe_base.ToDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                                        LineaIva.Append("|");
                                    }
                                    else
                                    {
                                        LineaIva.Append("0.0");
                                        LineaIva.Append("|");
                                    }
                                }
                                LineaIva.Append("N");
                                LineaIva.Append("|");
                                // The fiscal year code closes the record, repeating the third
                                // field.
                                LineaIva.Append(ejercicio);
                                LineaIva.Append("|");
                                ListIvas.Add(LineaIva.ToString());
                            }
                        } 
                    }
                }
                else
                {
                    // Reached only when the cast above failed. The lists were already cleared at
                    // the start, so they are left empty.
                    OBJ.LiteralList.AddError("No hay datos para generar el fichero de integración.");
                    OBJ.Estado = false;
                    return OBJ;
                }

                // Errors recorded while building the lines do not stop processing. They only mark
                // the result as failed once all documents are built.
                if (OBJ.LiteralList.HasErrors())
                {
                    OBJ.Estado = false;
                }
                else
                {
                    OBJ.Estado = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is added to the result and Estado is set to false. Records added
                // before the failure stay in the lists until the next MontarArchivos call clears
                // them.
                OBJ.AddException(ex);
                // Only one level of inner exception is added to the message.
                string mensaje = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                OBJ.Mensaje = String.Format("Error al generar los ficheros de integración: " + mensaje);
                OBJ.Estado = false;
            }

            return OBJ;
        }
        /// <summary>
        /// Writes the lists filled by MontarArchivos to four files with fixed names in rutaPath, in
        /// the order asiento.eln, apunte.eln, cuenta.eln, iva.eln. The lists are not rebuilt here,
        /// so without an earlier MontarArchivos call the first check fails. Estado is true only
        /// when all four files were written.
        /// </summary>
        public ObjGlobal GeneraFicherosBelbeza(String rutaPath)
        {
            // A new result object. An exception at any step sets Estado to false and stops the
            // remaining files.
            ObjGlobal OBJ = new ObjGlobal();
            try
            {
                // With no folder given, the files go to the user's temporary folder.
                if (rutaPath.IsNullOrEmptyOrWhiteSpace()) rutaPath = System.IO.Path.GetTempPath();
                //************ Fichero asientos ***********//
                FilePath = rutaPath + @"\" + "asiento.eln";
                // The entry, entry-line and account files must each have content or the export
                // aborts. The VAT file may be empty, for example when only AC documents were
                // processed.
                if (ListAsientos.Count == 0)
                {
                    // The exception is caught below and reported through the returned ObjGlobal.
                    // It is thrown before anything for this file is deleted or written.
                    throw new Exception("No hay asientos para generar el fichero de asientos.");
                }
                // Any previous file is removed first. The files are written in the system's
                // default ANSI code page, not UTF-8.
                if (File.Exists(FilePath)) File.Delete(FilePath);
                // If a later file fails, the earlier files already written stay on disk. FilePath
                // is left pointing at the file that failed.
                File.WriteAllLines(FilePath, ListAsientos, Encoding.Default);
                //************ Fichero asientos lineas ***********//
                FilePath = rutaPath + @"\" + "apunte.eln";
                if (ListAsientosLineas.Count == 0)
                {
                    throw new Exception("No hay asientos lineas para generar el fichero de asientos lineas.");
                }
                if (File.Exists(FilePath)) File.Delete(FilePath);
                File.WriteAllLines(FilePath, ListAsientosLineas, Encoding.Default);
                //************ Fichero cuentas contables ***********//
                FilePath = rutaPath + @"\" + "cuenta.eln";
                if (ListCuentasContables.Count == 0)
                {
                    throw new Exception("No hay cuentas contables para generar el fichero de cuentas contables.");
                }
                if (File.Exists(FilePath)) File.Delete(FilePath);
                File.WriteAllLines(FilePath, ListCuentasContables, Encoding.Default);
                //************ Fichero iva ***********//
                FilePath = rutaPath + @"\" + "iva.eln";
                // There is no emptiness check here. An empty ListIvas produces an empty iva.eln
                // that replaces any earlier one.
                if (File.Exists(FilePath)) File.Delete(FilePath);
                File.WriteAllLines(FilePath, ListIvas, Encoding.Default);

                OBJ.Estado = true;
            }
            catch (Exception ex)
            {
                // As in MontarArchivos, the failure becomes an error message on the result rather
                // than an exception for the caller.
                OBJ.AddException(ex);
                string mensaje = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                OBJ.Mensaje = String.Format("Error al generar los ficheros de integración: " + mensaje);
                OBJ.Estado = false;
            }
            return OBJ;
        }

        /// <summary>
        /// Builds the fixed-width export as one list of records: account masters first, then person
        /// masters (except for ASI batches), then each document's records in series and number
        /// order. Unlike MontarArchivos, it records no errors on a result object. Any exception,
        /// such as a person without identification, goes straight to the caller.
        /// </summary>
        public override IEnumerable<string> GetFileLines()
        {
            // The numbering state is copied into working fields on every call, so regenerating the
            // lines starts the entry count again from NumeroAsientoInicial.
            Aux1 = RaizAsientosAlralia;
            intAux = NumeroAsientoInicial;

            List<string> lineaMontada = new List<string>();

            // There is no "no data" branch as in MontarArchivos. A null cast result makes
            // FirstOrDefault on the next line throw.
            List<IntegracionFicheroCabeceraDTO> listaDocs = this.DataSource as List<IntegracionFicheroCabeceraDTO>;
            var serieTipoDOc = listaDocs.FirstOrDefault().SerieTipoDoc;

            // Generar registros maestros de cuentas contables 003000
            var cuentasContables = listaDocs.SelectMany(x => x.ListaLineas).GroupBy(x => x.Cuenta_contable).Select(grup => grup.First())
                .Select(x => new Asientos_cuentas_contables()
                {
                    Codigo = x.Cuenta_contable,
                    Descripcion = x.Desc_cuenta_contable
                }).Distinct().ToList();
            // ToList never returns null, so the masters are skipped only when no document has any
            // line.
            if (cuentasContables != null && cuentasContables.Count > 0)
            {
                lineaMontada.AddRange(GenerateLineasCuentasContables003000(cuentasContables));
            }

            // Person masters are built from all documents of the batch at once, before any
            // document record, so every master record comes before the document records.
            if (serieTipoDOc != "ASI")
            {
                // Generar registros maestro de persona 001000 / 002000
                lineaMontada.AddRange(GenerateLineasPersona(listaDocs));
            }

            // GenerateLineasAsientos increments intAux before writing each entry. Stepping back
            // once here makes the first entry carry exactly NumeroAsientoInicial.
            if (intAux != null) intAux--;

            if (listaDocs != null)
            {
                // The order is the same as in MontarArchivos. For ASI, each document's entry
                // number follows this order, because intAux is incremented once per document.
                foreach (var doc in listaDocs.OrderBy(x => x.Serie).ThenBy(x => x.Numero))
                {
                    // Document numbers longer than 8 digits do not fit the 8-character number
                    // fields, so they are rewritten as "9" plus the last 7 digits. For example,
                    // 123456789 becomes 93456789. The same document instance is changed, so later
                    // records for it carry the new number.
                    if(doc.Numero.ToString().Length > 8)
                    {
                        doc.CambiaNumero(("9" + doc.Numero.ToString().Right(7)).ToLong());
                    }
                    if (serieTipoDOc != "ASI")
                    {
                        // The export series is resolved as in MontarArchivos. For returns, the
                        // export return series replaces the return series when it is set.
                        doc.SerieAIntegrar = doc.Serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Serie : doc.Serie_alralia;
                        doc.SerieDevAIntegrar = doc.Dev_serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Dev_serie : doc.Dev_serie_alralia;
                        doc.CuadreAsientoAlralia();
                        // Genera registros de cabecera de documento 101011 / 102011
                        lineaMontada.Add(GenerateLineaCabecera(doc));

                        // Generar registros de de centro de coste 101020 / 102020
                        lineaMontada.AddRange(GenerateLineasLineasDoc(doc));

                        // Generar registros de impuesto sdetalle de liquidación 101060 / 102060
                        lineaMontada.AddRange(GenerateLineasImpuestos(doc));

                        // Generar registros de datos cabecera factura extendida 101080 / 102080
                        lineaMontada.Add(GenerateLineaExtraCabecera(doc));
                    }
                    else if (serieTipoDOc == "ASI")
                    {
                        // ASI documents produce only 201010 entry records, with no header,
                        // cost-centre, tax or extended records.
                        lineaMontada.AddRange(GenerateLineasAsientos(doc));
                    }
                }
            }

            // Aquí se eliminas las líneas vacias
            lineaMontada.RemoveAll(string.IsNullOrEmpty);

            return lineaMontada;
        }
        /// <summary>
        /// Genera lineas asientos de cabecera y líneas
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private List<string> GenerateLineasAsientos(IntegracionFicheroCabeceraDTO doc)
        {
            List<string> lineaMontada = new List<string>();
            // intAux is incremented once per document, so all records of a document share its
            // entry number. When intAux is null, the number is built from Aux1 or from the
            // document number instead.
            if (intAux != null) intAux++;

            // Parts that share a stored line number form one group. A group with several parts
            // holds the split pieces of that line.
            var lineasAgrupadas = doc.ListaLineas.GroupBy(x => x.Linea).ToList();
            foreach (var grupoLinea in lineasAgrupadas)
            {
                // A plain line is written when no part of the group carries a split amount, or
                // when more than one part does. Split parts are then written individually by the
                // block below.
                if (!grupoLinea.Any(x => x.Importe_reparto != null) || grupoLinea.Where(x => x.Importe_reparto != null).Count() > 1)
                {
                    #region LINEA 201010
                    // For example, a group of two parts that both carry split amounts writes this
                    // plain line with the first part's base and marker, and then one line per part
                    // in the block below.
                    StringBuilder cSbLinea = new StringBuilder();
                    // "201010" is the fixed record code of every entry line.
                    cSbLinea.Append("201010");
                    if (intAux != null)
                    {
                        // With a counter, the entry number is intAux padded with "0" to 8
                        // characters, for example 57 gives "00000057", and the document number is
                        // not used.
                        cSbLinea.Append(GetFilledStringByLeft(intAux.ToString(), 8, '0'));
                    }
                    else if (!string.IsNullOrWhiteSpace(Aux1))
                    {
                        // The root prefix and the zero-padded document number together fill 8
                        // characters. For example, root "12" with number 345 gives "12000345". A
                        // root of 8 or more characters leaves no room for the number.
                        cSbLinea.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, '0'));
                    }
                    else
                    {
                        // Without a counter or a root, the document number is padded to 8
                        // characters. Numbers longer than 8 digits were already shortened in
                        // GetFileLines.
                        cSbLinea.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, '0'));
                    }
                    // The document date is written here even when a reception date is set, unlike
                    // MontarArchivos and the 101011 header.
                    cSbLinea.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));
                    // The concept, account and marker of the group's first part describe the whole
                    // plain line.
                    cSbLinea.Append(GetFilledString(grupoLinea.First().Concepto, 36));
                    cSbLinea.Append(GetFilledString(grupoLinea.First().Cuenta_contable, 10));
                    cSbLinea.Append(grupoLinea.First().Debe_haber_D_H);
                    // The amount field is 12 characters with 2 decimals. It is followed by two
                    // empty 10-character code fields, an empty 3-character field and a zero
                    // amount.
                    cSbLinea.Append(GetFilledDecimalLeft(grupoLinea.First().Importe_base.ToDecimal(), 12, 2));
                    cSbLinea.Append(GetFilledString("", 10));
                    cSbLinea.Append(GetFilledString("", 10));
                    cSbLinea.Append(GetFilledString("", 3));
                    cSbLinea.Append(GetFilledDecimalLeft(0, 12, 2));
                    lineaMontada.Add(cSbLinea.ToString());
                    #endregion
                }

                // Split parts are written individually, each with its own amount and optional
                // section and product codes. Every part takes the debit/credit marker of the
                // group's first line.
                if (grupoLinea.Any(x => x.Importe_reparto != null))
                {
                    // Every part of the group is written here, including any part without a split
                    // amount.
                    foreach (var linea in grupoLinea.ToList())
                    {
                        #region LINEA 201010
                        StringBuilder cSbLinea = new StringBuilder();
                        cSbLinea.Append("201010");
                        if (intAux != null)
                        {
                            cSbLinea.Append(GetFilledStringByLeft(intAux.ToString(), 8, '0'));
                        }
                        else if (!string.IsNullOrWhiteSpace(Aux1))
                        {
                            cSbLinea.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, '0'));
                        }
                        else
                        {
                            cSbLinea.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, '0'));
                        }
                        cSbLinea.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));
                        cSbLinea.Append(GetFilledString(linea.Concepto, 36));
                        cSbLinea.Append(GetFilledString(linea.Cuenta_contable, 10));
                        cSbLinea.Append(grupoLinea.First().Debe_haber_D_H);
                        cSbLinea.Append(GetFilledDecimalLeft(linea.Importe_reparto.ToDecimal(), 12, 2));
                        // The section code needs both the section flag and a non-blank
                        // Codigo_alralia. Otherwise 10 blanks keep the position.
                        if (linea.Integracion_alralia.ToBool() && !linea.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
                        {
                            cSbLinea.Append(GetFilledString(linea.Codigo_alralia, 10));
                        }
                        else
                        {
                            cSbLinea.Append(GetFilledString(string.Empty, 10));
                        }
                        // The product field reads the same Codigo_alralia as the section field, so
                        // a part flagged for both writes that code twice.
                        if (linea.Integracion_alralia_producto.ToBool() && !linea.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
                        {
                            cSbLinea.Append(GetFilledString(linea.Codigo_alralia, 10));
                        }
                        else
                        {
                            cSbLinea.Append(GetFilledString(string.Empty, 10));
                        }
                        cSbLinea.Append(GetFilledString("", 3));
                        cSbLinea.Append(GetFilledDecimalLeft(0, 12, 2));
                        lineaMontada.Add(cSbLinea.ToString());
                        #endregion
                    }
                }
            }
            return lineaMontada;
        }

        /// <summary>
        /// Writes one account master per entry: fixed code 003000, the account in 10 characters and
        /// the description in 32. Null entries are skipped. No deduplication is done here;
        /// GetFileLines does it while building the list.
        /// </summary>
        private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
        {
            List<string> lineaMontada = new List<string>();
            foreach (var linea in listaCuentas)
            {
                if (linea != null)
                {
                    StringBuilder cSbLinea = new StringBuilder();
                    cSbLinea.Append("003000"); // Constante del registro
                    cSbLinea.Append(GetFilledString(linea.Codigo, 10));
                    cSbLinea.Append(GetFilledString(linea.Descripcion, 32));
                    lineaMontada.Add(cSbLinea.ToString());
                }
            }
            return lineaMontada;
        }
        private IEnumerable<string> GenerateLineasPersona(List<IntegracionFicheroCabeceraDTO> listaDocs)
        {
            List<string> lineaMontada = new List<string>();
            try
            {
                // One master record is written per person account, using the data of the first
                // document found for that account.
                foreach (var grupoPersona in listaDocs.GroupBy(x => x.Cuenta_contable_persona))
                {
                    // Only the first document of each account is read, so the name, address and
                    // payment data of later documents for the same account are not written.
                    var linea = grupoPersona.First();
                    StringBuilder cSbLinea = new StringBuilder();
                    // The type of the first document for each account decides between a customer
                    // record (001000) and a supplier record (002000).
                    if (linea.SerieTipoDoc == "FV")
                    {
                        cSbLinea.Append("001000");
                    }
                    else
                    {
                        cSbLinea.Append("002000");
                    }
                    // The account code appears twice in the record, here and again after the
                    // postal code.
                    cSbLinea.Append(GetFilledString(linea.Cuenta_contable_persona, 10));
                    // Name in 40 characters, then address, town and province in 40 each, and the
                    // postal code in 5.
                    cSbLinea.Append(GetFilledString(linea.NombreCompleto, 40));

                    cSbLinea.Append(GetFilledString(linea.Fis_direccion, 40));
                    cSbLinea.Append(GetFilledString(linea.Fis_municipio, 40));
                    cSbLinea.Append(GetFilledString(linea.Fis_provincia, 40));
                    cSbLinea.Append(GetFilledString(linea.Fis_codigo_postal, 5));

                    cSbLinea.Append(GetFilledString(linea.Cuenta_contable_persona, 10));

                    // A person without an identification number aborts the whole generation.
                    if (linea.Identificacion == null)
                        throw new Exception("Persona " + linea.Codigo_persona + " - " + linea.NombreCompleto + " no tiene NIF/DNI");

                    // Eliminamos del NIF el ISO2 del país
                    if (linea.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(linea.Fis_pais_iso2))
                    {
                        // The country code is removed from the tax number. For example,
                        // "ESB12345678" becomes "B12345678". Replace removes every occurrence of
                        // the code, not only a leading one.
                        string nifcif = linea.Identificacion.Replace(linea.Fis_pais_iso2, "");
                        // The identification field is 16 characters wide, whether or not the
                        // country code was removed.
                        cSbLinea.Append(GetFilledString(nifcif, 16));
                    }
                    else
                    {
                        cSbLinea.Append(GetFilledString(linea.Identificacion, 16));
                    }
                    
                    // The person's payment method code in 4 characters, then 20 blanks and the
                    // customer IBAN in 40.
                    cSbLinea.Append(GetFilledString(linea.Forma_pago_persona, 4));

                    cSbLinea.Append(GetFilledString("", 20));

                    cSbLinea.Append(GetFilledString(linea.Iban_cliente, 40));

                    // ISO2 del país
                    if (linea.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(linea.Fis_pais_iso2))
                    {
                        cSbLinea.Append(GetFilledString(linea.Fis_pais_iso2, 2));
                    }
                    else
                    {
                        // With no country given, "ES" is written.
                        cSbLinea.Append(GetFilledString("ES", 2));
                    }

                    // Eleven blanks come before the identification type.
                    cSbLinea.Append(GetFilledString("", 11));

                    // Spanish-type identifications are written as "1" and anything else as "6".
                    switch (linea.Tipo_identificacion)
                    {
                        case "VAT":
                        case "NIF":
                        case "CIF":
                        case "NIE":
                            cSbLinea.Append(GetFilledString("1", 1));  // NIF ESPAÑOL
                            break;
                        default:
                            cSbLinea.Append(GetFilledString("6", 1));  // Sugerido según documentación
                            break;
                    }

                    // The first e-mail address closes the record, in 40 characters.
                    cSbLinea.Append(GetFilledString(linea.Email1, 40));

                    lineaMontada.Add(cSbLinea.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves the method, and no partial list is returned.
                throw ex;
            }
            return lineaMontada;
        }

        /// <summary>
        /// Builds the single header record of a document: 101011 for sales, 102011 for every other
        /// type. It is followed by series, number, date, posting account, supplier invoice data,
        /// payment method, after-tax retention and the cash-basis flag, all in fixed widths.
        /// </summary>
        private string GenerateLineaCabecera(IntegracionFicheroCabeceraDTO doc)
        {
            string sCuenta = "";
            StringBuilder cSbLinea = new StringBuilder();
            //Registro: 101011
            if (doc.SerieTipoDoc == "FV")
            {
                cSbLinea.Append("101011");
            }
            else
            {
                cSbLinea.Append("102011");
            }
            // The export series fills a 2-character field and the number an 8-character field.
            // GetFileLines keeps the number within 8 digits beforehand.
            cSbLinea.Append(GetFilledString(doc.SerieAIntegrar, 2));
            cSbLinea.Append(GetFilledString(doc.Numero.ToString(), 8));
            // The date follows the same choice as in MontarArchivos: a valid reception date wins,
            // then Fecha, and with neither, 8 blanks.
            if (doc.Fecha_recepcion.IsDate())
            {
                cSbLinea.Append(doc.Fecha_recepcion.Value.ToString("ddMMyyyy"));
            }
            else
            {
                cSbLinea.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            }            
            cSbLinea.Append("1 "); //TIPO DE OPERACION CONTABLE - "1" - DEVENGO NORMAL 
            // Till summary invoices are posted to the till customer's account when one is set.
            // Otherwise the person's account is used.
            if (doc.Factura_resumen_tpv.ToBool() && doc.Cuenta_contable_cliente_tpv.HasValue())
            {
                sCuenta = doc.Cuenta_contable_cliente_tpv;
            }
            else if (doc.Cuenta_contable_persona.HasValue())
            {
                sCuenta = doc.Cuenta_contable_persona;
            }
            else
            {
                sCuenta = "";
            }
            // The posting account is written here and again after the supplier invoice fields.
            cSbLinea.Append(GetFilledString(sCuenta, 10));
            // "0001" is a fixed value in every header.
            cSbLinea.Append("0001");
            // Only purchase-side types carry the supplier's own series and number. The supplier
            // number is cut to 8 characters by the fixed width.
            if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
            {
                cSbLinea.Append(GetFilledString(doc.Serie_fac_proveedor, 2));
                cSbLinea.Append(GetFilledString(doc.Numero_fac_proveedor, 8));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 2));
                cSbLinea.Append(GetFilledString(string.Empty, 8));
            }

            cSbLinea.Append(GetFilledString(sCuenta, 10));

            // A null payment method writes "0", padded to 4 characters.
            cSbLinea.Append(GetFilledString(doc.Forma_pago.GetValueOrDefault(0).ToString(), 4));
            // When there is no after-tax retention, blanks are written in place of an amount, so
            // the record keeps its length.
            if (doc.Importe_ret_despues_imp != null)
            {
                cSbLinea.Append(GetFilledDecimalLeft(doc.Importe_ret_despues_imp.ToDecimal(), 12, 2));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 12));
            }
            // The retention account is written only together with a retention amount.
            if (doc.Importe_ret_despues_imp != null && doc.Cuenta_retencion_desp_imp.HasValue())
            {
                cSbLinea.Append(GetFilledString(doc.Cuenta_retencion_desp_imp, 10));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 10));
            }
            // Purchase-side types also carry the document date here, never the reception date.
            // Other types write 8 blanks.
            if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
            {
                cSbLinea.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 8));
            }
            cSbLinea.Append(GetFilledString(string.Empty, 3));
            cSbLinea.Append(GetFilledString(string.Empty, 12));
            cSbLinea.Append(GetFilledString(string.Empty, 10));
            // Cash-basis VAT gives "1", otherwise "0".
            cSbLinea.Append(GetFilledString(doc.Iva_criterio_caja.ToBool() ? "1" : "0", 1));

            return cSbLinea.ToString();
        }
        /// este método genera las lÍneas de centro de coste (101020/102020)
        private IEnumerable<string> GenerateLineasLineasDoc(IntegracionFicheroCabeceraDTO doc)
        {
            // Cost-centre records are built in two stages. Amounts are first merged into
            // ListLineasFichero by account, codes and flags, and only then turned into
            // 101020/102020 records.
            List<string> lineaMontada = new List<string>();
            //Repartiendo todos los importes de cada línea según los alralia de las secciones y los productos
            List<CuentaRepartoImporteDTO> ListLineasFichero = new List<CuentaRepartoImporteDTO>();

            // Groups are formed by stored line number. Each group is one document line, possibly
            // split into several parts.
            foreach (var grupoLinea in doc.ListaLineas.GroupBy(x => x.Linea).ToList())
            {
                if (grupoLinea.Count() == 1)
                {
                    /// si tiene sólo una línea, se añade
                    var linea = grupoLinea.First();
                    // The amount taken is the split amount, else the base, else 0. Each code is
                    // passed only when its flag is set.
                    InsertOrUpdateLinea(ListLineasFichero, linea.Cuenta_contable, (linea.Integracion_alralia.ToBool() ? linea.Codigo_alralia : null), (linea.Integracion_alralia_producto.ToBool() ? linea.Codigo_alralia : null),
                        linea.Importe_reparto ?? linea.Importe_base ?? 0, linea.Integracion_alralia.ToBool(), linea.Integracion_alralia_producto.ToBool());
                }
                else
                {
                    /// si no ambos no tienen alralia, o ambos tienen, se añade con las datisas correspondientes
                    /// si no tiene ninguno, no se añaden alralia
                    /// si solo tiene uno no se añaden alralia
                    if (grupoLinea.All(x => x.Integracion_alralia.ToBool() && !x.Integracion_alralia_producto.ToBool()) ||
                        grupoLinea.All(x => !x.Integracion_alralia.ToBool() && x.Integracion_alralia_producto.ToBool()))
                    {
                        // When every part is flagged for sections only, or every part for products
                        // only, each part is merged with its own code and amount.
                        foreach (var linea in grupoLinea)
                        {
                            InsertOrUpdateLinea(ListLineasFichero, linea.Cuenta_contable, (linea.Integracion_alralia.ToBool() ? linea.Codigo_alralia : null), (linea.Integracion_alralia_producto.ToBool() ? linea.Codigo_alralia : null),
                            linea.Importe_reparto ?? linea.Importe_base ?? 0, linea.Integracion_alralia.ToBool(), linea.Integracion_alralia_producto.ToBool());
                        }
                        continue;
                    }
                    else
                    {
                        // Otherwise the section parts are paired with product parts of equal split
                        // amount, and each product part is used at most once through its Usada
                        // flag. For example, section parts of 60 and 40 with product parts of 60
                        // and 40 pair up. If the second product part were 30, the pairing would
                        // fail.
                        bool todosTienenMismoProducto = true;
                        foreach (var linea in grupoLinea.Where(x => x.Integracion_alralia.ToBool()).ToList())
                        {
                            var lineaEncontrada = grupoLinea.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linea.Importe_reparto && !x.Usada);
                            if (lineaEncontrada != null)
                            {
                                lineaEncontrada.Usada = true;
                            }
                            else
                            {
                                todosTienenMismoProducto = false;
                                break;
                            }
                        }
                        // Usada is cleared on the product parts so the second pass starts from the
                        // same state and repeats the same pairing.
                        foreach (var linea in grupoLinea.Where(x => x.Integracion_alralia_producto.ToBool()))
                        {
                            linea.Usada = false;
                        }

                        // Only section-flagged parts are merged in this branch. Product-flagged
                        // parts contribute only their code.
                        foreach (var linea in grupoLinea.Where(x => x.Integracion_alralia.ToBool()).ToList())
                        {
                            var lineaEncontrada = grupoLinea.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linea.Importe_reparto && !x.Usada);
                            if (lineaEncontrada != null)
                            {
                                lineaEncontrada.Usada = true;
                            }
                            // When every section part found a partner in the first pass, the
                            // second pass finds one too, so lineaEncontrada is not null here.
                            // Otherwise no product code is passed, and the product flag is false
                            // for all parts.
                            InsertOrUpdateLinea(ListLineasFichero, linea.Cuenta_contable, (linea.Integracion_alralia.ToBool() ? linea.Codigo_alralia : null), (todosTienenMismoProducto ? lineaEncontrada.Codigo_alralia : null),
                            linea.Importe_reparto ?? linea.Importe_base ?? 0, true, todosTienenMismoProducto);
                        }
                    }
                }
            }
            #region Retenciones
            foreach (var grupoRetencion in doc.ListaRetenciones.GroupBy(x => x.Id))
            {
                // The split amounts of one retention must add up to the line's retention amount.
                // Any rounding difference is added to the largest part. For example, 10.00 split
                // as 3.33 + 3.33 + 3.33 = 9.99 gives the largest part a further 0.01.
                if (grupoRetencion.Sum(x => x.ImporteRetencionIntegrar).ToDecimal() !=
                    grupoRetencion.First().ImporteLineaRet.ToDecimal())
                {
                    // The difference may be positive or negative. It is applied to the part with
                    // the largest ImporteRetencionIntegrar.
                    var retencionGrande = grupoRetencion.OrderByDescending(x => x.ImporteRetencionIntegrar)
                        .FirstOrDefault();
                    if (retencionGrande != null)
                        retencionGrande.ImporteRetencionIntegrar +=
                            grupoRetencion.First().ImporteLineaRet.ToDecimal() -
                            grupoRetencion.Sum(x => x.ImporteRetencionIntegrar).ToDecimal();
                }
            }

            foreach (var ret in doc.ListaRetenciones)
            {
                // Retentions are merged with a negated amount, so they reduce the total of a
                // matching account entry, and a null amount adds 0. Only a section code is passed.
                InsertOrUpdateLinea(ListLineasFichero, ret.Fk_cuenta_contable, (ret.Codigo_alralia.IsNullOrEmptyOrWhiteSpace() ? null : ret.Codigo_alralia), null, -ret.ImporteRetencionIntegrar ?? 0, ret.Integracion_alralia.ToBool(), ret.Integracion_alralia_producto.ToBool());
            }
            #endregion
            // Zero-amount lines are normally left out. They are kept when there is at most one
            // line, or when everything nets to zero, so the document still produces a cost-centre
            // record.
            bool EscribirImportesCero = ListLineasFichero.Count <= 1 || ListLineasFichero.Sum(x => x.Importe) == 0;
            // For example, entries of 100 and 0 write only the 100 record. Entries of 50 and -50
            // write both, because their sum is zero.
            return (ListLineasFichero.Where(lin => EscribirImportesCero || lin.Importe != 0).Select(lin => GenerateLineaLineasDoc(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, lin))).ToList();
        }
        private void InsertOrUpdateLinea(List<CuentaRepartoImporteDTO> listLineasFichero, string cuenta, string codigoAlraliaSeccion, string codigoAlraliaProducto, decimal importe, bool integracionAlraliaSeccion, bool integracionAlraliaProducto)
        {
            // Amounts are merged only when the account, both codes and both flags all match. A
            // difference in any of them starts a new line.
            var lineaEncontrada = listLineasFichero.FirstOrDefault(x => x.CodigoCuenta == cuenta && x.CodigoAlraliaSeccion == codigoAlraliaSeccion && x.CodigoAlraliaProducto == codigoAlraliaProducto && x.Integracion_alralia == integracionAlraliaSeccion && x.Integracion_alralia_producto == integracionAlraliaProducto);
            if (lineaEncontrada != null)
            {
                // Merging adds the amount, so a negative retention can bring an entry down to
                // zero.
                lineaEncontrada.Importe += importe;
            }
            else
            {
                listLineasFichero.Add(new CuentaRepartoImporteDTO() { CodigoCuenta = cuenta, CodigoAlraliaSeccion = codigoAlraliaSeccion, CodigoAlraliaProducto = codigoAlraliaProducto, Importe = importe, Integracion_alralia = integracionAlraliaSeccion, Integracion_alralia_producto = integracionAlraliaProducto });
            }
        }

        /// <summary>
        /// Formats one merged entry: the record code by sales or other type, series in 2, number in
        /// 8, amount in 12 with 2 decimals, account in 10, then section and product codes in 10
        /// each.
        /// </summary>
        private string GenerateLineaLineasDoc(string serieTipoDoc, string SerieAIntegrar, long? numero, CuentaRepartoImporteDTO linea)
        {
            StringBuilder cSbLinea = new StringBuilder();
            if (serieTipoDoc == "FV")
            {
                cSbLinea.Append("101020");
            }
            else
            {
                cSbLinea.Append("102020");
            }
            cSbLinea.Append(GetFilledString(SerieAIntegrar, 2));
            cSbLinea.Append(GetFilledString(numero.ToString(), 8));
            cSbLinea.Append(GetFilledDecimalLeft(linea.Importe, 12, 2));
            cSbLinea.Append(GetFilledString(linea.CodigoCuenta, 10));
            // Each code is written only when its flag is set and the code is not blank. Otherwise
            // 10 blanks keep the layout.
            if (linea.Integracion_alralia && linea.CodigoAlraliaSeccion.HasValue())
            {
                cSbLinea.Append(GetFilledString(linea.CodigoAlraliaSeccion, 10));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 10));
            }
            if (linea.Integracion_alralia_producto && linea.CodigoAlraliaProducto.HasValue())
            {
                cSbLinea.Append(GetFilledString(linea.CodigoAlraliaProducto, 10));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 10));
            }

            return cSbLinea.ToString();
        }

        /// este método genera las lÍneas de impuesto detalle de liquidación (101060/102060)
        private IEnumerable<string> GenerateLineasImpuestos(IntegracionFicheroCabeceraDTO doc)
        {
            List<IntegracionFicheroIvaDTO> impuestos;
            impuestos = doc.ListaIvas;
            List<string> lineaMontada = new List<string>();
            // Each VAT entry can give up to three records, in the order VAT, surcharge, IRPF.
            foreach (var iva in impuestos)
            {
                //Escribimos línea IVA si la base no es 0
                if (iva.Importe_base.GetValueOrDefault(0) != 0)
                {
                    // The VAT record depends on the base, not on the VAT amount, so an entry with
                    // a base but no VAT amount still writes a VAT record.
                    lineaMontada.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Iva));
                }

                //Escribimos línea Recargo si no es 0
                if (iva.Importe_recargo.GetValueOrDefault(0) != 0)
                {
                    // Surcharge and IRPF records each depend on their own amount.
                    lineaMontada.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Recargo));
                }

                //Escribimos línea IRPF si no es 0
                if (iva.Importe_irpf.GetValueOrDefault(0) != 0)
                {
                    lineaMontada.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.IRPF));
                }
            }
            return lineaMontada;
        }

        /// <summary>
        /// Fills one tax record from a VAT entry. tipo picks which amount, rate, class codes and
        /// account are used.
        /// </summary>
        private string GenerateLineaImpuesto(string serieTipoDoc, string SerieAIntegrar, long? numero, IntegracionFicheroIvaDTO iva, TipoImpuestoEnum tipo)
        {
            // The amount and rate start at 0, so an unmatched code would still write zeros rather
            // than blanks.
            decimal? parcialImpuesto = default(int);
            // All string fields start empty, so a field not set for the chosen type is written as
            // blanks.
            string ImpuestoCodigoControl = "";
            string ImpuestoClase = "";
            string ImpuestoSubClase = "";
            decimal? ImpuestoPorcentaje = default(int);
            string ImpuestoCuenta = "";
            string ImpuestoCuentaContra = "";
            // Se informa lo que corresponda según el tipo de impuesto
            switch (tipo)
            {
                case TipoImpuestoEnum.Iva:
                    parcialImpuesto = iva.Importe_iva.ToDecimal();
                    ImpuestoCodigoControl = "I";
                    // Class and subclass are looked up by their byte codes. A code with no match
                    // leaves the field blank.
                    var iCodigo = Globales.EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Clase_iva);
                    var siCodigo = Globales.EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Subclase_iva);
                    if (iCodigo != null) ImpuestoClase = iCodigo.strCodigo;
                    if (siCodigo != null) ImpuestoSubClase = siCodigo.strCodigo;
                    ImpuestoCuenta = iva.Cuenta_iva;
                    // When an accounting VAT rate is present, it replaces the invoice rate and
                    // amount, and adds a counterpart account. Otherwise the counterpart stays
                    // blank.
                    if (iva.Valor_iva_contable != null)
                    {
                        ImpuestoPorcentaje = iva.Valor_iva_contable.ToDecimal();
                        ImpuestoCuentaContra = iva.CC_contrapartida;
                        parcialImpuesto = iva.Importe_iva_contable.ToDecimal();
                    }
                    else
                    {
                        ImpuestoPorcentaje = iva.Valor_iva.ToDecimal();
                        parcialImpuesto = iva.Importe_iva.ToDecimal();
                    }
                    break;
                case TipoImpuestoEnum.Recargo:
                    parcialImpuesto = iva.Importe_recargo.ToDecimal();
                    ImpuestoCodigoControl = "R";
                    // Surcharge records always carry class "g" and no subclass.
                    ImpuestoClase = "g";
                    ImpuestoPorcentaje = iva.Valor_recargo.ToDecimal();
                    ImpuestoCuenta = iva.Cuenta_re;
                    break;
                case TipoImpuestoEnum.IRPF:
                    parcialImpuesto = iva.Importe_irpf.ToDecimal();
                    ImpuestoCodigoControl = "T";
                    //TIPO RETENCION IRPF
                    ImpuestoClase = Globales.EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == iva.Clase_retencion)?.strCodigo ?? "";
                    ImpuestoPorcentaje = iva.Valor_irpf.ToDecimal();
                    ImpuestoCuenta = iva.Cuenta_irpf;
                    break;
                default:
                    // Only the three handled values reach the record. Any other value throws.
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }

            // Se informa la línea con los datos relevantes
            StringBuilder cSbLinea = new StringBuilder();
            // The record code depends on the type passed in: 101060 for sales, 102060 otherwise.
            if (serieTipoDoc == "FV")
            {
                cSbLinea.Append("101060");
            }
            else
            {
                cSbLinea.Append("102060");
            }
            cSbLinea.Append(GetFilledString(SerieAIntegrar, 2));
            cSbLinea.Append(GetFilledString(numero.ToString(), 8));
            // Amount in 12 characters with 2 decimals, then three single-character fields: the
            // control code I, R or T, the class and the subclass.
            cSbLinea.Append(GetFilledDecimalLeft(parcialImpuesto.ToDecimal(), 12, 2));//12
            cSbLinea.Append(GetFilledString(ImpuestoCodigoControl, 1));
            cSbLinea.Append(GetFilledString(ImpuestoClase, 1));
            cSbLinea.Append(GetFilledString(ImpuestoSubClase, 1));
            // The rate field is 4 characters with 2 decimals.
            cSbLinea.Append(GetFilledDecimalLeft(ImpuestoPorcentaje.ToDecimal(), 4, 2));
            if (tipo == TipoImpuestoEnum.IRPF)
            {
                // IRPF uses its own base. VAT and surcharge use the invoice base.
                cSbLinea.Append(GetFilledDecimalLeft(iva.Importe_base_irpf.ToDecimal(), 12, 2));  // base imponible
            }
            else
            {                
                cSbLinea.Append(GetFilledDecimalLeft(iva.Importe_base.ToDecimal(), 12, 2));  // base imponible
            }
            // The tax account, then the counterpart account, which is filled only for VAT with an
            // accounting rate.
            cSbLinea.Append(GetFilledString(ImpuestoCuenta, 10));
            cSbLinea.Append(GetFilledString(ImpuestoCuentaContra, 10));

            return cSbLinea.ToString();
        }

        /// <summary>
        /// Builds the extended header record: 101080 for sales, 102080 otherwise. It carries the
        /// operation date, the supplier invoice reference for FC, return data, and many blank
        /// fields kept for their fixed positions.
        /// </summary>
        private string GenerateLineaExtraCabecera(IntegracionFicheroCabeceraDTO doc)
        {
            StringBuilder cSbLinea = new StringBuilder();
            if (doc.SerieTipoDoc == "FV")
            {
                cSbLinea.Append("101080");
            }
            else
            {
                cSbLinea.Append("102080");
            }
            cSbLinea.Append(GetFilledString(doc.SerieAIntegrar, 2));
            cSbLinea.Append(GetFilledString(doc.Numero.ToString(), 8));
            // The operation date is used when present, otherwise the document date. Fecha must
            // then hold a value.
            cSbLinea.Append(doc.Fecha_operacion != null ? doc.Fecha_operacion.Value.ToString("ddMMyyyy") : doc.Fecha.Value.ToString("ddMMyyyy"));
            if (doc.SerieTipoDoc == "FC")
            {
                // For FC, the tax-reporting invoice reference is preferred. Without it, the
                // supplier series and number are joined.
                if (doc.Serie_numero_factura_sii.IsNullOrEmptyOrWhiteSpace())
                {
                    // Series and number are joined with no separator between them.
                    cSbLinea.Append(GetFilledString(doc.Serie_fac_proveedor + doc.Numero_fac_proveedor, 40));
                }
                else
                {
                    cSbLinea.Append(GetFilledString(doc.Serie_numero_factura_sii, 40));
                }
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 40));
            }
            
            cSbLinea.Append(GetFilledString(string.Empty, 40));
            // With no return date, four spaces keep the field positions fixed.
            cSbLinea.Append(doc.Dev_fecha != null ? doc.Dev_fecha.Value.Year.ToString() : "    ");
            // The return export series is preferred. Otherwise the return's own series is used.
            cSbLinea.Append(GetFilledString(doc.SerieDevAIntegrar.HasValue() ? doc.SerieDevAIntegrar : doc.Dev_serie, 2));
            // Return number in 10 characters, then the return date as ddMMyyyy, or 8 blanks when
            // there is none.
            cSbLinea.Append(GetFilledString(doc.Dev_numero, 10));
            cSbLinea.Append(doc.Dev_fecha != null ? doc.Dev_fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            // The fields from here to the registration date are all blank, each with its own
            // width.
            cSbLinea.Append(GetFilledString(string.Empty, 40));
            cSbLinea.Append(GetFilledString(string.Empty, 2));
            cSbLinea.Append(GetFilledString(string.Empty, 16));
            cSbLinea.Append(GetFilledString(string.Empty, 10));
            cSbLinea.Append(GetFilledString(string.Empty, 16));
            cSbLinea.Append(GetFilledString(string.Empty, 8));
            cSbLinea.Append(GetFilledString(string.Empty, 10));
            cSbLinea.Append(GetFilledString(string.Empty, 2));
            cSbLinea.Append(GetFilledString(string.Empty, 12));
            cSbLinea.Append(GetFilledString(string.Empty, 8));
            cSbLinea.Append(GetFilledString(string.Empty, 1));
            cSbLinea.Append(GetFilledString(string.Empty, 40));
            cSbLinea.Append(GetFilledString(string.Empty, 4));
            cSbLinea.Append(GetFilledString(string.Empty, 1));
            cSbLinea.Append(GetFilledString(string.Empty, 1));
            cSbLinea.Append(GetFilledString(string.Empty, 8));
            cSbLinea.Append(GetFilledString(string.Empty, 16));
            // The registration date is written only for purchase-side types. All others get
            // blanks.
            if (doc.SerieTipoDoc == "FC" || doc.SerieTipoDoc == "LIQ" || doc.SerieTipoDoc == "LIH")
            {
                if (doc.Fecha_registro != null)
                    cSbLinea.Append(GetFilledString(doc.Fecha_registro.Value.ToString("ddMMyyyy"), 8));
                else
                    cSbLinea.Append(GetFilledString(string.Empty, 8));
            }
            else
            {
                cSbLinea.Append(GetFilledString(string.Empty, 8));
            }            

            return cSbLinea.ToString();
        }
    }
}
