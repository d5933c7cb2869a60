/*
 * Holds the path of a file to import, a static OleDb connection field and a list for error
 * messages.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows;

namespace Aplicacion.Model
{
    class FileIncidenciasImporter
    {
        private static OleDbConnection con;

        public string FilePath { get; set; }
        public List<string> ErrorList = new List<string>();
    }
}
