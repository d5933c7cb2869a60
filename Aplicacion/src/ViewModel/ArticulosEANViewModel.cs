/*
 * A view model for the V_ArticulosEAN view: it fills in the three members that BaseModel requires.
 * It hands back a lazily created entity, the ArticulosEAN object type and a lazily created
 * collection for listed rows.
 */
using CalreNix;

using Globales;
using System.Collections.ObjectModel;
using Aplicacion.Model;

namespace Aplicacion.ViewModel
{
    class ArticulosEANViewModel : BaseModel<V_ArticulosEAN, V_ArticulosEAN>
    {
        public int npag;
        public int pag;

        private V_ArticulosEAN _entitat;
        public override V_ArticulosEAN Entitat
        {
            get
            {
                // The entity is created on first read, so Entitat is never null and repeated reads
                // return the same instance.
                return _entitat ?? (_entitat = new V_ArticulosEAN());
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.ArticulosEAN;
            }
        }

        private ObservableCollection<V_ArticulosEAN> _colDatos;
        public override ObservableCollection<V_ArticulosEAN> ColDatos
        {
            get
            {
                return _colDatos ?? (_colDatos = new ObservableCollection<V_ArticulosEAN>());
            }
        }
    }
}
