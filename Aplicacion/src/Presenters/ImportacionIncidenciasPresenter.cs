/*
 * Runs an import from a file through ImportacionIncidenciasModel and relays its progress to an
 * IImportacionesIncidencias view. ImportData starts the work, and the model's ProgressChanged and
 * ProgressFinished events drive the view's SetProgressValue and Finish. GetErrorsImportacion
 * returns the model's error list.
 */
using System;
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Model;


namespace Aplicacion.Presenters
{
    class ImportacionIncidenciasPresenter : BasePresenter<IImportacionesIncidencias>
    {
        ImportacionIncidenciasModel _model;


        public ImportacionIncidenciasPresenter(IImportacionesIncidencias view)
            : base(view)
        {
            _model = new ImportacionIncidenciasModel();

            _model.ProgressChanged +=new System.ComponentModel.ProgressChangedEventHandler(_model_ProgressChanged);
            _model.ProgressFinished += new EventHandler(_model_ProgressFinished);

        }

        void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }

        void _model_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState is converted with ToString without a null check, so each progress report
            // must carry a non-null UserState.
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }

        public void ImportData(string fileName)
        {
            _model.ImportData(fileName);
        }

        public List<string> GetErrorsImportacion()
        {
            return _model.GetErrorsImportacio();
        }

    }
}
