namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de una pantalla de documentos (pedidos, albaranes, facturas) cuyo presenter carga la
    /// consulta de documentos por páginas y le avisa al terminar cada carga.
    /// </summary>
    public interface IFacturas : IFormControl
    {
        /// <summary>
        /// Muestra en la barra de búsqueda los documentos cargados; estaBuscando indica si aún quedan
        /// páginas por cargar.
        /// </summary>
        void SetBBValue(bool estaBuscando);
    }
}
