/*
 * Fills in the price, discount, commission and tax fields of the document line held in DTO,
 * changing it in place. A caller assigns DTO and then calls ActualizaPreciosImportes. That call
 * stores the special and prompt-payment discount percentages and the currency decimals in fields
 * that the private steps read. It then takes one of two paths on Tarifa_iva_incluido: backwards
 * from the tax-included PVP, or forwards from Precio_bruto. Both paths compute commissions and
 * discounts from a starting amount before taxes and totals, so those steps must run in that order.
 */
using BelteFen;
using Globales;
using Mapster;
using System;

namespace CalreNix.TPV
{
    /// <summary>
    ///     Genera la parte de importes del DTO de líneas
    /// </summary>
    public class LineaPreciosImportesOperacionesViewModel
    {
        /// <summary>
        /// Special discount percentage from the last ActualizaPreciosImportes call; when null,
        /// Imp_dto_esp is set to 0.
        /// </summary>
        private decimal? Dto_esp;
        /// <summary>
        /// Prompt-payment discount percentage from the last call; when null, Imp_dto_pp is set to
        /// 0.
        /// </summary>
        private decimal? Dto_pp;
        /// <summary>
        /// Supplies the decimal counts used for every rounding and truncation; it is set only by
        /// ActualizaPreciosImportes, which must run before the other calculation methods.
        /// </summary>
        private Divisa DivisaEntidad;
        /// <summary>
        ///     Solo si se actualiza al cambiar el precio neto
        /// </summary>
        public bool Aux_no_tocar_importe_final
        {
            get => _Aux_no_tocar_importe_final;
            set => _Aux_no_tocar_importe_final = value;
        }

        #region ## Parametros estáticos ##

        /// <summary>
        ///     Solo si se actualiza al cambiar el precio neto
        /// </summary>
        private bool _Aux_no_tocar_importe_final;

        /// <summary>
        /// Line being calculated; every method reads and writes it directly, so it must be assigned
        /// before any calculation.
        /// </summary>
        private LineaPreciosImportesViewModel _DTO;

        public LineaPreciosImportesViewModel DTO
        {
            get => _DTO;
            set => _DTO = value;
        }
        #endregion

        /// <summary>
        ///     Calcula los importes asociados a los DTO que gobiernan las líneas de documentos
        /// </summary>
        /// <param name="dto_pp">Porcentaje de dto PP</param>
        /// <param name="dto_esp">Porcentaje de dto Esp</param>
        /// <param name="_divisa">Divisa</param>
        /// <param name="No_tocar_importe_final">Solo si se actualiza al cambiar el precio neto</param>
        public void ActualizaPreciosImportes(decimal? dto_pp, decimal? dto_esp, Divisa _divisa,
            bool No_tocar_importe_final = false)
        {
            // Maps the entity to DivisasDto with the MC_News configuration; the other overload
            // maps it back to Divisa.
            ActualizaPreciosImportes(dto_pp, dto_esp, _divisa.Adapt<DivisasDto>(Aplicacion.MapsterConfigClass.MC_News),
                No_tocar_importe_final);
        }
        public void ActualizaPreciosImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto _divisa,
            bool No_tocar_importe_final = false)
        {
            Dto_esp = dto_esp;
            Dto_pp = dto_pp;
            Aux_no_tocar_importe_final = No_tocar_importe_final;

            // With no currency, prices use 6 decimals and amounts, document totals and PVP use 2.
            if (_divisa == null)
            { 
                DivisaEntidad = new Divisa();
                DivisaEntidad.Decimales_precio = 6;
                DivisaEntidad.Decimales_importes = 2;
                DivisaEntidad.Decimales_total_doc = 2;
                DivisaEntidad.Decimales_pvp = 2;
            }
            else {
                DivisaEntidad = _divisa.Adapt<Divisa>(Aplicacion.MapsterConfigClass.MC_News);
            }

            // Only an explicit true takes the PVP path; null or false recalculates from the gross
            // price.
            if (DTO.Tarifa_iva_incluido == true)
            {
                // Determinar precios desde PVP
                ActualizaImportesFromPVP();
            }
            else
            {
                // Determinar precios desde BRUTO
                ActualizaImportesFromPrecioBruto();
            }

            // Runs after either path, so it records the values that path just produced.
            DTO.Aux_precio_anterior = DTO.Precio_bruto;
            DTO.Aux_pvp_anterior = DTO.PVP;

        }

