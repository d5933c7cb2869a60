/*
 * Builds the lines of a fixed-width ASCII export from a list of document header DTOs, each
 * carrying its lines, VAT breakdowns and withholdings. GetFileLines sets the output order: first
 * one account record per distinct line account, then, unless the first document's type is "ASI",
 * one person record per distinct person account. After that, for each document in series and
 * number order, it writes either a header, aggregated detail lines, tax lines and an extra header
 * record, or journal entry lines. Instance state links the calls: ImporteBonificacionGasoil is
 * recomputed per document before the per-document builders read it, and intAux is a running entry
 * number advanced by GenerateLineasAsientos. Every field is brought to a fixed width through the
 * base-class helpers GetFilledString, GetFilledStringByLeft and GetFilledDecimalLeft.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Globales;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace CalreNix.ALRALIA_Integracion
{
    public partial class ASCIIDocDTOBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
    {
        /// <summary>
        /// Set once from the constructor. When true and a document's bonus is non-zero, it changes
        /// that document's header total, drops the bonus article lines from the detail records and
        /// drops VAT rows without a positive base.
        /// </summary>
        private bool FacturasConBonificacionGasoil = false;
        /// <summary>
        /// Per-document sum of the bonus article's base amounts. It is reset at the top of each
        /// document's iteration in GetFileLines and read by GenerateLineaCabecera,
        /// GenerateLineasLineasDoc and GenerateLineasImpuestos, so those builders must run after it
        /// is set for the same document.
        /// </summary>
        private decimal ImporteBonificacionGasoil = 0;
        private int NumeroAnterior = 0;
        /// <summary>
        /// Only stores the arguments; nothing is generated until GetFileLines runs. A null
        /// numAsientoInicial makes journal entry numbers come from RaizAsientosAlralia and the
        /// document number instead of a running counter.
        /// </summary>
        public ASCIIDocDTOBehavior(List<IntegracionFicheroCabeceraDTO> DataSourceListaDocs, string cc_dto_esp, string cc_dto_pp, bool facturasConBonificacionGasoil = false, int? numAsientoInicial = null, string raizAsientosAlralia = null)
        {
            DataSource = DataSourceListaDocs;
            Cuenta_contable_dto_esp = cc_dto_esp;
            Cuenta_contable_dto_pp = cc_dto_pp;
            FacturasConBonificacionGasoil = facturasConBonificacionGasoil;
            NumeroAsientoInicial = numAsientoInicial;
            RaizAsientosAlralia = raizAsientosAlralia;
        }

        /// <summary>
        /// Returns every record for the whole batch in one list. It mutates the input DTOs along
        /// the way: long document numbers are replaced, and the series to integrate are assigned.
        /// </summary>
        public override IEnumerable<string> GetFileLines()
        {
            // Copied into base members so GenerateLineasAsientos can read and advance them. Each
            // call to GetFileLines restarts numbering from NumeroAsientoInicial.
            Aux1 = RaizAsientosAlralia;
            intAux = NumeroAsientoInicial;

            List<string> lineasCabeceras = new List<string>();

            List<IntegracionFicheroCabeceraDTO> listaDocumentos = DataSource as List<IntegracionFicheroCabeceraDTO>;

            // The first document's type decides the branch for the whole batch. With an empty
            // list, FirstOrDefault yields null and reading SerieTipoDoc throws, so callers must
            // pass at least one document.
            string tipoDoc = listaDocumentos.FirstOrDefault().SerieTipoDoc;

            //agrupar todas las cuentas y recuperar su código y descripción
            List<Asientos_cuentas_contables> listaCuentasAuxiliares = listaDocumentos.SelectMany(x => x.ListaLineas).GroupBy(x => x.Cuenta_contable).Select(grup => grup.First()).Select(x => new Asientos_cuentas_contables { Codigo = x.Cuenta_contable, Descripcion = x.Desc_cuenta_contable }).Distinct().ToList();
            // Grouping by account keeps only the first line's description. For example, two lines
            // on the same account with different descriptions produce a single record carrying the
            // first description.
            if (listaCuentasAuxiliares != null && listaCuentasAuxiliares.Count > 0)
                lineasCabeceras.AddRange(GenerateLineasCuentasContables003000(listaCuentasAuxiliares));

            //POPULACIÓN LÍNEAS
            if (tipoDoc != "ASI")
            {
                // Person records are written only for non-journal batches, and always before any
                // document record.
                lineasCabeceras.AddRange(GenerateLineasPersona(listaDocumentos));
            }
            // Pre-decremented because GenerateLineasAsientos increments before use, so the first
            // document gets NumeroAsientoInicial itself. For example, a start of 100 becomes 99
            // here, then 100 for the first document and 101 for the second. A null stays null
            // under lifted arithmetic.
            intAux = intAux - 1;
            if (listaDocumentos != null)
            {
                // The sort also fixes the order in which running entry numbers are assigned.
                foreach (IntegracionFicheroCabeceraDTO doc in listaDocumentos.OrderBy(x => x.Serie).ThenBy(x => x.Numero))
                {
                    // Numbers longer than 8 digits would overflow the 8-character number fields.
                    // For example, 123456789 becomes "9" followed by its last 7 characters, which
                    // is 93456789. The change is written back into the DTO through CambiaNumero.
                    if (doc.Numero.ToString().Length > 8)
                    {
                        doc.CambiaNumero(("9" + doc.Numero.ToString().Right(7)).ToLong());
                    }

                    // Reset so that one document's bonus never carries over to the next one when
                    // the flag is off.
                    ImporteBonificacionGasoil = 0;
                    if (FacturasConBonificacionGasoil)
                    {
                        // Sums Importe_base over lines whose article is the configured gasoil
                        // bonus article.
                        ImporteBonificacionGasoil = doc.ListaLineas.Where(x => x.Articulo == Aplicacion.OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil).Sum(x => x.Importe_base.ToDecimal());
                    }

                    if (tipoDoc != "ASI")
                    {
                        // The alternative series is used when it is non-blank, otherwise the
                        // document's own series. The same rule applies to the return series.
                        doc.SerieAIntegrar = doc.Serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Serie : doc.Serie_alralia;
                        doc.SerieDevAIntegrar = doc.Dev_serie_alralia.IsNullOrEmptyOrWhiteSpace() ? doc.Dev_serie : doc.Dev_serie_alralia;

                        // Called on the document before any of its records are built, so the
                        // builders below read the DTO after this call.
                        doc.CuadreAsientoAlralia();

                        // The per-document record order is header, detail lines, tax lines, then
                        // the extra header record.
                        lineasCabeceras.Add(GenerateLineaCabecera(doc));
                        lineasCabeceras.AddRange(GenerateLineasLineasDoc(doc));
                        lineasCabeceras.AddRange(GenerateLineasImpuestos(doc));
                        lineasCabeceras.Add(GenerateLineaExtraCabecera(doc));
                    }
                    else if (tipoDoc == "ASI")
                    {
                        lineasCabeceras.AddRange(GenerateLineasAsientos(doc));
                    }
                }
            }

                    // Drops null or empty strings returned by any builder before the list is
                    // handed back.
                    lineasCabeceras.RemoveAll(string.IsNullOrEmpty);
            return lineasCabeceras;

        }

        /// <summary>
        /// Writes journal entry records for one document. intAux is incremented once per document,
        /// so all of its lines share one entry number. Lines are grouped by Linea, and each group
        /// is written as a summary record, per-line split records, or both.
        /// </summary>
        private List<string> GenerateLineasAsientos(IntegracionFicheroCabeceraDTO doc)
        {
            List<string> lineasCabeceras = new List<string>();
            if (intAux != null)
                intAux = intAux + 1;
            // Every line in a group shares the same Linea value. The group is treated as one entry
            // line, which may be split across several accounts.
            var listaLineasAsientos = doc.ListaLineas.GroupBy(x=> x.Linea).ToList();

            foreach (var grupoLineas in listaLineasAsientos)
            {
                // A summary record from the group's first line is written when no line has
                // Importe_reparto, or when more than one does. With exactly one split line, only
                // the split records below are written. For example, a group of three lines with
                // two split amounts yields one summary record plus three split records.
                if (!grupoLineas.Any(x => x.Importe_reparto != null) || grupoLineas.Where(x => x.Importe_reparto != null).Count() > 1)
                {
                    StringBuilder sbLineaAsientoContable = new StringBuilder();
                    sbLineaAsientoContable.Append(CARACTERES_201010);                   //TIPO REGISTRO

                    // Entry number resolution: intAux when a starting number was given. Otherwise
                    // Aux1 as a prefix plus the document number filled with CHAR_0 to the
                    // remaining width, for example "AB" plus the number filled to 6 characters.
                    // Otherwise the document number filled to 8.
                    if (intAux != null)                                                 //Nº ASIENTO
                        sbLineaAsientoContable.Append(GetFilledStringByLeft(intAux.ToString(), 8, CHAR_0));
                    else if (!String.IsNullOrWhiteSpace(Aux1))
                        sbLineaAsientoContable.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, CHAR_0));
                    else
                        sbLineaAsientoContable.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, CHAR_0));
                    
                    sbLineaAsientoContable.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));     //FECHA
                    // Concept and account come from the group's first line, and the amount is its
                    // Importe_base.
                    sbLineaAsientoContable.Append(GetFilledString(grupoLineas.First().Concepto, 36));
                    sbLineaAsientoContable.Append(GetFilledString(grupoLineas.First().Cuenta_contable, 10));    //CUENTA CONTABLE AUXILIAR
                    sbLineaAsientoContable.Append(grupoLineas.First().Debe_haber_D_H);      //DEBE O HABER
                    sbLineaAsientoContable.Append(GetFilledDecimalLeft(grupoLineas.First().Importe_base.ToDecimal(), 12, 2));  //IMPORTE
                    sbLineaAsientoContable.Append(GetFilledString("", 10));                 //CÓDIGO ALRALIA
                    sbLineaAsientoContable.Append(GetFilledString("", 10));                 //CÓDIGO PRODUCTO
                    sbLineaAsientoContable.Append(GetFilledString("", 3));     //CAMPO LIBRE
                    sbLineaAsientoContable.Append(GetFilledDecimalLeft(0, 12, 2));          //CÓDIGO ALRALIA SECCIÓN

                    lineasCabeceras.Add(sbLineaAsientoContable.ToString());
                }

                if (grupoLineas.Any(x => x.Importe_reparto != null))
                {
                    // Iterates over every line of the group, including any whose Importe_reparto
                    // is null.
                    foreach (var linea in grupoLineas.ToList())
                    {
                        StringBuilder sbLineaAsientoContable = new StringBuilder();
                        sbLineaAsientoContable.Append(CARACTERES_201010);
                        if (intAux != null)
                            sbLineaAsientoContable.Append(GetFilledStringByLeft(intAux.ToString(), 8, CHAR_0));
                        else if (!String.IsNullOrWhiteSpace(Aux1))
                            sbLineaAsientoContable.Append(Aux1 + GetFilledStringByLeft(doc.Numero.ToString(), 8 - Aux1.Length, CHAR_0));
                        else
                            sbLineaAsientoContable.Append(GetFilledStringByLeft(doc.Numero.ToString(), 8, CHAR_0));

                        sbLineaAsientoContable.Append(doc.Fecha.ToDateTime().ToString("ddMMyyyy"));
                        sbLineaAsientoContable.Append(GetFilledString(linea.Concepto, 36));
                        sbLineaAsientoContable.Append(GetFilledString(linea.Cuenta_contable, 10));
                        // The debit/credit indicator is taken from the group's first line, so all
                        // split records of a group carry the same side.
                        sbLineaAsientoContable.Append(grupoLineas.First().Debe_haber_D_H);
                        // Split records carry Importe_reparto rather than Importe_base.
                        sbLineaAsientoContable.Append(GetFilledDecimalLeft(linea.Importe_reparto.ToDecimal(), 12, 2));
                        // The section field carries Codigo_alralia only when the section flag is
                        // set and the code is not blank.
                        if (linea.Integracion_alralia.ToBool() && !linea.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
                        {
                            sbLineaAsientoContable.Append(GetFilledString(linea.Codigo_alralia, 10));
                        }
                        else
                        {
                            sbLineaAsientoContable.Append(GetFilledString(string.Empty, 10));
                        }
                        // The product field uses the same Codigo_alralia, gated by the product flag
                        // instead.
                        if (linea.Integracion_alralia_producto.ToBool() && !linea.Codigo_alralia.IsNullOrEmptyOrWhiteSpace())
                        {
                            sbLineaAsientoContable.Append(GetFilledString(linea.Codigo_alralia, 10));
                        }
                        else
                        {
                            sbLineaAsientoContable.Append(GetFilledString(string.Empty, 10));
                        }
                        sbLineaAsientoContable.Append(GetFilledString("", 3));
                        sbLineaAsientoContable.Append(GetFilledDecimalLeft(0, 12, 2));

                        lineasCabeceras.Add(sbLineaAsientoContable.ToString());
                    }
                }

            }
            return lineasCabeceras;
        }


        /// <summary>
        /// Writes one record per account: the record type constant, a 10-character code and a
        /// 32-character description. Null entries are skipped.
        /// </summary>
        private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
        {
            List<string> fileLines = new List<string>();
            foreach (Asientos_cuentas_contables lineaCuenta in listaCuentas)
            {

                if (lineaCuenta != null)
                {
                    StringBuilder sbLineaCuenta = new StringBuilder();
                    sbLineaCuenta.Append(CARACTERES_003000);
                    sbLineaCuenta.Append(GetFilledString(lineaCuenta.Codigo, 10));
                    sbLineaCuenta.Append(GetFilledString(lineaCuenta.Descripcion, 32));
                    fileLines.Add(sbLineaCuenta.ToString());

                }
            }
            return fileLines;
        }

        /// <summary>
        /// Groups documents by person account and takes every field from the first document of each
        /// group, so later documents of the same person do not influence the record.
        /// </summary>
        private IEnumerable<string> GenerateLineasPersona(List<IntegracionFicheroCabeceraDTO> listaDocs)
        {
            List<string> fileLines = new List<string>();
            try
            {
                //agrupar registros por personas
                foreach (var lineasDoc in listaDocs.GroupBy(x => x.Cuenta_contable_persona))
                {
                    var linDoc = lineasDoc.First();
                    StringBuilder sbLineaCuentaPersona = new StringBuilder();
                    // The record type follows the first document's type: FV gives
                    // CARACTERES_001000, and any other type gives CARACTERES_002000.
                    if (linDoc.SerieTipoDoc == TiposDoc.TIPO_DOC_FV) { sbLineaCuentaPersona.Append(CARACTERES_001000); }
                    else { sbLineaCuentaPersona.Append(CARACTERES_002000); }

                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Cuenta_contable_persona, 10));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.NombreCompleto, 40));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Fis_direccion, 40));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Fis_municipio, 40));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Fis_provincia, 40));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Fis_codigo_postal, 5));
                    // The person account is written a second time at this position.
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Cuenta_contable_persona, 10));
                    // Only a null identification stops the export. An empty string passes through
                    // and is written blank.
                    if (linDoc.Identificacion == null) { throw new Exception("Persona " + linDoc.Codigo_persona + " - " + linDoc.NombreCompleto + " no tiene NIF/DNI"); }                    
                    if (linDoc.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(linDoc.Fis_pais_iso2))
                    {
                        // Replace removes every occurrence of the country code, not only a prefix.
                        // For example, "ESB1234567" with "ES" becomes "B1234567".
                        string ident = linDoc.Identificacion.Replace(linDoc.Fis_pais_iso2, "");
                        sbLineaCuentaPersona.Append(GetFilledString(ident, 16));
                    }
                    else
                    {
                        sbLineaCuentaPersona.Append(GetFilledString(linDoc.Identificacion, 16));
                    }
                    
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Forma_pago_persona, 4));
                    sbLineaCuentaPersona.Append(GetFilledString("", 20));
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Iban_cliente, 40));
                    if (linDoc.Fis_pais_iso2.HasValue() && !string.IsNullOrEmpty(linDoc.Fis_pais_iso2))
                    {
                        sbLineaCuentaPersona.Append(GetFilledString(linDoc.Fis_pais_iso2, 2));
                    }
                    else
                    {
                        // When no country code is present, the identification is written unchanged
                        // and "ES" fills the country field.
                        sbLineaCuentaPersona.Append(GetFilledString("ES", 2));
                    }
                    
                    sbLineaCuentaPersona.Append(GetFilledString("", 11));
                    // VAT, NIF, CIF and NIE map to "1". Any other value, including null, maps to
                    // "6".
                    switch (linDoc.Tipo_identificacion)
                    {
                        case "VAT":
                        case "NIF":
                        case "CIF":
                        case "NIE":
                            sbLineaCuentaPersona.Append(GetFilledString("1", 1));
                            break;
                        default:
                            sbLineaCuentaPersona.Append(GetFilledString("6", 1));
                            break;
                    }
                    sbLineaCuentaPersona.Append(GetFilledString(linDoc.Email1, 40));

                    fileLines.Add(sbLineaCuentaPersona.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as the missing-identification exception above, propagates to
                // the caller, and no partial list is returned.
                throw ex;
            }
            return fileLines;
        }

        /// <summary>
        /// Writes the document header record. Its record type, and several fields, depend on
        /// whether the document is FV or one of the purchase-like types FC, LIQ and LIH.
        /// </summary>
        private string GenerateLineaCabecera(IntegracionFicheroCabeceraDTO doc)
        {
            string fk_cc_persona = "";
            StringBuilder sbLineaCabecera = new StringBuilder();
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FV) { sbLineaCabecera.Append(CARACTERES_101011); }
            else { sbLineaCabecera.Append(CARACTERES_102011); }
            sbLineaCabecera.Append(GetFilledString(doc.SerieAIntegrar, 2));
            sbLineaCabecera.Append(GetFilledString(doc.Numero.ToString(), 8));
            if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
            {
                // The bonus article lines are left out of the detail records, and the header total
                // is raised by the bonus magnitude instead. For example, a total of 100.00 with a
                // bonus of -20.00 is written as 120.00.
                sbLineaCabecera.Append(GetFilledDecimalLeft(doc.Total_doc.GetValueOrDefault(0) + (Math.Abs(ImporteBonificacionGasoil)), 12, 2));
            }
            else
            {
                sbLineaCabecera.Append(GetFilledDecimalLeft(doc.Total_doc.GetValueOrDefault(0), 12, 2));
            }

            // Date priority is Fecha_recepcion when it is a valid date, then Fecha, then 8 blanks.
            if (Globales.Funciones.IsDate(doc.Fecha_recepcion))
            {
                sbLineaCabecera.Append(doc.Fecha_recepcion.Value.ToString("ddMMyyyy"));
            }
            else
            {
                sbLineaCabecera.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            }
            sbLineaCabecera.Append("1 "); //Esto (indica que solo 1 vencimiento en el caso de que lo vaya a generar ATMA)
            // For TPV summary invoices, the TPV client account takes precedence over the person
            // account, provided it is set. If neither account is set, the field is blank. The
            // chosen account fills two fields of the record.
            if (doc.Factura_resumen_tpv.ToBool() && doc.Cuenta_contable_cliente_tpv.HasValue())
            {
                fk_cc_persona = doc.Cuenta_contable_cliente_tpv;
            }
            else if (doc.Cuenta_contable_persona.HasValue())
            {
                fk_cc_persona = doc.Cuenta_contable_persona;
            }
            else
            {
                fk_cc_persona = "";
            }
            sbLineaCabecera.Append(GetFilledString(fk_cc_persona, 10));
            sbLineaCabecera.Append(CARACTERES_0001); //Medio de cobro/pago
            // Only the purchase-like types carry the supplier's own invoice series and number;
            // every other type writes blanks of the same widths.
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FC || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIQ || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIH)
            {
                sbLineaCabecera.Append(GetFilledString(doc.Serie_fac_proveedor, 2));
                sbLineaCabecera.Append(GetFilledString(doc.Numero_fac_proveedor, 8));
            }
            else
            {
                sbLineaCabecera.Append(GetFilledString(string.Empty, 2));
                sbLineaCabecera.Append(GetFilledString(string.Empty, 8));
            }
            sbLineaCabecera.Append(GetFilledString(fk_cc_persona, 10));
            // A null payment method is written as "0".
            sbLineaCabecera.Append(GetFilledString(doc.Forma_pago.GetValueOrDefault(0).ToString(), 4));

            // The retention-after-tax amount is blank when null. Its account is written only when
            // both the amount and the account are present.
            if (doc.Importe_ret_despues_imp.HasValue) sbLineaCabecera.Append(GetFilledDecimalLeft(doc.Importe_ret_despues_imp.ToDecimal(), 12, 2));
            else sbLineaCabecera.Append(GetFilledString(string.Empty, 12));
            if (doc.Importe_ret_despues_imp.HasValue && doc.Cuenta_retencion_desp_imp.HasValue()) sbLineaCabecera.Append(GetFilledString(doc.Cuenta_retencion_desp_imp, 10));
            else sbLineaCabecera.Append(GetFilledString(string.Empty, 10));

            // Purchase-like types repeat the document date in this field; other types leave it
            // blank.
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FC || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIQ || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIH)
            {
                sbLineaCabecera.Append(doc.Fecha.HasValue ? doc.Fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            }
            else
            {
                sbLineaCabecera.Append(GetFilledString(string.Empty, 8));
            }

            sbLineaCabecera.Append(GetFilledString(string.Empty, 3));
            sbLineaCabecera.Append(GetFilledString(string.Empty, 12));
            sbLineaCabecera.Append(GetFilledString(string.Empty, 10));
            sbLineaCabecera.Append(GetFilledString(doc.Iva_criterio_caja.ToBool() ? CARACTERES_1 : CARACTERES_0, 1)); //Criterio de caja
            return sbLineaCabecera.ToString();
        }

        /// <summary>
        /// Builds the detail records. Lines and withholdings are merged through InsertOrUpdateLinea
        /// on account, section code, product code and both flags, and amounts on equal keys are
        /// summed. Lines are grouped by Linea, and each group is merged in one of three ways
        /// depending on how its section and product flags mix.
        /// </summary>
        private IEnumerable<string> GenerateLineasLineasDoc(IntegracionFicheroCabeceraDTO doc)
        {
            List<CuentaRepartoImporteDTO> listaDetalles = new List<CuentaRepartoImporteDTO>();
            List<IntegracionFicheroLineaDTO> ListaLineasFactura = new List<IntegracionFicheroLineaDTO>();
            // Bonus article lines are excluded here because their amount is added back into the
            // header total.
            if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
            {                
                ListaLineasFactura = doc.ListaLineas.Where(x => x.Articulo != Aplicacion.OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil).ToList();
            }
            else
            {
                ListaLineasFactura = doc.ListaLineas;
            }

            var listaLineas = ListaLineasFactura.GroupBy(x => x.Linea).ToList();

            foreach (var linPadre in listaLineas)
            {
                // For a single-line group, the amount is Importe_reparto when present and
                // Importe_base otherwise. Each code is kept only when its own flag is set.
                if (linPadre.Count() == 1)
                {
                    var linea = linPadre.First();
                    InsertOrUpdateLinea(listaDetalles, linea.Cuenta_contable, linea.Integracion_alralia.ToBool() ? linea.Codigo_alralia : null, linea.Integracion_alralia_producto.ToBool() ? linea.Codigo_alralia : null, linea.Importe_reparto != null ? linea.Importe_reparto.GetValueOrDefault(0) : linea.Importe_base.GetValueOrDefault(0), linea.Integracion_alralia.ToBool(), linea.Integracion_alralia_producto.ToBool());
                }
                else
                {
                    // When all lines in a group are section-only, or all are product-only, there
                    // is nothing to pair, and each line is merged on its own.
                    if (linPadre.All(x => x.Integracion_alralia.ToBool() && !x.Integracion_alralia_producto.ToBool()) || linPadre.All(x => !x.Integracion_alralia.ToBool() && x.Integracion_alralia_producto.ToBool()))
                    {
                        foreach (var lin in linPadre)
                        {
                            InsertOrUpdateLinea(listaDetalles, lin.Cuenta_contable, lin.Integracion_alralia.ToBool() ? lin.Codigo_alralia : null, lin.Integracion_alralia_producto.ToBool() ? lin.Codigo_alralia : null, lin.Importe_reparto != null ? lin.Importe_reparto.GetValueOrDefault(0) : lin.Importe_base.GetValueOrDefault(0), lin.Integracion_alralia.ToBool(), lin.Integracion_alralia_producto.ToBool());
                        }
                    }
                    else
                    {
                        // In mixed groups, the first pass checks whether every section line can be
                        // paired with an unused product line of equal Importe_reparto. It stops at
                        // the first section line without a partner.
                        bool codigoEncontradoSiempre = true;
                        foreach (var linea in linPadre.Where(x => x.Integracion_alralia.ToBool()).ToList())
                        {
                            var linBuscada = linPadre.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linea.Importe_reparto && !x.Usada);
                            if (linBuscada != null)
                                linBuscada.Usada = true;
                            else
                            {
                                codigoEncontradoSiempre = false;
                                break;
                            }
                        }

                        // Clears the marks left by the first pass, so the second pass can repeat
                        // the pairing from a clean state.
                        foreach (var linea in linPadre.Where(x => x.Integracion_alralia_producto.ToBool()).ToList())
                        {
                            linea.Usada = false;
                        }

                        // Only section lines are emitted in a mixed group, each carrying its
                        // partner's product code when every pairing succeeded. For example,
                        // section lines of 60 and 40 with product lines of 40 and 60 give two
                        // records with both codes. With product lines of 60 and 30, the records
                        // carry section codes only, and the product flag is false.
                        foreach (var linea in linPadre.Where(x => x.Integracion_alralia.ToBool()).ToList())
                        {
                            var linBuscada = linPadre.FirstOrDefault(x => x.Integracion_alralia_producto.ToBool() && x.Importe_reparto == linea.Importe_reparto && !x.Usada);
                            if (linBuscada != null) linBuscada.Usada = true;

                            // When codigoEncontradoSiempre is true, the repeated search after the
                            // reset finds a partner for each section line, so linBuscada is read
                            // only in that case.
                            InsertOrUpdateLinea(listaDetalles, linea.Cuenta_contable, linea.Integracion_alralia.ToBool() ? linea.Codigo_alralia : null, codigoEncontradoSiempre ? linBuscada.Codigo_alralia : null, linea.Importe_reparto != null ? linea.Importe_reparto.GetValueOrDefault(0) : linea.Importe_base.GetValueOrDefault(0), true, codigoEncontradoSiempre);
                        }
                    }
                }
            }

            //AJUSTE RETENCIONES
            var listaGruposRetenciones = doc.ListaRetenciones.GroupBy(x => x.Id).ToList();
            // Withholding parts sharing an Id must add up to the first part's ImporteLineaRet. Any
            // rounding gap goes to the largest part. For example, 10.00 split as 3.33 three times
            // sums to 9.99, so one 3.33 part becomes 3.34.
            foreach (var ret in listaGruposRetenciones)
            {
                if (ret.Sum(x => x.ImporteRetencionIntegrar).ToDecimal() != ret.First().ImporteLineaRet.ToDecimal())
                {
                    var maximo = ret.OrderByDescending(x => x.ImporteRetencionIntegrar).FirstOrDefault();
                    if (maximo != null)
                    {
                        maximo.ImporteRetencionIntegrar = maximo.ImporteRetencionIntegrar + (ret.First().ImporteLineaRet.ToDecimal() - ret.Sum(x => x.ImporteRetencionIntegrar).ToDecimal());
                    }
                }

            }

            //RELLENO RESTO RETENCIONES
            foreach (var ret in doc.ListaRetenciones)
            {
                // Withholdings are merged as negative amounts with no product code, so they net
                // against line amounts on the same key.
                InsertOrUpdateLinea(listaDetalles, ret.Fk_cuenta_contable, ret.Codigo_alralia.IsNullOrEmptyOrWhiteSpace() ? null : ret.Codigo_alralia, null, -ret.ImporteRetencionIntegrar.GetValueOrDefault(0), ret.Integracion_alralia.ToBool(), ret.Integracion_alralia_producto.ToBool());
            }

            // Zero-amount records are kept only when there is at most one record, or when the
            // records sum to zero. For example, records of 50, 0 and -50 are all written, while 50
            // and 0 drop the zero.
            bool EscribirImportesCero = listaDetalles.Count <= 1 || listaDetalles.Sum(x => x.Importe) == 0;

            return listaDetalles.Where(lin => EscribirImportesCero || lin.Importe != 0).Select(lin => GenerateLineaLineasDoc(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, lin)).ToList();
        }

        /// <summary>
        /// Merges an amount into the list. An entry matching all five keys is accumulated;
        /// otherwise a new entry is appended, which keeps first-appearance order. String equality
        /// treats two null codes as equal, so null-code amounts on the same account merge.
        /// </summary>
        private void InsertOrUpdateLinea(List<CuentaRepartoImporteDTO> listLineasFichero, String cuenta, String codigoAlraliaSeccion, String codigoAlraliaProducto, decimal importe, bool integracionAlraliaSeccion, bool integracionAlraliaProducto)
        {
            var objBuscado = listLineasFichero.FirstOrDefault(x => x.CodigoCuenta == cuenta && x.CodigoAlraliaSeccion == codigoAlraliaSeccion && x.CodigoAlraliaProducto == codigoAlraliaProducto && x.Integracion_alralia == integracionAlraliaSeccion && x.Integracion_alralia_producto == integracionAlraliaProducto);
            if (objBuscado != null)
            {
                objBuscado.Importe += importe;
            }
            else
            {
                listLineasFichero.Add(new CuentaRepartoImporteDTO { CodigoCuenta = cuenta, CodigoAlraliaSeccion = codigoAlraliaSeccion, CodigoAlraliaProducto = codigoAlraliaProducto, Importe = importe, Integracion_alralia = integracionAlraliaSeccion, Integracion_alralia_producto = integracionAlraliaProducto });
            }
        }

        /// <summary>
        /// Writes one detail record. Each code is written only when its flag is set and the code
        /// has a value, otherwise 10 blanks, so a flagged entry with an empty code still leaves the
        /// field blank.
        /// </summary>
        private string GenerateLineaLineasDoc(string serieTipoDoc, string SerieAIntegrar, long? numero, CuentaRepartoImporteDTO linea)
        {
            StringBuilder sbLineaLinDoc = new StringBuilder();
            if (serieTipoDoc == TiposDoc.TIPO_DOC_FV) sbLineaLinDoc.Append(CARACTERES_101020);
            else sbLineaLinDoc.Append(CARACTERES_102020);
            sbLineaLinDoc.Append(GetFilledString(SerieAIntegrar, 2));
            sbLineaLinDoc.Append(GetFilledString(numero.ToString(), 8));
            sbLineaLinDoc.Append(GetFilledDecimalLeft(linea.Importe, 12, 2));
            sbLineaLinDoc.Append(GetFilledString(linea.CodigoCuenta, 10));
            if (linea.Integracion_alralia && linea.CodigoAlraliaSeccion.HasValue())
            {
                sbLineaLinDoc.Append(GetFilledString(linea.CodigoAlraliaSeccion, 10));
            }
            else
            {
                sbLineaLinDoc.Append(GetFilledString(string.Empty, 10));
            }
            if (linea.Integracion_alralia_producto && linea.CodigoAlraliaProducto.HasValue())
            {
                sbLineaLinDoc.Append(GetFilledString(linea.CodigoAlraliaProducto, 10));
            }
            else
            {
                sbLineaLinDoc.Append(GetFilledString(string.Empty, 10));
            }
            return sbLineaLinDoc.ToString();
        }

        /// <summary>
        /// Writes up to three tax records per VAT row, sorted by rate. When a bonus applies, rows
        /// without a positive base are skipped, and a null base counts as not positive.
        /// </summary>
        private IEnumerable<string> GenerateLineasImpuestos(IntegracionFicheroCabeceraDTO doc)
        {
            List<IntegracionFicheroIvaDTO> listIvas = new List<IntegracionFicheroIvaDTO>();
            if (FacturasConBonificacionGasoil && ImporteBonificacionGasoil != 0)
            {
                listIvas = doc.ListaIvas.Where(x => x.Importe_base > 0).OrderBy(x => x.Valor_iva).ToList();
            }
            else
            {
                listIvas = doc.ListaIvas.OrderBy(x => x.Valor_iva).ToList();                
            }
            
            List<String> listaLineas = new List<string>();

            // The VAT record depends on the base being non-zero, not the tax amount, so a 0% row
            // with a base still produces a record. Surcharge and IRPF records depend on their own
            // amounts being non-zero.
            foreach (var iva in listIvas)
            {
                //generación imponible
                if (iva.Importe_base.GetValueOrDefault(0) != 0) listaLineas.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Iva));
                //generación recargo
                if (iva.Importe_recargo.GetValueOrDefault(0) != 0) listaLineas.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.Recargo));
                //generación retención
                if (iva.Importe_irpf.GetValueOrDefault(0) != 0) listaLineas.Add(GenerateLineaImpuesto(doc.SerieTipoDoc, doc.SerieAIntegrar, doc.Numero, iva, TipoImpuestoEnum.IRPF));
            }

            return listaLineas;
        }

        /// <summary>
        /// Fills the operation code, type code, class code, rate, amount, account and counter
        /// account according to the kind of tax, then writes them in one common layout.
        /// </summary>
        private string GenerateLineaImpuesto(string serieTipoDoc, string SerieAIntegrar, long? numero, IntegracionFicheroIvaDTO iva, TipoImpuestoEnum tipo)
        {
            decimal importe = 0;
            string tipoOperacionImpuesto = "";
            string tipoImpuesto = "";
            string claseImpuesto = "";
            decimal tipoImpuestoAUsar = 0;
            string cuentaAUsar = "";
            string cuentaIvaReparto = "";
            switch (tipo)
            {
                case TipoImpuestoEnum.Iva:
                    importe = iva.Importe_iva.GetValueOrDefault(0);
                    tipoOperacionImpuesto = CARACTERES_I;                                                                                           //TIPO DE OPERACION IMPUESTO
                    // Class and subclass bytes are looked up in the global collections. A missing
                    // entry leaves the corresponding code blank.
                    var tipoImpuestoEnumerado = Globales.EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Clase_iva);
                    var claseImpuestoEnumerado = Globales.EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Subclase_iva);  //CLASE IMPUESTO
                    if (tipoImpuestoEnumerado != null) tipoImpuesto = tipoImpuestoEnumerado.strCodigo;                                              //TIPO DE IMPUESTO
                    if (claseImpuestoEnumerado != null) claseImpuesto = claseImpuestoEnumerado.strCodigo;
                    cuentaAUsar = iva.Cuenta_iva;                                                                                                   //CUENTA CONTABLE AUXILIAR
                    // When an accounting rate is present, the rate, amount and counter account all
                    // come from the accounting fields. Otherwise the plain VAT rate and amount are
                    // used, and the counter account stays blank.
                    if (iva.Valor_iva_contable.HasValue)
                    {
                        tipoImpuestoAUsar = iva.Valor_iva_contable.ToDecimal();                                                                     //% IMPUESTO
                        cuentaIvaReparto = iva.CC_contrapartida;
                        importe = iva.Importe_iva_contable.GetValueOrDefault(0);
                    }
                    else
                    {
                        tipoImpuestoAUsar = iva.Valor_iva.GetValueOrDefault(0);                                                                     //% IMPUESTO
                        importe = iva.Importe_iva.GetValueOrDefault(0);
                    }
                    break;
                case TipoImpuestoEnum.Recargo:
                    importe = iva.Importe_recargo.GetValueOrDefault(0);
                    tipoOperacionImpuesto = CARACTERES_R;
                    tipoImpuesto = "g";   //prueba para que diferencie en la descripción del código en ATMA cuando se procesa el fichero por migración
                    tipoImpuestoAUsar = iva.Valor_recargo.GetValueOrDefault(0);
                    cuentaAUsar = iva.Cuenta_re;
                    break;
                case TipoImpuestoEnum.IRPF:
                    importe = iva.Importe_irpf.GetValueOrDefault(0);
                    tipoOperacionImpuesto = CARACTERES_T;
                    var retencionAIntegrar = Globales.EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == iva.Clase_retencion);
                    if (retencionAIntegrar != null) tipoImpuesto = retencionAIntegrar.strCodigo;

                    tipoImpuestoAUsar = iva.Valor_irpf.GetValueOrDefault(0);
                    cuentaAUsar = iva.Cuenta_irpf;
                    break;
                default:
                    // Only Iva, Recargo and IRPF are handled; any other value aborts the whole
                    // export.
                    throw new ArgumentOutOfRangeException("tipo");
            }
            StringBuilder sbLineaImpuesto = new StringBuilder();
            if (serieTipoDoc == TiposDoc.TIPO_DOC_FV) { sbLineaImpuesto.Append(CARACTERES_101060); }
            else { sbLineaImpuesto.Append(CARACTERES_102060); }
            sbLineaImpuesto.Append(GetFilledString(SerieAIntegrar, 2));
            sbLineaImpuesto.Append(GetFilledString(numero.ToString(), 8));
            sbLineaImpuesto.Append(GetFilledDecimalLeft(importe, 12, 2));
            sbLineaImpuesto.Append(GetFilledString(tipoOperacionImpuesto, 1));
            sbLineaImpuesto.Append(GetFilledString(tipoImpuesto, 1));
            sbLineaImpuesto.Append(GetFilledString(claseImpuesto, 1));
            // The rate field is 4 characters wide with 2 decimals, while amounts use 12.
            sbLineaImpuesto.Append(GetFilledDecimalLeft(tipoImpuestoAUsar, 4, 2));
            // IRPF records report the IRPF base; VAT and surcharge records report the row's
            // general base.
            if (tipo == TipoImpuestoEnum.IRPF)
            {
                sbLineaImpuesto.Append(GetFilledDecimalLeft(iva.Importe_base_irpf.GetValueOrDefault(0), 12, 2));
            }
            else
            {
                sbLineaImpuesto.Append(GetFilledDecimalLeft(iva.Importe_base.GetValueOrDefault(0), 12, 2));
            }
            sbLineaImpuesto.Append(GetFilledString(cuentaAUsar, 10));
            sbLineaImpuesto.Append(GetFilledString(cuentaIvaReparto, 10));

            return sbLineaImpuesto.ToString();
        }

        /// <summary>
        /// Writes the trailing extra record for a document. It carries the operation date, the
        /// invoice reference, the data of the returned document and a registration date, with many
        /// fields left blank at fixed widths.
        /// </summary>
        private string GenerateLineaExtraCabecera(IntegracionFicheroCabeceraDTO doc)
        {
            StringBuilder sbLineaExtra = new StringBuilder();
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FV) { sbLineaExtra.Append(CARACTERES_101080); }
            else { sbLineaExtra.Append(CARACTERES_102080); }
            sbLineaExtra.Append(GetFilledString(doc.SerieAIntegrar, 2));
            sbLineaExtra.Append(GetFilledString(doc.Numero.ToString(), 8));
            // Fecha_operacion is used when present, otherwise Fecha. If both are null, Fecha.Value
            // throws.
            sbLineaExtra.Append(doc.Fecha_operacion.HasValue ? doc.Fecha_operacion.Value.ToString("ddMMyyyy") : doc.Fecha.Value.ToString("ddMMyyyy"));
            // Only FC documents carry an external reference: the SII series and number when set,
            // otherwise the supplier series and number joined together.
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FC)
            {
                if (doc.Serie_numero_factura_sii.IsNullOrEmptyOrWhiteSpace())
                    sbLineaExtra.Append(GetFilledString(doc.Serie_fac_proveedor + doc.Numero_fac_proveedor, 40));
                else
                    sbLineaExtra.Append(GetFilledString(doc.Serie_numero_factura_sii, 40));
            }
            else
            {
                sbLineaExtra.Append(GetFilledString(string.Empty, 40));
            }
            sbLineaExtra.Append(GetFilledString(string.Empty, 40));
            // The return year is exactly 4 characters, or 4 spaces when there is no return date,
            // so the following fields keep their positions.
            sbLineaExtra.Append(doc.Dev_fecha.HasValue ? doc.Dev_fecha.Value.Year.ToString() : "    ");
            // SerieDevAIntegrar was already resolved in GetFileLines. This fallback covers a blank
            // value by using Dev_serie directly.
            sbLineaExtra.Append(GetFilledString(doc.SerieDevAIntegrar.HasValue() ? doc.SerieDevAIntegrar : doc.Dev_serie, 2));
            sbLineaExtra.Append(GetFilledString(doc.Dev_numero, 10));
            sbLineaExtra.Append(doc.Dev_fecha.HasValue ? doc.Dev_fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));
            // Blank placeholders keep the record at its full fixed width. Each width has to stay
            // as written, or every later field would shift.
            sbLineaExtra.Append(GetFilledString(string.Empty, 40));
            sbLineaExtra.Append(GetFilledString(string.Empty, 2));
            sbLineaExtra.Append(GetFilledString(string.Empty, 16));
            sbLineaExtra.Append(GetFilledString(string.Empty, 10));
            sbLineaExtra.Append(GetFilledString(string.Empty, 16));
            sbLineaExtra.Append(GetFilledString(string.Empty, 8));
            sbLineaExtra.Append(GetFilledString(string.Empty, 10));
            sbLineaExtra.Append(GetFilledString(string.Empty, 2));
            sbLineaExtra.Append(GetFilledString(string.Empty, 12));
            sbLineaExtra.Append(GetFilledString(string.Empty, 8));
            sbLineaExtra.Append(GetFilledString(string.Empty, 1));
            sbLineaExtra.Append(GetFilledString(string.Empty, 40));
            sbLineaExtra.Append(GetFilledString(string.Empty, 4));
            sbLineaExtra.Append(GetFilledString(string.Empty, 1));
            sbLineaExtra.Append(GetFilledString(string.Empty, 1));
            sbLineaExtra.Append(GetFilledString(string.Empty, 8));
            sbLineaExtra.Append(GetFilledString(string.Empty, 16));
            // The registration date is written only for purchase-like types that have one; in
            // every other case the field is 8 blanks.
            if (doc.SerieTipoDoc == TiposDoc.TIPO_DOC_FC || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIQ || doc.SerieTipoDoc == TiposDoc.TIPO_DOC_LIH)
            {
                if (doc.Fecha_registro.HasValue)
                {
                    sbLineaExtra.Append(GetFilledString(doc.Fecha_registro.Value.ToString("ddMMyyyy"), 8));
                }
                else
                {
                    sbLineaExtra.Append(GetFilledString(string.Empty, 8));
                }
            }
            else
            {
                sbLineaExtra.Append(GetFilledString(string.Empty, 8));
            }
            return sbLineaExtra.ToString();
        }
    }
}
