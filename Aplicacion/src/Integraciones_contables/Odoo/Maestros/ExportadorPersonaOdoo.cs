using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using BelteFen;
using MilaRo;
using Aplicacion.Integraciones_contables.Odoo.Api;

namespace Aplicacion.Integraciones_contables.Odoo.Maestros
{
    /// <summary>
    /// Exportador de un tercero Solrelor (socio / proveedor / otra parte) a Odoo: crea su
    /// <c>res.partner</c> si no existe ya y, si existe, escribe solo los campos que difieren.
    ///
    /// La comparación va por <b>dos</b> claves, en este orden:
    ///   1. El código (<c>ref</c>).
    ///   2. El <c>vat</c> (NIF), si no se encontró por código.
    ///
    /// El <c>name</c> nunca es identificador (puede no ser único).
    ///
    /// Además del partner, se sincronizan sus cuentas bancarias, sus contactos y sus direcciones
    /// no fiscales (como partners hijo), y sus cuentas contables de cliente/proveedor.
    /// </summary>
    public class ExportadorPersonaOdoo
    {
        // Cache código Solrelor → id del res.partner raíz en Odoo. Puede pasarse desde fuera para
        // compartirla entre pasadas: un tercero ya resuelto no vuelve a buscarse.
        private readonly OdooClient _cliente;
        private readonly ExportadorCuentaOdoo _exportadorCuenta;
        private readonly Dictionary<string, int> _cache;

        // Nombre de cada persona ya comprobada, para devolverlo cuando se resuelve desde la cache.
        private readonly Dictionary<string, string> _nombres = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Partners localizados en bloque por código (PrecargarAsync). El valor puede ser null =
        // precarga hecha pero sin éxito, o JsonElement = encontrado.
        private readonly Dictionary<string, JsonElement?> _precargados
            = new Dictionary<string, JsonElement?>(StringComparer.Ordinal);

        // Las mismas comprobaciones PERO por el vat (NIF), para no duplicar un socio ya existente con
        // la misma identificación.
        private readonly Dictionary<string, JsonElement?> _precargadosNif
            = new Dictionary<string, JsonElement?>(StringComparer.Ordinal);

        // Personas Solrelor ya leídas durante la precarga, para no volver a leerlas al asegurarlas.
        private readonly Dictionary<string, PersonasDto> _personasSolrelor =
            new Dictionary<string, PersonasDto>(StringComparer.Ordinal);

        // Despensa pre-cargada (id Odoo -> IBANs ya registrados y refs de los hijos) de los partners
        // ya consultados. Evita una lectura por cada partner comparando en memoria.
        private readonly Dictionary<int, ExtrasPartner> _extras = new Dictionary<int, ExtrasPartner>();

        private class ExtrasPartner
        {
            /// <summary>
            /// Null means not yet queried, and an empty set means queried and empty.
            /// </summary>
            public HashSet<string> Ibans;      // Cuentas normalizadas (sin espacios) ya registradas.
            public HashSet<string> RefsHijos;  // `ref` de los hijos que ya cuelgan de él.
        }

        // Campos a pedir con cada búsqueda de partners: incluyen los que compara CamposCambiados,
        // así que no hacen falta más lecturas en un socio ya existente.
        private static readonly string[] CamposPartner = new[]
        {
            "id", "ref", "name", "vat", "email", "phone",
            "street", "city", "zip", "is_company", "active",
            "customer_rank", "supplier_rank",
            "property_account_receivable_id", "property_account_payable_id"
        };

