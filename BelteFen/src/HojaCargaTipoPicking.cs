/*
 * Load sheet picking type: by grouping (0) or by shipment (1).
 */
namespace BelteFen
{
 public enum HojaCargaTipoPicking
    {
        Agrupacion = 0,
        Expedicion = 1
    }
}
