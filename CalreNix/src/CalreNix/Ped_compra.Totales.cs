/*
 * Adds header totals to the purchase order and the routines that rebuild them from its lines.
 * ActualizaImportes recomputes each line with the header discounts and currency.
 * ActualizaTotalesOtrosImpuestos folds every line's extra taxes into Ped_compra_impuestos.
 * ActualizaTotalesIvasImpuestos groups lines, plus extra taxes carried into the total, by VAT code
 * into Ped_compra_ivas. Both rebuild methods end in ActualizaTotalesFactura, which reads those two
 * collections, so it only gives current totals after they are rebuilt. AceptaFKs drops reference
 * objects but keeps their key values, and GetNumeroLineaLibre and ActualizaSerieNumeroCascada keep
 * line numbers and line keys in step with the header.
 */
using System;
using System.Collections.Generic;
using Globales;
using System.Data.Objects;
using System.Linq;
using BelteFen;

namespace CalreNix
{
    public partial class Ped_compra
    {
        /// <summary>
        /// The totals are written through their backing fields, so no PropertyChanged is raised for
        /// them here. The order gets a fresh Id, and it always starts with its own new Calidad
        /// object carrying a new Guid.
        /// </summary>
        public Ped_compra()
        {
            PuedeCerrar = true;
            _Total_impuestos = default(decimal);
            _Total_irpf = default(decimal);
            _Total_recargo = default(decimal);
            _Total_iva = default(decimal);
            _Total_base = default(decimal);
            Id = Guid.NewGuid();
            Calidad = new Calidad();
            Calidad.Id = Guid.NewGuid();
        }
        #region PROPIEDADES ADICIONALES

        /// <summary>
        /// The backing fields are public, so code can write them directly and bypass
        /// OnPropertyChanged: no notification is raised and the change-tracking state is not
        /// touched. None of these total properties carries DataMember, so they are outside the data
        /// contract and are recomputed by ActualizaTotalesFactura rather than read from a
        /// serialized order.
        /// </summary>
        public decimal? _Total_impuestos;
        /// <summary>
        /// Sum of Importe_total over every header tax row, whether or not that tax is carried into
        /// the document total.
        /// </summary>
        public decimal? Total_impuestos
        {
            get
            {
                return _Total_impuestos;
            }
            set
            {
                _Total_impuestos = value;
                OnPropertyChanged("Total_impuestos");
            }
        }

        public decimal? _Total_irpf;
        /// <summary>
        /// Sum of the VAT rows' Importe_irpf; each row subtracts its own withholding from its
        /// Importe_total, so Total_factura is already net of it.
        /// </summary>
        public decimal? Total_irpf
        {
            get
            {
                return _Total_irpf;
            }
            set
            {
                _Total_irpf = value;
                OnPropertyChanged("Total_irpf");
            }
        }

        public decimal? _Total_recargo;
        /// <summary>
        /// Sum of the VAT rows' surcharge amounts, as set by ActualizaTotalesFactura.
        /// </summary>
        public decimal? Total_recargo
        {
            get
            {
                return _Total_recargo;
            }
            set
            {
                _Total_recargo = value;
                OnPropertyChanged("Total_recargo");
            }
        }


        public decimal? _Total_iva;
        /// <summary>
        /// Sum of the VAT rows' VAT amounts; extra taxes with a VAT code contribute here through
        /// their VAT row.
        /// </summary>
        public decimal? Total_iva
        {
            get
            {
                return _Total_iva;
            }
            set
            {
                _Total_iva = value;
                OnPropertyChanged("Total_iva");
            }
        }

        public decimal? _Total_base;
        /// <summary>
        /// Sum of the VAT rows' Importe_base, which includes the base of extra taxes merged into
        /// those rows.
        /// </summary>
        public decimal? Total_base
        {
            get
            {
                return _Total_base;
            }
            set
            {
                _Total_base = value;
                OnPropertyChanged("Total_base");
            }
        }
        #endregion
        /// <summary>
        /// Actualiza la clave de los elementos hijos cuando se 
        /// actualiza su propia clave
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Serie and Numero are copied to the lines.
            for (int i = 0; i < Ped_compra_lineas.Count; i++)
            {
                // Each line gets the header's current Serie and Numero, so this must run after the
                // header key changes; with no lines the loop does nothing.
                Ped_compra_lineas[i].Serie = Serie;
                Ped_compra_lineas[i].Numero = Numero;
            }
        }