        public ExportadorPersonaOdoo(OdooClient cliente, ExportadorCuentaOdoo exportadorCuenta = null, Dictionary<string, int> cache = null)
        {
            _cliente = cliente ?? throw new ArgumentNullException(nameof(cliente));
            _exportadorCuenta = exportadorCuenta;
            // The cache passed in is used and shared as is. A cache created here ignores case in
            // the code.
            _cache = cache ?? new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Precarga, en el mínimo de lecturas posibles, los partners (y sus bancos e hijos) de una
        /// <c>IEnumerable&lt;codigoPersona&gt;</c>: busca por <c>ref</c> en bloque (IN), después por
        /// <c>vat</c> los que no aparecieron, y resuelve bancos e hijos también con IN.
        ///
        /// Deja cada código en <c>_precargados</c> (encontrado o null) y, si tiene NIF, en
        /// <c>_precargadosNif</c>. Los códigos ya precargados o ya en cache no se vuelven a pedir.
        /// </summary>
        public async Task PrecargarAsync(IEnumerable<string> codigos)
        {
            // Codes are trimmed, and blank ones are dropped. Codes already preloaded or already in
            // the cache are also dropped. Duplicates are removed by exact case, while the cache
            // compares ignoring case.
            var pendientes = (codigos ?? Enumerable.Empty<string>())
                .Select(c => (c ?? "").Trim())
                .Where(c => c.Length > 0 && !_precargados.ContainsKey(c) && !_cache.ContainsKey(c))
                .Distinct(StringComparer.Ordinal)
                .ToList();
            if (pendientes.Count == 0) return;

            var despues = await _cliente.SearchReadInAsync(
                "res.partner", "ref", pendientes.Cast<object>(),
                domain: new object[] { new object[] { "parent_id", "=", false } },
                fields: CamposPartner);
            // Every pending code is first marked as tried but not found, so AsegurarAsync won't
            // search it again by ref. Matches then replace the null.
            foreach (var cod in pendientes) _precargados[cod] = null;
            foreach (var el in despues)
            {
                var cod = OdooJson.Str(el, "ref").Trim();
                // Only codes requested in this batch are filled, and only the first partner
                // returned for a ref is kept when several share it.
                if (_precargados.ContainsKey(cod) && !_precargados[cod].HasValue)
                    _precargados[cod] = el;
            }

            var nifs = new Dictionary<string, string>(StringComparer.Ordinal);
            // Persona reads are done only for codes with no match by ref, since only they need a
            // NIF. A failed or empty read just leaves the code out of the NIF lookup.
            foreach (var cod in pendientes.Where(c => !_precargados[c].HasValue))
            {
                PersonasDto p;
                try { p = OAS.Uow.Personas.Get(cod); } catch { continue; }
                if (p == null) continue;

                // This keeps AsegurarAsync from reading the same persona again.
                _personasSolrelor[cod] = p;
                var nif = (p.Identificacion ?? "").Trim();
                if (nif.Length > 0) nifs[cod] = nif;
            }

            if (nifs.Any())
            {
                var porNif = new Dictionary<string, JsonElement>(StringComparer.Ordinal);
                foreach (var el in await _cliente.SearchReadInAsync(
                    "res.partner", "vat", nifs.Values.Distinct().Cast<object>(),
                    domain: new object[] { new object[] { "parent_id", "=", false } },
                    fields: CamposPartner))
                {
                    var vat = OdooJson.Str(el, "vat");
                    // If several root partners share a vat, the first one returned is kept.
                    if (!porNif.ContainsKey(vat)) porNif[vat] = el;
                }
                foreach (var kv in nifs)
                    _precargadosNif[kv.Key] = porNif.TryGetValue(kv.Value, out var el) ? el : (JsonElement?)null;
            }

            var ids = pendientes
                .Select(c => _precargados[c] ?? (_precargadosNif.ContainsKey(c) ? _precargadosNif[c] : null))
                .Where(x => x.HasValue)
                .Select(x => x.Value.GetProperty("id").GetInt32())
                .Distinct()
                .ToList();
            // No partner was found, so there are no banks or children to preload.
            if (ids.Count == 0) return;

            // Empty sets, not null, mark this partner as already queried. IbansAsync and
            // RefsHijosAsync build a set only when it is null, so these ids get no second read and
            // are filled by the two bulk queries below.
            foreach (var id in ids) _extras[id] = new ExtrasPartner { Ibans = new HashSet<string>(StringComparer.Ordinal), RefsHijos = new HashSet<string>(StringComparer.Ordinal) };

            foreach (var el in await _cliente.SearchReadInAsync(
                "res.partner.bank", "partner_id", ids.Cast<object>(),
                fields: new[] { "id", "partner_id", "account_number" }))
            {
                var partnerId = OdooJson.Many2OneId(el, "partner_id");
                if (partnerId.HasValue && _extras.TryGetValue(partnerId.Value, out var ex))
                    ex.Ibans.Add(NormalizarCuenta(OdooJson.Str(el, "account_number")));
            }

            foreach (var el in await _cliente.SearchReadInAsync(
                "res.partner", "parent_id", ids.Cast<object>(),
                fields: new[] { "id", "parent_id", "ref" }))
            {
                var padre = OdooJson.Many2OneId(el, "parent_id");
                if (padre.HasValue && _extras.TryGetValue(padre.Value, out var ex))
                    ex.RefsHijos.Add(OdooJson.Str(el, "ref"));
            }
        }

        /// <summary>
        /// Se asegura de que el tercero exista en Odoo y lo devuelve.
        ///
        /// <para><paramref name="direccion"/> es la dirección a usar como la del partner; si no se
        /// pasa (o está vacía) se toma de las direcciones de la persona: la indicada por
        /// <paramref name="codigoDireccionFiscal"/> o, si no, la fiscal habitual.</para>
        /// </summary>
        public async Task<ResultadoExportacionOdoo> AsegurarAsync(string codigoPersona, DireccionOdoo direccion = null, Guid? codigoDireccionFiscal = null)
        {
            var codigo = (codigoPersona ?? "").Trim();
            // A blank code is Omitido, not Error.
            if (string.IsNullOrEmpty(codigo))
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Omitido, Codigo = codigo, Mensaje = "Persona vacía." };

            // Ya resuelta antes (en esta pasada o en otra que comparte la cache): sin lecturas adicionales.
            if (_cache.TryGetValue(codigo, out var cacheado))
                return new ResultadoExportacionOdoo
                {
                    Accion = AccionOdoo.Existente, IdOdoo = cacheado, Codigo = codigo,
                    Nombre = NombreCacheado(codigo),
                    Mensaje = $"Ya resuelta en esta pasada (id {cacheado})."
                };

            PersonasDto p;
            try
            {
                if (_personasSolrelor.TryGetValue(codigo, out var pCacheada))
                    p = pCacheada;
                else
                    p = OAS.Uow.Personas.Get(codigo);
            }
            catch (Exception ex)
            {
                // A read failure returns Error instead of throwing, so one bad persona does not
                // stop a batch.
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Error, Codigo = codigo, Mensaje = "Error leyendo la persona: " + ex.Message };
            }

