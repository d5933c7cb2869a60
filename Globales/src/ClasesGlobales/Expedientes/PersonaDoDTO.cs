/*
 * Pairs a person code with a short Do code.
 */
namespace Globales.ClasesGlobales.Expedientes
{
    public class PersonaDoDTO
    {
        public string CodigoPersona { get; set; }
        public short CodigoDo { get; set; }
    }
}
