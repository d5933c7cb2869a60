/*
 * Short form of a brand: an integer code and description, plus text for Do, color with its key,
 * variety and ageing.
 */
namespace Globales.ClasesGlobales.Expedientes
{
    public class MarcaShortDTO
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string DescDo { get; set; }
        public string DescColor { get; set; }
        public string Fk_color { get; set; }
        public string Variedad { get; set; }
        public string Envejecimiento { get; set; }



    }
}
