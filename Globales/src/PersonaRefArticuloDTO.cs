/*
 * Serializable pair of a person code and an article reference string.
 */
namespace Globales
{
    [System.Serializable]
    public class PersonaRefArticuloDTO
    {
        public string Persona { get; set; }
        public string RefArticulo { get; set; }
    }
}
