using BelteFen;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Línea de lote del inventario tal como la muestra y la imprime el cliente (rejilla y listado
    /// del inventario por lotes): los campos de la línea de lote del servicio.
    /// </summary>
    public class InventarioLineaDetailDtoCli : InventarioLineaDetailDto
    {
    }
}
