/*
 * Standalone contract with one parameterless void call, unlike the event-style handlers.
 */
namespace Aplicacion
{
    public interface IF11Lotes
    {
        void ConsultaLote();
    }
}
