/*
 * Links a maintenance view for Articulos_tipos records to an ArticulosTiposModel that owns the
 * entity being edited and the list shown. A search resets the model's search state, empties the
 * list, asks the model for the page count and then starts an asynchronous page load. When the load
 * ends, the GetWPagCompleted handler passes the model's page number to the view. Save, new, delete
 * and refresh go straight to the model.
 */
using Aplicacion.Model;
using Aplicacion.Interfaces;
using CalreNix;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using BelteFen;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    internal class ArticulosTiposPresenter : BaseControlPresenter<IMantenimientos>
    {
        private ArticulosTiposModel _model;

        public Articulos_tipos Entitat
        {
            get { return _model.Entitat; }
        }


        public ObservableCollection<Articulos_tipos> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }


        public ArticulosTiposPresenter(IMantenimientos view) : base(view)
        {
            _model = new ArticulosTiposModel();
            // This subscription keeps the model's event pointing at this presenter until OnClose
            // removes it.
            _model.GetWPagCompleted += new ArticulosTiposModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            // Clearing before the reload means the bound list holds no rows from the previous
            // search while the new page loads.
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }



        public void Guardar(short codigo)
        {
            _model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Borrar()
        {
            _model.BorrarDato();
        }

        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }


        public void OnClose()
        {
            _model.GetWPagCompleted -= new ArticulosTiposModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            // Once _model is null, reading Entitat or ColDatos or calling any other member throws
            // NullReferenceException, so OnClose must be the last call.
            _model = null;
        }
    }
}