            if (p == null)
                return new ResultadoExportacionOdoo { Accion = AccionOdoo.Error, Codigo = codigo, Mensaje = "La persona " + codigo + " no existe en Solrelor." };

            var nombre = NombrePersona(p);
            _nombres[codigo] = nombre;
            var nif = (p.Identificacion ?? "").Trim();

            // Direcciones de la persona: dan la dirección fiscal si no se ha pasado otra y, las
            // demás, se sincronizan como partners hijo.
            var direccionesPersona = CargarDireccionesPersona(codigo);

            // An address passed in with nothing in it is treated as not passed.
            if (direccion == null || !direccion.TieneAlgo)
                direccion = DireccionFiscal(direccionesPersona, codigoDireccionFiscal);

            // Comprueba si el tercero ya existe (A partir de: código, NIF)
            JsonElement? existente;
            // If the preload already looked up this code, its result is used as is, and a stored
            // null means "not found by ref" without a new search. Only codes that were never
            // preloaded are searched one by one.
            if (!_precargados.TryGetValue(codigo, out existente))
                existente = await BuscarPartnerRaizAsync("ref", codigo);
            // The NIF search runs only when there is no match by code and the person has a NIF. A
            // preloaded NIF result, found or null, is reused. Otherwise the search goes to Odoo,
            // for example when the preload never reached the NIF step because there was no match
            // by ref.
            if (!existente.HasValue && !string.IsNullOrWhiteSpace(nif) && !_precargadosNif.TryGetValue(codigo, out existente))
                existente = await BuscarPartnerRaizAsync("vat", nif);

            var vals = ConstruirValores(p, nombre, nif, codigo, direccion);

