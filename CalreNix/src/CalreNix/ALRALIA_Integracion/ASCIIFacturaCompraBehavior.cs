/*
 * Builds the lines of a fixed-width ASCII file for purchase invoices, reading invoices from
 * DataSource and persons from DataSource2. GetFileLines emits records in a set order: 003000
 * account records first, then 002000 person records, then, for each invoice, one 102011 header,
 * its 102020 account lines, its 102060 tax lines and one 102080 SII line. Each invoice's
 * SerieAIntegrar is assigned in GetFileLines before its records are built, and every per-invoice
 * generator reads it from there. Each field is written through GetFilledString or
 * GetFilledDecimalLeft with its width, so record positions depend on the order of the Append
 * calls.
 */
using Globales;
using Globales.GeneradorASCII;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelteFen;

namespace CalreNix.ALRALIA_Integracion
{
    public class ASCIIFacturaCompraBehavior : ASCIIFileBehaviorBase
    {
        /// <summary>
        /// Returns the whole file as a list of lines; empty or null strings produced along the way
        /// are dropped at the end, so they never appear as blank lines.
        /// </summary>
        public override IEnumerable<string> GetFileLines()
        {
            List<string> lineas = new List<string>();
            // The "as" cast yields null when DataSource is not an IEnumerable<Fac_compra>.
            IEnumerable<Fac_compra> listaFacturasCompra = DataSource as IEnumerable<Fac_compra>;

            // Gathers every account that any record may reference: the accounting account of each
            // invoice line, plus the client and supplier accounts of each invoice's person,
            // skipping invoices with no person. Entries can still be null here;
            // GenerateLineasCuentasContables003000 skips them.
            List<Asientos_cuentas_contables> ListaCuentasTotales = listaFacturasCompra
                .SelectMany(x => x.Fac_compra_lineas)
                .Select(x => x.Asientos_cuentas_contables).ToList();
            ListaCuentasTotales.AddRange(listaFacturasCompra.Select(x => x.Persona).Where(x => x != null).Select(x => x.ACC_cuenta_contable_cliente).ToList());
            ListaCuentasTotales.AddRange(listaFacturasCompra.Select(x => x.Persona).Where(x => x != null).Select(x => x.ACC_cuenta_contable_proveedor).ToList());
            // Distinct uses the type's own equality, so entries that compare equal give a single
            // 003000 record.
            ListaCuentasTotales = ListaCuentasTotales.Distinct().ToList();
            if (ListaCuentasTotales != null && ListaCuentasTotales.Count > 0)
                lineas.AddRange(GenerateLineasCuentasContables003000(ListaCuentasTotales));

            // Person records come from a separate source; when DataSource2 is not a
            // List<V_Personas>, no 002000 records are written.
            List<V_Personas> listaPersonas = DataSource2 as List<V_Personas>;
            if (listaPersonas != null)
                lineas.AddRange(GenerateLineasPersona002000(listaPersonas));

            if (listaFacturasCompra != null)
            {
                foreach (Fac_compra factura in listaFacturasCompra)
                {
                    // Uses the series' Alralia code when it has text, otherwise the invoice's own
                    // series; for example, an invoice with series "A" whose series has Alralia
                    // code "C1" is written as "C1". All per-invoice records read this value.
                    factura.SerieAIntegrar = !factura.Series_facturas_compra.Serie_alralia.IsNullOrEmptyOrWhiteSpace() ? factura.Series_facturas_compra.Serie_alralia : factura.Serie;

                    // Runs before any record of this invoice is built, so the header, account, tax
                    // and SII lines all read the invoice as it stands after this call.
                    factura.CuadreAsientoAlralia();

                    // Header, account lines, tax lines and SII line are added in this order,
                    // keeping each invoice's records grouped together.
                    lineas.Add(GenerateLinea102010(factura));
                    lineas.AddRange(GenerateLineas102020(factura));
                    lineas.AddRange(GenerateLineas102060(factura));
                    lineas.Add(GenerateLinea102080(factura));
                }
            }

            lineas.RemoveAll(x => String.IsNullOrEmpty(x));

            return lineas;
        }

