/*
 * Plain data describing one field: its key and label, a type and list origin, whether empty is
 * allowed, an optional maximum length and help text.
 */
namespace BelteFen
{
    public class OpMasivoCampoDto
    {
        public string Campo { get; set; } = "";
        public string Etiqueta { get; set; } = "";
        public OpMasivoTipoCampo Tipo { get; set; }
        public OpMasivoOrigenLista Origen { get; set; }
        public bool AdmiteVacio { get; set; }
        public int? LongitudMaxima { get; set; }
        public string Ayuda { get; set; }
    }
}
