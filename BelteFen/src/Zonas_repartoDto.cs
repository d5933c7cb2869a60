namespace BelteFen
{
    /// <summary>
    /// Zona de reparto: código y descripción.
    /// </summary>
    public class Zonas_repartoDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
