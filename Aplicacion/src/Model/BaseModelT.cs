namespace Aplicacion.Model
{
    /// <summary>
    /// Base de los modelos que editan un solo registro sin lista paginada propia (los parámetros de
    /// la aplicación de visitas, los pedidos de venta previos): T es la entidad que se edita.
    /// </summary>
    public abstract class BaseModel<T> : BaseModel
    {
        public abstract T Entitat { get; }
    }
}
