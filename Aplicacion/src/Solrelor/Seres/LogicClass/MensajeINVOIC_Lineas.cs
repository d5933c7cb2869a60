using System.Collections.Generic;
using System.Xml.Serialization;

namespace Solrelor.Seres.LogicClass
{
    #region Data structures - Xml is serialized based on these (líneas, impuestos, descuentos)

    /// <summary>
    /// Artículo facturado (una línea del albarán o de la factura).
    /// </summary>
    public class LineItem
    {
        [XmlAttribute("number")]
        public int Number { get; set; }
        [XmlElement("itemID")]
        public ItemID ItemID { get; set; }
        [XmlElement("description")]
        public DescriptionBlock Description { get; set; }
        [XmlElement("invoiced")]
        public QuantityContainer Invoiced { get; set; }
        [XmlElement("delivered")]
        public QuantityContainer Delivered { get; set; }
        [XmlElement("netPrice")]
        public PriceType NetPrice { get; set; }
        [XmlElement("grossPrice")]
        public PriceType GrossPrice { get; set; }
        [XmlElement("orderNumber")]
        public ReferenceNumber OrderNumber { get; set; }
        public bool ShouldSerializeOrderNumber()
        {
            return OrderNumber != null && !string.IsNullOrEmpty(OrderNumber.Number);
        }
        [XmlElement("deliveryNote")]
        public ReferenceNumber DeliveryNote { get; set; }
        public bool ShouldSerializeDeliveryNote()
        {
            return DeliveryNote != null && !string.IsNullOrEmpty(DeliveryNote.Number);
        }
        [XmlElement("allowanceCharge")]
        public List<AllowanceCharge> AllowanceCharges { get; set; }
        [XmlElement("VATTax")]
        public TaxType VATTax { get; set; }
        [XmlElement("RETax")]
        public TaxType RETax { get; set; }
        public bool ShouldSerializeRETax()
        {
            return RETax != null;
        }
        [XmlElement("lineItemAmount")]
        public AmountType LineItemAmount { get; set; }

        /// <summary>
        /// Datos que solo usa el formato plano de Connect: no van al XML.
        /// </summary>
        [XmlIgnore]
        public decimal ImporteBruto { get; set; }
        [XmlIgnore]
        public decimal PorcentajeRecargo { get; set; }
        [XmlIgnore]
        public string TipoArticulo { get; set; }
        [XmlIgnore]
        public string Lote { get; set; }
    }

    public class ItemID
    {
        [XmlElement("gtin")]
        public string Gtin { get; set; }
        public bool ShouldSerializeGtin()
        {
            return !string.IsNullOrEmpty(Gtin);
        }
        [XmlElement("additionalItemIdentification")]
        public AdditionalId AdditionalItemIdentification { get; set; }
    }

    public class AdditionalId
    {
        [XmlAttribute("type")]
        public string Type { get; set; }
        public bool ShouldSerializeType()
        {
            return !string.IsNullOrEmpty(Type);
        }
        [XmlText]
        public string Value { get; set; }
    }

    public class DescriptionBlock
    {
        [XmlElement("description")]
        public DescriptionText Description { get; set; }
    }

    public class DescriptionText
    {
        [XmlText]
        public string Text { get; set; }
    }

    public class QuantityContainer
    {
        [XmlElement("quantity")]
        public QuantityValue Quantity { get; set; }
    }

    public class QuantityValue
    {
        [XmlAttribute("unitOfMeasure")]
        public string UnitOfMeasure { get; set; }
        [XmlText]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Precio unitario: como AmountWithCurrency, pero con hasta seis decimales, porque el precio
    /// neto se calcula como importe neto / cantidad.
    /// </summary>
    public class PriceWithCurrency
    {
        [XmlIgnore]
        public decimal Value { get; set; }
        [XmlText]
        public string ValueString
        {
            get
            {
                return Value.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    Value = result;
                }
            }
        }
        [XmlAttribute("currencyISOcode")]
        public string CurrencyISOcode { get; set; } = "EUR";
    }

    /// <summary>
    /// Impuesto (IVA, recargo de equivalencia, retención, otros). Percentage va como texto con
    /// punto decimal ("21", "5.2").
    /// </summary>
    public class TaxType
    {
        [XmlAttribute("percentage")]
        public string Percentage { get; set; }
        public bool ShouldSerializePercentage()
        {
            return !string.IsNullOrEmpty(Percentage);
        }
        [XmlElement("taxableAmount")]
        public AmountType BaseAmount { get; set; }
        [XmlElement("taxAmount")]
        public AmountType TaxAmount { get; set; }
    }

    /// <summary>
    /// Descuento o cargo, de la cabecera o de una línea. Sequence da el orden de aplicación, Type
    /// si es descuento o cargo (ALLOWANCE_GLOBAL, CHARGE_GLOBAL) y AllowanceOrChargeType el motivo
    /// (TD, EAB...). Una entrada sin tipo y con importe 0 indica que no hay descuentos.
    /// </summary>
    public class AllowanceCharge
    {
        [XmlAttribute("sequenceNumber")]
        public string Sequence { get; set; }
        public bool ShouldSerializeSequence()
        {
            return !string.IsNullOrEmpty(Sequence);
        }
        [XmlAttribute("allowanceChargeType")]
        public string Type { get; set; }
        public bool ShouldSerializeType()
        {
            return !string.IsNullOrEmpty(Type);
        }
        [XmlAttribute("settlementType")]
        public string AllowanceOrChargeType { get; set; }
        public bool ShouldSerializeAllowanceOrChargeType()
        {
            return !string.IsNullOrEmpty(AllowanceOrChargeType);
        }
        [XmlElement("monetaryAmountOrPercentage")]
        public MonetaryAmountOrPercentage MonetaryAmountOrPercentage { get; set; }
    }

    public class MonetaryAmountOrPercentage
    {
        [XmlElement("percentagePerUnit")]
        public decimal? PercentagePerUnit { get; set; }
        public bool ShouldSerializePercentagePerUnit()
        {
            return PercentagePerUnit.HasValue;
        }
        [XmlElement("amountPerUnit")]
        public AmountWithCurrency AmountPerUnit { get; set; }
    }

    #endregion

    /// <summary>
    /// Valores codificados del mensaje.
    /// </summary>
    public static class InvoiceValues
    {
        /// <summary>
        /// Medio de pago (PaymentTerms.PaymentInstrumentType) y su código EDI (lista UN/EDIFACT
        /// 4461, la que usan PAI y el formato de Connect).
        /// </summary>
        public static class PaymentInstrument
        {
            public const string InCash = "IN_CASH";
            public const string PaymentBankgiro = "PAYMENT_BANKGIRO";
            public const string Cheque = "CHEQUE";
            public const string PromissoryNote = "PROMISSORY_NOTE";
            public const string PaymentToABankAccount = "PAYMENT_TO_A_BANK_ACCOUNT";

            /// <summary>
            /// Código EDI del medio de pago: efectivo 10, giro bancario 14E, cheque 20,
            /// transferencia 42 y pagaré 60. Un medio sin código da codigoPorDefecto.
            /// </summary>
            public static string CodigoEdi(string paymentInstrumentType, string codigoPorDefecto)
            {
                switch (paymentInstrumentType)
                {
                    case InCash: return "10";
                    case PaymentBankgiro: return "14E";
                    case Cheque: return "20";
                    case PaymentToABankAccount: return "42";
                    case PromissoryNote: return "60";
                    default: return codigoPorDefecto;
                }
            }
        }
    }
}