        /// <summary>
        /// Backward path, for example PVP 12.10 and Cantidad 2 give 24.20 tax included. When
        /// Aux_no_tocar_importe_final is set and a line total already exists, that total is used as
        /// the tax-included amount and is left as it is at the end.
        /// </summary>
        private void ActualizaImportesFromPVP()
        {
            // importe antes de dtos
            if (!Aux_no_tocar_importe_final || DTO.Importe_total_linea == null)
                DTO.Importe_impuestos_incluidos = (DTO.PVP * DTO.Cantidad).Round(DivisaEntidad.Decimales_importes.ToInt());
            else
                DTO.Importe_impuestos_incluidos = DTO.Importe_total_linea;

            // Commissions and discounts are taken from the tax-included amount, and they must
            // exist before the base is derived on the next line.
            ActualizaImportesDescuentosYComisionesFromImporte(DTO.Importe_impuestos_incluidos ?? 0);
            GetPrecioAndImporteBrutoFromPVP();

            // Same condition as above, so a kept total is never overwritten.
            if (!Aux_no_tocar_importe_final || DTO.Importe_total_linea == null)
                DTO.Importe_total_linea = DTO.Importe_impuestos_incluidos - (DTO.Importe_dto1 ?? 0) - (DTO.Importe_dto2 ?? 0) - (DTO.Imp_dto_pp ?? 0) - (DTO.Imp_dto_esp ?? 0) + (DTO.Importe_recargo ?? 0) - (DTO.Importe_irpf ?? 0);
        }

        /// <summary>
        /// Expects the Importe_dto1, Importe_dto2, Imp_dto_pp and Imp_dto_esp amounts from the
        /// discount step to be already set.
        /// </summary>
        private void GetPrecioAndImporteBrutoFromPVP()
        {
            const int divisor1 = 1;
            const int divisor100 = 100;

            // Example: Valor_iva 21 gives 1.21; a retail price of 12.10 gives a net price of
            // 10.000000 at 6 decimals. A null Valor_iva counts as 0.
            if (DTO.Valor_iva == null) DTO.Valor_iva = 0;
            var iva = divisor1 + (DTO.Valor_iva / divisor100);
            var preciosiniva = (DTO.PVP / iva);
            DTO.Precio_neto = DTO.Precio_bruto = preciosiniva.Round(DivisaEntidad.Decimales_precio.ToInt());
            // This is the tax-included amount less all four discounts; dividing it by the IVA
            // factor gives the base, for example 24.20 at 21 gives 20.00.
            var preciosinivaconimportes = (DTO.Importe_impuestos_incluidos - (DTO.Importe_dto1 ?? 0) - (DTO.Importe_dto2 ?? 0)
                - (DTO.Imp_dto_pp ?? 0) - (DTO.Imp_dto_esp ?? 0));
            DTO.Importe_base = DTO.Importe_neto = DTO.Importe_bruto = ((preciosinivaconimportes / (divisor1 + (DTO.Valor_iva / divisor100)))).Round(DivisaEntidad.Decimales_importes.ToInt());

            // These defaults take effect for the surcharge and withholding steps that follow.
            if (DTO.Valor_irpf == null) DTO.Valor_irpf = 0;
            if (DTO.Valor_recargo == null) DTO.Valor_recargo = 0;

            // IVA is taken as the difference, so base plus IVA always equals the discounted amount
            // with no second rounding gap, for example 24.20 - 20.00 = 4.20.
            DTO.Importe_iva = (preciosinivaconimportes - DTO.Importe_base);
            DTO.Importe_recargo = ((DTO.Importe_base * DTO.Valor_recargo) / divisor100).Round(DivisaEntidad.Decimales_importes.ToInt());

            ActualizaIrpf();
        }


