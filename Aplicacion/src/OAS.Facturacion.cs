using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// IVAs recibidos, nombres de centro y precio de articulo para la facturacion de cuotas.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// IVAs de clase recibida (Clase_iva 0 a 12; las expedidas empiezan en 30).
        /// </summary>
        public static List<IvasDto> colIvasRecibidos =>
            colIvasEntidad.Where(x => x.Clase_iva.HasValue && x.Clase_iva.Value < 30).ToList();

        /// "1 - CENTRAL", o el codigo si no se encuentra.
        public static string GetNombreCentro(int codigo)
        {
            var c = colCentros?.FirstOrDefault(x => x.Codigo == codigo);
            return c == null ? codigo.ToString() : $"{c.Codigo} - {c.Descripcion}";
        }

        /// <summary>
        /// Precio de tarifa del articulo para la persona en la fecha; sin tarifa el precio queda en 0.
        /// </summary>
        public static ArticuloPrecio GetDatosArticuloTPV(ArticuloPrecio datos)
        {
            var parametros = new GetPrecioArticuloClienteTarifaDto
            {
                Articulo = datos.Fk_articulo,
                Cliente = datos.Fk_persona,
                Tarifa = datos.TarifaCliente,
                Fecha = datos.Fecha,
                TipoTarifa = datos.VentaCompra == VentaCompraEnum.COMPRA ? TipoTarifaEnum.Compra : TipoTarifaEnum.Venta,
                TarifaIvaIncluido = datos.TarifaIVAIncluido,
            };
            BelteFen.PrecioTarifa precio = Uow.Articulos.GetPrecioArticuloClienteTarifa(parametros);
            if (precio != null)
            {
                datos.Precio = precio.Precio;
                datos.TarifaIVAIncluido = precio.TarifaIvaIncluido ?? datos.TarifaIVAIncluido;
                datos.TarifaSinDescuentos = precio.Tarifa_sin_descuentos;
            }
            return datos;
        }
    }
}
