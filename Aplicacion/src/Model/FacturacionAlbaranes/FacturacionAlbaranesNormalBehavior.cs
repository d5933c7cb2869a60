/*
 * Turns a customer's delivery notes into sales invoices in one of two ways. If the customer owns
 * split rows in OAS.colRelacionPersonas, each note is copied once per related person, and every
 * non-text line's quantity is shared out by percentage, with the last person taking the remainder.
 * Otherwise each note becomes a single invoice. Both paths refresh the copy through
 * DocumentosGenerator and keep only invoices that pass CumpleImporteMinimo. The client series
 * counter advances once for each kept invoice.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesNormalBehavior : FacturacionAlbaranesBehaviorAbstract
    {
        /// <summary>
        /// The billing mode; here only AlbaranFechaAlbaran changes the result, by keeping the
        /// note's own date on unsplit invoices.
        /// </summary>
        public Globales.TipoFacturacionEnum TipoFacturacion;

        public FacturacionAlbaranesNormalBehavior(FacturacionAlbaranesDTO DTO, Globales.TipoFacturacionEnum tipo) : base(DTO)
        {
            TipoFacturacion = tipo;
        }



        public override List<CalreNix.Facturas_venta> GetFacturacion(List<DocDto> listAlbCliente)
        {
            // Persona is tested for null first because the split path reads Persona.Codigo. A
            // person with no relation row gets one invoice per note.
            if (Persona != null && OAS.colRelacionPersonas.Any(x => x.Fk_persona1 == Persona.Codigo))
            {
                return GetFacturacionConRelaciones(listAlbCliente);
            }
            else
            {
                return GetFacturacionSinRelacion(listAlbCliente);
            }
        }


        List<BelteFen.Relacion_personasDto> getListRelaciones()
        {
            List<BelteFen.Relacion_personasDto> lisrelaciones = OAS.colRelacionPersonas.Where(x => x.Fk_persona1 == Persona.Codigo).ToList();
            // The percentages of rows that point at other people are summed, and a missing
            // percentage counts as 0.
            decimal totalSplitPct = lisrelaciones.Where(x => x.Fk_persona2 != Persona.Codigo).Sum(x => x.Porcentaje_particion ?? 0);
            // If the others' shares come to less than 100, the customer keeps the residual. For
            // example, rows of 30 and 50 sum to 80, so a self row of 20 replaces any existing self
            // row in place or is appended at the end. At 100 or more the list comes back
            // unchanged.
            if (totalSplitPct < 100)
            {
                decimal ResidualPct = 100 - totalSplitPct;
                BelteFen.Relacion_personasDto self = new BelteFen.Relacion_personasDto() { Fk_persona2 = Persona.Codigo };
                int selfIndex = lisrelaciones.FindIndex(x => x.Fk_persona2 == Persona.Codigo);
                if (selfIndex < 0)
                {
                    lisrelaciones.Add(self);
                }
                else
                {
                    lisrelaciones[selfIndex] = self;
                }
                // The percentage can be set after insertion because the list holds the same object
                // reference.
                self.Porcentaje_particion = ResidualPct;
            }

            return lisrelaciones;
        }

        List<Facturas_venta> GetFacturacionSinRelacion(List<DocDto> listAlbCliente)
        {
            List<Facturas_venta> ListFacturacion = new List<Facturas_venta>();

            foreach (DocDto alb in listAlbCliente)
            {
                Facturas_venta factura = copyAlbaranVenta(alb, false);
                // Copies take a new date, except AlbaranFechaAlbaran, which keeps the note's date.
                if (TipoFacturacion == Globales.TipoFacturacionEnum.AlbaranFechaAlbaran)
                {
                    factura.Fecha_hora = alb.Fecha_hora;
                }

                // A payment method set for the whole run overrides the note's own.
                factura.Forma_pago = FormaPago ?? alb.Forma_pago;
                DocumentosGenerator.ActualizaDocumentoParaFacturar(factura, soloDescargarDocLin: false, convertirCodigoBarrasEnNumeroAlbaran: Autoconsumos, reDescontar: RebuscarDescuentos, ReBuscarIvas: ReBuscarIvas, actualizarTipoRiesgo: false);
                if (CumpleImporteMinimo(factura))
                {
                    // The counter advances only for kept invoices, and only when the client series
                    // exists in DictSeriesNumero.
                    if (!string.IsNullOrEmpty(SerieCliente) && DictSeriesNumero.ContainsKey(SerieCliente))
                        DictSeriesNumero[SerieCliente]++;
                    ListFacturacion.Add(factura);
                }
            }

            return ListFacturacion;
        }


        List<Facturas_venta> GetFacturacionConRelaciones(List<DocDto> listAlbCliente, bool CantidadesEnterasTruncadas = false)
        {
            List<BelteFen.Relacion_personasDto> lisrelaciones = getListRelaciones();

            List<Facturas_venta> ListFacturacion = new List<Facturas_venta>();
            foreach (DocDto alb in listAlbCliente)
            {


                // Position of the current relation in lisrelaciones; it lets the last relation
                // receive the remainder.
                int contador = 0;
                // Each original line gets a tracker with its total quantity and the amount already
                // handed to earlier relations. This keeps rounding or truncation from losing or
                // adding units across the copies.
                List<Globales.LineaCantidad> listLines = alb.Docs_lineas.Select(
                    x => new Globales.LineaCantidad() { IdLinea = x.Id, CantidadTotal = x.Cantidad ?? 0, CantidadUsada = 0 }).ToList();

                foreach (BelteFen.Relacion_personasDto rel in lisrelaciones)
                {
                    Facturas_venta factura = copyAlbaranVenta(alb, false);

                    // Each copy is billed to the related person; the self row added by
                    // getListRelaciones bills the customer for its residual share.
                    factura.Codigo_cliente = rel.Fk_persona2;
                    factura.Forma_pago = FormaPago ?? alb.Forma_pago;
                    foreach (var linea in factura.Facturas_venta_lineas)
                    {
                        if (!linea.EsTexto)
                        {
                            // Copied lines find their tracker through Id_doc_asociado, which must
                            // match an original line id or First throws.
                            Globales.LineaCantidad lc = listLines.First(x => x.IdLinea == linea.Id_doc_asociado);
                            decimal cantidadLinea = 0;
                            decimal cantidadrelation;
                            // The last relation gets whatever is left. For example, quantity 10
                            // split 33% and 67% gives 3.3 to the first and 10 - 3.3 = 6.7 to the
                            // last. With CantidadesEnterasTruncadas the first gets 3 and the last
                            // gets 7.
                            if (contador == lisrelaciones.Count - 1)
                            {
                                cantidadLinea = lc.CantidadTotal - lc.CantidadUsada;
                            }
                            else
                            {
                                cantidadrelation = (rel.Porcentaje_particion ?? 0) * (linea.Cantidad ?? 0) / 100;
                                cantidadLinea = CantidadesEnterasTruncadas ? Decimal.Truncate(cantidadrelation) : cantidadrelation;
                            }

                            lc.CantidadUsada += cantidadLinea;
                            linea.Cantidad = cantidadLinea;
                            BelteFen.ArticulosNombreDto articulostmp = OAS.colArticulos.First(x => x.Codigo == linea.Articulo);
                            if (linea.Articulo1 != null && linea.Articulo1.Cantidad_por_bulto != null)
                            {
                                // Packages are the new quantity divided by the units per package,
                                // truncated to a whole number: 7 units at 3 per package gives 2.
                                linea.Bultos = linea.Cantidad / linea.Articulo1.Cantidad_por_bulto;
                                linea.Bultos = linea.Bultos.TruncateDecimal(0).ToInt();
                            }
                            // Lot quantities, then amounts using the invoice's Dto_pp, Dto_esp and
                            // currency, then other taxes are recomputed from the reduced quantity.
                            linea.RecalculaCantidadesLotesPorPorcentajeCantidadOriginal(rel.Porcentaje_particion.ToDecimal());
                            linea.ActualizaImportes(factura.Dto_pp, factura.Dto_esp, factura.Divisa1);
                            linea.ActualizaOtrosImpuestos();
                        }

                    }

                    DocumentosGenerator.ActualizaDocumentoParaFacturar(factura, soloDescargarDocLin: false, convertirCodigoBarrasEnNumeroAlbaran: Autoconsumos, reDescontar: RebuscarDescuentos, ReBuscarIvas: ReBuscarIvas, actualizarTipoRiesgo: false);

                    OAS.RevisaIvasDeFacturaConvertido(factura);

                    // contador advances whether or not the invoice is kept. So the position in the
                    // relation list, not the number of invoices, decides who gets the remainder.
                    if (!CumpleImporteMinimo(factura))
                    {
                        contador++;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(SerieCliente) && DictSeriesNumero.ContainsKey(SerieCliente))
                            DictSeriesNumero[SerieCliente]++;
                        ListFacturacion.Add(factura);
                        contador++;
                    }

                }


            }

            return ListFacturacion;
        }



    }
}
