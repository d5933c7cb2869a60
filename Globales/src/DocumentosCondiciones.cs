/*
 * Defines row objects for exporting invoices and tax settlements to a spreadsheet: a purchase
 * invoice row, a sales invoice row, IRPF rows per invoice, per person and per fiscal regime, and a
 * VAT settlement row. Apart from the purchase row's total, each amount lives in a private nullable
 * decimal and is exposed only through a public string getter. That getter formats the value with
 * "#,##0.00" under the current culture and returns empty text when the value is null. The three
 * IRPF rows also have string setters that convert text back into the nullable decimal. Text goes
 * in and comes out reformatted, not as it was written.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Resources;



namespace Globales
{
    /// <summary>
    /// Purchase invoice row for a spreadsheet. Most values are held as text; the total is kept as a
    /// decimal and formatted on read.
    /// </summary>
    [Serializable]
    public class DTO_Fac_compra_braririx
    {
        /// <summary>
        /// Private, and nothing in this class sets it. SerieNumero is its only reader here.
        /// </summary>
        private string Serie { get; set; }

        /// <summary>
        /// Private like Serie, and only SerieNumero reads it. Left unset it keeps the default 0, so
        /// SerieNumero then ends in "-0", e.g. "A-0".
        /// </summary>
        private long Numero { get; set; }

        /// <summary>
        /// Serie and Numero joined by a hyphen, e.g. "A" and 15 give "A-15". A null Serie gives
        /// "-15".
        /// </summary>
        public string SerieNumero
        {
            get
            {
                // Numero uses the default long format, which has no group separators, so 12345
                // gives "A-12345" and not "A-12,345". A negative number gives a doubled hyphen, as
                // in "A--7".
                return Serie + "-" + Numero.ToString();
            }
        }

        public string Parte_presup { get; set; }

        public string Emisor { get; set; }

        public string Nif_emisor { get; set; }

        public string Concepto_factura { get; set; }

        /// <summary>
        /// The date is held as text. No parsing, date formatting or culture conversion happens
        /// here, so the cell shows exactly the string that was assigned.
        /// </summary>
        public string Fecha_factura { get; set; }

        public string Forma_pago { get; set; }

        public string Su_referencia { get; set; }

        /// <summary>
        /// Text like Fecha_factura. Nothing relates it to the invoice date or checks which one
        /// comes first.
        /// </summary>
        public string Fecha_pago { get; set; }

        /// <summary>
        /// Private, so code outside the class cannot set it directly. Importe_factura is its only
        /// public form. Unlike the other rows, that getter does not test HasValue before
        /// formatting.
        /// </summary>
        private decimal? Importe_total_linea { get; set; }

        /// <summary>
        /// Read-only, with no setter, so the total cannot be written through this string property.
        /// </summary>
        public string Importe_factura
        {
            // The format is "#,###.00", not "#,##0.00" as in the other rows, so 0.5 shows ".50"
            // with no leading zero. 1234.5 shows "1,234.50" with the current culture's separators.
            get { return Importe_total_linea.ToDecimal().ToString("#,###.00"); }
        }

        /// <summary>
        /// Stored as assigned. This class neither validates nor regroups the account text.
        /// </summary>
        public string Iban { get; set; }

    }

    /// <summary>
    /// Sales invoice row with IRPF and VAT split into 4, 10 and 21 percent. Each amount is a
    /// private nullable decimal shown as text.
    /// </summary>
    [Serializable]
    public class DTO_Fac_venta_inca
    {
        public string Fecha_factura { get; set; }

        /// <summary>
        /// Private, with no setter visible outside the class. SerieNumero joins it with Numero
        /// exactly as in the purchase row, e.g. "B" and 3 give "B-3".
        /// </summary>
        private string Serie { get; set; }

        private long Numero { get; set; }

        public string SerieNumero
        {
            get
            {
                return Serie + "-" + Numero.ToString();
            }
        }

        public string Nif_cliente { get; set; }

        public string Cliente { get; set; }



        /// <summary>
        /// Only Importe_factura, near the end of the class, reads this. It returns empty text when
        /// the value is null.
        /// </summary>
        private decimal? Total_factura { get; set; }

        /// <summary>
        /// IRPF base, shown by base_irpf. For example, 1000 gives "1,000.00" under en-US separators
        /// and "1.000,00" under es-ES, because the format follows the current culture.
        /// </summary>
        private decimal? birpf { get; set; }

        /// <summary>
        /// Null gives an empty string rather than "0.00", so a blank cell means no amount while
        /// zero still shows "0.00".
        /// </summary>
        public string base_irpf
        {
            get
            {
                if (birpf.HasValue)
                {
                    return birpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }

            }
        }

        private decimal? tirpf { get; set; }

        /// <summary>
        /// The IRPF rate is formatted like an amount, so 15 shows "15.00". The VAT rates below are
        /// fixed strings without decimals.
        /// </summary>
        public string tipo_irpf
        {
            get
            {
                if (tirpf.HasValue)
                {
                    return tirpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// IRPF quota, shown by cuota_irpf. Nothing here computes it from birpf and tirpf, so the
        /// cell shows whatever value is held, whether or not it matches base times rate.
        /// </summary>
        private decimal? cirpf { get; set; }

        public string cuota_irpf
        {
            get
            {
                if (cirpf.HasValue)
                {
                    return cirpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
        }



        /// <summary>
        /// Each VAT band is a pair of private values, a base and a quota. Each has its own getter
        /// with the same rule: null gives empty text, any value gives "#,##0.00".
        /// </summary>
        private decimal? base_iva_4 { get; set; }

        public string base_iva_al_4
        {
            get
            {
                if (base_iva_4.HasValue)
                {
                    return base_iva_4.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Fixed text, returned even when the 4% base and quota are null.
        /// </summary>
        public string tipo_iva_4
        {
            get
            {
                return "4";
            }

        }

        /// <summary>
        /// No check ties this quota to 4% of base_iva_4. Both values are shown as stored, so a
        /// quota of 4.00 on a base of 50.00 would pass through unchanged.
        /// </summary>
        private decimal? cuota_iva_4 { get; set; }

        public string cuota_iva_al_4
        {
            get
            {
                if (cuota_iva_4.HasValue)
                {
                    return cuota_iva_4.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        private decimal? base_iva_10 { get; set; }

        public string base_iva_al_10
        {
            get
            {
                if (base_iva_10.HasValue)
                {
                    return base_iva_10.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Fixed text like tipo_iva_4. It is the same for every row, even when the 10% base and
        /// quota are empty.
        /// </summary>
        public string tipo_iva_10
        {
            get
            {
                return "10";
            }

        }

        /// <summary>
        /// Quota of the 10% band. Like the 4% quota, it is not derived from its base.
        /// </summary>
        private decimal? cuota_iva_10 { get; set; }

        public string cuota_iva_al_10
        {
            get
            {
                if (cuota_iva_10.HasValue)
                {
                    return cuota_iva_10.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        private decimal? base_iva_21 { get; set; }

        public string base_iva_al_21
        {
            get
            {
                if (base_iva_21.HasValue)
                {
                    return base_iva_21.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Fixed text again. The 21% column reads "21" even on rows with no 21% amounts.
        /// </summary>
        public string tipo_iva_21
        {
            get
            {
                return "21";
            }

        }

        private decimal? cuota_iva_21 { get; set; }

        public string cuota_iva_al_21
        {
            get
            {
                if (cuota_iva_21.HasValue)
                {
                    return cuota_iva_21.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// The exempt base has only a base column. There is no rate or quota pair for it, unlike
        /// the numbered VAT bands.
        /// </summary>
        private decimal? bexenta_iva { get; set; }

        public string base_exenta_iva
        {
            get
            {
                if (bexenta_iva.HasValue)
                {
                    return bexenta_iva.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Shows Total_factura. Like the other private amounts, nothing in this class sets it.
        /// </summary>
        public string Importe_factura
        {
            get
            {
                // Unlike the purchase row, a null total gives empty text. Zero gives "0.00", since
                // "#,##0.00" keeps a leading zero where "#,###.00" would show ".00".
                if (Total_factura.HasValue)
                {
                    return Total_factura.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }
    }

    /// <summary>
    /// IRPF settlement row per invoice. Base_irpf and Importe_irpf take text in and give formatted
    /// text out.
    /// </summary>
    [Serializable]
    public class DTO_Fac_Liq_Irpf_excel
    {
        /// <summary>
        /// Plain text. The two grouped IRPF rows carry the same column, so all three IRPF row kinds
        /// share it.
        /// </summary>
        public string Regimen_fiscal { get; set; }

        private string Serie { get; set; }

        private long Numero { get; set; }


        public string Codigo_persona { get; set; }

        public string Persona { get; set; }

        public string Nif_persona { get; set; }

        public string Fecha_factura { get; set; }

        public string Su_referencia { get; set; }


        /// <summary>
        /// Backing value for Base_irpf. Writing Base_irpf replaces it with the converted text, and
        /// reading formats it again.
        /// </summary>
        private decimal? b_irpf { get; set; }

        public string Base_irpf
        {
            get
            {
                if (b_irpf.HasValue)
                {
                    return b_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }

            }
            // The setter converts with ToDecimalNullable and the getter formats the stored
            // decimal. Reading back gives the formatted number, not the text written.
            set 
            { 
                // When the conversion stores null, the getter afterwards returns empty text
                // instead of a number.
                b_irpf = value.ToDecimalNullable(); 
            }
        }

        private decimal? i_irpf { get; set; }

        public string Importe_irpf
        {
            get
            {
                if (i_irpf.HasValue)
                {
                    return i_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Same round trip as Base_irpf. When the conversion gives 2500, reading back
                // returns "2,500.00" under en-US separators, not the text "2500" that was written.
                i_irpf = value.ToDecimalNullable();
            }
        }

        /// <summary>
        /// Supplier invoice series and number are held as text, separate from the private Serie and
        /// Numero of the row itself.
        /// </summary>
        public string Serie_fac_proveedor { get; set; }

        public string Numero_fac_proveedor { get; set; }

        /// <summary>
        /// Free text. Nothing in this class limits which values it may take.
        /// </summary>
        public string Tipo_doc { get; set; }

    }

    /// <summary>
    /// The same IRPF amounts per person, without invoice fields. Unlike the per-invoice row, it has
    /// no Serializable attribute.
    /// </summary>
    public class DTO_Fac_Liq_Irpf_agrup_excel
    {
        public string Regimen_fiscal { get; set; }

        public string Codigo_persona { get; set; }

        public string Persona { get; set; }

        public string Nif_persona { get; set; }


        /// <summary>
        /// Works as in the per-invoice IRPF row: text goes in through the setter, formatted text
        /// comes out, and null gives empty text.
        /// </summary>
        private decimal? b_irpf { get; set; }

        public string Base_irpf
        {
            get
            {
                if (b_irpf.HasValue)
                {
                    return b_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }

            }
            set
            {
                // Whatever ToDecimalNullable returns is stored as is. This row adds no rounding or
                // range check of its own.
                b_irpf = value.ToDecimalNullable();
            }
        }

        private decimal? i_irpf { get; set; }

        public string Importe_irpf
        {
            get
            {
                if (i_irpf.HasValue)
                {
                    return i_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
            set
            {
                i_irpf = value.ToDecimalNullable();
            }
        }
    }


    /// <summary>
    /// Holds only the regime and the two amounts. It has no Serializable attribute either.
    /// </summary>
    public class DTO_Fac_Liq_Irpf_agrup_regimen_excel
    {
        /// <summary>
        /// The only text column in this row. The row carries no person, invoice or date fields,
        /// only the regime and its two amounts.
        /// </summary>
        public string Regimen_fiscal { get; set; }


        private decimal? b_irpf { get; set; }

        public string Base_irpf
        {
            get
            {
                if (b_irpf.HasValue)
                {
                    return b_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }

            }
            set
            {
                // Same conversion as the other IRPF rows, so a value written here reads back in
                // "#,##0.00" form.
                b_irpf = value.ToDecimalNullable();
            }
        }

        private decimal? i_irpf { get; set; }

        public string Importe_irpf
        {
            get
            {
                if (i_irpf.HasValue)
                {
                    return i_irpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
            set
            {
                i_irpf = value.ToDecimalNullable();
            }
        }
    }


    /// <summary>
    /// Same columns as DTO_Fac_venta_inca, with the total held in i_factura. It adds a 12% band and
    /// the supplier invoice fields.
    /// </summary>
    [Serializable]
    public class DTO_Fac_Liq_Ivas_excel
    {
        public string Fecha_factura { get; set; }

        private string Serie { get; set; }

        private long Numero { get; set; }

        public string SerieNumero
        {
            get
            {
                return Serie + "-" + Numero.ToString();
            }
        }

        public string Nif_cliente { get; set; }

        public string Cliente { get; set; }


        /// <summary>
        /// Private, read only by Importe_factura.
        /// </summary>
        private decimal? i_factura { get; set; }

        /// <summary>
        /// The IRPF columns repeat the sales row's rules: formatted when a value is held, empty
        /// text when null, and read-only from outside.
        /// </summary>
        private decimal? birpf { get; set; }

        public string base_irpf
        {
            get
            {
                if (birpf.HasValue)
                {
                    return birpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }

            }
        }

        private decimal? tirpf { get; set; }

        public string tipo_irpf
        {
            get
            {
                if (tirpf.HasValue)
                {
                    return tirpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
        }

        private decimal? cirpf { get; set; }

        public string cuota_irpf
        {
            get
            {
                if (cirpf.HasValue)
                {
                    return cirpf.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }
        }



        private decimal? base_iva_4 { get; set; }

        public string base_iva_al_4
        {
            get
            {
                if (base_iva_4.HasValue)
                {
                    return base_iva_4.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        public string tipo_iva_4
        {
            get
            {
                return "4";
            }

        }

        /// <summary>
        /// Quota of the 4% band. As in the sales row, it is shown as stored and not computed from
        /// base_iva_4.
        /// </summary>
        private decimal? cuota_iva_4 { get; set; }

        public string cuota_iva_al_4
        {
            get
            {
                if (cuota_iva_4.HasValue)
                {
                    return cuota_iva_4.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        private decimal? base_iva_10 { get; set; }

        public string base_iva_al_10
        {
            get
            {
                if (base_iva_10.HasValue)
                {
                    return base_iva_10.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        public string tipo_iva_10
        {
            get
            {
                return "10";
            }

        }

        private decimal? cuota_iva_10 { get; set; }

        public string cuota_iva_al_10
        {
            get
            {
                if (cuota_iva_10.HasValue)
                {
                    return cuota_iva_10.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        private decimal? base_iva_21 { get; set; }

        public string base_iva_al_21
        {
            get
            {
                if (base_iva_21.HasValue)
                {
                    return base_iva_21.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        public string tipo_iva_21
        {
            get
            {
                return "21";
            }

        }

        private decimal? cuota_iva_21 { get; set; }

        public string cuota_iva_al_21
        {
            get
            {
                if (cuota_iva_21.HasValue)
                {
                    return cuota_iva_21.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        private decimal? bexenta_iva { get; set; }

        public string base_exenta_iva
        {
            get
            {
                if (bexenta_iva.HasValue)
                {
                    return bexenta_iva.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Reads i_factura rather than a Total_factura field. It uses the same null and format
        /// rules as the sales row's total.
        /// </summary>
        public string Importe_factura
        {
            get
            {
                if (i_factura.HasValue)
                {
                    return i_factura.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Extra 12% band. It is empty text when null, while tipo_iva_12 always returns "12".
        /// </summary>
        private decimal? base_iva_12 { get; set; }

        public string base_iva_al_12
        {
            get
            {
                if (base_iva_12.HasValue)
                {
                    return base_iva_12.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        public string tipo_iva_12
        {
            get
            {
                return "12";
            }

        }

        /// <summary>
        /// Quota of the 12% band, shown by cuota_iva_al_12. Like the other bands, its value is not
        /// derived from base_iva_12.
        /// </summary>
        private decimal? cuota_iva_12 { get; set; }

        public string cuota_iva_al_12
        {
            get
            {
                if (cuota_iva_12.HasValue)
                {
                    return cuota_iva_12.ToDecimal().ToString("#,##0.00");
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Supplier invoice fields as in the per-invoice IRPF row. They are kept as text with no
        /// formatting.
        /// </summary>
        public string Serie_fac_proveedor { get; set; }

        public string Numero_fac_proveedor { get; set; }

        /// <summary>
        /// Free text. Nothing here restricts its values or links it to the other columns.
        /// </summary>
        public string Tipo_doc { get; set; }

    }
}
