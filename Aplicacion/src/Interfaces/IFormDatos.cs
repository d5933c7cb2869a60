namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de datos con búsqueda: además de las acciones de la barra principal (IFormControl) y
    /// de su configuración al activarse (IFormControlBarraPrincipal), vuelve a cargar sus datos con el
    /// filtro de su barra de búsqueda.
    /// </summary>
    public interface IFormDatos : IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Lanza la consulta con el filtro que tiene la pantalla y muestra los registros encontrados.
        /// </summary>
        void Busqueda();
    }
}