        /// <summary>
        /// Writes one account record per non-null entry: the code in 10 characters and the
        /// description in 32.
        /// </summary>
        private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
        {
            List<string> lineas = new List<string>();

            foreach (Asientos_cuentas_contables cuenta in listaCuentas)
            {
                if (cuenta != null)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("003000");
                    sb.Append(GetFilledString(cuenta.Codigo, 10)); //CodigoCuenta
                    sb.Append(GetFilledString(cuenta.Descripcion, 32));//RazonSocial
                    lineas.Add(sb.ToString());
                }
            }

            return lineas;
        }
        /// <summary>
        /// Writes one 002000 record per person, with the supplier account, name, fiscal address,
        /// identification, payment method, IBAN, country, identification kind and e-mail.
        /// </summary>
        private IEnumerable<string> GenerateLineasPersona002000(List<V_Personas> listaPersonas)
        {
            try
            {
                List<string> lineas = new List<string>();
                foreach (V_Personas persona in listaPersonas)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("002000");
                    // The supplier account fills both the CodigoCuenta field and the CuentaConta
                    // field further on.
                    sb.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10));//CodigoCuenta
                    sb.Append(GetFilledString(persona.NombreCompleto, 40));//RazonSocial
                    sb.Append(GetFilledString(persona.Fiscal_direccion, 40));//Domicilio
                    sb.Append(GetFilledString(persona.Fiscal_municipio, 40));//Poblacion
                    sb.Append(GetFilledString(persona.Fiscal_provincia, 40));//Provincia
                    sb.Append(GetFilledString(persona.Fiscal_codigo_postal, 5));//CodigoPostal
                    sb.Append(GetFilledString(persona.Cuenta_contable_proveedor, 10));//CuentaConta
                    //Si el cif lleva el código del país se le quita
                    if (persona.Fiscal_pais_iso2.HasValue() && !string.IsNullOrEmpty(persona.Fiscal_pais_iso2) && persona.Identificacion != null)
                    {
                        // Replace strips the country code from the identification; for example,
                        // "ES12345678Z" with country "ES" becomes "12345678Z".
                        string cifSinPais = persona.Identificacion.Replace(persona.Fiscal_pais_iso2, "");
                        sb.Append(GetFilledString(cifSinPais, 16));//Cif 
                    }
                    else
                    {
                        sb.Append(GetFilledString(persona.Identificacion, 16));//Cif 
                    }
                    sb.Append(GetFilledString(persona.Fk_forma_pago_proveedor, 4));//FormaPago
                    sb.Append(GetFilledString(String.Empty, 20));//SucForPro
                    sb.Append(GetFilledString(persona.Iban_cliente, 40));//DesForPro
                    // When the person has no country code, "ES" is written.
                    if (persona.Fiscal_pais_iso2.HasValue() && !String.IsNullOrEmpty(persona.Fiscal_pais_iso2))
                    {
                        sb.Append(GetFilledString(persona.Fiscal_pais_iso2, 2));//Cod PAIS
                    }
                    else
                    {
                        sb.Append(GetFilledString("ES", 2));//Cod PAIS
                    }
                    sb.Append(GetFilledString(String.Empty, 11));//ClasificaAc
                    // VAT, NIF, CIF and NIE give kind "1"; any other value, null included, falls
                    // to the default and gives "6".
                    switch (persona.Tipo_identificacion)
                    {
                        case "VAT":
                        case "NIF":
                        case "CIF":
                        case "NIE":
                            sb.Append(GetFilledString("1", 1));//TipoIdenFiscal
                            break;
                        default:
                            sb.Append(GetFilledString("6", 1));//TipoIdenFiscal
                            break;
                    }
                    sb.Append(GetFilledString(persona.Email1, 40));
                    lineas.Add(sb.ToString());
                }
                return lineas;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Builds the invoice header. The record is tagged "102011", not "102010".
        /// </summary>
        private string GenerateLinea102010(Fac_compra factura)
        {
            string tmp = "";
            StringBuilder linea = new StringBuilder();

            linea.Append("102011");
            linea.Append(GetFilledString(factura.SerieAIntegrar, 2));//NSERIE
            linea.Append(GetFilledString(factura.Numero.ToString(), 8));//NFACTURA
            // The invoice total is written with width 12 and 2 decimals; a null total is written
            // as 0.
            linea.Append(GetFilledDecimalLeft(factura.Total_factura.GetValueOrDefault(), 12, 2));//IMPORTE
            // The received date is used when Funciones.IsDate accepts it; otherwise the invoice's
            // date and time are used; with neither, 8 blanks keep the field width.
            if (Funciones.IsDate(factura.Fecha_recepcion))
            {
                linea.Append(((DateTime)factura.Fecha_recepcion).ToString("ddMMyyyy"));
            }
            else
            {
                linea.Append(factura.Fecha_hora.HasValue ? ((DateTime)factura.Fecha_hora).ToString("ddMMyyyy") : GetFilledString(String.Empty, 8));
            }
            linea.Append("1 ");//SITUACION CONTABILIZADO
            // The account is written only when the person exists and its supplier account has a
            // value; otherwise an empty value is padded to 10.
            if (factura.Persona != null && factura.Persona.Cuenta_contable_proveedor.HasValue())
            {
                tmp = factura.Persona.Cuenta_contable_proveedor;
            }
            else
            {
                tmp = "";
            }
            linea.Append(GetFilledString(tmp, 10));//CODIGOCUENTA
            linea.Append("0001");//CLASEDOC
            linea.Append(GetFilledString(factura.Serie_fac_proveedor, 2));//PROVSERIE
            linea.Append(GetFilledString(factura.Numero_fac_proveedor.ToString(), 8));//PROVFACTU
            // PROCTATIPO repeats the supplier account, checking only that the person exists.
            tmp = factura.Persona == null ? "" : factura.Persona.Cuenta_contable_proveedor;
            linea.Append(GetFilledString(tmp, 10));//PROCTATIPO
            // A null payment method is written as "0".
            linea.Append(GetFilledString(factura.Forma_pago.GetValueOrDefault(0).ToString(), 4));//FORMAPAGO
            linea.Append(GetFilledString(String.Empty, 12));//EFECTOS
            linea.Append(GetFilledString(String.Empty, 10));//CTAEFECTOS
            linea.Append(factura.Fecha_hora.HasValue ? ((DateTime) factura.Fecha_hora).ToString("ddMMyyyy") : GetFilledString(String.Empty, 8));//FECHAOPERA
            linea.Append(GetFilledString(String.Empty, 3));//EJERCICIO
            linea.Append(GetFilledString(String.Empty, 12));//IMPORTEINV
            linea.Append(GetFilledString(String.Empty, 10));//DIVISA
            linea.Append(GetFilledString(factura.Iva_criterio_caja.ToBool() ? "1" : "0", 1));//CRITIVA	Indica que la fecha de operación debe interpretarse como fecha de cobro (criterio de caja)
            return linea.ToString();
        }
        /// <summary>
        /// Groups the invoice's amounts by account and Alralia analytic section and writes one
        /// 102020 record per group.
        /// </summary>
        private IEnumerable<string> GenerateLineas102020(Fac_compra factura)
        {
            List<CuentaRepartoImporteDTO> listLineas102020 = new List<CuentaRepartoImporteDTO>();

            foreach (var linea in factura.Fac_compra_lineas)
            {
                string codigoCuenta = linea.Fk_cuenta_contable;

                // A line with distributions contributes only the distributions whose distribution
                // type is marked for Alralia integration, each under that distribution's Alralia
                // code; if none is marked, the line contributes nothing.
                if (linea.Fac_compra_repartos.Any())
                {
                    foreach (var reparto in linea.Fac_compra_repartos)
                    {
                        if (reparto.Asientos_codigos_reparto.Asientos_tipo_reparto.Integracion_alralia.ToBool())
                        {
                            InsertOrUpdateLinea(listLineas102020, codigoCuenta, reparto.Asientos_codigos_reparto.Codigo_alralia, null, reparto.importe);
                        }
                    }
                }
                else
                {
                    // A line without distributions contributes its whole base amount under its
                    // account with no section; a null base counts as 0.
                    InsertOrUpdateLinea(listLineas102020, codigoCuenta, null, null, linea.Importe_base.GetValueOrDefault());
                }
            }

            // Zero-amount groups are dropped only when there are two or more groups. For example,
            // with groups {6000: 0, 6290: 120} only 6290 is written, while a single group {6000:
            // 0} is still written.
            bool EscribirImportesCero = listLineas102020.Count <= 1;
            return listLineas102020.Where(lin => EscribirImportesCero || lin.Importe != 0).Select(lin => GenerateLinea102020(factura.SerieAIntegrar, factura.Numero, lin)).ToList();
        }
        /// <summary>
        /// Actualiza el objeto cuenta, agregando su importe al importe en caso que encuentre otra línea con misma cuenta o agrega una nueva instancia a la coleccion
        /// </summary>
        /// <param name="listLineas102020">Lista existente de líneas que actualizar</param>
        /// <param name="cuenta">cuenta a insertar o actualizar en la colección.</param>
        /// <param name="ProductoAnalitica"></param>
        /// <param name="SeccionAnalitca"></param>
        /// <param name="importe">Importe a actualizar o insertar en objeto de cuenta</param>
        private void InsertOrUpdateLinea(List<CuentaRepartoImporteDTO> listLineas102020, string cuenta, string SeccionAnalitca, string ProductoAnalitica, decimal importe)
        {
            // Keys are compared with string ==, so two null sections match, and lines without
            // distributions on the same account merge; for example, bases 100 and 50 on account
            // 6000 become one group of 150.
            CuentaRepartoImporteDTO lin = listLineas102020.FirstOrDefault(x => x.CodigoCuenta == cuenta
                    && x.CodigoAlraliaSeccion == SeccionAnalitca
                    && x.CodigoAlraliaProducto == ProductoAnalitica);
            if (lin != null)
                lin.Importe += importe;
            else
                listLineas102020.Add(new CuentaRepartoImporteDTO { CodigoCuenta = cuenta, CodigoAlraliaSeccion = SeccionAnalitca, CodigoAlraliaProducto = ProductoAnalitica, Importe = importe });
        }
        /// <summary>
        /// Writes one 102020 record; the product code of the group is not written.
        /// </summary>
        private string GenerateLinea102020(string SerieAIntegrar, long numero, CuentaRepartoImporteDTO linea)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("102020");//referencia
            sb.Append(GetFilledString(SerieAIntegrar, 2));//NSERIE
            sb.Append(GetFilledString(numero.ToString(), 8));//NFACTURA
            sb.Append(GetFilledDecimalLeft(linea.Importe, 12, 2));//IMPORTE
            // The field labelled SITUACIONCONTA carries the group's account code.
            sb.Append(GetFilledString(linea.CodigoCuenta, 10));//SITUACIONCONTA
            // A null or whitespace section is written as 10 blanks.
            sb.Append(!string.IsNullOrWhiteSpace(linea.CodigoAlraliaSeccion) ? GetFilledString(linea.CodigoAlraliaSeccion.ToString(), 10) : GetFilledString(string.Empty, 10));
            return sb.ToString();
        }

        /// <summary>
        /// Each tax row of the invoice yields up to three 102060 records: VAT when the base is
        /// nonzero, surcharge when the surcharge amount is nonzero, and IRPF when the IRPF amount
        /// is nonzero. For example, base 100, surcharge 0 and IRPF 15 give one "I" record and one
        /// "T" record.
        /// </summary>
        private IEnumerable<string> GenerateLineas102060(Fac_compra factura)
        {
            List<string> lineas102060 = new List<string>();
            foreach (var iva in factura.Fac_compra_ivas)
            {
                if (iva.Importe_base.GetValueOrDefault() != 0)
                    lineas102060.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.Iva));
                if (iva.Importe_recargo.GetValueOrDefault() != 0)
                    lineas102060.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.Recargo));
                if (iva.Importe_irpf.GetValueOrDefault() != 0)
                    lineas102060.Add(GenerateLinea102060(factura.SerieAIntegrar, factura.Numero, iva, TipoImpuestoEnum.IRPF));
            }
            return lineas102060;
        }
        /// <summary>
        /// Fills the tax fields according to the tax kind, then writes them in one fixed order;
        /// fields that do not apply to a kind stay empty, or 0 for the rate.
        /// </summary>
        private string GenerateLinea102060(string SerieAIntegrar, long numero, Fac_compra_ivas iva, TipoImpuestoEnum tipo)
        {
            decimal importe = 0M;
            string clavetexto = "";
            string claveivaclase = "";
            string claveivasubclase = "";
            decimal valor_iva_contable = 0M;
            string cuenta = "";
            string cuentaContrapapartidaContable = "";
            // The base written is the row's taxable base, except for IRPF, which replaces it below
            // with the IRPF base.
            decimal baseIrpf = iva.Importe_base.GetValueOrDefault();
            switch (tipo)
            {
                case TipoImpuestoEnum.Iva:
                    clavetexto = "I";
                    // Class and subclass codes are looked up by their byte code in the shared
                    // collections; when no entry matches, the field is left blank.
                    ColCombo cuentaClase = EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                    ColCombo cuentaSubClase = EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Subclase_iva);
                    if (cuentaClase != null) claveivaclase = cuentaClase.strCodigo; 
                    if (cuentaSubClase != null) claveivasubclase = cuentaSubClase.strCodigo; 
                    cuenta = iva.Iva.Cuenta_iva;

                    // When an accounting VAT rate is set, the accounting rate, the accounting VAT
                    // amount and the contra account are used. Otherwise the plain rate and amount
                    // are used and the contra-account field stays blank.
                    if (iva.Valor_iva_contable.HasValue)
                    {
                        valor_iva_contable = iva.Valor_iva_contable.ToDecimal();
                        cuentaContrapapartidaContable = iva.Fk_cc_contrapartida;
                        importe = iva.Importe_iva_contable.GetValueOrDefault();
                    }
                    else
                    {
                        valor_iva_contable = iva.Valor_iva.GetValueOrDefault();
                        importe = iva.Importe_iva.GetValueOrDefault();
                    }
                    break;
                // The surcharge record carries only the VAT class; the subclass and contra account
                // stay blank.
                case TipoImpuestoEnum.Recargo:
                    importe = iva.Importe_recargo.GetValueOrDefault();
                    clavetexto = "R";
                    ColCombo cuentaClaseRE = EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_iva);
                    if (cuentaClaseRE != null) claveivaclase = cuentaClaseRE.strCodigo; ;
                    valor_iva_contable = iva.Valor_recargo.GetValueOrDefault();
                    cuenta = iva.Iva.Cuenta_re;
                    break;
                // The IRPF class comes from the retention-class collection, not from the VAT-class
                // one.
                case TipoImpuestoEnum.IRPF:
                    importe = iva.Importe_irpf.GetValueOrDefault();
                    clavetexto = "T";
                    ColCombo cuentaClaseRT = EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == iva.Iva.Clase_retencion);
                    if (cuentaClaseRT != null) claveivaclase = cuentaClaseRT.strCodigo; ;
                    valor_iva_contable = iva.Valor_irpf.GetValueOrDefault();
                    cuenta = iva.Iva.Cuenta_irpf;
                    baseIrpf = iva.Importe_base_irpf.GetValueOrDefault();
                    break;
                // Reached only for a TipoImpuestoEnum value other than the three handled.
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("102060");//referencia
            sb.Append(GetFilledString(SerieAIntegrar, 2));//NSERIE
            sb.Append(GetFilledString(numero.ToString(), 8));//NFACTURA
            sb.Append(GetFilledDecimalLeft(importe, 12, 2));//IMPORTE
            sb.Append(GetFilledString(clavetexto, 1));//CLAVETEXTO
            sb.Append(GetFilledString(claveivaclase, 1));//CLAVEIVACLASE
            sb.Append(GetFilledString(claveivasubclase, 1));//CLAVEIVASUBCLASE
            // The rate is written with width 4 and 2 decimals.
            sb.Append(GetFilledDecimalLeft(valor_iva_contable, 4, 2));//TIPOIVA DECIMAL
            sb.Append(GetFilledDecimalLeft(baseIrpf, 12, 2));//TIPOIRPBASE
            sb.Append(GetFilledString(cuenta, 10));//CUENTACONTABLE
            sb.Append(GetFilledString(cuentaContrapapartidaContable, 10));//CUENTAINVERSIONSP Contrapartida
            return sb.ToString();
        }


        /// <summary>
        /// Builds the SII record: invoice reference, received date, description, rectified-invoice
        /// data, a run of blank fields, and the operation date last.
        /// </summary>
        private string GenerateLinea102080(Fac_compra factura)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("102080");//referencia
            sb.Append(GetFilledString(factura.SerieAIntegrar, 2));//SERIEDOCSII
            sb.Append(GetFilledString(factura.Numero.ToString(), 8));//NUMDOCSII
            // Here the received date is taken whenever it has a value, without the
            // Funciones.IsDate check used in the header.
            sb.Append(factura.Fecha_recepcion.HasValue ? ((DateTime)factura.Fecha_recepcion).ToString("ddMMyyyy") : GetFilledString(String.Empty, 8));//FECHADOCSII            
            // Without an SII series and number, the supplier's series and number are joined; for
            // example, "A" and 123 give "A123".
            sb.Append(factura.Serie_numero_factura_sii.IsNullOrEmptyOrWhiteSpace() ? GetFilledString(factura.Serie_fac_proveedor + factura.Numero_fac_proveedor, 40) : GetFilledString(factura.Serie_numero_factura_sii, 40)); //DESCRIPSII       
            sb.Append(GetFilledString(String.Empty, 40));//GESTIONSII    NULL     
            // Only the year of the rectified invoice's date is written, or four spaces when there
            // is no date, so the field is always 4 characters.
            sb.Append(factura.Dev_fecha.HasValue ? ((DateTime)factura.Dev_fecha).Year.ToString() : "    ");//DTEJERFACT    NULL             
            // The integration series of the rectified invoice is preferred when it has a value;
            // otherwise its own series is used.
            string serie102080 = factura.SerieDevAIntegrar.HasValue() ? factura.SerieDevAIntegrar : factura.Dev_serie;
            sb.Append(GetFilledString(serie102080, 2));//DTSERIEFACT    NULL                    
            sb.Append(GetFilledString(factura.Dev_numero, 10));//DTFACTURA    NULL	    
            sb.Append(factura.Dev_fecha.HasValue ? ((DateTime)factura.Dev_fecha).ToString("ddMMyyyy") : GetFilledString(String.Empty, 8));//DTFECHA	NULL
            // Blank fillers keep the fixed positions of the following fields, including the
            // unlabelled 16-character filler at the end.
            sb.Append(GetFilledString(String.Empty, 40));//SERIEDOCRECT    NULL        	
            sb.Append(GetFilledString(String.Empty, 2));//NUMERODOCRECT	NULL

            sb.Append(GetFilledString(String.Empty, 16));//NUM1EJERCICIOREC	NULL
            sb.Append(GetFilledString(String.Empty, 10));//NUM1SERIE	NULL
            sb.Append(GetFilledString(String.Empty, 16));//NUM1IDNDOC	NULL
            sb.Append(GetFilledString(String.Empty, 8));//NUM1CUENTA	NULL
            sb.Append(GetFilledString(String.Empty, 10));//NUM1NIF16    NULL	
            sb.Append(GetFilledString(String.Empty, 2));//NUM1EMISION	NULL
            sb.Append(GetFilledString(String.Empty, 12));//INTPAG1EJERCICIO	NULL
            sb.Append(GetFilledString(String.Empty, 8));//INTPAG1SERIE	NULL
            sb.Append(GetFilledString(String.Empty, 1));//INTPAG1IDNDOC	NULL      
            sb.Append(GetFilledString(String.Empty, 40));//INTPAG1CUENTA	NULL
            sb.Append(GetFilledString(String.Empty, 4));//INTPAG2IMPORTE	NULL
            sb.Append(GetFilledString(String.Empty, 1));//INTPAG1VENCIMIENTO	NULL
            sb.Append(GetFilledString(String.Empty, 1));//INTPAG1SITUACION	NULL
            sb.Append(GetFilledString(String.Empty, 8));//AMPLCONCEPTO	NULL
            sb.Append(GetFilledString(String.Empty, 16));

            // The operation date goes last, as 8 characters or 8 blanks.
            if (factura.Fecha_operacion.HasValue)
            {
                sb.Append(GetFilledString(((DateTime)factura.Fecha_operacion).ToString("ddMMyyyy"), 8));//FECHAOPERACION
            }
            else
            {
                sb.Append(GetFilledString(string.Empty, 8));//FECHAOPERACION
            }

            return sb.ToString();
        }

    }
}
