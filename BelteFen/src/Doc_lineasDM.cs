/*
 * Recalculates the money amounts of a document line held in the inherited DTO fields: prices, line
 * discounts, special and prompt-payment discounts, commissions, VAT, surcharge, IRPF and line
 * totals. It then rescales the line's distribution rows. ActualizaImportes is the entry point.
 * ActualizaPreciosImportes stores the keep-total flag, fills in default currency decimals and
 * picks one of two paths: working back from the tax-included PVP, or forward from the gross price.
 * Both paths share the discount and commission step and the IRPF step, and each step writes onto
 * the same line fields the next step reads, so the order of calls matters.
 */
using System.ComponentModel.DataAnnotations;
using SolrelorCompras.Models;
using System;
using System.Collections.Generic;
using ExtensoresDto;

namespace BelteFen
{
	public class Doc_lineasDM : Doc_lineasDto
    {
        #region Constructores
        /// <summary>
        /// Starts the three child collections empty so a new line can be iterated, for example by
        /// the distribution loops, without null checks.
        /// </summary>
        public Doc_lineasDM()
        {
            Docs_lineas_impuestos = new HashSet<Doc_lineas_impuestosDM>();
            Docs_lineas_lotes = new HashSet<Doc_lineas_lotesDM>();
            Docs_repartos = new HashSet<Doc_repartosDM>();
        }
        #endregion


        public virtual ICollection<Doc_lineas_impuestosDM> Docs_lineas_impuestos { get; set; }
        public virtual ICollection<Doc_lineas_lotesDM> Docs_lineas_lotes { get; set; }
        public virtual ICollection<Doc_repartosDM> Docs_repartos { get; set; }
        public ArticulosDto ArticuloEty { get; set; }
        public List<Articulos_impuestosDM> Articulos_impuestosEty { get; set; }
        /// <summary>
        /// Tax-included amount minus both line discounts, with a missing discount counted as 0. The
        /// result is null only when Importe_impuestos_incluidos is null.
        /// </summary>
        public decimal? ImporteImpuestosIncluidosMenosDescLinea
        {
            get
            {
                decimal? impImp = Importe_impuestos_incluidos;
                decimal impDesc = (Importe_dto1 ?? 0) + (Importe_dto2 ?? 0);

                return impImp - impDesc;
            }
        }
        public decimal? Estoc { get; set; }
        /// <summary>
        /// When true and Importe_total_linea already has a value, the PVP path keeps that total
        /// fixed and takes the tax-included amount from it instead of from PVP × Cantidad. It is
        /// set on each call to ActualizaPreciosImportes.
        /// </summary>
        public bool Aux_no_tocar_importe_final { get; set; }
        public decimal? Aux_precio_anterior { get; set; }
        public decimal? Aux_pvp_anterior { get; set; }
        public string UnidadArtDesc { get; set; }
        /// <summary>
        /// Unlike ImporteImpuestosIncluidosMenosDescLinea, a missing discount does not count as 0
        /// here: the sum is null unless both discounts are set.
        /// </summary>
        public decimal? TotalDto
        {
            get
            {
                if ((this.Importe_dto1 != null) && (this.Importe_dto2 != null))
                    return this.Importe_dto1 + this.Importe_dto2;
                else
                    return null;
            }
        }
        public decimal? CantidadOriginal { get; set; }
        public string FormatoPedDesc {get; set;}
        public string Gtin { get; set; }

        /// <summary>
        /// Shows Valor_dto1 rounded to 2 places with decimal.Round's default round-half-to-even, so
        /// 12.345 as a percentage gives "12.34 %". The suffix is " €" for an amount type, " %" for
        /// any other type, and nothing when the type is null.
        /// </summary>
        public string StrDto
        {
            get
            {
                string tipoSimbolo = "";

                if (Tipo_calculo_dto1 != null)
                    tipoSimbolo = Convert.ToInt32(Tipo_calculo_dto1) == (int)TipoCalculoDtoEnum.Importe ? " €" : " %";
                return string.Format("{0}{1}", decimal.Round(this.Valor_dto1 ?? 0,2), tipoSimbolo);
            }
        }

