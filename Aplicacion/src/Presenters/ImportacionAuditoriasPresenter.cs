/*
 * Relays an import run to ImportacionAuditoriasModel. ImportData hands over a file name, and the
 * model's progress and completion events are forwarded to SetProgressValue and Finish on the view.
 * GetErrores returns the list the model builds in GetErrorsImportacio. OnClose unsubscribes both
 * handlers before closing and dropping the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;

namespace Aplicacion.Presenters
{
    internal class ImportacionAuditoriasPresenter : Aplicacion.Presenters.BasePresenter<IImportacionesIncidencias>
    {
        private ImportacionAuditoriasModel _model;
        public ImportacionAuditoriasPresenter(IImportacionesIncidencias view) : base(view)
        {
            _model = new ImportacionAuditoriasModel();
            _model.ProgressChanged += _model_ProgressChanged;
            _model.ProgressFinished += _model_ProgressFinished;
        }
        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }
        private void _model_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState must be non-null, since ToString is called on it unconditionally.
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }
        public void ImportData(string fileName)
        {
            _model.ImportData(fileName);
        }
        public void OnClose()
        {
            _model.ProgressChanged -= _model_ProgressChanged;
            _model.ProgressFinished -= _model_ProgressFinished;
            _model.OnClose();
            _model = null;
        }
        public List<string> GetErrores()
        {
            // Exposed as GetErrores but backed by the model's GetErrorsImportacio; calling it
            // after OnClose throws because _model is null.
            return _model.GetErrorsImportacio();
        }
    }
}
