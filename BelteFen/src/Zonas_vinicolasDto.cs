namespace BelteFen
{
    /// <summary>
    /// Zona vitícola: código y descripción.
    /// </summary>
    public class Zonas_vinicolasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
