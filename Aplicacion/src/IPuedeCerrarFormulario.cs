/*
 * Standalone contract whose one parameterless method returns a bool.
 */
namespace Aplicacion
{
    public interface IPuedeCerrarFormulario
    {
        bool PuedeCerrarFormulario();
    }
}
