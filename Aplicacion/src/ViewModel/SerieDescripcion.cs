namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Serie de documento con su descripción, tal como la muestran los combos de series
    /// (FrmSeleccionarSerie, ctlDocumentacion).
    /// </summary>
    public class SerieDescripcion
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
    }
}