        /// <summary>
        /// Obtiene numero de la próxima línea de documentos
        /// </summary>
        /// <returns></returns>
        public short GetNumeroLineaLibre()
        {
            // When the collection has never been created there can be no lines, so numbering
            // starts at 1 without creating it.
            if (_ped_compra_lineas == null)
                return 1;
            return
                (short)(
                _ped_compra_lineas.OrderByDescending(obj => obj.Linea)
                .Select(obj => obj.Linea)
                .FirstOrDefault() + 1);
        }

        /// <summary>
        /// Antes de añadir al contexto, nos cargamos las FKs
        /// que puedan producir bucles
        /// </summary>
        public void AceptaFKs()
        {
            // With tracking stopped, the Fixup methods skip their original-value bookkeeping, so
            // dropping the references below is not recorded as a change of relationship.
            this.StopTracking();
            // Every reference is handled in three steps: save the key, null the navigation, write
            // the key back. Nulling a navigation runs its Fixup, which removes this order from the
            // related object's collection and, for most of them, sets the key to null. Writing the
            // saved key back is what keeps the stored value.
            string Serie = this.Serie;
            this.Series_pedidos_compra = null;
            this.Serie = Serie;
            Int32? fk_empresa = this.Fk_empresa;
            this.Empresa = null;
            this.Fk_empresa = fk_empresa;
            string Codigo_persona = this.Codigo_persona;
            this.Persona = null;
            this.Codigo_persona = Codigo_persona;
            // Codigo_persona is reused as a scratch variable for the other person keys.
            // Representante1, Representante2, the carrier and the destination person each sit
            // behind a different Persona navigation.
            Codigo_persona = this.Representante1;
            this.Persona2 = null;
            this.Representante1 = Codigo_persona;
            Codigo_persona = this.Representante2;
            this.Persona3 = null;
            this.Representante2 = Codigo_persona;
            Codigo_persona = this.Codigo_transportista;
            this.Persona4 = null;
            this.Codigo_transportista = Codigo_persona;
            Codigo_persona = this.Codigo_persona_destino;
            this.Persona1 = null;
            this.Codigo_persona_destino = Codigo_persona;
            Int32? Forma_pago = this.Forma_pago;
            this.Formas_de_pago = null;
            this.Forma_pago = Forma_pago;
            Int16? Divisa = this.Divisa;
            this.Divisa1 = null;
            this.Divisa = Divisa;


            // This uses the backing fields directly, so both child collections must already exist
            // when it runs. Each VAT row keeps its Codigo_iva while its Iva reference is dropped.
            for (int i = 0; i < _ped_compra_ivas.Count(); i++)
            {
                Int16 itempk = _ped_compra_ivas[i].Codigo_iva;
                _ped_compra_ivas[i].Iva = null;
                _ped_compra_ivas[i].Codigo_iva = itempk;
            }
            for (int i = 0; i < _ped_compra_lineas.Count(); i++)
            {
                // Each line has its own tracking stopped while its main article, second article,
                // kit article and VAT references are cleared with the same save-null-restore
                // steps. The lot warehouses and line tax references are then cleared the same way.
                _ped_compra_lineas[i].StopTracking();
                String itempk = _ped_compra_lineas[i].Fk_articulo;
                _ped_compra_lineas[i].Articulo = null;
                _ped_compra_lineas[i].Fk_articulo = itempk;
                itempk = _ped_compra_lineas[i].Fk_articulo2;
                _ped_compra_lineas[i].Articulo2 = null;
                _ped_compra_lineas[i].Fk_articulo2 = itempk;
                itempk = _ped_compra_lineas[i].Fk_articulo_kit;
                _ped_compra_lineas[i].Articulo1 = null;
                _ped_compra_lineas[i].Fk_articulo_kit = itempk;

                Int16? Codigo_iva = _ped_compra_lineas[i].Codigo_iva;
                _ped_compra_lineas[i].Iva = null;
                _ped_compra_lineas[i].Codigo_iva = Codigo_iva;
                for (int j = 0; j < _ped_compra_lineas[i].Ped_compra_lineas_lotes.Count; j++)
                {
                    itempk = _ped_compra_lineas[i].Ped_compra_lineas_lotes[j].Almacen;
                    _ped_compra_lineas[i].Ped_compra_lineas_lotes[j].Almacene = null;
                    _ped_compra_lineas[i].Ped_compra_lineas_lotes[j].Almacen = itempk;
                }

                for (int j = 0; j < _ped_compra_lineas[i].Ped_compra_lineas_impuestos.Count; j++)
                {
                    Int16 itpk = _ped_compra_lineas[i].Ped_compra_lineas_impuestos[j].Codigo_impuesto;
                    _ped_compra_lineas[i].Ped_compra_lineas_impuestos[j].Impuesto = null;
                    _ped_compra_lineas[i].Ped_compra_lineas_impuestos[j].Codigo_impuesto = itpk;
                }
                // Original values are cleared after the keys are restored, so the line restarts
                // tracking with nothing recorded from this pass.
                _ped_compra_lineas[i].ChangeTracker.OriginalValues.Clear();
                _ped_compra_lineas[i].StartTracking();
            }

            // The quality record detaches its own references.
            if (Calidad != null)
                Calidad.AceptaFKs();

            // The header is reset the same way as each line: no recorded originals, then tracking
            // resumes.
            this.ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }




