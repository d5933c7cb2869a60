/*
 * Connects a maintenance view to a CuentasBancoEmpresaModel and passes the view's edit commands
 * through to it, keyed by a string code. BusquedaTotal resets paging and starts an asynchronous
 * page load. When that load completes, the handler reports the model's page number to the view.
 * The model exists from the constructor until OnClose.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class CuentasBancoEmpresaPresenter : BaseControlPresenter<IMantenimientos>
    {
        CuentasBancoEmpresaModel _model;
        public Cuentas_banco_empresa Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Cuentas_banco_empresa> ColDatos { get { return _model.ColDatos; } }

        public CuentasBancoEmpresaPresenter(IMantenimientos view) : base(view)
        {
            _model = new CuentasBancoEmpresaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Raised by the model when a load started with GetWPagAsync finishes.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The search text, page 0 and an empty sqlAnd are all set on the model before GetNumPages
        /// and GetWPagAsync run, so both calls see the new search.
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
        /// The handler is detached before the model is dropped. Once _model is null, calling any
        /// member, Entitat and ColDatos included, throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
