namespace Aplicacion.Views
{
    /// <summary>
    /// Pasos del asistente de pagos simplificados (ctlPagosSimplificadosLiquidacion). El valor de
    /// cada paso es el índice de su pestaña en el XAML: Datos, Personas, Pagos y Precios.
    /// </summary>
    public enum PagosSimplificadosVisibility
    {
        Campos = 0,
        Personas = 1,
        PagosFinales = 2,
        PreciosContratos = 3
    }
}
