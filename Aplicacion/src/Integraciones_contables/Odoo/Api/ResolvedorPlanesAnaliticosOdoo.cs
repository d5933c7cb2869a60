using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>
    /// Resuelve los planes analíticos de Odoo. Se carga el catálogo de planes con sus alias y se localiza
    /// un plan por cualquiera de sus nombres, en todos los idiomas en que el catálogo esté traducido.
    /// </summary>
    public class ResolvedorPlanesAnaliticosOdoo
    {
        /// <summary>
        /// Values of default_applicability, returned in PlanLocalizado.Aplicabilidad.
        /// </summary>
        public const string AplicabilidadNoDisponible = "unavailable";
        public const string AplicabilidadObligatoria = "mandatory";

        private readonly OdooClient _cliente;
        private List<PlanOdoo> _planes;

        public ResolvedorPlanesAnaliticosOdoo(OdooClient cliente)
        {
            _cliente = cliente ?? throw new ArgumentNullException(nameof(cliente));
        }

        /// <summary>
        /// Unifica las traducciones como <see cref="ResolvedorImpuestosOdoo"/>: el id es el mismo en
        /// cualquier idioma; si falla la lectura de un idioma que no es el primero, se omite.
        /// </summary>
        public async Task CargarAsync()
        {
            // The list is replaced before reading, so a failed first language leaves an empty
            // catalogue and Cargado already true.
            _planes = new List<PlanOdoo>();
            var porId = new Dictionary<int, PlanOdoo>();
            bool primera = true;

            foreach (string lang in await _cliente.IdiomasLecturaAsync())
            {
                List<System.Text.Json.JsonElement> filas;
                try
                {
                    filas = await LeerPlanesAsync(lang);
                }
                catch (OdooException) when (!primera)
                {
                    continue;
                }
                primera = false;

                foreach (var fila in filas)
                {
                    if (!fila.TryGetProperty("id", out var idEl) || idEl.ValueKind != System.Text.Json.JsonValueKind.Number)
                        continue;

                    int id = idEl.GetInt32();
                    // Later languages only add aliases; Name and Aplicabilidad come from the first
                    // row seen for the id.
                    if (!porId.TryGetValue(id, out var plan))
                    {
                        plan = new PlanOdoo { Id = id, Name = OdooJson.Str(fila, "name"), Aplicabilidad = OdooJson.Str(fila, "default_applicability") };
                        _planes.Add(plan);
                        porId[id] = plan;
                    }

                    string nombre = OdooJson.Str(fila, "name");
                    // Blank names are skipped, and case-only variants collapse in the
                    // case-insensitive alias set.
                    if (!string.IsNullOrWhiteSpace(nombre))
                        plan.Alias.Add(nombre.Trim());
                }
            }
        }

        /// <summary>
        /// <c>default_applicability</c> viene como cadena de selección (unavailable, optional o
        /// mandatory).
        /// </summary>
        private async Task<List<System.Text.Json.JsonElement>> LeerPlanesAsync(string lang)
        {
            var resultado = await _cliente.SearchReadAsync(
                "account.analytic.plan",
                new object[0],
                new[] { "id", "name", "default_applicability" },
                0,
                lang);

            return OdooJson.Elementos(resultado);
        }

        public bool Cargado => _planes != null;
        public int TotalCargados => _planes?.Count ?? 0;

        public PlanLocalizado Buscar(string nombre)
        {
            var resultado = new PlanLocalizado();
            if (_planes == null || string.IsNullOrWhiteSpace(nombre))
                return resultado;

            string buscado = nombre.Trim();
            // A plan matches when any alias in any loaded language equals the trimmed name,
            // ignoring case.
            var candidatos = _planes.Where(p => p.Alias.Contains(buscado)).ToList();
            if (!candidatos.Any())
                return resultado;

            // Unlike taxes, there is no second criterion to narrow plans, so any shared name is
            // ambiguous.
            if (candidatos.Count > 1)
            {
                resultado.Ambiguo = true;
                // Candidates are ordered by id with their aliases sorted, so the list reads the
                // same on every call.
                resultado.Candidatos = candidatos.OrderBy(p => p.Id).Select(p => $"id {p.Id} ({string.Join(" / ", p.Alias.OrderBy(a => a, StringComparer.OrdinalIgnoreCase))})").ToList();
                return resultado;
            }

            resultado.Id = candidatos[0].Id;
            // Applicability is filled only when a single plan is found; empty and ambiguous
            // results leave it null.
            resultado.Aplicabilidad = candidatos[0].Aplicabilidad;
            return resultado;
        }

        public List<string> NombresDisponibles()
        {
            if (_planes == null)
                return new List<string>();

            // Aliases shared by several plans, or differing only in case, are listed once.
            return _planes.SelectMany(p => p.Alias)
                .Where(n => n.Length > 0)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        private class PlanOdoo
        {
            public int Id;
            public string Name;             // nombre en el idioma con el que se cargó
            public string Aplicabilidad;
            public HashSet<string> Alias = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Resultado de localizar un plan: su id o el motivo de no poder elegirlo.</summary>
        public class PlanLocalizado
        {
            public int? Id;
            public bool Ambiguo;
            public string Aplicabilidad;
            public List<string> Candidatos = new List<string>();
        }
    }
}
