using Aplicacion.EventsArgs;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Modelo de vista de las consultas de movimientos de cosecha (ctlConsultasCosechas): es el
    /// DataContext de la pantalla y avisa, con GetWPagCompletedFiltrado, de cada página de una
    /// búsqueda por filtro (true mientras sigue buscando, false al terminar).
    /// </summary>
    public class MovimientoViewModel : Globales.ViewModel.ViewModelBase
    {
        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;
    }
}
