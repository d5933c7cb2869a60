namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// El control de la pantalla de TPV al que el view model pide llevar el foco (SetFocusMessage).
    /// </summary>
    public enum FacturaSimplificadaFocusControlEnum
    {
        Articulo,
        ImporteEntregado,
        ImprimirFactura,
        GridFormasPago
    }
}
