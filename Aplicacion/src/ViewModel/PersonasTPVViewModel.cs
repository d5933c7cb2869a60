using System.Collections.ObjectModel;
using Aplicacion.Model;
using CalreNix;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Las personas dadas de alta en el TPV (ctlPersonasTPV): la lista de Personas_TPV se carga
    /// por páginas con el texto de la barra de búsqueda (_busqueda) y avisa de cada página con
    /// GetWPagCompleted.
    /// </summary>
    public class PersonasTPVViewModel : BaseModelDto<Personas_TPV, Personas_TPV>
    {
        private readonly ObservableCollection<Personas_TPV> _colDatos = new ObservableCollection<Personas_TPV>();

        public override TipoObjeto Tipo => TipoObjeto.Personas_TPV;
        public override ObservableCollection<Personas_TPV> ColDatos => _colDatos;
    }
}
