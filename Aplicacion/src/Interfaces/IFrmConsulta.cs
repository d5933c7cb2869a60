namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Las ventanas de consulta (búsqueda con F12 o con el botón "..."), que devuelven los campos
    /// de la fila elegida.
    /// </summary>
    public interface IFrmConsulta
    {
    }
}