            // Cuentas contables de cliente/proveedor: si la cuenta no se puede asegurar se omite el campo.
            await AnadirCuentasContablesAsync(vals, p);

            int partnerId;
            AccionOdoo accion;
            if (existente.HasValue)
            {
                partnerId = existente.Value.GetProperty("id").GetInt32();
                // Actualización idempotente: solo se escriben los campos que difieren.
                var cambios = CamposCambiados(vals, existente.Value);
                // Only changed fields are written. With no changes, nothing is written and the
                // result is Existente.
                if (cambios.Count > 0) { await _cliente.WriteAsync("res.partner", partnerId, cambios); accion = AccionOdoo.Actualizado; }
                else accion = AccionOdoo.Existente;
            }
            else
            {
                partnerId = await _cliente.CreateAsync("res.partner", vals);
                accion = AccionOdoo.Creado;
                // Other preloaded codes with this NIF that were marked as not found are searched again.
                foreach (var k in _precargadosNif.Keys.Where(k => !_precargadosNif[k].HasValue
                        && _personasSolrelor.TryGetValue(k, out var q)
                        && string.Equals((q.Identificacion ?? "").Trim(), nif, StringComparison.Ordinal)).ToList())
                    _precargadosNif.Remove(k);
                // Partner recien creado: no tiene IBANs ni hijos todavia, se registra como vacio en la
                // despensa para que la sincronizacion de mas abajo ya no pregunte.
                _extras[partnerId] = new ExtrasPartner { Ibans = new HashSet<string>(StringComparer.Ordinal), RefsHijos = new HashSet<string>(StringComparer.Ordinal) };
            }
            // The code is cached before the IBANs, contacts and addresses are synced. From here
            // on, later calls for this code return Existente without reading again, even if one of
            // the following steps throws.
            _cache[codigo] = partnerId;

            var bancosCreados = await SincronizarIbansAsync(partnerId, codigo);
            var contactosCreados = await SincronizarContactosAsync(partnerId, codigo);
            var dirsCreadas = await SincronizarDireccionesAsync(partnerId, direccionesPersona);

            var detalle = new List<string>();
            if (bancosCreados > 0) detalle.Add($"{bancosCreados} IBAN");
            if (contactosCreados > 0) detalle.Add($"{contactosCreados} contacto(s)");
            if (dirsCreadas > 0) detalle.Add($"{dirsCreadas} dirección(es)");
            // Example: 2 IBANs and 1 address give " + 2 IBAN, 1 dirección(es)".
            var detalleTxt = detalle.Any() ? " + " + string.Join(", ", detalle) : "";

            return new ResultadoExportacionOdoo
            {
                Accion = accion,
                IdOdoo = partnerId,
                Codigo = codigo,
                Nombre = nombre,
                Mensaje = $"{(accion == AccionOdoo.Creado ? "Creada en Odoo" : accion == AccionOdoo.Actualizado ? "Actualizada en Odoo" : "Ya existe en Odoo, sin cambios")} (id {partnerId}){detalleTxt}."
            };
        }

        private string NombreCacheado(string codigo)
            => _nombres.TryGetValue(codigo, out var n) ? n : "";

