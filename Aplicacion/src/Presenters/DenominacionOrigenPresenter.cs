/*
 * Presents a Denom_origen record and three related lists, Limites, Pliegos and Acciones, to a
 * maintenance view without holding any data itself: every property reads or writes through
 * DenominacionOrigenModel. The getLimitesByDO, getPliegosByDO and getAccionesByDO methods pass a
 * code to the model. GuardarLimite, GuardarPliego, borrarLimite and borrarPliego take no
 * arguments, so what they act on is decided by the model's own state. A search resets paging
 * before an asynchronous load, and OnClose detaches the completion handler before dropping the
 * model.
 */
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using BelteFen;

namespace Aplicacion.Presenters
{
    class DenominacionOrigenPresenter : BaseControlPresenter<IMantenimientos>
    {
        DenominacionOrigenModel _model;

        public Denom_origen Entitat { get { return _model.Entitat; } }

        public Denom_origen_variedad_limites Limite
        {
            get { return _model.Limite; }
            // Assignment goes through setLimite rather than a field write, so the model decides
            // what happens when the view assigns a new value.
            set { _model.setLimite(value); }
        }

        public Expedientes_pliegos_condiciones Pliego
        {
            get { return _model.Pliego; }
            set { _model.setPliego(value); }
        }

        public List<Denom_origen_variedad_limites> Limites
        {
            get
            {
                // The presenter makes no copy, so callers receive the same list reference that the
                // model's getter returns.
                return _model.Limites;
            }
        }

        public List<Expedientes_pliegos_condiciones> Pliegos
        {
            get
            {
                return _model.Pliegos;
            }
        }

        public List<V_Denom_origen_accionesDto> Acciones
        {
            get
            {
                return _model.Acciones;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<Denom_origen> ColDatos { get { return _model.ColDatos; } }


        public DenominacionOrigenPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new DenominacionOrigenModel();

            _model.GetWPagCompleted += new BaseModel<Denom_origen, Denom_origen>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        public void getLimitesByDO(short DO)
        {
            _model.getLimitesByDO(DO);
        }

        public void getPliegosByDO(short DO)
        {
            _model.getPliegosByDO(DO);
        }

        public void getAccionesByDO(short codigoDo)
        {
            _model.getAccionesByDO(codigoDo);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.AgrocoopService.GetWPagCompletedEventArgs e)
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
            _model.GetWPagAsync();
        }
        public void Guardar(short codigo)
        {
            _model.Guardar(codigo);
        }
        /// <summary>
        /// The presenter passes nothing, so what gets saved depends entirely on state already in
        /// the model, which the Limite setter is this presenter's way of changing.
        /// </summary>
        public void GuardarLimite()
        {
            _model.GuardarLimite();
        }

        public void GuardarPliego()
        {
            _model.GuardarPliego();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Removing the handler first means a load that completes after teardown cannot reach
            // _model_GetWPagCompleted, which would dereference the nulled _model.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }

        public string GetDescripcionVariedad(string variedad)
        {
            return _model.GetDescripcionVariedad(variedad);
        }

        public void borrarLimite()
        {
            _model.borrarLimite();
        }

        public void borrarPliego()
        {
            _model.borrarPliego();
        }
    }
}
