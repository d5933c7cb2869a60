/*
 * Translates column names from an old schema into a new one and applies the translation to saved
 * grid layouts (XML) and to filter JSON. Generic translation builds candidate names in order:
 * exact table, client Fito table, then prefix rewrite and prefix plus expanded suffix. The first
 * candidate found in a case-insensitive index of destination names wins. A grid or screen that has
 * its own pair table uses only those pairs, found through ParesDeGrid and ParesDeFiltros. Layout
 * translation rewrites each fieldLayout in place, then QuitarDuplicados drops fields and
 * references that end up sharing a name. All tables are static and are built once, when the type
 * is initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace BelteFen
{
    /// <summary>
    /// Traductor puro de nombres de columna del esquema viejo a los del esquema nuevo.
    ///
    /// El matcheo es EXACTO (insensible a la capitalizacion). Nunca se encajan dentro
    /// del nombre: una subcadena casaria campos que no son el renombrado.
    /// </summary>
    public static class RenombradosCampos
    {
        /// <summary> Equivalencias exactas, mas los conceptos fiscales del cliente con y sin Alb_. </summary>
        private static readonly Dictionary<string, string> Exactos = CrearExactos();

        /// <summary>
        /// Writes the concept entries with the indexer, so a key that repeats overwrites the
        /// earlier entry instead of throwing as a collection-initializer Add would.
        /// </summary>
        private static Dictionary<string, string> CrearExactos()
        {
            // OrdinalIgnoreCase means "codigo_ropo" or "CODIGO_ROPO" finds the same entry, but
            // only as a whole name, never as part of a longer one.
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Codigo_ropo", "Fito_codigo_ropo" },
                { "num_carnet_aplicador", "Fito_num_carnet_aplicador" },
                { "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet" },
                { "Fecha_caducidad_carnet_aplicador", "Fito_fecha_caducidad_carnet" },
                { "Fecha_reto", "Fito_fecha_reto" },
                { "Fecha_exp_anawin", "Fito_fecha_exp_anawin" },
                { "Nombre_cliente_ropo", "Fito_nombre_propietario" },
                { "Direccion_completa_ropo", "Fito_direccion_completa" },

                { "Direccion_envio", "Envio_direccion" },
                { "Direccion_envio2", "Envio_direccion2" },
                { "Dir_consig_envio", "Consig_direccion" },

                { "Desc_direccion", "Fiscal_dir_descripcion" },
                { "Via_publica", "Fiscal_via_publica" },
                { "Direccion", "Fiscal_direccion" },
                { "Numero_portal", "Fiscal_numero" },
                { "Piso", "Fiscal_piso" },
                { "Puerta", "Fiscal_puerta" },
                { "Comarca", "Fiscal_comarca" },
                { "Identificacion", "Fiscal_identificacion" }
            };
            // This dictionary is only enumerated to expand each concept, so its default comparer
            // never affects lookups.
            var concepto = new Dictionary<string, string>
            {
                { "Nombre_cliente", "Fiscal_razon_social" },
                { "Identificacion_cliente", "Fiscal_identificacion" },
                { "Direccion_completa", "Fiscal_direccion_completa" },
                { "Municipio", "Fiscal_municipio" },
                { "Codigo_postal", "Fiscal_codigo_postal" },
                { "Provincia", "Fiscal_provincia" },
                { "Pais", "Fiscal_pais" },
                { "Telefono", "Fiscal_telefono" },
                { "Email", "Fiscal_email" }
            };
            // Each concept gets a bare key and an Alb_ key with the same target: "Municipio" and
            // "Alb_Municipio" both map to "Fiscal_municipio".
            foreach (var par in concepto)
            {
                d[par.Key] = par.Value;
                d["Alb_" + par.Key] = par.Value;
            }
            return d;
        }

        /// <summary> Conceptos del cliente en su version Fito, con y sin el prefijo Alb_. </summary>
        private static readonly Dictionary<string, string> ClienteFito = CrearClienteFito();

        /// <summary>
        /// Uses the same concept keys as the Fiscal_ mapping in CrearExactos but targets Fito_
        /// columns. For "Municipio", Candidatos therefore yields "Fiscal_municipio" first and
        /// "Fito_municipio" second.
        /// </summary>
        private static Dictionary<string, string> CrearClienteFito()
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var concepto = new Dictionary<string, string>
            {
                { "Nombre_cliente", "Fito_nombre_propietario" },
                { "Identificacion_cliente", "Fito_identificacion_explotacion" },
                { "Direccion_completa", "Fito_direccion" },
                { "Municipio", "Fito_municipio" },
                { "Codigo_postal", "Fito_codigo_postal" },
                { "Provincia", "Fito_provincia" },
                { "Pais", "Fito_pais" },
                { "Telefono", "Fito_telefono" },
                { "Email", "Fito_email" }
            };
            foreach (var par in concepto)
            {
                // As in CrearExactos, the bare and Alb_ forms share the target, so "Alb_Pais" and
                // "Pais" both give "Fito_pais".
                d[par.Key] = par.Value;
                d["Alb_" + par.Key] = par.Value;
            }
            return d;
        }

        /// <summary> Prefijos viejos y su equivalente nuevo. </summary>
        private static readonly KeyValuePair<string, string>[] Prefijos =
        {
            new KeyValuePair<string, string>("Corredor_Fis_", "Corredor_Fiscal_"),
            new KeyValuePair<string, string>("Dir_fiscal_", "Fiscal_"),
            new KeyValuePair<string, string>("Dir_envio_", "Envio_"),
            new KeyValuePair<string, string>("Dir_consig_", "Consig_"),
            new KeyValuePair<string, string>("Dir_postal_", "Postal_"),
            new KeyValuePair<string, string>("Fis_", "Fiscal_"),
            new KeyValuePair<string, string>("Env_", "Envio_")
        };

        /// <summary> Sufijos viejos abreviados y su nuevo. </summary>
        private static readonly Dictionary<string, string> Sufijos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "cp", "codigo_postal" },
            { "desc", "dir_descripcion" },
            { "descripcion", "dir_descripcion" },
            { "via", "via_publica" },
            { "mail", "email" }
        };

        /// <summary>
        /// In ParesDeFiltros, screens whose name starts with this text, compared case-insensitively
        /// and with no table of their own, borrow the header grid's pairs.
        /// </summary>
        const string PrefijoPantallaDocumentos = "DocumentoRest.";
        /// <summary>
        /// The same key names the header grid in ParesPorGrid and is the filter fallback for
        /// document screens, so editing its pairs changes both layouts and filters.
        /// </summary>
        const string GridCabecerasDocumentos = "DocRest_grid_cabeceras";

        /// <summary> Tabla propia de renombrados por grid. </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> ParesPorGrid = CrearParesPorGrid();

        /// <summary> Tabla propia de renombrados de los filtros por pantalla. </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> ParesPorPantallaFiltros =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
            {
                ["Personas.Consulta"] = Pares("Fis_municipio", "Fiscal_municipio")
            };

        /// <summary>
        /// Shared old/new arrays feed several grids, but each Pares call builds a new dictionary,
        /// so grids that share an array do not share a dictionary instance.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> CrearParesPorGrid()
        {
            // Alternating old,new list: even positions are old names and the next position is the
            // new name.
            var identificacionAlbaran = new[] { "Alb_Identificacion_cliente", "Fiscal_identificacion" };

            // Long Dir_envio_/Dir_fiscal_ names with abbreviated suffixes spelled out, e.g.
            // "Dir_fiscal_cp" to "Fiscal_codigo_postal". The generic prefix and suffix rules would
            // also produce these, but here only listed names translate.
            var direccionesDocumento = new[]
            {
                "Dir_envio_comarca", "Envio_comarca",
                "Dir_envio_cp", "Envio_codigo_postal",
                "Dir_envio_desc", "Envio_dir_descripcion",
                "Dir_envio_municipio", "Envio_municipio",
                "Dir_envio_numero", "Envio_numero",
                "Dir_envio_pais", "Envio_pais",
                "Dir_envio_piso", "Envio_piso",
                "Dir_envio_provincia", "Envio_provincia",
                "Dir_envio_puerta", "Envio_puerta",
                "Dir_envio_via", "Envio_via_publica",
                "Dir_fiscal_comarca", "Fiscal_comarca",
                "Dir_fiscal_cp", "Fiscal_codigo_postal",
                "Dir_fiscal_desc", "Fiscal_dir_descripcion",
                "Dir_fiscal_direccion", "Fiscal_direccion",
                "Dir_fiscal_municipio", "Fiscal_municipio",
                "Dir_fiscal_numero", "Fiscal_numero",
                "Dir_fiscal_pais", "Fiscal_pais",
                "Dir_fiscal_piso", "Fiscal_piso",
                "Dir_fiscal_provincia", "Fiscal_provincia",
                "Dir_fiscal_puerta", "Fiscal_puerta",
                "Dir_fiscal_via", "Fiscal_via_publica",
                "Direccion_envio", "Envio_direccion"
            };

            // Short Env_/Fis_ prefixes used by the person grids. "Fis_descripcion" maps to
            // "Fiscal_dir_descripcion", matching the suffix expansion in the generic rules.
            var direccionesPersonas = new[]
            {
                "Env_codigo_postal", "Envio_codigo_postal",
                "Env_comarca", "Envio_comarca",
                "Env_descripcion", "Envio_dir_descripcion",
                "Env_direccion", "Envio_direccion",
                "Env_municipio", "Envio_municipio",
                "Env_numero", "Envio_numero",
                "Env_piso", "Envio_piso",
                "Env_provincia", "Envio_provincia",
                "Env_puerta", "Envio_puerta",
                "Env_via_publica", "Envio_via_publica",
                "Fis_codigo_postal", "Fiscal_codigo_postal",
                "Fis_comarca", "Fiscal_comarca",
                "Fis_descripcion", "Fiscal_dir_descripcion",
                "Fis_direccion", "Fiscal_direccion",
                "Fis_municipio", "Fiscal_municipio",
                "Fis_numero", "Fiscal_numero",
                "Fis_pais", "Fiscal_pais",
                "Fis_piso", "Fiscal_piso",
                "Fis_provincia", "Fiscal_provincia",
                "Fis_puerta", "Fiscal_puerta",
                "Fis_via_publica", "Fiscal_via_publica"
            };

            // Unprefixed address names for purchase invoices all go to Fiscal_. Inside these
            // grids, "Municipio" can never become "Fito_municipio".
            var direccionFiscalCompra = new[]
            {
                "Codigo_postal", "Fiscal_codigo_postal",
                "Comarca", "Fiscal_comarca",
                "Desc_direccion", "Fiscal_dir_descripcion",
                "Direccion", "Fiscal_direccion",
                "Municipio", "Fiscal_municipio",
                "Numero_portal", "Fiscal_numero",
                "Pais", "Fiscal_pais",
                "Piso", "Fiscal_piso",
                "Provincia", "Fiscal_provincia",
                "Puerta", "Fiscal_puerta",
                "Via_publica", "Fiscal_via_publica"
            };

            // Only two pairs, so these grids translate nothing else even when the generic rules
            // would.
            var fiscalBasico = new[]
            {
                "Fis_direccion", "Fiscal_direccion",
                "Fis_municipio", "Fiscal_municipio"
            };

            // Case-insensitive keys let ParesDeGrid find a grid regardless of how the caller
            // capitalizes its name.
            var porGrid = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

            porGrid["Alb_venta_grid_lineas_reducido"] = Pares(identificacionAlbaran);
            // Here the client concepts go to Fito_ (e.g. "Alb_Municipio" to "Fito_municipio"),
            // while "Alb_Identificacion_cliente" goes to Fiscal_. The generic exact table would
            // send "Alb_Municipio" to Fiscal_ instead.
            porGrid["Alb_venta_grid_reducido"] = Pares(
                "Alb_Codigo_postal", "Fito_codigo_postal",
                "Alb_Identificacion_cliente", "Fiscal_identificacion",
                "Alb_Municipio", "Fito_municipio",
                "Alb_Nombre_cliente", "Fito_nombre_propietario",
                "Alb_Pais", "Fito_pais",
                "Codigo_ropo", "Fito_codigo_ropo",
                "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet",
                "num_carnet_aplicador", "Fito_num_carnet_aplicador");
            porGrid["AlbaranesCompraGridPrincipal"] = Pares(direccionesDocumento);
            // Mixes Fito_ client columns, Fiscal_ identification, and the consignee, delivery and
            // fiscal address blocks in one explicit table. "Identificacion_cliente" goes to the
            // Fito_ identification, unlike its Alb_ form.
            porGrid["AlbaranesVentaGridPrincipal"] = Pares(
                "Alb_Codigo_postal", "Fito_codigo_postal",
                "Alb_Identificacion_cliente", "Fiscal_identificacion",
                "Alb_Municipio", "Fito_municipio",
                "Alb_Pais", "Fito_pais",
                "Codigo_ropo", "Fito_codigo_ropo",
                "Dir_consig_cp", "Consig_codigo_postal",
                "Dir_consig_desc", "Consig_dir_descripcion",
                "Dir_consig_envio", "Consig_direccion",
                "Dir_consig_municipio", "Consig_municipio",
                "Dir_consig_pais", "Consig_pais",
                "Dir_consig_provincia", "Consig_provincia",
                "Dir_consig_via", "Consig_via_publica",
                "Dir_envio_comarca", "Envio_comarca",
                "Dir_envio_cp", "Envio_codigo_postal",
                "Dir_envio_desc", "Envio_dir_descripcion",
                "Dir_envio_id_numero", "Envio_id_numero",
                "Dir_envio_municipio", "Envio_municipio",
                "Dir_envio_numero", "Envio_numero",
                "Dir_envio_pais", "Envio_pais",
                "Dir_envio_piso", "Envio_piso",
                "Dir_envio_provincia", "Envio_provincia",
                "Dir_envio_puerta", "Envio_puerta",
                "Dir_envio_via", "Envio_via_publica",
                "Dir_fiscal_comarca", "Fiscal_comarca",
                "Dir_fiscal_cp", "Fiscal_codigo_postal",
                "Dir_fiscal_desc", "Fiscal_dir_descripcion",
                "Dir_fiscal_direccion", "Fiscal_direccion",
                "Dir_fiscal_id_numero", "Fiscal_id_numero",
                "Dir_fiscal_municipio", "Fiscal_municipio",
                "Dir_fiscal_numero", "Fiscal_numero",
                "Dir_fiscal_pais", "Fiscal_pais",
                "Dir_fiscal_piso", "Fiscal_piso",
                "Dir_fiscal_provincia", "Fiscal_provincia",
                "Dir_fiscal_puerta", "Fiscal_puerta",
                "Dir_fiscal_via", "Fiscal_via_publica",
                "Direccion_envio", "Envio_direccion",
                "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet",
                "Identificacion_cliente", "Fito_identificacion_explotacion",
                "Nombre_cliente", "Fito_nombre_propietario",
                "num_carnet_aplicador", "Fito_num_carnet_aplicador");
            porGrid["AlbaranesVentaGridPrincipalLineas"] = Pares(identificacionAlbaran);
            // Same Fito_ client mapping as the reduced sales grid, but with no identification
            // pair, so "Alb_Identificacion_cliente" is left unchanged in this grid.
            porGrid["AlbaranesVentaTPVGridPrincipal"] = Pares(
                "Alb_Codigo_postal", "Fito_codigo_postal",
                "Alb_Municipio", "Fito_municipio",
                "Alb_Nombre_cliente", "Fito_nombre_propietario",
                "Alb_Pais", "Fito_pais",
                "Codigo_ropo", "Fito_codigo_ropo",
                "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet",
                "num_carnet_aplicador", "Fito_num_carnet_aplicador");
            porGrid["ContratosCompraGridPrincipal"] = Pares(direccionesDocumento);
            porGrid["DataGrid Libro Socios"] = Pares(fiscalBasico);
            // Header grid for document screens, with the client concepts on Fiscal_ and the
            // carnet/ROPO fields on Fito_. ParesDeFiltros also returns this table for filters of
            // DocumentoRest. screens.
            porGrid[GridCabecerasDocumentos] = Pares(
                "Codigo_postal", "Fiscal_codigo_postal",
                "Codigo_ropo", "Fito_codigo_ropo",
                "Direccion_completa", "Fiscal_direccion_completa",
                "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet",
                "Email", "Fiscal_email",
                "Fecha_caducidad_carnet_aplicador", "Fito_fecha_caducidad_carnet",
                "Fecha_reto", "Fito_fecha_reto",
                "Identificacion_cliente", "Fiscal_identificacion",
                "Municipio", "Fiscal_municipio",
                "Nombre_cliente", "Fiscal_razon_social",
                "num_carnet_aplicador", "Fito_num_carnet_aplicador",
                "Pais", "Fiscal_pais",
                "Provincia", "Fiscal_provincia",
                "Telefono", "Fiscal_telefono");
            porGrid["FacturasCompraGridPrincipal"] = Pares(direccionFiscalCompra);
            porGrid["FacturasCompraGridPrincipalAcreedores"] = Pares(direccionFiscalCompra);
            porGrid["FacturasVentaGridPrincipal"] = Pares(direccionesDocumento);
            porGrid["Grid_presupuesos_venta"] = Pares(direccionesDocumento);
            porGrid["Grid_principal_contratos_venta"] = Pares(direccionesDocumento);
            // Simplified-invoice grid sends the bare client concepts to Fito_. The same names in
            // the header grid go to Fiscal_.
            porGrid["GridConsultaFacturaSimplificada"] = Pares(
                "Codigo_postal", "Fito_codigo_postal",
                "Codigo_ropo", "Fito_codigo_ropo",
                "Direccion_completa", "Fito_direccion",
                "Dni_propietario_carnet_aplicador", "Fito_dni_propietario_carnet",
                "Fecha_reto", "Fito_fecha_reto",
                "Identificacion_cliente", "Fito_identificacion_explotacion",
                "Municipio", "Fito_municipio",
                "Nombre_cliente", "Fito_nombre_propietario",
                "num_carnet_aplicador", "Fito_num_carnet_aplicador",
                "Pais", "Fito_pais",
                "Telefono", "Fito_telefono");
            porGrid["GridPersonas"] = Pares(direccionesPersonas);
            porGrid["GridPersonasGrupos"] = Pares(direccionesPersonas);
            // Contacts grid translates only four fiscal address fields, so any other Fis_ column
            // stays as it is.
            porGrid["GridPersonasV_Contactos"] = Pares(
                "Fis_codigo_postal", "Fiscal_codigo_postal",
                "Fis_comarca", "Fiscal_comarca",
                "Fis_municipio", "Fiscal_municipio",
                "Fis_provincia", "Fiscal_provincia");
            porGrid["LiquidacionesGridPrincipal"] = Pares(direccionesDocumento);
            // Similar to the person address set, but with fewer delivery and fiscal pairs, so
            // Env_numero, Env_piso, Env_puerta, Fis_numero, Fis_piso and Fis_puerta are not
            // translated here.
            porGrid["PagosCuentaGridPrincipal"] = Pares(
                "Env_codigo_postal", "Envio_codigo_postal",
                "Env_comarca", "Envio_comarca",
                "Env_descripcion", "Envio_dir_descripcion",
                "Env_direccion", "Envio_direccion",
                "Env_municipio", "Envio_municipio",
                "Env_provincia", "Envio_provincia",
                "Env_via_publica", "Envio_via_publica",
                "Fis_codigo_postal", "Fiscal_codigo_postal",
                "Fis_comarca", "Fiscal_comarca",
                "Fis_descripcion", "Fiscal_dir_descripcion",
                "Fis_direccion", "Fiscal_direccion",
                "Fis_municipio", "Fiscal_municipio",
                "Fis_pais", "Fiscal_pais",
                "Fis_provincia", "Fiscal_provincia",
                "Fis_via_publica", "Fiscal_via_publica");
            porGrid["PedidosCompraGridPrincipal"] = Pares(direccionesDocumento);
            porGrid["PedidosVentaGridPrincipal"] = Pares(direccionesDocumento);
            porGrid["Personas_GridTarjetas"] = Pares(fiscalBasico);
            porGrid["PersonasArbol_GridCompleto"] = Pares(direccionesPersonas);
            porGrid["PersonasArbol_GridGrupos"] = Pares(direccionesPersonas);
            porGrid["PersonasArbol_GridLibroSocios"] = Pares(fiscalBasico);
            porGrid["PersonasArbol_GridTarjetas"] = Pares(fiscalBasico);

            // The returned dictionary is stored in ParesPorGrid and shared by every call;
            // GridsConRenombres exposes its keys.
            return porGrid;
        }

        /// <summary> Candidatos para un nombre, del mas seguro al mas permisivo: exacto,
        /// concepto del cliente, prefijo cambiado y prefijo cambiado con el sufijo abreviado. </summary>
        public static IEnumerable<string> Candidatos(string viejo)
        {
            // Iterator method: nothing runs until it is enumerated, and a null or empty name
            // yields no candidates.
            if (string.IsNullOrEmpty(viejo)) yield break;

            // Exact equivalences come first, so Traducir prefers them whenever their target exists
            // in the destination.
            if (Exactos.TryGetValue(viejo, out string exacto)) yield return exacto;
            // Client Fito mapping comes second. A concept name yields both a Fiscal_ and a Fito_
            // candidate, and the destination decides which one wins.
            if (ClienteFito.TryGetValue(viejo, out string cliente)) yield return cliente;

            // No prefix in the array begins another, so at most one prefix matches a name and
            // contributes its candidates.
            foreach (var prefijo in Prefijos)
            {
                // Requires a non-empty remainder: a name equal to the bare prefix, such as "Fis_",
                // yields nothing.
                if (viejo.Length <= prefijo.Key.Length) continue;
                if (!viejo.StartsWith(prefijo.Key, StringComparison.OrdinalIgnoreCase)) continue;

                // The remainder keeps its own case: "Dir_envio_cp" gives "Envio_cp", and
                // "Fis_Municipio" gives "Fiscal_Municipio". Index lookups ignore case anyway.
                var resto = viejo.Substring(prefijo.Key.Length);
                yield return prefijo.Value + resto;

                // Expands only when the whole remainder is an abbreviation: "Dir_envio_cp" also
                // yields "Envio_codigo_postal". A remainder such as "cp_2" is not expanded.
                if (Sufijos.TryGetValue(resto, out string abreviado))
                    yield return prefijo.Value + abreviado;
            }
        }

        /// <summary> Primer candidato de <paramref name="viejo"/> que existe, o null si
        /// el propio nombre ya existe o no existe ninguno. </summary>
        public static string Traducir(string viejo, Func<string, bool> existe)
        {
            // A null predicate or empty name yields null rather than an exception.
            if (string.IsNullOrEmpty(viejo)) return null;
            if (existe == null) return null;
            // If the old name already exists it needs no translation, so null here means "keep
            // it", the same as "nothing found".
            if (existe(viejo)) return null;

            // Returns the candidate as generated, not as spelled in the caller's data. The
            // collection overload instead returns the destination's own spelling.
            return Candidatos(viejo).FirstOrDefault(existe);
        }

        /// <summary> Equivalente frente a una lista de nombres de destino, con el nombre
        /// tal como viene en la lista. </summary>
        public static string Traducir(string viejo, ICollection<string> destino)
        {
            // Builds a case-insensitive index and uses the dictionary overload, so the result
            // keeps the casing found in destino.
            if (destino == null || destino.Count == 0) return null;
            return Traducir(viejo, Indice(destino));
        }

        /// <summary> Indice insensible a caja sobre los nombres de destino. </summary>
        private static Dictionary<string, string> Indice(IEnumerable<string> destino)
        {
            // Maps each name to itself so a case-insensitive lookup returns the stored spelling.
            // Null and empty entries are skipped, and of two names differing only in case the
            // first one is kept.
            var indice = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var nombre in destino)
                if (!string.IsNullOrEmpty(nombre) && !indice.ContainsKey(nombre))
                    indice[nombre] = nombre;
            return indice;
        }

        private static string Traducir(string viejo, Dictionary<string, string> indice)
        {
            // Same rules as the predicate overload. The index lookup both checks existence and
            // supplies the destination's spelling.
            if (string.IsNullOrEmpty(viejo)) return null;
            if (indice.ContainsKey(viejo)) return null;

            // Walks the candidates in priority order and stops at the first one present; later
            // candidates are never generated, because Candidatos is lazy.
            foreach (var candidato in Candidatos(viejo))
                if (indice.TryGetValue(candidato, out string destino))
                    return destino;

            return null;
        }

        /// <summary> Equivalente segun una tabla propia de pares: solo vale el par y solo
        /// si su destino existe. </summary>
        private static string Traducir(string viejo, IReadOnlyDictionary<string, string> pares, Dictionary<string, string> indice)
        {
            // Pair-table version: no prefix or suffix rules apply, and a name already present in
            // the destination is left alone.
            if (string.IsNullOrEmpty(viejo) || indice.ContainsKey(viejo)) return null;
            if (!pares.TryGetValue(viejo, out string nuevo)) return null;

            // The pair only applies when its target exists: with pairs {"Fis_municipio" ->
            // "Fiscal_municipio"} and destination {"FISCAL_MUNICIPIO"}, the result is
            // "FISCAL_MUNICIPIO"; without that column the result is null.
            return indice.TryGetValue(nuevo, out string destino) ? destino : null;
        }

        /// <summary> Tabla de pares viejo -&gt; nuevo a partir de una lista alterna. </summary>
        private static Dictionary<string, string> Pares(params string[] viejoNuevo)
        {
            // An odd trailing element has no partner and is ignored by the loop bound. A repeated
            // old name keeps its last target.
            var pares = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < viejoNuevo.Length; i += 2)
                pares[viejoNuevo[i]] = viejoNuevo[i + 1];
            return pares;
        }

        /// <summary>
        /// Equivalente para una grid: si la grid tiene tabla propia solo se usan sus pares;
        /// si no, las equivalencias genericas.
        /// </summary>
        public static string Traducir(string viejo, ICollection<string> destino, string nombreGrid)
        {
            // Once a grid has a table, the generic rules are never tried: an old name missing from
            // that table returns null even if a generic candidate exists.
            var pares = ParesDeGrid(nombreGrid);
            if (pares == null) return Traducir(viejo, destino);
            // The generic path checks for an empty destination itself, so this check covers only
            // the pair-table path.
            if (destino == null || destino.Count == 0) return null;

            return Traducir(viejo, pares, Indice(destino));
        }

        /// <summary>
        /// Pares de una grid, con caida a su ancestro quitando el ultimo tramo tras el punto
        /// (pantalla.grid -&gt; pantalla).
        /// </summary>
        public static IReadOnlyDictionary<string, string> ParesDeGrid(string nombreGrid)
        {
            // Strips one dotted segment per pass: "A.B.C" tries "A.B.C", then "A.B", then "A". A
            // dot at position 0 ends the search, as does a null or empty name.
            for (string n = nombreGrid; !string.IsNullOrEmpty(n); )
            {
                if (ParesPorGrid.TryGetValue(n, out var pares)) return pares;
                int punto = n.LastIndexOf('.');
                n = punto > 0 ? n.Substring(0, punto) : null;
            }
            return null;
        }

        /// <summary> Grids con tabla propia de renombrados. </summary>
        public static IEnumerable<string> GridsConRenombres => ParesPorGrid.Keys;

        /// <summary>
        /// Pares de los filtros de una pantalla: los propios de la pantalla o, en las
        /// pantallas de documentos, los de la grid de cabeceras.
        /// </summary>
        public static IReadOnlyDictionary<string, string> ParesDeFiltros(string pantalla)
        {
            // Null for an empty screen name; callers then use generic rules or, in the JSON case,
            // change nothing.
            if (string.IsNullOrEmpty(pantalla)) return null;

            // A screen's own filter table wins over the document fallback.
            if (ParesPorPantallaFiltros.TryGetValue(pantalla, out var pares)) return pares;

            // For other DocumentoRest. screens the header grid's pairs are reused. Any other
            // screen gets null.
            return pantalla.StartsWith(PrefijoPantallaDocumentos, StringComparison.OrdinalIgnoreCase)
                ? ParesDeGrid(GridCabecerasDocumentos)
                : null;
        }

        /// <summary> Destino de la Clave de un filtro. </summary>
        public static string TraducirClaveFiltro(string pantalla, string clave, ICollection<string> claves)
        {
            // Mirrors the grid overload: with no table for the screen, the filter key is
            // translated by the generic candidates against the known keys.
            var pares = ParesDeFiltros(pantalla);
            if (pares == null) return Traducir(clave, claves);
            if (claves == null || claves.Count == 0) return null;

            // With a table, only its pairs count, and only when their target is among claves,
            // returned in that list's spelling.
            return Traducir(clave, pares, Indice(claves));
        }

        /// <summary>
        /// Group 1 captures "Clave", optional whitespace, a colon and the opening quote of the
        /// value. Group 2 captures the value up to the closing quote. A value containing a quote or
        /// a backslash does not match and is left untouched.
        /// </summary>
        static readonly Regex RegexClaveFiltro = new Regex(
            "(\\\"Clave\\\"\\s*:\\s*\\\")([^\\\"\\\\]*)\\\"",
            RegexOptions.CultureInvariant);

        /// <summary>
        /// Devuelve el JSON de filtros con las Clave que estan en los pares de la pantalla
        /// traducidas, o null si no habia nada que cambiar.
        /// </summary>
        public static string TraducirFiltrosJson(string pantalla, string json)
        {
            // Only screens with a pair table are processed. Without one, or with empty JSON, the
            // result is null, meaning no change.
            var pares = ParesDeFiltros(pantalla);
            if (pares == null || string.IsNullOrEmpty(json)) return null;

            int cambios = 0;
            // The replacement is applied to every match in a single pass, so each Clave in the
            // JSON is checked separately.
            var resultado = RegexClaveFiltro.Replace(json, m =>
            {
                // Pair tables come from Pares, so this lookup ignores case. No check is made that
                // the target exists anywhere.
                if (!pares.TryGetValue(m.Groups[2].Value, out var destino)) return m.Value;

                cambios += 1;

                // Rebuilds the match with the translated value and the closing quote, leaving the
                // rest of the JSON as it was.
                return m.Groups[1].Value + destino + "\"";
            });

            // Returning null when nothing matched lets the caller skip rewriting unchanged JSON.
            return cambios <= 0 ? null : resultado;
        }

        /// <summary>Traduce un Layout en sitio y devuelve cuantas referencias han cambiado.
        /// Con nombreGrid y tabla propia solo se aplican los pares de la grid.</summary>
        public static int TraducirLayout(XDocument doc, ICollection<string> destino, string nombreGrid = null)
        {
            // A document with no root, or an empty destination list, counts as zero changes and is
            // not modified.
            if (doc?.Root == null) return 0;
            if (destino == null || destino.Count == 0) return 0;

            // Index and pair table are resolved once and then captured by the lambda used for
            // every reference. A null nombreGrid gives null pairs, so the generic rules apply.
            var indice = Indice(destino);
            var pares = ParesDeGrid(nombreGrid);

            return TraducirLayout(doc, c => pares != null ? Traducir(c, pares, indice) : Traducir(c, indice));
        }

        /// <summary>
        /// Traduce un Layout en sitio solo con los pares de la grid, sin mirar los
        /// nombres de destino.
        /// </summary>
        public static int TraducirLayoutDeGrid(XDocument doc, string nombreGrid)
        {
            // Unlike TraducirLayout, the destination columns are not consulted: every old name
            // found in the grid table is replaced by its target spelled as in the table.
            var pares = ParesDeGrid(nombreGrid);
            if (doc?.Root == null || pares == null) return 0;

            return TraducirLayout(doc, c => pares.TryGetValue(c, out var nuevo) ? nuevo : null);
        }

        /// <summary>
        /// Traduce las referencias de columna de cada fieldLayout (parentFieldName,
        /// fieldList, fields, sortedField, RecordFilter y SummaryDefinition) y quita los
        /// duplicados que la traduccion deja.
        /// </summary>
        static int TraducirLayout(XDocument doc, Func<string, string> traducir)
        {
            // Counts only attribute translations made by the local Traducir. Rewritten fieldList
            // entries, extendedInfo descriptions and copied Keys are not counted.
            int cambios = 0;
            // Names produced by translation in the current layout. QuitarDuplicados only looks at
            // groups and references with these names.
            var nuevos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Returns true only when the attribute was non-empty and the translator produced a
            // name, so callers can tell which elements changed.
            bool Traducir(XElement e, string atributo)
            {
                var viejo = e.Attribute(atributo)?.Value;
                if (string.IsNullOrEmpty(viejo)) return false;
                var nuevo = traducir(viejo);
                if (nuevo == null) return false;
                e.SetAttributeValue(atributo, nuevo);
                nuevos.Add(nuevo);
                cambios += 1;
                return true;
            }

            // Descripcion "campo;...;...;campo": se traduce el primero y el cuarto si coincide.
            string TraducirDescripcion(string descripcion)
            {
                // Example: "Fis_municipio;x;y;Fis_municipio" becomes
                // "Fiscal_municipio;x;y;Fiscal_municipio". If the fourth part differs from the
                // first it is left as it is, and an untranslated first part returns the text
                // unchanged.
                var campo = descripcion.Split(';');
                var nuevo = string.IsNullOrEmpty(campo[0]) ? null : traducir(campo[0]);
                if (nuevo == null) return descripcion;
                if (campo.Length > 3 && string.Equals(campo[3], campo[0], StringComparison.OrdinalIgnoreCase))
                    campo[3] = nuevo;
                campo[0] = nuevo;
                return string.Join(";", campo);
            }
            void RepararDescripcion(XElement e, string atributo)
            {
                var viejo = e.Attribute(atributo)?.Value;
                if (string.IsNullOrEmpty(viejo)) return;
                var nuevo = TraducirDescripcion(viejo);
                // Writes the attribute only when the text changed, so untouched elements keep
                // their original attribute value.
                if (nuevo != viejo) e.SetAttributeValue(atributo, nuevo);
            }

            // Takes a snapshot of the layouts first, because fields and references are removed
            // from inside them during the loop.
            foreach (var layout in doc.Root.Descendants("fieldLayout").ToList())
            {
                Traducir(layout, "parentFieldName");

                var fieldList = layout.Attribute("fieldList")?.Value;
                if (!string.IsNullOrEmpty(fieldList))
                {
                    // Entries are separated by ", "; each is translated as a description and the
                    // list is rejoined with the same separator.
                    string traducidos = string.Join(", ", fieldList.Split(new[] { ", " }, StringSplitOptions.None)
                        .Select(TraducirDescripcion));
                    if (traducidos != fieldList) layout.SetAttributeValue("fieldList", traducidos);
                }

                // Cleared after parentFieldName, so duplicate checks only see names translated
                // from this layout's fields, sorted fields, filters and summaries.
                nuevos.Clear();
                // Fields renamed in this layout; QuitarDuplicados uses them to break ties in
                // favour of a translated field.
                var traducidosEnEste = new HashSet<XElement>();
                // Only direct field children of the layout's fields element are considered; a
                // layout without one is skipped safely.
                foreach (var campo in (layout.Element("fields")?.Elements("field") ?? Enumerable.Empty<XElement>()))
                {
                    if (Traducir(campo, "name")) traducidosEnEste.Add(campo);
                    RepararDescripcion(campo, "extendedInfo");
                }
                // Sorted fields and record filters are searched at any depth under the layout, not
                // only as direct children.
                foreach (var ordenado in layout.Descendants("sortedField"))
                {
                    Traducir(ordenado, "fieldName");
                    RepararDescripcion(ordenado, "extendedInfo");
                }
                foreach (var filtro in layout.Descendants("RecordFilter"))
                    Traducir(filtro, "FieldName");
                // La Key del total copia el SourceFieldName: si coincidia, se traduce con el.
                foreach (var total in layout.Descendants("SummaryDefinition"))
                {
                    // The old source name is read before translating, so the Key can be compared
                    // with it afterwards.
                    var viejo = total.Attribute("SourceFieldName")?.Value;
                    if (Traducir(total, "SourceFieldName"))
                    {
                        // The Key follows the new SourceFieldName only when it was exactly equal,
                        // case included, to the old name. Any other Key is kept as is.
                        if (total.Attribute("Key")?.Value == viejo)
                            total.SetAttributeValue("Key", total.Attribute("SourceFieldName").Value);
                    }
                }

                // Dos fields pueden acabar con el mismo nombre tras la traduccion: se deja uno.
                if (nuevos.Count > 0) QuitarDuplicados(layout, traducidosEnEste, nuevos);
            }

            // The total covers every layout in the document.
            return cambios;
        }

        /// <summary>
        /// Keeps one field per translated name and re-points id references from the removed fields.
        /// Then it drops repeated sorted-field, filter and summary entries that now share a
        /// translated name.
        /// </summary>
        static void QuitarDuplicados(XElement layout, HashSet<XElement> traducidos, HashSet<string> nuevos)
        {
            // Scores customization from 0 to 4: visible or no Visibility gives 2, a row attribute
            // gives 1, and a cellWidth attribute gives 1. A hidden field with row and cellWidth
            // scores 2, the same as a visible field with neither.
            int Personalizacion(XElement c) =>
                (c.Attribute("Visibility")?.Value == null || c.Attribute("Visibility")?.Value == "Visible" ? 2 : 0)
                + (c.Attribute("row") != null ? 1 : 0)
                + (c.Attribute("cellWidth") != null ? 1 : 0);

            // Se queda el field de mas personalizacion y, empatando, el traducido.
            var nuevoPorViejo = new Dictionary<string, string>();
            // Groups fields by name, ignoring case, and keeps only names produced by translation
            // that now appear on more than one field.
            foreach (var grupo in (layout.Element("fields")?.Elements("field").ToList() ?? new List<XElement>())
                .GroupBy(c => c.Attribute("name")?.Value ?? "", StringComparer.OrdinalIgnoreCase)
                .Where(g => nuevos.Contains(g.Key) && g.Count() > 1))
            {
                // The highest score wins, and on a tie the translated field wins. On a complete
                // tie the ordering is stable, so the first field in document order is kept.
                var queda = grupo.OrderByDescending(Personalizacion)
                    .ThenByDescending(c => traducidos.Contains(c))
                    .First();
                // Every other field in the group is removed after its id is mapped to the kept
                // field's id.
                foreach (var fp in grupo.Where(c => c != queda))
                {
                    var viejo = fp.Attribute("id")?.Value;
                    var nuevo = queda.Attribute("id")?.Value;
                    // The mapping is recorded only when both fields carry an id. Without one,
                    // references to the removed field are left as they are.
                    if (viejo != null && nuevo != null) nuevoPorViejo[viejo] = nuevo;
                    fp.Remove();
                }
            }
            // Los ordenados y filtros que apuntaban por id al field quitado pasan al que queda.
            if (nuevoPorViejo.Count > 0)
                foreach (var ordenado in layout.Descendants().Where(e => e.Name == "sortedField" || e.Name == "RecordFilter"))
                {
                    // Any sortedField or RecordFilter whose FieldId names a removed field is
                    // pointed at the field that was kept.
                    var viejo = ordenado.Attribute("FieldId")?.Value;
                    if (viejo != null && nuevoPorViejo.TryGetValue(viejo, out var nuevo)) ordenado.SetAttributeValue("FieldId", nuevo);
                }

            // Quita las referencias repetidas a un mismo nombre traducido, dejando la primera.
            void QuitarSiAlgunoNoExiste(string elemento, string atributo, string otro = null)
            {
                // Groups references by attribute value, plus an optional second attribute,
                // ignoring case, and removes all but the first in document order.
                var ordenados = layout.Descendants(elemento)
                    .Where(e => nuevos.Contains(e.Attribute(atributo)?.Value ?? ""))
                    .GroupBy(e => e.Attribute(atributo).Value + "|" + (otro == null ? "" : e.Attribute(otro)?.Value),
                             StringComparer.OrdinalIgnoreCase)
                    .Where(g => g.Count() > 1)
                    .SelectMany(g => g.Skip(1))
                    .ToList();
                // The duplicates are collected with ToList before removal, so removing them does
                // not disturb the query.
                foreach (var ordenado in ordenados) ordenado.Remove();
            }
            // Repeated sorts on one translated field keep only the first entry.
            QuitarSiAlgunoNoExiste("sortedField", "fieldName");
            QuitarSiAlgunoNoExiste("RecordFilter", "FieldName");
            // Summaries are keyed by source field and Calculator, so different calculations on the
            // same translated field all survive.
            QuitarSiAlgunoNoExiste("SummaryDefinition", "SourceFieldName", "Calculator");
        }
    }
}
