/*
 * Builds an InvoicXml EDI invoice model from a BelteFen.DocDto document, reading companies,
 * payment methods, currencies, persons, barcodes and articles through Aplicacion.OAS.
 * CrearFacturaDesdeDtos fills the parts in a fixed order: header, payment terms, parties,
 * references, transport, one LineItem per non-text line, and then totals and tax summaries taken
 * from the document's VAT rows. If a check fails, it adds a Spanish message to ListErrores and
 * returns null. ListErrores lives on the instance and is cleared at the start of each call, so
 * callers read it after a null result and before the next call. CrearFacturaEjemplo returns a
 * fixed sample invoice built only from literal values, with no lookups.
 */
using Solrelor.Seres.LogicClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Globales;

namespace Solrelor.Seres.Generadores
{
    /// <summary>
    /// Generador de un objeto InvoicXml a partir de los datos de una factura.
    /// </summary>
    public class GeneradorFacturaEDI
    {
        /// <summary>
        /// Messages from the most recent CrearFacturaDesdeDtos call. Each null return from that
        /// method leaves exactly one message here, added just before it returns.
        /// </summary>
        public List<string> ListErrores { get; private set; } = new List<string>();

        /// <summary>
        /// Builds the invoice step by step from the DTO and the cached tables. It returns null as
        /// soon as one of three checks fails: a payment method with no EDI code, a company whose
        /// normalized NIF is empty, or a priced line of a non-service article with no type-1
        /// barcode. Any part built before the failure is discarded.
        /// </summary>
        public InvoicXml CrearFacturaDesdeDtos(BelteFen.DocDto fac)
        {
            // Clearing here stops messages from an earlier document showing up in this call's
            // result.
            ListErrores.Clear();
            var invoicXml = new InvoicXml();

            invoicXml.DocumentStatus = "ORIGINAL";                // ORIGINAL o UPDATE
            invoicXml.ContentVersion = "APPv1.0";                 // "APPv1.0" Siempre esta versión. Las versiones anteriores a la 11 no tienen esta cabecera.
            invoicXml.DocumentStructureVersion = "1.0";
            invoicXml.LastUpdateDate = "2004-06-02";

            // Sets the document date. It uses Fecha_hora when that is not the DateTime default.
            // Otherwise it uses Fecha_operacion, and if that is also null, the current time. For
            // example, a default Fecha_hora with a null Fecha_operacion gives today's date. The
            // same value is written to both CreationDate and FechaEfectiva.
            var FecTemp = fac.Fecha_hora == default(DateTime) ? (fac.Fecha_operacion ?? DateTime.Now) : fac.Fecha_hora;

            invoicXml.CreationDate = FecTemp.ToString("yyyy-MM-dd");
            invoicXml.FechaEfectiva = FecTemp.ToString("yyyy-MM-dd");

            var typedEntityIdentification = new TypedEntityIdentification();
            // Only a negative total marks a credit note; a total of zero is sent as INVOICE. A
            // credit note with no return description gets the fixed remark text instead.
            if (fac.Total_factura < 0)
            {
                typedEntityIdentification.EntityType = "CREDIT_NOTE";
                typedEntityIdentification.Remarks = string.IsNullOrEmpty(fac.Dev_descripcion) ? "ABONO/RECTIFICATIVA" : fac.Dev_descripcion;
            }
            else
            {
                typedEntityIdentification.EntityType = "INVOICE";
            }

            // The rectified invoice reference is set only for a negative total with a non-blank
            // return number. With serie "A" and numero "15" it becomes "A-15"; with a blank serie
            // it is just "15".
            if (fac.Total_factura < 0 && !string.IsNullOrWhiteSpace(fac.Dev_numero))
            {
                invoicXml.RectificadaNumero = string.IsNullOrWhiteSpace(fac.Dev_serie)
                    ? fac.Dev_numero.Trim()
                    : $"{fac.Dev_serie.Trim()}-{fac.Dev_numero.Trim()}";
                invoicXml.RectificadaFecha = fac.Dev_fecha;
            }
            typedEntityIdentification.Type = "COMMERCIAL";
            // The unique creator ID is Serie and Numero joined by a hyphen, for example "F-123".
            var uniqueCreatorIdentification = $"{fac.Serie}-{fac.Numero}"; // ← alphanumeric(70) - identificador único asignado por el emisor. 
            // The company GLN comes from the company's Punto_operacional. The next line turns a
            // missing company or a missing field into an empty string. The same value is used as
            // ContentOwner and, further down, as the Seller GLN.
            var gln = Aplicacion.OAS.colEmpresas.FirstOrDefault(e => e.Codigo == fac.Fk_empresa)?.Punto_operacional?.Trim();
            gln = gln?.Trim() ?? string.Empty;
            typedEntityIdentification.EntityIdentification = new EntityIdentification { UniqueCreatorIdentification = uniqueCreatorIdentification, ContentOwner = new Party { Gln = gln?.Trim() } };

            invoicXml.TypedEntityIdentification = typedEntityIdentification;

            var primerVencimiento = fac.Docs_vencimientos?.FirstOrDefault();

            var paymentTerms = new PaymentTerms();
            paymentTerms.Type = "BASIC_(NET)";             //  BASIC, con esto da error. BASIC_(NET) = Solo muestra la máxima cellda recuadrada
            paymentTerms.EventType = "EFFECTIVE_DATE";

            // Finds the document's payment method. If that method is not found or its EDI code is
            // blank, the method logs an error and stops. When the method is missing, the
            // description in the message comes out empty.
            var forma_pago = Aplicacion.OAS.colFormasPago.FirstOrDefault(x => x.Codigo == fac.Forma_pago);
            var edi_forma_pago = forma_pago?.EDI_forma_pago;
            if (Extensores.IsNullOrEmptyOrWhiteSpace(edi_forma_pago))
            {
                ListErrores.Add($"La forma de pago {fac.Forma_pago}-{forma_pago?.Descripcion} no tiene definida una forma de pago EDI en la tabla Formas_de_pago.");
                return null;
            }

            // Known EDI codes pass through unchanged. Any other non-blank code is sent as a bank
            // account payment, so for example "TRANSFER" becomes PAYMENT_TO_A_BANK_ACCOUNT.
            switch (edi_forma_pago)
            {
                case "IN_CASH":
                    paymentTerms.PaymentInstrumentType = "IN_CASH";
                    break;
                case "PAYMENT_BANKGIRO":
                    paymentTerms.PaymentInstrumentType = "PAYMENT_BANKGIRO";
                    break;
                case "CHEQUE":
                    paymentTerms.PaymentInstrumentType = "CHEQUE";
                    break;
                case "PROMISSORY_NOTE":
                    paymentTerms.PaymentInstrumentType = "PROMISSORY_NOTE";
                    break;
                case "PAYMENT_TO_A_BANK_ACCOUNT":
                    paymentTerms.PaymentInstrumentType = "PAYMENT_TO_A_BANK_ACCOUNT";
                    break;
                default:
                    paymentTerms.PaymentInstrumentType = "PAYMENT_TO_A_BANK_ACCOUNT";
                    break;
            }

            // The ISO4217 code of this currency is used for every amount written below.
            var divisa = Aplicacion.OAS.colDivisas.FirstOrDefault(x => x.Codigo == fac.Divisa); // divisas del documento.

            // Two or more maturities are written as a list of installments. Zero or one maturity
            // is written as a single NetPayment.
            if (fac.Docs_vencimientos != null && fac.Docs_vencimientos.Count > 1)
            {
                paymentTerms.Installments = new List<InstallmentDue>();

                // The absolute total keeps the percentages positive on credit notes. For example,
                // a total of -1000 and an installment of -250 give 25.00. When the total is zero,
                // the percentage is not set.
                var totalFactura = Math.Abs(fac.Total_factura ?? 0);

                foreach (var v in fac.Docs_vencimientos)
                {
                    var installment = new InstallmentDue();
                    var fechaVenc = v.fecha_vencimiento.ToDateTime();
                    installment.Date = fechaVenc.ToString("yyyy-MM-dd");
                    installment.Amount = new AmountWithCurrency { Value = v.importe_vencimiento ?? 0, CurrencyISOcode = divisa.ISO4217 };

                    if (totalFactura != 0)
                    {
                        installment.PercentageOfPaymentDue = Math.Round(((Math.Abs(v.importe_vencimiento ?? 0) / totalFactura) * 100), 2);
                    }
                    paymentTerms.Installments.Add(installment);
                }
            }
            else
            {
                // With no maturities at all, the NetPayment date is null and its amount is 0.
                var v = fac.Docs_vencimientos?.FirstOrDefault();
                var netPayment = new NetPayment();
                netPayment.Date = v?.fecha_vencimiento.ToDateTime().ToString("yyyy-MM-dd");
                netPayment.Amount = new AmountWithCurrency { Value = v?.importe_vencimiento ?? 0, CurrencyISOcode = divisa.ISO4217 };
                paymentTerms.NetPayment = netPayment;
            }

            invoicXml.PaymentTerms = paymentTerms;

            // Loads the person and the company, then the PersonasEmpresas row for this person and
            // company pair. Where that row has non-blank GLN values, they replace the person-level
            // ones.
            var persona = Aplicacion.OAS.Uow.Personas.Get(fac.Codigo_persona);
            var empresa = Aplicacion.OAS.GetEmpresa(fac.Fk_empresa);

            var pe = Aplicacion.OAS.Uow.PersonasEmpresas.GetCreadorFiltres();
            pe.NewParameter("Fk_persona", fac.Codigo_persona);
            pe.NewParameter("Fk_empresa", $"{fac.Fk_empresa}");
            var personaEmpresa = Aplicacion.OAS.Uow.PersonasEmpresas.GetEntity(pe);

            // Department GLN: the person's value, replaced by the person-company value when that
            // one is not blank. The result goes into the Department field of both Buyer and
            // Invoicee.
            var seller_glnDepartamento = persona.Gln_departamento?.Trim();
            if (personaEmpresa is not null)
            {
                if (!string.IsNullOrEmpty(personaEmpresa.Gln_departamento?.Trim()))
                {
                    seller_glnDepartamento = personaEmpresa.Gln_departamento?.Trim();
                }
            }

            // datos del vendedor
            invoicXml.Seller = new Party { Gln = gln?.Trim() };

            // datos del destino del mensaje
            var contactoPersona = Aplicacion.OAS.colPersonasNombre.FirstOrDefault(c => c.Codigo == fac.Codigo_persona);

            // Message destination GLN uses the same precedence: the person value first, then the
            // non-blank person-company value if there is one.
            string glnDetinoMensaje = persona.Gln_destino_mensaje?.Trim();
            if (personaEmpresa is not null)
            {
                if (!string.IsNullOrEmpty(personaEmpresa.Gln_destino_mensaje?.Trim()))
                {
                    glnDetinoMensaje = personaEmpresa.Gln_destino_mensaje?.Trim();
                }
            }
            invoicXml.DestinoMensaje = new Party { Gln = glnDetinoMensaje };

            // datos del comprador
            var partyName = string.IsNullOrEmpty(fac.Fiscal_razon_social) ? Aplicacion.OAS.GetNombrePersona(persona.Codigo) : fac.Fiscal_razon_social;
            // Each buyer field falls back when the document's fiscal data is empty. The name falls
            // back to the person's name, the tax ID to the contact's Identificacion, and the full
            // address to the plain address.
            var vatRegistrationNumber = string.IsNullOrEmpty(fac.Fiscal_identificacion) ? contactoPersona.Identificacion : fac.Fiscal_identificacion;
            string streetAndNumber = string.IsNullOrEmpty(fac.Fiscal_direccion_completa) ? fac.Fiscal_direccion : fac.Fiscal_direccion_completa;


            // Buyer and Invoicee carry the same name, tax and address data. They differ only in
            // GLN: Buyer uses the person's Punto_operacional and Invoicee uses Gln_factura.
            invoicXml.Buyer = new Party
            {
                Gln = persona.Punto_operacional?.Trim(),
                PartyName = partyName,
                VATregistrationNumber = vatRegistrationNumber,
                StreetAndNumber = streetAndNumber,
                CityName = fac.Fiscal_municipio,
                Postcode = fac.Fiscal_codigo_postal,
                Department = seller_glnDepartamento?.Trim()
            };

            // datos del comprador
            invoicXml.Invoicee = new Party
            {
                Gln = persona.Gln_factura?.Trim(),
                PartyName = partyName,
                VATregistrationNumber = vatRegistrationNumber,
                StreetAndNumber = streetAndNumber,
                CityName = fac.Fiscal_municipio,
                Postcode = fac.Fiscal_codigo_postal,
                Department = seller_glnDepartamento?.Trim()
            };

            // datos del destinatario
            streetAndNumber = string.IsNullOrEmpty(fac.Envio_direccion_completa) ? fac.Envio_direccion : fac.Envio_direccion_completa;


            // ShipParty is created only when the document has a non-blank shipping receiver GLN;
            // otherwise it is left unset. It uses the shipping address built just above, not the
            // fiscal one.
            if (!string.IsNullOrEmpty(fac.Envio_gln_receptor?.Trim()))
            {
                invoicXml.ShipParty = new Party
                {
                    IdentificationType = "SHIP_TO",
                    Gln = fac.Envio_gln_receptor?.Trim(),
                    StreetAndNumber = streetAndNumber,
                    CityName = fac.Envio_municipio,
                    Postcode = fac.Envio_codigo_postal,
                };
            }


            // datos del pagador
            invoicXml.Payer = new Party { Gln = persona.Gln_pagador?.Trim() };

            // datos del pagado
            invoicXml.Payee = new Party { Gln = empresa.Punto_operacional?.Trim() };

            // datos del emisor de la factura
            // datos del emisor de la factura
            var issuerOfInvoice_vatRegistrationNumber = CalreNix.DataManager.NifFiscalNormalizado(empresa?.CIF_SII);

            // Only an empty normalized NIF stops the build here, with an error asking for it in
            // the company's AEAT group.
            if (issuerOfInvoice_vatRegistrationNumber == "")
            {
                ListErrores.Add($"La empresa {empresa?.Codigo} - {empresa?.Descripcion} no tiene NIF fiscal: póngalo en el grupo AEAT de la ficha de empresa.");
                return null;
            }




            // The issuer name prefers the company's Razon_social_SII and falls back to Descripcion
            // when that is empty.
            invoicXml.IssuerOfInvoice = new Party
            {
                Gln = empresa.Punto_operacional?.Trim(),
                PartyName = string.IsNullOrEmpty(empresa.Razon_social_SII) ? empresa.Descripcion : empresa.Razon_social_SII,
                VATregistrationNumber = issuerOfInvoice_vatRegistrationNumber,
                StreetAndNumber = empresa.Direccion,
                CityName = empresa.Municipio,
                Postcode = empresa.Codigo_postal,
                RegistroMercantil = $"Registro Mercantil de Tarragona..."
            };

            // Número de pedido del cliente (campos: NumeroPedido, OptionalNoPedido)
            if (!String.IsNullOrEmpty(fac.Su_referencia))
                invoicXml.OrderNumber = new ReferenceNumber { Number = fac.Su_referencia };


            // Buscamos la primera línea que tenga número de albarán asociado
            var lineaAlbaran = fac.Docs_lineas
                .FirstOrDefault(l => !String.IsNullOrEmpty(l.Numero_doc_asociado?.ToString()));

            // Uses the first line, in stored order, that has an associated document number. The
            // delivery note number is that document's serie and number joined by a hyphen.
            if (lineaAlbaran != null)
            {
                //  numeroReferencia normalmente es el número de albarán.
                invoicXml.DeliveryNote = new ReferenceNumber {  // numeroReferencia (opcional): Es el identificador único del documento de entrega de los bienes o servicios (el número de albarán, por ejemplo).
                    Number = lineaAlbaran.Serie_doc_asociado + "-" + lineaAlbaran.Numero_doc_asociado,
                };

                // numeroReferencia.fecha (opcional)
                var dt = Aplicacion.OAS.Uow.BasesDeDatos.GetDataSet(
                    $"select TOP 1 fecha_hora from alb_Venta where serie='{lineaAlbaran.Serie_doc_asociado?.Replace("'", "''")}' and numero={lineaAlbaran.Numero_doc_asociado}");

                // The delivery date is read from the first matching alb_Venta row, with any
                // apostrophes in the serie doubled inside the SQL literal. The date is set only
                // when a row is found and its date passes EsFechaValida; otherwise DeliveryNote
                // has a number but no date.
                if (dt != null && dt.Tables[0] != null && dt.Tables[0].Rows.Count > 0)
                {
                    var fechaAlbaran = dt.Tables[0].Rows[0]["fecha_hora"].ToDateTimeNullable();
                    if (Extensores.EsFechaValida(fechaAlbaran))
                    {
                        invoicXml.DeliveryNote.Date = fechaAlbaran.ToDateTime().ToString("yyyy-MM-dd");
                    }
                }
            }

            // Transport is always road. Delivery conditions are DDP when the carriage code is "P"
            // or the incoterm is DDP or DAP, and EXW otherwise. For example, incoterm "DAP" is
            // sent as "DDP".
            invoicXml.Transport = new Transport();
            invoicXml.Transport.TransportDetails = "ROAD_TRANSPORT";
            if (fac.Porte == "P" || fac.Fk_incoterm == "DDP" || fac.Fk_incoterm == "DAP")
            {
                invoicXml.Transport.DeliveryConditions = "DDP";
            }
            else
            {
                invoicXml.Transport.DeliveryConditions = "EXW";
            }

            // Lineas 
            invoicXml.LineItems = new List<LineItem>();
            // The EDI line numbers run from 1 over the emitted lines only. Text lines are skipped
            // and the rest are sorted by Orden, so Number can differ from the line's own Linea.
            int lineNumber = 1;

            foreach (var lineaDto in fac.Docs_lineas.Where(l => !l.EsTexto).OrderBy(l => l.Orden))
            {
                // The GTIN is the barcode of type 1 for the line's article, if there is one.
                var itemCodBarras = Aplicacion.OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Tipo_codigo == 1 && x.Fk_articulo == lineaDto.Fk_articulo)?.Codigo;

                // A missing barcode is accepted when the base amount is exactly zero or the
                // article type is Servicios. A null base counts as non-zero here, so it still
                // needs a barcode.
                if (itemCodBarras == null && lineaDto.Importe_base != 0)
                {
                    bool check_EanObligatorio = true;

                    var aa2 = Aplicacion.OAS.colArticulos.FirstOrDefault(a => a.Codigo == lineaDto.Fk_articulo)?.Fk_articulo_tipo;
                    if (aa2 == (short)((int)Bdts.CodigoArticulo.Servicios))
                    {
                        check_EanObligatorio = false;
                    }

                    if (check_EanObligatorio)
                    {
                        ListErrores.Add($"El artículo {lineaDto.Fk_articulo} - {lineaDto.Articulo_descripcion} de la línea {lineaDto.Linea} no tiene código de barras EAN13 definido.");
                        return null;
                    }
                }
                
                var lineItem = new LineItem();
                lineItem.Number = lineNumber++;
                lineItem.ItemID = new ItemID();
                // The GTIN is written only when a barcode was found. The seller's article code is
                // always sent as the extra identification.
                if (itemCodBarras != null)
                {
                    lineItem.ItemID.Gtin = itemCodBarras;
                }
                lineItem.ItemID.AdditionalItemIdentification = new AdditionalId { Type = "SELLER_NUMBER", Value = lineaDto.Fk_articulo };
                lineItem.Description = new DescriptionBlock { Description = new DescriptionText { Text = lineaDto.Articulo_descripcion } };

                // A null quantity becomes 0. The invoiced and delivered quantities are both this
                // value, in unit PCE.
                var quantity = lineaDto.Cantidad ?? 0;
                lineItem.Invoiced = new QuantityContainer { Quantity = new QuantityValue { Value = quantity, UnitOfMeasure = "PCE" } };
                lineItem.Delivered = new QuantityContainer { Quantity = new QuantityValue { Value = quantity, UnitOfMeasure = "PCE" } };

                var precioUnitarioBruto = lineaDto.Precio_bruto ?? 0;
                var precioUnitarioConDescuentos = lineaDto.Precio_neto ?? 0;

                // If both discount amounts are exactly zero and the quantity is not zero, the net
                // unit price is recomputed as Importe_neto divided by quantity, rounded to 6
                // decimals away from zero. For example, 10 / 3 gives 3.333333. Otherwise
                // Precio_neto is kept, including when a discount amount is null.
                if (quantity != 0)
                {
                    if (lineaDto.Importe_dto1 == 0 && lineaDto.Importe_dto2 == 0   ) // Si no hay descuentos, el precio unitario neto es el mismo que el bruto
                        // añadimos la comprobación de los descuentos, porque en caso que haya descuentos, el importe neto es el total neto, sinó el total se lo lleva la primera línea que lleve descuento
                        // pero el precio unitario neto no cambia.  
                        // en caso que no hubiera descuentos el importe neto es igual a (cantidad*precio bruto)
                        //  cantidad por el precio neto = importe neto siempre da el total por la línea
                    {
                        precioUnitarioConDescuentos = Math.Round( ((lineaDto.Importe_neto ?? 0) / quantity), 6, MidpointRounding.AwayFromZero);
                    }
                }

                lineItem.GrossPrice = new PriceType { Amount = new PriceWithCurrency { Value = precioUnitarioBruto, CurrencyISOcode = divisa.ISO4217 } }; //  importe 
                lineItem.NetPrice = new PriceType { Amount = new PriceWithCurrency { Value = precioUnitarioConDescuentos, CurrencyISOcode = divisa.ISO4217 } };

                lineItem.AllowanceCharges = new List<AllowanceCharge>();
                // Adds one line discount entry per non-zero discount amount, with sequence 1 and
                // 2, each holding its percentage and amount. A null amount also counts as non-zero
                // and adds an entry whose values are 0.
                if (lineaDto.Importe_dto1 != 0)
                {
                    lineItem.AllowanceCharges.Add(new AllowanceCharge { Sequence = "1", Type = "ALLOWANCE_GLOBAL", AllowanceOrChargeType = "TD", MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage { PercentagePerUnit = lineaDto.Valor_dto1 ?? 0, AmountPerUnit = new AmountWithCurrency { Value = lineaDto.Importe_dto1 ?? 0, CurrencyISOcode = divisa.ISO4217 } } });
                }
                if (lineaDto.Importe_dto2 != 0)
                {
                    lineItem.AllowanceCharges.Add(new AllowanceCharge { Sequence = "2", Type = "ALLOWANCE_GLOBAL", AllowanceOrChargeType = "TD", MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage { PercentagePerUnit = lineaDto.Valor_dto2 ?? 0, AmountPerUnit = new AmountWithCurrency { Value = lineaDto.Importe_dto2 ?? 0, CurrencyISOcode = divisa.ISO4217 } } });
                }
                // A line with no discounts still gets one zero-amount entry, so the list is never
                // sent empty.
                if (lineItem.AllowanceCharges.Count == 0)
                {
                    lineItem.AllowanceCharges.Add(new AllowanceCharge { MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage { AmountPerUnit = new AmountWithCurrency { Value = 0, CurrencyISOcode = divisa.ISO4217 } } });
                }

                var hayIva = lineaDto.Valor_iva ?? 0;
                var iva = lineaDto.Importe_iva ?? 0;
                var base_iva = lineaDto.Importe_base ?? 0;

                // The VAT percentage is formatted with "0.##" and any comma is replaced by a dot,
                // so 21.00 becomes "21" and 10.5 becomes "10.5" whatever the culture.
                lineItem.VATTax = new TaxType
                {
                    Percentage = hayIva.ToString("0.##").Replace(",", "."),
                    BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = base_iva, CurrencyISOcode = divisa.ISO4217 } },
                    TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva, CurrencyISOcode = divisa.ISO4217 } }
                };






                decimal hayRecargo = lineaDto.Valor_recargo ?? 0;
                decimal recargo = lineaDto.Importe_recargo ?? 0;
                decimal base_recargo = lineaDto.Importe_base ?? 0;
                // The surcharge tax block is added only when the surcharge amount is positive. It
                // uses the same base as the VAT block.
                if (lineaDto.Importe_recargo > 0)
                {
                    lineItem.RETax = new TaxType
                    {
                        Percentage = hayRecargo.ToString("0.##").Replace(",", "."),
                        BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = base_recargo, CurrencyISOcode = divisa.ISO4217 } },
                        TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = recargo, CurrencyISOcode = divisa.ISO4217 } }
                    };
                }

                // The line amount is Importe_neto. Right after, ImporteBruto uses Importe_bruto,
                // or when that is null, quantity times gross unit price rounded to 2 decimals away
                // from zero; for example 450 × 2.28 gives 1026.00.
                lineItem.LineItemAmount = new AmountType { Amount = new AmountWithCurrency { Value = lineaDto.Importe_neto ?? 0, CurrencyISOcode = divisa.ISO4217 } };

                // Nombre de las etiquetas del Objeto lineItem a añadir
                lineItem.ImporteBruto = lineaDto.Importe_bruto ?? Math.Round((quantity * precioUnitarioBruto), 2, MidpointRounding.AwayFromZero); // Cantidad * Precio unitario bruto
                // The surcharge percentage is written as 0 when the surcharge amount is exactly 0;
                // otherwise it is Valor_recargo, or 0 if that is null.
                lineItem.PorcentajeRecargo = (lineaDto.Importe_recargo == 0 ? 0 : lineaDto.Valor_recargo ?? 0); // Tipo IVA. OBLIGATORIO si Nombre2 = "CAL_TXT" y Nombre3 ="TSA" Código de tipo I.V.A

                // Every line gets the fixed article type "M".
                lineItem.TipoArticulo = "M"; // Formato 1 carácter fijo o nada.	

                // Collects the line's lot codes, trimmed, with empty ones dropped and duplicates
                // removed. Lote is set only when exactly one remains. For example, "L1", "L1 " and
                // "L2" leave two distinct codes, so Lote stays unset.
                var lotesDistintos = lineaDto.Docs_lineas_lotes?
                    .Select(l => l.Lote?.Trim())
                    .Where(l => !string.IsNullOrEmpty(l))
                    .Distinct()
                    .ToList();

                if (lotesDistintos != null && lotesDistintos.Count == 1)
                {
                    lineItem.Lote = lotesDistintos[0];
                }




                // Adds up the gross amounts of the emitted lines into the invoice-level gross
                // total.
                invoicXml.ImporteBrutoTotal += lineItem.ImporteBruto;

                invoicXml.LineItems.Add(lineItem);
            }


            // Totales de factura
            var sumImporteNeto = fac.Docs_ivas.Sum(i => i.Importe_neto ?? 0);
            // Invoice totals are sums over the document's VAT rows, with null fields counted as 0.
            // TotalAmount and TotalOriginalAmount both get the net sum.
            var sumBaseImponible = fac.Docs_ivas.Sum(i => i.Importe_base ?? 0);
            var sumImporteIva = fac.Docs_ivas.Sum(i => i.Importe_iva ?? 0);
            var sumImporteRecargo = fac.Docs_ivas.Sum(i => i.Importe_recargo ?? 0);
            var sumImporteIrpf = fac.Docs_ivas.Sum(i => i.Importe_irpf ?? 0);
            var sumDtoPp = fac.Docs_ivas.Sum(i => i.Imp_dto_pp ?? 0);
            var sumDtoEsp = fac.Docs_ivas.Sum(i => i.Imp_dto_esp ?? 0);

            invoicXml.TotalAmount = new AmountType { Amount = new AmountWithCurrency { Value = sumImporteNeto, CurrencyISOcode = divisa.ISO4217 } };
            invoicXml.TotalOriginalAmount = invoicXml.TotalAmount;


            invoicXml.BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = sumBaseImponible, CurrencyISOcode = divisa.ISO4217 } };
            invoicXml.AllowanceCharges = new List<AllowanceCharge>();
            decimal totalAllowances = 0;
            // A prompt-payment discount greater than 0 adds entry 1, coded EAB, with the summed
            // Imp_dto_pp amounts. A special discount greater than 0 adds entry 2, coded TD, with
            // the summed Imp_dto_esp amounts. For example, amounts of 10 and 5 give
            // totalAllowances of 15.
            if (fac.Dto_pp > 0)
            {
                var dto_pp = (decimal)fac.Dto_pp;
                invoicXml.AllowanceCharges.Add(new AllowanceCharge
                {
                    Sequence = "1",
                    Type = "ALLOWANCE_GLOBAL",
                    AllowanceOrChargeType = "EAB",
                    MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage
                    {
                        PercentagePerUnit = dto_pp,
                        AmountPerUnit = new AmountWithCurrency { Value = sumDtoPp, CurrencyISOcode = divisa.ISO4217 }
                    }
                });
                totalAllowances += sumDtoPp;
            }
            if (fac.Dto_esp > 0)
            {
                var dto_esp = (decimal)fac.Dto_esp;
                invoicXml.AllowanceCharges.Add(new AllowanceCharge
                {
                    Sequence = "2",
                    Type = "ALLOWANCE_GLOBAL",
                    AllowanceOrChargeType = "TD",
                    MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage
                    {
                        PercentagePerUnit = dto_esp,
                        AmountPerUnit = new AmountWithCurrency { Value = sumDtoEsp, CurrencyISOcode = divisa.ISO4217 }
                    }
                });
                totalAllowances += sumDtoEsp;
            }
            // The allowance total fields are set only when there is at least one discount.
            // Otherwise a single zero entry is added and both total fields stay unset.
            if (invoicXml.AllowanceCharges.Count > 0)
            {
                invoicXml.AllowanceChargeAmount = new AmountType { Amount = new AmountWithCurrency { Value = totalAllowances, CurrencyISOcode = divisa.ISO4217 } };
                invoicXml.AllowanceAmount = new AmountType { Amount = new AmountWithCurrency { Value = totalAllowances, CurrencyISOcode = divisa.ISO4217 } };
            }
            else
            {
                invoicXml.AllowanceCharges.Add(new AllowanceCharge
                {
                    MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage
                    {
                        AmountPerUnit = new AmountWithCurrency { Value = 0, CurrencyISOcode = divisa.ISO4217 }
                    }
                });
                // ojo poner el 0
            }

            // Writes one VAT summary entry per VAT row whose base is not exactly zero, and mirrors
            // it in ImpuestosConnect. A row with a positive surcharge also adds an RE entry; a row
            // with positive IRPF adds an IRP entry, placed in RETaxes too, and adds that amount to
            // ImporteRetenido.
            invoicXml.VATTaxes = new List<TaxType>();
            invoicXml.RETaxes = new List<TaxType>();
            foreach (var iva in fac.Docs_ivas)
            {
                if (iva != null && iva.Importe_base != 0)
                {
                    var ivaTaxType = new TaxType();
                    // A null VAT rate leaves Percentage null. A null base or tax amount is written
                    // as 0.
                    ivaTaxType.Percentage = iva.Valor_iva?.ToString("0.##").Replace(",", ".");
                    ivaTaxType.BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_base.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                    ivaTaxType.TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_iva.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                    invoicXml.VATTaxes.Add(ivaTaxType);

                    invoicXml.ImpuestosConnect.Add(new ImpuestoConnect
                    {
                        Calificador = "VAT",
                        Porcentaje = iva.Valor_iva ?? 0,
                        Cuota = iva.Importe_iva ?? 0,
                        Base = iva.Importe_base ?? 0
                    });


                    if (iva.Importe_recargo > 0)
                    {
                        var reTaxType = new TaxType();
                        reTaxType.Percentage = iva.Valor_recargo?.ToString("0.##").Replace(",", ".");
                        reTaxType.BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_base.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                        reTaxType.TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_recargo.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                        invoicXml.RETaxes.Add(reTaxType);

                        invoicXml.ImpuestosConnect.Add(new ImpuestoConnect
                        {
                            Calificador = "RE",
                            Porcentaje = iva.Valor_recargo ?? 0,
                            Cuota = iva.Importe_recargo ?? 0,
                            Base = iva.Importe_base ?? 0
                        });
                    }

                    if (iva.Importe_irpf > 0)
                    {
                        var irpfTaxType = new TaxType();
                        irpfTaxType.Percentage = iva.Valor_irpf?.ToString("0.##").Replace(",", ".");
                        irpfTaxType.BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_base_irpf.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                        irpfTaxType.TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = iva.Importe_irpf.GetValueOrDefault(), CurrencyISOcode = divisa.ISO4217 } };
                        invoicXml.RETaxes.Add(irpfTaxType);

                        invoicXml.ImpuestosConnect.Add(new ImpuestoConnect
                        {
                            Calificador = "IRP",
                            Porcentaje = iva.Valor_irpf ?? 0,
                            Cuota = iva.Importe_irpf ?? 0,
                            Base = iva.Importe_base_irpf ?? 0
                        });
                        invoicXml.ImporteRetenido += iva.Importe_irpf ?? 0; // Total importe a restar por retención, no son impuestos sumables. 
                    }
                }
            }
            // The total tax amount is the sum of the VAT amounts only; the surcharge and IRPF sums
            // are not included.
            invoicXml.TotaltaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = sumImporteIva, CurrencyISOcode = divisa.ISO4217 } };

            //treatment = 	Indica si els impostos que indica la sèrie s’han de repercutir o no sobre el total de la factura.
            var sumNoARepercutirEnFactura = fac.Docs_impuestos.Where(l => !l.Repercutir_total_documento).Sum(l => l.Importe_total ?? 0);   // Docs_impuestosDto  Repercutir_total_documento
            // ENVTax holds the sum of the document taxes that are not passed on to the document
            // total. It is set only when that sum is positive.
            if (sumNoARepercutirEnFactura > 0)
            {
                invoicXml.ENVTax = new TaxType();
                invoicXml.ENVTax.TaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = sumNoARepercutirEnFactura, CurrencyISOcode = divisa.ISO4217 } };
            }



            // The payable amount is the document total as stored, so it is negative for a credit
            // note.
            invoicXml.PayableAmount = new AmountType { Amount = new AmountWithCurrency { Value = fac.Total_factura ?? 0, CurrencyISOcode = divisa.ISO4217 } }; // Total amount to pay due

            return invoicXml;
        }

        /// <summary>
        /// Returns a fixed sample invoice with one wine line, built only from literal values. It
        /// has no currency codes and no error checks. Its figures add up: 1026.00 gross minus
        /// 300.24 in discounts gives a base of 725.76, plus 152.41 of 21% VAT gives 878.17 payable.
        /// </summary>
        public InvoicXml CrearFacturaEjemplo()
        {
            InvoicXml invoicXml = new InvoicXml();
            // Only the creation and effective dates vary between calls; both are set to the
            // current date.
            invoicXml.CreationDate = DateTime.Now.ToString("yyyy-MM-dd");
            invoicXml.FechaEfectiva = DateTime.Now.ToString("yyyy-MM-dd");
            invoicXml.TypedEntityIdentification = new TypedEntityIdentification()
            {
                EntityIdentification = new EntityIdentification { UniqueCreatorIdentification = "2025001", ContentOwner = new Party { Gln = "8400000000011" } }
            };

            invoicXml.PaymentTerms = new PaymentTerms()
            {
                PaymentInstrumentType = "PAYMENT_TO_A_BANK_ACCOUNT",
                NetPayment = new NetPayment
                {
                    Date = "2025-12-31",
                    Amount = new AmountWithCurrency { Value = (decimal)1242.05 }
                }
            };

            invoicXml.Seller = new Party { Gln = "8400000000011" };

            invoicXml.DestinoMensaje = new Party { Gln = "8400000000028" };

            invoicXml.Buyer = new Party
            {
                Gln = "8400000000035",
                PartyName = "CLIENTE EJEMPLO S.COOP. -ALMACEN-",
                VATregistrationNumber = "F00000000",
                StreetAndNumber = "AV/EJEMPLO,1",
                CityName = "POBLACION",
                Postcode = "12345"
            };

            invoicXml.ShipParty = new Party
            {
                IdentificationType = "SHIP_TO",
                Gln = "8400000000035"
            };

            invoicXml.Payer = new Party { Gln = "8400000000035" };
            invoicXml.Payee = new Party { Gln = "8400000000011" };

            invoicXml.Invoicee = new Party
            {
                Gln = "8400000000035",
                PartyName = "CLIENTE EJEMPLO S.COOP. -ALMACEN-",
                VATregistrationNumber = "F00000000",
                StreetAndNumber = "AV/EJEMPLO,1",
                CityName = "POBLACION",
                Postcode = "12345"
            };
            invoicXml.IssuerOfInvoice = new Party
            {
                Gln = "8400000000011",
                PartyName = "EMISOR EJEMPLO, SCCL",
                VATregistrationNumber = "F11111111",
                StreetAndNumber = "CL EJEMPLO Nº. 1",
                CityName = "CIUDAD",
                Postcode = "54321",
                RegistroMercantil = "Registro de..."
            };
            invoicXml.OrderNumber = new ReferenceNumber { Number = "376.060" };
            invoicXml.DeliveryNote = new ReferenceNumber { Number = "167311", Date = "2025-10-14" };

            // The invoice number is set to null on purpose; the sample relies on
            // UniqueCreatorIdentification instead.
            invoicXml.InvoiceNumber = null;

            invoicXml.Transport = new Transport { DeliveryConditions = "DDP" };

            invoicXml.TotalAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)1026.00 } };
            invoicXml.TotalOriginalAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)1026.00 } };

            invoicXml.BaseAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)725.76 } };
            // The two sample discounts, 297.54 (TD, 29%) and 2.70 (EAB, 0.37%), add up to the
            // 300.24 set as both allowance totals below.
            invoicXml.AllowanceCharges = new List<AllowanceCharge>
            {
                new AllowanceCharge
                {
                    Sequence = "1",
                    Type = "ALLOWANCE_GLOBAL",
                    AllowanceOrChargeType = "TD",
                    MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage
                    {
                        PercentagePerUnit = (decimal)29.00,
                        AmountPerUnit = new AmountWithCurrency { Value = (decimal)297.54 }
                    }
                },
                new AllowanceCharge
                {
                    Sequence = "2",
                    Type = "ALLOWANCE_GLOBAL",
                    AllowanceOrChargeType = "EAB",
                    MonetaryAmountOrPercentage = new MonetaryAmountOrPercentage
                    {
                        PercentagePerUnit = (decimal)0.37,
                        AmountPerUnit = new AmountWithCurrency { Value = (decimal)2.70 }
                    }
                }
            };
            invoicXml.AllowanceChargeAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)300.24 } };
            invoicXml.AllowanceAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)300.24 } };

            // 21% of the 725.76 base is 152.4096, which rounds to 152.41.
            invoicXml.TotaltaxAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)152.41 } };

            // Payable is the base plus VAT: 725.76 + 152.41 = 878.17.
            invoicXml.PayableAmount = new AmountType { Amount = new AmountWithCurrency { Value = (decimal)878.17 } };

            // Lineas 

            invoicXml.LineItems = new List<LineItem>()
        {
            // - <!-- pg.46 11.18 Artículos facturados (Line item) -->  
            // - <!-- pg.146 Segunda parte: Escenarios. 14.1.1.3 Llistat de Productes (Inventory list)  -->       
            // - <lineItem number="1">     
            new LineItem{ Number=1,
            ItemID=new  ItemID
            {
                // - <!-- Número d’identificació de l’article: mínim un d’aquesta llista amb valor, valor en format 14 caràcters. -->           
                // - <!-- Es recomana notificar GTIN per codificació previa estàndard d’articles. -->   
                Gtin= "8400000000042",     // = 	GTIN del producte.
                AdditionalItemIdentification = new AdditionalId{ Value="7560335" }
            },
            Description = new DescriptionBlock{ Description= new DescriptionText { Text= "VINO TINTO EJEMPLO"}},
            Invoiced=new QuantityContainer { Quantity = new QuantityValue { Value = 450, UnitOfMeasure="PCE"} },
            Delivered=new QuantityContainer { Quantity = new QuantityValue { Value = 450, UnitOfMeasure="PCE"} },
            NetPrice = new PriceType { Amount =  new PriceWithCurrency{ Value = (decimal)2.28 } },
            GrossPrice = new PriceType { Amount =  new PriceWithCurrency{ Value = (decimal)2.28 } }, //  importe 

            OrderNumber= new ReferenceNumber { Number= "376.060"},
            DeliveryNote= new ReferenceNumber { Number= "167311", Date="2025-03-18"}, // condicionado: Format aaaaMMdd Data del lliurament de l’albarà de referencia.

            AllowanceCharges=new List<AllowanceCharge>{ new AllowanceCharge { MonetaryAmountOrPercentage=new MonetaryAmountOrPercentage { AmountPerUnit = new AmountWithCurrency{ Value=(decimal)0.0}}}} ,
            VATTax=new TaxType { Percentage = "21", BaseAmount = new AmountType { Amount = new AmountWithCurrency{ Value = (decimal)725.76} }, TaxAmount = new AmountType { Amount = new AmountWithCurrency{ Value = (decimal)152.41} } } ,
            RETax=new TaxType { BaseAmount = new AmountType { Amount = new AmountWithCurrency{ Value = (decimal)725.76} }} ,
            LineItemAmount=new AmountType { Amount=new AmountWithCurrency { Value = (decimal)1026.00} }
        }
    };
            // The sample's single line repeats the same gross, base and tax figures as the header,
            // so its line and header totals agree.
            return invoicXml;
        }

    }
}
