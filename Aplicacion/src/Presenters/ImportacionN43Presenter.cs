/*
 * Runs an N43 file import through one ImportacionN43Model and reports the outcome as a list of
 * error messages.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using Globales;
using System.Windows.Controls;

namespace Aplicacion.Presenters
{
    class ImportacionN43Presenter: BasePresenter<Aplicacion.Interfaces.IFormControl>
    {
        private ImportacionN43Model _model;

        public ImportacionN43Presenter(Aplicacion.Interfaces.IFormControl view)
            : base(view)
        {
            _model = new ImportacionN43Model();
                        
        }

        /// <summary>
        /// When the import fails this returns the model's errors, and when it succeeds it returns a
        /// new empty list, so callers can treat an empty result as success.
        /// </summary>
        public List<string> ImportData(string fileName, Int16 codigoCanal)
        {
            var result = _model.ImportData(fileName);
              if (!result)
                return _model.GetErrorsImportacio();

            return new List<string>();
            
        }

        public List<string> GetErrorsImportacion()
        {
            return _model.GetErrorsImportacio();
        }
    }
}
