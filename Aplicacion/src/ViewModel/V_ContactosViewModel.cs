using System.Collections.ObjectModel;
using Aplicacion.Model;
using CalreNix;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// La pestaña de contactos de personas (ctlPersonasContactos): la lista de la vista V_Contactos
    /// se carga por páginas con el texto de la barra de búsqueda (_busqueda) y avisa de cada
    /// página con GetWPagCompleted.
    /// </summary>
    public class V_ContactosViewModel : BaseModelDto<V_Contactos, V_Contactos>
    {
        private readonly ObservableCollection<V_Contactos> _colDatos = new ObservableCollection<V_Contactos>();

        public override TipoObjeto Tipo => TipoObjeto.V_Contactos;
        public override ObservableCollection<V_Contactos> ColDatos => _colDatos;
    }
}
