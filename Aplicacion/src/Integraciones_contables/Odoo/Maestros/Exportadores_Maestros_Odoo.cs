using Aplicacion.Integraciones_contables.Odoo.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Aplicacion.Integraciones_contables.Odoo.Maestros
{
    /// <summary>
    /// Resultado de exportar un maestro de Solrelor a la plataforma.
    /// </summary>
    public class ResultadoExportacionOdoo
    {
        /// <summary>True si el registro existe y quedó resuelto en Odoo (creado o ya existente).</summary>
        public bool Ok { get { return Accion != AccionOdoo.Error; } }
        public AccionOdoo Accion { get; set; }
        public int? IdOdoo { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>Mensaje legible del aviso o error (motivo si la exportación no crea el registro).</summary>
        public string Mensaje { get; set; }
    }

    /// <summary>
    /// Exportador de cuentas analíticas a account.analytic.account, agrupadas por plan (plan_id).
    /// </summary>
    public class ExportadorAnaliticoOdoo
    {
        readonly Api.OdooClient _cliente;
        // Catálogo de cuentas analíticas de cada plan, leído una sola vez.
        readonly Dictionary<int, List<CuentaAnalitica>> _catalogos = new Dictionary<int, List<CuentaAnalitica>>();

        public ExportadorAnaliticoOdoo(Api.OdooClient cliente)
        {
            _cliente = cliente ?? throw new ArgumentNullException("cliente");
        }

        /// <summary>
        /// Comprueba si la cuenta analítica existe en el plan indicado (por nombre) y, si no, la crea.
        /// Si existe archivada se reactiva; si hay varias con el mismo nombre se devuelve error.
        /// </summary>
        public async Task<ResultadoExportacionOdoo> AsegurarAsync(string nombre, int planId, string codigoSolrelor = null)
        {
            string buscado = (nombre ?? "").Trim();
            string cod = codigoSolrelor ?? "";
            if (buscado.Length == 0)
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Omitido, Codigo = cod,
                    Mensaje = "El reparto no tiene descripción: no se puede crear la cuenta analítica en Odoo." };

            List<CuentaAnalitica> catalogo = await CatalogoAsync(planId);
            // Alias holds the name in each read language and compares case-insensitively, so a
            // name written in any language counts as a match. A name that matches more than one
            // account is reported as an error instead of picking one.
            List<CuentaAnalitica> coincidentes = catalogo.Where(c => c.Alias.Contains(buscado)).ToList();
            if (coincidentes.Count > 1)
            {
                string ids = string.Join(", ", coincidentes.OrderBy(c => c.Id).Select(c => "id " + c.Id));
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Error, Codigo = cod,
                    Mensaje = "En Odoo hay " + coincidentes.Count + " cuentas analíticas llamadas '" + buscado
                        + "' en el mismo plan (" + ids + "). Renombre o archive las sobrantes." };
            }
            if (coincidentes.Count == 1)
            {
                CuentaAnalitica cuenta = coincidentes[0];
                if (cuenta.Activa)
                    return new ResultadoExportacionOdoo { Accion = AccionOdoo.Existente, IdOdoo = cuenta.Id, Codigo = cod,
                        Mensaje = "Analítica '" + buscado + "' ya existe en Odoo (id " + cuenta.Id + ")." };

                // An archived match is reactivated rather than created again. Creating a new one
                // would leave two accounts with the same name in the plan, and the next run would
                // stop with the duplicate error.
                await _cliente.WriteAsync("account.analytic.account", cuenta.Id,
                    new Dictionary<string, object> { ["active"] = true });
                // The cached entry is updated as well, so later calls in this session treat the
                // account as active without reading Odoo again.
                cuenta.Activa = true;
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Actualizado, IdOdoo = cuenta.Id, Codigo = cod,
                    Mensaje = "Analítica '" + buscado + "' estaba archivada en Odoo y se ha reactivado (id " + cuenta.Id + ")." };
            }

            var valores = new Dictionary<string, object>
            {
                ["name"] = buscado,
                ["plan_id"] = planId
            };
            // company_id is sent only when the connection has a company; otherwise Odoo applies
            // its own default.
            if (_cliente.Conexion != null && _cliente.Conexion.CompanyId.HasValue)
                valores["company_id"] = _cliente.Conexion.CompanyId.Value;
            int id = await _cliente.CreateAsync("account.analytic.account", valores);
            var nueva = new CuentaAnalitica { Id = id, Activa = true };
            // The new account is added to the cached catalogue so a repeated name in this session
            // finds it and does not create a second one.
            nueva.Alias.Add(buscado);
            catalogo.Add(nueva);
            return new ResultadoExportacionOdoo { Accion = AccionOdoo.Creado, IdOdoo = id, Codigo = cod,
                Mensaje = "Analítica '" + buscado + "' creada en Odoo (id " + id + ")." };
        }

        /// <summary>
        /// Lee de una vez las cuentas analíticas (activas y archivadas) de los planes indicados.
        /// Cada idioma de lectura aporta el nombre traducido como alias de la cuenta.
        /// </summary>
        public async Task PrecargarAsync(IEnumerable<int> planIds)
        {
            // Plans that are already cached are skipped, so each plan is read at most once for the
            // life of this exporter.
            List<int> pendientes = (planIds ?? Enumerable.Empty<int>())
                .Distinct()
                .Where(id => !_catalogos.ContainsKey(id))
                .ToList();
            if (!pendientes.Any())
                return;

            Dictionary<int, Dictionary<int, CuentaAnalitica>> nuevos =
                pendientes.ToDictionary(id => id, id => new Dictionary<int, CuentaAnalitica>());
            bool primera = true;
            // One read per language. Each read adds that language's name as an alias of the same
            // account id, which merges the translated names.
            foreach (string idioma in await _cliente.IdiomasLecturaAsync())
            {
                List<JsonElement> leidos;
                try
                {
                    // The active filter includes both true and false, so archived accounts are
                    // loaded too and AsegurarAsync can reactivate them.
                    leidos = await _cliente.SearchReadInAsync("account.analytic.account", "plan_id", pendientes.Cast<object>(),
                        new object[] { new object[] { "active", "in", new object[] { true, false } } },
                        new string[] { "id", "name", "active", "plan_id" }, idioma);
                }
                catch (Api.OdooException) when (!primera)
                {
                    // Sólo el primer idioma es obligatorio.
                    continue;
                }
                // After the first successful read, a failure in a later language is ignored. A
                // failure in the first language propagates, and no plan is cached.
                primera = false;
                foreach (JsonElement r in leidos)
                {
                    int? id = OdooJson.Id(r);
                    int? plan = OdooJson.Many2OneId(r, "plan_id");
                    Dictionary<int, CuentaAnalitica> cuentas;
                    if (id == null || plan == null || !nuevos.TryGetValue(plan.Value, out cuentas))
                        continue;

                    CuentaAnalitica cuenta;
                    if (!cuentas.TryGetValue(id.Value, out cuenta))
                    {
                        JsonElement activo;
                        cuenta = new CuentaAnalitica
                        {
                            Id = id.Value,
                            Activa = !r.TryGetProperty("active", out activo) || activo.ValueKind != JsonValueKind.False
                        };
                        cuentas[cuenta.Id] = cuenta;
                    }
                    string nombre = OdooJson.Str(r, "name");
                    if (!string.IsNullOrWhiteSpace(nombre))
                        cuenta.Alias.Add(nombre.Trim());
                }
            }
            // Every pending plan is stored, even when it has no accounts, so an empty plan is not
            // read again.
            foreach (var par in nuevos)
                _catalogos[par.Key] = par.Value.Values.ToList();
        }

        async Task<List<CuentaAnalitica>> CatalogoAsync(int planId)
        {
            if (!_catalogos.ContainsKey(planId))
                await PrecargarAsync(new int[] { planId });
            // The entry is present after preloading, because PrecargarAsync stores every pending
            // plan or throws.
            return _catalogos[planId];
        }

        class CuentaAnalitica
        {
            public int Id;
            public bool Activa;
            public HashSet<string> Alias = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Exportador de artículos Solrelor -> Odoo (product.product, clave = default_code).
    /// </summary>
    public class ExportadorArticuloOdoo
    {
        readonly Api.OdooClient _cliente;
        // Resultado SearchRead precargado por PrecargarAsync (null = consultado y no existe).
        readonly Dictionary<string, JsonElement?> _precargados = new Dictionary<string, JsonElement?>(System.StringComparer.Ordinal);

        /// <summary>
        /// cache puede compartirse con el resto de la integración para no volver a consultar
        /// artículos ya resueltos.
        /// </summary>
        readonly Dictionary<string, int> _cache;

        public ExportadorArticuloOdoo(Api.OdooClient cliente, Dictionary<string, int> cache = null)
        {
            _cliente = cliente ?? throw new ArgumentNullException("cliente");
            _cache = cache ?? new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Un único SearchRead con los códigos indicados para alimentar la precarga.
        /// La clave es default_code exacto; un código que no exista queda marcado como consultado.
        /// </summary>
        public async Task PrecargarAsync(IEnumerable<string> codigos)
        {
            List<string> pendientes = (codigos ?? Enumerable.Empty<string>())
                .Select(c => (c ?? "").Trim())
                .Where(c => c.Length > 0 && !_precargados.ContainsKey(c) && !_cache.ContainsKey(c))
                .Distinct(System.StringComparer.Ordinal)
                .ToList();
            if (!pendientes.Any())
                return;

            var leidos = await _cliente.SearchReadInAsync("product.product", "default_code", pendientes.Cast<object>(), null,
                new string[] { "id", "name", "default_code" }, null);
            // Every requested code is first marked null. A code that Odoo does not return then
            // counts as looked up and missing, and AsegurarAsync will not query it again.
            foreach (string c in pendientes)
                _precargados[c] = null; // marcado como consultado: evita releer los no presentes
            foreach (JsonElement r in leidos)
            {
                // Only codes that were requested and are still null take a record. With duplicate
                // default_code in Odoo, the first record returned wins.
                string dc = OdooJson.Str(r, "default_code").Trim();
                // Sólo coincidencia exacta; se conserva el primero encontrado.
                if (_precargados.ContainsKey(dc) && _precargados[dc] == null)
                    _precargados[dc] = r;
            }
        }

        /// <summary>
        /// Comprueba si el artículo existe en Odoo (por default_code) y, si no, lo crea.
        /// descripcion es opcional: si viene rellena se usa como nombre; si no, se busca en el catálogo
        /// de artículos cargado en memoria (OAS.colArticulos) con el codigo. Si tampoco aparece, el nombre
        /// queda "Artículo &lt;codigo&gt;" para no detener la exportación.
        /// </summary>
        public async Task<ResultadoExportacionOdoo> AsegurarAsync(string codigoArticulo, string descripcion = null)
        {
            string codigo = (codigoArticulo ?? "").Trim();
            if (string.IsNullOrEmpty(codigo))
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Omitido, Codigo = codigo,
                    Mensaje = "Artículo vacío." };

            // Ya resuelto en esta sesión.
            int idCached;
            // A cache hit returns Existente without comparing names, so a name change is only
            // applied the first time the code is resolved.
            if (_cache.TryGetValue(codigo, out idCached))
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Existente, IdOdoo = idCached, Codigo = codigo,
                    Mensaje = "Ya resuelto en esta pasada (id " + idCached + ")." };

            string nombre = !string.IsNullOrWhiteSpace(descripcion)
                ? descripcion.Trim()
                : DescripcionArticulo(codigo);

            JsonElement? existente;
            // A code preloaded as null skips the query and goes straight to creation.
            if (!_precargados.TryGetValue(codigo, out existente))
            {
                // No precargado: consulta propia.
                var exist = OdooJson.Elementos(await _cliente.SearchReadAsync(
                    "product.product", new object[] { new object[] { "default_code", "=", codigo } },
                    new string[] { "id", "name" }, 1, null));
                existente = exist.Count >= 1 ? (JsonElement?)exist[0] : null;
            }
            if (existente != null)
            {
                int idExist = existente.Value.GetProperty("id").GetInt32();
                // The id is cached before any rename, so a failed write still leaves the code
                // resolved for this session.
                _cache[codigo] = idExist;

                // Si hay descripción y difiere de la de Odoo, se actualiza el nombre.
                if (!string.IsNullOrWhiteSpace(nombre))
                {
                    string nombreOdoo = OdooJson.Str(existente.Value, "name").Trim();
                    if (!string.Equals(nombre, nombreOdoo, System.StringComparison.Ordinal))
                    {
                        await _cliente.WriteAsync("product.product", idExist,
                            new Dictionary<string, object> { ["name"] = nombre });
                        return new ResultadoExportacionOdoo { Accion = AccionOdoo.Actualizado, IdOdoo = idExist, Codigo = codigo,
                            Mensaje = "Actualizado nombre (id " + idExist + ")." };
                    }
                }

                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Existente, IdOdoo = idExist, Codigo = codigo,
                    Mensaje = "Ya existe en Odoo (id " + idExist + ")." };
            }

            // The "Artículo <codigo>" fallback is only used for creation, never to overwrite an
            // existing name.
            if (string.IsNullOrWhiteSpace(nombre))
                nombre = "Artículo " + codigo;

            var valores = new Dictionary<string, object>
            {
                ["name"] = nombre,
                ["default_code"] = codigo,
                ["type"] = "consu",
                ["sale_ok"] = true,
                ["purchase_ok"] = true
            };
            int id = await _cliente.CreateAsync("product.product", valores);
            _cache[codigo] = id;
            return new ResultadoExportacionOdoo { Accion = AccionOdoo.Creado, IdOdoo = id, Codigo = codigo,
                Mensaje = "Creado en Odoo (id " + id + ")." };
        }

        /// <summary>Descripción del artículo en el catálogo local cargado en memoria, o null si no aparece.</summary>
        static string DescripcionArticulo(string codigo)
        {
            // The local catalogue is matched ignoring case and surrounding spaces. The first match
            // wins.
            var art = OAS.colArticulos?.FirstOrDefault(x => string.Equals((x.Codigo ?? "").Trim(), codigo, System.StringComparison.OrdinalIgnoreCase));
            return art?.Descripcion?.Trim();
        }
    }

    /// <summary>
    /// Exportador de cuentas contables de Solrelor a account.account.
    /// </summary>
    public class ExportadorCuentaOdoo
    {
        readonly Api.OdooClient _cliente;
        readonly Dictionary<string, int> _cache;

        /// <summary>
        /// cache puede compartirse con el resto de la integración para no volver a consultar
        /// cuentas ya resueltas.
        /// </summary>
        public ExportadorCuentaOdoo(Api.OdooClient cliente, Dictionary<string, int> cache = null)
        {
            _cliente = cliente ?? throw new ArgumentNullException("cliente");
            _cache = cache ?? new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Comprueba si la cuenta existe en Odoo (account.account, clave = code) y, si no, la crea.
        /// El nombre se toma del plan de cuentas local cargado en memoria (OAS.colCuentas) buscando por
        /// codigo; si la cuenta no está allí, el nombre de la cuenta queda "Cuenta &lt;codigo&gt;" para no detener
        /// la exportación. El account_type se deduce por prefijo (PGC español).
        /// </summary>
        public async Task<ResultadoExportacionOdoo> AsegurarAsync(string codigoCuenta)
        {
            string codigo = (codigoCuenta ?? "").Trim();
            if (string.IsNullOrEmpty(codigo))
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Omitido, Codigo = codigo,
                    Mensaje = "Cuenta contable vacía." };

            // Ya resuelta en esta sesión.
            int idCached;
            if (_cache.TryGetValue(codigo, out idCached))
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Existente, IdOdoo = idCached, Codigo = codigo,
                    Mensaje = "Ya resuelta en esta pasada (id " + idCached + ")." };

            // Búsqueda exacta en account.account por code.
            int? idOdoo = OdooJson.PrimerId(await _cliente.SearchReadAsync(
                "account.account", new object[] { new object[] { "code", "=", codigo } },
                new string[] { "id", "name", "code" }, 1, null));

            if (idOdoo != null)
            {
                _cache[codigo] = idOdoo.Value;
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Existente, IdOdoo = idOdoo.Value, Codigo = codigo,
                    Mensaje = "Ya existe en Odoo (id " + idOdoo.Value + ")." };
            }

            string descripcion = DescripcionCuenta(codigo);
            string accountType = DeducirAccountType(codigo);
            var valores = new Dictionary<string, object>
            {
                ["code"] = codigo,
                ["name"] = string.IsNullOrWhiteSpace(descripcion) ? "Cuenta " + codigo : descripcion,
                ["account_type"] = accountType
            };
            int id = await _cliente.CreateAsync("account.account", valores);
            _cache[codigo] = id;
            return new ResultadoExportacionOdoo { Accion = AccionOdoo.Creado, IdOdoo = id, Codigo = codigo,
                Mensaje = "Creada en Odoo (id " + id + ", tipo " + accountType + ")." };
        }

        /// <summary>Descripción de la cuenta en el plan de cuentas local cargado en memoria, o null si no aparece.</summary>
        static string DescripcionCuenta(string codigo)
        {
            var cta = OAS.colCuentas?.FirstOrDefault(x => string.Equals((x.Codigo ?? "").Trim(), codigo, System.StringComparison.OrdinalIgnoreCase));
            return cta?.Descripcion?.Trim();
        }

        /// <summary>
        /// Deducción del account_type por prefijo del código (plan PGC español):
        /// 43x, 44x, 551 y 552 = asset_receivable; 40x y 41x = liability_payable;
        /// 470-473 = asset_current; 475-477 = liability_current; 10-13 = equity, resto del grupo 1 =
        /// liability_non_current; 2 = asset_fixed; 3 = asset_current; 57 = asset_cash, 50-52 =
        /// liability_current, resto del grupo 5 = asset_current; 6 = expense; 7 = income;
        /// cualquier otro = asset_current.
        /// </summary>
        public static string DeducirAccountType(string codigo)
        {
            // Order matters: the receivable, payable and 47x prefix checks must come before the
            // switch on the first digit. For example, 430 would otherwise be read only by its
            // first digit.
            string c = (codigo ?? "").Trim();
            if (c.Length == 0)
                return "asset_current";

            // Cuentas a cobrar: 43x, 44x, 551 y 552.
            if (c.StartsWith("43") || c.StartsWith("44") || (c.StartsWith("55") &&
                (c.StartsWith("551") || c.StartsWith("552"))))
                return "asset_receivable";

            // Cuentas a pagar: 40x (Proveedores/Acreedores) y 41x (Acreedores no comerciales).
            if (c.StartsWith("40") || c.StartsWith("41"))
                return "liability_payable";

            // Subgrupo 47x explícito.
            if (c.StartsWith("470") || c.StartsWith("472") || c.StartsWith("473") || c.StartsWith("471"))
                return "asset_current";

            if (c.StartsWith("475") || c.StartsWith("476") || c.StartsWith("477"))
                return "liability_current";

            switch (c[0])
            {
                case '1': // Financiación básica
                    // Codes 10 to 13 are equity; for example 100 gives equity and 170 gives
                    // liability_non_current.
                    if (c.StartsWith("10") || c.StartsWith("11") || c.StartsWith("12") || c.StartsWith("13"))
                        return "equity";
                    return "liability_non_current";
                case '2':
                    return "asset_fixed";
                case '3':
                    return "asset_current";
                case '5':
                    // 57x is checked before 50-52, so 570 gives asset_cash, 520 gives
                    // liability_current and 540 gives asset_current.
                    if (c.StartsWith("57"))
                        return "asset_cash";
                    // 50-52: deudas, pasivo corriente; resto del grupo 5: activo corriente.
                    if (c.StartsWith("50") || c.StartsWith("51") || c.StartsWith("52"))
                        return "liability_current";
                    return "asset_current";
                case '6':
                    return "expense";
                case '7':
                    return "income";
                default:
                    return "asset_current";
            }
        }
    }
}
