/*
 * Connects a maintenance view to an EntidadesModel for Entidades_bancarias records, passing edits
 * through with a string code. Searching resets the model's paging, reads the page count for the
 * view and starts an asynchronous load. The load's completion handler reports the page number.
 * OnClose ends the pairing.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class EntidadesPresenter : BaseControlPresenter<IMantenimientos>
    {
        EntidadesModel _model;
        public Entidades_bancarias Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Entidades_bancarias> ColDatos { get { return _model.ColDatos; } }

        public EntidadesPresenter(IMantenimientos view) : base(view)
        {
            _model = new EntidadesModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// Clears ColDatos and resets the search text, page number and sqlAnd before GetNumPages
        /// and GetWPagAsync are called.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = "";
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
        /// <summary>
        /// Once _model is null, Entitat, ColDatos and every other member throw
        /// NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
