namespace Globales
{
    /// <summary>
    /// Enum tipo de información de la ruta del fichero.
    /// </summary>
    public enum TipoRutaFichero { RutaCompleta, NombreFichero }
}
