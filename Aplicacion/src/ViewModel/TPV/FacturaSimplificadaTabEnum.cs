namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Las pestañas principales de las pantallas de TPV (ctlNewTPV, ctlFacturaSimplificada), en el
    /// orden en que las pone su XAML: el valor es el índice de la pestaña.
    /// </summary>
    public enum FacturaSimplificadaTabEnum
    {
        Consulta = 0,
        Entradas = 1,
        FormasPago = 2
    }
}
