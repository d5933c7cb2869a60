/*
 * Builds sales invoices from delivery notes, one per group of lines that share company, associated
 * order reference and Fito_codigo_ropo. Within each group, header data from every delivery note is
 * merged onto the first header. Base-class helpers then fill the line and header fields, and the
 * result is copied into an invoice. The invoice is kept only if it meets the minimum amount.
 */
using CalreNix;
using BelteFen;
using DocumentosGenerator = Aplicacion.Model.DocumentosGenerator;
using System.Linq;
using System.Collections.Generic;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesPorPedidoBehavior : FacturacionAlbaranesBehaviorAbstract
    {
        public FacturacionAlbaranesPorPedidoBehavior(FacturacionAlbaranesDTO DTO) : base(DTO) { }

        public override List<Facturas_venta> GetFacturacion(List<DocDto> listAlbCliente)
        {
            var listFacturas = new List<Facturas_venta>();
            SetDescuentosFormasPago(listAlbCliente);

            // Each line is paired with its header and with the reference returned by
            // LineaDeReferencia. Grouping on that reference's type, series and number puts lines
            // from several delivery notes of one order into a single invoice.
            foreach (var albs in listAlbCliente.SelectMany(cab => cab.Docs_lineas, (cab, lins) => new { cab, lins, refe = LineaDeReferencia(cab, lins) })
                .GroupBy(x => new { x.cab.Fk_empresa, x.refe.Tipo_doc_asociado, x.refe.Serie_doc_asociado, x.refe.Numero_doc_asociado, x.cab.Fito_codigo_ropo}))
            {
                var CabeceraRef = albs.First().cab;
                var ListaCabecerasPedidos = albs.Select(x => x.cab).Distinct().ToList();

                // The latest card expiry date wins. Each text field below takes the first
                // non-empty value among the group's headers and otherwise keeps the reference
                // header's own value.
                CabeceraRef.Fito_fecha_caducidad_carnet = ListaCabecerasPedidos.Max(c => c.Fito_fecha_caducidad_carnet);
                CabeceraRef.Fito_dni_propietario_carnet = ListaCabecerasPedidos.Select(c => c.Fito_dni_propietario_carnet).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? CabeceraRef.Fito_dni_propietario_carnet;
                CabeceraRef.Fito_nombre_propietario = ListaCabecerasPedidos.Select(c => c.Fito_nombre_propietario).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? CabeceraRef.Fito_nombre_propietario;
                CabeceraRef.Fito_identificacion_explotacion = ListaCabecerasPedidos.Select(c => c.Fito_identificacion_explotacion).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? CabeceraRef.Fito_identificacion_explotacion;
                ArrastraCamposActuacionCampo(CabeceraRef, ListaCabecerasPedidos);

                var LineasAlbaranes = albs.Select(x => x.lins).ToList();

                // A group with only text lines yields no invoice and uses no number.
                if (!LineasAlbaranes.Any(x => !x.EsTexto)) continue; // Si solo hay textos, se pasa

                SetDatosAlbaranLinea(LineasAlbaranes);
                
                ActualizaCamposAlbaran(CabeceraRef, LineasAlbaranes);

                Facturas_venta facturas = copyAlbaranVenta(CabeceraRef, false);
                DocumentosGenerator.ActualizaDocumentoParaFacturar(facturas, false, false, Autoconsumos, RebuscarDescuentos, ReBuscarIvas);
                
                if (!CumpleImporteMinimo(facturas)) continue;

                // The counter advances only after the minimum-amount check, so skipped groups
                // leave no gap in numbering.
                DictSeriesNumero[SerieCliente]++;
                listFacturas.Add(facturas);
            }

            return listFacturas;

        }

    }
}
