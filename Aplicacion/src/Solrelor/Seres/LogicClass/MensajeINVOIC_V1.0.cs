/*
 * Defines the object model that XmlSerializer turns into an invoice document whose root element is
 * invoicxml, with InvoicXml as the root and the other classes as its nested parts. Each property's
 * attribute decides whether it becomes an XML attribute, a child element or text. The
 * ShouldSerialize methods let the serializer leave out optional parts that are null, empty or
 * zero. Money passes through AmountWithCurrency, which keeps a decimal for code and writes it as
 * invariant-culture text with a currency code attribute. Properties marked XmlIgnore carry working
 * data that never reaches the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Solrelor.Seres.LogicClass
{
    #region Data structures - Xml is serialized based on these
    /// <summary>
    /// [Paquete Llamada] - Comunicaciones internas.
    /// </summary>
    [XmlRoot("invoicxml")]
    public class InvoicXml
    {
        /// <summary>
        /// Both date attributes default to the local date at the moment the object is built,
        /// formatted yyyy-MM-dd, so an object serialized later still carries its construction date
        /// unless the caller reassigns it.
        /// </summary>
        [XmlAttribute("creationDate")]
        public string CreationDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// The header defaults below are fixed literals, written into every document unless the
        /// caller sets other values.
        /// </summary>
        [XmlAttribute("documentStatus")]
        public string DocumentStatus { get; set; } = "ORIGINAL";
        [XmlAttribute("contentVersion")]
        public string ContentVersion { get; set; } = "LOGICCLASSv1.0";
        [XmlAttribute("documentStructureVersion")]
        public string DocumentStructureVersion { get; set; } = "1.0";
        [XmlAttribute("lastUpdateDate")]
        public string LastUpdateDate { get; set; } = "2004-06-02";
        [XmlAttribute("FechaEfectiva")]
        public string FechaEfectiva { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
        [XmlElement("movementDateType")]
        public string MovementDateType { get; set; } = "REQUESTED_DELIVERY";

        [XmlElement("typedEntityIdentification")]
        public TypedEntityIdentification TypedEntityIdentification { get; set; }
        [XmlElement("paymentTerms")]
        public PaymentTerms PaymentTerms { get; set; }
        [XmlElement("seller")]
        public Party Seller { get; set; }
        [XmlElement("DestinoMensaje")]
        public Party DestinoMensaje { get; set; }
        [XmlElement("buyer")]
        public Party Buyer { get; set; }
        [XmlElement("shipParty")]
        public Party ShipParty { get; set; }
        [XmlElement("payer")]
        public Party Payer { get; set; }
        [XmlElement("payee")]
        public Party Payee { get; set; }
        [XmlElement("invoicee")]
        public Party Invoicee { get; set; }
        [XmlElement("IssuerOfInvoice")]
        public Party IssuerOfInvoice { get; set; }
        [XmlElement("orderNumber")]
        public ReferenceNumber OrderNumber { get; set; }
        [XmlElement("deliveryNote")]
        public ReferenceNumber DeliveryNote { get; set; }
        [XmlElement("invoiceNumber")]
        public ReferenceNumber InvoiceNumber { get; set; }
        /// <summary>
        /// XmlSerializer calls this to decide whether to write invoiceNumber; a reference with no
        /// number is dropped entirely, date included, instead of being written as an element with
        /// an empty number.
        /// </summary>
        public bool ShouldSerializeInvoiceNumber()
        {
            return InvoiceNumber != null && !string.IsNullOrEmpty(InvoiceNumber.Number);
        }
        [XmlElement("transport")]
        public Transport Transport { get; set; }
        [XmlElement("totalAmount")]
        public AmountType TotalAmount { get; set; }
        [XmlElement("totalOriginalAmount")]
        public AmountType TotalOriginalAmount { get; set; }
        /// <summary>
        /// Because XmlElement sits on a list, each charge becomes its own allowanceCharge sibling
        /// element with no wrapping element around them.
        /// </summary>
        [XmlElement("allowanceCharge")]
        public List<AllowanceCharge> AllowanceCharges { get; set; }
        [XmlElement("allowanceChargeAmount")]
        public AmountType AllowanceChargeAmount { get; set; }
        /// <summary>
        /// Leaves out allowanceChargeAmount when it is absent or its value is exactly zero, so a
        /// zero total is not written as an explicit 0.
        /// </summary>
        public bool ShouldSerializeAllowanceChargeAmount()
        {
            return AllowanceChargeAmount != null && AllowanceChargeAmount.Amount.Value != 0; 
            }
        
            [XmlElement("allowanceAmount")]
        public AmountType AllowanceAmount { get; set; }
        public bool ShouldSerializeAllowanceAmount()
        {
            return AllowanceAmount != null && AllowanceAmount.Amount.Value != 0;
        }
        [XmlElement("baseAmount")]
        public AmountType BaseAmount { get; set; }
        [XmlElement("VATTax")]
        public List<TaxType> VATTaxes { get; set; }
        [XmlElement("ENVTax")]
        public TaxType ENVTax { get; set; }
        public bool ShouldSerializeENVTax()
        {
            return ENVTax != null;
        }
        [XmlElement("RETax")]
        public List<TaxType> RETaxes { get; set; }
        public bool ShouldSerializeRETaxes()
        {
            return RETaxes != null && RETaxes.Count > 0;
        }
        [XmlElement("EXTax")]
        public string EXTax { get; set; }
        /// <summary>
        /// Only null suppresses EXTax, so an empty string still yields an empty EXTax element.
        /// </summary>
        public bool ShouldSerializeEXTax()
        {
            return EXTax != null;
        }
        [XmlElement("RETTax")]
        public List<TaxType> RETTaxes { get; set; }
        public bool ShouldSerializeRETTaxes()
        {
            return RETTaxes != null && RETTaxes.Count > 0;
        }
        [XmlElement("TotaltaxAmount")]
        public AmountType TotaltaxAmount { get; set; }
        [XmlElement("payableAmount")]
        public AmountType PayableAmount { get; set; }
        [XmlElement("lineItem")]
        public List<LineItem> LineItems { get; set; }         //---> Linea albaran
        
        /// <summary>
        /// The XmlIgnore properties from here on are never written; they carry data for other code
        /// that builds or reads this invoice.
        /// </summary>
        [XmlIgnore]
        public string RectificadaNumero { get; set; }
        [XmlIgnore]
        public DateTime? RectificadaFecha { get; set; }

        [XmlIgnore]
        public List<ImpuestoConnect> ImpuestosConnect { get; set; } = new List<ImpuestoConnect>();
        [XmlIgnore]
        public decimal ImporteBrutoTotal { get; set; }
        [XmlIgnore]
        public decimal ImporteRetenido { get; set; }
    }

    /// <summary>
    /// Holds per-tax figures outside the XML model; it has no serialization attributes of its own
    /// and is reached only through the ignored ImpuestosConnect list.
    /// </summary>
    public class ImpuestoConnect
    {
        public string Calificador { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Cuota { get; set; }
        public decimal Base { get; set; }
    }

    public class TypedEntityIdentification
    {
        [XmlAttribute("entityType")]
        public string EntityType { get; set; } = "INVOICE";
        [XmlAttribute("type")]
        public string Type { get; set; } = "COMMERCIAL";
        [XmlAttribute("remarks")]
        public string Remarks { get; set; }
        /// <summary>
        /// The remarks attribute is written only when it has text, so entityType and type can
        /// appear on their own.
        /// </summary>
        public bool ShouldSerializeRemarks()
        {
            return !string.IsNullOrEmpty(Remarks);
        }
        [XmlElement("entityIdentification")]
        public EntityIdentification EntityIdentification { get; set; }
    }

    public class EntityIdentification
    {
        [XmlElement("uniqueCreatorIdentification")]
        public string UniqueCreatorIdentification { get; set; }
        [XmlElement("contentOwner")]
        public Party ContentOwner { get; set; }
    }

    public class PaymentTerms
    {
        [XmlAttribute("type")]
        public string Type { get; set; } = "BASIC_(NET)";
        [XmlAttribute("eventType")]
        public string EventType { get; set; } = "EFFECTIVE_DATE";
        [XmlAttribute("paymentInstrumentType")]
        public string PaymentInstrumentType { get; set; }
        [XmlElement("netPayment")]
        public NetPayment NetPayment { get; set; }
        /// <summary>
        /// Each installment becomes a separate installmentDue element beside netPayment; both are
        /// filled independently by the caller.
        /// </summary>
        [XmlElement("installmentDue")]
        public List<InstallmentDue> Installments { get; set; }
    }

    public class InstallmentDue
    {
        [XmlAttribute("percentageOfPaymentDue")]
        public decimal PercentageOfPaymentDue { get; set; }
        /// <summary>
        /// The percentage attribute is omitted when it is zero or negative, so an installment given
        /// only by date and amount carries no percentage.
        /// </summary>
        public bool ShouldSerializePercentageOfPaymentDue()
        {
            return PercentageOfPaymentDue > 0;
        }
        [XmlElement("date")]
        public string Date { get; set; }
        [XmlElement("amount")]
        public AmountWithCurrency Amount { get; set; }
    }

    public class NetPayment
    {
        [XmlElement("date")]
        public string Date { get; set; }
        [XmlElement("amount")]
        public AmountWithCurrency Amount { get; set; }
    }

    /// <summary>
    /// Serves every party role in the invoice, from seller to issuer. Gln has no check of its own,
    /// while each other text field is dropped when null or empty.
    /// </summary>
    public class Party
    {
        [XmlAttribute("identificationType")]
        public string IdentificationType { get; set; }
        public bool ShouldSerializeIdentificationType()
        {
            return !string.IsNullOrEmpty(IdentificationType);
        }
        [XmlElement("gln")]
        public string Gln { get; set; }
        [XmlElement("PartyName")]
        public string PartyName { get; set; }
        public bool ShouldSerializePartyName()
        {
            return !string.IsNullOrEmpty(PartyName);
        }
        [XmlElement("VATregistrationNumber")]
        public string VATregistrationNumber { get; set; }
        public bool ShouldSerializeVATregistrationNumber()
        {
            return !string.IsNullOrEmpty(VATregistrationNumber);
        }
        [XmlElement("Department")]
        public string Department { get; set; }
        public bool ShouldSerializeDepartment()
        {
            return !string.IsNullOrEmpty(Department);
        }
        [XmlElement("StreetAndNumber")]
        public string StreetAndNumber { get; set; }
        public bool ShouldSerializeStreetAndNumber()
        {
            return !string.IsNullOrEmpty(StreetAndNumber);
        }
        [XmlElement("CityName")]
        public string CityName { get; set; }
        public bool ShouldSerializeCityName()
        {
            return !string.IsNullOrEmpty(CityName);
        }
        [XmlElement("Postcode")]
        public string Postcode { get; set; }
        public bool ShouldSerializePostcode()
        {
            return !string.IsNullOrEmpty(Postcode);
        }
        [XmlElement("RegistroMercantil")]
        public string RegistroMercantil { get; set; }
        public bool ShouldSerializeRegistroMercantil()
        {
            return !string.IsNullOrEmpty(RegistroMercantil);
        }
    }

    public class ReferenceNumber
    {
        /// <summary>
        /// The number is an attribute and the date a child element, so a reference is written as
        /// one element with a number attribute and a nested date.
        /// </summary>
        [XmlAttribute("number")]
        public string Number { get; set; }
        [XmlElement("date")]
        public string Date { get; set; }
    }
    
    public class Transport
    {
        /// <summary>
        /// Defaults to ROAD_TRANSPORT; deliveryConditions is added only when it has text.
        /// </summary>
        [XmlElement("transportDetails")]
        public string TransportDetails { get; set; } = "ROAD_TRANSPORT";
        [XmlElement("deliveryConditions")]
        public string DeliveryConditions { get; set; }
        public bool ShouldSerializeDeliveryConditions()
        {
            return !string.IsNullOrEmpty(DeliveryConditions);
        }
    }

    /// <summary>
    /// Wraps the amount so every total appears as its named outer element holding an amount child.
    /// </summary>
    public class AmountType
    {
        [XmlElement("amount")]
        public AmountWithCurrency Amount { get; set; }
    }

    public class PriceType
    {
        [XmlElement("amount")]
        public PriceWithCurrency Amount { get; set; }
    }
   
    public class AmountWithCurrency
    {
        /// <summary>
        /// Value is the figure code works with; the serializer never touches it directly and reads
        /// and writes the amount through ValueString.
        /// </summary>
        [XmlIgnore]
        public decimal Value { get; set; }
        [XmlText]
        public string ValueString
        {
            get
            {
                // Uses invariant culture and at most two decimals with trailing zeros dropped: 10
                // gives "10", 12.50 gives "12.5", 3.456 gives "3.46".
                return Value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // NumberStyles.Any with invariant culture expects a dot as decimal separator; text
                // that fails to parse leaves Value at its previous value, 0 on a fresh object,
                // instead of throwing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal result))
                {
                    Value = result;
                }
            }
        }
        /// <summary>
        /// Every amount carries EUR unless the caller sets another code.
        /// </summary>
        [XmlAttribute("currencyISOcode")]
        public string CurrencyISOcode { get; set; } = "EUR";
    }

    #endregion Data structures - Xml is serialized based on these
}
