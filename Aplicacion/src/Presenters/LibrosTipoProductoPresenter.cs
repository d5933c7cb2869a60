/*
 * Wraps a LibrosTipoProductoModel for a paged maintenance list of product types keyed by string
 * codes. The current entity, the rows and the page counter live in the model and are read back
 * through properties; the presenter stores only each search's page count, in its inherited _nPags.
 * A completion handler subscribed in the constructor reports each loaded page to the view, and
 * OnClose tears down both the subscription and the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class LibrosTipoProductoPresenter : BaseControlPresenter<IMantenimientos>
    {
        LibrosTipoProductoModel _model;

        public CalreNix.Libros_tipo_producto Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Libros_tipo_producto> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }


        public LibrosTipoProductoPresenter(IMantenimientos view) : base(view)
        {
            this._model = new LibrosTipoProductoModel();
            this._model.GetWPagCompleted += new BaseModel<Libros_tipo_producto, Libros_tipo_producto>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        /// <summary>
        /// Called by the model's GetWPagCompleted event; it ignores the event arguments and reads
        /// only the model's _nPag.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }


        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            // Returns at once; completion is signalled through GetWPagCompleted, which is handled
            // above.
            this._model.GetWPagAsync();
        }

        /// <summary>
        /// The code is handed over as the key of the record to save; this presenter does not
        /// compare it with Entitat.
        /// </summary>
        public void Guardar(string codigo)
        {
            this._model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void Borrar()
        {
            this._model.Borrar();
        }

        public void RefreshEntity(string codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Libros_tipo_producto, Libros_tipo_producto>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
