/*
 * Wraps a lazily created FileAlraliaImporter. ImportData points it at a file, runs it, and reports
 * success when it has no errors; OnClose drops the importer so the next use starts fresh.
 */
using Aplicacion.Model.Comun;
using System.Collections.Generic;

namespace Aplicacion.Model
{
    class ImportacionAlraliaModel : BaseModel
    {
        private FileAlraliaImporter _FileImporter;

        protected FileAlraliaImporter Importer
        {
            get
            {
                if (_FileImporter == null)
                {
                    _FileImporter = new FileAlraliaImporter();
                }
                return _FileImporter;
            }
        }

        public bool ImportData(string fileName)
        {
            Importer.FilePath = fileName;

            Importer.ImportData();

            return !Importer.HasErrors();
        }

        /// <summary>
        /// Reads errors from the same importer instance, so call it after ImportData and before
        /// OnClose.
        /// </summary>
        public List<string> GetErrorsImportacio()
        {
            return Importer.GetErrors();
        }

        public void OnClose()
        {
            // The next Importer access builds a new instance, so errors from earlier runs are
            // gone.
            _FileImporter = null;
        }
    }
}
