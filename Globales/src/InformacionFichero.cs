/*
 * Holds a file's NombreFichero, RutaDirectorio, RutaCompleta and a decimal Tamaño, each set
 * independently.
 */
namespace Globales
{
    public class InformacionFichero
    {
        public string NombreFichero { get; set; }
        public string RutaDirectorio { get; set; }
        public decimal Tamaño { get; set; }
        public string RutaCompleta { get; set; }
    }
}