        /// <summary>
        ///     Actualiza la parte de importes cuando se modifica el precio bruto
        /// </summary>
        public void ActualizaImportesFromPrecioBruto()
        {
            const int divisor1 = 1;
            const int divisor100 = 100;

            // Truncates rather than rounds, for example 10.1234567 at 6 decimals becomes
            // 10.123456.
            DTO.Precio_bruto = DTO.Precio_bruto.TruncateDecimal(DivisaEntidad.Decimales_precio.ToByte());
            DTO.Precio_neto = DTO.Precio_bruto;
            
            // For example a price of 10 and a quantity of 3 give 30.00.
            DTO.Importe_bruto = (DTO.Precio_neto * DTO.Cantidad).Round(DivisaEntidad.Decimales_importes.ToInt());

            // Commissions and discounts are computed on the gross amount; this also ensures that
            // all four discount amounts are non-null for the subtractions below.
            ActualizaImportesDescuentosYComisionesFromImporte(DTO.Importe_bruto ?? 0);

            DTO.Importe_neto = (DTO.Importe_bruto - DTO.Importe_dto1 - DTO.Importe_dto2);
            DTO.Importe_base = (DTO.Importe_neto - DTO.Imp_dto_esp - DTO.Imp_dto_pp);

            // Must follow the base calculation, because IVA, surcharge and withholding are all
            // computed from Importe_base.
            ActualizaImportesImpuestos();

            DTO.Importe_impuestos_incluidos = (DTO.Importe_base + DTO.Importe_iva);
            DTO.Importe_total_linea = (DTO.Importe_impuestos_incluidos + DTO.Importe_recargo - DTO.Importe_irpf);
            // PVP is rebuilt from the gross price per unit, not from the line amounts, for example
            // 10 at 21% gives 12.10.
            DTO.PVP = ((DTO.Precio_bruto * (divisor1 + ((DTO.Valor_iva ?? 0) / divisor100))).Round(DivisaEntidad.Decimales_pvp.ToInt()));
        }

        #region Actualizar descuentos y comisiones