        /// <summary>
        /// Actualiza el importe de las líneas.
        /// Para prevenir bugs, hay que asignarle la divisa de la cabezera en lugar de la 
        /// divisa de cada línea.
        /// </summary>
        public void ActualizaImportes()
        {
            foreach (Ped_compra_lineas l in Ped_compra_lineas)
            {
                // Every line gets the header's Dto_pp, Dto_esp and Divisa1 object rather than its
                // own currency. Divisa1 may be null when only the Divisa code is set.
                l.ActualizaImportes(Dto_pp, Dto_esp, Divisa1);
            }
        }



        /// <summary>
        /// Actualiza los totales de las tablas de pies de ivas y de otros
        /// impuestos
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // Rates are percentages, so each amount below is base × rate / 100.
            int ipk = 100;
            // Groups lines by Codigo_iva; a null code forms its own group, which the loop skips.
            // Amounts are summed, while rates take the maximum, which equals the rate when all
            // lines with that code share it. Sorting by code means new VAT rows are appended in
            // code order.
            var query = Ped_compra_lineas.GroupBy(a => a.Codigo_iva)
                .Select(a => new { codigo_iva = a.Key, Importe_neto = a.Sum(v => v.Importe_neto),
                    Imp_dto_pp = a.Sum(v => v.Imp_dto_pp),
                    Imp_dto_esp = a.Sum(v => v.Imp_dto_esp),
                    Importe_base = a.Sum(v => v.Importe_base),
                    Valor_iva = a.Max(v => v.Valor_iva),
                    Importe_iva = a.Sum(v => v.Importe_iva),
                    Valor_recargo = a.Max(v => v.Valor_recargo),
                    Importe_recargo = a.Sum(v => v.Importe_recargo),
                    Valor_irpf = a.Max(v => v.Valor_irpf),
                    Importe_irpf = a.Sum(v => v.Importe_irpf),
                    Importe_total = a.Sum(v => v.Importe_total_linea)
                })
                .OrderBy(a => a.codigo_iva).ToList();

            // Extra taxes that go into the document total and have a VAT code, keyed by that code.
            // Null amounts count as 0, and Aplicacion_irpf comes from the first tax in each group.
            var listImpuestos =
            Ped_compra_lineas
                        .SelectMany(l => l.Ped_compra_lineas_impuestos.Where(
                        i => RepercuteAlTotal(i) && i.Codigo_iva != null))
                        .GroupBy(i => i.Codigo_iva.Value)
                        .ToDictionary(g => g.Key,
                        g => new { Base = g.Sum(x => x.Importe_base.GetValueOrDefault()),
                        Iva = g.Sum(x => x.Importe_iva.GetValueOrDefault()),
                        Recargo = g.Sum(x => x.Importe_recargo.GetValueOrDefault()),
                        Irpf = g.Sum(x => x.Importe_irpf.GetValueOrDefault()),
                        Total = g.Sum(x => x.Importe_total.GetValueOrDefault()),
                        Valor_iva = g.Max(x => x.Valor_iva),
                        Valor_recargo = g.Max(x => x.Valor_recargo),
                        Valor_irpf = g.Max(x => x.Valor_irpf),
                        Aplicacion_irpf = g.Select(x => x.Aplicacion_irpf).FirstOrDefault() });

