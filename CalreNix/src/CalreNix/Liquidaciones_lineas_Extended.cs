using BelteFen;
using CalreNix.TPV;
using Mapster;
using static Globales.Extensores;

namespace CalreNix
{
    public partial class Liquidaciones_lineas
    {
        #region Propiedades generadas que no se guardan en Base de Datos

        /// <summary>
        /// Original minus current quantity. For example, original gross 1000 and current 950 give
        /// 50. The result is null while no original quantity is set.
        /// </summary>
        public decimal? Aux_penalizacion_brutos { get { return !Cantidad_bruta_original.HasValue ? null : (decimal?)(Globales.Extensores.ToDecimal(Cantidad_bruta_original) - Globales.Extensores.ToDecimal(Cantidad_bruta)); } }
        public decimal? Aux_penalizacion_netos { get { return !Cantidad_neta_original.HasValue ? null : (decimal?)(Globales.Extensores.ToDecimal(Cantidad_neta_original) - Globales.Extensores.ToDecimal(Cantidad_neta)); } }
        public decimal? Aux_Cantidad_neta_recalculada_sobre_bruta_original { get; set; }
        public bool Aux_no_recalcularPenalizacionesniPrecios { get; set; }

        public decimal? Aux_precio_original_albaran { get; set; }
        #endregion


        /// <summary>
        /// NOTA IMPORTANTE:  Nunca modificar la cantidad liquidada de una linea de una liquidacion dejando PARADO el valor de precio o de importe.
        /// SIEMPRE se debe ignorar el valor frontal del precio o del importe y recalcular SIEMPRE el precio/importe de la línea de Liquidacion actual.SIEMPRE
        /// </summary>
        public void ActualizaImportes(Divisa divisa, Globales.TipoPrecioLiqEnum tipoPrecioLiq = Globales.TipoPrecioLiqEnum.Precio_por_cantidad_neta)
        {
            // Maps the currency to its DTO with the MC_News config and runs the DTO overload.
            DivisasDto divisadto = Mapster.TypeAdapter.Adapt<DivisasDto>(divisa, Aplicacion.MapsterConfigClass.MC_News);
            ActualizaImportes(divisadto, tipoPrecioLiq);
        }

        public void ActualizaImportes(DivisasDto divisa, Globales.TipoPrecioLiqEnum tipoPrecioLiq = Globales.TipoPrecioLiqEnum.Precio_por_cantidad_neta)
        {

            //NOTA IMPORTANTE:  Nunca modificar la cantidad liquidada de una linea de una liquidacion dejando PARADO el valor de precio o de importe.
            //SIEMPRE se debe ignorar el valor frontal del precio o del importe y recalcular SIEMPRE el precio/importe de la línea de Liquidacion actual.SIEMPRE

            //Aplico el calculo de la linea al DTO de la logica de negocio que trabaja practicamente igual en todos los casos
            LineaPreciosImportesOperacionesViewModel modelTPVLinea = new LineaPreciosImportesOperacionesViewModel() { DTO = Mapster.TypeAdapter.Adapt<LineaPreciosImportesViewModel>(this, Aplicacion.MapsterConfigClass.MC_Olds) };
            //Despues recibo el valor del DTO como una linea normal
            {
                //Aqui me genero una sola instancia de la clase que CALCULA los importes
                CalreNix.TPV.LineaPreciosImportesOperacionesViewModel CalculoImportesTPV = modelTPVLinea;

                // The default currency below is built only after this call, so a null divisa
                // reaches the calculator as null. Mapping the result back overwrites this line's
                // matching properties.
                CalculoImportesTPV.ActualizaPreciosImportes(0, 0, divisa, false);

                //Pasamos el resultado al objeto de la Linea de la liquidacion
                Mapster.TypeAdapter.Adapt(CalculoImportesTPV.DTO, this, Aplicacion.MapsterConfigClass.MC_Olds);
            }

            // Defaults used when no currency is given: 6 decimals for prices, 2 for amounts,
            // document totals and retail price.
            if (divisa == null)
            {
                divisa = new DivisasDto()
                {
                    Decimales_precio = 6,
                    Decimales_importes = 2,
                    Decimales_total_doc = 2,
                    Decimales_pvp = 2
                };
            }

            //REDONDEO DEL PRECIO TOTAL
            this.Precio_final_linea = this.Precio_final_linea.TruncateDecimal(divisa.Decimales_precio.ToByte());
            // The quantity the final price is multiplied by: gross, net, or 1 for a unit price. An
            // enum value not listed leaves 0, so Importe_base_penal becomes 0.
            decimal HayQueMultiplicarPorNeto = 0;
            switch (tipoPrecioLiq)
            {
                case Globales.TipoPrecioLiqEnum.Precio_por_cantidad_bruta:
                    HayQueMultiplicarPorNeto = this.Cantidad_bruta.ToDecimal();
                    break;
                case Globales.TipoPrecioLiqEnum.Precio_por_cantidad_neta:
                    HayQueMultiplicarPorNeto = this.Cantidad_neta.ToDecimal();
                    break;
                case Globales.TipoPrecioLiqEnum.Precio_por_entrega:
                    HayQueMultiplicarPorNeto = 1;
                    break;
            }
            // For example, price 0.345678 times net 1234.5 is 426.739491, which becomes 426.74
            // with 2 amount decimals.
            this.Importe_base_penal = ((decimal?)(this.Precio_final_linea * HayQueMultiplicarPorNeto)).Round(divisa.Decimales_importes.ToInt());
            // For example, 426.74 minus 20.00 penalty plus 5.00 bonus gives 411.74. The split
            // below shares out this value, so it must be computed first.
            this.Importe_base_ret = this.Importe_base_penal.ToDecimal() - this.Importe_penal.ToDecimal() + this.Importe_bonif.ToDecimal();

            //Actualiza los importes de los repartos segun el porcentaje.
            ActualizaImporteRepartosSegunPorcentaje(divisa);
        }

        /// <summary>
        /// Can be called on its own. With no currency it uses the same 6/2 decimal defaults as
        /// ActualizaImportes.
        /// </summary>
        public void ActualizaImporteRepartosSegunPorcentaje(DivisasDto divisa = null)
        {
            //REDONDEO DEL PRECIO TOTAL
            if (divisa == null)
            {
                divisa = new DivisasDto()
                {
                    Decimales_precio = 6,
                    Decimales_importes = 2,
                    Decimales_total_doc = 2,
                    Decimales_pvp = 2
                };
            }

            // Splits Importe_base_ret over the shares by Porcentaje and writes each result into
            // importe, using the currency's amount decimals. A share is keyed by "C" plus its own
            // reparto code when it has no linked Asientos_codigos_reparto, otherwise by "T" plus
            // that link's tipo. The prefixes keep the two kinds of code apart.
            BelteFen.RepartosCalculo.RepartirPorPorcentaje(
                this.Liquidaciones_lineas_repartos,
                this.Importe_base_ret,
                (rep) => (rep.Asientos_codigos_reparto == null ? "C" + rep.fk_codigo_reparto.ToString() : "T" + rep.Asientos_codigos_reparto.fk_tipo_reparto.ToString()),
                (rep) => rep.Porcentaje,
                (rep, imp) => { rep.importe = imp; }, divisa.Decimales_importes.ToInt());
        }




    }
}
