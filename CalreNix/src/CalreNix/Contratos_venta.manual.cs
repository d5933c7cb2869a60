/*
 * Recalculates a sales contract's summary figures from its lines and keeps a few totals that are
 * not stored in the database. ActualizaSubTotalesYTotales runs the steps in order. First
 * ActualizaTotalesOtrosImpuestos rebuilds one additional-tax row per tax code. Then
 * ActualizaTotalesIvasImpuestos rebuilds one VAT row per VAT code, folding in the line taxes that
 * RepercuteAlTotal accepts. Last, ActualizaTotalesFactura sums those rows into the header totals.
 * Summary rows created here are marked Added. Rows that are no longer needed are marked Deleted,
 * unless they were still Added, and are then taken out of their collection. AceptaFKs cuts
 * selected references to related objects but keeps their key values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using BelteFen;
using Globales;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Contratos_venta_impuestos))]
    [KnownType(typeof(Contratos_venta_ivas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public partial class Contratos_venta
    {
        #region Propiedades que no van en BD
        /// <summary>
        /// These start at 0 rather than null. Neither the fields nor the properties carry
        /// [DataMember], so data-contract serialization does not carry them.
        /// </summary>
        public decimal? _Total_impuestos = 0;
        public decimal? _Total_irpf = 0;
        public decimal? _Total_recargo = 0;
        public decimal? _Total_iva = 0;
        public decimal? _Total_base = 0;

        public decimal? Total_impuestos
        {
            get { return _Total_impuestos; }
            // The setter has no equality check. Every assignment, even of the same value, goes
            // through OnPropertyChanged. That marks the contract Modified unless it is Added or
            // Deleted, and sets PuedeCerrar to false.
            set
            {
                _Total_impuestos = value;
                OnPropertyChanged("Total_impuestos");
            }
        }
        public decimal? Total_irpf
        {
            get { return _Total_irpf; }
            set
            {
                _Total_irpf = value;
                OnPropertyChanged("Total_irpf");
            }
        }
        public decimal? Total_recargo
        {
            get { return _Total_recargo; }
            set
            {
                _Total_recargo = value;
                OnPropertyChanged("Total_recargo");
            }
        }
        public decimal? Total_iva
        {
            get { return _Total_iva; }
            set
            {
                _Total_iva = value;
                OnPropertyChanged("Total_iva");
            }
        }
        public decimal? Total_base
        {
            get { return _Total_base; }
            set
            {
                _Total_base = value;
                OnPropertyChanged("Total_base");
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Only the lines receive the new Serie and Numero. VAT and tax summary rows keep theirs.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Only the lines are re-keyed to the header's Serie and Numero. Existing VAT and tax
            // summary rows are left unchanged.
            for (int i = 0; i < Contratos_venta_lineas.Count; i++)
            {
                Contratos_venta_lineas[i].Serie = this.Serie;
                Contratos_venta_lineas[i].Numero = this.Numero;
            }
        }
        /// <summary>
        /// Obtenemos el siguiente número de línea para la venta
        /// </summary>
        /// <returns>Siguiente número de línea (máximo + 1)</returns>
        public short GetNumeroLineaLibre()
        {
            // This reads the backing field, so the lines collection is not created as a side
            // effect. When the collection is empty, FirstOrDefault yields 0 and the result is
            // still 1. Lines numbered 1, 2 and 5 give 6.
            if (_contratos_venta_lineas == null) return 1;
            return (short)(_contratos_venta_lineas.OrderByDescending(obj => obj.Linea)
                               .Select(obj => obj.Linea)
                               .FirstOrDefault() + 1);
        }
        /// <summary>
        /// Esta función pone a null todas las FK de los objetos hijos que tengamos, para que cuando guardemos sean los códigos
        /// y no intente guardar el objeto completo.
        /// </summary>
        public void AceptaFKs()
        {
            // Each block saves a key, nulls the matching reference, then writes the key back.
            // Nulling the reference runs its Fixup method, which removes this contract from the
            // old object's collection and sets the key to null. Writing the saved key back
            // restores it, and the key setter no longer clears anything because the reference is
            // now null.
            string fk_persona, fk_rep1, fk_rep2, fk_transportista;
            short? divisa;
            int? fpago, fenvio;
            string porte;

            // Example: Codigo_persona "C1" with Persona loaded. After the next line, FixupPersona
            // sets Codigo_persona to null. This line then puts "C1" back.
            fk_persona = Codigo_persona;
            Persona = null;
            Codigo_persona = fk_persona;

            fk_rep1 = Representante1;
            Persona1 = null;
            Representante1 = fk_rep1;

            fk_rep2 = Representante2;
            Persona2 = null;
            Representante2 = fk_rep2;

            fk_transportista = Codigo_transportista;
            Persona3 = null;
            Codigo_transportista = fk_transportista;

            divisa = this.Divisa;
            Divisa1 = null;
            this.Divisa = divisa;

            fpago = this.Forma_pago;
            Formas_de_pago = null;
            this.Forma_pago = fpago;

            fenvio = this.Forma_envio;
            this.Formas_envio = null;
            Forma_envio = fenvio;

            porte = this.Porte;
            Porte1 = null;
            this.Porte = porte;

            // This indexes _contratos_venta_lineas directly, so the lines collection must already
            // exist when AceptaFKs is called.
            for (int i = 0; i < _contratos_venta_lineas.Count(); i++)
            {
                // The same save, null and restore pattern is applied to each line's article, to
                // each lot's warehouse reference, and to each line tax's Impuesto reference.
                string articulo = _contratos_venta_lineas[i].Fk_articulo;
                _contratos_venta_lineas[i].Articulo = null;
                _contratos_venta_lineas[i].Fk_articulo = articulo;
                for (int l = 0; l < _contratos_venta_lineas[i].Contratos_venta_lineas_lotes.Count; l++)
                {
                    string almacen = _contratos_venta_lineas[i].Contratos_venta_lineas_lotes[l].Almacen;
                    _contratos_venta_lineas[i].Contratos_venta_lineas_lotes[l].Almacene = null;
                    _contratos_venta_lineas[i].Contratos_venta_lineas_lotes[l].Almacen = almacen;
                }
                for (int d = 0; d < _contratos_venta_lineas[i].Contratos_venta_lineas_impuestos.Count; d++)
                {
                    short impuesto = _contratos_venta_lineas[i].Contratos_venta_lineas_impuestos[d].Codigo_impuesto;
                    _contratos_venta_lineas[i].Contratos_venta_lineas_impuestos[d].Impuesto = null;
                    _contratos_venta_lineas[i].Contratos_venta_lineas_impuestos[d].Codigo_impuesto = impuesto;

                }
            }
        }
        /// <summary>
        /// Actualizamos todos los importes de las líneas de factura
        /// </summary>
        public void ActualizaImportes()
        {
        // Each line recalculates its amounts from the header's prompt-payment and special
        // discounts and its currency.
        foreach (var l in Contratos_venta_lineas)
                l.ActualizaImportes(this.Dto_pp, this.Dto_esp, this.Divisa1);
        }

        /// <summary>
        /// Actualizamos liquidaciones en pantalla.
        ///
        /// Para los casos en los que no se abra toda la factura a la vez (por ser demasiadas lineas
        /// o cualquier otro motivo en el que no procede hacerlo), se añaden al principio las cabeceras
        /// vacías para los % encontrados en las líneas.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // Rates are percentages, so amounts are rate times base divided by ipk. For example, a
            // base of 200 at 21 gives 42.
            int ipk = 100;
            // Iremos gestionando lista de iva/líneas para poder quitar los que ya no se encuentran y solo mostrar de lo que tenemos.
            var listCodigosLineas = new List<short>(); // Códigos encontrados en líneas.

            // Lines are grouped by their nullable VAT code. Amounts are summed, and each rate is
            // the highest in its group. A group with a null code can appear here; it is skipped at
            // 3190.
            var query = this.Contratos_venta_lineas.GroupBy(x => x.Codigo_iva)
                                        .Select(v => new
                                            {
                                                codigo_iva = v.Key,
                                                Importe_neto = v.Sum(x => x.Importe_neto),
                                                Imp_dto_pp = v.Sum(x => x.Imp_dto_pp),
                                                Imp_dto_esp = v.Sum(x => x.Imp_dto_esp),
                                                Importe_base = v.Sum(x => x.Importe_base),
                                                Valor_iva = v.Max(x => x.Valor_iva),
                                                Importe_iva = v.Sum(x => x.Importe_iva),
                                                Valor_recargo = v.Max(x => x.Valor_recargo),
                                                Importe_recargo = v.Sum(x => x.Importe_recargo),
                                                Valor_irpf = v.Max(x => x.Valor_irpf),
                                                Importe_irpf = v.Sum(x => x.Importe_irpf),
                                                Importe_total = v.Sum(x => x.Importe_total_linea)
                                            }).OrderBy(x => x.codigo_iva).ToList();

            #region Impuestos adicionales: lineas

            // Only line taxes that pass RepercuteAlTotal and have a VAT code count. Their amounts
            // are summed per VAT code, with null amounts taken as 0. Aplicacion_irpf is taken from
            // the first tax in each group.
            var totales_impuestos = this.Contratos_venta_lineas.SelectMany(l => l.Contratos_venta_lineas_impuestos)
                                                               .Where(i => RepercuteAlTotal(i) && i.Codigo_iva!=null)
                                                               .GroupBy(i => i.Codigo_iva.Value)
                                                               .ToDictionary(g => g.Key, g => new
                                                                    {
                                                                        Base = g.Sum(x => x.Importe_base ?? 0),
                                                                        Iva = g.Sum(x => x.Importe_iva ?? 0),
                                                                        Recargo = g.Sum(x => x.Importe_recargo ?? 0),
                                                                        Irpf = g.Sum(x => x.Importe_irpf ?? 0),
                                                                        Total = g.Sum(x => x.Importe_total ?? 0),
                                                                        Valor_iva = g.Max(x => x.Valor_iva),
                                                                        Valor_recargo = g.Max(x => x.Valor_recargo),
                                                                        Valor_irpf = g.Max(x => x.Valor_irpf),
                                                                        Aplicacion_irpf = g.Select(x => x.Aplicacion_irpf)
                                                                                           .FirstOrDefault()
                                                                    });
            #endregion

            // When there are no lines, there are also no line taxes, so the else branch drops
            // every VAT row.
            if (query.Count > 0)
            {
                foreach (var item in query)
                {
                    if (!item.codigo_iva.HasValue) continue;
                    // This finds or creates the row for this VAT code. A new row is marked Added
                    // and given a new Guid and the header's key before it is added. Adding it
                    // triggers FixupContratos_venta_ivas, which links the row to this contract and
                    // subscribes its HandleCascadeDelete.
                    Contratos_venta_ivas auxiliar = this.Contratos_venta_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                    if (auxiliar == null)
                    {
                        auxiliar = new Contratos_venta_ivas();
                        auxiliar.MarkAsAdded();
                        auxiliar.Id = System.Guid.NewGuid();
                        auxiliar.Serie = this.Serie;
                        auxiliar.Numero = this.Numero;
                        auxiliar.Codigo_iva = item.codigo_iva.Value;
                        this.Contratos_venta_ivas.Add(auxiliar);
                    }
                    // Values are overwritten rather than accumulated, so running the method again
                    // gives the same result.
                    auxiliar.Importe_neto = item.Importe_neto;
                    auxiliar.Imp_dto_pp = item.Imp_dto_pp;
                    auxiliar.Imp_dto_esp = item.Imp_dto_esp;
                    auxiliar.Importe_base = item.Importe_base;
                    auxiliar.Valor_iva = item.Valor_iva;
                    auxiliar.Importe_iva = item.Importe_iva;
                    auxiliar.Valor_recargo = item.Valor_recargo;
                    auxiliar.Importe_recargo = item.Importe_recargo;
                    auxiliar.Valor_irpf = item.Valor_irpf;
                    auxiliar.Importe_irpf = item.Importe_irpf;
                    // Example: base 100, VAT 21, surcharge 5.2 and IRPF 15 give a total of 111.2.
                    // If any operand is null, the total is null.
                    auxiliar.Importe_total = (auxiliar.Importe_base + auxiliar.Importe_iva + auxiliar.Importe_recargo) - auxiliar.Importe_irpf;

                    #region Impuestos adicionales: líneas
                    // Additional taxes on this VAT code are added on top of the figures taken from
                    // the lines. An amount that is null stays null after +=.
                    if (totales_impuestos.ContainsKey(auxiliar.Codigo_iva))
                    {
                        // Sumamos aunque al principio nuestros valores estén a 0. Probablemente no se tenga más de un % de impuesto adicional por línea
                        var brKP = totales_impuestos[auxiliar.Codigo_iva];
                        auxiliar.Importe_neto += brKP.Base;
                        auxiliar.Importe_base += brKP.Base;
                        auxiliar.Importe_iva += brKP.Iva;
                        auxiliar.Importe_recargo += brKP.Recargo;
                        auxiliar.Importe_irpf += brKP.Irpf;
                        auxiliar.Importe_total += brKP.Total;
                    }
                    #endregion
                }

                #region Impuestos adicionales: líneas
                // Rounding uses the currency's decimal places, or 2 when no currency object is
                // loaded.
                int decimales = (this.Divisa1 != null) ? this.Divisa1.Decimales_importes.ToInt() : 2;
                // This covers VAT codes that appear only in additional taxes and in no line group.
                // Their amounts are computed from the tax base and rounded, instead of being
                // summed. Example: base 50, VAT 21 and 2 decimals give 10.5.
                foreach (var kv in totales_impuestos.ToList().Where(k => !query.Any(q => q.codigo_iva == k.Key)))
                {
                    var brKP = kv.Value;
                    var auxiliar = this.Contratos_venta_ivas.Where(v => v.Codigo_iva == kv.Key).FirstOrDefault();
                    if (auxiliar == null)
                    {
                        auxiliar = new Contratos_venta_ivas();
                        auxiliar.MarkAsAdded();
                        auxiliar.Id = System.Guid.NewGuid();
                        auxiliar.Serie = this.Serie;
                        auxiliar.Numero = this.Numero;
                        auxiliar.Codigo_iva = kv.Key;
                        this.Contratos_venta_ivas.Add(auxiliar);
                    }
                    auxiliar.Valor_iva = brKP.Valor_iva;
                    auxiliar.Valor_recargo = brKP.Valor_recargo;
                    auxiliar.Valor_irpf = brKP.Valor_irpf;
                    auxiliar.Importe_neto = brKP.Base;
                    auxiliar.Importe_base = brKP.Base;
                    auxiliar.Imp_dto_esp = 0;
                    auxiliar.Imp_dto_pp = 0;
                    auxiliar.Importe_iva = Extensores.Round(brKP.Base * auxiliar.Valor_iva / ipk, decimales);
                    auxiliar.Importe_recargo = Extensores.Round(brKP.Base * auxiliar.Valor_recargo / ipk, decimales);
                    // When Aplicacion_irpf is 1, IRPF is charged on the base alone. Otherwise it
                    // is charged on base plus VAT. Example with base 100, VAT 21 and IRPF 15: 15
                    // in the first case, 18.15 in the second.
                    if (brKP.Aplicacion_irpf == 1)
                    {
                        auxiliar.Importe_irpf = Extensores.Round(brKP.Base * auxiliar.Valor_irpf / ipk, decimales);
                        auxiliar.Importe_base_irpf = brKP.Base;
                    }
                    else
                    {
                        auxiliar.Importe_irpf = Extensores.Round((brKP.Base + auxiliar.Importe_iva) * auxiliar.Valor_irpf / ipk, decimales);
                        auxiliar.Importe_base_irpf = brKP.Base + auxiliar.Importe_iva;
                    }
                    // This is the same formula as 3212, with each amount first converted through
                    // Extensores.ToDecimal.
                    auxiliar.Importe_total = Extensores.ToDecimal(auxiliar.Importe_base) + Extensores.ToDecimal(auxiliar.Importe_iva) + Extensores.ToDecimal(auxiliar.Importe_recargo) - Extensores.ToDecimal(auxiliar.Importe_irpf);
                }
                #endregion
                #region Eliminar ivas/líneas que ya no están
                // A VAT code is still in use if it appears on some line or among the
                // additional-tax keys.
                listCodigosLineas = this.Contratos_venta_lineas.Where(x => x.Codigo_iva.HasValue)
                                                               .Select(x => x.Codigo_iva.Value)
                                                               .Concat(totales_impuestos.Keys)
                                                               .Distinct()
                                                               .ToList();
                // ToList takes a snapshot first, because removing rows while enumerating the live
                // collection would fail. Rows still marked Added were never stored, so they are
                // only dropped. Any other row is marked Deleted before removal so that the
                // deletion is tracked.
                foreach (Contratos_venta_ivas remove in this.Contratos_venta_ivas.Where(x => !listCodigosLineas.Contains(x.Codigo_iva)).ToList())
                {
                    if (remove.ChangeTracker.State != ObjectState.Added)
                        remove.MarkAsDeleted();
                    this.Contratos_venta_ivas.Remove(remove);
                }
                #endregion
            }
            #region Eliminar ivas/líneas que ya no están
            else foreach (Contratos_venta_ivas remove in this.Contratos_venta_ivas.ToList())
            {
                // This uses the same removal rule as 3273 for the case with no lines at all.
                if (remove.ChangeTracker.State != ObjectState.Added)
                    remove.MarkAsDeleted();
                this.Contratos_venta_ivas.Remove(remove);
            }
            #endregion
            // The header totals are refreshed from the VAT rows just rebuilt.
            ActualizaTotalesFactura();
        }

        public void ActualizaSubTotalesYTotales()
        {
            // This runs first because the VAT rollup reads the line tax amounts and falls back to
            // the header tax rows' Repercutir_total_documento flag. Both are refreshed here.
            // ActualizaTotalesFactura also runs inside each step, so the last call only repeats
            // it.
            ActualizaTotalesOtrosImpuestos();
            this.ActualizaTotalesIvasImpuestos();
            this.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Devuelve si un impuesto participa en la repercusión a totales de documento.
        /// Si es nulo en impuestos, usaremos el de la cabecera.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool RepercuteAlTotal (Contratos_venta_lineas_impuestos i)
        {
            // The line tax's own Impuesto flag is used when that reference yields a value.
            // Otherwise the flag comes from the header tax row with the same Codigo_impuesto. When
            // neither exists, the tax is excluded.
            return i.Impuesto?.Repercutir_total_documento ?? Contratos_venta_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento ?? false;
        }

        /// <summary>
        /// Otros impuestos que repercuten en el total, con base por IVA en líneas.
        /// Se suma y pendemos para restar al total de línea abajo del todo, y de INFO de impuestos por línea.
        /// </summary>
        /// <returns></returns>
        public decimal ImporteOtrosImpuestosEnPies()
        {
            // This sums the bases of the additional taxes folded into the VAT rows, meaning those
            // that pass RepercuteAlTotal and have a VAT code. Null bases count as 0.
            return
                    this.Contratos_venta_lineas
                        .SelectMany(l => l.Contratos_venta_lineas_impuestos)
                        .Where(i => RepercuteAlTotal(i) && i.Codigo_iva != null)
                        .Sum(i => i.Importe_base ?? 0);
        }

        public List<string> ErroresOtrosImpuestos()
        {
            // This is the complement of 3317: taxes that pass RepercuteAlTotal but have no VAT
            // code. One message is built per tax code, using the description from the first tax's
            // Impuesto when it is loaded.
            return this.Contratos_venta_lineas
                        .SelectMany(l => l.Contratos_venta_lineas_impuestos)
                        .Where(i => RepercuteAlTotal(i) && i.Codigo_iva == null)
                        .GroupBy(i => i.Codigo_impuesto)
                        .Select(g => OtrosImpuestosResolver.MensajeSinIva(g.Key, g.First().Impuesto?.Descripcion, this.Codigo_persona, false))
                        .ToList();
        }

        /// <summary>
        /// Calculamos los totales de la factura
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Sum over nullable decimals skips nulls and returns 0 for an empty collection.
            decimal? imp_iva = (from v in this.Contratos_venta_ivas
                                    select v.Importe_total).Sum();
            // Total_factura is set to zero and then added to, so the setter runs twice, and each
            // run marks the contract changed. Total_impuestos comes from the tax rows and is not
            // added to Total_factura. Taxes that count toward the document total are already
            // inside the VAT rows.
            this.Total_factura = (decimal)0; 
            this.Total_factura += (imp_iva.HasValue?imp_iva:(decimal)0);
            this.Total_cobrar_pagar = this.Total_factura;
            this.Total_base = (from v in this.Contratos_venta_ivas
                                    select v.Importe_base).Sum();
            this.Total_irpf = (from v in this.Contratos_venta_ivas
                                    select v.Importe_irpf).Sum();
            this.Total_recargo = (from v in this.Contratos_venta_ivas
                                    select v.Importe_recargo).Sum();
            this.Total_iva = (from v in this.Contratos_venta_ivas
                                    select v.Importe_iva).Sum();
            this.Total_impuestos = (from v in this.Contratos_venta_impuestos
                                    select v.Importe_total).Sum();
        }

        /// <summary>
        /// Calculamos los totales de impuestos adicionales
        /// </summary>
        public void ActualizaTotalesOtrosImpuestos()
        {
            // Primero actualizamos los tanto % de las lineas
            foreach (Contratos_venta_lineas linea in this.Contratos_venta_lineas)
                linea.ActualizaOtrosImpuestos(Codigo_persona);
            // Ponemos a cero los iva/impuesto para cada uno
            foreach (Contratos_venta_impuestos t_i in this.Contratos_venta_impuestos)
            {
                // The rows are reset before accumulation so that reruns do not double the amounts.
                // IRPF and surcharge are never accumulated below, so they stay 0 after this
                // method.
                t_i.Importe_base = 0;
                t_i.Importe_irpf = 0;
                t_i.Importe_iva = 0;
                t_i.Importe_recargo = 0;
                t_i.Importe_total = 0;
            }
            // Agrupamos para los % unicos, luego iremos indexando a la cabecera de impuesto
            foreach (Contratos_venta_lineas linea in this.Contratos_venta_lineas)
            {
                foreach (Contratos_venta_lineas_impuestos item in linea.Contratos_venta_lineas_impuestos)
                {
                    // This finds or creates the header row for this tax code. A new row is marked
                    // Added and keyed like the contract before it is added.
                    Contratos_venta_impuestos auxiliar_t_i = this.Contratos_venta_impuestos.FirstOrDefault(a => a.Codigo_impuesto == item.Codigo_impuesto);
                    if (auxiliar_t_i == null)
                    {
                        auxiliar_t_i = new Contratos_venta_impuestos();
                        auxiliar_t_i.MarkAsAdded();
                        auxiliar_t_i.Id = System.Guid.NewGuid();
                        auxiliar_t_i.Serie = this.Serie;
                        auxiliar_t_i.Numero = this.Numero;
                        auxiliar_t_i.Codigo_impuesto = item.Codigo_impuesto;
                        this.Contratos_venta_impuestos.Add(auxiliar_t_i);
                    }
                    // Base, VAT amount and total are accumulated over every line tax with this
                    // code. Valor_iva ends up as the rate of the last line tax processed.
                    auxiliar_t_i.Importe_base = Extensores.ValidaDecimal(auxiliar_t_i.Importe_base) + Extensores.ValidaDecimal(item.Importe_base);
                    auxiliar_t_i.Valor_iva = Extensores.ValidaDecimal(item.Valor_iva);
                    auxiliar_t_i.Importe_iva = Extensores.ValidaDecimal(auxiliar_t_i.Importe_iva) + Extensores.ValidaDecimal(item.Importe_iva);
                    auxiliar_t_i.Importe_total = Extensores.ValidaDecimal(auxiliar_t_i.Importe_total) + Extensores.ValidaDecimal(item.Importe_total);
                    // This is the header flag that RepercuteAlTotal falls back to when a line tax
                    // has no Impuesto loaded.
                    auxiliar_t_i.Repercutir_total_documento = Extensores.ToBool(item.Impuesto?.Repercutir_total_documento); // Replicamos los campos de la cabecera
                }
            }
            // Vamos a quitar los que ya no tenemos en ninguna línea.
            foreach (Contratos_venta_impuestos remove in this.Contratos_venta_impuestos.Where(i => !this.Contratos_venta_lineas.Any(l => l.Contratos_venta_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
            {
                // Rows whose tax code appears on no line are removed, using the same
                // Added-versus-Deleted rule as the VAT rows.
                if (remove.ChangeTracker.State != ObjectState.Added)
                    remove.MarkAsDeleted();
                this.Contratos_venta_impuestos.Remove(remove);
            }
            // Header totals, including Total_impuestos, are refreshed after the tax rows change.
            ActualizaTotalesFactura();
        }
        #endregion
    }
}
