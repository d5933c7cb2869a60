/*
 * Presents the trial balance: the view's request goes straight to BalanceModel, which fills the
 * list that ColDatos exposes, so ColDatos shows the result of the last GetBalance call.
 */
using System;
using System.Collections.Generic;
using Aplicacion.Model;
using Globales;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter del balance de sumas y saldos (ctlBalance); las filas se leen del modelo en ColDatos.
    /// </summary>
    internal class BalancePresenter : BasePresenter<IFormControl>
    {
        private BalanceModel _model;

        public List<LineaBalance> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public BalancePresenter(IFormControl view) : base(view)
        {
            _model = new BalanceModel();
        }

        public void GetBalance(DateTime inicioDetalle, DateTime finDetalle, DateTime inicioAcumulado, DateTime finAcumulado, List<int> agrupaciones, bool cuentasSinSaldo)
        {
            _model.GetBalance(inicioDetalle, finDetalle, inicioAcumulado, finAcumulado, agrupaciones, cuentasSinSaldo);
        }

        public void OnClose()
        {
            _model.OnClose();
            // OnClose must be the last call, because afterwards the model is null and ColDatos,
            // GetBalance or a second OnClose throw NullReferenceException.
            _model = null;
        }
    }
}
