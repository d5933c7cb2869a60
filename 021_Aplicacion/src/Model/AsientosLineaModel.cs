namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de las líneas de asiento que abren las pantallas de cartera (vencimientos, pagos) para
    /// contabilizar; hoy sólo lo cierran con la pantalla.
    /// </summary>
    internal class AsientosLineaModel : BaseModel
    {
    }
}
