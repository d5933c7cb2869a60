/*
 * Exposes V_ArticulosAgrupaciones rows for their object type; ColDatos and Entitat are created
 * empty on first read, so neither getter returns null.
 */
using CalreNix;
using System.Collections.ObjectModel;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    public class V_ArticulosAgrupacionesModel : BaseModel<V_ArticulosAgrupaciones, V_ArticulosAgrupaciones>
    {
        #region Vars

        public int npag;
        public int pag;

        #endregion

        #region Properties

        public override TipoObjeto Tipo { get { return TipoObjeto.V_ArticulosAgrupaciones; } }

        private ObservableCollection<V_ArticulosAgrupaciones> _colDatos;
        public override ObservableCollection<V_ArticulosAgrupaciones> ColDatos
        {
            // The first read builds the list, and later reads return that same list.
            get { return _colDatos ?? (_colDatos = new ObservableCollection<V_ArticulosAgrupaciones>()); }
        }

        private V_ArticulosAgrupaciones _entitat;
        public override V_ArticulosAgrupaciones Entitat
        {
            // Same lazy pattern: an empty V_ArticulosAgrupaciones is created on first read and
            // kept.
            get { return _entitat ?? (_entitat = new V_ArticulosAgrupaciones()); }
        }

        #endregion

        #region Constructores

        public V_ArticulosAgrupacionesModel()
        {
        }

        #endregion
    }
}
