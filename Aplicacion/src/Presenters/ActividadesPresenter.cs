/*
 * Connects a view implementing IProvincia to an ActividadesModel. The presenter passes search,
 * new, save and delete requests to the model. It exposes the model's current entity and result
 * collection for binding. A search resets the model's paging state, asks for the page count and
 * then starts an asynchronous page fetch. When that fetch completes, the model's page number is
 * handed back to the view. After saving or deleting, pending application messages are shown, and a
 * save also reruns the view's search.
 */
using Aplicacion.Model;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;

namespace Aplicacion.Presenters
{
    class ActividadesPresenter : BaseControlPresenter<IProvincia>
    {
        private ActividadesModel _model;

        #region // Propiedades
        public CalreNix.Actividade Provincia { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.Actividade> ColDatos { get { return _model.ColDatos; } }
        #endregion

        #region // Constructor
        public ActividadesPresenter(IProvincia view)
            : base(view)
        {
            _model = new ActividadesModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.Actividade, CalreNix.Actividade>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Métodos necesarios
        public void Guardar()
        {
            _model.Guardar();
            MyAppCommands.ShowAllMessages();
            View.Busqueda();
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
            MyAppCommands.ShowAllMessages();
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Runs when the model finishes an asynchronous page fetch. It sends the model's page
        /// number to the view and ignores the event arguments.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion

        /// <summary>
        /// The search text, page 0 and an empty sqlAnd are set on the model before GetNumPages and
        /// GetWPagAsync run, so both work from the new search and not from earlier paging state.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
    }
}
