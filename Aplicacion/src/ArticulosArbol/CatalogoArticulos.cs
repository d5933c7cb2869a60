/*
 * Builds the full set of editable options for the article form, each placed under a
 * slash-separated section path such as «Estoc y lotes/Inventario». Crear calls one builder per
 * section in a fixed order. It then walks every OpcionTabla and appends each table cell as a
 * search-only entry that carries the table's section. Last, it gives default key/description
 * headers to keyed combos that have none. Small factory helpers fill the shared Seccion, Etiqueta,
 * Propiedad, Keywords and Ayuda fields, and Celda labels cells that tables create bare. Several
 * options hold lambdas over the shared ContextoFichaArticulo, so their enablement and visibility
 * follow the article being edited.
 */
using Aplicacion.FichaArbol;
using BelteFen;
using Globales;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.ArticulosArbol
{
    // Catálogo de opciones de la ficha de artículo, agrupadas por secciones.
    public static class CatalogoArticulos
    {
        /// <summary>
        /// Root path shared by every Identificación subsection through interpolation. For example,
        /// the inactivity table ends up under «Identificación/Estado/Periodos de inactividad».
        /// Changing this value moves all of those subsections at once.
        /// </summary>
        private const string SecIdentificacion = "Identificación";

        /// <summary>
        /// Each call builds a new list with new option objects, and the Producción section adds new
        /// change handlers. Nothing is cached between calls. Many options capture ctx in lambdas
        /// for enablement, visibility, actions and code confirmation, so ctx must stay usable for
        /// as long as the returned options are in use.
        /// </summary>
        public static List<OpcionFicha> Crear(ContextoFichaArticulo ctx)
        {
            // The builders below are appended in this exact order, so the list runs
            // Identificación, Unidades y logística, Ventas, Compras y costes, Estoc y lotes,
            // Producción, Cosecha, Vino, Fiscalidad, Contabilidad, Fitosanitarios and
            // Documentación. The search-only cells are added only after all of them.
            var opciones = new List<OpcionFicha>();
            // Identificación holds the inactivity-period table, whose six text cells are indexed
            // for search further down. It also holds the grupo and barcode grids and the code
            // field that depends on ctx.
            opciones.AddRange(CrearIdentificacion(ctx));
            opciones.AddRange(CrearUnidadesLogistica(ctx));
            // Ventas contributes the 20-row tariff table of five cells each, which is by far the
            // largest source of search-only entries (100 cells). It also contributes the two
            // action buttons that call into ctx.
            opciones.AddRange(CrearVentas(ctx));
            // Compras y costes contributes the 2×2 purchase tariff table, read-only calculated
            // values and a refresh action that is enabled only for saved articles.
            opciones.AddRange(CrearComprasCostes(ctx));
            // Estoc y lotes contributes the lot-selection table. Its combo cells become
            // search-only entries below, and those entries are then skipped by the default-column
            // pass.
            opciones.AddRange(CrearEstocLotes(ctx));
            // Producción is the only builder that attaches event handlers, to its four mutually
            // exclusive kit checks, before returning its list.
            opciones.AddRange(CrearProduccion(ctx));
            opciones.AddRange(CrearCosecha(ctx));
            opciones.AddRange(CrearVinoAceiteDo(ctx));
            opciones.AddRange(CrearFiscalidad(ctx));
            opciones.AddRange(CrearContabilidad(ctx));
            opciones.AddRange(CrearFitosanitarios(ctx));
            opciones.AddRange(CrearDocumentacion(ctx));

            // Además de la tabla, cada celda entra en el índice de búsqueda con la sección de su tabla, para
            // que «tarifa 3» lleve a «Tarifa 3». SoloBusqueda: en el árbol no se listan.
            foreach (var tabla in opciones.OfType<OpcionTabla>().ToList())
            {
                // The outer OfType query is materialised with ToList because this loop adds to
                // opciones. A List<T> throws InvalidOperationException if it changes while being
                // enumerated. The appended cells are not OpcionTabla, so the snapshot never needs
                // to revisit them.
                foreach (var celda in tabla.Celdas)
                {
                    // Cells are built without a section, because Celda and the local cell
                    // factories set only label, property and keywords. Here each cell takes its
                    // table's path. For example, «Tarifa 3» ends up under «Ventas/Tarifas de
                    // venta».
                    celda.Seccion = tabla.Seccion;
                    // The object added below is the same instance that stays inside its table's
                    // row, not a copy. Setting SoloBusqueda here therefore changes the cell as the
                    // table sees it too, and AplicarColumnasPorDefecto relies on this flag to skip
                    // table combos.
                    celda.SoloBusqueda = true;
                    // Appending after every section means search-only entries always come at the
                    // end of the list, after all regular options.
                    opciones.Add(celda);
                }
            }

            // Combos con clave y sin columnas propias: se les da el encabezado Código/Descripción (o Serie/Descripción).
            AplicarColumnasPorDefecto(opciones);
            // The list now holds every section's options, the table cells as extra search-only
            // entries, and default column headers on the eligible combos.
            return opciones;
        }

        #region Helpers de creación

        /// <summary>
        /// maxLength 0 and multilinea false are the defaults. Callers that need a limit pass it by
        /// position after ayuda. For example, Texto(sec, "Descripción", prop, "descripcion nombre",
        /// null, 100) gives MaxLength 100 and no help text. The notes fields use the named
        /// multilinea argument together with 4000.
        /// </summary>
        static OpcionTexto Texto(string seccion, string etiqueta, string propiedad, string keywords = null,
                                 string ayuda = null, int maxLength = 0, bool multilinea = false) =>
            new OpcionTexto
            { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Keywords = keywords, Ayuda = ayuda, MaxLength = maxLength, Multilinea = multilinea };

        /// <summary>
        /// Sets only the five shared fields. Change handling and EnabledCuando are attached
        /// afterwards by callers that need them, as CrearProduccion does for the kit checks.
        /// </summary>
        static OpcionCheck Check(string seccion, string etiqueta, string propiedad, string keywords = null, string ayuda = null) =>
            new OpcionCheck { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// Sets no range, decimal count or enablement here. Those fields are left at whatever
        /// OpcionNumero's own defaults are.
        /// </summary>
        static OpcionNumero Numero(string seccion, string etiqueta, string propiedad, string keywords = null, string ayuda = null) =>
            new OpcionNumero { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// Date option with only the shared fields. The read-only «recalculado» date in Unidades y
        /// logística is built directly instead, because it needs EnabledCuando and VisibleCuando.
        /// </summary>
        static OpcionFecha Fecha(string seccion, string etiqueta, string propiedad, string keywords = null, string ayuda = null) =>
            new OpcionFecha { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// Leaves SelectedValuePath and DisplayMemberPath null, so AplicarColumnasPorDefecto skips
        /// these combos at its null-key test. Items is a delegate, so the EnumColecciones property
        /// is read each time the delegate is invoked, not when the catalogue is built.
        /// </summary>
        static OpcionCombo Enumerado(string seccion, string etiqueta, string propiedad, Func<IEnumerable> items, string keywords = null, string ayuda = null) =>
            new OpcionCombo { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Items = items, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// Same as Enumerado but keyed by strCodigo, which the SILICIE and EMCS fields use to store
        /// a text code. Because it has a key, it qualifies for default columns, and strCodigo
        /// appears under the «Código» header.
        /// </summary>
        static OpcionCombo EnumeradoTexto(string seccion, string etiqueta, string propiedad, Func<IEnumerable> items, string keywords = null, string ayuda = null) =>
            new OpcionCombo { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Items = items, SelectedValuePath = "strCodigo", Keywords = keywords, Ayuda = ayuda };

        // Para combos de maestros: se pasan la propiedad del ítem que guarda la ficha y la que saca el texto del ítem.
        static OpcionCombo Maestro(string seccion, string etiqueta, string propiedad, Func<IEnumerable> items, string keywords = null, string ayuda = null,
                                   string clave = "Codigo", string descripcion = "Descripcion") =>
            new OpcionCombo { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Items = items,
                              SelectedValuePath = clave, DisplayMemberPath = descripcion, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// Unlike Maestro, passes no item collection or key/display members. Only the shared fields
        /// are set, and the property named by the caller (for example Fk_envase) names what the
        /// option edits.
        /// </summary>
        static OpcionArticulo Articulo(string seccion, string etiqueta, string propiedad, string keywords = null, string ayuda = null) =>
            new OpcionArticulo { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, Keywords = keywords, Ayuda = ayuda };

        /// <summary>
        /// tipo tells the person option which kind of person it refers to. This catalogue uses
        /// TipoPersona.Cliente for the habitual customer and TipoPersona.Proveedor for the habitual
        /// supplier.
        /// </summary>
        static OpcionPersona Persona(string seccion, string etiqueta, string propiedad, TipoPersona tipo, string keywords = null, string ayuda = null) =>
            new OpcionPersona { Seccion = seccion, Etiqueta = etiqueta, Propiedad = propiedad, TipoPersona = tipo, Keywords = keywords, Ayuda = ayuda };

        // Rotula una celda ya creada y le pone su palabra de búsqueda (tarifas y selecciones de lotes).
        static T Celda<T>(T opcion, string etiqueta, string propiedad, string keywords) where T : OpcionFicha
        {
            // Overwrites label, property and keywords on an option the caller has already built
            // with its type-specific settings, such as Items for combos or Formato for read-only
            // cells. Seccion and Ayuda are left untouched, and Crear fills Seccion later. The same
            // instance is returned as T, so callers keep the concrete type.
            opcion.Etiqueta = etiqueta;
            opcion.Propiedad = propiedad;
            opcion.Keywords = keywords;
            return opcion;
        }

        #endregion

        #region Columnas por defecto de los selectores

        /// <summary>
        /// Combos con clave y sin columnas propias: encabezado por defecto Código/Descripción (o Serie/Descripción
        /// para series). Quedan fuera los de clave byteCodigo, los que no tienen clave y las celdas de solo búsqueda.
        /// </summary>
        static void AplicarColumnasPorDefecto(List<OpcionFicha> opciones)
        {
            // Visits only top-level OpcionCombo entries. Combo columns inside OpcionColeccion
            // grids are ColumnaColeccion objects and are never touched here. The loop replaces
            // each combo's Columnas without adding to or removing from the list, so enumerating it
            // directly is fine.
            foreach (var combo in opciones.OfType<OpcionCombo>())
            {
                // Columns that are already set are left alone, and combos keyed by byteCodigo are
                // skipped outright whatever else they have.
                if (combo.Columnas != null || combo.SelectedValuePath == "byteCodigo") continue;
                // Enumerado combos have no key and end here. For example, «Tipo de estoc» and
                // «Sistema de control de lotes» keep no header columns.
                if (combo.SelectedValuePath == null) continue;
                // Search-only combos are the table cells appended by Crear, such as the
                // lot-selection and FIFO cells. Each one is the same instance as the cell in its
                // table, so skipping it also leaves the table cell without default columns.
                if (combo.SoloBusqueda) continue;

                // Only a key member named exactly "Serie" gets the «Serie» header, as in the
                // copage and sales-order series masters. Every other key, such as Codigo or
                // strCodigo, gets «Código».
                string encabezadoClave = combo.SelectedValuePath == "Serie" ? "Serie" : "Código";
                // When the display member is DisplayValue, the second column binds Descripcion
                // instead; any other member is used as given. For example, the IVA group masters
                // (Codigo/DisplayValue) end with columns Codigo «Código» and Descripcion
                // «Descripción». «Unidad de la dosis» (Codigo/Descripcion) ends with the same two.
                string encabezadoDescripcion = combo.DisplayMemberPath == "DisplayValue"
                    ? "Descripcion" : combo.DisplayMemberPath;
                // Always exactly two columns, key first and description second. In each
                // ColumnaCombo the first argument is the member it binds and the second is the
                // header shown.
                combo.Columnas = new List<ColumnaCombo>
                {
                    new ColumnaCombo(combo.SelectedValuePath, encabezadoClave),
                    new ColumnaCombo(encabezadoDescripcion, "Descripción")
                };
            }
        }

        #endregion

        #region Documentación

        /// <summary>
        /// Both entries depend on ctx.EsNuevo() in opposite ways. The note shows only while the
        /// article is new, and the document list shows only once it exists, so for any single
        /// evaluation exactly one of the two is visible. The document option receives ctx in its
        /// constructor. It is the only Documentación entry flagged PermitidaEnSoloLectura.
        /// </summary>
        static List<OpcionFicha> CrearDocumentacion(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            new OpcionNota { Seccion = "Documentación",
                Texto = "La documentación se guarda al subirla, no con el botón Guardar del artículo. Para un artículo nuevo, guárdelo primero.",
                VisibleCuando = () => ctx.EsNuevo() },
            new OpcionDocumentacionArticulo(ctx) { Seccion = "Documentación", Etiqueta = "Documentación asociada",
                                                    Keywords = "documentacion documentos asociados adjuntos ficheros pdf",
                                                    PermitidaEnSoloLectura = true, VisibleCuando = () => !ctx.EsNuevo() }
        };

        #endregion

        #region Estoc y lotes

        /// <summary>
        /// Most options bind to ArticulosDto properties through nameof, so renaming a DTO property
        /// breaks compilation rather than silently breaking the binding. The per-centre grid reads
        /// ArticuloFichaDto.Centros with Fuente "Ficha". ObtenerFilas and NuevaFila cast the form
        /// object to ArticuloFichaDto, so that object must be one or the cast throws. New centre
        /// rows come pre-linked to the article's code.
        /// </summary>
        static List<OpcionFicha> CrearEstocLotes(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            // --- Almacén y centro ---
            Maestro("Estoc y lotes/Almacén y centro", "Almacén habitual", nameof(ArticulosDto.Fk_almacen_entradas), () => OAS.colAlmacenes,
                "almacen habitual entradas fk_almacen_entradas",
                "Almacén habitual del artículo en entradas, ventas, copages e inventario. La columna se llama «almacén de entradas» por historia; está pendiente de renombrar."),
            Maestro("Estoc y lotes/Almacén y centro", "Centro habitual", nameof(ArticulosDto.Fk_centro_habitual), () => OAS.colCentros,
                "centro habitual"),
            Enumerado("Estoc y lotes/Almacén y centro", "Tipo de estoc", nameof(ArticulosDto.Tipo_estoc), () => EnumColecciones.colTipoEstoc,
                "tipo estoc"),
            Check("Estoc y lotes/Almacén y centro", "Artículo en depósito", nameof(ArticulosDto.Articulo_deposito),
                "articulo deposito"),

            // --- Niveles de estoc ---
            Numero("Estoc y lotes/Niveles de estoc", "Estoc mínimo", nameof(ArticulosDto.Estoc_minimo), "estoc stock minimo"),
            Numero("Estoc y lotes/Niveles de estoc", "Estoc máximo", nameof(ArticulosDto.Estoc_maximo), "estoc stock maximo"),
            Numero("Estoc y lotes/Niveles de estoc", "Días de cobertura del estoc máximo", nameof(ArticulosDto.Dias_cobertura_estoc_max), "dias cobertura estoc maximo"),
            Check("Estoc y lotes/Niveles de estoc", "No incluir en el cuadro de necesidades", nameof(ArticulosDto.No_incluir_en_cuadro_necesidades),
                "no incluir cuadro necesidades"),

            // --- Selección de lotes (tabla + el lote habitual por fuera) ---
            TablaSeleccionLotes("Estoc y lotes/Selección de lotes"),
            new OpcionTexto { Seccion = "Estoc y lotes/Selección de lotes", Etiqueta = "Lote habitual",
                              Propiedad = nameof(ArticulosDto.Lote_por_defecto_compras),
                              MaxLength = 20, Keywords = "lote habitual por defecto compras lote_por_defecto_compras",
                              Ayuda = "Lote que se propone en compras, ventas y TPV cuando la selección de lotes es «Lote por defecto». La columna se llama «lote por defecto de compras» por historia; está pendiente de renombrar." },
            Enumerado("Estoc y lotes/Selección de lotes", "Sistema de control de lotes", nameof(ArticulosDto.Sistema_Control_Lotes), () => EnumColecciones.ColSistemaControlLotes,
                "sistema control lotes"),

            // --- Caducidad y bloqueo ---
            Numero("Estoc y lotes/Caducidad y bloqueo", "Días de caducidad", nameof(ArticulosDto.Dias_caducidad), "dias caducidad"),
            Numero("Estoc y lotes/Caducidad y bloqueo", "Días de consumo preferente", nameof(ArticulosDto.Dias_consumo_preferente), "dias consumo preferente"),
            Numero("Estoc y lotes/Caducidad y bloqueo", "Días de bloqueo antes de poder utilizarlo", nameof(ArticulosDto.Dias_bloqueo_utilizacion), "dias bloqueo utilizacion"),

            // --- Inventario ---
            Check("Estoc y lotes/Inventario", "Inventario cíclico", nameof(ArticulosDto.Inventario_ciclico),
                "inventario ciclico"),
            Numero("Estoc y lotes/Inventario", "Días entre inventarios cíclicos", nameof(ArticulosDto.Inventario_ciclico_dias),
                "inventario ciclico dias"),
            Numero("Estoc y lotes/Inventario", "Umbral de diferencia del inventario cíclico (%)", nameof(ArticulosDto.Inventario_ciclico_umbral_pct),
                "inventario ciclico umbral porcentaje",
                "Vacío = el general de parámetros."),

            // --- Datos por centro ---
            new OpcionColeccion
            {
                Seccion = "Estoc y lotes/Datos por centro",
                Etiqueta = "Datos del artículo en cada centro",
                Fuente = "Ficha",
                Propiedad = nameof(ArticuloFichaDto.Centros),
                Keywords = "datos por centro centros estoc minimo maximo almacen habitual coste no permitido",
                Columnas = new List<ColumnaColeccion>
                {
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Fk_centro), Etiqueta = "Centro",
                        Tipo = TipoColumnaColeccion.Combo, Ancho = 200, Items = () => OAS.colCentros,
                        SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.No_permitido), Etiqueta = "No permitido",
                        Tipo = TipoColumnaColeccion.Check, Ancho = 90 },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Estoc_minimo), Etiqueta = "Estoc mín.",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 90 },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Estoc_maximo), Etiqueta = "Estoc máx.",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 90 },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Fk_almacen_habitual), Etiqueta = "Almacén habitual",
                        Tipo = TipoColumnaColeccion.Combo, Ancho = 180, Items = () => OAS.colAlmacenes,
                        SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Coste_minimo), Etiqueta = "Coste mín.",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 90 },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_centrosDto.Coste_maximo), Etiqueta = "Coste máx.",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 90 }
                },
                ObtenerFilas = f => ((ArticuloFichaDto)f).Centros,
                NuevaFila = f => new Articulos_centrosDto { Fk_articulo = ((ArticuloFichaDto)f).Articulo.Codigo }
            }
        };

        /// <summary>
        /// Four rows by two columns: how the lot is selected, and the FIFO options. The Compras row
        /// uses the compras-specific list ColSeleccionLotesCompras and has no FIFO option, so its
        /// second slot is null. The other three rows share ColSeleccionLotes and
        /// ColOpcionesSeleccionLotes. These cells get their section later, in Crear.
        /// </summary>
        static OpcionTabla TablaSeleccionLotes(string seccion)
        {
            // Cada celda lleva su propio vocabulario de búsqueda.
            OpcionCombo seleccion(string etq, string prop, Func<IEnumerable> items) => Celda(new OpcionCombo { Items = items }, etq, prop, $"seleccion lotes {etq.ToLowerInvariant()}");
            // Every FIFO cell shares the same ColOpcionesSeleccionLotes list. Keywords come from
            // the lower-cased label with accents kept. For example, «Opciones de selección en
            // ventas» gives «opciones seleccion fifo opciones de selección en ventas». The
            // seleccion helper above works the same way with a «seleccion lotes» prefix.
            OpcionCombo fifo(string etq, string prop) => Celda(new OpcionCombo
                { Items = () => EnumColecciones.ColOpcionesSeleccionLotes },
                etq, prop, $"opciones seleccion fifo {etq.ToLowerInvariant()}");

            // The cell combos have Items but no SelectedValuePath or DisplayMemberPath. So apart
            // from being search-only, they would also fail the null-key test in
            // AplicarColumnasPorDefecto. Column widths are fixed here at 110 for titles and 200
            // per cell.
            return new OpcionTabla
            {
                Seccion = seccion,
                Etiqueta = "Cómo se elige el lote en cada ámbito",
                Keywords = "seleccion lotes fifo",
                Ayuda = "Un artículo inventariable necesita la selección de ventas, TPV y compras, y no puede ser «Sin lote». «Sin lote» en ventas obliga a ponerlo también en TPV, y al revés.",
                IgnorarFiltro = true,
                AnchoTitulo = 110, AnchoCelda = 200,
                Encabezados = new List<string> { "Selección de lotes", "Opciones de selección" },
                Filas = new List<FilaTabla>
                {
                    new FilaTabla { Titulo = "Ventas",
                        Celdas = { seleccion("Selección de lotes en ventas", nameof(ArticulosDto.Seleccion_lotes), () => EnumColecciones.ColSeleccionLotes),
                                   fifo("Opciones de selección en ventas", nameof(ArticulosDto.Opciones_fifo)) } },
                    new FilaTabla { Titulo = "TPV",
                        Celdas = { seleccion("Selección de lotes en el TPV", nameof(ArticulosDto.Seleccion_lotes_tpv), () => EnumColecciones.ColSeleccionLotes),
                                   fifo("Opciones de selección en el TPV", nameof(ArticulosDto.Opciones_fifo_tpv)) } },
                    new FilaTabla { Titulo = "Compras",
                        Celdas = { seleccion("Selección de lotes en compras", nameof(ArticulosDto.Seleccion_lotes_compras), () => EnumColecciones.ColSeleccionLotesCompras),
                                   null } },
                    new FilaTabla { Titulo = "Producción",
                        Celdas = { seleccion("Selección de lotes en producción", nameof(ArticulosDto.Seleccion_lotes_prod), () => EnumColecciones.ColSeleccionLotes),
                                   fifo("Opciones de selección en producción", nameof(ArticulosDto.Opciones_fifo_prod)) } }
                }
            };
        }

        #endregion

        #region Producción

        /// <summary>
        /// Unlike the purely declarative builders, this one wires behaviour before returning. The
        /// four kit print/price checks are created first, so the same instances can be linked to
        /// each other by change handlers, share one enablement condition, and then be placed into
        /// the list. Building them inline inside the list initialiser would leave no references to
        /// attach the handlers to.
        /// </summary>
        static List<OpcionFicha> CrearProduccion(ContextoFichaArticulo ctx)
        {
            // Los cuatro checks del desglose del kit son excluyentes: al marcar uno se desmarcan los demás.
            var noImprimeDesglose = Check("Producción/Kits y composición", "No imprimir los componentes", nameof(ArticulosDto.No_imprimir_componentes),
                "no imprimir componentes kit");
            var noImprimeCantidades = Check("Producción/Kits y composición", "No imprimir cantidades y precios de los componentes", nameof(ArticulosDto.No_imprimir_cant_precios_componentes),
                "no imprimir cantidades precios componentes kit");
            var precioSumaDesglose = Check("Producción/Kits y composición", "El precio del kit es la suma del desglose (precio de tarifas)", nameof(ArticulosDto.Precio_suma_desglose),
                "precio kit suma desglose tarifas");
            var precioDesgloseFijo = Check("Producción/Kits y composición", "El precio del kit es la suma del desglose (precio fijo de la lista)", nameof(ArticulosDto.Precio_kit_es_desglose_fijo),
                "precio kit desglose fijo");
            // Array shared by every handler closure below. Each handler tells the checks apart by
            // reference (o != propio), so the four entries must be distinct instances, which they
            // are because each comes from its own Check call.
            OpcionCheck[] excluyentes = { noImprimeDesglose, noImprimeCantidades, precioSumaDesglose,
                                          precioDesgloseFijo };
            // Attaches one handler per check. Each closure captures its own propio, because a
            // foreach variable is new on every iteration, so a change on any check clears the
            // other three rather than always the last one.
            foreach (var propio in excluyentes)
                propio.ValorCambiado += (s, e) =>
                {
                    // Reacts only when the check becomes true; false or null returns at once. This
                    // keeps the assignments below from cascading: if setting another check to
                    // false raises ValorCambiado, that check's handler stops here.
                    if (propio.ValorBool != true) return;
                    // Only the checks that are currently true are set to false. For example, with
                    // «No imprimir los componentes» on, ticking «precio fijo de la lista» turns
                    // the first one off and leaves the two already-off checks untouched. At most
                    // one of the four stays on after any user change.
                    foreach (var otro in excluyentes.Where(o => o != propio && o.ValorBool == true))
                        otro.ValorBool = false;
                };

            // Activos siendo kit o teniendo composición.
            Func<bool> compuesto = () => ctx.Articulo().Articulo_kit || ctx.Articulo().Articulo_tiene_composicion == true;
            // All four checks share one delegate, and the Componentes grid uses it too. It calls
            // ctx.Articulo() on each evaluation, so ticking «Es un kit» or «Tiene composición»
            // changes their enablement without rebuilding the list. Articulo_tiene_composicion is
            // compared with == true, so null counts as not composed.
            foreach (var propio in excluyentes) propio.EnabledCuando = compuesto;

            // The four shared check instances appear after the Componentes grid in
            // «Producción/Kits y composición», so they show up in that order. New component rows
            // are bare ArticuloFichaKitDto objects, unlike centre rows, which are linked to the
            // article code. The copage series master passes "Serie", so its default key header
            // becomes «Serie».
            return new List<OpcionFicha>
            {
                Numero("Producción/General", "% de mermas automáticas en las OP", nameof(ArticulosDto.Pc_mermas_ops), "mermas automaticas ops porcentaje",
                    "En las altas se propone el de parámetros."),
                Numero("Producción/General", "Unidades óptimas de producción", nameof(ArticulosDto.Unidades_optimas_produccion), "unidades optimas produccion"),
                Check("Producción/General", "Producto supervisor", nameof(ArticulosDto.Producto_supervisor), "producto supervisor"),
                Check("Producción/General", "Permitir cerrar la OP sin lote", nameof(ArticulosDto.Cerrar_op_sin_lote), "cerrar op sin lote permitir"),
                Check("Producción/General", "Es un artículo de merma", nameof(ArticulosDto.Es_articulo_merma), "articulo merma"),
                Numero("Producción/General", "Desviación de producción superior (%)", nameof(ArticulosDto.Porcent_desviacion_prod), "desviacion produccion superior porcentaje controles validaciones"),
                Numero("Producción/General", "Desviación de producción inferior (%)", nameof(ArticulosDto.Porcent_desviacion_prod_inferior), "desviacion produccion inferior porcentaje"),
                Enumerado("Producción/General", "Redondeo de cantidades de componentes en las OP", nameof(ArticulosDto.Redondeo), () => EnumColecciones.colRedondeo,
                    "redondeo cantidades componentes op opciones de redondeo",
                    "Cómo se redondea la cantidad de este artículo cuando entra como componente en una orden de producción (cantidad unitaria × cantidad de la OP, mermas y desviaciones): sin redondeo, a la unidad superior o a la inferior."),

                Numero("Producción/General", "Dosis", nameof(ArticulosDto.Dosis), "dosis"),
                Maestro("Producción/General", "Unidad de la dosis", nameof(ArticulosDto.Fk_unidad_dosis), () => OAS.colUnidades,
                    "unidad dosis"),

                Check("Producción/Kits y composición", "Es un kit", nameof(ArticulosDto.Articulo_kit), "kit articulo kit"),
                Check("Producción/Kits y composición", "Tiene composición", nameof(ArticulosDto.Articulo_tiene_composicion), "composicion articulo"),
                new OpcionColeccion
                {
                    Seccion = "Producción/Kits y composición",
                    Etiqueta = "Componentes",
                    Fuente = "Ficha",
                    Propiedad = nameof(ArticuloFichaDto.Kits),
                    Keywords = "componentes kit composicion desglose",
                    Ayuda = "Un kit no puede contenerse a sí mismo ni contener otro kit.",
                    EnabledCuando = compuesto,
                    Columnas = new List<ColumnaColeccion>
                    {
                        new ColumnaColeccion { Propiedad = nameof(ArticuloFichaKitDto.Articulo_hijo), Etiqueta = "Artículo", Ancho = 120 },
                        new ColumnaColeccion { Propiedad = nameof(ArticuloFichaKitDto.Descripcion), Etiqueta = "Descripción", SoloLectura = true, Ancho = 300 },
                        new ColumnaColeccion { Propiedad = nameof(ArticuloFichaKitDto.Unidades), Etiqueta = "Unidades", Tipo = TipoColumnaColeccion.Numero, Ancho = 90 },
                        new ColumnaColeccion { Propiedad = nameof(ArticuloFichaKitDto.Porcentaje), Etiqueta = "%", Tipo = TipoColumnaColeccion.Numero, Ancho = 70 },
                        new ColumnaColeccion { Propiedad = nameof(ArticuloFichaKitDto.Precio), Etiqueta = "Precio", Tipo = TipoColumnaColeccion.Numero, Ancho = 90 }
                    },
                    ObtenerFilas = f => ((ArticuloFichaDto)f).Kits,
                    NuevaFila = f => new ArticuloFichaKitDto()
                },
                noImprimeDesglose, noImprimeCantidades, precioSumaDesglose, precioDesgloseFijo,

                Maestro("Producción/Copages", "Serie de copages desde cosechas", nameof(ArticulosDto.Fk_serie_copage_desde_cosechas),
                    () => OAS.colSeriesCopages, "serie copages cosechas", null, "Serie", "Descripcion"),
                Check("Producción/Copages", "No sumar la cantidad en los copages", nameof(ArticulosDto.No_sumar_cantidades_en_copages), "no sumar cantidad copages"),
                Check("Producción/Copages", "No calcular para el rendimiento del copage", nameof(ArticulosDto.no_calcular_rend_copage), "no calcular rendimiento copage"),
                Check("Producción/Copages", "Desglosar la salida del copage (lotes variedades) según las entradas", nameof(ArticulosDto.Desglose_salida_copage_con_entrada), "desglosar salida copage lotes variedades entradas"),
                Check("Producción/Copages", "Obligatorio el lote de referencia de muestra en la entrada del copage", nameof(ArticulosDto.Obligatorio_lote_ref_salida_copage), "obligatorio lote referencia muestra copage"),

                Texto("Producción/Etiquetas", "Etiqueta de caja (COLOS)", nameof(ArticulosDto.Nombre_etiqueta_caja), "etiqueta caja colos", null, 100),
                Texto("Producción/Etiquetas", "Etiqueta de palet (COLOS)", nameof(ArticulosDto.Nombre_etiqueta_palet), "etiqueta palet colos", null, 100),
                Texto("Producción/Etiquetas", "Etiqueta de caja (Clarisoft)", nameof(ArticulosDto.Nombre_etiqueta_caja_clarisoft), "etiqueta caja clarisoft", null, 100),
                Texto("Producción/Etiquetas", "Etiqueta de palet (Clarisoft)", nameof(ArticulosDto.Nombre_etiqueta_palet_clarisoft), "etiqueta palet clarisoft", null, 100),
                new OpcionRuta { Seccion = "Producción/Etiquetas", Etiqueta = "Informe de etiqueta de palet (Crystal)",
                                 Propiedad = nameof(ArticulosDto.rpt_etiqueta_palet), Keywords = "rpt etiqueta palet crystal informe",
                                 Filtro = "Crystal Reports (*.rpt)|*.rpt", SoloNombreFichero = true },
                Texto("Producción/Etiquetas", "Tipo de producto en la etiqueta de caja", nameof(ArticulosDto.Desc_tipo_prod_etiq_caja),
                    "tipo producto etiqueta caja brut organic sec", "Por ejemplo BRUT, ORGANIC, SEC...", 30),

                Texto("Producción/Hoja de carga", "Ruta de la hoja de carga", nameof(ArticulosDto.Ruta_hc), "ruta hc hoja carga", null, 10),
                Check("Producción/Hoja de carga", "Habilitado en el cuaderno de carga", nameof(ArticulosDto.Habilitado_cuaderno_carga), "habilitado cuaderno carga")
            };
        }

        #endregion

        #region Identificación

        /// <summary>
        /// Only the code field depends on ctx. It is enabled only while ctx.EsNuevo() is true, and
        /// on confirmation it passes the value to ctx.ConfirmarCodigo; the ?. makes confirmation a
        /// no-op when no delegate is set. New barcode rows start with an empty code, Cantidad 1,
        /// and the article code or "" when the article has none yet. Some bindings use plain
        /// strings ("Estadistica_powerbi", "Codigo_grupo", "Tipo_codigo"), which the compiler does
        /// not check.
        /// </summary>
        static List<OpcionFicha> CrearIdentificacion(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            // --- Datos básicos ---
            new OpcionTexto
            {
                // Interpolating the shared root keeps every subsection under «Identificación/», so
                // changing SecIdentificacion renames all of them together.
                Seccion = $"{SecIdentificacion}/Datos básicos",
                Etiqueta = "Código",
                Propiedad = nameof(ArticulosDto.Codigo),
                MaxLength = 22,
                Keywords = "codigo articulo referencia",
                Ayuda = "Solo se puede escribir al dar de alta el artículo. Para cambiar el código de un artículo existente use «Cambio de código» en el botón de accesos directos. Si está activo el parámetro, escribiendo el principio del código seguido de un punto (p. ej. «1400.») y pulsando Intro o saliendo del campo, se pone el siguiente código libre que empiece por 1400.",
                EnabledCuando = () => ctx.EsNuevo(),
                AlConfirmar = o => ctx.ConfirmarCodigo?.Invoke(o)
            },
            Texto($"{SecIdentificacion}/Datos básicos", "Descripción", nameof(ArticulosDto.Descripcion),
                "descripcion nombre", null, 100),
            Texto($"{SecIdentificacion}/Datos básicos", "Descripción abreviada", nameof(ArticulosDto.Descripcion_abreviada),
                "descripcion abreviada corta tpv ticket etiqueta", "Hasta 20 caracteres. Es la que sale en el TPV y en las etiquetas donde no cabe la descripción completa.", 20),
            Texto($"{SecIdentificacion}/Datos básicos", "Descripción de la caja", nameof(ArticulosDto.Descripcion_caja),
                "descripcion caja", null, 300),
            Texto($"{SecIdentificacion}/Datos básicos", "Código secundario", nameof(ArticulosDto.Codigo_secundario),
                "codigo secundario alternativo cod. secundario", null, 40),
            Check($"{SecIdentificacion}/Datos básicos", "Permitir modificar la descripción en los documentos",
                nameof(ArticulosDto.Perm_modif_desc_docs), "permitir modificar descripcion documentos"),

            // --- Clasificación ---
            Maestro($"{SecIdentificacion}/Clasificación", "Tipo de sección", nameof(ArticulosDto.Tipo_seccion), () => OAS.colTiposSeccion,
                "tipo seccion"),
            Maestro($"{SecIdentificacion}/Clasificación", "Tipo de artículo", nameof(ArticulosDto.Fk_articulo_tipo), () => OAS.colArticulosTipos,
                "tipo articulo"),
            Maestro($"{SecIdentificacion}/Clasificación", "Marca", nameof(ArticulosDto.Fk_marca), () => OAS.colMarcas,
                "marca"),
            Enumerado($"{SecIdentificacion}/Clasificación", "Tipo de producto", nameof(ArticulosDto.Tipologia), () => EnumColecciones.ColArticuloTipologia,
                "tipologia tipo producto"),
            Texto($"{SecIdentificacion}/Clasificación", "Especie", nameof(ArticulosDto.Especie), "especie", null, 100),
            Texto($"{SecIdentificacion}/Clasificación", "Categoría", nameof(ArticulosDto.Categoria), "categoria", null, 100),
            Enumerado($"{SecIdentificacion}/Clasificación", "Clasificación ecológica", nameof(ArticulosDto.Clasificacion_ECO), () => EnumColecciones.colClasificacionECO,
                "clasificacion eco ecologico"),
            Check($"{SecIdentificacion}/Clasificación", "Km 0", nameof(ArticulosDto.Km0), "km0 kilometro cero proximidad"),
            new OpcionColor { Seccion = $"{SecIdentificacion}/Clasificación", Etiqueta = "Color identificativo", Propiedad = nameof(ArticulosDto.Color_referencia), Keywords = "color identificativo referencia" },
            Enumerado($"{SecIdentificacion}/Clasificación", "Panel de Power BI", "Estadistica_powerbi", () => EnumColecciones.ColPanelesEstadisticaPowerBI,
                "power bi estadistica panel"),

            // --- Estado y altas/bajas ---
            Enumerado($"{SecIdentificacion}/Estado", "Estado", nameof(ArticulosDto.Estado), () => EnumColecciones.ColEstadosArticulo,
                "estado activo inactivo baja",
                "Un artículo inactivo necesita fecha de baja, y uno con fecha de baja tiene que estar inactivo."),
            Enumerado($"{SecIdentificacion}/Estado", "Estado en el TPV", nameof(ArticulosDto.Estado_tpv), () => EnumColecciones.ColEstadosArticulosTpv,
                "estado tpv"),
            Enumerado($"{SecIdentificacion}/Estado", "Estado en inventarios", nameof(ArticulosDto.Estado_inventario), () => EnumColecciones.ColEstadoArticuloInventarios,
                "estado inventario inventariable",
                "Inventariable: lleva estoc y lotes. Un artículo inventariable necesita la selección de lotes de ventas, TPV y compras."),
            Fecha($"{SecIdentificacion}/Estado", "Fecha de alta", nameof(ArticulosDto.Fecha_alta), "fecha alta"),
            Fecha($"{SecIdentificacion}/Estado", "Fecha de baja", nameof(ArticulosDto.Fecha_baja), "fecha baja"),
            TablaPeriodosInactividad($"{SecIdentificacion}/Estado/Periodos de inactividad"),

            // --- Grupos (familias) ---
            new OpcionColeccion
            {
                Seccion = $"{SecIdentificacion}/Grupos",
                Etiqueta = "Grupos del artículo",
                Fuente = "Ficha",
                Propiedad = nameof(ArticuloFichaDto.Grupos),
                Keywords = "grupos agrupaciones familia clase agrupacion",
                Ayuda = "Grupos (familias) a los que pertenece el artículo. Cada clase de grupo admite un solo grupo por artículo, salvo que la clase permita multiasociación. Se guardan con el artículo.",
                Columnas = new List<ColumnaColeccion>
                {
                    new ColumnaColeccion { Propiedad = "Codigo_grupo", Etiqueta = "Grupo",
                        Tipo = TipoColumnaColeccion.Combo, Ancho = 320, Items = () => OAS.ColArticulosGrupos,
                        SelectedValuePath = "Codigo",
                        DisplayMemberPath = "Descripcion" },
                    new ColumnaColeccion { Propiedad = "Clase", Etiqueta = "Clase", SoloLectura = true, Ancho = 80 },
                    new ColumnaColeccion { Propiedad = "Grupo_habitual_inventarios",
                        Etiqueta = "Grupo habitual (filtros de inventario)", Tipo = TipoColumnaColeccion.Check, Ancho = 220 }
                },
                ObtenerFilas = f => ((ArticuloFichaDto)f).Grupos,
                NuevaFila = f => new ArticuloFichaGrupoDto()
            },

            // --- Tags ---
            new OpcionEtiquetas { Seccion = $"{SecIdentificacion}/Tags", Etiqueta = "Tags", Propiedad = nameof(ArticulosDto.Tags),
                                  Keywords = "tags etiquetas palabras clave",
                                  Sugerencias = () => OAS.Uow.Incidencias.GetTagsDescripciones() },

            // --- Códigos de barras ---
            new OpcionColeccion
            {
                Seccion = $"{SecIdentificacion}/Códigos de barras",
                Etiqueta = "Códigos de barras",
                Fuente = "Ficha",
                Propiedad = nameof(ArticuloFichaDto.CodigosBarras),
                Keywords = "codigos barras ean dun gtin ean13 lector",
                Ayuda = "EAN, DUN o GTIN del artículo con la cantidad de unidades que representa cada uno. Con esta sección a la vista, lo que se lee con el lector de códigos se añade a la lista.",
                Columnas = new List<ColumnaColeccion>
                {
                    new ColumnaColeccion { Propiedad = nameof(Articulos_codigos_barrasDto.Codigo), Etiqueta = "Código",
                        Ancho = 220 },
                    new ColumnaColeccion { Propiedad = nameof(Articulos_codigos_barrasDto.Cantidad), Etiqueta = "Cantidad",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 90 },
                    new ColumnaColeccion { Propiedad = "Tipo_codigo", Etiqueta = "Tipo",
                        Tipo = TipoColumnaColeccion.Combo, Ancho = 160, Items = () => EnumColecciones.ColSeleccionCodigoBarras,
                        SelectedValuePath = "byteCodigo", DisplayMemberPath = "Descripcion" }
                },
                ObtenerFilas = f => ((ArticuloFichaDto)f).CodigosBarras,
                NuevaFila = f => new Articulos_codigos_barrasDto
                {
                    Fk_articulo = ((ArticuloFichaDto)f).Articulo.Codigo ?? "", Codigo = "", Cantidad = 1
                }
            },

            // --- Notas ---
            Texto($"{SecIdentificacion}/Notas", "Notas", nameof(ArticulosDto.Notas), "notas observaciones", null, 4000, multilinea: true),
            Texto($"{SecIdentificacion}/Notas", "Notas internas", nameof(ArticulosDto.Notas_internas), "notas internas", null, 4000, multilinea: true),
            Texto($"{SecIdentificacion}/Notas", "Texto en albaranes y facturas", nameof(ArticulosDto.Texto_alb_fac),
                "texto albaranes facturas documentos texto alb fac", "Texto que se imprime en los albaranes y facturas junto al artículo.", multilinea: true),

            // --- Imagen ---
            new OpcionImagen { Seccion = $"{SecIdentificacion}/Imagen", Etiqueta = "Imagen del artículo", Fuente = "Ficha",
                               Propiedad = "Imagen", Keywords = "imagen foto fotografia jpg", AnchoPreview = 220, AltoPreview = 160 }
        };

        /// <summary>
        /// Three rows of from/to text cells, one per period, bound to Periodo_inactividadN and
        /// Periodo_inactividad_finN. MaxLength 5 fits the dd/MM form, such as «15/08». Nothing here
        /// checks that the text is actually a valid day and month.
        /// </summary>
        static OpcionTabla TablaPeriodosInactividad(string seccion)
        {
            // Keywords come from the lower-cased label. For example, «Periodo 2 hasta» gives
            // «periodo inactividad periodo 2 hasta», so searching for a period number finds the
            // exact cell once Crear indexes it.
            OpcionTexto celda(string etq, string prop) => new OpcionTexto
                { Etiqueta = etq, Propiedad = prop, Keywords = $"periodo inactividad {etq.ToLowerInvariant()}", MaxLength = 5 };   // "dd/MM"

            // Only AnchoTitulo is set, so the cell width is left at whatever OpcionTabla uses by
            // default, unlike the lot and sales tariff tables, which set AnchoCelda.
            return new OpcionTabla
            {
                Seccion = seccion,
                Etiqueta = "Periodos del año en que el artículo no está activo (día/mes)",
                Keywords = "periodos inactividad temporada",
                IgnorarFiltro = true,
                Encabezados = new List<string> { "Desde (dd/MM)", "Hasta (dd/MM)" },
                AnchoTitulo = 90,
                Filas = new List<FilaTabla>
                {
                    new FilaTabla { Titulo = "Periodo 1", Celdas = { celda("Periodo 1 desde", nameof(ArticulosDto.Periodo_inactividad1)), celda("Periodo 1 hasta", nameof(ArticulosDto.Periodo_inactividad_fin1)) } },
                    new FilaTabla { Titulo = "Periodo 2", Celdas = { celda("Periodo 2 desde", nameof(ArticulosDto.Periodo_inactividad2)), celda("Periodo 2 hasta", nameof(ArticulosDto.Periodo_inactividad_fin2)) } },
                    new FilaTabla { Titulo = "Periodo 3", Celdas = { celda("Periodo 3 desde", nameof(ArticulosDto.Periodo_inactividad3)), celda("Periodo 3 hasta", nameof(ArticulosDto.Periodo_inactividad_fin3)) } }
                }
            };
        }
        #endregion

        #region Cosecha y liquidaciones

        /// <summary>
        /// None of these options sets EnabledCuando or VisibleCuando, so their state does not
        /// follow the article being edited. The three Articulo options point to other articles for
        /// grouping and autoconsumo. The autoconsumo IVA group uses Codigo/DisplayValue, so its
        /// default columns end as Codigo and Descripcion.
        /// </summary>
        static List<OpcionFicha> CrearCosecha(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            Check("Cosecha y liquidaciones/Cosecha", "Disponible en cosechas y liquidaciones", nameof(ArticulosDto.Articulo_cosecha),
                "articulo cosecha liquidaciones disponible"),
            Check("Cosecha y liquidaciones/Cosecha", "Disponible para cosechas en UGApp", nameof(ArticulosDto.Articulo_cosecha_ugapp),
                "articulo cosecha ugapp"),
            Check("Cosecha y liquidaciones/Cosecha", "Precio en cosechas según la plantilla de precios", nameof(ArticulosDto.Asignar_precio_cosecha_segun_plant_precio),
                "precio cosecha plantilla precios"),
            Maestro("Cosecha y liquidaciones/Cosecha", "Sección obligada", nameof(ArticulosDto.Fk_seccion_obligada), () => OAS.colSecciones, "seccion obligada"),
            Enumerado("Cosecha y liquidaciones/Cosecha", "Clasificación de calidad", nameof(ArticulosDto.Clasif_calidad), () => EnumColecciones.ColClasificacionCalidad,
                "clasificacion calidad"),

            Articulo("Cosecha y liquidaciones/Liquidaciones y agrupación", "Artículo de agrupación", nameof(ArticulosDto.Fk_articulo_agrupacion), "articulo agrupacion"),
            Articulo("Cosecha y liquidaciones/Liquidaciones y agrupación", "Artículo de agrupación para el cálculo de primas", nameof(ArticulosDto.Fk_art_agrup_calc_primas), "articulo agrupacion calculo primas"),
            Enumerado("Cosecha y liquidaciones/Liquidaciones y agrupación", "Tipo de precio sobre la cantidad (liquidaciones)",
                nameof(ArticulosDto.Tipo_precio_sobre_cantidad_liq), () => EnumColecciones.ColTipoPrecioSobreCantidadLiqArticulos, "tipo precio cantidad liquidaciones"),
            Numero("Cosecha y liquidaciones/Liquidaciones y agrupación", "Constante de transformación", nameof(ArticulosDto.Cte_transformacion), "constante transformacion cte"),

            Articulo("Cosecha y liquidaciones/Autoconsumo", "Artículo de agrupación para autoconsumo", nameof(ArticulosDto.Fk_art_agrup_autoconsumo),
                "articulo agrupacion autoconsumo pistacho muestra", "También se usa como «pistacho muestra»."),
            Maestro("Cosecha y liquidaciones/Autoconsumo", "Grupo de IVA del autoconsumo", nameof(ArticulosDto.Fk_grupo_iva_autoconsumo), () => OAS.colIvasGruposArticulos,
                "grupo iva autoconsumo", null, "Codigo", "DisplayValue"),
            Numero("Cosecha y liquidaciones/Autoconsumo", "Precio de autoconsumo 1", nameof(ArticulosDto.Precio_autoconsumo_1), "precio autoconsumo 1 tarifas autoconsumo"),
            Numero("Cosecha y liquidaciones/Autoconsumo", "Precio de autoconsumo excedido 1", nameof(ArticulosDto.Precio_autoconsumo_excedido_1), "precio autoconsumo excedido 1"),
            Numero("Cosecha y liquidaciones/Autoconsumo", "Precio de autoconsumo 2", nameof(ArticulosDto.Precio_autoconsumo_2), "precio autoconsumo 2"),
            Numero("Cosecha y liquidaciones/Autoconsumo", "Precio de autoconsumo excedido 2", nameof(ArticulosDto.Precio_autoconsumo_excedido_2), "precio autoconsumo excedido 2"),

            Enumerado("Cosecha y liquidaciones/Frutos secos", "Tipo de pistacho", nameof(ArticulosDto.Tipo_pistacho), () => EnumColecciones.colTipoPistacho, "tipo pistacho"),
            Enumerado("Cosecha y liquidaciones/Frutos secos", "Formato de fruta seca", nameof(ArticulosDto.Formato_fruta_seca), () => EnumColecciones.colFormatoFrutaSeca, "formato fruta seca")
        };

        #endregion

        #region Vino, aceite y DO

        /// <summary>
        /// Declarative like Cosecha, with no conditions tied to ctx. The colour master uses
        /// ColLibrosColor with Codigo/DisplayValue, so it gets the «Código»/«Descripción» default
        /// headers over Codigo and Descripcion. The libro habitual master passes no members, so
        /// Maestro's Codigo/Descripcion defaults apply.
        /// </summary>
        static List<OpcionFicha> CrearVinoAceiteDo(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            Check("Vino, aceite y DO/Denominación de origen", "Es un sello de una DO", nameof(ArticulosDto.Art_sello_do), "sello do denominacion origen"),
            Maestro("Vino, aceite y DO/Denominación de origen", "Denominación de origen", nameof(ArticulosDto.Fk_do), () => OAS.colDenomOrigen, "do denominacion origen"),
            Maestro("Vino, aceite y DO/Denominación de origen", "Variedad de la denominación de origen", nameof(ArticulosDto.Fk_denom_origen_variedad), () => OAS.colDOVariedad,
                "variedad denominacion origen do"),
            Check("Vino, aceite y DO/Denominación de origen", "Variedad de cava", nameof(ArticulosDto.Variedad_cava), "variedad cava"),

            Numero("Vino, aceite y DO/Vino", "Grado alcohólico", nameof(ArticulosDto.Grado_alcoholico), "grado alcoholico alcohol"),
            Maestro("Vino, aceite y DO/Vino", "Color", nameof(ArticulosDto.Fk_color), () => OAS.ColLibrosColor,
                "color vino", null, "Codigo", "DisplayValue"),
            Enumerado("Vino, aceite y DO/Vino", "Tipo de mosto", nameof(ArticulosDto.Tipo_mosto), () => EnumColecciones.ColVariosTipoMosto, "tipo mosto"),
            Check("Vino, aceite y DO/Vino", "Añada obligatoria en las entradas", nameof(ArticulosDto.Control_añada_entrada_obligatoria), "control añada entrada obligatoria"),
            Check("Vino, aceite y DO/Vino", "Controlar añada y variedad en compras", nameof(ArticulosDto.Control_añada_variedad_compras), "control añada variedad compras"),

            Check("Vino, aceite y DO/Aceite", "Sansa", nameof(ArticulosDto.Sansa), "sansa orujo aceite"),

            Check("Vino, aceite y DO/Libros de registro", "Disponible en libros", nameof(ArticulosDto.Articulo_libros), "articulo libros disponible"),
            Enumerado("Vino, aceite y DO/Libros de registro", "Tipo de artículo en libros (aceite)", nameof(ArticulosDto.Tipo_articulo_libros),
                () => EnumColecciones.ColTipoArticuloLibros, "tipo articulo libros aceite"),
            Maestro("Vino, aceite y DO/Libros de registro", "Libro habitual", nameof(ArticulosDto.Fk_libro_habitual), () => OAS.ColLibros, "libro habitual"),
            Check("Vino, aceite y DO/Libros de registro", "No anotar en libros (automatismos)", nameof(ArticulosDto.No_anotar_en_libros), "no anotar libros automatismos")
        };

        #endregion

        #region Fiscalidad

        /// <summary>
        /// Every SILICIE and EMCS field except the free-text description and the marker check is
        /// built with EnumeradoTexto, so each stores a strCodigo value and gets default columns.
        /// Both interno embalaje fields share colEMCS_Tipo_Embalaje, while the intracomunitario one
        /// uses colEMCS_Tipo_Embalaje_Exp. New rows in the Otros impuestos grid are empty
        /// ArticuloFichaImpuestoDto objects.
        /// </summary>
        static List<OpcionFicha> CrearFiscalidad(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            // --- IVA ---
            Maestro("Fiscalidad/IVA", "Grupo de IVA en ventas", nameof(ArticulosDto.Grupo_iva_emitido), () => OAS.colIvasGruposArticulos,
                "grupo iva ventas emitido", null, "Codigo", "DisplayValue"),
            Maestro("Fiscalidad/IVA", "Grupo de IVA en compras", nameof(ArticulosDto.Grupo_iva_recibido), () => OAS.colIvasGruposArticulos,
                "grupo iva compras recibido", null, "Codigo", "DisplayValue"),

            // --- Otros impuestos ---
            new OpcionColeccion
            {
                Seccion = "Fiscalidad/Otros impuestos",
                Etiqueta = "Otros impuestos que se repercuten con el artículo",
                Fuente = "Ficha",
                Propiedad = nameof(ArticuloFichaDto.Impuestos),
                Keywords = "otros impuestos ecotasa ecoembes plastico repercutir",
                Columnas = new List<ColumnaColeccion>
                {
                    new ColumnaColeccion { Propiedad = "Codigo_impuesto", Etiqueta = "Impuesto",
                        Tipo = TipoColumnaColeccion.Combo, Ancho = 320, Items = () => OAS.colImpuestos,
                        SelectedValuePath = "Codigo", DisplayMemberPath = "DisplayValue" },
                    new ColumnaColeccion { Propiedad = "Unidades", Etiqueta = "Unidades",
                        Tipo = TipoColumnaColeccion.Numero, Ancho = 100 }
                },
                ObtenerFilas = f => ((ArticuloFichaDto)f).Impuestos,
                NuevaFila = f => new ArticuloFichaImpuestoDto()
            },

            // --- Impuestos especiales (SILICIE) ---
            EnumeradoTexto("Fiscalidad/Impuestos especiales (SILICIE)", "Clave de producto", nameof(ArticulosDto.Silicie_clave_producto),
                () => EnumColecciones.colSILICIE_Claves_Productos, "silicie clave producto"),
            EnumeradoTexto("Fiscalidad/Impuestos especiales (SILICIE)", "Epígrafe de producto", nameof(ArticulosDto.Silicie_epigrafe_producto),
                () => EnumColecciones.colSILICIE_Epigrafes_producto, "silicie epigrafe producto"),

            // --- EMCS ---
            EnumeradoTexto("Fiscalidad/EMCS", "Epígrafe", nameof(ArticulosDto.Emcs_epigrafe), () => EnumColecciones.colEMCS_Epigrafe_producto, "emcs epigrafe"),
            EnumeradoTexto("Fiscalidad/EMCS", "Código NC (interno)", nameof(ArticulosDto.Emcs_codigo_nc),
                () => EnumColecciones.colEMCS_Codigos_NC_Interno, "emcs codigo nc interno"),
            EnumeradoTexto("Fiscalidad/EMCS", "Código NC (intracomunitario)", nameof(ArticulosDto.Emcs_codigo_nc_exp),
                () => EnumColecciones.colEMCS_Codigos_NC_Exp, "emcs codigo nc intra exportacion"),
            EnumeradoTexto("Fiscalidad/EMCS", "Código fiscal del impuesto (intracomunitario)", nameof(ArticulosDto.Emcs_codigo_fiscal_producto_exp),
                () => EnumColecciones.colEMCS_Codigos_fiscales_producto_exp, "emcs codigo fiscal impuesto intra"),
            EnumeradoTexto("Fiscalidad/EMCS", "Embalaje externo (interno)", nameof(ArticulosDto.Emcs_emp_externo_tipo_emb),
                () => EnumColecciones.colEMCS_Tipo_Embalaje, "emcs embalaje externo interno"),
            EnumeradoTexto("Fiscalidad/EMCS", "Embalaje interno", nameof(ArticulosDto.Emcs_emp_interno_tipo_emb),
                () => EnumColecciones.colEMCS_Tipo_Embalaje, "emcs embalaje interno"),
            EnumeradoTexto("Fiscalidad/EMCS", "Embalaje externo (intracomunitario)", nameof(ArticulosDto.Emcs_emp_externo_tipo_emb_exp),
                () => EnumColecciones.colEMCS_Tipo_Embalaje_Exp, "emcs embalaje externo intra"),
            EnumeradoTexto("Fiscalidad/EMCS", "Categoría del vino", nameof(ArticulosDto.Emcs_categoria_vino),
                () => EnumColecciones.colEMCS_Categoria_producto, "emcs categoria vino"),
            EnumeradoTexto("Fiscalidad/EMCS", "Zona vitícola", nameof(ArticulosDto.Emcs_zona_vinicola), () => EnumColecciones.colEMCS_Zona_viticola, "emcs zona viticola vinicola"),
            EnumeradoTexto("Fiscalidad/EMCS", "Operación del vino", nameof(ArticulosDto.Emcs_operacion_vino_1), () => EnumColecciones.colEMCS_Operacion_vino, "emcs operacion vino"),
            Texto("Fiscalidad/EMCS", "Descripción comercial", nameof(ArticulosDto.Emcs_desc_comercial), "emcs descripcion comercial",
                "En las altas, si se deja vacía, se copia la descripción del artículo.", 200),
            Check("Fiscalidad/EMCS", "Marcador (lote de etiqueta) obligatorio", nameof(ArticulosDto.Marcador_emcs_obligatorio), "emcs marcador lote etiqueta obligatorio"),

            // --- Comercio exterior ---
            Maestro("Fiscalidad/Comercio exterior", "Código arancelario", nameof(ArticulosDto.Fk_codigo_arancelario), () => OAS.colCodigosArancelarios,
                "codigo arancelario taric aduana", null, "Codigo", "DisplayValue"),

            // --- Declaraciones ---
            Check("Fiscalidad/Declaraciones", "No enviar al RVC", nameof(ArticulosDto.No_enviar_rvc), "no enviar rvc registro vitivinicola")
        };

        #endregion

        #region Contabilidad e integraciones

        /// <summary>
        /// All nine account combos go through the local cuenta helper, which fixes the section, the
        /// colCuentas source and the Codigo/DisplayValue members. Only the label, property and
        /// keyword suffix vary. For example, kw «existencias» gives keywords «cuenta contable
        /// existencias». After the default pass, each account combo shows Codigo and Descripcion
        /// columns.
        /// </summary>
        static List<OpcionFicha> CrearContabilidad(ContextoFichaArticulo ctx)
        {
            // Wraps Maestro with ayuda fixed to null. Adding an account with help text would mean
            // calling Maestro directly or extending this helper.
            OpcionCombo cuenta(string etq, string prop, string kw) => Maestro("Contabilidad e integraciones/Cuentas contables", etq, prop, () => OAS.colCuentas,
                $"cuenta contable {kw}", null, "Codigo", "DisplayValue");
            return new List<OpcionFicha>
            {
                cuenta("Cuenta de compras", nameof(ArticulosDto.Fk_cuenta_compras), "compras"),
                cuenta("Cuenta de ventas", nameof(ArticulosDto.Fk_cuenta_ventas), "ventas"),
                cuenta("Cuenta de devoluciones de compras (campo no operativo)", nameof(ArticulosDto.Fk_cuenta_devoluciones_compras), "devoluciones compras rectificativas abonos"),
                cuenta("Cuenta de devoluciones de ventas (campo no operativo)", nameof(ArticulosDto.Fk_cuenta_devoluciones_ventas), "devoluciones ventas rectificativas abonos"),
                cuenta("Cuenta de existencias", nameof(ArticulosDto.Fk_cc_existencias), "existencias"),
                cuenta("Cuenta de variación de existencias", nameof(ArticulosDto.Fk_cc_var_existencias), "variacion existencias"),
                cuenta("Cuenta de activo", nameof(ArticulosDto.Fk_cc_activo), "activo"),
                cuenta("Cuenta de amortización acumulada", nameof(ArticulosDto.Fk_cc_amort_acumulada), "amortizacion acumulada"),
                cuenta("Cuenta de deterioro", nameof(ArticulosDto.Fk_cc_deterioro), "deterioro"),

                // --- SAP ---
                Check("Contabilidad e integraciones/SAP", "Exportar a SAP", nameof(ArticulosDto.SAP), "sap exportar"),
                Texto("Contabilidad e integraciones/SAP", "Descripción para SAP", nameof(ArticulosDto.Desc_SAP), "sap descripcion", null, 40),

                // --- Estadísticas y CRM ---
                Check("Contabilidad e integraciones/Estadísticas y CRM", "Disponible para estadísticas por representante",
                    nameof(ArticulosDto.disponible_est_repre), "estadisticas representante disponible"),
                Check("Contabilidad e integraciones/Estadísticas y CRM", "No incluir en el cálculo de horas del CRM",
                    nameof(ArticulosDto.No_incluir_en_calculo_horas_crm), "crm horas calculo")
            };
        }

        #endregion

        #region Fitosanitarios y mercancías peligrosas

        /// <summary>
        /// Declarative. The help text on the registration number sets out which other fields become
        /// mandatory for phytosanitary articles, but nothing in this builder enforces it. The ADR
        /// texts use tight lengths, for example 5 for the UN code and 30 for the maximum vehicle
        /// load.
        /// </summary>
        static List<OpcionFicha> CrearFitosanitarios(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            Texto("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Nº de registro fitosanitario", nameof(ArticulosDto.Fito_registro),
                "registro fitosanitario fito reto", "Con número de registro son obligatorios: no vender en el TPV sin estoc, las tres selecciones de lotes, la capacidad y la unidad principal.", 15),
            Maestro("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Categoría fitosanitaria", nameof(ArticulosDto.Fito_categoria), () => OAS.ColCatFitosanitarios,
                "categoria fitosanitario"),
            Texto("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Nombre oficial", nameof(ArticulosDto.Reto_nombre_oficial), "nombre oficial reto", null, 150),
            Texto("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Titular", nameof(ArticulosDto.Reto_titular), "titular reto", null, 150),
            Texto("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Formulado", nameof(ArticulosDto.Reto_formulado), "formulado reto", null, 500),
            Check("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Denominación común", nameof(ArticulosDto.Reto_denominacion_comun), "denominacion comun reto"),
            Numero("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "% de nitrógeno", nameof(ArticulosDto.Porcent_nitrogeno), "nitrogeno porcentaje abono"),
            Fecha("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Fecha de validación", nameof(ArticulosDto.Reto_fecha_cancelacion), "fecha validacion cancelacion reto reto_fecha_cancelacion",
                "La columna se llama «fecha de cancelación» por historia; está pendiente de renombrar."),
            Fecha("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Fecha límite de venta", nameof(ArticulosDto.Reto_fecha_limite_venta), "fecha limite venta reto"),
            Fecha("Fitosanitarios y mercancías peligrosas/Registro fitosanitario", "Fecha límite de almacenamiento", nameof(ArticulosDto.Reto_fecha_limite_almacenamiento), "fecha limite almacenamiento reto"),

            Check("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Necesita carta de portes", nameof(ArticulosDto.Reto_carta_portes), "carta portes necesita",
                "Obliga a informar el envase y el peso bruto."),
            Enumerado("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Categoría de transporte ADR", nameof(ArticulosDto.Reto_categoria_transporte_adr),
                () => EnumColecciones.ColRetoCategoriasTransporteAdr, "categoria transporte adr"),
            Texto("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Carga máxima por vehículo", nameof(ArticulosDto.Reto_carga_maxima_vehiculo), "carga maxima vehiculo", null, 30),
            Texto("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Código UN", nameof(ArticulosDto.Reto_codigo_UN), "codigo un onu", null, 5),
            Enumerado("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Grupo de embalaje", nameof(ArticulosDto.Reto_grupo_embalaje),
                () => EnumColecciones.ColRetoGruposEmbalaje, "grupo embalaje adr"),
            Numero("Fitosanitarios y mercancías peligrosas/Transporte ADR", "Cantidad 1.1.3.6", nameof(ArticulosDto.Reto_cantidad_1_1_3_6), "cantidad 1.1.3.6 exencion adr"),

            new OpcionTexto { Seccion = "Fitosanitarios y mercancías peligrosas/Gases fluorados", Etiqueta = "Tipo de gas",
                              Propiedad = nameof(ArticulosDto.Tipo_gas), MaxLength = 20, Keywords = "tipo gas fluorado aire acondicionado",
                              Ayuda = "Se guarda en mayúsculas." },
            Numero("Fitosanitarios y mercancías peligrosas/Gases fluorados", "Cantidad de gas (kg)", nameof(ArticulosDto.Cantidad_gas), "cantidad gas kg"),
            Check("Fitosanitarios y mercancías peligrosas/Gases fluorados", "Imprimir en los documentos de aire acondicionado", nameof(ArticulosDto.Imprimir_docs_ac), "imprimir documentos aire acondicionado ac")
        };

        #endregion

        #region Unidades y logística

        /// <summary>
        /// The two bruto-weight options are tied together through ctx.PesoBrutoCalculado(). The
        /// manual «Peso bruto» is enabled only when it returns false, and the recalculation date is
        /// visible only when it returns true. Both are read on each evaluation, so they switch
        /// together. The multiple-choice «Unidades admitidas en venta» shows Descripcion_breve but
        /// stores Codigo.
        /// </summary>
        static List<OpcionFicha> CrearUnidadesLogistica(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            // La que en la pantalla clásica se llamaba «Unidades»: la unidad en la que se mueve el
            // artículo (kg, unidades, litros…). Obligatoria en los fitosanitarios.
            Maestro("Unidades y logística/Unidades", "Unidad principal del artículo", nameof(ArticulosDto.Fk_unidad_salida), () => OAS.colUnidades,
                "unidad unidades salida principal", "La unidad en la que se mueve el artículo (kg, unidades, litros...). En la pantalla clásica se llamaba «Unidades». Obligatoria en los fitosanitarios.", "Codigo", "Descripcion"),
            Numero("Unidades y logística/Unidades", "Factor de conversión de entrada", nameof(ArticulosDto.Factor_conversion_entrada), "factor conversion entrada"),
            Numero("Unidades y logística/Unidades", "Factor de conversión de salida", nameof(ArticulosDto.Factor_conversion_salida), "factor conversion salida"),
            Numero("Unidades y logística/Unidades", "Decimales de cantidad", nameof(ArticulosDto.Numero_decimales), "decimales cantidad numero", null),
            new OpcionMultiple { Seccion = "Unidades y logística/Unidades", Etiqueta = "Unidades admitidas en venta",
                                 Propiedad = nameof(ArticulosDto.Unidades_venta), Keywords = "unidades venta",
                                 Items = () => OAS.colUnidades, ValuePath = "Codigo",
                                 DisplayMemberPath = "Descripcion_breve" },
            Maestro("Unidades y logística/Unidades", "Unidad de la cantidad neta corregida", nameof(ArticulosDto.Fk_unidad_c_neta_corregida), () => OAS.colUnidades,
                "unidades c.neta corregida cantidad neta", null, "Codigo", "Descripcion"),

            Numero("Unidades y logística/Embalaje y palet", "Unidades por bulto", nameof(ArticulosDto.Cantidad_por_bulto), "unidades bulto cantidad por bulto"),
            Numero("Unidades y logística/Embalaje y palet", "Cajas por palet", nameof(ArticulosDto.Cajas_por_palet), "cajas palet"),
            Articulo("Unidades y logística/Embalaje y palet", "Envase", nameof(ArticulosDto.Fk_envase), "envase", "Artículo que hace de envase. Obligatorio si el artículo necesita carta de portes."),
            Enumerado("Unidades y logística/Embalaje y palet", "Formato", nameof(ArticulosDto.Tipo_formato), () => EnumColecciones.ColTipoFormatoArticulo,
                "tipo formato granel envasado"),
            Enumerado("Unidades y logística/Embalaje y palet", "Tipo de palet EDI", nameof(ArticulosDto.Tipo_palet_edi), () => EnumColecciones.ColTipoPaleEdi, "tipo palet edi"),

            Numero("Unidades y logística/Pesos", "Peso neto (kg)", nameof(ArticulosDto.Peso_neto), "peso neto"),
            new OpcionNumero { Seccion = "Unidades y logística/Pesos", Etiqueta = "Peso bruto (kg)", Propiedad = nameof(ArticulosDto.Peso_bruto), Keywords = "peso bruto",
                               Ayuda = "Con el parámetro de cálculo del peso bruto por escandallo activo, y si el artículo tiene escandallo, se calcula solo y no se puede escribir.",
                               EnabledCuando = () => !ctx.PesoBrutoCalculado() },
            // Solo lectura; se muestra con el cálculo del peso bruto por escandallo activo.
            new OpcionFecha { Seccion = "Unidades y logística/Pesos", Etiqueta = "Peso bruto recalculado desde el escandallo el",
                              Propiedad = nameof(ArticulosDto.Peso_bruto_desde_escandallo_recalculado), Keywords = "peso bruto escandallo recalculado",
                              EnabledCuando = () => false, VisibleCuando = () => ctx.PesoBrutoCalculado() },
            Numero("Unidades y logística/Pesos", "Peso neto teórico (kg)", nameof(ArticulosDto.Peso_teorico), "peso teorico neto"),
            Numero("Unidades y logística/Pesos", "Peso neto mínimo (kg)", nameof(ArticulosDto.Peso_minimo), "peso minimo neto"),
            Numero("Unidades y logística/Pesos", "Tara teórica (kg)", nameof(ArticulosDto.Tara_teorica), "tara teorica"),
            Check("Unidades y logística/Pesos", "No incluir el peso en los listados", nameof(ArticulosDto.No_incluir_pesos_listados), "no incluir peso listados"),

            Check("Unidades y logística/Control de pesos y báscula", "Control de peso", nameof(ArticulosDto.Control_pesos), "control peso pesos"),
            Numero("Unidades y logística/Control de pesos y báscula", "Desviación de peso admitida (g)", nameof(ArticulosDto.Desviacion_estandard_control_pesos),
                "desviacion peso gr estandard"),
            Check("Unidades y logística/Control de pesos y báscula", "Recoger el peso de la báscula", nameof(ArticulosDto.Recoger_peso_bascula), "recoger peso bascula"),
            Texto("Unidades y logística/Control de pesos y báscula", "Código de muestra en báscula", nameof(ArticulosDto.Codigo_muestra_bascula),
                "codigo muestra bascula c. muestra", null, 15),

            Numero("Unidades y logística/Dimensiones y capacidad", "Altura (m)", nameof(ArticulosDto.Altura), "altura medidas dimensiones"),
            Numero("Unidades y logística/Dimensiones y capacidad", "Longitud (m)", nameof(ArticulosDto.Longitud), "longitud medidas dimensiones"),
            Numero("Unidades y logística/Dimensiones y capacidad", "Anchura (m)", nameof(ArticulosDto.Anchura), "anchura medidas dimensiones"),
            Numero("Unidades y logística/Dimensiones y capacidad", "Diámetro (m)", nameof(ArticulosDto.Diametro), "diametro medidas dimensiones"),
            Numero("Unidades y logística/Dimensiones y capacidad", "Capacidad (L)", nameof(ArticulosDto.Capacidad), "capacidad litros", "Obligatoria en los fitosanitarios.")
        };

        #endregion

        #region Ventas

        /// <summary>
        /// The two buttons only delegate to ctx.CalcularTarifasVenta and ctx.LimpiarTarifasVenta;
        /// the option itself holds no tariff logic. The help text gives the formula for the
        /// calculation. For example, a purchase tariff 1 of 10 and a 25 % margin give tariff N = 10
        /// × 1.25 = 12.5 before any IVA.
        /// </summary>
        static List<OpcionFicha> CrearVentas(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            TablaTarifasVenta("Ventas/Tarifas de venta"),
            new OpcionAccion
            {
                Seccion = "Ventas/Tarifas de venta",
                Etiqueta = "Calcular las tarifas de venta desde la tarifa de compra 1",
                TextoBoton = "Calcular desde la tarifa de compra",
                Keywords = "calcular tarifa venta margen compra",
                Ayuda = "Tarifa N = tarifa de compra 1 × (1 + margen s/compra N / 100), y el IVA si la tarifa es IVA incluido (grupo de IVA de parámetros × grupo de IVA de ventas del artículo). Pone la fecha de hoy en cada tarifa calculada.",
                Accion = f => ctx.CalcularTarifasVenta()
            },
            new OpcionAccion { Seccion = "Ventas/Tarifas de venta", Etiqueta = "Limpiar las tarifas de venta", TextoBoton = "Limpiar tarifas de venta",
                               Keywords = "limpiar borrar tarifas venta", Accion = f => ctx.LimpiarTarifasVenta() },
            Enumerado("Ventas/Tarifas de venta", "Recuperación de precio en ventas", nameof(ArticulosDto.Tipo_recuperacion_precio_ventas),
                () => EnumColecciones.ColTipoRecuperacionPrecio, "tipo recuperacion precio ventas"),
            Numero("Ventas/Tarifas de venta", "Decimales del PVP", nameof(ArticulosDto.Decimales_pvp), "decimales pvp precio"),

            Persona("Ventas/Condiciones comerciales", "Cliente habitual", nameof(ArticulosDto.Fk_cliente_habitual), TipoPersona.Cliente, "cliente habitual"),
            Maestro("Ventas/Condiciones comerciales", "Serie habitual de pedidos de venta", nameof(ArticulosDto.Fk_serie_ped_venta), () => OAS.colSeriesPedidosVentaActivas,
                "serie pedidos venta habitual", null, "Serie", "Descripcion"),
            Maestro("Ventas/Condiciones comerciales", "Grupo de descuento de ventas", nameof(ArticulosDto.Fk_grupo_dto_ventas), () => OAS.ColArtGruposDescuento,
                "grupo descuento dto ventas", null, "Codigo", "Descripcion"),
            Maestro("Ventas/Condiciones comerciales", "Grupo de comisiones de ventas", nameof(ArticulosDto.Fk_grupo_comisiones_ventas), () => OAS.ColArtGruposComisiones,
                "grupo comisiones ventas", null, "Codigo", "Descripcion"),
            Check("Ventas/Condiciones comerciales", "No intercompany", nameof(ArticulosDto.No_intercompany), "no intercompany"),

            Check("Ventas/Documentos e impresión", "Albarán de venta con contador (riego, lecturas)", nameof(ArticulosDto.Alb_venta_con_contador),
                "albaran venta contador riego lecturas"),
            Check("Ventas/Documentos e impresión", "No imprimir la fecha de caducidad en los documentos", nameof(ArticulosDto.No_imprimir_caducidad_docs),
                "no imprimir caducidad documentos"),
            Check("Ventas/Documentos e impresión", "Imprimir los lotes en la factura simplificada", nameof(ArticulosDto.Imprimir_lote_fac_simpl),
                "imprimir lotes factura simplificada"),
            Check("Ventas/Documentos e impresión", "No mostrar la añada en los documentos", nameof(ArticulosDto.No_mostrar_añada_en_docs),
                "no mostrar añada documentos"),
            Check("Ventas/Documentos e impresión", "No incluir en el packing list", nameof(ArticulosDto.No_incluir_packing_list),
                "no incluir packing list"),

            Check("Ventas/TPV", "No vender en el TPV si no hay estoc disponible", nameof(ArticulosDto.Tpv_no_vender_sin_estoc),
                "no vender tpv estoc disponible", "Obligatorio en los fitosanitarios."),
            Check("Ventas/TPV", "Activo para SafataWPF", nameof(ArticulosDto.Safata), "safata safatawpf activo"),
            Check("Ventas/TPV", "SafataWPF: no controlar entradas", nameof(ArticulosDto.Safata_no_control_e), "safata no controlar entradas"),

            Check("Ventas/Web y apps", "Entrada web", nameof(ArticulosDto.Entrada_web), "entrada web"),
            Check("Ventas/Web y apps", "Pedidos por la intranet", nameof(ArticulosDto.Pedidos_web), "pedidos intranet web"),
            Check("Ventas/Web y apps", "Pedidos en la tienda online", nameof(ArticulosDto.Pedidos_tienda_online), "pedidos tienda online"),
            Check("Ventas/Web y apps", "Pedidos de colaboradores", nameof(ArticulosDto.Pedidos_colaboradores), "pedidos colaboradores")
        };

        /// <summary>
        /// Builds the 20 sales tariff rows from the general parameters. Names and IVA flags are
        /// read by reflection from properties named Desc_tarifa_N and TarifaN_iva_incluido, because
        /// each tariff has its own property rather than a list.
        /// </summary>
        static OpcionTabla TablaTarifasVenta(string seccion)
        {
            // Nombre de cada tarifa (Desc_tarifa_N) y si es IVA incluido, leídos por reflexión de los parámetros generales.
            var nombres = new List<string>();
            // Filled in step with nombres, so index i-1 in both lists always refers to tariff i.
            var ivaIncluido = new List<bool>();
            // Read once when the table is built. Row titles and keywords are plain strings made
            // from these values, so later changes to tariff names or IVA flags appear only after
            // the catalogue is rebuilt.
            var parametros = OAS.ParametrosGenerales;
            // Fixed at 20 slots. The second loop below uses the same bounds to index both lists.
            for (int i = 1; i <= 20; i++)
            {
                // GetProperty is called on the runtime type. If parametros is null or the property
                // is missing, ?. gives null, and a value that is not a string also becomes null
                // through as. The slot is added either way, so the list always holds 20 entries.
                nombres.Add(parametros?.GetType().GetProperty($"Desc_tarifa_{i}")?.GetValue(parametros) as string);
                // The is var pattern captures the PropertyInfo, even when it is null. The flag is
                // false when parametros is null or the property is missing, because &&
                // short-circuits before GetValue runs. Otherwise Extensores.ToBool decides from
                // the value it reads.
                ivaIncluido.Add(parametros?.GetType().GetProperty($"Tarifa{i}_iva_incluido") is var pi && pi != null
                                && Extensores.ToBool(pi.GetValue(parametros)));
            }

            // Five columns per row: current price, last update, previous price, margin on purchase
            // and absolute margin. AnchoCelda 105 applies to each cell, and AnchoTitulo 230 leaves
            // room for titles such as «12. Tarifa 12 (IVA incl.)».
            var tabla = new OpcionTabla
            {
                Seccion = seccion,
                Etiqueta = "Tarifas de venta",
                Keywords = "tarifas venta precios pvp",
                IgnorarFiltro = true,
                AnchoTitulo = 230,
                AnchoCelda = 105,
                Encabezados = new List<string> { "Precio", "Última actualización", "Anterior", "Margen s/compra %", "Margen absoluto" }
            };
            // Row i uses nombres[i-1] and ivaIncluido[i-1], so the loop bounds must match the
            // filling loop above.
            for (int i = 1; i <= 20; i++)
            {
                // Title example: with Desc_tarifa_3 «Mayoristas» and IVA included, the title is
                // «3. Mayoristas (IVA incl.)». With a blank or whitespace-only name and no IVA, it
                // is «3. Tarifa 3». The number prefix keeps rows distinct even when two names
                // repeat.
                var nombre = $"{i}. {(string.IsNullOrWhiteSpace(nombres[i - 1]) ? $"Tarifa {i}" : nombres[i - 1])}" + (ivaIncluido[i - 1] ? " (IVA incl.)" : "");
                // The keyword prefix holds the number and the raw name. A null name interpolates
                // as empty, giving «tarifa 3 » plus the cell's suffix, so searching «tarifa 3»
                // reaches every cell of that row once Crear indexes them.
                var kw = $"tarifa {i} {nombres[i - 1]}";
                // Property names are built as strings (Tarifa{i}, Fecha_act_tarifa{i},
                // Tarifa{i}_anterior, Margen_compra_tarifa{i}, Margen_absoluto{i}), not through
                // nameof. The bound object must expose all of them for i from 1 to 20, and the
                // compiler cannot check this. The previous price is a read-only cell formatted N6.
                tabla.Filas.Add(new FilaTabla { Titulo = nombre, Celdas =
                {
                    Celda(new OpcionNumero(),        $"Tarifa {i}",                         $"Tarifa{i}",                  $"{kw} precio venta pvp"),
                    Celda(new OpcionFecha(),         $"Fecha de actualización de la tarifa {i}", $"Fecha_act_tarifa{i}",   $"{kw} fecha actualizacion"),
                    Celda(new OpcionSoloLectura { Formato = "N6" }, $"Tarifa {i} anterior", $"Tarifa{i}_anterior",         $"{kw} anterior"),
                    Celda(new OpcionNumero(),        $"Margen s/compra tarifa {i}",          $"Margen_compra_tarifa{i}",    $"{kw} margen compra"),
                    Celda(new OpcionNumero(),        $"Margen absoluto tarifa {i}",          $"Margen_absoluto{i}",         $"{kw} margen absoluto")
                } });
            }
            // The returned table holds 100 cells. Crear later appends each one as a search-only
            // entry under «Ventas/Tarifas de venta».
            return tabla;
        }

        #endregion

        #region Compras y costes

        /// <summary>
        /// Mixes editable ArticulosDto fields with read-only values whose Fuente is "Calculados",
        /// such as PMP, last purchase and the supplier's reference. The refresh action works even
        /// in read-only mode but only for saved articles, because it is enabled only when
        /// ctx.EsNuevo() is false. The calculated values use N6 for prices and dd/MM/yyyy for the
        /// date.
        /// </summary>
        static List<OpcionFicha> CrearComprasCostes(ContextoFichaArticulo ctx) => new List<OpcionFicha>
        {
            Enumerado("Compras y costes/Aprovisionamiento", "Aprovisionamiento habitual", nameof(ArticulosDto.Provisionamiento_habitual),
                () => EnumColecciones.colProvisionamientoHabitual, "provisionamiento aprovisionamiento habitual"),
            Persona("Compras y costes/Aprovisionamiento", "Proveedor habitual", nameof(ArticulosDto.Fk_proveedor_habitual), TipoPersona.Proveedor,
                "proveedor suministrador habitual"),
            // Solo lectura: sale de las referencias del artículo por cliente/proveedor.
            new OpcionSoloLectura { Seccion = "Compras y costes/Aprovisionamiento", Etiqueta = "Referencia del artículo en el proveedor habitual",
                                Fuente = "Calculados", Propiedad = "Referencia_proveedor_habitual",
                                Keywords = "referencia proveedor habitual ref.prov",
                                Ayuda = "Sale de las referencias del artículo por cliente/proveedor (Productos › Referencias persona)." },

            TablaTarifasCompra("Compras y costes/Tarifas de compra"),
            Enumerado("Compras y costes/Tarifas de compra", "Recuperación de precio en compras", nameof(ArticulosDto.Tipo_recuperacion_precio),
                () => EnumColecciones.ColTipoRecuperacionPrecio, "tipo recuperacion precio compras"),
            Maestro("Compras y costes/Tarifas de compra", "Grupo de descuento de compras", nameof(ArticulosDto.Fk_grupo_dto_compras), () => OAS.ColArtGruposDescuento,
                "grupo descuento dto compras", null, "Codigo", "Descripcion"),
            Maestro("Compras y costes/Tarifas de compra", "Grupo de comisiones de compras", nameof(ArticulosDto.Fk_grupo_comisiones_compras), () => OAS.ColArtGruposComisiones,
                "grupo comisiones compras", null, "Codigo", "Descripcion"),

            Enumerado("Compras y costes/Costes y valoración", "Valoración de precios y costes", nameof(ArticulosDto.Tipo_valoracion), () => EnumColecciones.ColTipoValoracionArticulo,
                "tipo valoracion precios costes"),
            Enumerado("Compras y costes/Costes y valoración", "Recuperación de precio en inventarios", nameof(ArticulosDto.Tipo_recuperacion_precio_inv),
                () => EnumColecciones.ColTipoRecuperacionPrecio, "tipo recuperacion precio inventarios"),
            Enumerado("Compras y costes/Costes y valoración", "Clasificación del coste", nameof(ArticulosDto.Clasificacion_coste), () => EnumColecciones.ColClasificacionCoste,
                "clasificacion coste"),
            Numero("Compras y costes/Costes y valoración", "Coste de producción (fijo o por unidad)", nameof(ArticulosDto.Coste_produccion), "coste produccion"),
            Articulo("Compras y costes/Costes y valoración", "Artículo de referencia para el coste", nameof(ArticulosDto.Fk_articulo_referencia_coste), "articulo referencia coste"),

            new OpcionSoloLectura { Seccion = "Compras y costes/Datos calculados", Etiqueta = "PMP a hoy", Fuente = "Calculados",
                                Propiedad = "Pmp", Formato = "N6", Keywords = "pmp precio medio ponderado" },
            new OpcionSoloLectura { Seccion = "Compras y costes/Datos calculados", Etiqueta = "Precio de la última compra", Fuente = "Calculados",
                                Propiedad = "Precio_ultima_compra", Formato = "N6", Keywords = "precio ultima compra" },
            new OpcionSoloLectura { Seccion = "Compras y costes/Datos calculados", Etiqueta = "Fecha de la última compra", Fuente = "Calculados",
                                Propiedad = "Fecha_ultima_compra", Formato = "dd/MM/yyyy", Keywords = "fecha ultima compra" },
            new OpcionSoloLectura { Seccion = "Compras y costes/Datos calculados", Etiqueta = "Documento de la última compra", Fuente = "Calculados",
                                Propiedad = "Documento_ultima_compra", Keywords = "documento ultima compra albaran factura" },
            new OpcionAccion { Seccion = "Compras y costes/Datos calculados", Etiqueta = "Refrescar los datos calculados", TextoBoton = "Refrescar",
                               Keywords = "refrescar datos calculados", Accion = f => ctx.RefrescarDatosCalculados(),
                               PermitidaEnSoloLectura = true, EnabledCuando = () => !ctx.EsNuevo() }
        };

        /// <summary>
        /// Two rows of price and previous price, both bound through nameof and built as editable
        /// OpcionNumero. This differs from the sales table, where the previous price is read-only.
        /// The four cells get their section and search-only copies in Crear.
        /// </summary>
        static OpcionTabla TablaTarifasCompra(string seccion) => new OpcionTabla
        {
            Seccion = seccion,
            Etiqueta = "Tarifas de compra",
            Keywords = "tarifas compra precio",
            IgnorarFiltro = true,
            AnchoTitulo = 120,
            Encabezados = new List<string> { "Precio", "Anterior" },
            Filas = new List<FilaTabla>
            {
                new FilaTabla { Titulo = "Tarifa compra 1", Celdas = {
                    Celda(new OpcionNumero(), "Tarifa de compra 1", nameof(ArticulosDto.Tarifa1_compra), "tarifa compra 1 precio"),
                    Celda(new OpcionNumero(), "Tarifa de compra 1 anterior", nameof(ArticulosDto.Tarifa1_compra_anterior), "tarifa compra 1 anterior") } },
                new FilaTabla { Titulo = "Tarifa compra 2", Celdas = {
                    Celda(new OpcionNumero(), "Tarifa de compra 2", nameof(ArticulosDto.Tarifa2_compra), "tarifa compra 2 precio"),
                    Celda(new OpcionNumero(), "Tarifa de compra 2 anterior", nameof(ArticulosDto.Tarifa2_compra_anterior), "tarifa compra 2 anterior") } }
            }
        };
        #endregion
    }
}
