/*
 * Builds the configuration parameter options for the "Almacén y lotes" and "Artículos y fichas
 * técnicas" areas, as lists of OpcionFicha entries: checkboxes, combos, numeric fields and
 * warehouse or article pickers. Each entry carries a section path, a label, a help text, search
 * keywords and the name of the ParametrosDto property it edits. Each builder method creates a new
 * list on every call, so callers receive fresh objects and share no state between calls. The class
 * is partial, and the text constants at class scope are visible to every builder method in it.
 */
using Aplicacion.FichaArbol;
using Globales;
using System.Collections.Generic;

namespace Aplicacion.ParametrosArbol
{
    /// <summary>
    /// Catálogo de parámetros de la aplicación, organizados en secciones configurables.
    /// </summary>
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Open-file dialog filter for report designs, written in the usual "description|pattern"
        /// pair syntax. The text before the bar is what the user sees, and "*.rpt" after it limits
        /// the listing to files with that extension.
        /// </summary>
        private const string FILTRO_RPT = "Crystal Reports (*.rpt)|*.rpt";

        /// <summary>
        /// Shared help text for options that hold a custom report design file. It states the
        /// fallback rule: an empty value or a missing file leads to the standard model, so leaving
        /// the option blank is a valid setting and not an error.
        /// </summary>
        private const string AYUDA_RPT =
            "Diseño de informe personalizado (fichero .rpt de la carpeta de listados). Si se deja vacío " +
            "o el fichero no existe, se usa el modelo estándar.";

        /// <summary>
        /// Shared help text for a free-text document control reference that a listing may print in
        /// its header or footer. The text makes clear that an empty value prints nothing, so no
        /// default reference is ever put in its place.
        /// </summary>
        private const string AYUDA_ISO =
            "Texto libre de referencia documental (por ejemplo 'PR-07 Rev.3') que el diseño del listado " +
            "puede imprimir en el pie o cabecera como código de control documental del sistema de " +
            "calidad. Vacío = no sale nada.";

        /// <summary>
        /// Shared help text for parameters that the desktop program only stores and that the web
        /// members' portal reads straight from the database. Editing such an option here has no
        /// effect on desktop behaviour.
        /// </summary>
        private const string AYUDA_PORTAL =
            "Es configuración del portal web de socios: el programa de escritorio no la usa, la lee el " +
            "portal directamente de la base de datos. Si la cooperativa no tiene el portal en marcha, " +
            "cambiarla no produce ningún efecto.";

        // ============================================================
        //  SECCIONES "Almacén y lotes/..."
        // ============================================================

