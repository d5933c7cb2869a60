/*
 * Builds the target of a bulk update from a grid: it collects the codes of the grid's viewable
 * records, using a caller-supplied extractor, and a map from field name to display label. The
 * static factory is the only way to set the table and origin, because their setters are private.
 */
using BelteFen;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Controls.Consulta
{
    public class ObjetivoActMasiva
    {
        public TablaMaestroActMasiva Tabla { get; private set; }
        public string Origen { get; private set; }
        public List<string> Codigos { get; } = new List<string>();
        public Dictionary<string, string> Etiquetas { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static ObjetivoActMasiva Desde(XamDataGridExtension grid, TablaMaestroActMasiva tabla, string origen, Func<object, string> codigo)
        {
            var r = new ObjetivoActMasiva { Tabla = tabla, Origen = origen };
            foreach (DataRecord rec in OAS.GetAllDataRecords(grid.ViewableRecords))
            {
                string c = codigo(rec.DataItem);
                // Blank or whitespace codes are skipped, so Codigos can hold fewer entries than
                // there are records; repeated codes are kept.
                if (!string.IsNullOrWhiteSpace(c)) r.Codigos.Add(c);
            }
            foreach (Field f in grid.FieldLayouts.SelectMany(fl => fl.Fields))
            {
                string label = Convert.ToString(f.Label);
                // The dictionary ignores case, so across several field layouts the first non-blank
                // label seen for a name wins; later ones, even cased differently, are dropped.
                if (!string.IsNullOrWhiteSpace(f.Name) && !string.IsNullOrWhiteSpace(label) && !r.Etiquetas.ContainsKey(f.Name))
                    r.Etiquetas[f.Name] = label;
            }
            return r;
        }

    }
}
