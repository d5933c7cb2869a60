namespace Aplicacion.ViewModel.MiNegocio
{
    /// <summary>
    /// Unidad en que se muestran las ventas de cliente y artículo: el importe o la cantidad.
    /// </summary>
    public enum TiposUnidad : short
    {
        eImporte = 0,
        eCantidad = 1
    }
}
