/*
 * Builds the lines of a fixed-width text file that exports supplier settlements (Liquidacione) and
 * the data they reference. GetFileLines reads the settlements from DataSource and the persons from
 * DataSource2. It writes 003000 account lines first, then 002000 person lines, then a group of
 * records for each settlement. Each settlement group is one 102010 header, its 102020 cost-split
 * lines, its 102060 tax lines and one 102080 closing record. The header must be built before the
 * rest of its group, because it writes Fk_libro and Libro_orden back onto the settlement and the
 * other record builders read those two values.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace CalreNix
{
    namespace ALRALIA_Integracion
    {
        /// <summary>
        /// Each record starts with a six-character type code. Every field after it is appended at
        /// the width passed to GetFilledString or GetFilledDecimalLeft, so the position of each
        /// field depends on the width of every field before it.
        /// </summary>
        public class ASCIILiquidacionBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
        {
            /// <summary>
            /// The record order is fixed: all accounts, then all persons, then the settlement
            /// groups in the order DataSource enumerates them.
            /// </summary>
            public override IEnumerable<string> GetFileLines()
            {
                var lineas = new List<string>();
                // The "as" cast gives null when DataSource is not a sequence of Liquidacione.
                var ListLiquidaciones = DataSource as IEnumerable<CalreNix.Liquidacione>;

                // Collects the accounting accounts referenced by every settlement line, together
                // with the customer and supplier accounts of each settlement's person.
                List<Asientos_cuentas_contables> listaCuentas = ListLiquidaciones
                    .SelectMany(x => x.Liquidaciones_lineas)
                    .Select(x => x.Asientos_cuentas_contables)
                    .ToList();

                // When a settlement has no Persona, "?." adds a null entry instead of throwing;
                // GenerateLineasCuentasContables003000 skips such nulls.
                listaCuentas.AddRange(
                    ListLiquidaciones
                    .Select(x => x.Persona)
                    .Select(x => x?.ACC_cuenta_contable_cliente)
                    .ToList());

                listaCuentas.AddRange(
                    ListLiquidaciones
                    .Select(x => x.Persona)
                    .Select(x => x?.ACC_cuenta_contable_proveedor)
                    .ToList());

                // Distinct drops repeated entries, so an account shared by several settlements or
                // persons is meant to be written only once.
                listaCuentas = listaCuentas.Distinct().ToList();

                if (listaCuentas != null && listaCuentas.Count > 0)
                    lineas.AddRange(GenerateLineasCuentasContables003000(listaCuentas));

                // The person section is written only when DataSource2 is a List<V_Personas>; any
                // other type makes the cast give null, and no 002000 lines are produced.
                var listaPersonas = DataSource2 as List<V_Personas>;

                if (listaPersonas != null)
                    lineas.AddRange(GenerateLineasPersona002000(listaPersonas));


                if (ListLiquidaciones != null)
                {
                    // The calls inside the loop must keep this order, because GenerateLinea102010
                    // sets Fk_libro and Libro_orden, and the following calls read them.
                    foreach (CalreNix.Liquidacione objLiquidacion in ListLiquidaciones)
                    {
                        lineas.Add(GenerateLinea102010(objLiquidacion));
                        lineas.AddRange(GenerateLineas102020(objLiquidacion));
                        lineas.AddRange(GenerateLineas102060(objLiquidacion));
                        lineas.Add(GenerateLinea102080(objLiquidacion));
                    }
                }



                // Removes any null or empty entries from the list before it is returned.
                lineas.RemoveAll(string.IsNullOrEmpty);

                return lineas;
            }

            /// <summary>
            /// Writes one 003000 record per non-null account: the type code, then the code at width
            /// 10, then the description at width 32.
            /// </summary>
            IEnumerable<string> GenerateLineasCuentasContables003000(List<CalreNix.Asientos_cuentas_contables> listaCuentas)
            {
                var lineasCuentasContables = new List<string>();

                foreach (CalreNix.Asientos_cuentas_contables cuenta in listaCuentas)
                {
                    // Null entries come from settlements whose Persona is null or has no customer
                    // or supplier account.
                    if (cuenta != null)
                    {
                        var sb003 = new System.Text.StringBuilder();

                        sb003.Append("003000");
                        sb003.Append(GetFilledString(cuenta.Codigo, 10));
                        sb003.Append(GetFilledString(cuenta.Descripcion, 32));

                        lineasCuentasContables.Add(sb003.ToString());
                    }
                }

                return lineasCuentasContables;
            }

            /// <summary>
            /// Writes one 002000 record per person: identity, fiscal address, payment data,
            /// country, an identification-type flag and an e-mail address, in fixed positions up to
            /// 325.
            /// </summary>
            IEnumerable<string> GenerateLineasPersona002000(List<CalreNix.V_Personas> listaPersonas)
            {
                try
                {
                    var lineasPersonas = new List<string>();

                    foreach (V_Personas persona in listaPersonas)
                    {
                        System.Text.StringBuilder sb002 = new System.Text.StringBuilder();

                        sb002.Append("002000"); //1-6 FIJO
                        // The supplier account is written twice, at 7-16 and again at 182-191.
                        sb002.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10)); //7-16 LONGITUD DEL CAMPO 10
                        sb002.Append(GetFilledString(persona.NombreCompleto, 40)); //17-56 LONGITUD DEL CAMPO 40
                        sb002.Append(GetFilledString(persona.Fiscal_direccion, 40));//57-96 LONGITUD DEL CAMPO 40
                        sb002.Append(GetFilledString(persona.Fiscal_municipio, 40));//97-136 LONGITUD DEL CAMPO 40
                        sb002.Append(GetFilledString(persona.Fiscal_provincia, 40));//137-176 LONGITUD DEL CAMPO 40
                        sb002.Append(GetFilledString(persona.Fiscal_codigo_postal, 5));//177-181 LONGITUD DEL CAMPO 5  
                        sb002.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10));//182-191 LONGITUD DEL CAMPO 10

                        //SOLO MOSTRAR EL NIE EN LA LIQUIDACION
                        if (persona.Fiscal_pais_iso2.HasValue() && !string.IsNullOrEmpty(persona.Fiscal_pais_iso2) && persona.Identificacion != null)
                        {
                            // Replace removes every occurrence of the country code, not just a
                            // leading one. For example, Fiscal_pais_iso2 "PT" and Identificacion
                            // "PT123" give "123".
                            string NIFFiltrado = persona.Identificacion.Replace(persona.Fiscal_pais_iso2, "");

                            sb002.Append(GetFilledString(NIFFiltrado, 16));//192-207 LONGITUD DEL CAMPO 16
                        }
                        else
                        {
                            sb002.Append(GetFilledString(persona.Identificacion, 16));//192-207 LONGITUD DEL CAMPO 16
                        }

                        sb002.Append(GetFilledString(persona.Fk_forma_pago_proveedor, 4));//CONCEPTOS DE PAGO 208-211 LONGITUD DEL CAMPO 4
                        // Twenty blank characters hold the bank-country position so that the IBAN
                        // starts at 232.
                        sb002.Append(GetFilledString("", 20)); //FK PAIS BANCO 212-231 LONGITUD DEL CAMPO 20

                        sb002.Append(GetFilledString(persona.Iban_cliente, 40)); //232-271 LONGITUD DEL CAMPO 40
                        
                        //SOLO MOSTRAR EN LA LIQUIDACION
                        if (persona.Fiscal_pais_iso2.HasValue() && !string.IsNullOrEmpty(persona.Fiscal_pais_iso2))
                        {
                            sb002.Append(GetFilledString(persona.Fiscal_pais_iso2, 2));
                        }
                        else
                        {
                            sb002.Append(GetFilledString("ES", 2));
                        }
                        
                        

                        sb002.Append(GetFilledString("", 11));//CODIGO SWIFT BIC 274-284 LONGITUD DEL CAMPO 11
                        // Writes a one-character identification-type flag at 285: "1" for VAT,
                        // NIF, CIF or NIE, and "6" for any other value, including null.
                        switch (persona.Tipo_identificacion)
                        {
                            case "VAT":
                            case "NIF":
                            case "CIF":
                            case "NIE":
                                sb002.Append(GetFilledString("1", 1));
                                break;

                            default:
                                sb002.Append(GetFilledString("6", 1));
                                break;
                        }

                        sb002.Append(GetFilledString(persona.Email1, 40)); //286-325 LONGITUD DEL CAMPO 40

                        lineasPersonas.Add(sb002.ToString());
                    }
                    return lineasPersonas;
                }
                catch (Exception ex)
                {
                    // "throw;" rethrows the exception with its original stack trace, so a failure
                    // on any person stops the whole export.
                    throw;
                }
            }

            /// <summary>
            /// Writes the settlement header. Beyond formatting, it sets Fk_libro and, when missing,
            /// Libro_orden on the settlement; the 102020, 102060 and 102080 records take their book
            /// and number from these values.
            /// </summary>
            string GenerateLinea102010(CalreNix.Liquidacione obj)
            {
                string CodigoCuentaContable = "";

                System.Text.StringBuilder sb102 = new System.Text.StringBuilder();
                // The type code written here is "102011", which differs from the method name.
                sb102.Append("102011"); //1-6 LONGITUD DEL CAMPO 6

                // Book precedence: the purchase-invoice series' Serie_alralia if set, then the
                // existing Fk_libro, then the settlement's own Serie. This assignment overwrites
                // Fk_libro whenever the series provides a value.
                if (obj.Series_facturas_compra != null && !Extensores.IsNullOrEmptyOrWhiteSpace(obj.Series_facturas_compra.Serie_alralia))
                {
                    obj.Fk_libro = obj.Series_facturas_compra.Serie_alralia;
                }

                if (obj.Fk_libro.IsNullOrEmptyOrWhiteSpace())
                {
                    obj.Fk_libro = obj.Serie;
                }

                // A settlement with no Libro_orden uses its Numero, so positions 9-16 always have
                // a value.
                if (obj.Libro_orden == null)
                {
                    obj.Libro_orden = obj.Numero;
                }

                sb102.Append(GetFilledString(obj.Fk_libro, 2)); //7-8 LONGITUD DEL CAMPO 2

                //Este valor va contenido lo que deberia ponerse en el campo numero
                sb102.Append(GetFilledString(obj.Libro_orden.ToString(), 8)); //9-16 LONGITUD DEL CAMPO 8
                sb102.Append(GetFilledDecimalLeft(obj.Importe_final.ToDecimal(), 12, 2)); //17-28 LONGITUD DEL CAMPO 12

                // The reception date is preferred; Fecha is used when Funciones.IsDate rejects
                // Fecha_recepcion.
                if (Funciones.IsDate(obj.Fecha_recepcion))
                {
                    sb102.Append(obj.Fecha_recepcion.Value.ToString("ddMMyyyy")); //29-36 LONGITUD DEL CAMPO 8
                }
                else
                {
                    //29-36 LONGITUD DEL CAMPO 8
                    sb102.Append(obj.Fecha.ToString("ddMMyyyy"));
                }

                // These two constant characters fill positions 37-38, between the date at 29-36
                // and the account at 39-48.
                sb102.Append("1 ");

                // The account at 39-48 is blank when there is no Persona or the supplier account
                // has no value.
                if (obj.Persona != null && obj.Persona.Cuenta_contable_proveedor.HasValue())
                {
                    CodigoCuentaContable = obj.Persona.Cuenta_contable_proveedor;
                }
                else
                {
                    CodigoCuentaContable = "";
                }

                sb102.Append(GetFilledString(CodigoCuentaContable, 10));//39-48 LONGITUD DEL CAMPO 10

                sb102.Append(GetFilledString("0001", 4)); //49-52 LONGITUD DEL CAMPO 4



                sb102.Append(GetFilledString(obj.Serie, 2)); //53-54 LONGITUD DEL CAMPO 2
                sb102.Append(GetFilledString(obj.Numero.ToString(), 8)); //55-62 LONGITUD DEL CAMPO 8


                // The same supplier account is written again at 63-72; here only a null Persona
                // leads to an empty value.
                CodigoCuentaContable = obj.Persona == null ? "" : obj.Persona.Cuenta_contable_proveedor;
                sb102.Append(GetFilledString(CodigoCuentaContable, 10));//63-72 LONGITUD DEL CAMPO 10
                // A null payment method is written as "0" in the 4-character field.
                sb102.Append(GetFilledString(obj.Fk_forma_pago.GetValueOrDefault(0).ToString(), 4));//73-76 LONGITUD DEL CAMPO 4

                // With no after-tax retention amount, the 12 amount characters are blank instead
                // of a zero amount.
                if (obj.Importe_ret_despues_imp != null)
                {
                    sb102.Append(GetFilledDecimalLeft(((decimal)obj.Importe_ret_despues_imp).ToDecimal(), 12, 2));//77-88 LONGITUD DEL CAMPO 12
                }
                else
                {
                    sb102.Append(GetFilledString(string.Empty, 12));//77-88 LONGITUD DEL CAMPO 12
                }

                CodigoCuentaContable = "";
                // The retention account is filled only when there is a retention amount. The
                // person's own retention account is used first. Otherwise the account of the first
                // retention with Tipo_aplicacion 1 is used, and if there is none the field stays
                // blank.
                if (obj.Importe_ret_despues_imp != null)
                {
                    if (obj.Persona != null && obj.Persona.Fk_cc_retencion_desp_imp.HasValue())
                    {
                        CodigoCuentaContable = obj.Persona.Fk_cc_retencion_desp_imp;
                    }
                    else
                    {
                        var lineaRetencion = obj.Liquidaciones_retenciones.FirstOrDefault(x => x.Tipo_aplicacion == 1); //CONCEPTO RETENCIÓN
                        if (lineaRetencion != null)
                        {
                            CodigoCuentaContable = lineaRetencion.Fk_cuenta_contable;
                        }
                    }
                }
                sb102.Append(GetFilledString(CodigoCuentaContable, 10)); //89-98 LONGITUD DEL CAMPO 10
                // The settlement date Fecha fills 99-106, even when the reception date was used at
                // 29-36.
                sb102.Append(obj.Fecha.ToString("ddMMyyyy")); //99-106 LONGITUD DEL CAMPO 8
                sb102.Append(GetFilledString(string.Empty, 3));//107-109 LONGITUD DEL CAMPO 3
                sb102.Append(GetFilledString(string.Empty, 12));//110-121 LONGITUD DEL CAMPO 12
                sb102.Append(GetFilledString(string.Empty, 10));//122-131 LONGITUD DEL CAMPO 10

                return sb102.ToString();
            }

            /// <summary>
            /// Builds the 102020 cost-split lines, grouping amounts by account and analytic
            /// section. A settlement line with cost splits adds each split's amount under that
            /// split's Codigo_alralia. A line without splits adds its Importe_base_ret under a null
            /// section. For example, two unsplit lines on the same account with 100 and 50 give one
            /// record of 150.
            /// </summary>
            IEnumerable<string> GenerateLineas102020(CalreNix.Liquidacione obj)
            {
                List<CuentaRepartoImporteDTO> listLineas102020 = new List<CuentaRepartoImporteDTO>();
                string CodigoCuentaContable;

		try
		{
                    foreach (Liquidaciones_lineas Campo in obj.Liquidaciones_lineas)
                    {
                        CodigoCuentaContable = Campo.Fk_cuenta_contable;
                        if (Campo.Liquidaciones_lineas_repartos.Any())
                        {
                            foreach (Liquidaciones_lineas_repartos reparto in Campo.Liquidaciones_lineas_repartos)
                                InsertOrUpdateLinea(listLineas102020, CodigoCuentaContable, reparto.Asientos_codigos_reparto.Codigo_alralia, null, reparto.importe);
                        }
                        else
                            InsertOrUpdateLinea(listLineas102020, CodigoCuentaContable, null, null, Campo.Importe_base_ret.GetValueOrDefault());
                    }
                }
		catch (Exception ex)
		{
			throw;
		}
                    
                // Uses the Fk_libro and Libro_orden that GenerateLinea102010 set. ToList builds
                // every line here, before the method returns.
                return listLineas102020.Select(linea102020 => GenerateLinea102020(obj.Fk_libro, obj.Libro_orden.ToLong(), linea102020)).ToList();
            }

            /// <summary>
            /// Finds an existing entry whose account, section and product all match, and adds the
            /// amount to it; otherwise it appends a new entry. Every call in GenerateLineas102020
            /// passes null as the product, so only the account and section tell entries apart.
            /// </summary>
            void InsertOrUpdateLinea(List<CuentaRepartoImporteDTO> listLineas102020, string cuenta, string SeccionAnalitca, string ProductoAnalitica, decimal importe)
            {
                var linea = listLineas102020.FirstOrDefault(x => x.CodigoCuenta == cuenta && x.CodigoAlraliaSeccion == SeccionAnalitca && x.CodigoAlraliaProducto == ProductoAnalitica);
                if (linea != null)
                    linea.Importe += importe;
                else
                    listLineas102020.Add(new CuentaRepartoImporteDTO() { CodigoCuenta = cuenta, CodigoAlraliaSeccion = SeccionAnalitca, CodigoAlraliaProducto = ProductoAnalitica, Importe = importe });
            }



            /// <summary>
            /// Writes one 102020 record: book, number, summed amount, account, and the analytic
            /// section, or 10 blanks when the section is null or whitespace.
            /// </summary>
            string GenerateLinea102020(string serie, long numero, CuentaRepartoImporteDTO linea)
            {
                System.Text.StringBuilder sb102 = new System.Text.StringBuilder();
                sb102.Append("102020"); //1-6 LONGITUD DEL CAMPO 6
                sb102.Append(GetFilledString(serie, 2)); //7-8 LONGITUD DEL CAMPO 2
                sb102.Append(GetFilledString(numero.ToString(), 8)); //9-16 LONGITUD DEL CAMPO 8
                sb102.Append(GetFilledDecimalLeft(linea.Importe, 12, 2)); //17-28 LONGITUD DEL CAMPO 12


                sb102.Append(GetFilledString(linea.CodigoCuenta, 10)); //29-38 LONGITUD DEL CAMPO 10
                sb102.Append(!string.IsNullOrWhiteSpace(linea.CodigoAlraliaSeccion) ? GetFilledString(linea.CodigoAlraliaSeccion.ToString(), 10) : GetFilledString(string.Empty, 10));//39-48 LONGITUD DEL CAMPO 10

                return sb102.ToString();
            }

            /// <summary>
            /// Produces up to three 102060 records for each tax row, one for each non-zero amount.
            /// For example, a row with a VAT amount of 21, no surcharge and withholding of 15 gives
            /// an "I" record and a "T" record.
            /// </summary>
            IEnumerable<string> GenerateLineas102060(CalreNix.Liquidacione obj)
            {
                List<string> lineas = new List<string>();
                foreach (Liquidaciones_ivas iva in obj.Liquidaciones_ivas)
                {
                    if (iva.Importe_iva.GetValueOrDefault() != 0)
                        lineas.Add(GenerateLinea102060(obj.Fk_libro, obj.Libro_orden.ToLong(), iva, TipoImpuestoEnum.Iva));
                    if (iva.Importe_recargo.GetValueOrDefault() != 0)
                        lineas.Add(GenerateLinea102060(obj.Fk_libro, obj.Libro_orden.ToLong(), iva, TipoImpuestoEnum.Recargo));
                    if (iva.Importe_irpf.GetValueOrDefault() != 0)
                        lineas.Add(GenerateLinea102060(obj.Fk_libro, obj.Libro_orden.ToLong(), iva, TipoImpuestoEnum.IRPF));
                }
                return lineas;
            }

            /// <summary>
            /// Picks the amount, rate, class code and account for the requested tax kind, then
            /// writes them after the book and number. A class or subclass with no match in the
            /// Globales lookup collections is left blank.
            /// </summary>
            string GenerateLinea102060(string SerieAIntegrar, long numero, Liquidaciones_ivas iva, Globales.TipoImpuestoEnum tipo)
            {
                decimal ImporteIva;
                string TipoImposicion = "";
                string ClaseIva = "";
                string SubClaseIva = "";
                string CuentaContable = "";
                decimal ValorIva;
                string CodSociCC = "";
                // The base comes from Importe_base for VAT and surcharge; the IRPF case replaces
                // it with Importe_base_irpf.
                decimal importeAcumulado = iva.Importe_base.GetValueOrDefault();


                switch (tipo)
                {
                    case TipoImpuestoEnum.Iva:
                        TipoImposicion = "I";
                        var Misc = Globales.EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                        // Only the VAT case looks up a subclass; the surcharge and IRPF records
                        // leave SubClaseIva blank.
                        var Misc2 = Globales.EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Subclase_iva);

                        if (Misc != null) ClaseIva = Misc.strCodigo;
                        if (Misc2 != null) SubClaseIva = Misc2.strCodigo;

                        CuentaContable = iva.Iva.Cuenta_iva;
                        ValorIva = iva.Valor_iva.GetValueOrDefault();
                        ImporteIva = iva.Importe_iva.GetValueOrDefault();


                        break;

                    case TipoImpuestoEnum.Recargo:
                        ImporteIva = iva.Importe_recargo.GetValueOrDefault();
                        TipoImposicion = "R";
                        var Misc3 = Globales.EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                        if (Misc3 != null) ClaseIva = Misc3.strCodigo;
                        ValorIva = iva.Valor_recargo.GetValueOrDefault();
                        CuentaContable = iva.Iva.Cuenta_re;
                        break;

                    case TipoImpuestoEnum.IRPF:
                        ImporteIva = iva.Importe_irpf.GetValueOrDefault();
                        TipoImposicion = "T";
                        // For IRPF the class code comes from the retention-class collection
                        // instead of the VAT-class collection.
                        var Misc4 = Globales.EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_retencion);
                        if (Misc4 != null) ClaseIva = Misc4.strCodigo;
                        ValorIva = iva.Valor_irpf.GetValueOrDefault();
                        CuentaContable = iva.Iva.Cuenta_irpf;
                        importeAcumulado = iva.Importe_base_irpf.GetValueOrDefault();
                        break;

                    default:
                        // Any TipoImpuestoEnum value other than the three handled here throws
                        // instead of writing a record.
                        throw new ArgumentOutOfRangeException(nameof(tipo));
                }

                System.Text.StringBuilder sb102 = new System.Text.StringBuilder();

                sb102.Append("102060"); //DEHA+DEH102

                sb102.Append(GetFilledString(SerieAIntegrar, 2)); //1-2 SERIE

                sb102.Append(GetFilledString(numero.ToString(), 8)); //3-10 NUMERO (REPARTO)

                sb102.Append(GetFilledDecimalLeft(ImporteIva, 12, 2));//11-22 IMPORTE

                sb102.Append(GetFilledString(TipoImposicion, 1));

                sb102.Append(GetFilledString(ClaseIva, 1));

                sb102.Append(GetFilledString(SubClaseIva, 1));

                // The rate is written at width 4 with 2 decimal places.
                sb102.Append(GetFilledDecimalLeft(ValorIva, 4, 2));
                sb102.Append(GetFilledDecimalLeft(importeAcumulado, 12, 2));
                sb102.Append(GetFilledString(CuentaContable, 10));
                // CodSociCC is never assigned, so these 10 characters are always written from an
                // empty value.
                sb102.Append(GetFilledString(CodSociCC, 10));

                return sb102.ToString();
            }

            /// <summary>
            /// Writes the closing 102080 record. It holds the reception date, an invoice reference,
            /// the data of the corrected invoice (Dev_*) and, at the end, the operation date; many
            /// blank fields between them keep the fixed positions.
            /// </summary>
            string GenerateLinea102080(CalreNix.Liquidacione obj)
            {
                System.Text.StringBuilder sb102 = new System.Text.StringBuilder();

                sb102.Append("102080");
                sb102.Append(GetFilledString(obj.Fk_libro, 2));
                sb102.Append(GetFilledString(obj.Libro_orden.ToLong().ToString(), 8));

                // A missing reception date is written as 8 blanks so the fields after it do not
                // shift.
                sb102.Append(obj.Fecha_recepcion.HasValue ? obj.Fecha_recepcion.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));

                // The reference joins Serie and Numero with no separator; for example, Serie "A"
                // and Numero 123 give "A123".
                sb102.Append(GetFilledString(obj.Serie + obj.Numero.ToString(), 40)); //referencia factura max 40
                sb102.Append(GetFilledString(string.Empty, 40));

                // Only the year of Dev_fecha goes here; the four spaces keep the field at four
                // characters when there is no date.
                sb102.Append(obj.Dev_fecha.HasValue ? obj.Dev_fecha.Value.Year.ToString() : "    ");

                sb102.Append(obj.Dev_serie.HasValue() ? GetFilledString(obj.Dev_serie, 2) : GetFilledString("", 2));

                sb102.Append(GetFilledString(obj.Dev_numero, 10));

                sb102.Append(obj.Dev_fecha.HasValue ? obj.Dev_fecha.Value.ToString("ddMMyyyy") : GetFilledString(string.Empty, 8));

                // The blank fields from here to the operation date only keep positions; no
                // settlement data is written into them.
                sb102.Append(GetFilledString(string.Empty, 40));
                sb102.Append(GetFilledString(string.Empty, 2));
                sb102.Append(GetFilledString(string.Empty, 16));
                sb102.Append(GetFilledString(string.Empty, 10));
                sb102.Append(GetFilledString(string.Empty, 16));
                sb102.Append(GetFilledString(string.Empty, 8));
                sb102.Append(GetFilledString(string.Empty, 10));
                sb102.Append(GetFilledString(string.Empty, 2));
                sb102.Append(GetFilledString(string.Empty, 12));
                sb102.Append(GetFilledString(string.Empty, 8));
                sb102.Append(GetFilledString(string.Empty, 1));
                sb102.Append(GetFilledString(string.Empty, 40));
                sb102.Append(GetFilledString(string.Empty, 4));
                sb102.Append(GetFilledString(string.Empty, 1));
                sb102.Append(GetFilledString(string.Empty, 1));
                sb102.Append(GetFilledString(string.Empty, 8));
                sb102.Append(GetFilledString(string.Empty, 16));
                // The operation date goes last, as 8 characters or 8 blanks.
                if (obj.Fecha_operacion != null)
                {
                    sb102.Append(GetFilledString(((DateTime)obj.Fecha_operacion).ToString("ddMMyyyy"), 8));
                }
                else
                {
                    sb102.Append(GetFilledString(string.Empty, 8));
                }

                return sb102.ToString();
            }
        }
    }
}
