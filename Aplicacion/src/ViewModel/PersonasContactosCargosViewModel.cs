using System.Collections.ObjectModel;
using Aplicacion.Model;
using CalreNix;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// La pestaña de cargos de los contactos de personas (ctlPersonasContactos): la lista de la
    /// vista V_PersonasContactosCargos se carga por páginas con el texto de la barra de búsqueda
    /// (_busqueda) y avisa de cada página con GetWPagCompleted.
    /// </summary>
    public class PersonasContactosCargosViewModel : BaseModelDto<V_PersonasContactosCargos, V_PersonasContactosCargos>
    {
        private readonly ObservableCollection<V_PersonasContactosCargos> _colDatos = new ObservableCollection<V_PersonasContactosCargos>();

        public override TipoObjeto Tipo => TipoObjeto.V_PersonasContactosCargos;
        public override ObservableCollection<V_PersonasContactosCargos> ColDatos => _colDatos;
    }
}
