/*
 * Serializable pair of an article code and a warehouse code, both plain strings.
 */
namespace Globales
{
    [System.Serializable]
    public class ArticuloAlmacenDTO
    {
        public string Articulo { get; set; }
        public string Almacen { get; set; }
    }
}
