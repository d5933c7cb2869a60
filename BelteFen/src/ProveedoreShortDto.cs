/*
 * Holds only codigo_proveedor and nombre_proveedor as strings.
 */
namespace BelteFen
{
    public class ProveedoreShortDto
    {
        public string codigo_proveedor { get; set; }
        public string nombre_proveedor { get; set; }
    }
}
