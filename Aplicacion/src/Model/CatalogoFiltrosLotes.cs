using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Aplicacion.Controls.FiltrosPerfil;
using BelteFen;

namespace Aplicacion.Model
{
    /// <summary>Filtros de la consulta de lotes: los campos de <see cref="V_LotesVariedadesDto"/> que se muestran en
    /// la rejilla y el parámetro fijo "solo con stock", que puede desmarcarse para ver también los lotes agotados.</summary>
    public static class CatalogoFiltrosLotes
    {
        /// <summary>Clave en la que se guarda el filtro.</summary>
        public const string Pantalla = "Lotes.Consulta";

        /// <summary>
        /// Also used by PorDefecto, so the default filter and the choice field share this key.
        /// </summary>
        public const string ClaveConEstoc = "ConEstoc";

        public static CatalogoFiltros Crear()
        {
            var catalogo = new CatalogoFiltros();
            catalogo.Texto = new CampoFiltro
            {
                Clave = "Texto", Etiqueta = "Texto", Tipo = TipoCampoFiltro.Texto,
                ColumnasTexto = new[] { "Fk_articulo", "Desc_articulo", "Lote", "Lote_etiqueta", "NombreCompleto" },
                Ayuda = "Parte del código o la descripción del artículo, del lote, de la etiqueta del lote o del nombre de la persona"
            };

            // Lo que lleva por defecto la consulta, aunque se quiten del panel
            catalogo.Campos.Add(new CampoFiltro { Clave = "Fk_articulo", Etiqueta = "Artículo", Tipo = TipoCampoFiltro.Texto, Fijo = true, Keywords = "articulo producto codigo" });
            catalogo.Campos.Add(new CampoFiltro { Clave = "Lote", Etiqueta = "Lote", Tipo = TipoCampoFiltro.Texto, Fijo = true, Keywords = "lote" });
            // A single-item choice: with item 1 selected, the soloConEstoc parameter is sent;
            // clearing it shows batches with zero stock as well.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = ClaveConEstoc, Etiqueta = "Solo lotes con stock", EtiquetaCorta = "Stock",
                Tipo = TipoCampoFiltro.Pertenencia, Parametro = "soloConEstoc",
                Fijo = true, Keywords = "stock estoc existencias cero",
                Ayuda = "Desmarcado, salen también los lotes con stock 0",
                Items = () => new[] { new { Codigo = 1, Descripcion = "Solo con stock" } },
                ValuePath = "Codigo", DisplayPath = "Descripcion", ClaveNumerica = true
            });

