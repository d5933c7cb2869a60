namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Lo que la pantalla del TPV hace cuando el usuario confirma un ConfirmationMessage.
    /// </summary>
    public enum ConfirmationMessageTipoEnum
    {
        LineasImporteNegativo,
        BorrarLinea,
        GenerarAlbaran
    }
}
