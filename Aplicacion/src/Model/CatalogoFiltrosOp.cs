/*
 * Describes the order filters: the fields on offer, how active filters become a FiltroOData for
 * the server, and the starting profile. Crear builds a free-text field outside Campos, then the
 * fixed fields, then the optional ones. Construir checks each active filter's key against
 * PorParametro and its resolved column against the DTO's properties. A filter in the map whose
 * column the DTO lacks is sent as a named parameter holding a comma-joined code list; every other
 * filter is handed to its own CampoFiltro.Aplicar. Columnas gives the same union of DTO properties
 * and parameter keys that Construir accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelteFen;
using Aplicacion.Controls.FiltrosPerfil;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Perfiles de filtros de las órdenes de producción: los campos que pueden usarse, su traducción a un filtro
    /// del servidor y el filtro inicial.
    /// </summary>
    public static class CatalogoFiltrosOp
    {
        /// <summary>Pantalla de las OP (código en la tabla de vistas guardadas del perfil).</summary>
        public const string Pantalla = "OpsRest.Consulta";

        /// <summary>Clave del campo de grupo de artículo.</summary>
        public const string ClaveGrupo = "GrupoArticulo";

        /// <summary>
        /// Campos de búsqueda y filtrado de las OP. Los fijos son fecha, centro, estado y serie; el resto queda
        /// entre los elegibles.
        /// </summary>
        public static CatalogoFiltros Crear()
        {
            // Texto sits apart from Campos. ColumnasTexto names the five columns a free-text
            // search looks in.
            var catalogo = new CatalogoFiltros
            {
                Texto = new CampoFiltro { Clave = "Texto", Etiqueta = "Texto", Tipo = TipoCampoFiltro.Texto,
                    ColumnasTexto = new[] { "Fk_articulo", "Desc_articulo", "NombreCompleto", "Lote", "Observaciones" },
                    Ayuda = "Parte del código o la descripción del artículo, del nombre del cliente, del lote o de las observaciones de la OP" },
            };

            // campos is the same list as catalogo.Campos, so adding through either one keeps a
            // single order.
            var campos = catalogo.Campos;
            campos.Add(new CampoFiltro { Clave = "Fecha", Etiqueta = "Fecha de la OP", EtiquetaCorta = "Fecha", Tipo = TipoCampoFiltro.Fecha, Fijo = true, Keywords = "fecha propuesta op" });
            campos.Add(new CampoFiltro { Clave = "Fk_centro", Etiqueta = "Centro", Tipo = TipoCampoFiltro.Lista, Fijo = true, Items = () => OAS.colCentros, ClaveNumerica = true, Keywords = "centro delegacion" });
            campos.Add(new CampoFiltro { Clave = "Estado", Etiqueta = "Estado", Tipo = TipoCampoFiltro.Lista, Fijo = true, Items = () => Estados, ClaveNumerica = true, Keywords = "estado propuesta lanzada cerrada anulada" });
            // Series are not numeric. ValuePath and DisplayPath tell the list which properties of
            // each series object give the code and the text.
            campos.Add(new CampoFiltro { Clave = "Fk_serie", Etiqueta = "Serie", Tipo = TipoCampoFiltro.Lista, Fijo = true, Items = () => OAS.colSeriesOp, ValuePath = "Serie", DisplayPath = "Descripcion", Keywords = "serie" });
            // Each Items call turns ColTipoOp into fresh Codigo/Texto objects taken from
            // byteCodigo and strCodigo.
            campos.Add(new CampoFiltro { Clave = "Tipo_op", Etiqueta = "Tipo de OP", EtiquetaCorta = "Tipo", Tipo = TipoCampoFiltro.Lista, Items = () => EnumColecciones.ColTipoOp.Select(x => new { Codigo = x.byteCodigo, Texto = x.strCodigo }).ToList(), ClaveNumerica = true, Keywords = "tipo acabado semielaborado semiacabado" });

            Agregar(catalogo, "Numero", "Número de OP", TipoCampoFiltro.Numero, "numero op", corta: "Número");
            Agregar(catalogo, "Fk_articulo", "Artículo", TipoCampoFiltro.Texto, "articulo producto codigo");
            Agregar(catalogo, "Desc_articulo", "Descripción del artículo", TipoCampoFiltro.Texto, "articulo descripcion nombre", corta: "Desc. artículo");
            // ClaveGrupo is not a key of PorParametro. So Construir passes this field to Aplicar,
            // and any use of Parametro "grupoArticulo" happens there.
            catalogo.Campos.Add(new CampoFiltro { Clave = ClaveGrupo, Etiqueta = "Grupo del artículo", EtiquetaCorta = "Grupo", Tipo = TipoCampoFiltro.Lista, Parametro = "grupoArticulo", Items = () => OAS.ColArticulosGrupos, ClaveNumerica = true, Keywords = "grupo agrupacion familia articulo" });
            Agregar(catalogo, "Fk_persona", "Cliente", TipoCampoFiltro.Texto, "cliente persona codigo");
            Agregar(catalogo, "NombreCompleto", "Nombre del cliente", TipoCampoFiltro.Texto, "cliente nombre", corta: "Nombre");
            campos.Add(new CampoFiltro { Clave = "Fk_maquina", Etiqueta = "Máquina", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colMaquinas, Keywords = "maquina linea" });
            campos.Add(new CampoFiltro { Clave = "Fk_operario", Etiqueta = "Operario", Tipo = TipoCampoFiltro.Lista, Items = () => OAS.colOperarios, DisplayPath = "Nombre", Keywords = "operario responsable" });
            Agregar(catalogo, "Prioridad", "Prioridad", TipoCampoFiltro.Numero, "prioridad orden");
            Agregar(catalogo, "Pdte_supervision", "Pendiente de supervisión", TipoCampoFiltro.SiNo, "supervision pendiente revisar", corta: "Pdte. supervisión");
            Agregar(catalogo, "Fecha_inicio", "Fecha de inicio", TipoCampoFiltro.Fecha, "inicio fecha planificada", corta: "Inicio");
            Agregar(catalogo, "Fecha_fin", "Fecha de fin", TipoCampoFiltro.Fecha, "fin fecha planificada", corta: "Fin");
            Agregar(catalogo, "Fecha_lanzada", "Fecha de lanzamiento", TipoCampoFiltro.Fecha, "lanzada lanzamiento", corta: "Lanzada");
            Agregar(catalogo, "Fecha_cerrada", "Fecha de cierre de la OP", TipoCampoFiltro.Fecha, "cerrada cierre", corta: "Cerrada");
            Agregar(catalogo, "Ped_venta_serie", "Serie del pedido de venta", TipoCampoFiltro.Texto, "pedido venta serie", corta: "Serie pedido");
            Agregar(catalogo, "Ped_venta_numero", "Número del pedido de venta", TipoCampoFiltro.Numero, "pedido venta numero", corta: "Núm. pedido");
            // The keys of the next three fields are in PorParametro. When the DTO has no column
            // for one of them, Construir sends it as a server parameter instead of a column
            // filter.
            Agregar(catalogo, "Fk_articulo_componente", "Artículo componente", TipoCampoFiltro.Texto, "componente materia prima envase", corta: "Componente", ayuda: "En las pestañas OP y Cierres, las OP con ese componente (código exacto; varios, separados por comas)");
            Agregar(catalogo, "Lote_consumido", "Lote consumido", TipoCampoFiltro.Texto, "lote consumido gastado componente trazabilidad", corta: "Lote consumido", ayuda: "En las pestañas OP, Componentes y Cierres, las OP que consumieron ese lote (lote exacto)");
            Agregar(catalogo, "Lote_producido", "Lote producido", TipoCampoFiltro.Texto, "lote producido cierre fabricado", corta: "Lote producido", ayuda: "En las pestañas OP y Componentes, las OP que produjeron ese lote (lote exacto)");
            Agregar(catalogo, "Fecha_cierre", "Fecha del cierre", TipoCampoFiltro.Fecha, "cierre fecha produccion", corta: "F. cierre");
            Agregar(catalogo, "Fk_almacen", "Almacén", TipoCampoFiltro.Texto, "almacen");

            return catalogo;
        }

        /// <summary>
        /// Like the cash-movement helper, but it also sets Ayuda, which stays null when not given.
        /// </summary>
        private static void Agregar(CatalogoFiltros catalogo, string clave, string etiqueta, TipoCampoFiltro tipo, string keywords, string corta = null, string ayuda = null)
        {
            catalogo.Campos.Add(new CampoFiltro { Clave = clave, Etiqueta = etiqueta, EtiquetaCorta = corta, Tipo = tipo, Keywords = keywords, Ayuda = ayuda });
        }

        /// <summary>Filtro inicial de las OP: las de los últimos tres meses.</summary>
        public static PerfilFiltroDatos PorDefecto()
        {
            var datos = new PerfilFiltroDatos();
            // "desde" three calendar months before today. AddMonths moves a day the shorter month
            // lacks to that month's last day. InvariantCulture keeps the digits and separators of
            // the date text the same on any regional setting.
            datos.Campos.Add(new PerfilFiltroCampo { Clave = "Fecha", Operador = "desde", Valores = new List<string> { DateTime.Today.AddMonths(-3).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) } });
            return datos;
        }

        /// <summary>
        /// Columnas que admite el filtro: las propiedades del DTO y los campos que van como parámetro.
        /// </summary>
        public static IEnumerable<string> Columnas(Type dto)
        {
            // DTO property names come first, then the parameter keys. Distinct keeps one copy of a
            // key the DTO already has, such as a Lote_consumido property.
            return dto.GetProperties().Select(p => p.Name).Concat(PorParametro.Keys).Distinct().ToList();
        }

        /// <summary>
        /// Traduce los filtros activos a un filtro del servidor: los campos que van como parámetro y no tienen columna
        /// en el DTO se envían como lista de códigos separados por comas; el resto se aplica sobre las columnas del DTO.
        /// </summary>
        public static FiltroOData Construir(IEnumerable<FiltroActivo> activos, Type dto)
        {
            // Ordinal matching is case-sensitive, so a resolved column "lote_consumido" does not
            // match a property "Lote_consumido".
            var columnasDto = new HashSet<string>(dto.GetProperties().Select(p => p.Name), StringComparer.Ordinal);
            var datos = new FiltroOData();
            // Filters that are not Aplicable or have no value add nothing to the result.
            foreach (var filtro in activos.Where(x => x.Aplicable && x.TieneValor))
            {
                // Both tests must hold. If the DTO does have the resolved column, the field goes
                // through Aplicar like any other, and on the parameter route the operator is
                // ignored.
                if (PorParametro.TryGetValue(filtro.Campo.Clave, out var parametro) && !columnasDto.Contains(filtro.Campo.ColumnaResuelta))
                {
                    // Every value is split on commas, trimmed and stripped of empty pieces, with
                    // null read as empty. For example, values "A1, B2" and " ,C3" give A1, B2 and
                    // C3, which are then sent as "A1,B2,C3".
                    var codigos = filtro.Valores().SelectMany(v => (v ?? string.Empty).Split(',')).Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
                    // When only blanks or commas remain, no parameter is added and the filter has
                    // no effect.
                    if (codigos.Count > 0)
                        datos.AgregarParametro(parametro, string.Join(",", codigos));
                }
                else
                    filtro.Campo.Aplicar(datos, filtro.Operador, filtro.Valores(), columnasDto);
            }
            return datos;
        }

        /// <summary>
        /// Maps a catalog key to the name of its server parameter. The same keys feed Columnas and
        /// the routing in Construir.
        /// </summary>
        private static readonly Dictionary<string, string> PorParametro = new Dictionary<string, string>(StringComparer.Ordinal)
        {
            { "Fk_articulo_componente", "componente" },
            { "Lote_consumido", "loteConsumido" },
            { "Lote_producido", "loteProducido" },
        };

        /// <summary>
        /// Byte codes 0 to 4, read through the Items lambda of the Estado field with ClaveNumerica.
        /// </summary>
        public static readonly IList<object> Estados = new List<object>
        {
            new { Codigo = (byte)0, Texto = "Propuesta" },
            new { Codigo = (byte)1, Texto = "Lanzada" },
            new { Codigo = (byte)2, Texto = "Cerrada parcial" },
            new { Codigo = (byte)3, Texto = "Cerrada" },
            new { Codigo = (byte)4, Texto = "Anulada" },
        };
    }
}