            // GroupBy yields at least one group whenever any line exists. The else branch
            // therefore runs only for an order without lines, and then listImpuestos is empty as
            // well.
            if (query.Count() > 0)
            {
                foreach (var item in query)
                {
                    Int16? cod_iva = item.codigo_iva; // por si viene a null
                    if (cod_iva != null)
                    {
                        // Reuses the VAT row for this code, or creates one marked Added that
                        // carries the header key.
                        Ped_compra_ivas v = Ped_compra_ivas.Where(
                                        a => a.Codigo_iva == cod_iva).FirstOrDefault();
                        if (v == null)
                        {
                            v = new Ped_compra_ivas();
                            v.MarkAsAdded();
                            v.Id = Guid.NewGuid();
                            v.Serie = Serie;
                            v.Numero = Numero;
                            v.Codigo_iva = (Int16)cod_iva;
                            Ped_compra_ivas.Add(v);
                        }
                        v.Importe_neto = item.Importe_neto;
                        v.Imp_dto_pp = item.Imp_dto_pp;
                        v.Imp_dto_esp = item.Imp_dto_esp;
                        v.Importe_base = item.Importe_base;
                        v.Valor_iva = item.Valor_iva;
                        v.Importe_iva = item.Importe_iva;
                        v.Valor_recargo = item.Valor_recargo;
                        v.Importe_recargo = item.Importe_recargo;
                        v.Valor_irpf = item.Valor_irpf;
                        v.Importe_irpf = item.Importe_irpf;
                        // A row's total is base plus VAT plus surcharge minus withholding; for
                        // example 100 + 21 + 5.20 − 15 = 111.20.
                        v.Importe_total = v.Importe_base + v.Importe_iva
                                        + v.Importe_recargo - v.Importe_irpf;

                        // concurrencia de Impuestos, esos importe e iva se consideran base/valoriva
                        if (listImpuestos.ContainsKey(v.Codigo_iva))
                        {
                            // The grouped tax amounts are added to the line-based figures. The tax
                            // base counts both as net amount and as taxable base, and its
                            // ready-made total is added as well.
                            var viva = listImpuestos[v.Codigo_iva];
                            v.Importe_neto += viva.Base;
                            v.Importe_base += viva.Base;
                            v.Importe_iva += viva.Iva;
                            v.Importe_recargo += viva.Recargo;
                            v.Importe_irpf += viva.Irpf;
                            v.Importe_total += viva.Total;
                        }
                    }
                }
                // solo los impuestos que están repercutido en base al total se 
                // calculan y añaden a la referencia de IVA
                foreach (var kv in listImpuestos
                        .Where(k => !query.Any(q => q.codigo_iva == k.Key)).ToList())
                {
                    // This handles VAT codes that appear only on extra taxes, never on a line.
                    // Rounding uses the currency's amount decimals, or 2 when Divisa1 is not
                    // loaded.
                    int Decimales_redondeo_importes = Divisa1 != null ? Divisa1.Decimales_importes.ToInt() : 2;
                    Ped_compra_ivas v = Ped_compra_ivas.FirstOrDefault(a => a.Codigo_iva == kv.Key);
                    if (v == null)
                    {
                        v = new Ped_compra_ivas();
                        v.MarkAsAdded();
                        v.Id = Guid.NewGuid();
                        v.Serie = Serie;
                        v.Numero = Numero;
                        v.Codigo_iva = kv.Key;
                        Ped_compra_ivas.Add(v);
                    }
                    v.Valor_iva = kv.Value.Valor_iva;
                    v.Valor_recargo = kv.Value.Valor_recargo;
                    v.Valor_irpf = kv.Value.Valor_irpf;
                    v.Importe_neto = kv.Value.Base;
                    v.Importe_base = kv.Value.Base;
                    v.Imp_dto_esp = default(decimal);
                    v.Imp_dto_pp = default(decimal);
                    // Worked example: a base of 200 at 21% gives 200 × 21 / 100 = 42.00, and at a
                    // 5.2% surcharge gives 10.40, each rounded to the currency decimals.
                    v.Importe_iva = ((kv.Value.Base * v.Valor_iva) / ipk)
                                    .Round(Decimales_redondeo_importes);
                    v.Importe_recargo = ((kv.Value.Base * v.Valor_recargo) / ipk)
                                    .Round(Decimales_redondeo_importes);
                    // Only 1 withholds on the base alone; any other value, including null,
                    // withholds on base plus VAT. For example, base 200, VAT 42 and rate 15 give
                    // 36.30 rather than 30.00.
                    if (kv.Value.Aplicacion_irpf == 1) // 1 = sobrebase, 
                    {
                        v.Importe_irpf = ((kv.Value.Base * v.Valor_irpf) / ipk)
                                .Round(Decimales_redondeo_importes);
                        v.Importe_base_irpf = kv.Value.Base;
                    }
                    else // 2 = sobre base + iva
                    {
                        v.Importe_irpf = (((kv.Value.Base + v.Importe_iva)
                                        * v.Valor_irpf) / ipk)
                                        .Round(Decimales_redondeo_importes);
                        v.Importe_base_irpf = kv.Value.Base + v.Importe_iva;
                    }
                    // The total is rebuilt from the rounded parts just stored, with each nullable
                    // part taken through ToDecimal.
                    v.Importe_total = v.Importe_base.ToDecimal()
                                    + v.Importe_iva.ToDecimal()
                                    + v.Importe_recargo.ToDecimal()
                                    - v.Importe_irpf.ToDecimal();
                }
                // VAT codes still in use, drawn from both the lines and the extra taxes.
                var listCodigosLineas = Ped_compra_lineas
                                        .Where(x => x.Codigo_iva != null)
                                        .Select(x => x.Codigo_iva.Value)
                                        .Concat(listImpuestos.Keys)
                                        .Distinct()
                                        .ToList();
                // Rows whose code is no longer in use are removed. Both lists are copied first
                // because the loop body removes from Ped_compra_ivas.
                foreach (Int16 codigo in 
                     Ped_compra_ivas.Select(x => x.Codigo_iva).Distinct().ToList()
                    .Where(x => !listCodigosLineas.Contains(x)).ToList())
                {
                    List<Ped_compra_ivas> list =
                        Ped_compra_ivas.Where(x => x.Codigo_iva == codigo).ToList();
                    for (int i = list.Count - 1; i >= 0; i--) // limpiar
                    {
                        Ped_compra_ivas ax = list[i];
                        // A row that was never saved is only dropped from the collection. A saved
                        // row is first marked Deleted, so its removal reaches the store as a
                        // delete.
                        if (ax.ChangeTracker.State != ObjectState.Added)
                        {
                            ax.MarkAsDeleted();
                        }
                        Ped_compra_ivas.Remove(ax);
                    }
                }
            }
            else // borrar todas las filas
            {
                // This walks the collection itself from the end, so each removal leaves the
                // indexes still to be visited intact.
                for (int i = Ped_compra_ivas.Count - 1; i >= 0; i--)
                {
                    Ped_compra_ivas a = Ped_compra_ivas[i];
                    if (a.ChangeTracker.State != ObjectState.Added)
                    {
                        a.MarkAsDeleted();
                    }
                    Ped_compra_ivas.Remove(a);
                }
            }
            // Header totals are refreshed from the rebuilt rows in both branches.
            ActualizaTotalesFactura();
        }

        private bool RepercuteAlTotal(Ped_compra_lineas_impuestos i)
        {
            // The flag on the loaded Impuesto is used first. When that reference is null, for
            // instance after AceptaFKs, the flag comes from the header tax row with the same code.
            // With no such row, the tax is not carried into the total.
            bool? b = i.Impuesto?.Repercutir_total_documento;
            if (b == null)
            {
                var format = Ped_compra_impuestos
                    .FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto);
                return format?.Repercutir_total_documento == true;
            }
            return (bool)b;
        }

        public decimal ImporteOtrosImpuestosEnPies()
        {
            // Sum of the taxable bases of the extra taxes that ActualizaTotalesIvasImpuestos
            // merges into VAT rows; a null base counts as 0.
            return Ped_compra_lineas
                    .SelectMany(l => l.Ped_compra_lineas_impuestos
                    .Where((Ped_compra_lineas_impuestos i) => RepercuteAlTotal(i) && i.Codigo_iva != null))
                    .Sum(i => i.Importe_base.GetValueOrDefault());
        }

        public List<string> ErroresOtrosImpuestos()
        {
            // Returns one message per tax code for extra taxes that go into the total but have no
            // VAT code, which are exactly the ones ActualizaTotalesIvasImpuestos cannot place in a
            // VAT row. The description comes from the group's first tax and is null when its
            // Impuesto is not loaded.
            return Ped_compra_lineas
                    .SelectMany(l => l.Ped_compra_lineas_impuestos
                    .Where((Ped_compra_lineas_impuestos i) => RepercuteAlTotal(i) && i.Codigo_iva == null))
                    .GroupBy(i => i.Codigo_impuesto)
                    .Select(g => OtrosImpuestosResolver.MensajeSinIva
                        (g.Key, g.First().Impuesto?.Descripcion, Codigo_persona, true))
                        .ToList();
        }

        /// <summary>
        /// Tras actualizar los pies de IVA, este las totaliza en la cabecera
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Enumerable.Sum over nullable decimals ignores nulls and returns 0 when there are no
            // rows, so an order without VAT rows totals 0.
            Decimal? sumImportesIvas = Ped_compra_ivas.Select(
                                        v => v.Importe_total).Sum();
            Total_factura = default(Decimal);
            Total_factura += sumImportesIvas ?? default(Decimal);
            
            // The amount to pay is set equal to the invoice total, with no further adjustment
            // here.
            Total_cobrar_pagar = Total_factura;

            Total_base = Ped_compra_ivas.Select(v => v.Importe_base).Sum();
            Total_irpf = Ped_compra_ivas.Select(v => v.Importe_irpf).Sum();
            Total_recargo = Ped_compra_ivas.Select(v => v.Importe_recargo).Sum();
            Total_iva = Ped_compra_ivas.Select(v => v.Importe_iva).Sum();
            Total_impuestos = Ped_compra_impuestos.Select(v => v.Importe_total).Sum();
        }
        public void ActualizaTotalesOtrosImpuestos()
        {
            foreach (Ped_compra_lineas l in Ped_compra_lineas)
            {
                // Each line first recomputes its own extra taxes for the supplier in
                // Codigo_persona, so the accumulation below reads fresh amounts.
                l.ActualizaOtrosImpuestos(Codigo_persona);
            }
            // borrar impuestos previos, importe a 0
            foreach (Ped_compra_impuestos f in Ped_compra_impuestos)
            {
                // Existing rows are zeroed rather than deleted, so a row still in use keeps its Id
                // and tracking state and is only re-summed.
                f.Importe_base = default(Decimal);
                f.Importe_irpf = default(Decimal);
                f.Importe_iva = default(Decimal);
                f.Importe_recargo = default(Decimal);
                f.Importe_total = default(Decimal);
            }

            foreach (Ped_compra_lineas l in Ped_compra_lineas)
            {
                foreach (Ped_compra_lineas_impuestos it in l.Ped_compra_lineas_impuestos)
                {
                    // Each line tax is added into the header row with the same tax code, and a row
                    // is created when none exists. Valor_iva and the carry-to-total flag are
                    // overwritten on every pass, so the last line tax with that code decides them.
                    Ped_compra_impuestos f = Ped_compra_impuestos
                                                .Where(a => a.Codigo_impuesto == it.Codigo_impuesto)
                                                .FirstOrDefault();
                    if (f == null)
                    {
                        f = new Ped_compra_impuestos();
                        f.MarkAsAdded();
                        f.Id = Guid.NewGuid();
                        f.Serie = Serie;
                        f.Numero = Numero;
                        f.Codigo_impuesto = it.Codigo_impuesto;
                        Ped_compra_impuestos.Add(f);
                    }
                    f.Importe_base = f.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
                    f.Valor_iva = it.Valor_iva.ValidaDecimal();
                    f.Importe_iva = f.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
                    f.Importe_recargo = f.Importe_recargo.ValidaDecimal() + it.Importe_recargo.ValidaDecimal();
                    f.Importe_irpf = f.Importe_irpf.ValidaDecimal() + it.Importe_irpf.ValidaDecimal();
                    f.Importe_total = f.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
                    // RepercuteAlTotal falls back on this header flag whenever a line tax has no
                    // loaded Impuesto, so this pass should run before
                    // ActualizaTotalesIvasImpuestos in that case.
                    f.Repercutir_total_documento = (it.Impuesto?.Repercutir_total_documento).ToBool();
                }
            }
            // Header rows for codes that no line uses any more are removed, and each is marked
            // Deleted first unless it is still Added. The query is copied to a list because the
            // loop changes the collection.
            foreach (Ped_compra_impuestos f in Ped_compra_impuestos
                        .Where(i => !Ped_compra_lineas.Any(l => l.Ped_compra_lineas_impuestos
                            .Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
            {
                if (f.ChangeTracker.State != ObjectState.Added)
                {
                    f.MarkAsDeleted();
                }
                Ped_compra_impuestos.Remove(f);
            }
            // The header totals are recomputed so that Total_impuestos reflects the rebuilt tax
            // rows.
            ActualizaTotalesFactura();
        }

        public void ActualizaImportesLineas()
        {
            foreach (Ped_compra_lineas l in Ped_compra_lineas)
            {
                // Runs the same per-line recalculation as ActualizaImportes, using the header's
                // discounts and currency object.
                l.ActualizaImportes(Dto_pp, Dto_esp, Divisa1);
            }
        }
    }
}
