/*
 * Serializable pair of an article code with an optional centre and an optional status byte.
 */
namespace Globales
{
    [System.Serializable]
    public class ArticuloCentroDTO
    {
        public string Articulo { get; set; }
        public int? Centro { get; set; }
        public byte? Status { get; set; }
    }
}
