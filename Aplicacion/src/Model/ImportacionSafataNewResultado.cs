using System.Collections.Generic;

namespace Aplicacion.Model
{
    /// <summary>
    /// El resumen de una importación de safatas: cuántas se encontraron, los albaranes creados y
    /// actualizados, y una línea por safata importada, ya importada (sin sobreescribir) o no
    /// importada (con el motivo).
    /// </summary>
    public class ImportacionSafataNewResultado
    {
        public int Total { get; set; }
        public int Creados { get; set; }
        public int Actualizados { get; set; }
        public List<string> Importadas { get; } = new List<string>();
        public List<string> YaImportadas { get; } = new List<string>();
        public List<string> NoImportadas { get; } = new List<string>();
    }
}
