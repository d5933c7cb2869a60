/*
 * Three independent flags, each false unless a caller sets it.
 */
namespace BelteFen
{
    public class InicializarEmpresaOpciones
    {
        public bool NoBorrarAlbCompra { get; set; }

        public bool BorrarPersonas { get; set; }

        public bool BorrarArticulos { get; set; }
    }
}
