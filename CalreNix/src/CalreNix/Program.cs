using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace CalreNix
{
    public partial class Ped_venta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Rebuilds the tax summaries in Ped_venta_ivas from the lines and extra line taxes, then
        /// refreshes the order totals. Summaries are matched to lines by tax code. Summaries that
        /// only exist in memory are removed from the collection; stored ones are also marked as
        /// deleted.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            //constantes
            int porcIrpf = 100;
            // This is the unit added to the rate fraction when extracting a base from a
            // tax-included amount.
            int porcIva = 1;
            Ped_venta_ivas ivabase = new Ped_venta_ivas();
            ///divisa
            //si no especifica el tipo de decimales en el documento
            //usaremos los de la divisa asociada
            //si la divisa tampoco los especifica usaremos 6

            Divisa divisa = Divisa1;

            // With no currency, a default is used: 6 decimals for prices and 2 for amounts and
            // document totals.
            if (divisa == null)
            {
                divisa = new Divisa();
                divisa.Decimales_precio = 6;
                divisa.Decimales_importes = 2;
                divisa.Decimales_total_doc = 2;
            }


            //DEVIDO A OPTIMIZACIONES DE EF ES NECESARIO A VECES QUE SI APARECEN LOS CODIGOS DE IVA EN LAS LINEAS; 
            //TAMBIEN QUIERAN APARECER EN ESTOS RESUMENES
            #region Crea resumenes ivas en caso que solo existan en las lineas
            //HAY QUE BORRAR LOS que se encuentren repetidos
            foreach (var lin in (//Group of iva resume per document
                                 from ivamemo in Ped_venta_ivas
                                 group ivamemo by ivamemo.Codigo_iva into grp
                                 select new { Key = grp.Key, Cuenta = grp.Count() }).ToList())
            {
                //debemos eliminar los duplicados
                if (lin.Cuenta > 1)
                {
                    // Every summary with a repeated code is removed, not only the extra copies. A
                    // fresh one is created later when a line still uses that code.
                    var eliminarIvases = Ped_venta_ivas.Where(x => x.Codigo_iva == lin.Key).ToList();

                    // Iterating backwards keeps the indexes valid while items are removed from the
                    // collection.
                    for (int i = eliminarIvases.Count - 1; i >= 0; i--)
                    {
                        //it has to be deleted
                        Ped_venta_ivas bd = eliminarIvases[i];
                        // A summary that was only added in memory has nothing to delete in the
                        // database, so it is just detached from the collection.
                        if (bd.ChangeTracker.State != ObjectState.Added)
                        {
                            bd.MarkAsDeleted();
                        }
                        Ped_venta_ivas.Remove(bd);
                    }
                }
            }

            // Lines are grouped by tax code. Rates and the withholding mark are taken from the
            // first line of each group, so all lines under one code are expected to share them.
            // Groups without a tax code or with a net amount of zero or less are dropped.
            var query = (from tot in Ped_venta_lineas
                         group tot by tot.Codigo_iva into resumen
                         select new
                         {
                             codigo_iva = resumen.Key,
                             Importe_iva_incluido = resumen.Sum(x => x.Importe_impuestos_incluidos),
                             Valor_iva = (from r in resumen select r.Valor_iva).FirstOrDefault(),
                             Valor_recargo = (from r in resumen select r.Valor_recargo).FirstOrDefault(),
                             Importe_dto1 = resumen.Sum(x => x.Importe_dto1),
                             Importe_dto2 = resumen.Sum(x => x.Importe_dto2),
                             Imp_dto_esp = resumen.Sum(x => x.Imp_dto_esp),
                             Imp_dto_pp = resumen.Sum(x => x.Imp_dto_pp),
                             Importe_neto = resumen.Sum(x => x.Importe_neto),
                             Importe_base = resumen.Sum(x => x.Importe_base),
                             Aplicacion_irpf = (from r in resumen select r.Aplicacion_irpf).FirstOrDefault(),
                             Iva = (from r in resumen select r.Iva).FirstOrDefault(),
                             Valor_irpf = (from r in resumen select r.Valor_irpf).FirstOrDefault(),
                             Importe_iva = resumen.Sum(x => x.Importe_iva),
                             Importe_recargo = resumen.Sum(x => x.Importe_recargo),
                             sumaTotalDto = (resumen.Sum(x => x.Importe_impuestos_incluidos) - resumen.Sum(x => x.Importe_dto1) - resumen.Sum(x => x.Importe_dto2) - resumen.Sum(x => x.Imp_dto_esp) - resumen.Sum(x => x.Imp_dto_pp))
                         }).Where(x => x.codigo_iva.HasValue && x.Importe_neto > 0).OrderBy(X => X.codigo_iva).ToList();

            // Extra line taxes that count toward the document total and carry a VAT code are
            // grouped by that code and their bases summed. Their other fields are placeholders of zero or null.
            var aplicarSobreTotalFacturaLinea = (from R in Ped_venta_lineas.SelectMany(X => X.Ped_venta_lineas_impuestos).Where(X => RepercuteAlTotal(X) && X.Codigo_iva != null)
                                                 group R by R.Codigo_iva.Value into g
                                                 select g).ToDictionary(k => k.Key, v => new { Base = v.Select(x => x.Importe_base.GetValueOrDefault()).Sum(), Importe_dto1 = decimal.Zero, Importe_dto2 = decimal.Zero, Importe_iva = decimal.Zero, Importe_iva_inclulido = decimal.Zero, Valor_iva = (decimal?)null, Valor_recargo = (decimal?)null, Valor_irpf = (decimal?)null, Aplicacion_irpf = (byte?)null });

            if (query.Count > 0)
            {
                if (Tarifa_iva_incluido)
                {
                    foreach (var item in query)
                    {
                        //obtenemos el resumen de iva al que pertenece la linea en proceso
                        //el resumen de iva se ha creado anteriromente
                        ivabase = Ped_venta_ivas.Where(X => X.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        //////////una vez recuperado actualizamos los valores en funcion del importe
                        if (ivabase == null)
                        {
                            //creando el resumen de iva faltante
                            ivabase = new Ped_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Ped_venta_ivas.Add(ivabase);
                            //creado
                        }

                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;
                        /////dtos
                        //teniendo en cuenta que el importe iva incluido ya es -% dto1-dto2 debemos reponer esos valores si los hay para obtner los descuentos de del total del documento
                        decimal? impSinDto = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0);

                        //actualizando los totales de descuento especial
                        ivabase.Imp_dto_esp = (impSinDto * Dto_esp / porcIrpf).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        // The special discount is taken first, and prompt payment applies only to
                        // what remains. For example, 1000 with a 10% special discount loses 100;
                        // then 2% prompt payment on the remaining 900 is 18.
                        impSinDto = (impSinDto - ivabase.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        //actualizando los totales de descuento de pronto pago
                        ivabase.Imp_dto_pp = (impSinDto * Dto_pp / porcIrpf).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        /////bases
                        //en este caso queremos calcular la base del resumen iva en funcion del importe iva incluido en documento

                        //base = (importe iva incluido / porcentaje inva + 1) ( )
                        impSinDto = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - item.Imp_dto_esp - item.Imp_dto_pp;

                        // The tax-included amount is converted to a base by dividing by one plus
                        // the rate. For example, 121 at 21% gives 121 / (1 + 21/100) = 100, and
                        // the tax is the remaining 21.
                        ivabase.Importe_base = (impSinDto / (porcIva + ivabase.Valor_iva / porcIrpf)).Round((int)divisa.Decimales_importes.ToByte());
                        ivabase.Importe_neto = ivabase.Importe_base;
                        ivabase.Importe_iva = impSinDto - ivabase.Importe_base;

                        decimal? importeNeto = ivabase.Importe_base;
                        decimal? importeIva = ivabase.Importe_iva;

                        decimal importeBase = 0;
                        decimal valorIva = 0;

                        if (aplicarSobreTotalFacturaLinea.ContainsKey(ivabase.Codigo_iva))
                        {
                            importeBase = aplicarSobreTotalFacturaLinea[ivabase.Codigo_iva].Base;
                            // The extra tax uses the summary's own rate and rounds half away from
                            // zero. For example, a base of 50.05 at 21% gives 10.5105, which
                            // becomes 10.51.
                            valorIva = Math.Round(importeBase * ivabase.Valor_iva.ToDecimal() / 100, divisa.Decimales_importes.ToInt(), MidpointRounding.AwayFromZero);

                            ivabase.Importe_neto += importeBase;
                            ivabase.Importe_base += importeBase;
                            ivabase.Importe_iva += valorIva;
                        }

                        ////IRPF
                        //miramos si el iva del albaran tiene marca de irpf
                        if (item.Aplicacion_irpf == 1)
                        {
                            ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / porcIrpf).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base;
                        }
                        else
                        {
                            ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / porcIrpf).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                        }

                        ////si existe recargo se calcula
                        ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / porcIrpf).Round(divisa.Decimales_importes.ToInt());

                        // Surcharge is computed on the base before any extra-tax base is added, so
                        // it matches the line-level comparison below.
                        decimal? importe_recargo = ((importeNeto * ivabase.Valor_recargo) / porcIrpf).Round(divisa.Decimales_importes.ToInt());


                        ////calcular el total
                        ivabase.Importe_total = (item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp + importeBase + valorIva + ivabase.Importe_recargo - ivabase.Importe_irpf).Round(divisa.Decimales_importes.ToInt());

                        #region Asignar importes no incluidos en resumen de IVA, PERO SIENDO PARTE DEL TOTAL DEL ALBARAN:     BASE, TOTAL-LINEA, IVA, RECARGO, DTOS si los hay
                        ////// Lineas y Totales
                        Ped_venta_lineas aux = Ped_venta_lineas.Where(x => x.Codigo_iva == ivabase.Codigo_iva).OrderByDescending(x => x.Importe_base).FirstOrDefault();

                        // These are the gaps between the recalculated summary amounts and the
                        // summed line amounts. They are taken before the extra-tax base is added,
                        // because importeNeto and importeIva were captured earlier.
                        decimal? importe_iva = importeNeto - item.Importe_base;
                        decimal? importe_iva_r = importeIva - item.Importe_iva;
                        decimal? importe_recargo_r = importe_recargo - item.Importe_recargo;

                        aux.Importe_base = aux.Importe_base + importe_iva;
                        aux.Importe_neto = aux.Importe_neto + (importeNeto - item.Importe_neto);
                        aux.Importe_iva = aux.Importe_iva + importe_iva_r;
                        aux.Importe_recargo = aux.Importe_recargo + importe_recargo_r;
                        aux.Importe_impuestos_incluidos = aux.Importe_impuestos_incluidos + (importe_iva + importe_iva_r + importe_recargo_r);
                        aux.Importe_total_linea = aux.Importe_total_linea + (importe_iva + importe_iva_r + importe_recargo_r);
                        #endregion
                    }
                }
                else
                {
                    foreach (var item in query)
                    {
                        //obtenemos el resumen de iva al que pertenece la linea en proceso
                        //el resumen de iva se ha creado anteriromente
                        ivabase = Ped_venta_ivas.Where(X => X.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        ///////////una vez recuperado actualizamos los valores en funcion del importe
                        if (ivabase == null)
                        {
                            //creando el resumen de iva faltante
                            ivabase = new Ped_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Ped_venta_ivas.Add(ivabase);
                            //creado
                        }
                        ivabase.Importe_neto = item.Importe_neto;
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;
                        /////dtos
                        //actualizando los totales de descuento especial
                        if (Dto_esp != null)
                        {
                            // Discounts are truncated rather than rounded, so a discount never
                            // exceeds its exact value.
                            ivabase.Imp_dto_esp = ((ivabase.Importe_neto * (decimal?)Dto_esp) / porcIrpf).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        }
                        else ivabase.Imp_dto_esp = decimal.Zero;

                        // The special discount is subtracted first, so prompt payment is
                        // calculated on the remainder, as in the tax-included branch.
                        decimal? impSinDto = (ivabase.Importe_neto - ivabase.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        if (Dto_pp != null)
                        {
                            //actualizando los totales de descuento de pronto pago
                            ivabase.Imp_dto_pp = ((impSinDto * (decimal?)Dto_pp) / porcIrpf).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        }
                        else ivabase.Imp_dto_pp = decimal.Zero;
                        /////bases
                        ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;

                        // The extra-tax base is added after the discounts, so discounts never
                        // reduce it. It still bears tax, surcharge and withholding.
                        if (aplicarSobreTotalFacturaLinea.ContainsKey(ivabase.Codigo_iva))
                        {
                            ivabase.Importe_neto += aplicarSobreTotalFacturaLinea[ivabase.Codigo_iva].Base;
                            ivabase.Importe_base += aplicarSobreTotalFacturaLinea[ivabase.Codigo_iva].Base;
                        }

                        // Tax is calculated on the final base, including any extra-tax base.
                        ivabase.Importe_iva = (ivabase.Importe_base * ivabase.Valor_iva / porcIrpf).Round(divisa.Decimales_importes.ToInt());

                        ////IRPF
                        //miramos si el iva del albaran tiene marca de irpf
                        if (item.Aplicacion_irpf == 1)
                        {
                            ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / porcIrpf).Round(divisa.Decimales_importes.ToInt());
                        }
                        else
                        {
                            ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / porcIrpf).Round(divisa.Decimales_importes.ToInt());
                        }

                        ////si existe recargo se calcula
                        ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / porcIrpf).Round(divisa.Decimales_importes.ToInt());

                        ////calcular el total
                        ivabase.Importe_total = ivabase.Importe_base + ivabase.Importe_iva + ivabase.Importe_recargo - ivabase.Importe_irpf;
                    }
                }

                //hay que borrar el codigo de iva que se encuentre en las lineas pero no sea válido
                //ya que estamos generando los resumenes de iva en base al documento

                var validaIvaAplicado = aplicarSobreTotalFacturaLinea.Where(X => X.Value.Base > 0 && !query.Any(q => q.codigo_iva == X.Key)).ToArray();

                foreach (var item in validaIvaAplicado)
                {
                    var row = item.Value;
                    int decimalesImportes = divisa.Decimales_importes.ToInt();
                    Ped_venta_ivas ivaRegistro = Ped_venta_ivas.FirstOrDefault(iv => iv.Codigo_iva == item.Key);

                    //afecta a un iva no existente
                    if (ivaRegistro == null)
                    {
                        //tenemos que contruirlo

                        ivaRegistro = new Ped_venta_ivas();
                        ivaRegistro.MarkAsAdded();
                        ivaRegistro.Id = Guid.NewGuid();
                        ivaRegistro.Serie = this.Serie;
                        ivaRegistro.Numero = this.Numero;
                        ivaRegistro.Codigo_iva = item.Key;
                        this.Ped_venta_ivas.Add(ivaRegistro);
                    }

                    ivaRegistro.Valor_iva = row.Valor_iva;
                    ivaRegistro.Valor_recargo = row.Valor_recargo;
                    ivaRegistro.Valor_irpf = row.Valor_irpf;

                    ivaRegistro.Importe_neto = row.Base;
                    ivaRegistro.Importe_base = row.Base;

                    // Discounts never apply to an extra-tax-only summary.
                    ivaRegistro.Imp_dto_esp = 0;
                    ivaRegistro.Imp_dto_pp = 0;

                    ivaRegistro.Importe_iva = (row.Base * ivaRegistro.Valor_iva / porcIrpf).Round(decimalesImportes);
                    ivaRegistro.Importe_recargo = (row.Base * ivaRegistro.Valor_recargo / porcIrpf).Round(decimalesImportes);

                    if (row.Aplicacion_irpf == 1)
                    {
                        ivaRegistro.Importe_irpf = (row.Base * ivaRegistro.Valor_irpf / porcIrpf).Round(decimalesImportes);
                        ivaRegistro.Importe_base_irpf = row.Base;

                    }
                    else
                    {
                        // Without the withholding mark, withholding applies to the base plus tax,
                        // as for the line summaries.
                        ivaRegistro.Importe_irpf = ((ivaRegistro.Importe_base + ivaRegistro.Importe_iva) * ivaRegistro.Valor_irpf / porcIrpf).Round(decimalesImportes);
                        ivaRegistro.Importe_base_irpf = row.Base + ivaRegistro.Importe_iva;

                    }

                    ivaRegistro.Importe_total = Globales.Extensores.ToDecimal(ivaRegistro.Importe_base) + Globales.Extensores.ToDecimal(ivaRegistro.Importe_iva) + Globales.Extensores.ToDecimal(ivaRegistro.Importe_recargo) - Globales.Extensores.ToDecimal(ivaRegistro.Importe_irpf);

                }

                //sacando codigos iva de las lineas que estén en la factura y el resumen
                List<short> listCodigosLineas = Ped_venta_lineas.Where(X => X.Codigo_iva.HasValue).Select(X => X.Codigo_iva.Value).Concat(aplicarSobreTotalFacturaLinea.Keys).Distinct().ToList();

                // These are summaries whose code appears neither on any line nor in any extra tax;
                // they are removed below.
                List<short> listaCodigosValidosIvas = Ped_venta_ivas.Select(x => x.Codigo_iva).ToList().Distinct().ToList().Where(x => !listCodigosLineas.Contains(x)).ToList();

                foreach (var itemEliminar in listaCodigosValidosIvas.ToList())
                {
                    short codigo = itemEliminar;
                    List<Ped_venta_ivas> listaEliminarIvas = Ped_venta_ivas.Where(item => item.Codigo_iva == codigo).ToList();

                    //eliminamos la ocurrencia
                    for (int i = listaEliminarIvas.Count - 1; i >= 0; i--)
                    {
                        Ped_venta_ivas bd = listaEliminarIvas[i];
                        if (bd.ChangeTracker.State != ObjectState.Added)
                        {
                            bd.MarkAsDeleted();
                        }
                        Ped_venta_ivas.Remove(bd);
                    }
                }
                #endregion
            }
            else
            {
                ///ningun iva activo debe eliminar lineas
                for (int i = this.Ped_venta_ivas.Count - 1; i >= 0; i--)
                {
                    // No line group has a positive net amount, so every summary is removed.
                    Ped_venta_ivas bd = this.Ped_venta_ivas[i];
                    if (bd.ChangeTracker.State != ObjectState.Added)
                    {
                        bd.MarkAsDeleted();
                    }
                    Ped_venta_ivas.Remove(bd);
                }
            }

            // The order totals are refreshed last, once the summaries are final, because they are
            // built from these summaries and lines.
            ActualizaTotalesFactura();
        }
    }
}
