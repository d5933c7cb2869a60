using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Modelo de vista de la pantalla de importación del inmovilizado (ctlImportarInmovilizado),
    /// que lo crea al abrirse; la pantalla no le pide todavía ningún dato ni acción.
    /// </summary>
    public class ImportarInmovilizadoViewModel : ViewModelBase
    {
    }
}
