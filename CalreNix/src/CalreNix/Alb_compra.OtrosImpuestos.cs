/*
 * Works out the tax figures of a purchase document. ActualizaTotalesOtrosImpuestos first has each
 * line refresh its own taxes, then rebuilds one header row per tax code by adding up the line
 * amounts, removes header rows that no line uses any more, and ends by recomputing the document
 * totals in ActualizaTotalesFactura. ImporteOtrosImpuestosEnPies and ErroresOtrosImpuestos both
 * use RepercuteAlTotal to pick the line taxes that affect the document total, and then split them
 * by whether a VAT code (Codigo_iva) is set.
 */
using BelteFen;
using Globales;
using log4net;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace CalreNix
{
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_previo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cargas_descargas))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Divisa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Formas_de_pago))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Formas_envio))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_impuestos))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_ivas))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Alb_compra_lineas))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Motivos_devolucion))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Porte))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Empresa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Centro))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Personas_direcciones))]

    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Calidad))]
    
    /// <summary>
    /// documento de compra
    /// </summary>
    public partial class Alb_compra : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, IDocumentoConDirecciones
    {
        private bool RepercuteAlTotal(Alb_compra_lineas_impuestos i)
        {
            // The flag on the line tax's Impuesto comes first. If Impuesto or its flag is null,
            // the header row with the same tax code is used instead. If that also gives nothing,
            // the tax does not count toward the total.
            return i.Impuesto?.Repercutir_total_documento
                ?? Alb_compra_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento
                ?? false;
        }

        /// <summary>
        /// Suma de las bases de otros impuestos que repercuten al total del documento
        /// y tienen código IVA asignado.
        /// </summary>
        public decimal ImporteOtrosImpuestosEnPies()
        {
            // A null Importe_base counts as 0, and if no tax qualifies the result is 0. For
            // example, qualifying bases of 100 and null give 100.
            return Alb_compra_lineas
                .SelectMany(l => l.Alb_compra_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva.HasValue)
                .Sum(i => i.Importe_base ?? 0m);
        }

        /// <summary>
        /// Mensajes de error, uno por impuesto, para otros impuestos que repercuten al total
        /// del documento y no tienen código IVA asignado.
        /// </summary>
        public List<string> ErroresOtrosImpuestos()
        {
            // Grouping by Codigo_impuesto gives one message per tax code, however many lines carry
            // it. The description comes from the group's first item and is null if that item's
            // Impuesto is null.
            return Alb_compra_lineas
                .SelectMany(l => l.Alb_compra_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && !i.Codigo_iva.HasValue)
                .GroupBy(i => i.Codigo_impuesto)
                .Select(g => OtrosImpuestosResolver.MensajeSinIva(
                    g.Key,
                    g.First().Impuesto?.Descripcion,
                    Codigo_persona,
                    true))
                .ToList();
        }

        #region --	Métodos
        public void ActualizaTotalesFactura() {
            // Total_factura is the sum of the VAT rows' Importe_total, and Total_cobrar_pagar is
            // set to that same amount.
            Total_factura = 0;
            Total_factura += Alb_compra_ivas.Select(v => v.Importe_total).Sum() ?? 0;
            Total_cobrar_pagar = Total_factura;
            Total_base = Alb_compra_ivas.Select(v => v.Importe_base).Sum();
            Total_irpf = Alb_compra_ivas.Select(v => v.Importe_irpf).Sum();
            Total_recargo = Alb_compra_ivas.Select(v => v.Importe_recargo).Sum();
            Total_iva = Alb_compra_ivas.Select(v => v.Importe_iva).Sum();
            // Total_impuestos reads the header tax rows, so it is only current after those rows
            // have been rebuilt.
            Total_impuestos = Alb_compra_impuestos.Select(v => v.Importe_total).Sum();
        }
        public void ActualizaTotalesOtrosImpuestos()
        {
            // Lines refresh their own taxes first, so the sums below use current line amounts.
            foreach (Alb_compra_lineas l in this.Alb_compra_lineas)
            {
                l.ActualizaOtrosImpuestos(this.Codigo_persona);
            }
            foreach (Alb_compra_impuestos h in this.Alb_compra_impuestos)
            {
                // The amounts are reset so that adding starts from zero on every call.
                // Importe_irpf and Importe_recargo are never added to afterwards, so they stay 0.
                h.Importe_base = 0;
                h.Importe_irpf = 0;
                h.Importe_iva = 0;
                h.Importe_recargo =0;
                h.Importe_total = 0;
            }
            foreach (Alb_compra_lineas l in this.Alb_compra_lineas)
            {
                foreach (Alb_compra_lineas_impuestos it in l.Alb_compra_lineas_impuestos)
                {
                    Alb_compra_impuestos h = Alb_compra_impuestos.Where(a => a.Codigo_impuesto == it.Codigo_impuesto).FirstOrDefault();
                    // A tax code with no header row yet gets a new row, marked as added and linked
                    // to the document through Serie and Numero.
                    if (h == null)
                    {
                        h = new Alb_compra_impuestos();
                        h.MarkAsAdded();
                        h.Id = Guid.NewGuid();
                        h.Serie = this.Serie;
                        h.Numero = this.Numero;
                        h.Codigo_impuesto = it.Codigo_impuesto;
                        this.Alb_compra_impuestos.Add(h);
                    }
                    // Amounts for the same tax code add up across lines. For example, bases of 100
                    // and 50 give a header Importe_base of 150.
                    h.Importe_base = h.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    // Valor_iva and, below, Repercutir_total_documento are overwritten on each
                    // pass, so the last line tax with that code decides their value.
                    h.Valor_iva = it.Valor_iva.ValidaDecimal();
                    h.Importe_iva = h.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
                    h.Importe_total = h.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    h.Repercutir_total_documento = (it.Impuesto?.Repercutir_total_documento).ToBool();
                }
            }

            // ToList copies the matches first, so the collection can be changed inside the loop.
            foreach (var h in Alb_compra_impuestos.Where(i => !Alb_compra_lineas.Any(l => l.Alb_compra_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
            {
                // A row added in this session is only taken out of the collection. Any other row
                // is marked deleted first, so the change tracker keeps a record of the deletion.
                if (h.ChangeTracker.State != ObjectState.Added) h.MarkAsDeleted();
                Alb_compra_impuestos.Remove(h);
            }

            // This runs last because the totals read the header rows rebuilt above.
            this.ActualizaTotalesFactura();

        }
        #endregion
    }
}
