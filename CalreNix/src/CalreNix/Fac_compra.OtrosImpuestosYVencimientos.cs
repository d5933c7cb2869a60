using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class Fac_compra : IDocumentoConDirecciones
    {
        /// <summary>
        /// Recalcula el importe total final de las colecciones de IVAs e Impuestos
        /// </summary>
        public void ActualizaTotalFinalIvasImpuestos()
        {
            foreach (Fac_compra_ivas iva in Fac_compra_ivas)
            {

                decimal? sumaBase = iva.Importe_base;
                decimal? sumaIva = iva.Importe_iva;
                var entityiva = iva;
                decimal? total = sumaBase + sumaIva;
                decimal? recargo = entityiva.Importe_recargo;
                decimal? totaliva = total + recargo;
                decimal? irpf = entityiva.Importe_irpf;
                // Total per VAT = base + VAT + surcharge - IRPF. For example, 100 + 21 + 5.2 - 15
                // = 111.2. If any term is null, the result is null.
                entityiva.Importe_total = totaliva - irpf;
            }

            foreach (Fac_compra_impuestos imp in Fac_compra_impuestos)
            {
                imp.Importe_total = imp.Importe_total.ValidaDecimal();
            }
        }

        /// <summary>
        /// v2.2.984 - Refactorizado en 3 partes:
        /// 1. Actualiza totales de otros impuestos (Fac_compra_impuestos)
        /// 2. Actualiza subtotales por IVA (Fac_compra_ivas)
        /// 3. Calcula totales finales y vencimientos
        /// </summary>
        public void ActualizaSubTotalesTotalesYVencimientos()
        {
            // Parte 1: Actualizar totales de otros impuestos (sin IVA)
            ActualizaTotalesOtrosImpuestos();
            
            // Parte 2: Actualizar subtotales por IVA
            ActualizaTotalesIvasImpuestos();

            // Parte 3: Calcular totales finales y vencimientos
            ActualizaTotalesFactura();
            // Runs after the totals because the due dates are built from Total_cobrar_pagar.
            ActualizaVencimientos();
        }

        // Indica si el impuesto de la línea repercute al total del documento: se toma el
        // flag del maestro de impuestos y, si no lo hay, el del impuesto de la cabecera.
        private bool RepercuteAlTotal(Fac_compra_lineas_impuestos i)
        {
            var fromLine = i.Impuesto?.Repercutir_total_documento;
            if (fromLine.HasValue) return fromLine.Value;
            // Fallback for lines whose tax master is not loaded. It uses the header row with the
            // same code and treats no match as false.
            return Fac_compra_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento ?? false;
        }

        /// <summary>
        /// v2.2.988 - Suma del Importe_base de los impuestos de línea con IVA asociado (Codigo_iva)
        /// que repercuten al total del documento.
        /// </summary>
        public decimal ImporteOtrosImpuestosEnPies()
        {
            return Fac_compra_lineas
                .SelectMany(l => l.Fac_compra_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva.HasValue)
                .Sum(i => i.Importe_base ?? 0);
        }

        /// <summary>
        /// v2.2.988 - Detecta líneas con impuesto sin Codigo_iva que repercute al total y avisa
        /// con un mensaje específico por impuesto. No tiene sentido que un impuesto repercuta al
        /// total sin estar asociado a un IVA: falta configuración en la línea o en el maestro de
        /// impuestos.
        /// </summary>
        public List<string> ErroresOtrosImpuestos()
        {
            return Fac_compra_lineas
                .SelectMany(l => l.Fac_compra_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && !i.Codigo_iva.HasValue)
                .GroupBy(i => i.Codigo_impuesto)
                .Select(g => OtrosImpuestosResolver.MensajeSinIva(
                    codigo: g.Key,
                    descripcion: g.First().Impuesto?.Descripcion,
                    codigoPersona: Codigo_persona,
                    compra: true))
                .ToList();
        }


        /// <summary>
        /// Recalcula el <see cref="Total_factura"/> sumando los totales de las colecciones de bases/IVAs
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // The per-VAT totals must be recomputed before they are summed below.
            ActualizaTotalFinalIvasImpuestos();
            // Null totals are skipped by Sum over nullable decimals.
            decimal? totales = Fac_compra_ivas.Select(v => v.Importe_total).Sum();
            Total_factura = new decimal?(0);
            decimal? valor2 = Total_factura;
            decimal? num = totales ?? new decimal?(0);
            // A null sum becomes 0, so Total_factura is never null after this step. For example,
            // VAT totals of 121.00 and 10.00 give 131.00.
            Total_factura = (valor2.HasValue & num.HasValue ? new decimal?(valor2.GetValueOrDefault() + num.GetValueOrDefault()) : new decimal?());
            // Amount to pay is the full invoice total. The payment due dates are generated from
            // it.
            Total_cobrar_pagar = Total_factura;
            Total_base = Fac_compra_ivas.Select(v => v.Importe_base).Sum();
            Total_irpf = Fac_compra_ivas.Select(v => v.Importe_irpf).Sum();
            Total_recargo = Fac_compra_ivas.Select(v => v.Importe_recargo).Sum();
            Total_iva = Fac_compra_ivas.Select(v => v.Importe_iva).Sum();
            Total_impuestos = Fac_compra_impuestos.Select(v => v.Importe_total).Sum();
        }

        /// <summary>
        /// v2.2.986 - Recalcula totales de otros impuestos (sin IVA) sobre la cabecera y las líneas.
        /// Se ejecuta en una pasada separada a la de recálculo de IVAs.
        /// </summary>
        public void ActualizaTotalesOtrosImpuestos()
        {
            foreach (Fac_compra_lineas lina in Fac_compra_lineas)
            {
                // Each line recalculates its own taxes first, because the header totals below are
                // rebuilt from those line amounts.
                lina.ActualizaOtrosImpuestos(Codigo_persona);
            }
            foreach (Fac_compra_impuestos imp in Fac_compra_impuestos)
            {
                // Reset to zero before accumulating from the lines. Without this, each new
                // recalculation would add on top of the previous sums.
                imp.Importe_base = new decimal(); // SeCalculara
                imp.Importe_irpf = new decimal(); // SeCalculara
                imp.Importe_iva = new decimal(); // SeCalculara
                imp.Importe_recargo = new decimal(); // SeCalculara
                imp.Importe_total = new decimal(); // SeCalculara
            }
            foreach (Fac_compra_lineas lina in Fac_compra_lineas)
            {
                foreach (Fac_compra_lineas_impuestos it in lina.Fac_compra_lineas_impuestos)
                {
                    // There is one header row per Codigo_impuesto. Lines that share a code are
                    // accumulated into the same row.
                    Fac_compra_impuestos impuesto = Fac_compra_impuestos.FirstOrDefault(a => a.Codigo_impuesto == it.Codigo_impuesto);
                    if (impuesto == null)
                    {
                        impuesto = new Fac_compra_impuestos();
                        impuesto.MarkAsAdded();
                        impuesto.Id = Guid.NewGuid();
                        impuesto.Serie = Serie;
                        impuesto.Numero = Numero;
                        impuesto.Codigo_impuesto = it.Codigo_impuesto;
                        Fac_compra_impuestos.Add(impuesto);
                    }
                    // Importe_iva se acumula igual que Importe_base e Importe_total.
                    impuesto.Importe_base = impuesto.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    // Overwritten on every matching line, so the last line with this tax code
                    // decides the rate.
                    impuesto.Valor_iva = it.Valor_iva.ValidaDecimal();
                    impuesto.Importe_iva = impuesto.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
                    impuesto.Importe_total = impuesto.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    // Also decided by the last line processed. A missing tax master gives false
                    // here.
                    impuesto.Repercutir_total_documento = (it.Impuesto?.Repercutir_total_documento).ToBool();
                }
            }
            // Quitamos impuestos que se hayan eliminado de las líneas
            foreach (Fac_compra_impuestos i in Fac_compra_impuestos.Where(i => !Fac_compra_lineas.Any(l => l.Fac_compra_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
            {
                // Rows created in this same session were never stored, so they are only dropped
                // from the collection. Rows that already exist are marked deleted so they get
                // removed when saving.
                if (i.ChangeTracker.State != ObjectState.Added) i.MarkAsDeleted();
                Fac_compra_impuestos.Remove(i);
            }
        }

        /// <summary>
        /// Construye el DTO de generación de vencimientos a partir de la factura de compra actual
        /// </summary>
        private VencimientoGenerarDTO generarDTOParaVencimientos()
        {
            var dto = new VencimientoGenerarDTO();
            dto.SerieTipoDoc = "FC";
            dto.Serie_documento = Serie;
            dto.Numero_documento = Numero;
            dto.Fecha_hora = Fecha_hora;
            dto.Fk_persona = Codigo_persona;
            dto.Total_cobrar_pagar = Total_cobrar_pagar;
            dto.Fk_divisa = Divisa;
            dto.Fk_forma_pago = Forma_pago;
            dto.TipoVencimiento = TipoVencimientoCobroPagoEnum.Pago;
            // Marks this as a supplier-side document, so the due dates are payments rather than
            // collections.
            dto.IsCliente = false;
            // Pasamos las entidades para que Vencimientos_generador pueda calcular fechas y porcentajes
            dto.PersonaEntidad = Persona;
            dto.FormaPagoEntidad = Formas_de_pago;
            // Serie/número de factura recibida del proveedor (se heredan al vencimiento)
            dto.Serie_fac_proveedor = Serie_fac_proveedor;
            dto.Numero_fac_proveedor = Numero_fac_proveedor;
            // Representantes
            dto.Fk_representante = Representante1;
            dto.Fk_representante2 = Representante2;
            // Cuenta bancaria del proveedor (para cobro/pago)
            if (Persona != null && Persona.Personas_cuentas != null)
            {
                // Preferimos la predeterminada, si no, la primera disponible
                var cuentaProv = Persona.Personas_cuentas.FirstOrDefault(x => x.Predeterminada)
                    ?? Persona.Personas_cuentas.FirstOrDefault();
                if (cuentaProv != null)
                {
                    dto.Fk_cuenta_banco_cliente = cuentaProv.Codigo;
                }
            }
            return dto;
        }

        /// <summary>
        /// Actualiza la lista local de vencimientos según los datos actuales de la factura.
        /// No persiste, solo prepara la colección en memoria.
        /// </summary>
        public void ActualizaVencimientos()
        {
            var dto = generarDTOParaVencimientos();
            // The collection is created on demand, so the AddRange below always has a target.
            if (Vencimientos == null) Vencimientos = new TrackableCollection<cartera_vencimientos>();
            // The list is rebuilt from scratch on every call, so any previous due dates in memory
            // are discarded.
            Vencimientos.Clear();
            Vencimientos.AddRange(cartera_vencimientos.GetVencimientosFromDTOSinServicio(dto,
                Fk_cuenta_banco_empresa, null));

        }

        /// <summary>
        /// Ajusta la base de la primera línea para que el asiento cuadre con el total de la factura
        /// </summary>
        public void CuadreAsientoAlralia()
        {
            decimal IVA = Fac_compra_ivas.Sum(x => x.Importe_iva).ToDecimal();
            decimal RE = Fac_compra_ivas.Sum(x => x.Importe_recargo).ToDecimal();
            decimal IRPF = Fac_compra_ivas.Sum(x => x.Importe_irpf).ToDecimal();
            decimal? sumaBase = Fac_compra_lineas.Sum(x => x.Importe_base);
            decimal suma = IVA;
            decimal? valor = sumaBase.HasValue ? new decimal?(sumaBase.GetValueOrDefault() + suma) : new decimal?();
            decimal value2 = RE;
            decimal? valor2 = valor.HasValue ? new decimal?(valor.GetValueOrDefault() + value2) : new decimal?();
            decimal? totalFacInfo = Total_factura;
            decimal value4 = IRPF;
            decimal? valor3 = totalFacInfo.HasValue ? new decimal?(totalFacInfo.GetValueOrDefault() + value4) : new decimal?();
            decimal? valor4 = valor3;
            decimal? valor5 = valor2;
            // diferencia = (Total_factura + IRPF) - (sum of line bases + IVA + RE). For example,
            // total 121.00, IRPF 0, IVA 21.00 and line bases 99.99 give 0.01, which is added to
            // the first line.
            decimal? diferencia = valor4.HasValue & valor5.HasValue ? new decimal?(valor4.GetValueOrDefault() - valor5.GetValueOrDefault()) : new decimal?();
            // Si la diferencia no es cero lo aplicamos a la primera linea que no es de texto
            if (diferencia != 0)
            {
                // Text lines carry no amounts, so the adjustment goes to the first non-text line.
                var linea = Fac_compra_lineas.FirstOrDefault(x => x.EsTexto == false);
                if (linea.Fac_compra_repartos.Any())
                    {
                        // The first distribution is moved by the same difference, so the
                        // distributions keep following the adjusted base.
                        linea.Fac_compra_repartos.FirstOrDefault().importe += Globales.Extensores.ToDecimal(diferencia);
                    }
                linea.Importe_base = (linea.Importe_base + diferencia);
            }
        }
    }
}
