/*
 * Criteria for classifying dried fruit: typology, variety, skin or peeling, and size.
 */
namespace Globales
{
    public enum ClasificacionFruitsSecs
    {
        Tipologia,
        Variedad,
        Piel_repelado,
        Calibre
    }
}
