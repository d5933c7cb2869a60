/*
 * Drives the maintenance view for Series_copages records through a SeriesCopagesModel. The edited
 * entity is exposed as SerieAlbVenta. A search stores the text in the model, empties the list,
 * zeroes the page and filter, reads the page count and starts an asynchronous load. The model's
 * completion event returns the page number to the view. There is no refresh-by-key call, and save
 * and delete act on the model's current entity.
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
    internal class SeriesCopagesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesCopagesModel _model;

        /// <summary>
        /// The property name differs from the Entitat used elsewhere, but it returns the same model
        /// field, _model.Entitat.
        /// </summary>
        public Series_copages SerieAlbVenta
        {
            get { return _model.Entitat; }
        }
       

        public ObservableCollection<Series_copages> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }


        public SeriesCopagesPresenter(IMantenimientos view) : base(view)
        {
            _model = new SeriesCopagesModel();
            _model.GetWPagCompleted += new SeriesCopagesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            // The view's page indicator updates only when the model raises GetWPagCompleted for
            // this load.
            _model.GetWPagAsync();
        }

        
        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        /// <summary>
        /// NuevoDato and NuevoDatoTotal are separate model operations, and which one the view calls
        /// decides how the new record is set up in the model.
        /// </summary>
        public void NuevoDatoTotal()
        {
            _model.NuevoDatoTotal();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }
     
        public void OnClose()
        {
            _model.GetWPagCompleted -= new SeriesCopagesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
