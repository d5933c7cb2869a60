/*
 * Validates an article sheet before it is saved. CamposObligatorios builds the set of required
 * fields from the article's state, its inventory status, its phytosanitary registration and its
 * carriage-note flag. Validar checks each required property through reflection, then applies the
 * cross-field rules on the drop date, lot selection and inactivity periods. Last, ValidarSubtablas
 * looks for blank or repeated lines in the child lists. Every error goes into one list through a
 * local callback, so no check stops the others, except when the article itself is missing. Each
 * error carries the property or list name it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelteFen
{
    /// <summary>Las reglas del alta de artículo, para que la app y el API digan lo mismo. La
    /// app marca los obligatorios y pinta el error al guardar; el API valida con este mismo
    /// método y manda la lista, no se fía de lo que le llega de la app.</summary>
    public static class ArticuloFichaReglas
    {
        /// <summary>Campos que tienen que estar siempre.</summary>
        public static readonly string[] ObligatoriosSiempre = new[]
        {
            nameof(ArticulosDto.Codigo),
            nameof(ArticulosDto.Descripcion),
            nameof(ArticulosDto.Tipo_seccion),
            nameof(ArticulosDto.Estado),
            nameof(ArticulosDto.Estado_inventario),
            nameof(ArticulosDto.Fk_cuenta_compras),
            nameof(ArticulosDto.Fk_cuenta_ventas),
        };

        /// <summary>Lo mismo más los que lo son solo en ciertas circunstancias.</summary>
        public static readonly string[] PosiblesObligatorios = ObligatoriosSiempre.Concat(new[]
        {
            nameof(ArticulosDto.Fecha_baja),
            nameof(ArticulosDto.Seleccion_lotes),
            nameof(ArticulosDto.Seleccion_lotes_tpv),
            nameof(ArticulosDto.Seleccion_lotes_compras),
            nameof(ArticulosDto.Capacidad),
            nameof(ArticulosDto.Fk_unidad_salida),
            nameof(ArticulosDto.Fk_envase),
            nameof(ArticulosDto.Peso_bruto),
        }).ToArray();

        /// <summary>
        /// True only for a non-null article whose Estado_inventario is 0; a null Estado_inventario
        /// gives false.
        /// </summary>
        public static bool EsInventariable(ArticulosDto a)
        {
            return a != null && (a.Estado_inventario == 0);
        }

        /// <summary>
        /// Any non-blank Fito_registro makes the article count as phytosanitary; a null article
        /// gives false.
        /// </summary>
        public static bool EsFitosanitario(ArticulosDto a)
        {
            return a != null && !string.IsNullOrWhiteSpace(a.Fito_registro);
        }

        /// <summary>Los campos que tienen que estar para este artículo.</summary>
        public static HashSet<string> CamposObligatorios(ArticulosDto a)
        {
            // Starts from the always-required names, and the set ignores repeats, so adding a name
            // twice is harmless.
            var obligatorios = new HashSet<string>(ObligatoriosSiempre);
            // With no article, only the fixed list applies.
            if (a == null) return obligatorios;

            if (a.Estado == 3) obligatorios.Add(nameof(ArticulosDto.Fecha_baja));

            // Example: an article with Estado_inventario 1 and a Fito_registro still needs all
            // three lot fields here, plus Capacidad and Fk_unidad_salida below.
            if (EsInventariable(a) || EsFitosanitario(a))
            {
                obligatorios.Add(nameof(ArticulosDto.Seleccion_lotes));
                obligatorios.Add(nameof(ArticulosDto.Seleccion_lotes_tpv));
                obligatorios.Add(nameof(ArticulosDto.Seleccion_lotes_compras));
            }

            if (EsFitosanitario(a))
            {
                obligatorios.Add(nameof(ArticulosDto.Capacidad));
                obligatorios.Add(nameof(ArticulosDto.Fk_unidad_salida));
            }

            // Los campos de la carta de portes no son obligatorios en general; lo son en los
            // artículos que llevan carta de portes.
            if (a.Reto_carta_portes == true)
            {
                // A null Reto_carta_portes compares as not true, so only an explicit true adds
                // these two fields.
                obligatorios.Add(nameof(ArticulosDto.Fk_envase));
                obligatorios.Add(nameof(ArticulosDto.Peso_bruto));
            }

            return obligatorios;
        }

        /// <summary>Los errores del artículo. Si hay alguno no se guarda.</summary>
        public static List<ErrorCampoDto> Validar(ArticuloFichaDto ficha)
        {
            var errores = new List<ErrorCampoDto>();
            // Errors are collected rather than thrown, so every rule below runs and the caller
            // gets all errors at once; the same callback is passed to ValidarSubtablas.
            void Error(string campo, string mensaje) => errores.Add(new ErrorCampoDto { Campo = campo, Mensaje = mensaje });

            var a = ficha?.Articulo;
            // A null sheet or article gives a single error with no field and returns early,
            // because the subtable checks read ficha.Articulo.
            if (a == null)
            {
                Error(null, "Falta el artículo");
                return errores;
            }

            foreach (var campo in CamposObligatorios(a))
            {
                // The names come from nameof, so the property lookup finds them. EstaVacio treats
                // only null and blank strings as empty, so a Peso_bruto of 0 counts as filled.
                var prop = typeof(ArticulosDto).GetProperty(campo);
                if (EstaVacio(prop?.GetValue(a)))
                {
                    Error(campo, MotivoObligatorio(a, campo));
                }
            }

            // A null Estado is skipped here, because Estado is always required and is already
            // reported above.
            if (a.Fecha_baja != null && a.Estado != null && a.Estado != 3)
            {
                Error(nameof(ArticulosDto.Estado), "Un artículo con fecha de baja tiene que estar INACTIVO.");
            }

            const int SinLote = 2;
            // Both values must be set, and either both or neither may be 2. Example:
            // Seleccion_lotes 2 with Seleccion_lotes_tpv 1 fails, while 2 with 2 passes.
            if (a.Seleccion_lotes != null && a.Seleccion_lotes_tpv != null && (a.Seleccion_lotes_tpv == SinLote) != (a.Seleccion_lotes == SinLote))
            {
                Error(nameof(ArticulosDto.Seleccion_lotes_tpv), "«Sin lote» tiene que estar a la vez en ventas y en TPV.");
            }

            // This rule can fire together with the previous one on the same sheet.
            if (EsInventariable(a) && a.Seleccion_lotes == SinLote)
            {
                Error(nameof(ArticulosDto.Seleccion_lotes), "Un artículo INVENTARIABLE no puede ser «Sin lote».");
            }

            foreach (var campo in new[]
            {
                nameof(ArticulosDto.Periodo_inactividad1), nameof(ArticulosDto.Periodo_inactividad2), nameof(ArticulosDto.Periodo_inactividad3),
                nameof(ArticulosDto.Periodo_inactividad_fin1), nameof(ArticulosDto.Periodo_inactividad_fin2), nameof(ArticulosDto.Periodo_inactividad_fin3),
            })
            {
                var valor = typeof(ArticulosDto).GetProperty(campo).GetValue(a) as string;
                // Values that are null, blank or not strings are skipped. Example: "15/03" passes
                // and "31/13" fails; a failure is recorded against the field with an empty
                // message.
                if (!string.IsNullOrWhiteSpace(valor) && !DateTime.TryParseExact(valor, "dd/MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                {
                    Error(campo, "");
                }
            }

            ValidarSubtablas(ficha, Error);

            return errores;
        }

        private static string MotivoObligatorio(ArticulosDto a, string campo)
        {
            switch (campo)
            {
                case nameof(ArticulosDto.Fecha_baja):
                    return "Obligatoria en los artículos inactivos.";
                case nameof(ArticulosDto.Seleccion_lotes):
                case nameof(ArticulosDto.Seleccion_lotes_tpv):
                case nameof(ArticulosDto.Seleccion_lotes_compras):
                    // An article that is both inventariable and phytosanitary gets the
                    // inventariable message.
                    return EsInventariable(a) ? "Obligatoria en los artículos inventariables." : "Obligatoria en los fitosanitarios.";
                case nameof(ArticulosDto.Capacidad):
                case nameof(ArticulosDto.Fk_unidad_salida):
                    return "Obligatorio en los fitosanitarios.";
                case nameof(ArticulosDto.Peso_bruto):
                case nameof(ArticulosDto.Fk_envase):
                    return "Obligatorio si el artículo necesita carta de portes.";
                default:
                    return "Campo obligatorio.";
            }
        }

        /// <summary>Solo lo que hay que mirar en conjunto entre las líneas de cada subtabla.</summary>
        private static void ValidarSubtablas(ArticuloFichaDto ficha, Action<string, string> error)
        {
            var codigo = ficha.Articulo.Codigo;
            // Null codes become empty and spaces are removed before comparing, so "84 12" and
            // "8412" count as the same code.
            var barras = (ficha.CodigosBarras ?? new List<Articulos_codigos_barrasDto>())
                .Select(x => (x.Codigo ?? "").Replace(" ", "")).ToList();
            if (barras.Any(string.IsNullOrEmpty)) error("CodigosBarras", "Hay un código de barras vacío.");
            // Only the first repeated code is named in the message.
            var repetido = barras.Where(x => x.Length > 0).GroupBy(x => x).FirstOrDefault(g => g.Count() > 1);
            if (repetido != null) error("CodigosBarras", "El código de barras " + repetido.Key + " está repetido.");

            var grupos = ficha.Grupos ?? new List<ArticuloFichaGrupoDto>();
            // A group code of 0 marks a line without a group, and repeats are counted among the
            // non-zero codes only.
            if (grupos.Any(x => x.Codigo_grupo == 0)) error("Grupos", "Hay una línea sin grupo.");
            if (grupos.Where(x => x.Codigo_grupo != 0).GroupBy(x => x.Codigo_grupo).Any(g => g.Count() > 1)) error("Grupos", "Hay un grupo repetido.");

            var centros = ficha.Centros ?? new List<Articulos_centrosDto>();
            if (centros.Any(x => x.Fk_centro == null)) error("Centros", "Hay una línea sin centro.");
            if (centros.Where(x => x.Fk_centro != null).GroupBy(x => x.Fk_centro).Any(g => g.Count() > 1)) error("Centros", "Hay un centro repetido.");

            var kits = ficha.Kits ?? new List<ArticuloFichaKitDto>();
            if (kits.Any(x => string.IsNullOrWhiteSpace(x.Articulo_hijo))) error("Kits", "Hay un componente sin artículo.");
            // The comparison is exact and case-sensitive, and it is skipped while the article has
            // no code.
            if (!string.IsNullOrEmpty(codigo) && kits.Any(x => x.Articulo_hijo == codigo)) error("Kits", "Un artículo no puede ser componente de sí mismo.");
            // Blank component lines are left to the earlier check and are not counted as repeats.
            if (kits.Where(x => !string.IsNullOrWhiteSpace(x.Articulo_hijo)).GroupBy(x => x.Articulo_hijo).Any(g => g.Count() > 1)) error("Kits", "Hay un componente repetido.");

            var impuestos = ficha.Impuestos ?? new List<ArticuloFichaImpuestoDto>();
            // Same pattern as the groups, with impuesto code 0 meaning a line without an impuesto.
            if (impuestos.Any(x => x.Codigo_impuesto == 0)) error("Impuestos", "Hay una línea sin impuesto.");
            if (impuestos.Where(x => x.Codigo_impuesto != 0).GroupBy(x => x.Codigo_impuesto).Any(g => g.Count() > 1)) error("Impuestos", "Hay un impuesto repetido.");
        }

        private static bool EstaVacio(object valor)
        {
            // Whitespace-only strings count as empty, while numbers, dates and booleans count as
            // filled whenever they are non-null.
            return valor == null || (valor is string cadena && string.IsNullOrWhiteSpace(cadena));
        }
    }
}
