using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>
    /// Resuelve los impuestos del cliente al identificador del impuesto de Odoo.
    /// Un mismo impuesto (un mismo id) puede aparecer con varios nombres según el idioma de lectura.
    /// Por eso se indexa por id y se conservan todos sus nombres como alias.
    /// </summary>
    public class ResolvedorImpuestosOdoo
    {
        /// <summary>
        /// Values compared with type_tax_use, the invoice's sale or purchase use that wins when a
        /// name matches several taxes.
        /// </summary>
        public const string UsoVenta = "sale";
        public const string UsoCompra = "purchase";

        private readonly OdooClient _cliente;
        private List<TaxOdoo> _impuestos;

        public ResolvedorImpuestosOdoo(OdooClient cliente)
        {
            _cliente = cliente ?? throw new ArgumentNullException(nameof(cliente));
        }

        /// <summary>
        /// Carga los impuestos en cada idioma de lectura del usuario. El nombre es traducible, pero el
        /// id no. Si falla la lectura del primer idioma se propaga el error; un fallo en los siguientes
        /// idiomas se omite.
        /// </summary>
        public async Task CargarAsync()
        {
            // The list is replaced before reading, so a failed first language leaves an empty
            // catalogue and Cargado already true.
            _impuestos = new List<TaxOdoo>();
            var porId = new Dictionary<int, TaxOdoo>();
            // Only the first language read may fail the load; after it, a failing language is
            // skipped so one bad translation keeps the rest.
            bool primera = true;

            foreach (string lang in await _cliente.IdiomasLecturaAsync())
            {
                List<System.Text.Json.JsonElement> filas;
                try
                {
                    filas = await LeerImpuestosAsync(lang);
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
                    // Rows in later languages reuse the tax created by the first row with that id,
                    // so each id appears once and Name and TipoUso keep first-language values.
                    if (!porId.TryGetValue(id, out var tax))
                    {
                        tax = new TaxOdoo { Id = id, Name = OdooJson.Str(fila, "name"), TipoUso = OdooJson.Str(fila, "type_tax_use") };
                        _impuestos.Add(tax);
                        porId[id] = tax;
                    }

                    // Every language's name is added as an alias; a blank name adds nothing, and
                    // the alias set ignores case, so a repeated name counts once.
                    string nombre = OdooJson.Str(fila, "name");
                    if (!string.IsNullOrWhiteSpace(nombre))
                        tax.Alias.Add(nombre.Trim());
                }
            }
        }

        private async Task<List<System.Text.Json.JsonElement>> LeerImpuestosAsync(string lang)
        {
            var resultado = await _cliente.SearchReadAsync(
                "account.tax",
                new object[0],
                new[] { "id", "name", "type_tax_use" },
                0,
                lang);

            return OdooJson.Elementos(resultado);
        }

        public bool Cargado => _impuestos != null;
        public int TotalCargados => _impuestos?.Count ?? 0;

        /// <summary>
        /// Localiza el impuesto de Odoo por su nombre. Si hay varios impuestos con ese nombre gana el
        /// del tipo coherente con la factura (venta o compra); si siguiera habiendo ambigüedad se
        /// devuelve ambiguo en vez de adivinarlo.
        /// </summary>
        public ImpuestoLocalizado Buscar(string nombre, string tipoUso)
        {
            var resultado = new ImpuestoLocalizado();
            if (_impuestos == null || string.IsNullOrWhiteSpace(nombre))
                return resultado;

            string buscado = nombre.Trim();
            // Matching is whole-name and case-insensitive through the alias set; partial names
            // never match.
            var candidatos = _impuestos.Where(t => t.Alias.Contains(buscado)).ToList();
            if (!candidatos.Any())
                return resultado;

            // Tax use is narrowed in stages: exact use first, then taxes with no use or "none",
            // then all candidates if neither stage keeps any.
            var coherentes = candidatos.Where(t => t.TipoUso == tipoUso).ToList();
            if (!coherentes.Any())
                coherentes = candidatos.Where(t => string.IsNullOrEmpty(t.TipoUso) || t.TipoUso == "none").ToList();
            if (!coherentes.Any())
                coherentes = candidatos;

            // With two or more left, no id is chosen; each candidate is listed with all its
            // aliases so the operator can tell them apart.
            if (coherentes.Count > 1)
            {
                resultado.Ambiguo = true;
                // For example, two "IVA 21%" sale taxes give "id 3 (IVA 21% / VAT 21%)" and "id 8
                // (IVA 21%)", ordered by id.
                resultado.Candidatos = coherentes.OrderBy(t => t.Id).Select(t => $"id {t.Id} ({string.Join(" / ", t.Alias.OrderBy(a => a, StringComparer.OrdinalIgnoreCase))})").ToList();
                return resultado;
            }

            resultado.Id = coherentes[0].Id;
            return resultado;
        }

        /// <summary>Nombres disponibles del tipo indicado, para la ayuda del operador.</summary>
        public List<string> NombresDisponibles(string tipoUso)
        {
            if (_impuestos == null)
                return new List<string>();

            // Taxes with no use or "none" are offered for either use, matching the fallback in
            // Buscar.
            return _impuestos
                .Where(t => t.TipoUso == tipoUso || string.IsNullOrEmpty(t.TipoUso) || t.TipoUso == "none")
                .SelectMany(t => t.Alias)
                .Where(n => n.Length > 0)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        private class TaxOdoo
        {
            public int Id;
            public string Name;            // nombre en el idioma con el que se cargó
            public string TipoUso;
            public HashSet<string> Alias = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Resultado de localizar un impuesto: su id o el motivo de no poder elegirlo.</summary>
        public class ImpuestoLocalizado
        {
            public int? Id;
            public bool Ambiguo;
            public List<string> Candidatos = new List<string>();
        }
    }
}
