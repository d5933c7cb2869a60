/*
 * Wraps a single article reference string, and unlike its neighbours it is not marked
 * serializable.
 */
namespace Globales
{
    public class RefArticuloClase
    {
        public string RefArticulo { get; set; }
    }
}
