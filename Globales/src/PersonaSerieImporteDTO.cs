/*
 * The same person amount row as PersonaImporteDTO, with a document series added.
 */
namespace Globales
{
    [System.Serializable]
    public class PersonaSerieImporteDTO : PersonaImporteDTO
    {
        public string Serie { get; set; }
    }
}
