/*
 * Drives the maintenance view for Libros_clase_doc_acomp records, delegating all storage to a
 * LibrosClaseDocAcompModel keyed by string. BusquedaTotal stores the search text in the model and
 * empties the bound list. It resets the page and filter, computes the page count, prepares the
 * view's page control and starts an asynchronous fetch. Completion is signalled by the model's
 * event, which forwards the page number to the view.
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
    internal class LibrosClaseDocAcompPresenter : BaseControlPresenter<IMantenimientos>
    {
        private LibrosClaseDocAcompModel _model;

        public Libros_clase_doc_acomp Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Libros_clase_doc_acomp> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public LibrosClaseDocAcompPresenter(IMantenimientos view) : base(view)
        {
            _model = new LibrosClaseDocAcompModel();
            _model.GetWPagCompleted += new LibrosClaseDocAcompModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            // ColDatos returns the model's own collection, so this Clear empties the list the view
            // is bound to.
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            // Page count and visibility are settled before the fetch starts, because GetWPagAsync
            // returns before any data arrives.
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        public void Guardar(string codigo)
        {
            _model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }


        public void OnClose()
        {
            _model.GetWPagCompleted -= new LibrosClaseDocAcompModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            // Every later access to Entitat, ColDatos or a forwarding method throws
            // NullReferenceException once the model is gone.
            _model = null;
        }
    }
}
