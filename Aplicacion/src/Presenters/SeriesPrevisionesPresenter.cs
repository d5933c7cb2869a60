/*
 * Maintenance presenter for Series_previsiones records, built on a SeriesPrevisionesModel and
 * using string codes as keys for saving and refreshing. It owns no data: rows, current entity and
 * page counter are all read from the model. The view is updated only at search time and when the
 * model signals that a page has finished loading. OnClose removes that signal handler and releases
 * the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SeriesPrevisionesPresenter : BaseControlPresenter<IMantenimientos>
    {
        SeriesPrevisionesModel _model;

        public CalreNix.Series_previsiones Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Series_previsiones> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        public SeriesPrevisionesPresenter(IMantenimientos view) : base(view)
        {
            this._model = new SeriesPrevisionesModel();
            this._model.GetWPagCompleted += new BaseModel<Series_previsiones, Series_previsiones>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        /// <summary>
        /// Because the sender and event arguments are ignored, every page completion updates the
        /// view with the model's counter at that moment.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }


        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            // Clears the model's rows first, so results from a previous search do not remain once
            // new pages load.
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }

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
            this._model.GetWPagCompleted -= new BaseModel<Series_previsiones, Series_previsiones>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
