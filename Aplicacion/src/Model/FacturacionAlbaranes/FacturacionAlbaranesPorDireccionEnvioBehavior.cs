/*
 * Groups a customer's delivery note lines into invoices, one per combination of company, customer,
 * discounts, currency, VAT-included tariff, ROPO code, payment method and normalized delivery
 * address. The first note of each group serves as the header and is updated in place with merged
 * phytosanitary, fiscal-address and field data before it is copied into the invoice. When payment
 * methods are grouped, the method drops out of the key and is rebuilt from all the notes. For a
 * generic customer the ticket range is filled in.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesPorDireccionEnvioBehavior : FacturacionAlbaranesBehaviorAbstract
    {
        public FacturacionAlbaranesPorDireccionEnvioBehavior(FacturacionAlbaranesDTO DTO) : base(DTO)
        {
        }

        public override List<Facturas_venta> GetFacturacion(List<DocDto> listAlbCliente)
        {
            List<Facturas_venta> ListFacturacion = new List<Facturas_venta>();

            SetDescuentosFormasPago(listAlbCliente);
            bool agruparFp = AgruparFormasPago(listAlbCliente);

            // Only the first note's person decides the generic-customer case, and First throws on
            // an empty list.
            bool isClienteGenerico = EsClienteGenerico(listAlbCliente.First().Codigo_persona);

            // Each line is paired with its note, so lines from different notes that share a key
            // end up on one invoice.
            foreach (var g in listAlbCliente.SelectMany(cab => cab.Docs_lineas, (cab, lins) => new { cab, lins })
                .GroupBy(x => new
                {
                    x.cab.Fk_empresa,
                    x.cab.Codigo_persona,
                    FormaPago = agruparFp ? (int?)null : x.cab.Forma_pago,
                    x.cab.Dto_pp,
                    x.cab.Dto_esp,
                    x.cab.Divisa,
                    x.cab.Tarifa_iva_incluido,
                    ClaveEnvio = ClaveEnvio(x.cab),
                    x.cab.Fito_codigo_ropo,
                }))
            {
                DocDto cab = g.First().cab;

                // Datos fitosanitarios consolidados del grupo.
                var distintos = g.Select(x => x.cab).Distinct().ToList();
                // Distinct removes the header that repeats once per line. The latest card expiry
                // wins, and the text fields take the first non-empty value among the notes,
                // falling back to the header's own.
                cab.Fito_fecha_caducidad_carnet = distintos.Max(c => c.Fito_fecha_caducidad_carnet);
                cab.Fito_dni_propietario_carnet = distintos.Select(c => c.Fito_dni_propietario_carnet)
                    .FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cab.Fito_dni_propietario_carnet;
                cab.Fito_nombre_propietario = distintos.Select(c => c.Fito_nombre_propietario)
                    .FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cab.Fito_nombre_propietario;
                cab.Fito_identificacion_explotacion = distintos.Select(c => c.Fito_identificacion_explotacion)
                    .FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? cab.Fito_identificacion_explotacion;
                ArrastraCamposActuacionCampo(cab, distintos);

                List<Doc_lineasDto> lins = g.Select(x => x.lins).ToList();
                SetDatosAlbaranLinea(lins);

                // The first note in the group that has a fiscal address supplies it, even when the
                // header note has none.
                cab.Codigo_direccion_fiscal = g.Any(x => x.cab.Codigo_direccion_fiscal.HasValue)
                    ? g.First(x => x.cab.Codigo_direccion_fiscal.HasValue).cab.Codigo_direccion_fiscal.Value
                    : cab.Codigo_direccion_fiscal;
                cab.Fk_centro = g.First().cab.Fk_centro;

                ActualizaCamposAlbaran(cab, lins);

                Facturas_venta factura = copyAlbaranVenta(cab, false);
                // The invoice keeps the date of the group's first note.
                factura.Fecha_hora = cab.Fecha_hora;
                if (agruparFp)
                {
                    AplicaFormasPagoAgrupadas(factura, distintos);
                }
                if (isClienteGenerico)
                {
                    RellenaRangoTiquets(factura, distintos);
                }

                DocumentosGenerator.ActualizaDocumentoParaFacturar(factura, soloDescargarDocLin: false, convertirCodigoBarrasEnNumeroAlbaran: Autoconsumos, reDescontar: RebuscarDescuentos, ReBuscarIvas: ReBuscarIvas, actualizarTipoRiesgo: false);

                // Payment methods are squared with the total only after the document has been
                // refreshed, so they match the final amounts.
                CuadraFormasPagoConTotal(factura);
                if (CumpleImporteMinimo(factura))
                {
                    // The series key is indexed directly here, so SerieCliente must already exist
                    // in DictSeriesNumero.
                    DictSeriesNumero[SerieCliente]++;
                    ListFacturacion.Add(factura);
                }
            }

            return ListFacturacion;
        }

        // Clave de agrupacion por direccion de entrega del documento.
        static string ClaveEnvio(DocDto doc)
        {
            // A stored full address is used when present; otherwise one is built from the separate
            // street parts.
            string direccion = doc.Envio_direccion_completa
                ?? BelteFen.DireccionesDocumento.DireccionCompleta(
                    doc.Envio_via_publica, doc.Envio_direccion, doc.Envio_numero, doc.Envio_bloque,
                    doc.Envio_escalera, doc.Envio_piso, doc.Envio_puerta);
            // Trimming and upper-casing let notes with the same address in different case or
            // spacing group together, and nulls become empty parts. For example, ' Calle Mayor 1',
            // '28001 ' and 'madrid' give CALLE MAYOR 1|28001|MADRID.
            return string.Join("|",
                (direccion ?? "").Trim().ToUpperInvariant(),
                (doc.Envio_codigo_postal ?? "").Trim(),
                (doc.Envio_municipio ?? "").Trim().ToUpperInvariant());
        }
    }
}
