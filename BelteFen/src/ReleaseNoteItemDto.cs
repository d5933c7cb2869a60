namespace BelteFen
{
    /// <summary>
    /// Una novedad de una versión. Tipo: 1 mejora, 2 corrección, 3 cambio.
    /// </summary>
    public class ReleaseNoteItemDto
    {
        public byte Tipo { get; set; }
        public int Orden { get; set; }
        public string Titulo { get; set; } = "";
        public string Descripcion { get; set; }
    }
}
