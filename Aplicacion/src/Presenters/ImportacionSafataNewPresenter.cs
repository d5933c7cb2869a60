using System;
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Model;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de la importación de safatas: lanza la importación del modelo en segundo plano y
    /// pasa a la pantalla su progreso y su final.
    /// </summary>
    internal class ImportacionSafataNewPresenter : BasePresenter<IImportacionesIncidencias>
    {
        private ImportacionSafataNewModel _model;

        public ImportacionSafataNewPresenter(IImportacionesIncidencias view) : base(view)
        {
            _model = new ImportacionSafataNewModel();
            _model.ProgressChanged += _model_ProgressChanged;
            _model.ProgressFinished += _model_ProgressFinished;
        }

        private void _model_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            View.SetProgressValue(e.ProgressPercentage, e.UserState?.ToString() ?? "");
        }

        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }

        public void ImportData(ImportacionSafataNewDatos dto)
        {
            _model.ImportData(dto);
        }

        /// <summary>El resumen de la última importación.</summary>
        public ImportacionSafataNewResultado GetResultadoImportacion()
        {
            return _model.Resultado;
        }

        /// <summary>Los errores generales de la última importación (los que no son de una safata).</summary>
        public List<string> GetErrorsImportacion()
        {
            return _model.GetErrorsImportacio();
        }

        public void OnClose()
        {
            _model.ProgressChanged -= _model_ProgressChanged;
            _model.ProgressFinished -= _model_ProgressFinished;
            _model.OnClose();
            _model = null;
        }
    }
}
