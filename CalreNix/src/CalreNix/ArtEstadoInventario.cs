using System.Data.Entity;
using System.Dynamic;

namespace CalreNix
{
    /// <summary>
    /// Estado de inventario de un articulo.
    /// </summary>
    internal class ArtEstadoInventario
    {
        public string Codigo { get; set; }
        /// <summary>
        /// Nullable, so a missing inventory state stays distinct from zero.
        /// </summary>
        public byte? Estado_inventario { get; set; }
    }
}