        private static List<Personas_direccionesDto> CargarDireccionesPersona(string codigoPersona)
        {
            try
            {
                // Single quotes are doubled for the OData literal, so O'Neill becomes O''Neill. A
                // failed query yields an empty list, which means no fiscal address and no child
                // addresses.
                return OAS.Uow.ODataQuery<Personas_direccionesDto>(
                    "Personas_direcciones", $"Codigo_persona eq '{(codigoPersona ?? "").Replace("'", "''")}'").ToList()
                    ?? new List<Personas_direccionesDto>();
            }
            catch
            {
                return new List<Personas_direccionesDto>();
            }
        }

        private static DireccionOdoo DireccionFiscal(List<Personas_direccionesDto> direcciones, Guid? codigoDireccion)
        {
            // With no addresses there is no fiscal address, and the partner gets no street, city
            // or zip.
            if (direcciones == null || !direcciones.Any()) return null;

            // Primero, la dirección indicada expresamente, si la hay
            Personas_direccionesDto elegida = null;
            // The address explicitly asked for wins; when its code is not among the persona's
            // addresses, the usual fiscal one is used.
            if (codigoDireccion.HasValue)
                elegida = direcciones.FirstOrDefault(x => x.Codigo == codigoDireccion.Value);

            // Si no existe, la dirección fiscal habitual
            if (elegida == null)
                elegida = direcciones.FirstOrDefault(x => x.Fiscal_habitual);
            if (elegida == null) return null;

            var dir = new DireccionOdoo
            {
                Calle = elegida.Direccion,
                Municipio = elegida.Municipio,
                CodigoPostal = elegida.Codigo_postal
            };
            // If the chosen address has no street, city or zip, null is returned, so no empty
            // address fields are sent.
            return dir.TieneAlgo ? dir : null;
        }

        // Contactos de la persona → partners hijo tipo contacto. Devuelve cuántos se han creado.
        private async Task<int> SincronizarContactosAsync(int partnerId, string codigoPersona)
        {
            List<Personas_contactosDto> vinculos;
            try
            {
                vinculos = OAS.Uow.ODataQuery<Personas_contactosDto>(
                    "Personas_contactos", $"Fk_persona eq '{(codigoPersona ?? "").Replace("'", "''")}'").ToList();
            }
            catch
            {
                // A failed contact query counts as zero contacts created and does not stop the
                // export.
                return 0;
            }
            if (vinculos == null || !vinculos.Any()) return 0;

            var creados = 0;
            foreach (var vinculo in vinculos)
            {
                ContactoDto contacto;
                try
                {
                    contacto = OAS.Uow.ODataQuery<ContactoDto>(
                        "Contacto", $"Codigo eq {vinculo.Fk_contacto}").FirstOrDefault();
                }
                catch
                {
                    continue;
                }
                if (contacto == null) continue;

                // Example: person P001 with contact 42 gives the child ref "P001/C/42".
                var refHijo = $"{codigoPersona}/C/{vinculo.Fk_contacto}";
                var vals = new Dictionary<string, object>
                {
                    // Si no viene nombre, usaremos algo con el código por lo menos
                    ["name"] = !string.IsNullOrWhiteSpace(contacto.Nombre_apellidos)
                        ? contacto.Nombre_apellidos.Trim()
                        : "Contacto " + vinculo.Fk_contacto,
                    ["is_company"] = false,
                    ["type"] = "contact",
                    ["parent_id"] = partnerId
                };
                var telefono = ConcatenarTelefonosContacto(contacto);
                if (!string.IsNullOrWhiteSpace(telefono)) vals["phone"] = telefono;
                if (!string.IsNullOrWhiteSpace(contacto.Email1)) vals["email"] = contacto.Email1.Trim();

                if (await AsegurarPartnerHijoAsync(partnerId, refHijo, vals))
                    creados++;
            }
            return creados;
        }

        /// <summary>
        /// Las direcciones no fiscales → partner hijo tipo entrega o "otra dirección". La fiscal
        /// ya va como dirección del partner.
        /// </summary>
        private async Task<int> SincronizarDireccionesAsync(int partnerId, List<Personas_direccionesDto> direcciones)
        {
            if (direcciones == null || !direcciones.Any()) return 0;

            var creadas = 0;
            foreach (var dir in direcciones)
            {
                // Only addresses flagged Fiscal_habitual are skipped. An address chosen through
                // codigoDireccionFiscal that is not the usual fiscal one is also created as a
                // child.
                if (dir.Fiscal_habitual) continue;

                // Example: person P001 with address code abc gives the child ref "P001/D/abc".
                // This ref is the only key used to tell whether the child already exists.
                var refHijo = $"{dir.Codigo_persona}/D/{dir.Codigo}";
                var vals = new Dictionary<string, object>
                {
                    ["type"] = dir.Envio_habitual ? "delivery" : "other",
                    ["parent_id"] = partnerId,
                    ["name"] = !string.IsNullOrWhiteSpace(dir.Descripcion)
                        ? dir.Descripcion.Trim()
                        : !string.IsNullOrWhiteSpace(dir.Direccion) ? dir.Direccion.Trim() : "Dirección"
                };
                if (!string.IsNullOrWhiteSpace(dir.Direccion)) vals["street"] = dir.Direccion.Trim();
                if (!string.IsNullOrWhiteSpace(dir.Direccion2)) vals["street2"] = dir.Direccion2.Trim();
                if (!string.IsNullOrWhiteSpace(dir.Municipio)) vals["city"] = dir.Municipio.Trim();
                if (!string.IsNullOrWhiteSpace(dir.Codigo_postal)) vals["zip"] = dir.Codigo_postal.Trim();

                if (await AsegurarPartnerHijoAsync(partnerId, refHijo, vals))
                    creadas++;
            }
            return creadas;
        }

        private async Task<bool> AsegurarPartnerHijoAsync(int partnerId, string refHijo, Dictionary<string, object> vals)
        {
            var refsHijos = await RefsHijosAsync(partnerId);
            // Existence is checked by ref only, so a child that already exists is never updated,
            // even if its name, phone or address changed.
            if (refsHijos.Contains(refHijo)) return false;

            vals["ref"] = refHijo;
            await _cliente.CreateAsync("res.partner", vals);
            // The ref is recorded right after creation so that a repeated ref later in the same
            // run is not created twice.
            refsHijos.Add(refHijo);
            return true;
        }

        private async Task<HashSet<string>> RefsHijosAsync(int partnerId)
        {
            if (!_extras.TryGetValue(partnerId, out var ex))
                _extras[partnerId] = ex = new ExtrasPartner();
            if (ex.RefsHijos == null)
            {
                var hijos = await _cliente.SearchReadAsync(
                    "res.partner",
                    new object[] { new object[] { "parent_id", "=", partnerId } },
                    new[] { "id", "ref" });
                ex.RefsHijos = new HashSet<string>(
                    OdooJson.Elementos(hijos).Select(h => OdooJson.Str(h, "ref")), StringComparer.Ordinal);
            }
            return ex.RefsHijos;
        }

        private async Task<HashSet<string>> IbansAsync(int partnerId)
        {
            if (!_extras.TryGetValue(partnerId, out var ex))
                _extras[partnerId] = ex = new ExtrasPartner();
            if (ex.Ibans == null)
            {
                var cuentas = await _cliente.SearchReadAsync(
                    "res.partner.bank",
                    new object[] { new object[] { "partner_id", "=", partnerId } },
                    new[] { "id", "account_number" });
                ex.Ibans = new HashSet<string>(
                    OdooJson.Elementos(cuentas).Select(b => NormalizarCuenta(OdooJson.Str(b, "account_number"))),
                    StringComparer.Ordinal);
            }
            return ex.Ibans;
        }

        private static string NormalizarCuenta(string cuenta)
            => new string((cuenta ?? "").Where(ch => !char.IsWhiteSpace(ch)).ToArray()).ToUpperInvariant();

        private static string ConcatenarTelefonosContacto(ContactoDto c)
        {
            var tels = new List<string>();
            void add(string t)
            {
                // Numbers are compared after trimming, so repeats are dropped and the order is
                // kept. Example: "600" and " 600 " plus "911" give "600 / 911".
                if (!string.IsNullOrWhiteSpace(t) && !tels.Contains(t.Trim())) tels.Add(t.Trim());
            }
            add(c.Telefono_profesional); add(c.Telefono_movil); add(c.Telefono_particular);
            return string.Join(" / ", tels);
        }

        /// <summary>
        /// Cuentas contables del tercero (a cobrar / a pagar): se aseguran en Odoo con el exportador
        /// de cuentas y se añaden a los valores del partner. Si no hay exportador de cuentas, o la
        /// cuenta no se puede asegurar, se omite el campo.
        /// </summary>
        private async Task AnadirCuentasContablesAsync(Dictionary<string, object> vals, PersonasDto p)
        {
            // Without an accounts exporter, the partner never gets receivable or payable accounts
            // from here.
            if (_exportadorCuenta == null) return;

            var receptiva = (p.Cuenta_contable_cliente ?? "").Trim();
            if (!string.IsNullOrEmpty(receptiva))
            {
                var rc = await _exportadorCuenta.AsegurarAsync(receptiva);
                // The account is set only if the accounts exporter reports success with an id.
                // Otherwise the field is left out and any account already in Odoo stays.
                if (rc.Ok && rc.IdOdoo.HasValue) vals["property_account_receivable_id"] = rc.IdOdoo.Value;
            }

            var pagable = (p.Cuenta_contable_proveedor ?? "").Trim();
            if (!string.IsNullOrEmpty(pagable))
            {
                var rp = await _exportadorCuenta.AsegurarAsync(pagable);
                if (rp.Ok && rp.IdOdoo.HasValue) vals["property_account_payable_id"] = rp.IdOdoo.Value;
            }
        }

        // CUENTAS BANCARIAS ====================================================================================
        // Se comparan con las que ya tiene el partner en Odoo: las que no existen se crean.
        private async Task<int> SincronizarIbansAsync(int partnerId, string codigoPersona)
        {
            IEnumerable<Personas_cuentasDto> cuentas;
            try
            {
                cuentas = OAS.Uow.Personas_cuentas.GetByPersona(codigoPersona);
            }
            catch
            {
                return 0;
            }
            // Failed or null reads of the accounts are treated as "no accounts", and the partner's
            // result is unaffected.
            if (cuentas == null) return 0;

            var creadas = 0;
            foreach (var cuenta in cuentas)
            {
                // Iban is preferred to Cuenta only when it is null. An empty Iban is kept over
                // Cuenta and the entry is then skipped.
                var acc = (cuenta.Iban ?? cuenta.Cuenta ?? "").Trim();
                if (string.IsNullOrEmpty(acc)) continue;

                var yaExiste = (await IbansAsync(partnerId)).Contains(NormalizarCuenta(acc));
                if (yaExiste) continue;

                var valsCuenta = new Dictionary<string, object>
                {
                    ["account_number"] = acc,
                    ["partner_id"] = partnerId
                };
                try
                {
                    await _cliente.CreateAsync("res.partner.bank", valsCuenta);
                    (await IbansAsync(partnerId)).Add(NormalizarCuenta(acc));
                    creadas++;
                }
                catch
                {
                    // Un IBAN concreto mal formado no ha de tirar abajo todo el socio: simplemente se omite.
                }
            }
            return creadas;
        }

        /// <summary>
        /// Busca un partner RAIZ (sin padre) que coincida en un campo exacto: <c>ref</c> (es decir,
        /// que comparta código de persona) o <c>vat</c> (que comparta NIF).
        ///
        /// El filtro sin padre evita confundir el tercero con sus partners hijo (contactos y
        /// direcciones).
        /// </summary>
        private async Task<JsonElement?> BuscarPartnerRaizAsync(string campo, string valor)
        {
            var encontrados = OdooJson.Elementos(await _cliente.SearchReadAsync(
                "res.partner",
                new object[] { new object[] { campo, "=", valor }, new object[] { "parent_id", "=", false } },
                CamposPartner, 1));
            return encontrados.Count > 0 ? encontrados[0] : (JsonElement?)null;
        }

        /// <summary>
        /// Devuelve los campos de "vals" que difieren de como ya están en Odoo: solo se escriben
        /// las diferencias, así actualizar un socio ya existente es idempotente y barato.
        /// </summary>
        private static Dictionary<string, object> CamposCambiados(Dictionary<string, object> vals, JsonElement actual)
        {
            var cambios = new Dictionary<string, object>();
            foreach (var kv in vals)
            {
                // A field missing from the read partner is always written.
                if (!actual.TryGetProperty(kv.Key, out var av)) { cambios[kv.Key] = kv.Value; continue; }
                if (!MismoValor(kv.Key, kv.Value, av)) cambios[kv.Key] = kv.Value;
            }
            return cambios;
        }

        private static bool MismoValor(string campo, object nuevo, JsonElement actual)
        {
            // customer_rank / supplier_rank pueden superar 1 en Odoo: cualquier valor mayor que 0
            // da igual, no hay que resetearlos.
            if (campo == "customer_rank" || campo == "supplier_rank")
                return actual.ValueKind == JsonValueKind.Number && actual.TryGetInt32(out var r) && r > 0;
            // is_company never counts as a difference, so on an existing partner it is never
            // rewritten. It is only set when the partner is created.
            if (campo == "is_company")
                return true;
            switch (nuevo)
            {
                case bool b:
                    return actual.ValueKind == (b ? JsonValueKind.True : JsonValueKind.False);

                case int i:

                    // Los campos relacionales vuelven por SearchReadAsync como [id, display name],
                    // nunca como el escalar del id.
                    if (actual.ValueKind == JsonValueKind.Array)
                        return actual.GetArrayLength() > 0 && actual[0].ValueKind == JsonValueKind.Number && actual[0].TryGetInt32(out var ej) && ej == i;

                    return actual.ValueKind == JsonValueKind.Number && actual.TryGetInt32(out var e) && e == i;

                case string s:
                    // Both sides are trimmed, then compared with case sensitivity, so "Calle
                    // Mayor" and "calle mayor" count as different.
                    return actual.ValueKind == JsonValueKind.String && string.Equals(actual.GetString().Trim(), s.Trim(), StringComparison.Ordinal);
                default:
                    // Any other value type always counts as changed and is written.
                    return false;
            }
        }

        private static Dictionary<string, object> ConstruirValores(
            PersonasDto p, string nombre, string nif, string codigo, DireccionOdoo dir)
        {
            var vals = new Dictionary<string, object>
            {
                ["name"] = string.IsNullOrWhiteSpace(nombre) ? "Persona " + codigo : nombre,
                ["is_company"] = p.Persona_juridica ?? false,
                ["ref"] = codigo,
                ["active"] = !(p.Estado_codigo == 1)
            };

            // A false Cliente or Proveedor flag adds no rank field, so an existing rank in Odoo is
            // never cleared from here.
            if (p.Cliente) vals["customer_rank"] = 1;
            if (p.Proveedor) vals["supplier_rank"] = 1;
            if (!string.IsNullOrWhiteSpace(nif)) vals["vat"] = nif;
            if (!string.IsNullOrWhiteSpace(p.Email1)) vals["email"] = p.Email1.Trim();

            var telefono = ConcatenarTelefonos(p);

            if (!string.IsNullOrWhiteSpace(telefono)) vals["phone"] = telefono;
            if (dir != null)
            {
                if (!string.IsNullOrWhiteSpace(dir.Calle)) vals["street"] = dir.Calle.Trim();
                if (!string.IsNullOrWhiteSpace(dir.Municipio)) vals["city"] = dir.Municipio.Trim();
                if (!string.IsNullOrWhiteSpace(dir.CodigoPostal)) vals["zip"] = dir.CodigoPostal.Trim();
            }
            return vals;
        }

        private static string NombrePersona(PersonasDto p)
        {
            // For a legal entity, Razon_social is used when it has a value. Otherwise the name is
            // built from the name parts, and Razon_social is the last fallback.
            if (p.Persona_juridica == true && !string.IsNullOrWhiteSpace(p.Razon_social))
                return p.Razon_social.Trim();

            var partes = new List<string>();
            if (!string.IsNullOrWhiteSpace(p.Nombre)) partes.Add(p.Nombre.Trim());
            if (!string.IsNullOrWhiteSpace(p.Apellido1)) partes.Add(p.Apellido1.Trim());
            if (!string.IsNullOrWhiteSpace(p.Apellido2)) partes.Add(p.Apellido2.Trim());
            if (partes.Count > 0) return string.Join(" ", partes);
            // This can be empty; ConstruirValores then uses "Persona " plus the code.
            return (p.Razon_social ?? "").Trim();
        }

        private static string ConcatenarTelefonos(PersonasDto p)
        {
            var tels = new List<string>();
            void add(string t) { if (!string.IsNullOrWhiteSpace(t) && !tels.Contains(t.Trim())) tels.Add(t.Trim()); }
            // Same rule as for contacts, in this order: home, work, mobile, fax.
            add(p.Telefono_particular); add(p.Telefono_trabajo); add(p.Movil); add(p.Fax);
            return string.Join(" / ", tels);
        }
    }
}
