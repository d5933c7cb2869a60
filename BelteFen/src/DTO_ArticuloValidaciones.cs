using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Para resultados de Diagnostico de validez de
    /// un producto para distintos tipos de operación
    /// </summary>
    public class DTO_ArticuloValidaciones
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte? Estado { get; set; }
        public byte? Seleccion_lotes { get; set; }
        public bool? Carnet_aplicador { get; set; }
        public byte? Estado_inventario { get; set; }
        /// <summary>
        /// True only when Estado is 0 or 1; a null Estado gives false, so an unknown state is
        /// treated as not valid for sale.
        /// </summary>
        public bool ValidoVenta => (Estado == 0 || Estado == 1);
    }
}
