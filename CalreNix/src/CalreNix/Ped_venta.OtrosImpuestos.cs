/*
 * Keeps a sales order's per-tax summary rows and header totals in step with the taxes on its
 * lines. ActualizaTotalesOtrosImpuestos refreshes each line's taxes, rebuilds one summary row per
 * tax code and drops rows no line uses. It then calls ActualizaTotalesFactura to roll the VAT and
 * tax rows into the header. The two query methods split taxes flagged to carry to the document
 * total by whether they have a VAT code.
 */
namespace CalreNix {
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class Ped_venta : IObjectWithChangeTracker, IDocumentoConDirecciones {

        /// <summary>
        /// The flag comes from the line tax's own Impuesto first, then from the order-level row
        /// with the same code, and is false when neither gives a value.
        /// </summary>
        private bool RepercuteAlTotal(Ped_venta_lineas_impuestos i)
            => i.Impuesto?.Repercutir_total_documento
               ?? Ped_venta_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento
               ?? false;

        /// <summary>
        /// Adds the bases of carried taxes that have a VAT code; a null base counts as 0.
        /// </summary>
        public decimal ImporteOtrosImpuestosEnPies()
            => Ped_venta_lineas.SelectMany(l => l.Ped_venta_lineas_impuestos)
                               .Where(i => RepercuteAlTotal(i) && i.Codigo_iva != null)
                               .Sum(i => i.Importe_base ?? 0);

        /// <summary>
        /// Gives one message per tax code among carried taxes with no VAT code, using the first
        /// entry's description; the list is empty when there are none.
        /// </summary>
        public List<string> ErroresOtrosImpuestos()
            => Ped_venta_lineas.SelectMany(l => l.Ped_venta_lineas_impuestos)
                               .Where(i => RepercuteAlTotal(i) && i.Codigo_iva == null)
                               .GroupBy(i => i.Codigo_impuesto)
                               .Select(g => OtrosImpuestosResolver.MensajeSinIva(g.Key, g.First().Impuesto?.Descripcion, Codigo_cliente, false))
                               .ToList();

        public void ActualizaTotalesFactura () {
            Total_factura = 0;
            Total_factura += Ped_venta_ivas.Select(v => v.Importe_total).Sum() ?? 0;
            Total_cobrar_pagar = Total_factura;
            Total_base = Ped_venta_ivas.Select(v => v.Importe_base).Sum();
            Total_irpf = Ped_venta_ivas.Select(v => v.Importe_irpf).Sum();
            Total_recargo = Ped_venta_ivas.Select(v => v.Importe_recargo).Sum();
            Total_iva = Ped_venta_ivas.Select(v => v.Importe_iva).Sum();
            // Reads the order-level tax rows, so it is only current once
            // ActualizaTotalesOtrosImpuestos has rebuilt them.
            Total_impuestos = Ped_venta_impuestos.Select(v => v.Importe_total).Sum();
        }

        public void ActualizaTotalesOtrosImpuestos () {
            // Lines are refreshed first so the accumulation below reads their new amounts.
            foreach (var linea in Ped_venta_lineas)linea.ActualizaOtrosImpuestos(Codigo_cliente);

            // Zeroing first stops amounts from doubling when this runs more than once.
            foreach (var imp in Ped_venta_impuestos) {
                imp.Importe_base = 0;
                imp.Importe_irpf = 0;
                imp.Importe_iva = 0;
                imp.Importe_recargo = 0;
                imp.Importe_total = 0;
            }

            foreach (var linea in Ped_venta_lineas) {
                foreach (var it in linea.Ped_venta_lineas_impuestos) {
                    var reg = Ped_venta_impuestos.Where(a => a.Codigo_impuesto == it.Codigo_impuesto).FirstOrDefault();
                    // A missing code gets a new row marked Added, with a fresh Id and the order's
                    // series and number.
                    if (reg == null) {
                        reg = new Ped_venta_impuestos();
                        reg.MarkAsAdded();
                        reg.Id = Guid.NewGuid();
                        reg.Serie = Serie;
                        reg.Numero = Numero;
                        reg.Codigo_impuesto = it.Codigo_impuesto;
                        Ped_venta_impuestos.Add(reg);
                    }
                    reg.Importe_base = reg.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    // Overwritten, not summed, so the row keeps the rate from the last line seen
                    // for that code.
                    reg.Valor_iva = it.Valor_iva.ValidaDecimal();


                    reg.Importe_iva = reg.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();


                    reg.Importe_total = reg.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    if (it.Impuesto != null) reg.Repercutir_total_documento = it.Impuesto.Repercutir_total_documento.ToBool();
                }
            }

            // ToList takes a snapshot because the loop removes from the collection it queries.
            foreach (var i in (from i in Ped_venta_impuestos
                               where !Ped_venta_lineas.Any(l => l.Ped_venta_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))
                               select i).ToList()) {
                // Rows added in this session are only removed; rows that existed before are also
                // marked Deleted so the tracker records the removal.
                if (i.ChangeTracker.State != ObjectState.Added) {
                    i.MarkAsDeleted();
                }
                Ped_venta_impuestos.Remove(i);
            }
            ActualizaTotalesFactura();
        }

    
    }
}
