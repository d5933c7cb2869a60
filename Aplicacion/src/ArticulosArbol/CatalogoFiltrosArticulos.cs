using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.FichaArbol;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Aplicacion.ArticulosArbol
{
    /// <summary>
    /// Catálogo de filtros de la consulta de artículos (pantalla "Articulos.Consulta"): la rejilla es
    /// V_ARTICULOS_NOMBRE, así que el catálogo se monta con las opciones de la ficha manual que son
    /// columnas de esa vista, más los filtros de grupos de artículo.
    /// </summary>
    public static class CatalogoFiltrosArticulos
    {
        /// <summary>
        /// Screen key used for this catalogue; changing it points the filters at a different
        /// screen.
        /// </summary>
        public const string Pantalla = "Articulos.Consulta";

        /// <summary>
        /// Monta el catálogo a partir de las opciones de la ficha.
        /// </summary>
        public static CatalogoFiltros Crear(FichaArbolViewModel vm)
        {
            var catalogo = new CatalogoFiltros
            {
                Texto = new CampoFiltro
                {
                    Clave = "Texto", Etiqueta = "Texto", Tipo = TipoCampoFiltro.Texto, ColumnasTexto = ColumnasTexto,
                    Ayuda = "Parte del código, la descripción, la descripción abreviada, el código secundario, el código auxiliar o las etiquetas"
                }
            };

            // Solo las opciones visibles de la ficha que además son columnas de la vista.
            var opcPorProp = vm.Catalogo
                .Where(o => o.Fuente == null && !string.IsNullOrEmpty(o.Propiedad))
                .GroupBy(o => o.Propiedad, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
            // Iterating Filtrables rather than the record options fixes the order of the filters
            // to that array's order.
            foreach (var cand in Filtrables)
            {
                // An option is offered only if it is visible in the record, not inside a hidden
                // section, and its property is also a column of V_ARTICULOS_NOMBRE; otherwise the
                // filter would target a column the results view lacks.
                if (opcPorProp.TryGetValue(cand, out var op) && ColumnasVista.Contains(cand) && !op.Oculta && !op.EnSeccionOculta)
                {
                    // Desde may return null for an option it cannot turn into a filter; those are
                    // skipped.
                    var f = CatalogoFiltros.Desde(op, EtiquetasCortas);
                    if (f != null) catalogo.Campos.Add(f);
                }
            }

            // Filtros de grupos, que no son columnas de la vista.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Grupos", Etiqueta = "Grupos de artículo", EtiquetaCorta = "Grupos", Tipo = TipoCampoFiltro.Pertenencia,
                Parametro = "grupos", Keywords = "grupo agrupacion", Ayuda = "Artículos que pertenecen a alguno de los grupos elegidos",
                Items = () => OAS.ColArticulosGrupos, ValuePath = "Codigo", DisplayPath = "Descripcion", ClaveNumerica = true
            });
            // Unlike the groups filter, this one has no ClaveNumerica, so class codes are kept as
            // given rather than treated as numbers.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "ClaseGrupo", Etiqueta = "Clase de grupo", Tipo = TipoCampoFiltro.Pertenencia, Parametro = "clasesGrupo",
                Keywords = "clase grupo", Ayuda = "Artículos con algún grupo de alguna de las clases elegidas",
                Items = () => OAS.ColClasesGruposArticulos, ValuePath = "Codigo", DisplayPath = "Descripcion"
            });
            // Field filters come first in Filtrables order, then the two group filters, always in
            // that order.
            return catalogo;
        }

        /// <summary>
        /// Campos filtrables, en orden (solo se ofrecen los que existen como columna de la vista).
        /// </summary>
        private static readonly string[] Filtrables =
        {
            "Tipo_seccion", "Fk_articulo_tipo", "Fk_marca", "Estado", "Estado_tpv",
            "Estado_inventario", "Fecha_alta", "Fecha_baja", "Tipologia", "Clasificacion_ECO", "Km0",
            "Fk_unidad_salida", "Fk_centro_habitual", "Fk_almacen_entradas", "Articulo_kit",
            "Articulo_cosecha", "Articulo_libros", "Pedidos_web", "Entrada_web", "Fk_grupo_dto_ventas",
            "Grupo_iva_emitido", "Fk_serie_ped_venta", "Fk_do", "Fk_libro_habitual", "Fk_color",
            "Fito_registro", "Fk_codigo_arancelario", "Estadistica_powerbi"
        };

        /// <summary>Etiquetas propias de algunos campos.</summary>
        private static readonly Dictionary<string, string> EtiquetasCortas = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Grupo_iva_emitido", "Grupo IVA ventas" }, { "Fk_grupo_dto_ventas", "Grupo dto. ventas" },
            { "Fk_serie_ped_venta", "Serie ped. venta" }, { "Articulo_cosecha", "Cosechas" },
            { "Articulo_libros", "Libros" }, { "Fito_registro", "Reg. fitosanitario" },
            { "Fk_do", "Denominación origen" }, { "Pedidos_web", "Pedidos intranet" },
            { "Estado_inventario", "Inventariable" }, { "Fk_codigo_arancelario", "Cód. arancelario" },
            { "Estadistica_powerbi", "Panel Power BI" }, { "Clasificacion_ECO", "Clasificación ECO" },
            { "Fk_almacen_entradas", "Almacén habitual" }, { "Fk_centro_habitual", "Centro habitual" }
        };

        /// <summary>
        /// Columns searched by the free-text filter; these should match the fields listed in its
        /// help text.
        /// </summary>
        private static readonly string[] ColumnasTexto =
            { "Codigo", "Descripcion", "Descripcion_abreviada", "Codigo_secundario", "Aux_codigo", "Tags" };

        /// <summary>Columnas de la vista de artículos.</summary>
        private static readonly HashSet<string> ColumnasVista = new HashSet<string>(
            typeof(V_ArticulosNombreDto).GetProperties().Select(p => p.Name), StringComparer.OrdinalIgnoreCase);
    }
}
