/*
 * Keeps an albarán's header tax rows and totals in line with its lines, and turns the albarán into
 * a new, unsaved copy. RepercuteAlTotal decides whether a line tax is added to the document total;
 * ImporteOtrosImpuestosEnPies and ErroresOtrosImpuestos use it to split those taxes into ones with
 * a VAT code and ones without. ActualizaTotalesOtrosImpuestos recomputes the lines, rebuilds
 * Alb_venta_impuestos from them, and then calls ActualizaTotalesFactura. GenerateCamposDuplicados
 * gives the header and every child row new ids and Added state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.Json.Serialization;
using Globales;

namespace CalreNix
{
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        /// <summary>
        /// The line tax's own Impuesto flag wins. If Impuesto is null, the flag of the header row
        /// with the same Codigo_impuesto is used, and false if neither exists.
        /// </summary>
        private bool RepercuteAlTotal(Alb_venta_lineas_impuestos i)
            => i.Impuesto?.Repercutir_total_documento ?? Alb_venta_impuestos
                .FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento ?? false;

        /// <summary>
        /// Adds the bases of taxes that count toward the total and have a VAT code; a null base
        /// counts as 0.
        /// </summary>
        public decimal ImporteOtrosImpuestosEnPies()
            => this.Alb_venta_lineas
                .SelectMany(l => l.Alb_venta_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva != null)
                .Sum(i => i.Importe_base ?? 0);

        /// <summary>
        /// Gives one message per tax code, not per line, for taxes that count toward the total but
        /// lack a VAT code. The description comes from the first tax in each group.
        /// </summary>
        public List<string> ErroresOtrosImpuestos()
            => this.Alb_venta_lineas
                .SelectMany(l => l.Alb_venta_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva == null)
                .GroupBy(i => i.Codigo_impuesto)
                .Select(g => OtrosImpuestosResolver.MensajeSinIva(g.Key, g.First().Impuesto?.Descripcion, Codigo_cliente, false))
                .ToList();

        /// <summary>
        /// Invoice, base, IRPF, surcharge and VAT totals come only from Alb_venta_ivas;
        /// Total_impuestos comes from Alb_venta_impuestos. Total_cobrar_pagar is always set equal
        /// to Total_factura.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            decimal? resultado = this.Alb_venta_ivas.Select(v => v.Importe_total).Sum();
            Total_factura = 0m;
            if (!resultado.HasValue)
                resultado = 0m;
            Total_factura = Total_factura + resultado;
            Total_cobrar_pagar = Total_factura;
            Total_base = this.Alb_venta_ivas.Select(v => v.Importe_base).Sum();
            Total_irpf = this.Alb_venta_ivas.Select(v => v.Importe_irpf).Sum();
            Total_recargo = this.Alb_venta_ivas.Select(v => v.Importe_recargo).Sum();
            Total_iva = this.Alb_venta_ivas.Select(v => v.Importe_iva).Sum();
            Total_impuestos = this.Alb_venta_impuestos.Select(v => v.Importe_total).Sum();
        }

        public void ActualizaTotalesOtrosImpuestos()
        {
            // 1. Actualizar líneas
            for (var i = 0; i < this.Alb_venta_lineas.Count; i++)
            {
                // The lines must be recalculated first, because step 3 sums their tax amounts.
                this.Alb_venta_lineas[i].ActualizaOtrosImpuestos(Codigo_cliente);
            }

            // 2. Limpiar cabecera de impuestos anteriores
            while (this.Alb_venta_impuestos.Count() > 0)
            {
                // Always takes index 0, so the loop only ends if both branches take the row out of
                // the collection.
                var impuesto = this.Alb_venta_impuestos[0];
                // A row that was never saved is removed with tracking paused, so the removal is
                // not recorded. A saved row is marked as deleted instead.
                if (impuesto.ChangeTracker.State == ObjectState.Added)
                {
                    this.StopTracking();
                    this.Alb_venta_impuestos.Remove(impuesto);
                    this.StartTracking();
                }
                else impuesto.MarkAsDeleted();
            }

            // 3. Acumular totales por código de impuesto (líneas ya calculadas)
            foreach (var linea in this.Alb_venta_lineas)
            {
                foreach (var it in linea.Alb_venta_lineas_impuestos)
                {
                    // Looks up the header row by tax code, so lines that share a code merge into
                    // one row. For example, bases of 10 and 5 give Importe_base 15.
                    Alb_venta_impuestos cab_impuesto = this.Alb_venta_impuestos.Where(a => a.Codigo_impuesto == it.Codigo_impuesto).FirstOrDefault();
                    if (cab_impuesto == null)
                    {
                        cab_impuesto = new Alb_venta_impuestos();
                        cab_impuesto.MarkAsAdded();
                        cab_impuesto.Id = Guid.NewGuid();
                        cab_impuesto.Serie = this.Serie;
                        cab_impuesto.Numero = this.Numero;
                        cab_impuesto.Codigo_impuesto = it.Codigo_impuesto;
                        this.Alb_venta_impuestos.Add(cab_impuesto);
                    }
                    cab_impuesto.Importe_base = cab_impuesto.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    // Valor_iva and Repercutir_total_documento are overwritten, not summed, so the
                    // last line with this code sets them.
                    cab_impuesto.Valor_iva = it.Valor_iva.ValidaDecimal();
                    cab_impuesto.Importe_iva = cab_impuesto.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
                    cab_impuesto.Importe_total = cab_impuesto.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    cab_impuesto.Repercutir_total_documento = (it.Impuesto?.Repercutir_total_documento).ToBool();
                }
            }

            // 4. Eliminar registros huérfanos (impuestos sin ninguna línea)
            foreach (var o in this.Alb_venta_impuestos
                .Where(i => !this.Alb_venta_lineas.Any(l =>
                    l.Alb_venta_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto)))
                .ToList())
            {
                // Saved rows are marked deleted before removal; Added rows are just dropped.
                if (o.ChangeTracker.State != ObjectState.Added)
                    o.MarkAsDeleted();
                this.Alb_venta_impuestos.Remove(o);
            }

            // 5. Totales de cabecera
            ActualizaTotalesFactura();
        }

        /// <summary>
        /// Makes the albarán a new document: Added state, new Id, blank Serie and Numero 0, and
        /// cleared closing, integration, signature, EMCS, cash-close and remittance fields.
        /// </summary>
        public void GenerateCamposDuplicados(bool abono = false)
        {
            this.MarkAsAdded();
            this.Id = Guid.NewGuid();
            this.Serie = "";
            this.Numero = 0;
            this.Fecha_cierre_inv = null;
            this.Fecha_integracion = null;
            this.Fecha_consolidacion_inventario = null;
            this.Estado_facturacion = 0;
            this.Pendiente_firma_web = null;
            this.Fecha_firma_web = null;
            this.Numero_EMCS = null;
            this.Fecha_presentacion_EMCS = null;
            this.Fk_cierre_caja = null;
            this.Remesado_bbva = null;
            this.Remesa_pre_pedido = null;
            this.Ultima_fecha_impresion = null;
            foreach (var i in this.Alb_venta_lineas)
            {
                i.MarkAsAdded();
                i.Id = Guid.NewGuid();
                // Serie and Numero are already blanked above, so every line gets the empty values.
                i.Serie = this.Serie;
                i.Numero = this.Numero;
                i.Anular_restante = false;
                i.Cantidad_anulada = null;
                // A plain copy drops the link to the source document; an abono keeps it.
                if (!abono)
                {
                    i.Tipo_doc_asociado = null;
                    i.Serie_doc_asociado = null;
                    i.Numero_doc_asociado = null;
                    i.Id_doc_asociado = null;
                }
                if (abono)
                {
                    i.Cantidad = -i.Cantidad;
                    // Discount values are negated only when their calculation type is 0. The
                    // discount amounts are always negated.
                    if (i.Tipo_calculo_dto1 == 0) i.Valor_dto1 = -i.Valor_dto1;
                    if (i.Tipo_calculo_dto2 == 0) i.Valor_dto2 = -i.Valor_dto2;
                    i.Importe_dto1 = -i.Importe_dto1;
                    i.Importe_dto2 = -i.Importe_dto2;
                }

                foreach (var it in i.Alb_venta_lineas_impuestos)
                {
                    // Child ids and foreign keys are set after the line gets its new Id, so they
                    // point at the copied line.
                    it.MarkAsAdded();
                    it.Id = Guid.NewGuid();
                    it.fk_Id_linea = i.Id;
                }
                foreach (var f in i.Alb_venta_lineas_lotes)
                {
                    f.MarkAsAdded();
                    f.Id = Guid.NewGuid();
                    f.fk_Id_linea = i.Id;
                    if (abono)
                        f.Cantidad = -f.Cantidad;
                }
                foreach (var r in i.Alb_venta_repartos)
                {
                    r.MarkAsAdded();
                    r.id = Guid.NewGuid();
                    r.fk_linea = i.Id;
                    if (abono)
                        r.importe = -r.importe;
                    
                }
            }
            // Header tax and VAT rows get only new ids; their amounts and the header totals are
            // not negated, even for an abono.
            foreach (var i in this.Alb_venta_impuestos)
            {
                i.MarkAsAdded();
                i.Id = Guid.NewGuid();
            }
            foreach (var i in this.Alb_venta_ivas)
            {
                i.MarkAsAdded();
                i.Id = Guid.NewGuid();
            }

        }
    }
}
