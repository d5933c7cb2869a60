namespace Aplicacion
{
    /// <summary>
    /// Guardar el documento activo como patrón (botón btnPatron de la barra principal). Las pantallas
    /// de documentos de venta que lo implementan activan el botón cuando tienen un documento.
    /// </summary>
    public interface IGuardarPatron
    {
        void GuardarPatron();
    }
}