        /// <summary>
        /// Commissions use the full amount passed in. Discounts are applied in sequence: dto1, then
        /// dto2, then special on what remains, then prompt-payment on what remains after that. All
        /// discount amounts are truncated to the amount decimals.
        /// </summary>
        private void ActualizaImportesDescuentosYComisionesFromImporte(decimal importe)
        {
            const int factor100 = 100;

            decimal? importesinDtos = 0;

            var decimales = DivisaEntidad.Decimales_importes.ToInt();
            CalcularTramoComisionTpv(1, DTO.Tipo_calculo_comisiones, importe, decimales);
            CalcularTramoComisionTpv(2, DTO.Tipo_calculo_comision2, importe, decimales);
            CalcularTramoComisionTpv(3, DTO.Tipo_calculo_comision3, importe, decimales);
            CalcularTramoComisionTpv(4, DTO.Tipo_calculo_comision4, importe, decimales);
            CalcularTramoComisionTpv(5, DTO.Tipo_calculo_comision5, importe, decimales);


            // A null or zero value sets the amount to 0 whatever the calculation type is.
            if (DTO.Valor_dto1 != null && DTO.Valor_dto1 != 0)
            {
                // A missing type defaults to percentage, for example 10 on 100 gives 10.00.
                if (DTO.Tipo_calculo_dto1 == null)
                    DTO.Tipo_calculo_dto1 = (byte)TipoComisionEnum.Porcentaje;

                if (DTO.Tipo_calculo_dto1 != null)
                    switch (DTO.Tipo_calculo_dto1)
                    {
                        case (byte)TipoComisionEnum.Importe:
                            DTO.Importe_dto1 = DTO.Valor_dto1;
                            break;

                        case (byte)TipoComisionEnum.Porcentaje:
                            DTO.Importe_dto1 = (importe * DTO.Valor_dto1) / factor100;
                            break;

                        case (byte)TipoComisionEnum.ImportePorUnidad:
                            DTO.Importe_dto1 = DTO.Valor_dto1 * DTO.Cantidad;
                            break;
                    }

                DTO.Importe_dto1 =
                    DTO.Importe_dto1.TruncateDecimal(DivisaEntidad.Decimales_importes.ToByte());
            }
            else
            {
                DTO.Importe_dto1 = 0;
            }

            if (DTO.Valor_dto2 != null && DTO.Valor_dto2 != 0)
            {
                if (DTO.Tipo_calculo_dto2 == null)
                    DTO.Tipo_calculo_dto2 = (byte)TipoComisionEnum.Porcentaje;

                if (DTO.Tipo_calculo_dto2 != null)
                    switch (DTO.Tipo_calculo_dto2)
                    {
                        case (byte)TipoComisionEnum.Importe:
                            DTO.Importe_dto2 = DTO.Valor_dto2;
                            break;

                        case (byte)TipoComisionEnum.Porcentaje:
                            // Aplicacion_dto2 equal to 0 applies dto2 after dto1, so 5% of 100
                            // after a 10.00 dto1 gives 4.50. Any other value, including null,
                            // applies it to the full amount, giving 5.00.
                            switch ((int?)DTO.Aplicacion_dto2)
                            {
                                case 0:
                                    DTO.Importe_dto2 = (((importe - DTO.Importe_dto1) * DTO.Valor_dto2)) / factor100;
                                    break;
                                default:
                                    DTO.Importe_dto2 = (importe * DTO.Valor_dto2) / factor100;
                                    break;
                            }
                            break;

                        case (byte)TipoComisionEnum.ImportePorUnidad:
                            DTO.Importe_dto2 = DTO.Valor_dto2 * DTO.Cantidad;
                            break;
                    }

                DTO.Importe_dto2 =
                    DTO.Importe_dto2.TruncateDecimal(DivisaEntidad.Decimales_importes.ToByte());
            }
            else
            {
                DTO.Importe_dto2 = 0;
            }

            // Continuing the example, 100 - 10 - 4.50 leaves 85.50 for the special discount.
            importesinDtos = (importe - DTO.Importe_dto1 - DTO.Importe_dto2);
            
            if (Dto_esp != null)
            DTO.Imp_dto_esp = ((importesinDtos * Dto_esp) / factor100).TruncateDecimal(DivisaEntidad.Decimales_importes.ToByte());
            else
                DTO.Imp_dto_esp = 0;
            
            // The prompt-payment discount is applied to what remains after the special one: at 2%,
            // 85.50 gives 1.71 and leaves 83.79, then 3% gives 2.5137, truncated to 2.51.
            importesinDtos = (importesinDtos - DTO.Imp_dto_esp)
                                .TruncateDecimal(DivisaEntidad.Decimales_importes.ToByte());

            if (Dto_pp != null)
                DTO.Imp_dto_pp = ((importesinDtos * Dto_pp) / factor100).TruncateDecimal(DivisaEntidad.Decimales_importes.ToByte());
            else
                DTO.Imp_dto_pp = 0;
        }

        #endregion

        #region Actualizar impuestos
        /// <summary>
        /// Forward-path taxes: null rates become 0 on the DTO itself, and each amount is rounded to
        /// the amount decimals.
        /// </summary>
        private void ActualizaImportesImpuestos()
        {
            const int factor100 = 100;

            if (DTO.Valor_iva == null) DTO.Valor_iva = 0;
            if (DTO.Valor_irpf == null) DTO.Valor_irpf = 0;
            if (DTO.Valor_recargo == null) DTO.Valor_recargo = 0;

            DTO.Importe_iva = ((DTO.Importe_base * DTO.Valor_iva) / factor100).Round(DivisaEntidad.Decimales_importes.ToInt());
            DTO.Importe_recargo = ((DTO.Importe_base * DTO.Valor_recargo) / factor100).Round(DivisaEntidad.Decimales_importes.ToInt());
            ActualizaIrpf();
        }

