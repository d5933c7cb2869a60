namespace Aplicacion.Model
{
    /// <summary>
    /// Línea leída de un fichero de importación: su número y el error que la marca, si lo hay
    /// (los conversores de texto de PersonasImporter anotan en ella lo que no se puede leer).
    /// </summary>
    public class Apunte
    {
        public int NumLinea { get; set; }

        public bool Error { get; set; }

        public string ErrorMessage { get; set; }
    }
}