        private static List<OpcionFicha> CrearAlmacenLotes()
        {
            // Every Seccion string in this list starts with "Almacén y lotes" followed by a slash
            // and a subsection. Here that gives "Lotes", "Almacenes" and "Inventario cíclico", so
            // "Almacén y lotes/Lotes" names the Lotes subsection under that area. Each Items value
            // is a lambda, so the collection (EnumColecciones or OAS) is read when the lambda is
            // invoked, not when this list is built. Combos fed by enum collections leave
            // SelectedValuePath and DisplayMemberPath unset. The two fed by OAS name the members
            // to use instead: "Codigo" or "Serie" for the value and "Descripcion" for the text.
            return new List<OpcionFicha>
            {
                new OpcionCheck
                {
                    // Propiedad uses nameof, so it holds the bare property name, for example
                    // "Lote_automatico_entradas". Because nameof is checked at compile time,
                    // renaming or removing the DTO property breaks the build instead of leaving a
                    // stale string. Keywords are lowercase, space-separated and written without
                    // accents ("lote automatico" against the label "Lotes automáticos"), so any
                    // matching on them must deal with accents separately. The two lot-format
                    // combos bind different properties, Formato_lote_entradas and
                    // Formato_lote_entradas_cosecha, but read the same ColFormatoLoteAutomatico
                    // collection, so both offer the same set of formats.
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Lotes automáticos de entrada",
                    Ayuda = "En las entradas de compra (albaranes de compra, liquidaciones y pesadas de " +
                            "báscula) la aplicación rellena sola el almacén y el lote de cada línea. Solo " +
                            "actúa en artículos configurados con lote automático o lote por defecto; los " +
                            "de lote manual lo siguen pidiendo.",
                    Keywords = "lote automatico entradas trazabilidad",
                    Propiedad = nameof(BelteFen.ParametrosDto.Lote_automatico_entradas)
                },
                new OpcionCombo
                {
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Formato del lote de entradas",
                    Ayuda = "Aspecto del lote automático de las entradas: fecha larga (20260805), fecha " +
                            "corta (050826), serie+fecha (A/20260805) o serie+número de albarán (A/1234). " +
                            "Con el formato serie/número, si se renumera el albarán los lotes creados se " +
                            "renumeran también para seguir cuadrando. Los formatos Almacén/Número " +
                            "(CA003/25) y Número+Almacén (25CA003) usan un contador propio de cada almacén " +
                            "('Último nº lote' en la ficha del almacén), que sube al guardar; con ellos un " +
                            "almacén sin la marca Multilote reutiliza el lote que ya tiene estoc del " +
                            "artículo, y uno sin Multiproducto no deja guardar si tiene estoc de otro artículo.",
                    Keywords = "lote formato automatico plantilla",
                    Propiedad = nameof(BelteFen.ParametrosDto.Formato_lote_entradas),
                    Items = () => EnumColecciones.ColFormatoLoteAutomatico
                },
                new OpcionCombo
                {
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Formato del lote de albaranes de cosecha",
                    Ayuda = "Formato del lote automático de los albaranes de cosecha y de la báscula, " +
                            "independiente del de compras. Los formatos Almacén/Número (CA003/25) y " +
                            "Número+Almacén (25CA003) usan un contador propio de cada almacén (ficha del " +
                            "almacén, 'Último nº lote'), que se actualiza al guardar el albarán. Con ellos, " +
                            "un almacén sin la marca Multilote reutiliza el lote que ya tiene estoc del " +
                            "artículo, y un almacén sin Multiproducto no deja guardar si tiene estoc de " +
                            "otro artículo.",
                    Keywords = "lote formato cosecha bascula almacen numero contador multilote multiproducto",
                    Propiedad = nameof(BelteFen.ParametrosDto.Formato_lote_entradas_cosecha),
                    Items = () => EnumColecciones.ColFormatoLoteAutomatico
                },
                new OpcionCheck
                {
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Permitir borrar reservas de lote desde las consultas",
                    Ayuda = "Habilita el botón de borrar en la consulta de reservas de lote y en la " +
                            "consulta de lotes (F12).",
                    Keywords = "borrar reserva lote f12 desreservar",
                    Propiedad = nameof(BelteFen.ParametrosDto.Permitir_borrar_reserva_lote)
                },
                new OpcionCheck
                {
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Rehacer la preselección de lotes al cambiar cantidades en OPs",
                    Ayuda = "En Órdenes de producción, al cambiar la cantidad se recalculan los " +
                            "componentes y, con esto activado, se vuelven a preseleccionar los lotes " +
                            "automáticamente. Desactivado, la preselección solo se rehace si la OP ya " +
                            "está lanzada o cerrada parcialmente; en propuesta se borra.",
                    Keywords = "preseleccion lotes automatica op cantidad",
                    Propiedad = nameof(BelteFen.ParametrosDto.Crear_preseleccion_lotes_auto)
                },
                new OpcionCheck
                {
                    Seccion = "Almacén y lotes/Lotes",
                    Etiqueta = "Avisar de lotes con precio 0 al generar inventarios",
                    Ayuda = "Al generar un inventario desde Informes de inventario, avisa si hay lotes " +
                            "con precio medio 0 dentro de los filtros y pregunta si se quieren revisar " +
                            "antes de continuar.",
                    Keywords = "pmp precio cero lotes inventarios control",
                    Propiedad = nameof(BelteFen.ParametrosDto.Control_pmp_lote_inventarios)
                },
                new OpcionAlmacen
                {
                    Seccion = "Almacén y lotes/Almacenes",
                    Etiqueta = "Almacén habitual",
                    Ayuda = "Almacén que se usa por defecto cuando no hay otro indicado: para mostrar " +
                            "el stock disponible en albaranes y pedidos de venta, para los accesos " +
                            "directos de extracto e inventario de lotes desde la ficha de artículo, y " +
                            "en las importaciones. Si está vacío, esas consultas de stock avisan de " +
                            "que falta configurarlo.",
                    Keywords = "almacen habitual defecto stock",
                    Propiedad = nameof(BelteFen.ParametrosDto.Fk_almacen_habitual)
                },
                new OpcionAlmacen
                {
                    Seccion = "Almacén y lotes/Almacenes",
                    Etiqueta = "Almacén de variedad prioritaria",
                    Ayuda = "Al empezar un albarán nuevo en báscula, la línea sale ya con este " +
                            "almacén propuesto.",
                    Keywords = "almacen variedad prioritaria bascula",
                    Propiedad = nameof(BelteFen.ParametrosDto.Fk_almacen_variedad_prioritaria)
                },
                new OpcionCheck
                {
                    Seccion = "Almacén y lotes/Almacenes",
                    Etiqueta = "Avisar cuando un almacén se vaya a quedar vacío",
                    Ayuda = "En Copages, al añadir o modificar una línea de salida avisa con un mensaje " +
                            "si el almacén se quedará sin existencias, para recordar los procesos " +
                            "pendientes antes de vaciarlo.",
                    Keywords = "almacenes vacios control aviso copages",
                    Propiedad = nameof(BelteFen.ParametrosDto.Control_almacenes_vacios)
                },
                new OpcionCombo
                {
                    Seccion = "Almacén y lotes/Almacenes",
                    Etiqueta = "Plantilla de calidad para los almacenes vacíos",
                    Ayuda = "Plantilla de calidad que se abre por defecto cuando desde un copage se " +
                            "accede al panel de Calidad/Analíticas del almacén.",
                    Keywords = "plantilla analitica calidad almacenes vacios",
                    Propiedad = nameof(BelteFen.ParametrosDto.Fk_plantilla_almacenes_vacios),
                    Items = () => OAS.ColPlantillasCalidad,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Almacén y lotes/Inventario cíclico",
                    Etiqueta = "Serie de los inventarios cíclicos",
                    Ayuda = "Serie con la que se numeran los inventarios cíclicos generados " +
                            "automáticamente. Si se deja vacía, el proceso crea y da de alta una serie " +
                            "por defecto la primera vez.",
                    Keywords = "serie inventario ciclico",
                    Propiedad = nameof(BelteFen.ParametrosDto.Serie_inventario_ciclico),
                    Items = () => OAS.colSeriesOtrosDoc,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionNumero
                {
                    Seccion = "Almacén y lotes/Inventario cíclico",
                    Etiqueta = "Número de artículos por inventario",
                    Ayuda = "Número de artículos que entran en cada inventario cíclico que genera el " +
                            "proceso automático.",
                    Keywords = "articulos inventario ciclico numero",
                    Propiedad = nameof(BelteFen.ParametrosDto.Inventario_ciclico_num_articulos)
                },
                new OpcionNumero
                {
                    Seccion = "Almacén y lotes/Inventario cíclico",
                    Etiqueta = "% umbral de desviación",
                    Ayuda = "Porcentaje de desviación a partir del cual un recuento se considera " +
                            "desviado. Cada artículo puede llevar su propio porcentaje en su ficha, que " +
                            "manda sobre este general.",
                    Keywords = "umbral desviacion porcentaje ciclico",
                    Propiedad = nameof(BelteFen.ParametrosDto.Inventario_ciclico_umbral_pct)
                },
                new OpcionNumero
                {
                    Seccion = "Almacén y lotes/Inventario cíclico",
                    Etiqueta = "Cantidad mínima de desviación",
                    Ayuda = "Cantidad mínima de diferencia para considerar desviado un recuento, junto " +
                            "con el porcentaje de umbral.",
                    Keywords = "cantidad minima desviacion ciclico",
                    Propiedad = nameof(BelteFen.ParametrosDto.Inventario_ciclico_umbral_cantidad)
                },
                new OpcionCombo
                {
                    Seccion = "Almacén y lotes/Inventario cíclico",
                    Etiqueta = "Modo de notificación por email",
                    Ayuda = "Elige si los avisos por email de inventarios cíclicos completados se " +
                            "envían uno por inventario (inmediato) o agrupados en un resumen diario.",
                    Keywords = "notificacion email ciclico resumen",
                    Propiedad = nameof(BelteFen.ParametrosDto.Inventario_ciclico_modo_notificacion),
                    Items = () => EnumColecciones.ColModoNotificacionInventarioCiclico
                }
            };
        }

        // ============================================================
        //  SECCIONES "Artículos y fichas técnicas"
        // ============================================================

        private static List<OpcionFicha> CrearArticulosFichas()
        {
            // All entries here share the single Seccion "Artículos y fichas técnicas", with no
            // slash, so this area has no subsections. The BigBag entry sets EnabledCuando to a
            // lambda that returns false on every call, so the option is shown disabled; its help
            // text says nothing reads the value. The entry for not modifying barcodes in technical
            // sheets is the only one in either list that sets no Ayuda, so it shows whatever help
            // OpcionFicha gives by default. The last combo takes its three choices from
            // ColTipoFichaTecnicaNecesidades: the '0001' sheet, the usual centre's sheet, or none.
            return new List<OpcionFicha>
            {
                new OpcionArticulo
                {
                    // OpcionArticulo binds an article foreign-key property. Here
                    // Fk_articulo_acreedores_generico supplies the article proposed on new
                    // creditor purchase invoice lines, which the help text describes as expenses
                    // or services with no specific article. The following check,
                    // No_actualitzar_FT_Articulos, is a negative flag: when it is ticked, the
                    // technical-sheet recalculation stops copying description, barcodes, measures
                    // and box or pallet weights from the article. Two other checks work at
                    // different moments: Generacion_FT_guardar_art acts when an article is saved,
                    // and Proponer_ficha_segun_centro acts when a production order is created or
                    // planned.
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "Artículo genérico para facturas de acreedores",
                    Ayuda = "Artículo que se propone automáticamente en las líneas nuevas de facturas de " +
                            "compra de acreedores (gastos o servicios sin artículo concreto).",
                    Keywords = "articulo acreedores generico gastos servicios",
                    Propiedad = nameof(BelteFen.ParametrosDto.Fk_articulo_acreedores_generico)
                },
                new OpcionCheck
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "No actualizar las fichas técnicas al modificar artículos",
                    Ayuda = "Evita que, al recalcular una ficha técnica, se sobrescriban con los datos " +
                            "del artículo la descripción, códigos de barras, medidas y pesos de caja y " +
                            "palet de la ficha. Útil si esos datos se mantienen a mano en la ficha.",
                    Keywords = "ficha tecnica ft actualizar articulos",
                    Propiedad = nameof(BelteFen.ParametrosDto.No_actualitzar_FT_Articulos)
                },
                new OpcionCheck
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "No modificar los códigos de barras en las fichas técnicas",
                    Keywords = "codigo barras ficha tecnica ft",
                    Propiedad = nameof(BelteFen.ParametrosDto.No_modificar_cod_barras_en_ft)
                },
                new OpcionCheck
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "Proponer crear fichas técnicas al guardar artículos",
                    Ayuda = "Al guardar un artículo, abre automáticamente el asistente de creación de " +
                            "fichas técnicas para los centros que se confirmen, generando las fichas " +
                            "que no existan.",
                    Keywords = "generar ficha tecnica guardar articulo asistente",
                    Propiedad = nameof(BelteFen.ParametrosDto.Generacion_FT_guardar_art)
                },
                new OpcionCheck
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "Proponer la ficha técnica según el centro",
                    Ayuda = "Al crear una orden de producción (o planificarla), propone " +
                            "automáticamente la ficha técnica correspondiente al artículo y al centro " +
                            "indicado en la orden.",
                    Keywords = "ficha tecnica centro proponer op",
                    Propiedad = nameof(BelteFen.ParametrosDto.Proponer_ficha_segun_centro)
                },
                new OpcionArticulo
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "Artículo de envase BigBag habitual (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que " +
                            "cambiarla no tiene ningún efecto.",
                    Keywords = "articulo envase bigbag habitual obsoleto",
                    Propiedad = nameof(BelteFen.ParametrosDto.Fk_articulo_envase_habitual_bigbag),
                    EnabledCuando = () => false
                },
                new OpcionCombo
                {
                    Seccion = "Artículos y fichas técnicas",
                    Etiqueta = "Ficha técnica por defecto en la simulación de necesidades",
                    Ayuda = "En la simulación de necesidades (estadísticas), decide qué ficha técnica " +
                            "se usa por defecto: la ficha '0001' del artículo, la del centro habitual, " +
                            "o ninguna.",
                    Keywords = "necesidades simulacion planificacion tipo ficha",
                    Propiedad = nameof(BelteFen.ParametrosDto.Necesidades_simulacion_tipo_ficha),
                    Items = () => EnumColecciones.ColTipoFichaTecnicaNecesidades
                }
            };
        }
    }
}