        /// <summary>
        /// With AplicarSolo, the withholding is on the base only; otherwise it is on the base plus
        /// IVA. A null Aplicacion_irpf is compared as 0. For example a base of 100, IVA 21 and a
        /// rate of 15 give 15.00 or 18.15.
        /// </summary>
        private void ActualizaIrpf()
        {
            const int factor100 = 100;

            if ((DTO.Aplicacion_irpf ?? 0) == (int) IrpfTipoAplicacionEnum.AplicarSolo)
                DTO.Importe_irpf = ((DTO.Importe_base * DTO.Valor_irpf) / factor100).Round(DivisaEntidad.Decimales_importes.ToInt());
            else
                DTO.Importe_irpf = (((DTO.Importe_base + DTO.Importe_iva) * DTO.Valor_irpf) / factor100).Round(DivisaEntidad.Decimales_importes.ToInt());
        }
        #endregion

        /// <summary>
        /// A null type clears both the value and the amount of the tranche. A null or non-positive
        /// value clears only the amount. The Importe type copies the value unrounded, and an
        /// unrecognised type gives 0. For example 2.5% of 200 gives 5.00.
        /// </summary>
        private void CalcularTramoComisionTpv(int tramo, byte? tipo, decimal importeBase, int decimales)
        {
            const int factor100 = 100;

            var comision = ObtenerValorComisionTpv(tramo);

            if (tipo == null)
            {
                AsignarValorComisionTpv(tramo, 0);
                AsignarImporteComisionTpv(tramo, 0);
                return;
            }

            if (comision == null || comision <= 0)
            {
                AsignarImporteComisionTpv(tramo, 0);
                return;
            }

            decimal? importe;

            switch ((TipoComisionEnum) tipo.Value)
            {
                case TipoComisionEnum.Importe:
                    importe = comision;
                    break;

                case TipoComisionEnum.Porcentaje:
                    importe = ((importeBase*comision)/factor100).Round(decimales);
                    break;

                case TipoComisionEnum.ImportePorUnidad:
                    importe = (comision*DTO.Cantidad).Round(decimales);
                    break;

                default:
                    importe = 0;
                    break;
            }

            AsignarImporteComisionTpv(tramo, importe);
        }
        
        /// <summary>
        /// Maps tranche numbers 1 to 5 onto the five commission fields; any other number throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private decimal? ObtenerValorComisionTpv(int tramo)
        {
            switch (tramo)
            {
                case 1:
                    return DTO.Valor_comision1;
                case 2:
                    return DTO.Valor_comision2;
                case 3:
                    return DTO.Valor_comision3;
                case 4:
                    return DTO.Valor_comision4;
                case 5:
                    return DTO.Valor_comision5;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tramo));
            }
        }

        /// <summary>
        /// Same tranche-to-field mapping as ObtenerValorComisionTpv, writing the commission value.
        /// </summary>
        private void AsignarValorComisionTpv(int tramo, decimal? v)
        {
            switch (tramo)
            {
                case 1:
                    DTO.Valor_comision1 = v;
                    break;
                case 2:
                    DTO.Valor_comision2 = v;
                    break;
                case 3:
                    DTO.Valor_comision3 = v;
                    break;
                case 4:
                    DTO.Valor_comision4 = v;
                    break;
                case 5:
                    DTO.Valor_comision5 = v;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tramo));
            }
        }

        /// <summary>
        /// Same tranche-to-field mapping, writing the computed commission amount.
        /// </summary>
        private void AsignarImporteComisionTpv(int tramo, decimal? i)
        {
            switch (tramo)
            {
                case 1:
                    DTO.Importe_comision1 = i;
                    break;
                case 2:
                    DTO.Importe_comision2 = i;
                    break;
                case 3:
                    DTO.Importe_comision3 = i;
                    break;
                case 4:
                    DTO.Importe_comision4 = i;
                    break;
                case 5:
                    DTO.Importe_comision5 = i;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tramo));
            }
        }
    }
}