        /// <summary>
        /// Formats FS_Valor_dto_monedero the same way, taking its suffix from Tipo_calculo_dto1.
        /// </summary>
        public string StrValor_dto_monedero
        {
            get
            {
                string tipoSimbolo = "";

                if (Tipo_calculo_dto1 != null)
                    tipoSimbolo = Convert.ToInt32(Tipo_calculo_dto1) == (int)TipoCalculoDtoEnum.Importe ? " €" : " %";
                return string.Format("{0}{1}", decimal.Round(this.FS_Valor_dto_monedero ?? 0,2), tipoSimbolo);
            }
        }
        /// <summary>
        /// Unit net price derived from Importe_base ÷ Cantidad to 6 places. It returns null for a
        /// null or zero quantity, so no division by zero occurs. It is separate from the
        /// Precio_neto field written by the update methods.
        /// </summary>
        public decimal? PrecioNeto
        {
            get
            {
                if (this.Cantidad == null || this.Cantidad.ToDecimal() == 0)
                    return null;
                else
                    return DraveFen.CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, Importe_base.ToDecimal() / Cantidad.ToDecimal(), 6);
            }
        }

        /// <summary>
        /// The distribution rows are rescaled only after the prices and amounts, because they are
        /// computed from the freshly updated Importe_base.
        /// </summary>
        public void ActualizaImportes(bool Tarifa_iva_incluido, DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
        {
            ActualizaPreciosImportes(Tarifa_iva_incluido, DivisaEty, Dto_pp, Dto_esp,No_tocar_importe_final);
            ActualizaImporteRepartosSegunPorcentaje();
        }

        public void ActualizaPreciosImportes(bool Tarifa_iva_incluido, DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
        {
            Aux_no_tocar_importe_final = No_tocar_importe_final;

            // Without a currency, amounts default to 2 decimals and prices to 6.
            if (DivisaEty == null) 
            {                
                DivisaEty = new DivisasDto();
                DivisaEty.Decimales_precio = 6;
                DivisaEty.Decimales_importes = 2;
                DivisaEty.Decimales_total_doc = 2;
                DivisaEty.Decimales_pvp = 2;
            }

            if (Tarifa_iva_incluido.ToBool())
                ActualizaImportesFromPVP(DivisaEty, Dto_pp, Dto_esp);
            else
                ActualizaImportesFromPrecioBruto(DivisaEty, Dto_pp, Dto_esp);

            // The values left by this recalculation are kept as the previous gross price and PVP.
            Aux_precio_anterior = Precio_bruto;
            Aux_pvp_anterior = PVP;
        }

        /// <summary>
        /// Recalcula los importes segun la propiedad porcentaje del objeto Docs_repartos
        /// </summary>
        public void ActualizaImporteRepartosSegunPorcentaje()
        {
            // The first pass gives each row that has no percentage a share derived from its
            // current importe. With base 200 and importe 50, it gets 25. Because that share is
            // taken against the same base the second pass uses, such rows keep about the same
            // importe, while rows that already had a percentage are rescaled: 25 % of a base of
            // 300 gives 75.
            int cien = 100;

            //Inicializamos los porcentajes que esten a 0
            foreach (Doc_repartosDM reg in Docs_repartos)
            {
                if (reg.Porcentaje.ToDecimal() == 0)
                {
                    if (Importe_base != 0)
                    {
                        reg.Porcentaje = ((reg.importe * 100) / Importe_base);
                    }
                }
            }

            foreach (Doc_repartosDM reg in Docs_repartos)
            {
                if (Importe_base != null && Importe_base != 0)
                {
                    reg.importe = (Importe_base * reg.Porcentaje / cien).ToDecimal();
                }
            }
        }

        private void ActualizaImportesFromPVP(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
        {
            decimal? Importe_neto;

            // With the flag off or no stored total, the tax-included amount is PVP × Cantidad
            // rounded to the currency's amount decimals.
            if (!Aux_no_tocar_importe_final || Importe_total_linea == null)
                Importe_impuestos_incluidos = (PVP * Cantidad).Round(DivisaEty.Decimales_importes.ToInt());
            else
                Importe_impuestos_incluidos = Importe_total_linea;

            // Discounts and commissions are taken on the tax-included amount in this path, and
            // must exist before VAT is stripped below.
            ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp, Importe_impuestos_incluidos.GetValueOrDefault());

            GetPrecioAndImporteBrutoFromPVP(DivisaEty);

            // The local Importe_neto hides the inherited property, so only Importe_total_linea is
            // written here. The net amount set by GetPrecioAndImporteBrutoFromPVP stays as it is.
            // With the flag on, the stored total is left unchanged.
            if (!Aux_no_tocar_importe_final || Importe_total_linea == null)
            {
                Importe_neto = (Importe_impuestos_incluidos - Importe_dto1.GetValueOrDefault()) - Importe_dto2.GetValueOrDefault();
                Importe_neto = Importe_neto - Imp_dto_pp.GetValueOrDefault();
                Importe_neto = Importe_neto - Imp_dto_esp.GetValueOrDefault();
                Importe_neto = Importe_neto + Importe_recargo.GetValueOrDefault();
                Importe_total_linea = Importe_neto - Importe_irpf.GetValueOrDefault();
            }
        }

        
        private void GetPrecioAndImporteBrutoFromPVP(DivisasDto DivisaEty)
        {
            int uno = 1;
            int cien = 100;
            decimal? importe_iva_incluido;
            // Net and gross prices strip VAT from PVP at 6 decimals, e.g. PVP 12.10 at 21 % gives
            // 10.000000. A null Valor_iva is defaulted to 0 first so it counts as no VAT.
            if (Valor_iva == null)
                Valor_iva = 0;
            Precio_neto = Precio_bruto = (PVP / (uno + (Valor_iva / cien))).Round(6);
            // Every discount is taken off before VAT is stripped, so in this path Importe_bruto,
            // Importe_neto and Importe_base all end up as the same discounted net amount.
            importe_iva_incluido = (Importe_impuestos_incluidos - Importe_dto1.GetValueOrDefault()) - Importe_dto2.GetValueOrDefault();
            importe_iva_incluido = importe_iva_incluido - Imp_dto_pp.GetValueOrDefault();
            importe_iva_incluido = importe_iva_incluido - Imp_dto_esp.GetValueOrDefault();

            Importe_base = Importe_neto = Importe_bruto = (importe_iva_incluido / (uno + (Valor_iva / cien))).Round(DivisaEty.Decimales_importes.ToInt());
            
            if (Valor_irpf == null)
                Valor_irpf = 0;
            if (Valor_recargo == null)
                Valor_recargo = 0;
            
            // VAT is the remainder rather than a percentage, so base plus VAT always equals the
            // discounted tax-included amount. For example, 121.00 at 21 % splits into 100.00 and
            // 21.00.
            Importe_iva = importe_iva_incluido - Importe_base;
            Importe_recargo = ((Importe_base * Valor_recargo) / cien).Round(DivisaEty.Decimales_importes.ToInt());

            ActualizaIrpf(DivisaEty);
        }
        
        public void ActualizaImportesFromPrecioBruto(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
        {
            int uno = 1;
            int cien = 100;
            // The gross price is cut, not rounded, to the currency's price decimals before any
            // amount is built from it.
            Precio_bruto = Precio_bruto.TruncateDecimal(DivisaEty.Decimales_precio.ToByte());
            Precio_neto = Precio_bruto;

            Importe_bruto = (Precio_neto * Cantidad).Round(DivisaEty.Decimales_importes.ToInt());
            ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp, Importe_bruto.GetValueOrDefault());
            
            // With C# lifted operators, any null operand here makes the result null, for instance
            // a null Cantidad.
            Importe_neto = Importe_bruto - Importe_dto1 - Importe_dto2;
            Importe_base = Importe_neto - Imp_dto_esp - Imp_dto_pp;
            
            ActualizaImportesImpuestos(DivisaEty);

            Importe_impuestos_incluidos = Importe_base + Importe_iva;
            Importe_total_linea = Importe_impuestos_incluidos + Importe_recargo - Importe_irpf;

            // PVP is rebuilt from the gross price after ActualizaImportesImpuestos, which has
            // already turned a null Valor_iva into 0.
            PVP = (Precio_bruto * (uno + (Valor_iva / cien))).Round(DivisaEty.Decimales_pvp.ToInt());
        }
        
        private void ActualizaImportesImpuestos(DivisasDto DivisaEty)
        {
            int cien = 100;
            
            if (Valor_iva == null)
                Valor_iva = 0;
            if (Valor_irpf == null)
                Valor_irpf = 0;
            if (Valor_recargo == null)
                Valor_recargo = 0;

            // In this path each tax is a rounded percentage of the base.
            Importe_iva = ((Importe_base * Valor_iva) / cien).Round(DivisaEty.Decimales_importes.ToInt());
            Importe_recargo = ((Importe_base * Valor_recargo) / cien).Round(DivisaEty.Decimales_importes.ToInt());
            ActualizaIrpf(DivisaEty);
        }

        private void ActualizaIrpf(DivisasDto DivisaEty)
        {
            int cien = 100;
            
            // IRPF is a percentage of the base when applied per line, and of base plus VAT
            // otherwise. With base 100, VAT 21 and IRPF 15, that gives 15.00 or 18.15.
            if (Convert.ToInt32(Aplicacion_irpf) == (int)IrpfAplicacionEnum.Lineas)
                Importe_irpf = ((Importe_base * Valor_irpf) / cien).Round(DivisaEty.Decimales_importes.ToInt());
            else
                Importe_irpf = (((Importe_base + Importe_iva) * Valor_irpf) / cien).Round(DivisaEty.Decimales_importes.ToInt());
        }

        private void ActualizaImportesDescuentosYComisionesFromImporte(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, decimal importe)
        {
            int cien = 100;
            decimal? import_base_a;
            decimal? import_base_d;
            
            import_base_a = 0;
            import_base_d = import_base_a;

            // With no commission type set, both commission percentages and amounts are reset to 0.
            // Commissions are taken on the whole importe, ignoring discounts, and are rounded,
            // while discounts below are truncated.
            if (Tipo_calculo_comisiones != null)
            {
                if (Valor_comision1 != null && Valor_comision1 > 0)
                {
                    switch (Tipo_calculo_comisiones)
                    {
                        case ((int)TipoComisionEnum.Importe):
                            Importe_comision1 = Valor_comision1;
                            break;
                        case ((int)TipoComisionEnum.Porcentaje):
                            import_base_a = ((importe * Valor_comision1) / cien);
                            Importe_comision1 = import_base_a.Round(DivisaEty.Decimales_importes.ToInt());
                            break;
                        case ((int)TipoComisionEnum.ImportePorUnidad):
                            Importe_comision1 = (Valor_comision1 * Cantidad).Round(DivisaEty.Decimales_importes.ToInt());
                            break;
                    }
                }
                else
                {
                    Importe_comision1 = 0;
                }

                if (Valor_comision2 != null && Valor_comision2 > 0)
                {
                    switch (Tipo_calculo_comisiones)
                    {
                        case ((int)TipoComisionEnum.Importe):
                            Importe_comision2 = Valor_comision2;
                            break;
                        case ((int)TipoComisionEnum.Porcentaje):
                            import_base_d = ((importe * Valor_comision2) / cien);
                            Importe_comision2 = import_base_d.Round(DivisaEty.Decimales_importes.ToInt());
                            break;
                        case ((int)TipoComisionEnum.ImportePorUnidad):
                            Importe_comision2 = (Valor_comision2 * Cantidad).Round(DivisaEty.Decimales_importes.ToInt());
                            break;
                    }
                }
                else
                {
                    Importe_comision2 = 0;
                }
            }
            else
            {
                Valor_comision1 = 0;
                Valor_comision2 = 0;
                Importe_comision1 = 0;
                Importe_comision2 = 0;
            }

            if (Valor_dto1 != null && Valor_dto1 != 0)
            {
                // A discount value with no type counts as a percentage, and that type is written
                // back to the line.
                if (Tipo_calculo_dto1 == null)
                    Tipo_calculo_dto1 = (int) TipoCalculoDtoEnum.Porcentaje;

                switch (Tipo_calculo_dto1)
                {
                    case (int)TipoCalculoDtoEnum.Importe:
                        Importe_dto1 = Valor_dto1;
                        break;
                    case (int)TipoCalculoDtoEnum.Porcentaje:
                        Importe_dto1 = (importe * Valor_dto1) / cien;
                        break;
                    case (int)TipoCalculoDtoEnum.ImportePorUnidad:
                        Importe_dto1 = Valor_dto1 * Cantidad;
                        break;
                }

                Importe_dto1 = Importe_dto1.TruncateDecimal(DivisaEty.Decimales_importes.ToByte());
            }
            else
            {
                Importe_dto1 = 0;
            }
            
            if (Valor_dto2 != null && Valor_dto2 != 0)
            {
                if (Tipo_calculo_dto2 == null)
                    Tipo_calculo_dto2 = (int)TipoCalculoDtoEnum.Porcentaje;

                switch (Tipo_calculo_dto2)
                {
                    case (int)TipoCalculoDtoEnum.Importe:
                        Importe_dto2 = Valor_dto2;
                        break;
                    case (int)TipoCalculoDtoEnum.Porcentaje:
                        // As a per-line discount, a second percentage applies to what remains
                        // after the first. For 100 with 10 % and 5 %, it gives 10 and 4.50.
                        if (Aplicacion_dto2 == (int)DtoAplicacionEnum.DtoLinea)
                            Importe_dto2 = ((importe - Importe_dto1) * Valor_dto2) / cien;
                        else
                            Importe_dto2 = (importe * Valor_dto2) / cien;
                        break;
                    case (int)TipoCalculoDtoEnum.ImportePorUnidad:
                        Importe_dto2 = Valor_dto2 * Cantidad;
                        break;
                }

                Importe_dto2 = Importe_dto2.TruncateDecimal(DivisaEty.Decimales_importes.ToByte());
            }
            else
            {
                Importe_dto2 = 0;
            }

            // The special discount is taken on the amount after line discounts, and the
            // prompt-payment discount on what remains after that. Continuing the example: 85.50
            // less 10 % special gives 8.55, which leaves 76.95, and 2 % prompt payment gives
            // 1.539, truncated to 1.53.
            import_base_a = importe - Importe_dto1 - Importe_dto2;

            //Primero aplicamos dto a. comercial y se lo restamos a la importe para que el pp se calcule s/ ese importe ya modificado
            if (Dto_esp != null)
            {
                import_base_d = ((import_base_a * Dto_esp) / cien);
                Imp_dto_esp = import_base_d.TruncateDecimal(DivisaEty.Decimales_importes.ToByte());
            }
            else
            {
                Imp_dto_esp = 0;
            }

            import_base_a = (import_base_a - Imp_dto_esp).TruncateDecimal(DivisaEty.Decimales_importes.ToByte());

            if (Dto_pp != null)
            {
                import_base_d = ((import_base_a * Dto_pp) / cien);
                Imp_dto_pp = import_base_d.TruncateDecimal(DivisaEty.Decimales_importes.ToByte());
            }
            else
            {
                Imp_dto_pp = 0;
            }

        }

        public void RefrescaPesosLinea()
        {
            // Weights are filled only when the loaded article matches this line's article and
            // there is a quantity. Otherwise both are cleared, so a stale article's weights are
            // never carried over.
            if (ArticuloEty!=null && ArticuloEty.Codigo == this.Fk_articulo && this.Cantidad != null)
            {
                Peso_neto = ArticuloEty.Peso_neto * Cantidad;
                Peso_bruto = ArticuloEty.Peso_bruto * Cantidad;
            }
            else
            {
                Peso_bruto = null;
                Peso_neto = null;
            }
        }
      
    }
}
