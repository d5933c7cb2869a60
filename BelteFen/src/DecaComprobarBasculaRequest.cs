/*
 * Pairs an ObjBasculaDto payload with a Generar_deca flag in a single request.
 */
namespace BelteFen
{
    public class DecaComprobarBasculaRequest
    {
        public ObjBasculaDto Obj { get; set; }
        public bool Generar_deca { get; set; }
    }
}
