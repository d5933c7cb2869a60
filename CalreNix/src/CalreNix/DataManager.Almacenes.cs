/*
 * Checks that warehouse codes on a document belong to the document's centre, using the Almacenes
 * and Centros tables of the given Entities context. ValidaAlmacenesDelCentro builds one Spanish
 * error message for each problem and uses NombreCentroAlmacen to label centres.
 * AlmacenesFueraDelCentro returns only the set of codes that fail. Both return an empty result
 * when the centre is null or zero or no non-blank code is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        public List<string> ValidaAlmacenesDelCentro(
            Entities db,
            int? centro,
            IEnumerable<(string Almacen, string CampoOrigen)> almacenes)
        {
            var errores = new List<string>();

            if (centro == null || centro == 0 || almacenes == null)
                return errores;

            // Distinct works on the trimmed (code, field) pair with case-sensitive string
            // equality, so one code listed under two source fields gives one message for each
            // field.
            var origenes = almacenes
                .Where(x => !string.IsNullOrWhiteSpace(x.Almacen))
                .Select(x => (Almacen: x.Almacen.Trim(), x.CampoOrigen))
                .Distinct()
                .ToList();

            if (!origenes.Any())
                return errores;

            var codigos = origenes.Select(x => x.Almacen).Distinct().ToList();

            // The lookup below matches these rows to codes ignoring case.
            var almacenesDb = db.Almacenes
                .Where(a => codigos.Contains(a.Codigo))
                .Select(a => new
                {
                    Codigo = a.Codigo,
                    Descripcion = a.Descripcion,
                    Fk_centro = a.Fk_centro
                })
                .ToList();

            // Every centre is loaded, only to label centres in messages; ToDictionary throws if
            // two centres share a code.
            var centros = db.Centros
                .Select(c => new
                {
                    Codigo = c.Codigo,
                    Descripcion = c.Descripcion
                })
                .ToList()
                .ToDictionary(c => c.Codigo, c => c.Descripcion);

            foreach (var par in origenes)
            {
                var prefijoOrigen = string.IsNullOrWhiteSpace(par.CampoOrigen)
                    ? ""
                    : par.CampoOrigen + ": ";

                // Example: the input code "a1" matches a loaded row with code "A1".
                var almacenDb = almacenesDb.FirstOrDefault(a =>
                    string.Equals(a.Codigo, par.Almacen, StringComparison.OrdinalIgnoreCase));

                if (almacenDb == null)
                {
                    errores.Add(prefijoOrigen + "el almacén " + par.Almacen + " no existe.");
                    continue;
                }

                if (!almacenDb.Fk_centro.HasValue)
                {
                    errores.Add(prefijoOrigen
                        + "el almacén " + almacenDb.Codigo + " - " + almacenDb.Descripcion
                        + " no tiene centro asignado.");

                    continue;
                }

                // Codes that pass all three checks add no message.
                if (almacenDb.Fk_centro != centro)
                {
                    errores.Add(prefijoOrigen
                        + "el almacén " + almacenDb.Codigo + " - " + almacenDb.Descripcion
                        + " es del centro " + NombreCentroAlmacen(centros, almacenDb.Fk_centro.Value)
                        + " y el documento es del centro " + NombreCentroAlmacen(centros, centro.Value) + ".");
                }
            }

            return errores;
        }
        private static string NombreCentroAlmacen(Dictionary<int, string> centros, int centro)
        {
            string descripcion;
            // Example: centre 5 with no row gives "5"; with description "Norte" it gives "5 -
            // Norte".
            if (!centros.TryGetValue(centro, out descripcion))
                return centro.ToString();

            return centro + " - " + descripcion;
        }
        public HashSet<string> AlmacenesFueraDelCentro(
            Entities db,
            int? centro,
            IEnumerable<string> almacenes)
        {
            // A null sequence is treated as empty, so it reaches the early return below.
            var codigos = (almacenes ?? Enumerable.Empty<string>())
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .Select(a => a.Trim())
                .Distinct()
                .ToList();

            if (centro == null || centro == 0 || !codigos.Any())
                return new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Only codes with a row in this centre come back, so codes with no row, no centre or
            // another centre all stay in the Except result. Example: codes A and B with only A in
            // the centre give {B}.
            var almacenesValidos = db.Almacenes
                .Where(a => codigos.Contains(a.Codigo) && a.Fk_centro == centro)
                .Select(a => a.Codigo)
                .ToList();

            return new HashSet<string>(
                codigos.Except(almacenesValidos, StringComparer.OrdinalIgnoreCase),
                StringComparer.OrdinalIgnoreCase);
        }
    }
}
