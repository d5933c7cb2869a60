/*
 * Helpers used when importing persons from another database. CIFs are normalized so clients and
 * suppliers that share one can be paired, and incoming codes for payment terms, countries and
 * shipping terms are checked against local catalogs, each cached per importer instance in
 * formasPagoExistentes, paisesPorNombre and portesExistentes. The DataRow setters fill supplier,
 * address and common fields on a Persona. Contact rows are not written directly:
 * AddContactoCDGestSQL queues T-SQL in contactosSql, and that SQL is run in batches by
 * EjecutarSqlPorLotesCDGestSQL. AsegurarEuroCDGestSQL makes sure a EUR currency exists and fills
 * the default currency parameter where it is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;
using Globales;

namespace Aplicacion.Model
{
    internal partial class PersonasImporter
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal, for example
        /// O'Brien becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Strips spaces, hyphens and dots and upper-cases the value, so "b-12.345 678" and
        /// "B12345678" give the same key. Null becomes empty.
        /// </summary>
        private static string NormalizarCif(string cif)
        {
            return (cif ?? "").Replace(" ", "").Replace("-", "").Replace(".", "").Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Classifies by the first character of the normalized CIF: a digit or K, L or M gives code
        /// 0, X, Y or Z gives code 5, and any other character gives 1. For example "X1234567L" maps
        /// to 5. Returns null for an empty CIF or when no entry in colTipoIdentificacion has that
        /// code.
        /// </summary>
        private static string GetTipoIdentificacionCDGestSQL(string identificacion)
        {
            string cif = NormalizarCif(identificacion);
            if (cif.Length == 0)
                return null;

            byte codigo;
            char letra = cif[0];
            if (char.IsDigit(letra) || letra == 'K' || letra == 'L' || letra == 'M')
                codigo = 0;
            else if (letra == 'X' || letra == 'Y' || letra == 'Z')
                codigo = 5;
            else
                codigo = 1;

            return EnumColecciones.colTipoIdentificacion.FirstOrDefault(x => x.byteCodigo == codigo)?.Descripcion;
        }

        /// <summary>
        /// Returns the code only when it is numeric and exists locally, and null otherwise. Each
        /// code is looked up once and both hits and misses are cached in formasPagoExistentes, so a
        /// missing code does not query Formas_de_pago again.
        /// </summary>
        private int? GetFormaPagoCDGestSQL(string codigo)
        {
            codigo = (codigo ?? "").Trim();
            if (codigo.Length == 0 || !Funciones.IsNumeric(codigo))
                return null;

            int value = Extensores.ToInt(codigo);
            if (!formasPagoExistentes.TryGetValue(value, out bool existe))
            {
                existe = OAS.Uow.Formas_de_pago.Get(value) != null;
                formasPagoExistentes[value] = existe;
            }
            return existe ? value : (int?)null;
        }

        /// <summary>
        /// Maps supplier code to client code for suppliers whose normalized CIF matches a client's.
        /// Clients are read ordered by codigo_cliente and only the first client per CIF is kept.
        /// Supplier codes have trailing spaces trimmed before being used as keys, and a later
        /// supplier with the same code overwrites an earlier one. Both dictionaries compare keys
        /// case-insensitively.
        /// </summary>
        public static Dictionary<string, string> GetMapaProveedoresClientesCDGestSQL(BDConexion bd)
        {
            var clientes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (DataSet ds = bd.TornaDataSetConsulta("SELECT codigo_cliente, cif FROM clientes WHERE ISNULL(cif,'')<>'' ORDER BY codigo_cliente", true))
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    string cif = NormalizarCif(item["cif"].ToString());
                    if (cif.Length > 0 && !clientes.ContainsKey(cif))
                        clientes.Add(cif, item["codigo_cliente"].ToString());
                }
            }

            var mapa = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (DataSet ds = bd.TornaDataSetConsulta("SELECT codigo_proveedor, cif FROM proveedores WHERE ISNULL(cif,'')<>''", true))
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    if (clientes.TryGetValue(NormalizarCif(item["cif"].ToString()), out string codigoCliente))
                        mapa[item["codigo_proveedor"].ToString().TrimEnd()] = codigoCliente;
                }
            }
            return mapa;
        }

        /// <summary>
        /// Returns true when the account already exists or has just been created, and false for a
        /// blank code or when Create returns null. A new account gets a generic description and is
        /// added to OAS.colCuentas.
        /// </summary>
        private static bool AsegurarCuentaContableCDGestSQL(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
                return false;
            if (OAS.ExisteCuentaContable(codigo))
                return true;

            var dto = OAS.Uow.Asientos_cuentas_contables.Create(new Asientos_cuentas_contablesDto
            {
                Codigo = codigo,
                Descripcion = "Cuenta contable " + codigo
            });
            if (dto == null)
                return false;
            OAS.colCuentas.Add(dto);
            return true;
        }

        /// <summary>
        /// The euro default applies only when the person has no currency yet. A missing IVA group
        /// leaves Grupo_iva_recibido null, and the purchase account is set only when
        /// AsegurarCuentaContableCDGestSQL confirms or creates it.
        /// </summary>
        private void SetDatosProveedorCDGestSQL(Persona per, DataRow item)
        {
            per.Proveedor = true;
            if (per.Divisa == null)
                per.Divisa = divisaEuro;
            var iva = OAS.Uow.IvasGruposPersonas.Get(Extensores.ToShort(item["g_iva_compra"]));
            per.Grupo_iva_recibido = iva?.Codigo;

            string cuenta = item["cuenta_compra"].ToString().Trim();
            if (AsegurarCuentaContableCDGestSQL(cuenta))
                per.Cuenta_contable_proveedor = cuenta;
            per.Tarifa_habitual_compras = Extensores.ToByteNullable(item["tarifa_habitual"]);
            per.Fk_forma_pago_proveedor = GetFormaPagoCDGestSQL(item["forma_pago"].ToString());
            per.Descuento_esp_prov = Extensores.ToDecimalNullable(item["dto_general"]);
            per.Descuento_pp_prov = Extensores.ToDecimalNullable(item["dto_pago"]);
            per.Dia_pago_prov1 = Extensores.ToByteNullable(item["pago1"]);
            per.Dia_pago_prov2 = Extensores.ToByteNullable(item["pago2"]);
            per.Dia_pago_prov3 = Extensores.ToByteNullable(item["pago3"]);

            // Carriers are local persons whose code is "T" followed by the source code. The
            // carrier is set only when the person has none and that prefixed person exists.
            string codigoTransportista = item["codigo_transportista"].ToString();
            if (!String.IsNullOrWhiteSpace(codigoTransportista) && per.Fk_transportista_habitual == null &&
                OAS.ExistePersonaLocal("T" + codigoTransportista))
            {
                per.Fk_transportista_habitual = "T" + codigoTransportista;
            }
        }

        /// <summary>
        /// Copies the row's address onto an existing address where possible, so reimporting does
        /// not duplicate it. fk_pais copies per.Fk_pais as it stands at that moment.
        /// </summary>
        private static void SetDireccionPrincipalCDGestSQL(Persona per, DataRow item)
        {
            string direccion = item["direccion"].ToString().Trim();
            // Rows with neither a street address nor a town add no address.
            if (direccion.Length == 0 && item["poblacion"].ToString().Trim().Length == 0)
                return;

            // Only addresses without Id_auxiliar are matched, either on Direccion or, when
            // Direccion is empty, on Descripcion.
            var principal = per.Personas_direcciones.FirstOrDefault(x => string.IsNullOrEmpty(x.Id_auxiliar) &&
                (x.Direccion == direccion || (string.IsNullOrEmpty(x.Direccion) && x.Descripcion == direccion)));
            if (principal == null)
            {
                principal = new Personas_direcciones
                {
                    Codigo = Guid.NewGuid(),
                    Codigo_persona = per.Codigo,
                    Fiscal_habitual = !per.Personas_direcciones.Any(x => x.Fiscal_habitual),
                    Envio_habitual = !per.Personas_direcciones.Any(x => x.Envio_habitual)
                };
                per.Personas_direcciones.Add(principal);
            }

            principal.Descripcion = direccion;
            principal.Direccion = direccion;
            principal.Codigo_postal = item["codigo_postal"].ToString();
            principal.Municipio = item["poblacion"].ToString();
            principal.Provincia = item["provincia"].ToString();
            principal.Pais = item["pais"].ToString();
            principal.fk_pais = per.Fk_pais;
        }

        /// <summary>
        /// Mobile and country overwrite existing values only when the row supplies a non-empty
        /// mobile or a recognized country. data_ult_mod is optional in the source table and is
        /// applied only when it parses as a date.
        /// </summary>
        private void SetDatosComunesCDGestSQL(Persona per, DataRow item)
        {
            string movil = item["telefono3"].ToString().Trim();
            if (movil.Length > 0)
                per.Movil = movil;
            short? pais = GetPaisCDGestSQL(item["pais"].ToString());
            if (pais != null)
                per.Fk_pais = pais;
            if (item.Table.Columns.Contains("data_ult_mod"))
            {
                if (Extensores.ToDateTimeNullable(item["data_ult_mod"]).HasValue)
                    per.Fecha_modificacion = Extensores.ToDateTimeNullable(item["data_ult_mod"]);
            }
            AddContactoCDGestSQL(per.Codigo, item["persona_contacto"].ToString());
        }

        /// <summary>
        /// Upper-cases, decomposes accented letters into a base letter plus combining marks, then
        /// keeps only letters. This drops marks, spaces, digits and punctuation, so "España"
        /// becomes "ESPANA" and "Côte d'Ivoire" becomes "COTEDIVOIRE".
        /// </summary>
        private static string NormalizarTextoCDGestSQL(string texto)
        {
            return new string((texto ?? "").ToUpperInvariant()
                .Normalize(System.Text.NormalizationForm.FormD)
                .Where(char.IsLetter)
                .ToArray());
        }

        private short? GetPaisCDGestSQL(string texto)
        {
            string nombre = NormalizarTextoCDGestSQL(texto);
            if (nombre.Length == 0)
                return null;

            // Built on first use from the Paises master. Each country is keyed by its normalized
            // description, ISO2 and ISO3 codes, and on a collision the first country read keeps
            // the key.
            if (paisesPorNombre == null)
            {
                paisesPorNombre = new Dictionary<string, short>();
                foreach (var item in OAS.Uow.Paises.GetAll(null) ?? Enumerable.Empty<BelteFen.PaisesDto>())
                {
                    foreach (string valor in new[] { item.Descripcion, item.Id_iso2, item.Id_iso3 })
                    {
                        string key = NormalizarTextoCDGestSQL(valor);
                        if (key.Length > 0 && !paisesPorNombre.ContainsKey(key))
                            paisesPorNombre.Add(key, item.Id_isonum);
                    }
                }
            }

            if (paisesPorNombre.TryGetValue(nombre, out short pais))
                return pais;

            // Si no coincide con ningún país del maestro y parece España, lo tratamos como España.
            if (nombre.StartsWith("ESP") || nombre.StartsWith("ESA") || nombre.StartsWith("ESO") ||
                nombre.StartsWith("SPAN") || nombre == "SPAIN")
            {
                return 724;
            }
            return null;
        }

        /// <summary>
        /// Returns the code only if it exists in Portes, compared case-insensitively. The set of
        /// codes is loaded once on first use and then reused.
        /// </summary>
        private string GetPortesCDGestSQL(string codigo)
        {
            codigo = (codigo ?? "").Trim();
            if (codigo.Length == 0)
                return null;
            if (portesExistentes == null)
                portesExistentes = new HashSet<string>((OAS.Uow.Portes.GetAll(null) ?? Enumerable.Empty<BelteFen.PortesDto>()).Select(x => x.Codigo), StringComparer.OrdinalIgnoreCase);
            return portesExistentes.Contains(codigo) ? codigo : null;
        }

        private HashSet<string> GetCodigosActivosCDGestSQL(string sql)
        {
            if (FechaDesde == null)
                return null;

            var activos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (DataSet ds = BD.TornaDataSetConsulta(
                sql.Replace("@desde", "'" + FechaDesde.Value.ToString("yyyyMMdd") + "'"),
                true))
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                    activos.Add(item[0].ToString().TrimEnd());
            }
            return activos;
        }

        private static void SetEstadoPersonaCDGestSQL(Persona per, bool activo)
        {
            // Active maps to code 0 and inactive to 1. Estado_codigo and Estado_tpv always get the
            // same value, and the description is null if colEstadoPersona lacks the code.
            byte codigo = (byte)(activo ? 0 : 1);
            per.Estado_codigo = codigo;
            per.Estado_tpv = codigo;
            per.Estado_descripcion = EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == codigo)?.Descripcion;
        }

        private void AddContactoCDGestSQL(string codigoPersona, string nombre)
        {
            nombre = (nombre ?? "").Trim();
            if (nombre.Length == 0)
                return;
            // Crea el contacto de la persona si falta y le asigna el cargo SC cuando no tenga ninguno.
            string persona = EscapeSql(codigoPersona);
            string contacto = EscapeSql(nombre);
            contactosSql.Add(
                "IF EXISTS (SELECT 1 FROM Personas WHERE Codigo = N'" + persona + @"')
                AND NOT EXISTS (SELECT 1 FROM Personas_contactos pc JOIN Contacto c ON c.Codigo = pc.Fk_contacto
                                WHERE pc.Fk_persona = N'" + persona + "' AND c.Nombre_apellidos = N'" + contacto + @"')
            BEGIN
                INSERT INTO Contacto (Nombre_apellidos, Tipo_contacto, Fecha_modificacion) VALUES (N'" + contacto + @"', 'contacto', GETDATE());
                INSERT INTO Personas_contactos (Fk_persona, Fk_contacto) VALUES (N'" + persona + @"', SCOPE_IDENTITY());
            END
            INSERT INTO Personas_contactos_cargos (Fk_persona, Fk_contacto, Fk_cargo)
            SELECT pc.Fk_persona, pc.Fk_contacto, cg.Codigo
            FROM Personas_contactos pc JOIN Contacto c ON c.Codigo = pc.Fk_contacto
            CROSS JOIN (SELECT TOP 1 Codigo FROM Cargo WHERE Desc_corta = N'SC' ORDER BY Codigo) cg
            WHERE pc.Fk_persona = N'" + persona + "' AND c.Nombre_apellidos = N'" + contacto + @"'
                AND NOT EXISTS (SELECT 1 FROM Personas_contactos_cargos x WHERE x.Fk_persona = pc.Fk_persona AND x.Fk_contacto = pc.Fk_contacto)");
        }

        /// <summary>
        /// Finds EUR by ISO4217, ignoring case and surrounding spaces. On failure it adds the error
        /// to errorList and returns null instead of throwing.
        /// </summary>
        public static short? AsegurarEuroCDGestSQL(List<string> errorList)
        {
            try
            {
                var divisas = (OAS.Uow.Divisas.GetAll(null) ?? Enumerable.Empty<BelteFen.DivisasDto>()).ToList();
                var euro = divisas.FirstOrDefault(x => String.Equals(x.ISO4217?.Trim(), "EUR", StringComparison.OrdinalIgnoreCase));
                if (euro == null)
                {
                    euro = OAS.Uow.Divisas.Create(new BelteFen.DivisasDto
                    {
                        Codigo = divisas.Any(x => x.Codigo == 1) ? (short)(divisas.Max(x => x.Codigo) + 1) : (short)1,
                        Descripcion = "EURO",
                        Descripcion_breve = "€",
                        Decimales_precio = 4,
                        Decimales_importes = 2,
                        Decimales_total_doc = 2,
                        Decimales_pvp = 2,
                        ISO4217 = "EUR"
                    });
                    if (euro == null)
                    {
                        errorList.Add("Divisas: no se ha podido crear el euro");
                        return null;
                    }
                    OAS.colDivisas?.Add(euro);
                }

                // Only Parametros rows with no currency are changed, and the in-memory
                // ParametrosGenerales is updated the same way so it matches the database.
                OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE Parametros SET Divisa = {euro.Codigo} WHERE Divisa IS NULL");
                if (OAS.ParametrosGenerales != null && OAS.ParametrosGenerales.Divisa == null)
                    OAS.ParametrosGenerales.Divisa = euro.Codigo;
                return euro.Codigo;
            }
            catch (Exception ex)
            {
                errorList.Add("Divisas: " + (ex.InnerException?.Message ?? ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Runs the statements in groups of tamañoLote, 200 by default. For example, 450 statements
        /// run as batches of 200, 200 and 50. A failing batch adds an error naming its batch
        /// number, counted from 1, and the remaining batches still run.
        /// </summary>
        public static void EjecutarSqlPorLotesCDGestSQL(List<string> sqls, List<string> errorList, string descripcion, int tamañoLote = 200)
        {
            for (int i = 0; i < sqls.Count; i += tamañoLote)
            {
                var lote = sqls.Skip(i).Take(tamañoLote).ToList();
                try
                {
                    var resp = OAS.Uow.BasesDeDatos.ExecuteSqlPack(lote);
                    if (resp == null || resp.Error)
                        errorList.Add(String.Format("{0}: error en el bloque {1}", descripcion, i / tamañoLote + 1));
                }
                catch (Exception ex)
                {
                    errorList.Add(String.Format("{0}: error en el bloque {1}: {2}",
                        descripcion, i / tamañoLote + 1, ex.InnerException?.Message ?? ex.Message));
                }
            }
        }
    }
}