            // Campos de V_LotesVariedadesDto que se muestran en la rejilla
            Agregar(catalogo, "Lote_etiqueta", "Etiqueta del lote", TipoCampoFiltro.Texto, "etiqueta lote", "Etiqueta");
            Agregar(catalogo, "Fecha_lote", "Fecha del lote", TipoCampoFiltro.Fecha, "fecha alta lote", "Fecha");
            Agregar(catalogo, "Fecha_caducidad", "Fecha de caducidad", TipoCampoFiltro.Fecha, "caducidad", "Caducidad");
            Agregar(catalogo, "Fecha_consumo_preferente", "Consumo preferente", TipoCampoFiltro.Fecha, "consumo preferente");
            Agregar(catalogo, "Fecha_ultimo_mov", "Fecha del último movimiento", TipoCampoFiltro.Fecha, "ultimo movimiento", "Último mov.");
            Agregar(catalogo, "Anada", "Añada", TipoCampoFiltro.Numero, "añada anada cosecha");
            Agregar(catalogo, "Lote_granel", "Lote de granel", TipoCampoFiltro.Texto, "granel", "Granel");
            Agregar(catalogo, "Tipo_lote", "Tipo de lote", TipoCampoFiltro.Numero, "tipo lote origen", "Tipo");
            Agregar(catalogo, "Fk_persona", "Código de persona", TipoCampoFiltro.Texto, "persona proveedor socio cliente", "Persona");
            Agregar(catalogo, "NombreCompleto", "Nombre de la persona", TipoCampoFiltro.Texto, "persona nombre", "Nombre");
            Agregar(catalogo, "Fk_ficha_tecnica", "Ficha técnica", TipoCampoFiltro.Texto, "ficha tecnica");
            Agregar(catalogo, "Bloqueado", "Bloqueado", TipoCampoFiltro.SiNo, "bloqueado bloqueo");
            Agregar(catalogo, "Km0", "Km 0", TipoCampoFiltro.SiNo, "km0 kilometro cero");
            Agregar(catalogo, "Estoc", "Stock", TipoCampoFiltro.Numero, "stock estoc cantidad", "Cantidad");
            Agregar(catalogo, "Art_variedad", "Variedad", TipoCampoFiltro.Texto, "variedad");
            // Centro is a list compared by numeric code, unlike Almacen below, which is free text.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Centro", Etiqueta = "Centro", Tipo = TipoCampoFiltro.Lista,
                Items = () => OAS.colCentros, ClaveNumerica = true, Keywords = "centro delegacion"
            });
            Agregar(catalogo, "Almacen", "Almacén", TipoCampoFiltro.Texto, "almacen");
            return catalogo;
        }

        /// <summary>
        /// corta is optional; when null the field gets no short label.
        /// </summary>
        private static void Agregar(CatalogoFiltros catalogo, string clave, string etiqueta, TipoCampoFiltro tipo, string keywords, string corta = null)
            => catalogo.Campos.Add(new CampoFiltro { Clave = clave, Etiqueta = etiqueta, EtiquetaCorta = corta, Tipo = tipo, Keywords = keywords });

        /// <summary>El filtro con que se abre la consulta la primera vez.</summary>
        public static PerfilFiltroDatos PorDefecto() => new PerfilFiltroDatos
        {
            Campos = { new PerfilFiltroCampo { Clave = ClaveConEstoc, Operador = "en", Valores = new List<string> { "1" } } }
        };

        /// <summary>El filtro con que se muestra solo un lote: su lote y, si se indica, su artículo.</summary>
        public static PerfilFiltroDatos UnLote(string articulo, string lote)
        {
            var filtro = new PerfilFiltroDatos();
            if (!string.IsNullOrWhiteSpace(articulo))
                filtro.Campos.Add(new PerfilFiltroCampo { Clave = "Fk_articulo", Operador = "igual", Valores = new List<string> { articulo.Trim() } });
            // lote is required: a null lote throws here, unlike articulo, which is skipped when
            // blank.
            filtro.Campos.Add(new PerfilFiltroCampo { Clave = "Lote", Operador = "igual", Valores = new List<string> { lote.Trim() } });
            return filtro;
        }

        /// <summary>El artículo y su lote de granel: mostrar «el lote de este artículo», no el de otro con el mismo
        /// código.</summary>
        public static PerfilFiltroDatos ArticuloGranel(string articulo, string loteGranel) => new PerfilFiltroDatos
        {
            Campos =
            {
                new PerfilFiltroCampo { Clave = "Fk_articulo", Operador = "igual", Valores = new List<string> { articulo } },
                new PerfilFiltroCampo { Clave = "Lote_granel", Operador = "igual", Valores = new List<string> { loteGranel } }
            }
        };

        /// <summary>Todas las propiedades del dto y, en el de variedades, también las columnas con alias.</summary>
        public static IEnumerable<string> Columnas(Type dto)
        {
            var columnas = dto.GetProperties().Select(p => p.Name).ToList();
            // Only the variety view gets the alias columns, because only there ParaVariedades
            // rewrites article columns to them.
            if (dto == typeof(V_LotesVariedadesDto))
                columnas.AddRange(AliasVariedades.Keys);
            return columnas;
        }

        /// <summary>Columnas del artículo que, en la vista de variedades, se apuntan a las del lote.</summary>
        private static readonly Dictionary<string, string> AliasVariedades = new Dictionary<string, string>(StringComparer.Ordinal)
        {
            { "Fk_articulo", "Articulo_lote" },
            { "Desc_articulo", "Desc_articulo_lote" }
        };

        /// <summary>Cambia en el filtro las columnas del artículo por sus alias de la vista de variedades, sin tocar
        /// el texto entre apóstrofos.</summary>
        public static string ParaVariedades(string filtro)
        {
            // Null and empty come back unchanged.
            if (string.IsNullOrEmpty(filtro)) return filtro;
            // The extra 16 chars leave room for the aliases, each longer than the name it
            // replaces.
            var sb = new StringBuilder(filtro.Length + 16);
            int i = 0;
            while (i < filtro.Length)
            {
                char c = filtro[i];
                if (c == '\'')
                {
                    // Texto entre apóstrofos (dos seguidos son un apóstrofo dentro del texto): lo que lleva dentro no es una columna
                    int final = i + 1;
                    while (final < filtro.Length)
                    {
                        if (filtro[final] == '\'')
                        {
                            // A doubled apostrophe is an escaped apostrophe, so the literal goes
                            // on; e.g. 'O''Brien' stays one literal.
                            if (final + 1 < filtro.Length && filtro[final + 1] == '\'') { final += 2; continue; }
                            break;
                        }
                        final++;
                    }
                    // With an unclosed literal final equals the length, so the rest of the string
                    // is copied untouched instead of reading past the end.
                    int hasta = Math.Min(final + 1, filtro.Length);
                    sb.Append(filtro, i, hasta - i);
                    i = hasta;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int inicio = i;
                    while (i < filtro.Length && (char.IsLetterOrDigit(filtro[i]) || filtro[i] == '_')) i++;
                    string columna = filtro.Substring(inicio, i - inicio);
                    // Only whole identifiers are swapped, so Desc_articulo_lote is never rewritten
                    // to Desc_articulo_lote_lote.
                    sb.Append(AliasVariedades.TryGetValue(columna, out string alias) ? alias : columna);
                }
                else
                {
                    // Digits outside an identifier land here one at a time, so a number such as 12
                    // is never taken for a column.
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }
    }
}
