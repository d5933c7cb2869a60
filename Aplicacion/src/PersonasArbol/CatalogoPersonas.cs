/*
 * Builds every option of the person record form, each tagged with a tree path such as
 * "Comercial/Condiciones" that places it under a section node. Crear runs one builder per section,
 * joins their lists and then gives each master combo without declared columns a key column and a
 * description column. Small factory helpers copy their arguments into option objects. Grid and
 * list options carry lambdas that read rows from a PersonaFichaDto and create new rows tied to the
 * person's code. The ContextoFichaPersona passed in is captured by those lambdas and read only
 * when they run. SeccionesOcultasPorTipo separately lists the paths to hide for some person types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Aplicacion.FichaArbol;
using Globales;

namespace Aplicacion.PersonasArbol
{
    /// <summary>
    /// Catálogo de opciones de la ficha de persona, agrupadas por secciones del árbol.
    /// </summary>
    public static class CatalogoPersonas
    {
        /// <summary>
        /// The section constants are the first segment of every Seccion path; builders append
        /// "/Sub" to form child nodes. Changing one of these texts renames its tree node and,
        /// through string concatenation, every path built below it.
        /// </summary>
        private const string SecComercial = "Comercial";
        /// <summary>
        /// Used only by CrearRepresentantesVisitas, which concatenates it inline on every option
        /// instead of through a local alias. Its four sub-nodes (representatives, commercial visit,
        /// tele-sales, weekly closing) are therefore spelled out there option by option.
        /// </summary>
        private const string SecRepresentantesVisitas = "Representantes y visitas";
        /// <summary>
        /// Aliased as s inside CrearContactoWeb, where it heads three sub-nodes: phones and mail,
        /// web and social accounts, and web access with the newsletter.
        /// </summary>
        private const string SecContactoWeb = "Contacto y web";
        /// <summary>
        /// Also used as the Propiedad of the address list, so the bound collection name and the
        /// visible node name are one string, "Direcciones". The coordinates and the fiscal-address
        /// action hang below it as sub-nodes.
        /// </summary>
        private const string SecDirecciones = "Direcciones";
        /// <summary>
        /// Like SecDirecciones, this doubles as the bound property name of the contacts list, which
        /// is the only option in its section.
        /// </summary>
        private const string SecContactos = "Contactos";
        /// <summary>
        /// Root of three sibling lists: billing relations, third parties, and the persons that have
        /// this one as a third party.
        /// </summary>
        private const string SecRelacionesTerceros = "Relaciones y terceros";
        /// <summary>
        /// The only section that SeccionesOcultasPorTipo hides as a whole. It is also reused as the
        /// label of its single option.
        /// </summary>
        private const string SecCamposLibres = "Campos libres";
        /// <summary>
        /// Holds two options with no sub-node, a note and the document list, which take turns being
        /// visible through ctx.EsNuevo().
        /// </summary>
        private const string SecDocumentacion = "Documentación";
        /// <summary>
        /// Root of seven sub-nodes, declared as local constants at the top of
        /// CrearCooperativaAgricola.
        /// </summary>
        private const string SecCooperativaAgricola = "Cooperativa y agrícola";
        /// <summary>
        /// Root of three sub-nodes: legal representative, LOPD, and the Firmafy signer.
        /// </summary>
        private const string SecLegalFirma = "Legal, LOPD y firma";
        /// <summary>
        /// Unlike the other sections, CrearTpv places its options directly on this node with no
        /// "/Sub" part, so it adds no sub-node under it.
        /// </summary>
        private const string SecTpv = "TPV";
        /// <summary>
        /// Root of two sub-nodes: the SMTP server, and permissions with users.
        /// </summary>
        private const string SecPortal = "Portal";
        /// <summary>
        /// Root of five sub-nodes: sales series, purchase series, the supplier's own invoice
        /// numbering, printing and content, and pallet and box labels.
        /// </summary>
        private const string SecDocumentosSeries = "Documentos y series";
        /// <summary>
        /// Used for two local paths in CrearTransporteEdi. For the EMCS sub-node it is instead
        /// concatenated inline five times.
        /// </summary>
        private const string SecTransporteEdi = "Transporte y EDI";
        /// <summary>
        /// Root of four sub-nodes: VAT and IRPF, e-invoicing, ledger accounts, and treasury with
        /// integrations.
        /// </summary>
        private const string SecFiscalContable = "Fiscal y contable";
        /// <summary>
        /// Root of five sub-nodes: payment terms, SEPA, risk, bank accounts and cards.
        /// </summary>
        private const string SecCobrosPagos = "Cobros y pagos";
        /// <summary>
        /// Built first in Crear. Its "Tags" sub-path is repeated as a literal in
        /// SeccionesOcultasPorTipo, so both spellings must stay equal character for character,
        /// accent included.
        /// </summary>
        private const string SecIdentificacion = "Identificación";

        /// <summary>
        /// Each section builder's options are appended in this order, so this sequence is the order
        /// they appear in the returned list. The default combo columns are applied last so that
        /// every combo from every section is covered. Any section added later must be appended
        /// before AplicarColumnasPorDefecto runs, or its master combos get no columns.
        /// </summary>
        public static List<OpcionFicha> Crear(ContextoFichaPersona ctx)
        {
            // A fresh list is made on each call, and every builder creates new option objects. The
            // Columnas that AplicarColumnasPorDefecto assigns therefore never reach the options of
            // another form. Only the two static combo lists at the bottom of the class are shared
            // between calls.
            var opciones = new List<OpcionFicha>();
            // Every builder receives the same ctx, and lambdas inside the options capture it. That
            // context must keep pointing at the person being edited for as long as these options
            // are in use. Identificación adds master combos, which get default columns, and an
            // EnumeradoTexto keyed on strCodigo, which is skipped.
            opciones.AddRange(CrearIdentificacion(ctx));
            // Contact and web options contain no combo, so the final column step finds nothing
            // here.
            opciones.AddRange(CrearContactoWeb(ctx));
            // The address section holds a modal list, numbers, a note, dates and a button; none of
            // them is an OpcionCombo.
            opciones.AddRange(CrearDirecciones(ctx));
            // The fiscal section's account combos are wrapped by ConAltaCuenta, but they are still
            // OpcionCombo instances keyed on Codigo, so they receive default columns too.
            opciones.AddRange(CrearFiscalContable(ctx));
            // The payment-form and bank masters added here are keyed on Codigo and get the
            // "Código" header. The card type combo is a grid column and is left unchanged.
            opciones.AddRange(CrearCobrosPagos(ctx));
            // Comercial mixes Enumerado tariff combos, which get no columns, with Codigo-keyed
            // group masters, which do. Its article-group combo lives inside a grid and is
            // untouched.
            opciones.AddRange(CrearComercial(ctx));
            // This section's only combos are Enumerado calls with no value path, so the final step
            // leaves all of them single-column.
            opciones.AddRange(CrearRepresentantesVisitas(ctx));
            // Every series master here is keyed on "Serie", so each one gets a "Serie" header
            // rather than "Código".
            opciones.AddRange(CrearDocumentosSeries(ctx));
            // Only the Portes master gains default columns here; the SERES, lot and EMCS combos
            // are Enumerado calls.
            opciones.AddRange(CrearTransporteEdi(ctx));
            // The cooperative section adds no OpcionCombo. Its combos are ColumnaColeccion grid
            // columns, which the final step ignores.
            opciones.AddRange(CrearCooperativaAgricola(ctx));
            // Legal options include two Enumerado combos and no master, so nothing here is changed
            // by the column step.
            opciones.AddRange(CrearLegalFirma(ctx));
            // The TPV state combo is an Enumerado, so the column step skips it.
            opciones.AddRange(CrearTpv(ctx));
            // The portal section adds no combo of any kind.
            opciones.AddRange(CrearPortal(ctx));
            // Contacts, relations, free fields and documentation add no OpcionCombo, so their
            // place relative to the column step does not change any combo. They are still appended
            // before it, as Crear's summary requires.
            opciones.AddRange(CrearContactos(ctx));
            opciones.AddRange(CrearRelacionesTerceros(ctx));
            opciones.AddRange(CrearCamposLibres(ctx));
            opciones.AddRange(CrearDocumentacion(ctx));
            // Worked example for the language combo, with key "Codigo" and display "Descripcion":
            // it gets one column bound to "Codigo" under the header "Código", and one bound to
            // "Descripcion" under "Descripción".
            AplicarColumnasPorDefecto(opciones);
            // The caller receives the only reference to this list.
            return opciones;
        }

        /// <summary>
        /// Returns a new list on every call, so callers may change it freely. The strings are
        /// section paths and must match the Seccion values built below exactly.
        /// "Identificación/Tags" is the same path as the tags constant in CrearIdentificacion, so
        /// renaming SecIdentificacion or that sub-path without updating this literal stops hiding
        /// the tags for these types. Any type not listed here hides nothing.
        /// </summary>
        public static List<string> SeccionesOcultasPorTipo(TipoPersona tipo)
        {
            // The switch tests only the enum value. The person's own flags, such as Cliente or
            // Representante on PersonasDto, play no part in which sections are hidden.
            switch (tipo)
            {
                // These five labels share one body, so each of them yields the same two hidden
                // paths. Adding another label to this group hides the same paths for that type.
                case TipoPersona.Entidades:
                case TipoPersona.Representante:
                case TipoPersona.Contacto:
                case TipoPersona.Trabajador:
                case TipoPersona.Transportista:
                    // These five types hide the whole free-fields section plus only the Tags
                    // sub-branch of Identificación. The rest of Identificación stays visible.
                    return new List<string> { SecCamposLibres, "Identificación/Tags" };
                // Every TipoPersona value not listed above lands here.
                default:
                    // Returns an empty list rather than null, so a caller can always iterate the
                    // result. For example, any type not listed above gets a list with Count 0.
                    return new List<string>();
            }
        }

        // ================= Constructores de opciones =================

        private static OpcionTexto Texto(string seccion, string etiqueta, string propiedad,
            string keywords = null, string ayuda = null, int maxLength = 0, bool multilinea = false) => new OpcionTexto
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Keywords = keywords,
                Ayuda = ayuda,
                MaxLength = maxLength,
                Multilinea = multilinea
            };

        /// <summary>
        /// The builders below only copy their arguments into a new option. Optional arguments left
        /// out stay null, or 0 for MaxLength.
        /// </summary>
        private static OpcionCheck Check(string seccion, string etiqueta, string propiedad,
            string keywords = null, string ayuda = null) => new OpcionCheck
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Numero takes no MaxLength or format; any range checks are left to OpcionNumero.
        /// </summary>
        private static OpcionNumero Numero(string seccion, string etiqueta, string propiedad,
            string keywords = null, string ayuda = null) => new OpcionNumero
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Same shape as Numero but builds a date option.
        /// </summary>
        private static OpcionFecha Fecha(string seccion, string etiqueta, string propiedad,
            string keywords = null, string ayuda = null) => new OpcionFecha
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Formato is a .NET date/number format string, such as "dd/MM/yyyy HH:mm". It is passed by
        /// name or position before ayuda, so callers that only want help text must pass null for
        /// formato.
        /// </summary>
        private static OpcionSoloLectura SoloLectura(string seccion, string etiqueta, string propiedad,
            string keywords = null, string formato = null, string ayuda = null) => new OpcionSoloLectura
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Keywords = keywords,
                Formato = formato,
                Ayuda = ayuda
            };

        /// <summary>
        /// Enumerado sets DisplayMemberPath but never SelectedValuePath. That null value path makes
        /// AplicarColumnasPorDefecto skip these combos, so they never get the two-column layout.
        /// </summary>
        private static OpcionCombo Enumerado(string seccion, string etiqueta, string propiedad,
            Func<IEnumerable> items, string keywords = null, string ayuda = null,
            string descripcion = "Descripcion") => new OpcionCombo
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Items = items,
                DisplayMemberPath = descripcion,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>Combo de una lista fija que guarda su código de texto.</summary>
        private static OpcionCombo EnumeradoTexto(string seccion, string etiqueta, string propiedad,
            Func<IEnumerable> items, string keywords = null, string ayuda = null) => new OpcionCombo
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Items = items,
                SelectedValuePath = "strCodigo",
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Maestro defaults to the key "Codigo" and the display "Descripcion". Any master combo
        /// that leaves Columnas unset gets the key/description columns added by
        /// AplicarColumnasPorDefecto. The header it uses depends on the key passed here: "Serie"
        /// gives a "Serie" header.
        /// </summary>
        private static OpcionCombo Maestro(string seccion, string etiqueta, string propiedad,
            Func<IEnumerable> items, string keywords = null, string ayuda = null,
            string clave = "Codigo", string descripcion = "Descripcion") => new OpcionCombo
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Items = items,
                SelectedValuePath = clave,
                DisplayMemberPath = descripcion,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// The picker is restricted by TipoPersona, which is stored as given. Callers choose
        /// Comercial for representatives, Particular for the administrative contact and Usuario for
        /// carriers.
        /// </summary>
        private static OpcionPersona Persona(string seccion, string etiqueta, string propiedad,
            TipoPersona tipo, string keywords = null, string ayuda = null) => new OpcionPersona
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                TipoPersona = tipo,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Separador is the text used to join and split the selected ValuePath values in the single
        /// stored property. For example, the week-day fields use "," so two picked days are kept as
        /// one comma-separated string.
        /// </summary>
        private static OpcionMultiple Multiple(string seccion, string etiqueta, string propiedad,
            Func<IEnumerable> items, string valuePath, string displayMemberPath, string separador,
            string keywords = null, string ayuda = null) => new OpcionMultiple
            {
                Seccion = seccion,
                Etiqueta = etiqueta,
                Propiedad = propiedad,
                Items = items,
                ValuePath = valuePath,
                DisplayMemberPath = displayMemberPath,
                Separador = separador,
                Keywords = keywords,
                Ayuda = ayuda
            };

        /// <summary>
        /// Width defaults to 120 and type to text. soloLectura is the last parameter, so callers
        /// that only need it pass it by name.
        /// </summary>
        private static ColumnaColeccion Columna(string propiedad, string etiqueta, double ancho = 120,
            TipoColumnaColeccion tipo = TipoColumnaColeccion.Texto, bool soloLectura = false) => new ColumnaColeccion
            {
                Propiedad = propiedad,
                Etiqueta = etiqueta,
                Ancho = ancho,
                Tipo = tipo,
                SoloLectura = soloLectura
            };

        /// <summary>
        /// Combo columns inside a grid reuse the same key/description default as Maestro. They are
        /// not touched by AplicarColumnasPorDefecto, which only looks at OpcionCombo.
        /// </summary>
        private static ColumnaColeccion ColumnaCombo(string propiedad, string etiqueta, double ancho,
            Func<IEnumerable> items, string clave = "Codigo", string descripcion = "Descripcion") => new ColumnaColeccion
            {
                Propiedad = propiedad,
                Etiqueta = etiqueta,
                Ancho = ancho,
                Tipo = TipoColumnaColeccion.Combo,
                Items = items,
                SelectedValuePath = clave,
                DisplayMemberPath = descripcion
            };

        /// <summary>
        /// Used by every NuevaFila to tie a new child row to the person. The cast throws if the
        /// source is not a PersonaFichaDto. A person with no code yet, which is the case for a new
        /// one, gives "" rather than null, so new rows always carry a non-null foreign key.
        /// </summary>
        private static string CodigoPersona(object fuente) => ((PersonaFichaDto)fuente).Persona.Codigo ?? "";

        /// <summary>Los combos de maestros sin columnas declaradas muestran dos columnas: la clave y la descripción.</summary>
        private static void AplicarColumnasPorDefecto(List<OpcionFicha> opciones)
        {
            // Only combos that declare no columns are touched; an explicit Columnas list always
            // wins. Combos over fixed lists, keyed on byteCodigo or strCodigo, are left as plain
            // single-column lists. Combos with no value path (every Enumerado) or marked
            // SoloBusqueda are also left alone.
            foreach (var combo in opciones.OfType<OpcionCombo>())
            {
                // A non-null list counts as declared even when it is empty, so a combo given an
                // empty Columnas list keeps no columns at all.
                if (combo.Columnas != null) continue;
                // These two key names mark the fixed ColCombo lists, such as TiposIdentificacion.
                // Showing their numeric or text code as a separate column would add nothing.
                if (combo.SelectedValuePath == "byteCodigo" || combo.SelectedValuePath == "strCodigo") continue;
                // The comparisons on the previous line do not throw on a null SelectedValuePath,
                // because == on strings handles null. This line is what then skips those combos.
                // The hand-built forced VAT combo sets its value path to "Codigo", so it passes
                // every check and gets the default columns.
                if (combo.SelectedValuePath == null || combo.SoloBusqueda) continue;

                // Series masters are keyed on "Serie", and the header follows that key. Every
                // other master is headed "Código".
                string claveCabecera = combo.SelectedValuePath == "Serie" ? "Serie" : "Código";
                // The first argument of each ColumnaCombo is the bound path and the second is the
                // header. Masters that display "DisplayValue" have their description column bound
                // to "Descripcion" instead. Any other display member is bound as it stands, for
                // example "Nombre" for operators or "descripcion" for delivery codes.
                string descCabecera = combo.DisplayMemberPath == "DisplayValue" ? "Descripcion" : combo.DisplayMemberPath;
                // Here new ColumnaCombo creates the ColumnaCombo type, not a call to the private
                // ColumnaCombo helper, which returns grid columns. Traced for the country combo:
                // "Id_isonum" is not "Serie", so the header is "Código". "DisplayValue" maps to
                // the path "Descripcion". The result is a column bound to Id_isonum headed
                // "Código" and one bound to Descripcion headed "Descripción", while the combo
                // itself keeps DisplayValue as its display member. The key test is ordinal and
                // case-sensitive, so a key "serie" would get "Código".
                combo.Columnas = new List<ColumnaCombo>
                {
                    new ColumnaCombo(combo.SelectedValuePath, claveCabecera),
                    new ColumnaCombo(descCabecera, "Descripción")
                };
            }
        }

        #region Comercial

        /// <summary>
        /// Commercial branch: tariffs and discounts, conditions, and two editable grids of child
        /// rows. New article rows start with a fresh Guid, the person's code, an empty article code
        /// and today's date. New article-group rows get only an Id and the person's code.
        /// </summary>
        private static List<OpcionFicha> CrearComercial(ContextoFichaPersona ctx)
        {
            // The section constant is shortened to s so the sub-paths read "Comercial/...". The
            // text after the slash is the tree node name.
            const string s = SecComercial;
            // The sales and TPV tariffs are Enumerado combos over colTarifasDesc, while the
            // purchase tariff is a plain number. The discount and commission group masters display
            // DisplayValue, so their default description column binds Descripcion. Property names
            // here are string literals, not nameof, so a renamed DTO property is not caught at
            // compile time. Tarifas_permitidas is free text of up to 100 characters, and nothing
            // here parses the comma list. The grid-column combo for article groups keeps its own
            // Codigo and Descripcion paths.
            return new List<OpcionFicha>
            {
                Enumerado(s + "/Tarifas y descuentos", "Tarifa habitual de ventas", "Tarifa_habitual",
                    () => OAS.colTarifasDesc, "tarifa habitual ventas", null, "Descripcion"),
                Enumerado(s + "/Tarifas y descuentos", "Tarifa en el TPV", "Tarifa_tpv",
                    () => OAS.colTarifasDesc, "tarifa tpv", null, "Descripcion"),
                Numero(s + "/Tarifas y descuentos", "Tarifa habitual de compras", "Tarifa_habitual_compras",
                    "tarifa habitual compras"),
                Enumerado(s + "/Tarifas y descuentos", "Tarifa de autoconsumo", "Tarifa_autoconsumo",
                    () => EnumColecciones.ColTarifasAutoconsumos, "tarifa autoconsumo", null, "Descripcion"),
                Texto(s + "/Tarifas y descuentos", "Tarifas permitidas al representante (números separados por comas)",
                    "Tarifas_permitidas", "tarifas permitidas representante", null, maxLength: 100),
                Numero(s + "/Tarifas y descuentos", "Descuento especial como cliente", "Descuento_esp",
                    "descuento especial cliente"),
                Numero(s + "/Tarifas y descuentos", "Descuento por pronto pago como cliente", "Descuento_pp",
                    "descuento pronto pago cliente"),
                Numero(s + "/Tarifas y descuentos", "Descuento especial como proveedor", "Descuento_esp_prov",
                    "descuento especial proveedor"),
                Numero(s + "/Tarifas y descuentos", "Descuento por pronto pago como proveedor", "Descuento_pp_prov",
                    "descuento pronto pago proveedor"),
                Maestro(s + "/Tarifas y descuentos", "Grupo de descuento como cliente", "Fk_grupo_dto_cliente",
                    () => OAS.ColPerGruposDescuento, "grupo descuento cliente", null, "Codigo", "DisplayValue"),
                Maestro(s + "/Tarifas y descuentos", "Grupo de descuento como proveedor", "Fk_grupo_dto_proveedor",
                    () => OAS.ColPerGruposDescuento, "grupo descuento proveedor", null, "Codigo", "DisplayValue"),
                Maestro(s + "/Tarifas y descuentos", "Grupo de comisión cliente / representante", "Fk_grupo_comision_cliente",
                    () => OAS.ColPerGruposComisiones, "grupo comision cliente representante", null, "Codigo", "DisplayValue"),
                Maestro(s + "/Tarifas y descuentos", "Grupo de comisión como proveedor", "Fk_grupo_comision_proveedor",
                    () => OAS.ColPerGruposComisiones, "grupo comision proveedor", null, "Codigo", "DisplayValue"),
                Check(s + "/Tarifas y descuentos", "Descuentos al monedero", "Dtos_monedero", "descuentos monedero tpv"),

                Maestro(s + "/Condiciones", "Idioma", "Fk_idioma", () => OAS.colIdioma, "idioma", null, "Codigo", "Descripcion"),
                Enumerado(s + "/Condiciones", "Idioma de los informes", "Idioma_reportes",
                    () => EnumColecciones.ColIdiomaReportes, "idioma reportes informes", null, "Descripcion"),
                Maestro(s + "/Condiciones", "Incoterm", "Fk_incoterm", () => OAS.colIncoterm, "incoterm", null, "Codigo", "Descripcion"),
                Maestro(s + "/Condiciones", "Divisa", "Divisa", () => OAS.colDivisas, "divisa moneda", null, "Codigo", "Descripcion"),
                Maestro(s + "/Condiciones", "Cargo habitual (código de reparto)", "Fk_cargo_habitual",
                    () => OAS.colCodigosReparto, "cargo habitual codigo reparto", null, "codigo", "descripcion"),
                Numero(s + "/Condiciones", "Cantidad mínima de pedido", "Cantidad_minima_pedido", "cantidad minima pedido"),
                Numero(s + "/Condiciones", "Importe mínimo de pedido", "Importe_minimo_pedido", "importe minimo pedido"),
                Numero(s + "/Condiciones", "Días de entrega", "Dias_entrega", "dias entrega"),
                Numero(s + "/Condiciones", "Días de entrega de los pedidos de compra", "Dias_entrega_ped_compra",
                    "dias entrega pedidos compra"),
                Numero(s + "/Condiciones", "Periodicidad de pedidos (días)", "Dias_periodicidad_pedidos",
                    "dias periodicidad pedidos"),
                Texto(s + "/Condiciones", "Nuestro código en el proveedor", "Nuestro_cod_proveedor",
                    "nuestro codigo proveedor", null, maxLength: 50),
                Texto(s + "/Condiciones", "Nuestro código en el cliente", "Nuestro_cod_cliente",
                    "nuestro codigo cliente", null, maxLength: 50),

                new OpcionColeccion
                {
                    Seccion = s + "/Artículos de la persona",
                    Etiqueta = "Artículos, cuotas y varios que se facturan a la persona",
                    Fuente = "Ficha",
                    Propiedad = "Articulos",
                    Keywords = "articulos cuotas facturacion personas_articulos referencia precio",
                    AltoLista = 200,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna(nameof(Personas_articulosDto.Fk_articulo), "Cód. artículo", 120),
                        Columna(nameof(Personas_articulosDto.Descripcion), "Descripción de la línea", 220),
                        Columna(nameof(Personas_articulosDto.Codigo_externo), "Código externo", 100),
                        Columna(nameof(Personas_articulosDto.Referencia), "Referencia", 100),
                        Columna(nameof(Personas_articulosDto.Cantidad_facturar), "Cantidad", 80, TipoColumnaColeccion.Numero),
                        Columna(nameof(Personas_articulosDto.Precio), "Precio", 80, TipoColumnaColeccion.Numero),
                        Columna(nameof(Personas_articulosDto.Fecha_alta), "Alta", 90, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Personas_articulosDto.Fecha_baja), "Baja", 90, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Personas_articulosDto.Ultimo_periodo_facturado), "Último periodo facturado",
                            120, TipoColumnaColeccion.Fecha)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Articulos,
                    NuevaFila = f => new Personas_articulosDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_persona = CodigoPersona(f),
                        Fk_articulo = "",
                        Fecha_alta = DateTime.Today
                    }
                },
                new OpcionColeccion
                {
                    Seccion = s + "/Grupos de artículos",
                    Etiqueta = "Grupos de artículos relacionados",
                    Fuente = "Ficha",
                    Propiedad = "GruposArticulos",
                    Keywords = "grupos articulos relacionados personas_grupos_articulos",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        ColumnaCombo(nameof(Personas_grupos_articulosDto.Fk_grupo_articulo), "Grupo de artículos",
                            320, () => OAS.ColArticulosGrupos, "Codigo", "Descripcion")
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).GruposArticulos,
                    NuevaFila = f => new Personas_grupos_articulosDto { Id = Guid.NewGuid(), Fk_persona = CodigoPersona(f) }
                }
            };
        }

        #endregion

        #region Representantes y visitas

        /// <summary>
        /// Five representative slots plus an administrative contact, then the visit, tele-sales and
        /// weekly-closing settings. The week-day fields all store codes from ColDiasSemana joined
        /// by ",". Valoración and Interés offer only the values 1, 2 and 3 from UnoATres.
        /// </summary>
        private static List<OpcionFicha> CrearRepresentantesVisitas(ContextoFichaPersona ctx)
        {
            // Representative pickers are restricted to TipoPersona.Representante and the
            // administrative contact to TipoPersona.Contacto, the values stored on each
            // OpcionPersona. The preferred-hour combos pass "strCodigo" as the display member, so
            // they show the hour code itself and, having no value path, keep a single column. The
            // Multiple fields use strCodigo as ValuePath, so the stored string holds day codes
            // rather than descriptions. Comments allow 4000 characters over several lines;
            // schedule extensions stop at 200.
            return new List<OpcionFicha>
            {
                Persona(SecRepresentantesVisitas + "/Representantes", "Representante 1", "Fk_representante1",
                    TipoPersona.Representante, "representante 1 comercial vendedor"),
                Persona(SecRepresentantesVisitas + "/Representantes", "Representante 2", "Fk_representante2",
                    TipoPersona.Representante, "representante 2"),
                Persona(SecRepresentantesVisitas + "/Representantes", "Representante 3", "Fk_representante3",
                    TipoPersona.Representante, "representante 3"),
                Persona(SecRepresentantesVisitas + "/Representantes", "Representante 4", "Fk_representante4",
                    TipoPersona.Representante, "representante 4"),
                Persona(SecRepresentantesVisitas + "/Representantes", "Representante 5", "Fk_representante5",
                    TipoPersona.Representante, "representante 5"),
                Persona(SecRepresentantesVisitas + "/Representantes", "Contacto administrativo", "Fk_contacto_admin",
                    TipoPersona.Contacto, "contacto administrativo administracion"),

                Multiple(SecRepresentantesVisitas + "/Visita comercial", "Días preferentes de visita",
                    "Dia_preferente_visita_comercial", () => OAS.ColDiasSemana, "strCodigo", "Descripcion", ",",
                    "dias preferentes visita comercial"),
                Numero(SecRepresentantesVisitas + "/Visita comercial", "Frecuencia de visita (días)",
                    "Frecuencia_preferente_visita_comercial", "frecuencia visita comercial dias"),
                Enumerado(SecRepresentantesVisitas + "/Visita comercial", "Hora preferente 1",
                    "Hora_preferente_visita_comercial_1", () => OAS.ColHorarios, "hora preferente visita 1", null, "strCodigo"),
                Enumerado(SecRepresentantesVisitas + "/Visita comercial", "Hora preferente 2",
                    "Hora_preferente_visita_comercial_2", () => OAS.ColHorarios, "hora preferente visita 2", null, "strCodigo"),
                Texto(SecRepresentantesVisitas + "/Visita comercial", "Ampliación del horario",
                    "Ampliacion_horario_visita_comercial", "ampliacion horario visita", null, maxLength: 200),
                Texto(SecRepresentantesVisitas + "/Visita comercial", "Comentarios de la visita",
                    "Comentarios_visita_comercial", "comentarios visita comercial", null, maxLength: 4000, multilinea: true),

                Multiple(SecRepresentantesVisitas + "/Televenta", "Días preferentes de contacto",
                    "Dia_preferente_preventa_telf", () => OAS.ColDiasSemana, "strCodigo", "Descripcion", ",",
                    "dias preferentes contacto televenta preventa telefono"),
                Numero(SecRepresentantesVisitas + "/Televenta", "Frecuencia de contacto (días)",
                    "Frecuencia_preferente_preventa_telf", "frecuencia contacto televenta dias"),
                Enumerado(SecRepresentantesVisitas + "/Televenta", "Hora preferente 1",
                    "Hora_preferente_preventa_telf_1", () => OAS.ColHorarios, "hora preferente televenta 1", null, "strCodigo"),
                Enumerado(SecRepresentantesVisitas + "/Televenta", "Hora preferente 2",
                    "Hora_preferente_preventa_telf_2", () => OAS.ColHorarios, "hora preferente televenta 2", null, "strCodigo"),
                Texto(SecRepresentantesVisitas + "/Televenta", "Ampliación del horario",
                    "Ampliacion_horario_preventa_telf", "ampliacion horario televenta", null, maxLength: 200),
                Texto(SecRepresentantesVisitas + "/Televenta", "Comentarios de la televenta",
                    "Comentarios_preventa_telf", "comentarios televenta preventa", null, maxLength: 4000, multilinea: true),

                Multiple(SecRepresentantesVisitas + "/Cierre semanal y valoración", "Días de cierre semanal",
                    "Dias_cierre_semanal", () => OAS.ColDiasSemana, "strCodigo", "Descripcion", ",",
                    "dias cierre semanal"),
                Enumerado(SecRepresentantesVisitas + "/Cierre semanal y valoración", "Valoración (1 a 3)",
                    "Valoracion", () => UnoATres, "valoracion", null, "Descripcion"),
                Enumerado(SecRepresentantesVisitas + "/Cierre semanal y valoración", "Interés (1 a 3)",
                    "Interes", () => UnoATres, "interes", null, "Descripcion")
            };
        }

        #endregion

        #region Contacto y web

        /// <summary>
        /// Contact and web branch. The two read-only fields are filled elsewhere: the last web
        /// password change is shown as "dd/MM/yyyy HH:mm", and the MailJet id comes from the
        /// campaign mailing.
        /// </summary>
        private static List<OpcionFicha> CrearContactoWeb(ContextoFichaPersona ctx)
        {
            // Local alias that keeps the sub-paths short, as the other builders do.
            const string s = SecContactoWeb;
            // The first two phone labels bind Telefono_trabajo and Telefono_particular, so
            // "Teléfono 2" stores the private number. Phones and fax are capped at 50 characters,
            // e-mails and the web address at 200, and social accounts at 100. The web modification
            // date is an editable Fecha, whereas the password-change date is read-only. The
            // MailJet option passes null in the formato slot so that its help text reaches ayuda;
            // without that null, the text would be taken as a format string.
            return new List<OpcionFicha>
            {
                Texto(s + "/Teléfonos y correo", "Teléfono", "Telefono_trabajo", "telefono trabajo", null, maxLength: 50),
                Texto(s + "/Teléfonos y correo", "Teléfono 2", "Telefono_particular", "telefono particular segundo", null, maxLength: 50),
                Texto(s + "/Teléfonos y correo", "Móvil", "Movil", "movil celular", null, maxLength: 50),
                Texto(s + "/Teléfonos y correo", "Fax", "Fax", "fax", null, maxLength: 50),
                Texto(s + "/Teléfonos y correo", "E-mail 1", "Email1", "email correo electronico mail", null, maxLength: 200),
                Texto(s + "/Teléfonos y correo", "E-mail 2", "Email2", "email correo electronico mail segundo", null, maxLength: 200),
                Texto(s + "/Web y redes", "Web", "Web", "web pagina url", null, maxLength: 200),
                Texto(s + "/Web y redes", "Cuenta de Facebook", "Cuenta_facebook", "facebook red social", null, maxLength: 100),
                Texto(s + "/Web y redes", "Cuenta de Twitter", "Cuenta_twitter", "twitter x red social", null, maxLength: 100),

                Texto(s + "/Acceso web y newsletter", "Usuario web", "Usuario_web", "usuario web portal login",
                    null, maxLength: 50),
                Check(s + "/Acceso web y newsletter", "Usuario de la intranet", "Usuario_intranet", "usuario intranet"),
                Fecha(s + "/Acceso web y newsletter", "Última modificación desde la web", "Fecha_modificacion_web",
                    "fecha modificacion web"),
                SoloLectura(s + "/Acceso web y newsletter", "Último cambio de contraseña web", "Fecha_cambio_pw_web",
                    "fecha cambio password contraseña web", "dd/MM/yyyy HH:mm"),
                Check(s + "/Acceso web y newsletter", "Suscrito a la newsletter (WooCommerce)", "Newsletter_wc",
                    "newsletter woocommerce suscripcion"),
                Texto(s + "/Acceso web y newsletter", "Código en la newsletter", "CodigoNewsletter",
                    "codigo newsletter", null, maxLength: 100),
                SoloLectura(s + "/Acceso web y newsletter", "Identificador en MailJet", "MailJetID", "mailjet id",
                    null, "Lo pone el envío de campañas de MailJet.")
            };
        }

        #endregion

        #region Direcciones

        /// <summary>
        /// Addresses are edited in a modal list, not inline. The first address added to a person
        /// with none yet is marked as both the habitual fiscal and habitual shipping address,
        /// because both flags test Direcciones.Count == 0 at creation time. The date pair and the
        /// button below belong to an action rather than to the record. They read Fuente "Acciones"
        /// and set IgnorarEnCambios, so filling them does not mark the person as changed.
        /// </summary>
        private static List<OpcionFicha> CrearDirecciones(ContextoFichaPersona ctx)
        {
            // Only the address list uses these keywords; the coordinate fields and the action
            // below carry their own.
            const string keywords = "direcciones direccion fiscal envio postal municipio codigo postal provincia pais actividades denominacion origen";
            // The Fiscal, Envío and Inactiva columns print "Sí" for true and an empty string for
            // false, so a blank cell means the flag is off. Editar passes the row, the person's
            // whole Direcciones list, the name from ctx and whether the row is new; the name is
            // read when the editor opens. Latitude and longitude are plain Numero options with no
            // range set here. The dates bind AccionesPersona through nameof, so renaming
            // DirFiscalDesde or DirFiscalHasta updates them at compile time. The button's lambda
            // discards its argument and calls ctx.
            return new List<OpcionFicha>
            {
                new OpcionListaModal
                {
                    // The section constant doubles as the bound property name, "Direcciones".
                    // Renaming the visible section text would also change the property the list
                    // reads.
                    Seccion = SecDirecciones,
                    Etiqueta = "Direcciones de la persona",
                    Fuente = "Ficha",
                    Propiedad = SecDirecciones,
                    Keywords = keywords,
                    Ayuda = "Doble clic o «Editar…» abre la dirección completa. Solo puede haber una dirección fiscal habitual y una de envío habitual.",
                    AltoLista = 220,
                    TextoNuevo = "Nueva dirección…",
                    Columnas = new List<ColumnaLista>
                    {
                        new ColumnaLista("Descripción", f => Dir(f).Descripcion, 160),
                        new ColumnaLista("Dirección", f => Dir(f).Direccion, 260),
                        new ColumnaLista("C. postal", f => Dir(f).Codigo_postal, 70),
                        new ColumnaLista("Municipio", f => Dir(f).Municipio, 160),
                        new ColumnaLista("Provincia", f => Dir(f).Provincia, 120),
                        new ColumnaLista("Fiscal", f => Dir(f).Fiscal_habitual ? "Sí" : "", 50),
                        new ColumnaLista("Envío", f => Dir(f).Envio_habitual ? "Sí" : "", 50),
                        new ColumnaLista("Inactiva", f => Dir(f).Inactiva ? "Sí" : "", 60)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Direcciones,
                    NuevaFila = f => new PersonaFichaDireccionDto
                    {
                        Direccion = new Personas_direccionesDto
                        {
                            Codigo = Guid.NewGuid(),
                            Codigo_persona = CodigoPersona(f),
                            Fiscal_habitual = ((PersonaFichaDto)f).Direcciones.Count == 0,
                            Envio_habitual = ((PersonaFichaDto)f).Direcciones.Count == 0
                        }
                    },
                    Editar = (fila, fuente, nueva) => EditoresPersona.EditarDireccion(
                        (PersonaFichaDireccionDto)fila, ((PersonaFichaDto)fuente).Direcciones, ctx.NombrePersona(), nueva),
                    TextoFila = f => Dir(f).Descripcion
                },
                Numero(SecDirecciones + "/Coordenadas", "Latitud", "Latitud", "latitud coordenadas gps mapa"),
                Numero(SecDirecciones + "/Coordenadas", "Longitud", "Longitud", "longitud coordenadas gps mapa"),

                new OpcionNota
                {
                    Seccion = SecDirecciones + "/Dirección fiscal en documentos",
                    Etiqueta = "Nota: dirección fiscal en documentos",
                    Texto = "Aplica la dirección fiscal habitual de la persona a sus documentos ya existentes (presupuestos, pedidos, albaranes, facturas y contratos, de venta y de compra). Sin fechas afecta a TODOS los documentos de la persona."
                },
                new OpcionFecha
                {
                    Seccion = SecDirecciones + "/Dirección fiscal en documentos",
                    Etiqueta = "Documentos desde",
                    Propiedad = nameof(AccionesPersona.DirFiscalDesde),
                    Fuente = "Acciones",
                    Keywords = "actualizar direccion fiscal documentos desde",
                    IgnorarEnCambios = true
                },
                new OpcionFecha
                {
                    Seccion = SecDirecciones + "/Dirección fiscal en documentos",
                    Etiqueta = "Documentos hasta",
                    Propiedad = nameof(AccionesPersona.DirFiscalHasta),
                    Fuente = "Acciones",
                    Keywords = "actualizar direccion fiscal documentos hasta",
                    IgnorarEnCambios = true
                },
                new OpcionAccion
                {
                    Seccion = SecDirecciones + "/Dirección fiscal en documentos",
                    Etiqueta = "Actualizar la dirección fiscal en los documentos",
                    TextoBoton = "Actualizar documentos",
                    Keywords = "actualizar direccion fiscal documentos",
                    VisibleCuando = () => !ctx.EsNuevo(),
                    Accion = f => ctx.ActualizarDireccionFiscalEnDocumentos()
                }
            };
        }

        /// <summary>
        /// Unwraps the address row. It throws if the row is not a PersonaFichaDireccionDto.
        /// </summary>
        private static Personas_direccionesDto Dir(object fila) => ((PersonaFichaDireccionDto)fila).Direccion;

        #endregion

        #region Contactos rama

        /// <summary>
        /// Contacts are edited through a modal list, and can be created or associated from an
        /// existing contact. A new contact only gets Tipo_contacto = "contacto". The phones column
        /// joins only the non-blank numbers with " / ", so a contact with just a mobile shows only
        /// that number.
        /// </summary>
        private static List<OpcionFicha> CrearContactos(ContextoFichaPersona ctx)
        {
            // Only the contacts list uses these keywords.
            const string keywords = "contactos contacto cargos telefono email persona contacto";
            // Unlike the address editor, EditarContacto receives only the row, the person's name
            // and the new-row flag, not the whole list. Asociar receives the person's Contactos
            // list. The Cargos column treats a null NombresCargos as empty and joins the names
            // with ", ". In the phones column, a contact with professional and private numbers but
            // a blank mobile shows "professional / private", because whitespace-only entries are
            // dropped before joining. Every column goes through Con, so a row of another type
            // throws when it is drawn.
            return new List<OpcionFicha>
            {
                new OpcionListaModal
                {
                    // As with the addresses, the section text "Contactos" is also the bound
                    // property name.
                    Seccion = SecContactos,
                    Etiqueta = "Contactos de la persona",
                    Fuente = "Ficha",
                    Propiedad = SecContactos,
                    Keywords = keywords,
                    Ayuda = "«Nuevo contacto…» crea un contacto y lo asocia a la persona; «Asociar existente…» busca un contacto que ya existe (de otra persona o suelto) y lo asocia. Cada contacto necesita al menos un cargo. Doble clic o «Editar…» abre la ficha del contacto.",
                    AltoLista = 220,
                    TextoNuevo = "Nuevo contacto…",
                    TextoAsociar = "Asociar existente…",
                    Columnas = new List<ColumnaLista>
                    {
                        new ColumnaLista("Nombre y apellidos", f => Con(f).Contacto.Nombre_apellidos, 220),
                        new ColumnaLista("Cargos", f => string.Join(", ", Con(f).NombresCargos ?? new List<string>()), 200),
                        new ColumnaLista("Teléfonos", f => string.Join(" / ",
                            new[] { Con(f).Contacto.Telefono_profesional, Con(f).Contacto.Telefono_movil, Con(f).Contacto.Telefono_particular }
                                .Where(t => !string.IsNullOrWhiteSpace(t))), 200),
                        new ColumnaLista("E-mail", f => Con(f).Contacto.Email1, 200),
                        new ColumnaLista("Dirección", f => Con(f).Contacto.Direccion, 200)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Contactos,
                    NuevaFila = f => new PersonaFichaContactoDto { Contacto = new ContactoDto { Tipo_contacto = "contacto" } },
                    Editar = (fila, fuente, nueva) => EditoresPersona.EditarContacto(
                        (PersonaFichaContactoDto)fila, ctx.NombrePersona(), nueva),
                    Asociar = fuente => EditoresPersona.AsociarContactoExistente(((PersonaFichaDto)fuente).Contactos, ctx.NombrePersona()),
                    TextoFila = f => Con(f).Contacto.Nombre_apellidos
                }
            };
        }

        /// <summary>
        /// A plain cast; it throws if the row is of another type.
        /// </summary>
        private static PersonaFichaContactoDto Con(object fila) => (PersonaFichaContactoDto)fila;

        #endregion

        #region Relaciones y terceros

        /// <summary>
        /// Three lists: billing relations (editable grid), third parties (modal editor) and the
        /// persons that have this one as a third party. That last list is read-only. Every column
        /// is read-only, deleting is disabled and it is kept out of change tracking, because it is
        /// edited from the other person's record. A new relation row gets this person as
        /// Fk_persona1 and an empty Fk_persona2.
        /// </summary>
        private static List<OpcionFicha> CrearRelacionesTerceros(ContextoFichaPersona ctx)
        {
            // The first two lists edit collections of this person. The third has no NuevaFila, so
            // it defines no way to create rows.
            return new List<OpcionFicha>
            {
                new OpcionColeccion
                {
                    // Billing relations are an inline grid. Fk_persona2 is a plain text column, so
                    // the other person's code is typed rather than picked; the percentage and
                    // relation type are numeric columns. New relation rows set both person keys
                    // but no Id, unlike the article and card rows, which get a Guid. In the
                    // third-party list, dates print as dd/MM/yyyy, a null date prints nothing
                    // through ?., and a null Articulos list counts as 0. The associated-persons
                    // columns are bound by string names rather than nameof.
                    Seccion = SecRelacionesTerceros + "/Relaciones de facturación",
                    Etiqueta = "Relaciones de facturación con otras personas",
                    Fuente = "Ficha",
                    Propiedad = "Relaciones",
                    Keywords = "relaciones facturacion porcentaje particion tipo relacion",
                    Ayuda = "Personas entre las que se reparte la facturación. El porcentaje de cada una debe ser mayor que 0 y la suma no puede pasar de 100.",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna(nameof(Relacion_personasDto.Fk_persona2), "Código de la persona", 140),
                        Columna(nameof(Relacion_personasDto.Porcentaje_particion), "%", 80, TipoColumnaColeccion.Numero),
                        Columna(nameof(Relacion_personasDto.Tipo_relacion), "Tipo", 80, TipoColumnaColeccion.Numero)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Relaciones,
                    NuevaFila = f => new Relacion_personasDto { Fk_persona1 = CodigoPersona(f), Fk_persona2 = "" }
                },
                new OpcionListaModal
                {
                    Seccion = SecRelacionesTerceros + "/Terceros",
                    Etiqueta = "Terceros de la persona",
                    Fuente = "Ficha",
                    Propiedad = "Terceros",
                    Keywords = "terceros tercero articulos motivo alta baja",
                    Ayuda = "Personas que actúan como terceros de esta, con los artículos que pueden retirar. Doble clic o «Editar…» abre el tercero.",
                    AltoLista = 200,
                    TextoNuevo = "Nuevo tercero…",
                    Columnas = new List<ColumnaLista>
                    {
                        new ColumnaLista("Código", f => Ter(f).Tercero.Fk_tercero, 100),
                        new ColumnaLista("Nombre", f => Ter(f).Nombre_tercero, 260),
                        new ColumnaLista("Alta", f => Ter(f).Tercero.Fecha_alta?.ToString("dd/MM/yyyy"), 90),
                        new ColumnaLista("Baja", f => Ter(f).Tercero.Fecha_baja?.ToString("dd/MM/yyyy"), 90),
                        new ColumnaLista("Motivo", f => Ter(f).Tercero.Motivo, 160),
                        new ColumnaLista("Artículos", f => (Ter(f).Articulos ?? new List<Personas_terceros_articulosDto>()).Count.ToString(), 70)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Terceros,
                    NuevaFila = f => new PersonaFichaTerceroDto
                    {
                        Tercero = new Personas_tercerosDto
                        {
                            Id = Guid.NewGuid(),
                            Fk_persona = CodigoPersona(f),
                            Fk_tercero = "",
                            Fecha_alta = DateTime.Today
                        }
                    },
                    Editar = (fila, fuente, nueva) => EditoresPersona.EditarTercero(
                        (PersonaFichaTerceroDto)fila, ctx.NombrePersona(), nueva),
                    TextoFila = f => Ter(f).Nombre_tercero ?? Ter(f).Tercero.Fk_tercero
                },
                new OpcionColeccion
                {
                    Seccion = SecRelacionesTerceros + "/Esta persona está asociada a",
                    Etiqueta = "Personas que tienen a esta como tercero (se edita desde la ficha de cada una)",
                    Fuente = "Ficha",
                    Propiedad = "EntidadesAsociadas",
                    Keywords = "entidades asociadas asociada tercero de",
                    IgnorarEnCambios = true,
                    PermitirBorrar = false,
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna("CodigoEntidad", "Código", 100, TipoColumnaColeccion.Texto, true),
                        Columna("NombreCompletoEntidad", "Nombre", 260, TipoColumnaColeccion.Texto, true),
                        Columna("IdentificacionEntidad", "Identificación", 110, TipoColumnaColeccion.Texto, true),
                        Columna("Fecha_alta", "Alta", 90, TipoColumnaColeccion.Fecha, true),
                        Columna("Fecha_baja", "Baja", 90, TipoColumnaColeccion.Fecha, true),
                        Columna("Motivo", "Motivo", 160, TipoColumnaColeccion.Texto, true),
                        Columna("Notas", "Notas", 200, TipoColumnaColeccion.Texto, true)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).EntidadesAsociadas
                }
            };
        }

        /// <summary>
        /// A plain cast; it throws if the row is not a PersonaFichaTerceroDto. TextoFila falls back
        /// to the third party's code when it has no name.
        /// </summary>
        private static PersonaFichaTerceroDto Ter(object fila) => (PersonaFichaTerceroDto)fila;

        #endregion

        #region Campos libres / Documentación

        /// <summary>
        /// The section label and the tree node share the same text. SeccionesOcultasPorTipo hides
        /// this whole section for the types it lists.
        /// </summary>
        private static List<OpcionFicha> CrearCamposLibres(ContextoFichaPersona ctx)
        {
            // The single option sets Fuente "Ficha" but no Propiedad, unlike the other Ficha-bound
            // options, which each name a collection.
            return new List<OpcionFicha>
            {
                new OpcionCamposLibresPersona
                {
                    // Seccion has no "/Sub" part, so hiding SecCamposLibres hides this option's
                    // own node directly.
                    Seccion = SecCamposLibres,
                    Etiqueta = SecCamposLibres,
                    Fuente = "Ficha",
                    Keywords = "campos libres usuario personalizados campos_usuario"
                }
            };
        }

        /// <summary>
        /// The two options are mutually exclusive through EsNuevo. An unsaved person only sees the
        /// note, and a saved one only sees the document list. The list is usable even when the
        /// record is read-only.
        /// </summary>
        private static List<OpcionFicha> CrearDocumentacion(ContextoFichaPersona ctx)
        {
            // OpcionDocumentacionPersona takes ctx in its constructor, while every other option
            // here reaches ctx only through captured lambdas. Each VisibleCuando calls
            // ctx.EsNuevo() when it is evaluated, so the answer follows the person's state at that
            // moment rather than at build time.
            return new List<OpcionFicha>
            {
                new OpcionNota
                {
                    // The note is shown only before the first save, because documents are stored
                    // when uploaded and need a saved person to attach to.
                    Seccion = SecDocumentacion,
                    Etiqueta = "Nota: documentación",
                    Texto = "La documentación se guarda al subirla, no con el botón Guardar de la persona. Para una persona nueva, guárdela primero.",
                    VisibleCuando = () => ctx.EsNuevo()
                },
                new OpcionDocumentacionPersona(ctx)
                {
                    Seccion = SecDocumentacion,
                    Etiqueta = "Documentación asociada",
                    Keywords = "documentacion documentos asociados adjuntos ficheros pdf",
                    PermitidaEnSoloLectura = true,
                    VisibleCuando = () => !ctx.EsNuevo()
                }
            };
        }

        #endregion

        #region Cooperativa y agrícola

        /// <summary>
        /// Cooperative and farming branch, split into sub-sections by the path constants below. New
        /// member-book and third-party-style rows start with a new Guid, the person's code and
        /// today's date. New industrial-yield rows start with a one-day period, today to today.
        /// </summary>
        private static List<OpcionFicha> CrearCooperativaAgricola(ContextoFichaPersona ctx)
        {
            // The local paths are compile-time concatenations of constants, so they can be
            // declared const. This first group holds four text codes of up to 50 characters each.
            const string cooperativa = SecCooperativaAgricola + "/Cooperativa de origen";
            // Authorisation and registry codes. All are text of up to 50 characters except the
            // certifying body at 100, plus one expiry date for the organic operator.
            const string autoriz = SecCooperativaAgricola + "/Autorizaciones y registros";
            // The ROPO owner fields follow the DNI field. They carry no EnabledCuando, so they
            // stay editable whatever the DNI holds; the DNI help text explains when to fill them.
            const string ropoS = SecCooperativaAgricola + "/ROPO y carnet de aplicador";
            // The member-book grid mixes a master combo column for sections, keyed on Codigo, with
            // two byteCodigo combo columns over fixed lists: member type and leaving reason.
            const string libroSocios = SecCooperativaAgricola + "/Libro de socios";
            // Industrial yield rows carry a period in Desde_data and Fins_data and one numeric
            // yield value.
            const string rendiS = SecCooperativaAgricola + "/Rendimientos industriales";
            // New brand rows are created with no field set, not even the person's code, unlike the
            // other grids in this builder.
            const string marcasS = SecCooperativaAgricola + "/Marcas";
            // New DO certificate rows get the person's code and an empty certificate number, but
            // no Id.
            const string certifS = SecCooperativaAgricola + "/Certificados DO";
            // Every plain field in this builder names its property with nameof(PersonasDto...), so
            // renaming a DTO member breaks the build here instead of silently unbinding the field.
            // None of the plain fields sets Fuente. The four grids set Fuente to "Ficha" and read
            // PersonaFichaDto collections.
            return new List<OpcionFicha>
            {
                Texto(cooperativa, "Código de cooperativa", nameof(PersonasDto.Fk_codigo_cooperativa),
                    "codigo cooperativa origen", null, maxLength: 50),
                Texto(cooperativa, "Código de socio", nameof(PersonasDto.Fk_codigo_socio),
                    "codigo socio origen", null, maxLength: 50),
                Texto(cooperativa, "Código de transportista", nameof(PersonasDto.Fk_codigo_transportista),
                    "codigo transportista origen", null, maxLength: 50),
                Texto(cooperativa, "Plantilla de precios / liquidación de cosecha",
                    nameof(PersonasDto.Codigo_plant_precios_cosecha), "codigo plantilla precios liquidacion cosecha",
                    null, maxLength: 50),

                Texto(autoriz, "Operador de agricultura ecológica", nameof(PersonasDto.Op_agricultura_eco),
                    "operador agricultura ecologica eco", null, maxLength: 50),
                Texto(autoriz, "Autoridad de control ECO", nameof(PersonasDto.Codigo_autorizacion_eco),
                    "codigo autorizacion eco autoridad control", null, maxLength: 50),
                Fecha(autoriz, "Caducidad del operador ecológico", nameof(PersonasDto.Fecha_cad_op_agri_eco),
                    "fecha caducidad operador agricultura ecologica"),
                Texto(autoriz, "Autorización de almazara / RIA", nameof(PersonasDto.Codigo_autorizacion_ria),
                    "codigo autorizacion almazara ria", null, maxLength: 50),
                Texto(autoriz, "Identificador de la agencia del aceite", nameof(PersonasDto.Id_agencia_aceite),
                    "id agencia aceite obnero", null, maxLength: 50),
                Texto(autoriz, "Identificador REGEPA", nameof(PersonasDto.Id_regepa),
                    "regepa identificador explotacion", null, maxLength: 50),
                Texto(autoriz, "Código REA", nameof(PersonasDto.Codigo_rea), "codigo rea", null, maxLength: 50),
                Texto(autoriz, "Registro sanitario", nameof(PersonasDto.Registro_sanitario),
                    "registro sanitario rgseaa", null, maxLength: 50),
                Texto(autoriz, "Entidad certificadora", nameof(PersonasDto.Entidad_certificadora),
                    "entidad certificadora", null, maxLength: 100),

                Texto(ropoS, "Carnet de aplicador", nameof(PersonasDto.Num_carnet_aplicador),
                    "carnet aplicador numero fitosanitarios", null, maxLength: 50),
                Texto(ropoS, "Código ROPO", nameof(PersonasDto.Codigo_ropo), "codigo ropo", null, maxLength: 50),
                Texto(ropoS, "DNI del propietario del ROPO / carnet", nameof(PersonasDto.Dni_propietario_carnet_aplicador),
                    "dni propietario ropo carnet aplicador",
                    "Si es distinto del NIF de la persona hay que rellenar los datos del propietario.", maxLength: 20),
                Fecha(ropoS, "Caducidad del ROPO / carnet", nameof(PersonasDto.Fecha_caducidad_carnet_aplicador),
                    "fecha caducidad ropo carnet aplicador"),
                Texto(ropoS, "Razón fiscal del propietario", nameof(PersonasDto.Ropo_propietario_razon_fiscal),
                    "ropo propietario razon fiscal", null, maxLength: 200),
                Texto(ropoS, "Dirección del propietario", nameof(PersonasDto.Ropo_propietario_direccion),
                    "ropo propietario direccion", null, maxLength: 200),
                Texto(ropoS, "Código postal del propietario", nameof(PersonasDto.Ropo_propietario_codigo_postal),
                    "ropo propietario codigo postal", null, maxLength: 10),
                Texto(ropoS, "Municipio del propietario", nameof(PersonasDto.Ropo_propietario_municipio),
                    "ropo propietario municipio", null, maxLength: 100),
                Texto(ropoS, "País del propietario", nameof(PersonasDto.Ropo_propietario_pais),
                    "ropo propietario pais", null, maxLength: 100),
                Texto(ropoS, "E-mail del propietario", nameof(PersonasDto.Ropo_propietario_email),
                    "ropo propietario email", null, maxLength: 200),
                Texto(ropoS, "Teléfono del propietario", nameof(PersonasDto.Ropo_propietario_telefono),
                    "ropo propietario telefono", null, maxLength: 50),

                new OpcionColeccion
                {
                    Seccion = libroSocios,
                    Etiqueta = "Libro de socios",
                    Fuente = "Ficha",
                    Propiedad = "Socio",
                    Keywords = "libro socios numero socio seccion aportacion alta baja motivo",
                    AltoLista = 180,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna(nameof(Persona_socioDto.Num_socio), "Núm. socio", 90),
                        ColumnaCombo(nameof(Persona_socioDto.Fk_seccion), "Sección", 180,
                            () => OAS.colSecciones, "Codigo", "Descripcion"),
                        ColumnaCombo(nameof(Persona_socioDto.Tipo_socio), "Tipo", 140,
                            () => EnumColecciones.colTipoSocio, "byteCodigo", "Descripcion"),
                        Columna(nameof(Persona_socioDto.Fk_persona_relacionada), "Persona relacionada", 120),
                        Columna(nameof(Persona_socioDto.Importe_aportacion), "Aportación", 90, TipoColumnaColeccion.Numero),
                        Columna(nameof(Persona_socioDto.Fecha_alta), "Alta", 90, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Persona_socioDto.Fecha_baja), "Baja", 90, TipoColumnaColeccion.Fecha),
                        ColumnaCombo(nameof(Persona_socioDto.Motivo_baja), "Motivo de baja", 160,
                            () => EnumColecciones.colMotivoBajaSocio, "byteCodigo", "Descripcion"),
                        Columna(nameof(Persona_socioDto.Notas), "Notas", 200)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Socio,
                    NuevaFila = f => new Persona_socioDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_persona = CodigoPersona(f),
                        Fecha_alta = DateTime.Today
                    }
                },
                new OpcionColeccion
                {
                    Seccion = rendiS,
                    Etiqueta = "Rendimientos industriales",
                    Fuente = "Ficha",
                    Propiedad = "Rendimientos",
                    Keywords = "rendimientos industriales rendimiento periodo",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna(nameof(Rendimientos_industrialesDto.Desde_data), "Desde", 100, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Rendimientos_industrialesDto.Fins_data), "Hasta", 100, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Rendimientos_industrialesDto.Rendiment_industrial), "Rendimiento industrial", 140,
                            TipoColumnaColeccion.Numero)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Rendimientos,
                    NuevaFila = f => new Rendimientos_industrialesDto
                    {
                        Fk_persona = CodigoPersona(f),
                        Desde_data = DateTime.Today,
                        Fins_data = DateTime.Today
                    }
                },
                new OpcionColeccion
                {
                    Seccion = marcasS,
                    Etiqueta = "Marcas de la persona",
                    Fuente = "Ficha",
                    Propiedad = "Marcas",
                    Keywords = "marcas expedientes marca",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        ColumnaCombo(nameof(PersonaFichaMarcaDto.Fk_marca), "Marca", 320,
                            () => OAS.colMarcas, "Codigo", "Descripcion")
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Marcas,
                    NuevaFila = f => new PersonaFichaMarcaDto()
                },
                new OpcionColeccion
                {
                    Seccion = certifS,
                    Etiqueta = "Certificados de denominación de origen",
                    Fuente = "Ficha",
                    Propiedad = "CertificadosDo",
                    Keywords = "certificados denominacion origen do numero certificado expedientes",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        ColumnaCombo(nameof(Persona_certificado_doDto.Fk_do), "Denominación de origen", 260,
                            () => OAS.colDenomOrigen, "Codigo", "Descripcion"),
                        Columna(nameof(Persona_certificado_doDto.Numero_certificado), "Nº certificado", 160)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).CertificadosDo,
                    NuevaFila = f => new Persona_certificado_doDto
                    {
                        Fk_persona = CodigoPersona(f),
                        Numero_certificado = ""
                    }
                }
            };
        }

        #endregion

        #region Legal, LOPD y firma

        /// <summary>
        /// Legal representative, LOPD signature date, and the Firmafy signer data.
        /// </summary>
        private static List<OpcionFicha> CrearLegalFirma(ContextoFichaPersona ctx)
        {
            // Legal representative: NIF, name, two surnames and sex. The sex field reuses the
            // colSexoPersona list that the person's own sex field uses.
            const string rep = SecLegalFirma + "/Representante legal";
            // Holds a single date, the last LOPD signature.
            const string lopd = SecLegalFirma + "/LOPD";
            // Signer data. Judging by their labels, the company name and CIF fields are for a
            // signer that is a legal entity.
            const string firmafy = SecLegalFirma + "/Firmafy (datos del firmante)";
            // Text limits follow the pattern used across the form: 20 for tax ids, 100 for names
            // and positions, 200 for e-mail and company, 50 for the phone. The notification type
            // is an Enumerado, so it has no value path and no default columns.
            return new List<OpcionFicha>
            {
                Texto(rep, "NIF del representante legal", nameof(PersonasDto.Nif_rep_legal), "nif representante legal", null, maxLength: 20),
                Texto(rep, "Nombre", nameof(PersonasDto.Nombre_rep_legal), "nombre representante legal", null, maxLength: 100),
                Texto(rep, "Primer apellido", nameof(PersonasDto.Apellido1_rep_legal), "apellido1 representante legal", null, maxLength: 100),
                Texto(rep, "Segundo apellido", nameof(PersonasDto.Apellido2_rep_legal), "apellido2 representante legal", null, maxLength: 100),
                Enumerado(rep, "Sexo", nameof(PersonasDto.Sexo_rep_legal), () => EnumColecciones.colSexoPersona,
                    "sexo representante legal", null, "Descripcion"),

                Fecha(lopd, "Última firma de la LOPD", nameof(PersonasDto.Ult_fecha_firma_LOPD),
                    "fecha firma lopd proteccion datos"),

                Texto(firmafy, "Nombre", nameof(PersonasDto.Firmafy_nombre), "firmafy nombre firmante", null, maxLength: 100),
                Texto(firmafy, "NIF", nameof(PersonasDto.Firmafy_nif), "firmafy nif firmante", null, maxLength: 20),
                Texto(firmafy, "Cargo", nameof(PersonasDto.Firmafy_cargo), "firmafy cargo firmante", null, maxLength: 100),
                Texto(firmafy, "E-mail", nameof(PersonasDto.Firmafy_email), "firmafy email firmante", null, maxLength: 200),
                Texto(firmafy, "Teléfono móvil", nameof(PersonasDto.Firmafy_telefono), "firmafy telefono movil firmante", null, maxLength: 50),
                Texto(firmafy, "Nombre de la empresa (persona jurídica)", nameof(PersonasDto.Firmafy_empresa),
                    "firmafy empresa", null, maxLength: 200),
                Texto(firmafy, "CIF (persona jurídica)", nameof(PersonasDto.Firmafy_cif), "firmafy cif", null, maxLength: 20),
                Enumerado(firmafy, "Tipo de notificación", nameof(PersonasDto.Firmafy_tipo_notificacion),
                    () => EnumColecciones.colTipoNotificacionDocumento, "firmafy tipo notificacion", null, "Descripcion")
            };
        }

        #endregion

        #region TPV y Portal

        /// <summary>
        /// Point-of-sale flags. The last tray label is read-only because it is a counter kept by
        /// the tray screen.
        /// </summary>
        private static List<OpcionFicha> CrearTpv(ContextoFichaPersona ctx)
        {
            // The TPV options sit on the root node itself rather than on a sub-node.
            const string s = SecTpv;
            // Estado_tpv is chosen from colEstadoPersonaTPV and displays Descripcion. The label
            // counter passes null for formato so that its help text lands in ayuda.
            return new List<OpcionFicha>
            {
                Enumerado(s, "Estado en el TPV", nameof(PersonasDto.Estado_tpv),
                    () => EnumColecciones.colEstadoPersonaTPV, "estado tpv", null, "Descripcion"),
                Check(s, "Bandeja (safata)", nameof(PersonasDto.Safata), "safata bandeja tpv"),
                Check(s, "Firma digital en el TPV", nameof(PersonasDto.Firma_digital_tpv), "firma digital tpv"),
                Check(s, "Firma digital en los albaranes del TPV", nameof(PersonasDto.Firma_digital_tpv_alb),
                    "firma digital tpv albaranes"),
                Check(s, "Albarán de TPV con impresión alternativa", nameof(PersonasDto.Albaran_tpv_imp_alt),
                    "albaran tpv impresion alternativa"),
                Check(s, "Lote Km 0 prioritario", nameof(PersonasDto.Lote_km0_prioritario), "lote km0 prioritario"),
                SoloLectura(s, "Última etiqueta de bandeja", nameof(PersonasDto.Ultima_etiqueta_safata),
                    "ultima etiqueta safata bandeja", null, "Contador que lleva la pantalla de bandejas.")
            };
        }

        /// <summary>
        /// The SMTP password uses its own password option rather than Texto. The portal user button
        /// is shown only for a person that already exists.
        /// </summary>
        private static List<OpcionFicha> CrearPortal(ContextoFichaPersona ctx)
        {
            // SMTP options: host, port, SSL flag, user, password, and the addresses for online
            // pre-orders, capped at 500 characters.
            const string smtp = SecPortal + "/Servidor de correo (SMTP)";
            // A permission flag plus the portal user generation button.
            const string permisos = SecPortal + "/Permisos y usuarios";
            // The password option is built directly, so it sets only section, label, property and
            // keywords, with no help text or length cap. The port is a Numero with no range given
            // here. The generate button is hidden for a new person; its lambda ignores its
            // argument and calls ctx.GenerarUsuariosPortal().
            return new List<OpcionFicha>
            {
                Texto(smtp, "Servidor (host)", nameof(PersonasDto.Mail_host), "mail host smtp servidor correo", null, maxLength: 200),
                Numero(smtp, "Puerto", nameof(PersonasDto.Mail_port), "mail port puerto smtp"),
                Check(smtp, "Requiere SSL", nameof(PersonasDto.Mail_servidor_conexion_segura),
                    "mail ssl conexion segura smtp"),
                Texto(smtp, "Usuario", nameof(PersonasDto.Mail_username), "mail username usuario smtp", null, maxLength: 200),
                new OpcionPassword
                {
                    Seccion = smtp,
                    Etiqueta = "Contraseña",
                    Propiedad = nameof(PersonasDto.Mail_password),
                    Keywords = "mail password contraseña smtp"
                },
                Texto(smtp, "Correos de envío de los prepedidos online", nameof(PersonasDto.Mails_envio_prepedidos_online),
                    "mails envio prepedidos online correos", null, maxLength: 500),

                Check(permisos, "Permiso de acceso a olivas", nameof(PersonasDto.Permiso_access_olives),
                    "permiso acceso olivas portal"),
                new OpcionAccion
                {
                    Seccion = permisos,
                    Etiqueta = "Generar el usuario del portal para esta persona (por su NIF)",
                    TextoBoton = "Generar usuario del portal",
                    Keywords = "generar usuarios portal",
                    VisibleCuando = () => !ctx.EsNuevo(),
                    Accion = f => ctx.GenerarUsuariosPortal()
                }
            };
        }

        #endregion

        #region Documentos y series

        /// <summary>
        /// All series masters are keyed on "Serie", so their default columns get a "Serie" header.
        /// The two simplified-invoice series are documented as applying only to the generic POS
        /// customer.
        /// </summary>
        private static List<OpcionFicha> CrearDocumentosSeries(ContextoFichaPersona ctx)
        {
            // Eight sales options, seven of them series masters. Both simplified-invoice combos
            // read the same colSeriesFactVentaSimpl list.
            const string ventas = SecDocumentosSeries + "/Series de venta";
            // Four purchase series masters, the liquidation series included.
            const string compras = SecDocumentosSeries + "/Series de compra";
            // Numbering of the supplier's own invoices: a series text of up to 10 characters, two
            // editable last-number counters, and a read-only liquidation counter.
            const string suFactura = SecDocumentosSeries + "/Su factura";
            // The printing options are three Enumerado combos, an e-mail text of up to 500
            // characters, a run of Check flags, and a 4000-character multi-line note.
            const string impresion = SecDocumentosSeries + "/Impresión y contenido";
            // Box and pallet label names for two label tools, a .rpt report file, the label type
            // and two logo images.
            const string etiquetas = SecDocumentosSeries + "/Etiquetas de palet y caja";
            // The Crystal Reports filter uses the usual file-dialog form "description|pattern".
            // The two logos differ only in property and preview width, 200 or 300, both 100 high.
            // None of these options sets Fuente; each binds a PersonasDto member through nameof.
            return new List<OpcionFicha>
            {
                Maestro(ventas, "Serie de presupuestos de venta", nameof(PersonasDto.Fk_serie_pres_venta),
                    () => OAS.colSeriesPresupuestosVenta, "serie presupuestos venta", null, "Serie", "Descripcion"),
                Maestro(ventas, "Serie de pedidos de venta", nameof(PersonasDto.Fk_serie_ped_venta),
                    () => OAS.colSeriesPedidosVenta, "serie pedidos venta", null, "Serie", "Descripcion"),
                Maestro(ventas, "Serie de albaranes de venta", nameof(PersonasDto.Fk_serie_alb_venta),
                    () => OAS.colSeriesAlbaranesVenta, "serie albaranes venta", null, "Serie", "Descripcion"),
                Maestro(ventas, "Serie de facturas de venta", nameof(PersonasDto.Fk_serie_fac_venta),
                    () => OAS.colSeriesFacturasVenta, "serie facturas venta", null, "Serie", "Descripcion"),
                Check(ventas, "Usar la serie habitual en la facturación automática", nameof(PersonasDto.Usar_serie_habitual_factura_aut),
                    "usar serie habitual factura automatica"),
                Maestro(ventas, "Serie de facturas simplificadas", nameof(PersonasDto.Fk_serie_fs),
                    () => OAS.colSeriesFactVentaSimpl, "serie facturas simplificadas fs tpv", "Solo en el cliente genérico de TPV.",
                    "Serie", "Descripcion"),
                Maestro(ventas, "Serie de simplificadas rectificativas", nameof(PersonasDto.Fk_serie_rec_fs),
                    () => OAS.colSeriesFactVentaSimpl, "serie facturas simplificadas rectificativas", "Solo en el cliente genérico de TPV.",
                    "Serie", "Descripcion"),
                Maestro(ventas, "Serie de hojas de carga", nameof(PersonasDto.Fk_serie_hoja_carga),
                    () => OAS.colSeriesHojasCarga, "serie hojas carga", null, "Serie", "Descripcion"),

                Maestro(compras, "Serie de pedidos de compra", nameof(PersonasDto.Fk_serie_ped_compra),
                    () => OAS.colSeriesPedidosCompra, "serie pedidos compra", null, "Serie", "Descripcion"),
                Maestro(compras, "Serie de albaranes de compra", nameof(PersonasDto.Fk_serie_alb_compra),
                    () => OAS.colSeriesAlbaranesCompra, "serie albaranes compra", null, "Serie", "Descripcion"),
                Maestro(compras, "Serie de facturas de compra", nameof(PersonasDto.Fk_serie_fac_compra),
                    () => OAS.colSeriesFacturasCompra, "serie facturas compra", null, "Serie", "Descripcion"),
                Maestro(compras, "Serie de liquidación", nameof(PersonasDto.Fk_serie_liquidacion),
                    () => OAS.colSeriesLiquidacion, "serie liquidacion", null, "Serie", "Descripcion"),

                Texto(suFactura, "Serie de su factura", nameof(PersonasDto.Serie_su_factura), "serie su factura proveedor", null, maxLength: 10),
                Numero(suFactura, "Último número de su factura", nameof(PersonasDto.Ult_num_su_factura), "ultimo numero su factura proveedor"),
                Numero(suFactura, "Último número de autofactura (liquidación)", nameof(PersonasDto.Ultimo_num_autofactura),
                    "ultimo numero autofactura liquidacion"),
                SoloLectura(suFactura, "Contador de facturas de liquidación", nameof(PersonasDto.Contador_facturas_liq),
                    "contador facturas liquidacion", null, "Lo lleva el proceso de liquidaciones."),

                Enumerado(impresion, "Impresión de documentos de compra y venta", nameof(PersonasDto.Tipo_impresion_documentos),
                    () => EnumColecciones.ColTipoImpresionDocumentosCompraVenta, "impresion documentos compra venta tipo", null, "Descripcion"),
                Enumerado(impresion, "Tipo de facturación", nameof(PersonasDto.Tipo_facturacion),
                    () => EnumColecciones.colTipoFacturacion, "tipo facturacion ventas", null, "Descripcion"),
                Enumerado(impresion, "Tipo de facturación de compras", nameof(PersonasDto.Tipo_facturacion_compras),
                    () => EnumColecciones.colTipoFacturacionCompras, "tipo facturacion compras", null, "Descripcion"),
                Texto(impresion, "Correo electrónico para los documentos", nameof(PersonasDto.Correo_electronico_facturas),
                    "correo electronico documentos facturas email envio", "Destinatario de los documentos que se envían por correo.",
                    maxLength: 500),
                Check(impresion, "Albarán valorado", nameof(PersonasDto.Albaran_valorado), "albaran valorado"),
                Check(impresion, "Pedido de venta valorado", nameof(PersonasDto.Ped_venta_valorado), "pedido venta valorado"),
                Check(impresion, "Pedido de compra valorado", nameof(PersonasDto.Ped_compra_valorado), "pedido compra valorado"),
                Check(impresion, "Mostrar el grado en los documentos", nameof(PersonasDto.Mostrar_grado_documentos), "mostrar grado documentos"),
                Check(impresion, "Mostrar la añada en los documentos", nameof(PersonasDto.Mostrar_añada_documentos), "mostrar añada documentos"),
                Check(impresion, "Mostrar la fecha de caducidad en los documentos", nameof(PersonasDto.Mostrar_fecha_cad_documentos), "mostrar fecha caducidad documentos"),
                Check(impresion, "No mostrar los lotes", nameof(PersonasDto.No_mostrar_lotes), "no mostrar lotes"),
                Check(impresion, "Mostrar la dirección fiscal en las facturas", nameof(PersonasDto.Mostrar_dir_fiscal_facturas), "mostrar direccion fiscal facturas"),
                Check(impresion, "«Su referencia» obligatoria en las ventas", nameof(PersonasDto.Venta_campo_su_ref_obligatoria), "su referencia obligatoria ventas"),
                Check(impresion, "Generar pedido de venta automáticamente al hacer pedido de compra", nameof(PersonasDto.Auto_gen_ped_venta_si_ped_compra), "generar pedido venta automatico pedido compra"),
                Texto(impresion, "Notas en albaranes y facturas", nameof(PersonasDto.Notas_albaranes_facturas),
                    "notas albaranes facturas texto documentos", "Se imprime en los albaranes y facturas de la persona.", maxLength: 4000,
                    multilinea: true),

                Texto(etiquetas, "Nombre de la etiqueta de caja (COLOS)", nameof(PersonasDto.Nombre_etiqueta_caja),
                    "nombre etiqueta caja colos", null, maxLength: 100),
                Texto(etiquetas, "Nombre de la etiqueta de caja (Clarisoft)", nameof(PersonasDto.Nombre_etiqueta_caja_clarisoft),
                    "nombre etiqueta caja clarisoft", null, maxLength: 100),
                Texto(etiquetas, "Nombre de la etiqueta de palet (COLOS)", nameof(PersonasDto.Nombre_etiqueta_palet),
                    "nombre etiqueta palet colos", null, maxLength: 100),
                Texto(etiquetas, "Nombre de la etiqueta de palet (Clarisoft)", nameof(PersonasDto.Nombre_etiqueta_palet_clarisoft),
                    "nombre etiqueta palet clarisoft", null, maxLength: 100),
                new OpcionRuta
                {
                    Seccion = etiquetas,
                    Etiqueta = "Informe Crystal de la etiqueta de palet",
                    Propiedad = nameof(PersonasDto.rpt_etiqueta_palet),
                    Keywords = "rpt etiqueta palet crystal informe",
                    Filtro = "Crystal Reports (*.rpt)|*.rpt",
                    SoloNombreFichero = true
                },
                Enumerado(etiquetas, "Tipo de etiqueta de palet", nameof(PersonasDto.Tipo_etiqueta_palet),
                    () => EnumColecciones.colPaletCajaOtros, "tipo etiqueta palet caja otros", null, "Descripcion"),
                new OpcionImagen
                {
                    Seccion = etiquetas,
                    Etiqueta = "Logo pequeño para la etiqueta de palet",
                    Propiedad = nameof(PersonasDto.Logo_etiqueta_palet),
                    Keywords = "logo etiqueta palet pequeño cliente",
                    AnchoPreview = 200,
                    AltoPreview = 100
                },
                new OpcionImagen
                {
                    Seccion = etiquetas,
                    Etiqueta = "Logo grande para la etiqueta de palet",
                    Propiedad = nameof(PersonasDto.Logo_etiqueta_palet_largo),
                    Keywords = "logo etiqueta palet grande largo cliente",
                    AnchoPreview = 300,
                    AltoPreview = 100
                }
            };
        }

        #endregion

        #region Transporte y EDI

        /// <summary>
        /// Both carrier pickers search persons of type Usuario. The SERES send format chooses
        /// between not sending, XML and Connect.
        /// </summary>
        private static List<OpcionFicha> CrearTransporteEdi(ContextoFichaPersona ctx)
        {
            // Carrier, vehicle and driver defaults, plus the carrier liquidation price.
            const string transporte = SecTransporteEdi + "/Transporte";
            // EDI and SERES routing data: four GLN fields of up to 20 characters, a 50-character
            // department, and the loading-sheet and SSCC flags.
            const string edi = SecTransporteEdi + "/EDI y SERES";
            // Both carrier pickers are restricted to TipoPersona.Transportista, the value stored
            // on each OpcionPersona. The SERES combo passes its help text in the ayuda position
            // and "Descripcion" as its display member. Portes is a Codigo-keyed master, so it
            // receives the default key and description columns. The EMCS sub-path is written
            // inline five times, and each copy must keep the same text to stay in one node. EMCS
            // codes are limited to five characters.
            return new List<OpcionFicha>
            {
                Persona(transporte, "Transportista habitual", nameof(PersonasDto.Fk_transportista_habitual),
                    TipoPersona.Transportista, "transportista habitual"),
                Texto(transporte, "Matrícula habitual", nameof(PersonasDto.Matricula_habitual), "matricula habitual vehiculo", null, maxLength: 20),
                Texto(transporte, "Nombre del conductor habitual", nameof(PersonasDto.Conductor_nombre_habitual), "conductor nombre habitual", null, maxLength: 100),
                Texto(transporte, "DNI del conductor habitual", nameof(PersonasDto.Conductor_dni_habitual), "conductor dni habitual", null, maxLength: 20),
                Maestro(transporte, "Portes", nameof(PersonasDto.Fk_portes), () => OAS.colPortes,
                    "portes pagados debidos", null, "Codigo", "Descripcion"),
                Texto(transporte, "Ruta de transporte", nameof(PersonasDto.Ruta_transporte), "ruta transporte reparto", null, maxLength: 50),
                Persona(transporte, "Transportista agrupado", nameof(PersonasDto.Fk_codigo_transportista_agrupado),
                    TipoPersona.Transportista, "transportista agrupado agrupacion", "Transportista bajo el que se agrupan las liquidaciones de este."),
                Numero(transporte, "Precio de liquidación del transportista", nameof(PersonasDto.Precio_liquidacion_transportista),
                    "precio liquidacion transportista"),

                Enumerado(edi, "Formato de envío a SERES", nameof(PersonasDto.Formato_envio_seres),
                    () => EnumColecciones.colFormatoEnvioSeres, "formato envio seres connect xml edi activar", "No envía a SERES, XML (el formato de siempre) o Connect (el formato estándar de SERES, el que usa Lidl).",
                    "Descripcion"),
                Texto(edi, "GLN del comprador (buyer)", nameof(PersonasDto.Punto_operacional), "gln comprador buyer punto operacional", null, maxLength: 20),
                Texto(edi, "GLN de destino del mensaje (buzón EDI)", nameof(PersonasDto.Gln_destino_mensaje), "gln destino mensaje buzon edi", null, maxLength: 20),
                Texto(edi, "GLN a quien se factura", nameof(PersonasDto.Gln_factura), "gln factura", null, maxLength: 20),
                Texto(edi, "GLN del pagador", nameof(PersonasDto.Gln_pagador), "gln pagador", null, maxLength: 20),
                Texto(edi, "Departamento", nameof(PersonasDto.Gln_departamento), "gln departamento", null, maxLength: 50),
                Check(edi, "Generar EDI de la hoja de carga", nameof(PersonasDto.Generar_edi_hoja_carga), "generar edi hoja carga"),
                Check(edi, "Enviar EDI de la hoja de carga", nameof(PersonasDto.Enviar_edi_hoja_carga), "enviar edi hoja carga"),
                Enumerado(edi, "Tratamiento del lote en EDI", nameof(PersonasDto.Transformar_lote_edi),
                    () => EnumColecciones.colTipoTratamientoLoteEdi, "tratamiento lote edi transformar", null, "Descripcion"),
                Check(edi, "SSCC propio del cliente", nameof(PersonasDto.SSCC_Propio_Cliente), "sscc propio cliente"),
                Check(edi, "Numeración SSCC externa", nameof(PersonasDto.Numeracion_SSCC_externa), "numeracion sscc externa etiquetas palets"),

                Enumerado(SecTransporteEdi + "/EMCS", "Tipo de EMCS a generar", nameof(PersonasDto.Emcs_Tipo_emcs),
                    () => EnumColecciones.colEmcsTipoDocMensaje, "emcs tipo documento mensaje", null, "Descripcion"),
                Check(SecTransporteEdi + "/EMCS", "Ventas habitualmente con EMCS", nameof(PersonasDto.ventas_habitual_emcs),
                    "ventas habitual emcs"),
                Texto(SecTransporteEdi + "/EMCS", "Idioma EMCS", nameof(PersonasDto.Emcs_idioma), "emcs idioma", null, maxLength: 5),
                Texto(SecTransporteEdi + "/EMCS", "Tipo de destino interno EMCS", nameof(PersonasDto.Emcs_tipo_destino_interno),
                    "emcs tipo destino interno", null, maxLength: 5),
                Texto(SecTransporteEdi + "/EMCS", "Tipo de destino intracomunitario EMCS", nameof(PersonasDto.Emcs_tipo_destino_intra),
                    "emcs tipo destino intracomunitario", null, maxLength: 5)
            };
        }

        #endregion

        #region Fiscal y contable

        /// <summary>
        /// The forced VAT type is only editable while Forzar_iva is exactly true; a null flag
        /// leaves it disabled. The client, supplier and POS client accounts propose a code from the
        /// person's data. The two pending-effects accounts propose none.
        /// </summary>
        private static List<OpcionFicha> CrearFiscalContable(ContextoFichaPersona ctx)
        {
            // VAT and IRPF. Both VAT group masters display DisplayValue, and their help texts say
            // which one is required for clients and which for suppliers.
            const string vat = SecFiscalContable + "/IVA e IRPF";
            // E-invoicing: the acceptance flag, the channel, three DIR3 codes, and a lookup button
            // whose lambda calls ctx.BuscarDir3().
            const string factElec = SecFiscalContable + "/Factura electrónica";
            // Ledger accounts. Five of the account combos go through ConAltaCuenta; the rest are
            // plain masters or text.
            const string cuentas = SecFiscalContable + "/Cuentas contables";
            // A treasury flag and two external integration codes.
            const string tesoreria = SecFiscalContable + "/Tesorería e integraciones";
            // The forced VAT combo is built by hand so that it can carry EnabledCuando, which
            // reads ctx.Persona() on each check rather than at build time. The client and TPV
            // client accounts share the CuentaPropuestaCliente proposer. The interest and
            // after-tax retention accounts are plain Maestro combos, so they offer no create
            // action. The sales and purchase accounts are free text of up to 20 characters. The
            // generate-accounts button ignores its argument and calls
            // ctx.GenerarCuentasContables().
            return new List<OpcionFicha>
            {
                Maestro(vat, "Grupo de IVA de ventas", nameof(PersonasDto.Grupo_iva_emitido),
                    () => OAS.colIvasGruposPersonasExpedidos, "grupo iva ventas emitido repercutido",
                    "Obligatorio en los clientes.", "Codigo", "DisplayValue"),
                Maestro(vat, "Grupo de IVA de compras", nameof(PersonasDto.Grupo_iva_recibido),
                    () => OAS.colIvasGruposPersonasSoportado, "grupo iva compras recibido soportado",
                    "Obligatorio en los proveedores.", "Codigo", "DisplayValue"),
                Check(vat, "IVA con criterio de caja", nameof(PersonasDto.Iva_criterio_caja), "iva criterio caja"),
                Check(vat, "Forzar un tipo de IVA", nameof(PersonasDto.Forzar_iva), "forzar iva"),
                new OpcionCombo
                {
                    Seccion = vat,
                    Etiqueta = "Tipo de IVA forzado",
                    Propiedad = nameof(PersonasDto.Fk_iva_forzado),
                    Items = () => OAS.colIvasEntidad,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "DisplayValue",
                    Keywords = "iva forzado tipo",
                    EnabledCuando = () => ctx.Persona().Forzar_iva == true
                },
                Check(vat, "No calcular otros impuestos en ventas", nameof(PersonasDto.No_calcular_otros_impuestos_pv),
                    "no calcular otros impuestos ventas ecotasa"),
                Enumerado(vat, "Régimen fiscal", nameof(PersonasDto.Regimen_ss_codigo), () => EnumColecciones.colRegimenSS,
                    "regimen fiscal seguridad social ss", null, "Descripcion"),
                Numero(vat, "% IRPF", nameof(PersonasDto.Porcentaje_IRPF), "porcentaje irpf retencion",
                    "Solo aplicable a pagos a cuenta de liquidaciones con la marca «No generar IRPF»."),
                Enumerado(vat, "Cálculo del IRPF", nameof(PersonasDto.Aplicacion_IRPF), () => EnumColecciones.ColAplicacionRetencion,
                    "calculo irpf retencion aplicacion", null, "Descripcion"),
                Check(vat, "Intereses sin IRPF", nameof(PersonasDto.Intereses_sin_irpf), "intereses sin irpf"),
                Texto(vat, "Modelo 190: clave de percepción", nameof(PersonasDto.Mod_190_clave_percepcion),
                    "modelo 190 clave percepcion", null, maxLength: 5),
                Texto(vat, "Modelo 190: subclave de percepción", nameof(PersonasDto.Mod_190_subclave_percepcion),
                    "modelo 190 subclave percepcion", null, maxLength: 5),

                Check(factElec, "Admite factura electrónica", nameof(PersonasDto.Admite_factura_electronica),
                    "admite factura electronica facturae"),
                Enumerado(factElec, "Canal de presentación", nameof(PersonasDto.Canal_factura_electronica),
                    () => EnumColecciones.ColCanalFacturaElectronica, "canal presentacion face efact factura electronica aapp",
                    null, "Descripcion"),
                Texto(factElec, "DIR3 oficina contable", nameof(PersonasDto.Dir3_oficina_contable), "dir3 oficina contable", null, maxLength: 20),
                Texto(factElec, "DIR3 órgano gestor", nameof(PersonasDto.Dir3_organo_gestor), "dir3 organo gestor", null, maxLength: 20),
                Texto(factElec, "DIR3 unidad tramitadora", nameof(PersonasDto.Dir3_unidad_tramitadora),
                    "dir3 unidad tramitadora", null, maxLength: 20),
                new OpcionAccion
                {
                    Seccion = factElec,
                    Etiqueta = "Buscar los códigos DIR3 en e.FACT por el NIF",
                    TextoBoton = "Buscar DIR3 en e.FACT",
                    Keywords = "buscar dir3 efact",
                    Accion = f => ctx.BuscarDir3()
                },

                // Cada cuenta se puede crear en el momento: es obligatoria en los clientes y
                // proveedores, y la persona nueva todavía no tiene ninguna
                ConAltaCuenta(ctx, Maestro(cuentas, "Cuenta contable de cliente", nameof(PersonasDto.Cuenta_contable_cliente),
                    () => OAS.colCuentas, "cuenta contable cliente 430", null, "Codigo", "DisplayValue"),
                    f => CuentaPropuestaCliente(f)),
                ConAltaCuenta(ctx, Maestro(cuentas, "Cuenta contable de proveedor", nameof(PersonasDto.Cuenta_contable_proveedor),
                    () => OAS.colCuentas, "cuenta contable proveedor 400 410", null, "Codigo", "DisplayValue"),
                    f => CuentaPropuestaProveedor(f)),
                new OpcionAccion
                {
                    Seccion = cuentas,
                    Etiqueta = "Guarda la persona y crea las cuentas de cliente y proveedor que estén vacías. " +
                        "Cada cuenta es el prefijo de Parámetros más el código de la persona, rellenado con ceros hasta " +
                        "los dígitos de las cuentas contables. Prefijos: cliente, el de socios cliente si es socio (si no, el de clientes); " +
                        "proveedor, el de socios, el de acreedores o el de proveedores, por ese orden",
                    TextoBoton = "Guardar persona y generar cuentas contables que faltan",
                    Keywords = "guardar generar cuentas contables automaticas",
                    Accion = f => ctx.GenerarCuentasContables()
                },
                Texto(cuentas, "Cuenta contable de ventas (*)", nameof(PersonasDto.Cuenta_contable_ventas),
                    "cuenta contable ventas 700", "Sustituye a la del artículo al contabilizar las ventas a esta persona.",
                    maxLength: 20),
                Texto(cuentas, "Cuenta contable de compras (*)", nameof(PersonasDto.Cuenta_contable_compras),
                    "cuenta contable compras 600", "Sustituye a la del artículo al contabilizar las compras a esta persona.",
                    maxLength: 20),
                ConAltaCuenta(ctx, Maestro(cuentas, "Cuenta contable de cliente en TPV", nameof(PersonasDto.Fk_c_contable_cliente_tpv),
                    () => OAS.colCuentas, "cuenta contable cliente tpv", null, "Codigo", "DisplayValue"), f => CuentaPropuestaCliente(f)),
                ConAltaCuenta(ctx, Maestro(cuentas, "Cuenta de efectos pendientes de cliente", nameof(PersonasDto.Fk_cc_efectos_pendientes_cliente),
                    () => OAS.colCuentas, "cuenta contable efectos pendientes cliente", null, "Codigo", "DisplayValue"),
                    null, efectosPendientes: true),
                ConAltaCuenta(ctx, Maestro(cuentas, "Cuenta de efectos pendientes de proveedor", nameof(PersonasDto.Fk_cc_efectos_pendientes_proveedor),
                    () => OAS.colCuentas, "cuenta contable efectos pendientes proveedor", null, "Codigo", "DisplayValue"),
                    null, efectosPendientes: true),
                Maestro(cuentas, "Cuenta contable de intereses", nameof(PersonasDto.Fk_cc_intereses),
                    () => OAS.colCuentas, "cuenta contable intereses", null, "Codigo", "DisplayValue"),
                Fecha(cuentas, "Última liquidación de intereses", nameof(PersonasDto.Fecha_ultima_liq_intereses),
                    "fecha ultima liquidacion intereses"),
                Maestro(cuentas, "Cuenta de retención después de impuestos", nameof(PersonasDto.Fk_cc_retencion_desp_imp),
                    () => OAS.colCuentas, "cuenta contable retencion despues impuestos", null, "Codigo", "DisplayValue"),
                Maestro(cuentas, "Grupo contable de ingresos", nameof(PersonasDto.Fk_grupo_cont_ingresos),
                    () => OAS.ColPerGruposContables, "grupo contable ingresos", null, "Codigo", "Descripcion"),
                Maestro(cuentas, "Grupo contable de gastos", nameof(PersonasDto.Fk_grupo_cont_gastos),
                    () => OAS.ColPerGruposContables, "grupo contable gastos", null, "Codigo", "Descripcion"),

                Check(tesoreria, "No incluir en tesorería", nameof(PersonasDto.No_incluir_tesoreria), "no incluir tesoreria"),
                Texto(tesoreria, "Código de cliente en Alralia", nameof(PersonasDto.Codigo_cliente_alralia),
                    "codigo cliente alralia integracion contable", null, maxLength: 20),
                Texto(tesoreria, "Código BP en SAP", nameof(PersonasDto.Codigo_bp_SAP), "codigo bp sap business partner",
                    null, maxLength: 20)
            };
        }

        /// <summary>
        /// Changes the given combo in place and returns the same instance, so it can wrap a Maestro
        /// call inline. The proposed code is worked out when the user clicks create, from
        /// ctx.Persona() at that moment, so it reflects the current code and flags. With no
        /// proposer it passes null.
        /// </summary>
        private static OpcionCombo ConAltaCuenta(ContextoFichaPersona ctx, OpcionCombo opcion,
            Func<PersonasDto, string> codigoPropuesto, bool efectosPendientes = false)
        {
            // Every wrapped combo gets this same create text, whichever account it holds.
            opcion.TextoCrear = "Crear una cuenta contable nueva y seleccionarla aquí";
            // The lambda captures ctx, the proposer and the flag. With a null proposer, ?.Invoke
            // yields null and ctx.Persona() is not called for the code, but the name is still read
            // from ctx.NombrePersona() at click time. Example: for the pending-effects client
            // account, AltaCuentaContable.Crear receives null, the person's name and true.
            opcion.Crear = () => AltaCuentaContable.Crear(codigoPropuesto?.Invoke(ctx.Persona()),
                ctx.NombrePersona(), efectosPendientes);
            // Returning the same object lets the call sit inside a list initializer; no copy is
            // made.
            return opcion;
        }

        /// <summary>Prefijo de Parámetros más el código de la persona, para su cuenta de cliente.</summary>
        private static string CuentaPropuestaCliente(PersonasDto p)
        {
            // The prefix is chosen by PersonaFichaReglas between the member-client and client
            // prefixes from the general parameters.
            ParametrosDto p2 = OAS.ParametrosGenerales;
            // The chosen prefix and the person go on to CuentaPropuesta, so a person without a
            // code gets only this prefix.
            return CuentaPropuesta(p, PersonaFichaReglas.PrefijoCuentaCliente(p,
                p2.Prefijo_cc_socios_cliente, p2.Prefijo_cc_clientes));
        }

        /// <summary>
        /// Proposer for the supplier account only; the client and TPV client accounts use
        /// CuentaPropuestaCliente instead.
        /// </summary>
        private static string CuentaPropuestaProveedor(PersonasDto p)
        {
            // The supplier prefix is chosen among the members, creditors and suppliers prefixes
            // from the general parameters.
            ParametrosDto p2 = OAS.ParametrosGenerales;
            // The parameters are read on each call rather than kept here. The three candidate
            // prefixes reach PrefijoCuentaProveedor in the order members, creditors, suppliers.
            return CuentaPropuesta(p, PersonaFichaReglas.PrefijoCuentaProveedor(p,
                p2.Prefijo_cc_socios, p2.Prefijo_cc_acreedores, p2.Prefijo_cc_proveedores));
        }

        /// <summary>
        /// With no person code yet, for example a new person, only the bare prefix is proposed.
        /// </summary>
        private static string CuentaPropuesta(PersonasDto p, string prefijo)
        {
            // IsNullOrWhiteSpace also treats a code made only of spaces as missing, so "  " yields
            // the bare prefix. If the prefix itself is null, that null is what gets proposed.
            if (string.IsNullOrWhiteSpace(p.Codigo)) return prefijo;
            // The code is padded to the account length from the parameters. A missing length is
            // passed as 0.
            return PersonaFichaReglas.CuentaConPrefijo(p.Codigo, prefijo,
                OAS.ParametrosGenerales.Digitos_cuentas_contables ?? 0);
        }

        #endregion

        #region Cobros y pagos

        /// <summary>
        /// Payment terms, SEPA mandate, credit risk, bank accounts and cards. The first bank
        /// account added to a person with none is made the default, because it tests Cuentas.Count
        /// == 0. Entidad, Oficina, DC and Cuenta are read-only grid columns because they are filled
        /// from the IBAN. A new card row starts with a new Guid, an empty number and today's date.
        /// </summary>
        private static List<OpcionFicha> CrearCobrosPagos(ContextoFichaPersona ctx)
        {
            // The client and supplier payment terms mirror each other: a payment form, three day
            // numbers and a habitual company bank. The TPV and scale payment forms follow.
            const string formasPago = SecCobrosPagos + "/Formas de pago";
            // The SEPA mandate code, capped at 35 characters, and its date.
            const string sepa = SecCobrosPagos + "/SEPA";
            // Credit insurance cover type, its code, the granted risk, and the date of its last
            // change.
            const string riesgo = SecCobrosPagos + "/Riesgo";
            // Sub-node for the bank accounts grid.
            const string ctas = SecCobrosPagos + "/Cuentas bancarias";
            // Sub-node for the cards grid.
            const string tarjetas = SecCobrosPagos + "/Tarjetas";
            // The bank masters read colCuentasBancoEmpresa and display DisplayValue, so their
            // default description column binds Descripcion. In the account grid, the SEPA flags
            // are Check columns. New account rows carry the person's code but no Id, while new
            // card rows carry a Guid. The card type is a byteCodigo combo column over
            // colTipoTarjetaPersona, and the MMAA expiry is a plain text column. The day numbers
            // are Numero options with no range set here.
            return new List<OpcionFicha>
            {
                Maestro(formasPago, "Forma de pago como cliente", nameof(PersonasDto.Fk_forma_pago_cliente),
                    () => OAS.colFormasPago, "forma pago cliente cobro", null, "Codigo", "Descripcion"),
                Numero(formasPago, "Día de cobro 1", nameof(PersonasDto.Dia_pago1), "dia cobro pago 1"),
                Numero(formasPago, "Día de cobro 2", nameof(PersonasDto.Dia_pago2), "dia cobro pago 2"),
                Numero(formasPago, "Día de cobro 3", nameof(PersonasDto.Dia_pago3), "dia cobro pago 3"),
                Maestro(formasPago, "Banco habitual para cobros", nameof(PersonasDto.Fk_banco_habitual_cliente),
                    () => OAS.colCuentasBancoEmpresa, "banco empresa habitual cliente cobros", null, "Codigo", "DisplayValue"),

                Maestro(formasPago, "Forma de pago como proveedor", nameof(PersonasDto.Fk_forma_pago_proveedor),
                    () => OAS.colFormasPago, "forma pago proveedor", null, "Codigo", "Descripcion"),
                Numero(formasPago, "Día de pago 1", nameof(PersonasDto.Dia_pago_prov1), "dia pago proveedor 1"),
                Numero(formasPago, "Día de pago 2", nameof(PersonasDto.Dia_pago_prov2), "dia pago proveedor 2"),
                Numero(formasPago, "Día de pago 3", nameof(PersonasDto.Dia_pago_prov3), "dia pago proveedor 3"),
                Maestro(formasPago, "Banco habitual para pagos", nameof(PersonasDto.Fk_banco_habitual_proveedor),
                    () => OAS.colCuentasBancoEmpresa, "banco empresa habitual proveedor pagos", null, "Codigo", "DisplayValue"),

                Maestro(formasPago, "Forma de pago en el TPV", nameof(PersonasDto.Forma_pago_TPV),
                    () => OAS.colFormasPago, "forma pago tpv", null, "Codigo", "Descripcion"),
                Maestro(formasPago, "Forma de pago de la liquidación inmediata en báscula", nameof(PersonasDto.Fk_forma_pago_liq_inmediata),
                    () => OAS.colFormasPago, "forma pago liquidacion inmediata bascula", null, "Codigo", "Descripcion"),
                Check(formasPago, "No efectuar liquidación inmediata", nameof(PersonasDto.No_efectuar_liq_inmediata),
                    "no efectuar liquidacion inmediata"),
                Check(formasPago, "No mostrar vencimientos", nameof(PersonasDto.No_mostrar_vencimientos),
                    "no mostrar vencimientos"),

                Texto(sepa, "Código de mandato", nameof(PersonasDto.Codigo_mandato), "codigo mandato sepa", null, maxLength: 35),
                Fecha(sepa, "Fecha del mandato", nameof(PersonasDto.Fecha_mandato), "fecha mandato sepa"),

                Maestro(riesgo, "Tipo de cobertura (CyC)", nameof(PersonasDto.Fk_tipo_cyc),
                    () => OAS.ColTiposCyC, "tipo cyc credito caucion cobertura", null, "Codigo", "Descripcion"),
                Texto(riesgo, "Código CyC", nameof(PersonasDto.Codigo_cyc), "codigo cyc credito caucion", null, maxLength: 20),
                Numero(riesgo, "Riesgo concedido", nameof(PersonasDto.Riesgo_concedido), "riesgo concedido importe"),
                Fecha(riesgo, "Última modificación del riesgo", nameof(PersonasDto.Fecha_cyc_ult_modif),
                    "fecha cyc ultima modificacion riesgo"),

                new OpcionColeccion
                {
                    Seccion = ctas,
                    Etiqueta = "Cuentas bancarias",
                    Fuente = "Ficha",
                    Propiedad = "Cuentas",
                    Keywords = "cuentas bancarias iban bic swift banco sepa predeterminada",
                    Ayuda = "El IBAN se valida al guardar y, si es español, se descompone en entidad, oficina, DC y cuenta. Solo puede haber una predeterminada.",
                    AltoLista = 200,
                    Columnas = new List<ColumnaColeccion>
                    {
                        Columna(nameof(Personas_cuentasDto.Iban), "IBAN", 240),
                        Columna(nameof(Personas_cuentasDto.Bic), "Swift / BIC", 100),
                        Columna(nameof(Personas_cuentasDto.Descripcion), "Descripción", 160),
                        Columna(nameof(Personas_cuentasDto.Predeterminada), "Predeterminada", 100, TipoColumnaColeccion.Check),
                        Columna(nameof(Personas_cuentasDto.Sepa_19_adeudos), "SEPA 19 adeudos", 100, TipoColumnaColeccion.Check),
                        Columna(nameof(Personas_cuentasDto.Sepa_34_transferencias), "SEPA 34 transf.", 100, TipoColumnaColeccion.Check),
                        Columna(nameof(Personas_cuentasDto.Sepa_58), "SEPA 58", 70, TipoColumnaColeccion.Check),
                        Columna(nameof(Personas_cuentasDto.Cuenta_seccion_credito), "Cuenta sección crédito", 140),
                        Columna(nameof(Personas_cuentasDto.Entidad), "Entidad", 60, soloLectura: true),
                        Columna(nameof(Personas_cuentasDto.Oficina), "Oficina", 60, soloLectura: true),
                        Columna(nameof(Personas_cuentasDto.Dc), "DC", 40, soloLectura: true),
                        Columna(nameof(Personas_cuentasDto.Cuenta), "Cuenta", 100, soloLectura: true)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Cuentas,
                    NuevaFila = f => new Personas_cuentasDto
                    {
                        Codigo_persona = CodigoPersona(f),
                        Predeterminada = ((PersonaFichaDto)f).Cuentas.Count == 0
                    }
                },
                new OpcionColeccion
                {
                    Seccion = tarjetas,
                    Etiqueta = "Tarjetas",
                    Fuente = "Ficha",
                    Propiedad = "Tarjetas",
                    Keywords = "tarjetas gasoil gasolina servired numero caducidad",
                    AltoLista = 160,
                    Columnas = new List<ColumnaColeccion>
                    {
                        ColumnaCombo(nameof(Personas_tarjetasDto.Tipo), "Tipo", 180,
                            () => EnumColecciones.colTipoTarjetaPersona, "byteCodigo", "Descripcion"),
                        Columna(nameof(Personas_tarjetasDto.Numero_tarjeta), "Nº tarjeta", 200),
                        Columna(nameof(Personas_tarjetasDto.Fecha_alta), "Alta", 100, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Personas_tarjetasDto.Fecha_baja), "Baja", 100, TipoColumnaColeccion.Fecha),
                        Columna(nameof(Personas_tarjetasDto.Caducidad_MMAA), "Caducidad (MMAA)", 110)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Tarjetas,
                    NuevaFila = f => new Personas_tarjetasDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_persona = CodigoPersona(f),
                        Numero_tarjeta = "",
                        Fecha_alta = DateTime.Today
                    }
                }
            };
        }

        #endregion

        #region Identificación

        /// <summary>
        /// The identification branch. The Tags sub-path must stay "Identificación/Tags" to match
        /// SeccionesOcultasPorTipo. The country master is keyed on Id_isonum, not Codigo, so its
        /// default column header still reads "Código" while it binds Id_isonum.
        /// </summary>
        private static List<OpcionFicha> CrearIdentificacion(ContextoFichaPersona ctx)
        {
            // Basic data: code, names, identification, country, personal details, secondary codes,
            // and the company, centre and operator links.
            const string datos = SecIdentificacion + "/Datos básicos";
            // Role flags such as client, supplier, creditor and member, plus the DO master.
            const string clasif = SecIdentificacion + "/Clasificación";
            // A three-level path, so this node sits under Clasificación inside Identificación.
            const string clasifExtra = SecIdentificacion + "/Clasificación/Otras clasificaciones";
            // Status, the sign-up and leaving dates, the read-only modification timestamp, and two
            // flags.
            const string estado = SecIdentificacion + "/Estado";
            // The only sub-path in the class that is hidden on its own, rather than along with its
            // whole section.
            const string tags = SecIdentificacion + "/Tags";
            // The groups grid and the main group master both read the same ColPersonasGrupos list.
            const string grupos = SecIdentificacion + "/Grupos";
            // The image node binds PersonaFichaDto.Imagen with Fuente "Ficha", unlike the pallet
            // logos, which bind PersonasDto members.
            const string imagen = SecIdentificacion + "/Imagen";
            // The identification-type combo stores "NIF" or "CIF" through strCodigo, so the column
            // step skips it. The country master is keyed on Id_isonum and displays DisplayValue.
            // The groups grid sets no AltoLista, unlike the other grids, and its Clase column is
            // bound by a string name and is read-only. Tag suggestions come from
            // OAS.Uow.Incidencias each time the Sugerencias lambda runs. Options bound through
            // nameof(PersonasDto...) leave Fuente unset, while the two bound to PersonaFichaDto
            // set Fuente "Ficha".
            return new List<OpcionFicha>
            {
                new OpcionTexto
                {
                    // The code is editable only for a new person. AlConfirmar hands the typed
                    // value to ctx.ConfirmarCodigo when one is set, and does nothing when it is
                    // null.
                    Seccion = datos,
                    Etiqueta = "Código",
                    Propiedad = nameof(PersonasDto.Codigo),
                    MaxLength = 15,
                    Keywords = "codigo persona cliente proveedor",
                    Ayuda = "Solo se puede escribir al dar de alta la persona. Para cambiar el código de una persona existente use «Cambio de código» en el botón de accesos directos. " +
                            "Escribiendo el principio del código seguido de un punto (p. ej. «43.») y pulsando Intro o saliendo del campo, se pone el siguiente código libre que empiece por 43.",
                    EnabledCuando = () => ctx.EsNuevo(),
                    AlConfirmar = o => ctx.ConfirmarCodigo?.Invoke(o)
                },
                Texto(datos, "Razón fiscal", nameof(PersonasDto.Razon_social), "razon social fiscal empresa nombre",
                    "Obligatoria si no se rellenan nombre y apellidos.", maxLength: 200),
                Texto(datos, "Nombre / alias", nameof(PersonasDto.Nombre), "nombre alias", null, maxLength: 100),
                Texto(datos, "Primer apellido", nameof(PersonasDto.Apellido1), "apellido1 primer apellido", null, maxLength: 100),
                Texto(datos, "Segundo apellido", nameof(PersonasDto.Apellido2), "apellido2 segundo apellido", null, maxLength: 100),
                Check(datos, "Persona jurídica", nameof(PersonasDto.Persona_juridica), "persona juridica empresa sociedad"),
                EnumeradoTexto(datos, "Tipo de identificación", nameof(PersonasDto.Tipo_identificacion),
                    () => TiposIdentificacion, "tipo identificacion nif cif", null),
                Texto(datos, "Identificación (NIF / CIF)", nameof(PersonasDto.Identificacion), "identificacion nif cif dni documento", null, maxLength: 20),
                Texto(datos, "VAT (identificación intracomunitaria)", nameof(PersonasDto.Vat), "vat intracomunitario iva europeo", null, maxLength: 20),
                Maestro(datos, "País", nameof(PersonasDto.Fk_pais), () => OAS.colPaises, "pais nacionalidad", null, "Id_isonum", "DisplayValue"),
                Enumerado(datos, "Sexo", nameof(PersonasDto.Sexo_codigo), () => EnumColecciones.colSexoPersona, "sexo", null, "Descripcion"),
                Enumerado(datos, "Estado civil", nameof(PersonasDto.Estado_civil_codigo), () => EnumColecciones.colEstadoCivil,
                    "estado civil", null, "Descripcion"),
                Numero(datos, "Hijos", nameof(PersonasDto.Hijos), "hijos"),
                Fecha(datos, "Fecha de nacimiento", nameof(PersonasDto.Fecha_nacimiento), "fecha nacimiento cumpleaños"),
                Texto(datos, "Código secundario", nameof(PersonasDto.Codigo_secundario), "codigo secundario alternativo", null, maxLength: 40),
                Texto(datos, "Código externo", nameof(PersonasDto.Codigo_externo), "codigo externo importacion integracion",
                    "Código de la persona en otro sistema (importaciones e integraciones).", maxLength: 50),
                Texto(datos, "Códigos EAN (separados por ;)", nameof(PersonasDto.Codigos_ean), "codigos ean gln",
                    "Uno o varios, separados por punto y coma.", maxLength: 200),
                Texto(datos, "Código de barras", nameof(PersonasDto.Codigo_barras), "codigo barras tarjeta", null, maxLength: 50),
                Maestro(datos, "Tipo de persona", nameof(PersonasDto.Fk_tipo_persona), () => OAS.colPersonasTipos, "tipo persona", null, "Codigo", "Descripcion"),
                Maestro(datos, "Empresa", nameof(PersonasDto.Fk_empresa), () => OAS.colEmpresas, "empresa", null, "Codigo", "Descripcion"),
                Maestro(datos, "Centro", nameof(PersonasDto.Fk_Centro), () => OAS.colCentros, "centro", null, "Codigo", "Descripcion"),
                Maestro(datos, "Operario asociado", nameof(PersonasDto.Fk_operario), () => OAS.colOperarios, "operario trabajador", null, "Codigo", "Nombre"),
                Check(datos, "Cliente interno", nameof(PersonasDto.Cliente_interno), "cliente interno"),
                SoloLectura(datos, "Usuario de la última modificación", nameof(PersonasDto.Usuario), "usuario modificacion"),

                Check(clasif, "Cliente", nameof(PersonasDto.Cliente), "cliente", "Los clientes necesitan grupo de IVA de ventas y cuenta contable de cliente."),
                Check(clasif, "Cliente de sección de crédito", nameof(PersonasDto.Cliente_seccion_credito), "cliente seccion credito"),
                Check(clasif, "Proveedor", nameof(PersonasDto.Proveedor), "proveedor", "Los proveedores necesitan grupo de IVA de compras y cuenta contable de proveedor."),
                Check(clasif, "Acreedor", nameof(PersonasDto.Es_acreedor), "acreedor", "Un acreedor es también proveedor: su cuenta contable cuelga del prefijo de acreedores (410) en vez del de proveedores (400)."),
                Check(clasif, "Socio", nameof(PersonasDto.Socio), "socio cooperativista"),
                Check(clasif, "Socio colaborador", nameof(PersonasDto.Codigo_socio_colaborador), "socio colaborador"),
                Check(clasif, "Transportista", nameof(PersonasDto.Transportista), "transportista"),
                Check(clasif, "Transporte propio", nameof(PersonasDto.Transporte_nuestro), "transporte nuestro propio", "Camiones y conductores propios de la cooperativa (transporte privado complementario)."),
                Check(clasif, "Sin DeCA", nameof(PersonasDto.Sin_deca), "sin deca paqueteria transporte", "Los documentos con este transportista NO generan DeCA: transporte propio de la cooperativa, paquetería o un transportista que emite sus propios DeCA."),
                Check(clasif, "Representante", nameof(PersonasDto.Representante), "representante comercial vendedor"),
                Check(clasif, "Representante master", nameof(PersonasDto.Representante_master), "representante master jefe ventas"),
                Check(clasif, "Tercero", nameof(PersonasDto.Tercero), "tercero"),
                Check(clasif, "Entidad", nameof(PersonasDto.Entidad), "entidad"),
                Check(clasif, "Cliente genérico de TPV", nameof(PersonasDto.Cliente_generico_tpv), "cliente generico tpv contado", "Solo el cliente genérico de TPV puede tener series de factura simplificada."),
                Check(clasif, "Cliente varios/puntual TPV", nameof(PersonasDto.Cliente_puntual_tpv), "cliente varios puntual tpv comprador ocasional factura", "Cliente para vender en el TPV nuevo a compradores sin ficha propia: siempre se hace factura y los datos del comprador se guardan en el documento. No puede ser a la vez cliente genérico de TPV."),
                Check(clasif, "Auditor de expedientes", nameof(PersonasDto.Expedientes_auditor), "expedientes auditor"),
                Check(clasif, "Auditor master de expedientes", nameof(PersonasDto.Expedientes_auditor_master), "expedientes auditor master"),
                Maestro(clasif, "Denominación de origen", nameof(PersonasDto.Fk_do), () => OAS.colDenomOrigen, "denominacion origen do", null, "Codigo", "Descripcion"),

                Check(clasifExtra, "Certificador", nameof(PersonasDto.Certificador), "certificador"),
                Check(clasifExtra, "Constructor", nameof(PersonasDto.Constructor), "constructor"),
                Check(clasifExtra, "Distribuidor", nameof(PersonasDto.Distribuidor), "distribuidor"),
                Check(clasifExtra, "Promotor", nameof(PersonasDto.Promotor), "promotor"),
                Check(clasifExtra, "Interiorista", nameof(PersonasDto.Interiorista), "interiorista"),
                Check(clasifExtra, "Elaborador", nameof(PersonasDto.Elaborador), "elaborador"),
                Check(clasifExtra, "Envasador", nameof(PersonasDto.Envasador), "envasador"),
                Check(clasifExtra, "Comercializador", nameof(PersonasDto.Comercializador), "comercializador"),

                Enumerado(estado, "Estado", nameof(PersonasDto.Estado_codigo), () => EnumColecciones.colEstadoPersona,
                    "estado activo inactivo baja bloqueado", null, "Descripcion"),
                Fecha(estado, "Fecha de alta", nameof(PersonasDto.Fecha_alta), "fecha alta"),
                Fecha(estado, "Fecha de baja", nameof(PersonasDto.Fecha_baja), "fecha baja", "No puede ser anterior a la de alta."),
                SoloLectura(estado, "Última modificación", nameof(PersonasDto.Fecha_modificacion), "fecha modificacion",
                    formato: "dd/MM/yyyy HH:mm"),
                Check(estado, "No facturar", nameof(PersonasDto.No_facturar), "no facturar bloqueo facturacion"),
                Check(estado, "No confidencial", nameof(PersonasDto.No_confidencial), "no confidencial"),

                new OpcionColeccion
                {
                    Seccion = grupos,
                    Etiqueta = "Grupos de la persona",
                    Fuente = "Ficha",
                    Propiedad = "Grupos",
                    Keywords = "grupos agrupaciones personas_agrupaciones clase",
                    Ayuda = "Grupos (agrupaciones) a los que pertenece la persona. Se guardan con la persona.",
                    Columnas = new List<ColumnaColeccion>
                    {
                        ColumnaCombo(nameof(PersonaFichaGrupoDto.Codigo_grupo), "Grupo", 320,
                            () => OAS.ColPersonasGrupos, "Codigo", "Descripcion"),
                        Columna("Clase", "Clase", 100, soloLectura: true)
                    },
                    ObtenerFilas = f => ((PersonaFichaDto)f).Grupos,
                    NuevaFila = f => new PersonaFichaGrupoDto()
                },
                Maestro(grupos, "Grupo de persona principal", nameof(PersonasDto.Fk_grupo_persona), () => OAS.ColPersonasGrupos,
                    "grupo persona principal fk_grupo_persona",
                    "Grupo que usan las incidencias y las importaciones de pedidos web para clasificar a la persona.",
                    "Codigo", "Descripcion"),

                new OpcionEtiquetas
                {
                    Seccion = tags,
                    Etiqueta = "Tags",
                    Propiedad = nameof(PersonasDto.Tags),
                    Keywords = "tags etiquetas palabras clave",
                    Sugerencias = () => OAS.Uow.Incidencias.GetTagsDescripciones()
                },

                Texto(SecIdentificacion + "/Notas", "Notas", nameof(PersonasDto.Notas), "notas observaciones", null, maxLength: 4000,
                    multilinea: true),
                Texto(SecIdentificacion + "/Notas", "Notas internas", nameof(PersonasDto.Notas_internas), "notas internas",
                    null, maxLength: 4000, multilinea: true),
                Texto(SecIdentificacion + "/Notas", "Información relevante para producción", nameof(PersonasDto.Info_relevante_produccion),
                    "info relevante produccion", null, maxLength: 4000, multilinea: true),
                new OpcionImagen
                {
                    Seccion = imagen,
                    Etiqueta = "Imagen de la persona",
                    Fuente = "Ficha",
                    Propiedad = nameof(PersonaFichaDto.Imagen),
                    Keywords = "imagen foto fotografia logo",
                    AnchoPreview = 220,
                    AltoPreview = 160
                }
            };
        }

        #endregion

        // Combos fijos de la ficha de persona.
        private static readonly List<ColCombo> TiposIdentificacion = new List<ColCombo>
        {
            new ColCombo { strCodigo = "NIF", Descripcion = "NIF" },
            new ColCombo { strCodigo = "CIF", Descripcion = "CIF" }
        };

        /// <summary>
        /// Byte-keyed list of the values 1 to 3. Its byteCodigo key also keeps it out of the
        /// default two-column layout.
        /// </summary>
        private static readonly List<ColCombo> UnoATres = new List<ColCombo>
        {
            new ColCombo { byteCodigo = 1, Descripcion = "1" },
            new ColCombo { byteCodigo = 2, Descripcion = "2" },
            new ColCombo { byteCodigo = 3, Descripcion = "3" }
        };
    }
}
