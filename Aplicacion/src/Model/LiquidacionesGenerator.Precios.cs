/*
 * Sets a liquidation line's base and final price, taken either from the source delivery-note line
 * or from a campaign price template, then scales it by the configured payment split. Pricing mode,
 * liquidation type, class and payment settings come from the shared GeneratorDTO, while the caller
 * supplies the template list and a flag that forces the template lookup.
 */
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    public partial class LiquidacionesGenerator : BaseModel
    {
        public void SetPrecio(Alb_liq_lin_part part, Liquidaciones_lineas linea, List<Precios_campañas_lineasDto> ListaPrecios, bool forzarAPlantilla)
        {
            // Stays true unless the delivery-note price is taken below, in which case the template
            // lookup is skipped unless forced.
            bool Precio_Calculado = true;
            // Reset so it holds zero whenever the delivery-note price is not used.
            linea.Aux_precio_original_albaran = 0;

            if (((GeneratorDTO.TipoCalculoPrecio == TipoCalculoPrecioLiqEnum.ALBARAN) ||
                 (GeneratorDTO.TipoCalculoPrecio == TipoCalculoPrecioLiqEnum.DESCATALOGACION) ||
                 (GeneratorDTO.TipoCalculoPrecio == TipoCalculoPrecioLiqEnum.ACTUALIZACION)) &&
                (part.Alb_liq_lin.Precio.ToDecimal() != 0))
            {
                // Lo primero, el precio de la línea del albarán, si la línea es a precio del albarán
                linea.Precio_base_linea = part.Alb_liq_lin.Precio.ToDecimal();
                // Kept even if a forced template lookup later replaces the base price.
                linea.Aux_precio_original_albaran = linea.Precio_base_linea;
                Precio_Calculado = false;
            }

            // A template entry must cover the note's date (from-date at start of day, to-date at
            // end of day), match the article and liquidation type, and match the provider type,
            // where class 4 also accepts type 1. The first match wins; no match gives zero.
            if (Precio_Calculado |
                    forzarAPlantilla)
            {
                // BUSCAMOS EL PRECIO EN LA PLANTILLA DE PRECIOS
                var PrecioGestionado = ListaPrecios.FirstOrDefault(x => Funciones.FechaConHoraMinima(x.Precios_campañas.Fecha_desde) <= Funciones.FechaConHoraMinima(part.Alb_liq_lin.Alb_liq.Fecha) &&
                                                                        Funciones.FechaConHoraMaxima(x.Precios_campañas.Fecha_hasta) >= Funciones.FechaConHoraMaxima(part.Alb_liq_lin.Alb_liq.Fecha) &&
                                                                        x.Fk_articulo == linea.Fk_articulo &&
                                                                        ((int?)x.Precios_campañas.Tipo_liq == (int?)GeneratorDTO.TipoLiquidacion) &&
                                                                        (((GeneratorDTO.ClaseLiquidacion == 4) && (x.Precios_campañas.Tipo_prov_def == 1)) ||
                                                                        ((int?)x.Precios_campañas.Tipo_prov_def == (int?)GeneratorDTO.ClaseLiquidacion)));

                if (PrecioGestionado != null)
                    linea.Precio_base_linea = PrecioGestionado.Precio.ToDecimal();
                else
                    linea.Precio_base_linea = 0;
            }

            // Payment count takes priority over percentage: 10 over 3 payments gives 3.33333 after
            // truncating to five decimals, while 12.5 at 40 percent gives 5.
            if (GeneratorDTO.NumPagos != null && GeneratorDTO.NumPagos != 0)
                linea.Precio_base_linea = (linea.Precio_base_linea / GeneratorDTO.NumPagos.ToInt()).TruncateDecimal(5);
            else if (GeneratorDTO.PcPagos != null && GeneratorDTO.PcPagos != 0)
                linea.Precio_base_linea = (linea.Precio_base_linea * GeneratorDTO.PcPagos.ToDecimal() / 100).TruncateDecimal(5); // total_primer_pago > total * pc_primer_pago/100
            // The final price starts equal to the base, with no further adjustment here.
            linea.Precio_final_linea = linea.Precio_base_linea;
        }
    }
}
