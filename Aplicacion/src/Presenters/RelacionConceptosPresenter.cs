/*
 * Backs maintenance of Relacion_Conceptos_propios_banco records through one
 * RelacionConceptosModel. Save, new, delete and refresh act on the model's current entity. A
 * search resets paging and starts an asynchronous page fetch whose completion handler updates the
 * view's paging control. InitializeCollections is exposed for the view to call separately, and
 * OnClose detaches the handler, closes the model and drops it.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class RelacionConceptosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private RelacionConceptosModel _model;

        public Relacion_Conceptos_propios_banco Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Relacion_Conceptos_propios_banco> ColDatos { get { return _model.ColDatos; } }

        public RelacionConceptosPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new RelacionConceptosModel();
            _model.GetWPagCompleted += new BaseModel<Relacion_Conceptos_propios_banco, Relacion_Conceptos_propios_banco>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// Clearing ColDatos empties the model's own collection, since the property returns it
        /// directly; the page count is taken before the asynchronous fetch starts.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            this._nPags = _model.GetNumPages();

            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        /// <summary>
        /// Entities here are keyed by a long code, not by a Guid as on the payments screen.
        /// </summary>
        public void RefreshEntity(long codigo)
        {
            _model.RefreshEntity(codigo);
        }



        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }
        
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Relacion_Conceptos_propios_banco, Relacion_Conceptos_propios_banco>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
