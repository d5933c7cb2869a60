namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Las acciones que el view model del TPV pide a su pantalla por el Messenger, con su FocusToken.
    /// </summary>
    public enum AccionTPVEnum
    {
        RefreshBarraBusqueda,
        BuscaLotesManual,
        AddLoteManual,
        ShowPopupFactura
    }
}
