/*
 * Connects an import and incidence progress view to ExpedienteAnalisisExcelModel. The view calls
 * GenerateDocumento or CopyDatosCliente with an ExpedienteAnalisisDTO and reads the outcome
 * through GetResultado. Meanwhile the model's ProgressChanged and ProgressFinished events are
 * relayed to SetProgressValue and Finish on the view. The constructor creates the model and
 * subscribes to it. OnClose releases it, after which every member throws because _model is null.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System;
using System.Windows;

namespace Aplicacion.Presenters
{
    public class ExpedienteAnalisisExcelPresenter : Aplicacion.Presenters.BasePresenter<IImportacionesIncidencias>
    {
        private ExpedienteAnalisisExcelModel _model;
        public ExpedienteAnalisisExcelPresenter(IImportacionesIncidencias view) : base(view)
        {
            _model = new ExpedienteAnalisisExcelModel();
            _model.ProgressChanged += _model_ProgressChanged;
            _model.ProgressFinished += _model_ProgressFinished;
        }
        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }
        private void _model_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState is converted with ToString, so the model must raise progress with a
            // non-null state object or this handler throws NullReferenceException.
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }
        public void GenerateDocumento(ExpedienteAnalisisDTO dto)
        {
            _model.GenerateDocumento(dto);
        }
        public void OnClose()
        {
            // The handlers are detached before the model closes, so any progress the model reports
            // while closing no longer reaches the view.
            _model.ProgressChanged -= _model_ProgressChanged;
            _model.ProgressFinished -= _model_ProgressFinished;
            _model.OnClose();
            _model = null;
        }

        public ExpedienteAnalisisResultadoDTO GetResultado()
        {
            return _model.GetResultado();
        }

        public void CopyDatosCliente(ExpedienteAnalisisDTO dto)
        {
            _model.CopyDatosCliente(dto);
        }
    }
}
