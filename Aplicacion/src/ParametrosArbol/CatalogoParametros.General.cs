/*
 * Builds the descriptors for the General branch of the parameter tree, with one object per
 * editable setting. Each descriptor is created as an object initializer. It carries a
 * slash-separated section path, a visible label, optional help text, search keywords and the name
 * of the bound property. CrearGeneral returns the full list of these settings, covering company
 * data, address, official registries, logos, grid behaviour, numbering, persons, representatives,
 * case files and miscellaneous options. The only entry with custom read and write logic is
 * Municipio: it runs a lookup window and splits the chosen row into a name and a Guid id. Rpt and
 * Iso are small factories for report-file path options and ISO-reference text options, each adding
 * fixed help text and a fixed keyword suffix.
 */
using Aplicacion.FichaArbol;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Aplicacion.ParametrosArbol
{
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Returns a newly allocated list with fresh descriptor instances on every call, so a
        /// caller can change the entries it gets without touching those handed to another caller.
        /// Every Seccion in the list starts with "General", and nested groups such as
        /// "General/Empresa/Dirección" extend their parent path by one more segment. Propiedad is a
        /// plain string, so the compiler does not check it against the bound property. If a
        /// property is renamed, the matching string here must be updated by hand.
        /// </summary>
        private static List<OpcionFicha> CrearGeneral()
        {
            // The entries use several descriptor types. OpcionCombo supplies its items through an
            // Items lambda, so the collection is read each time the lambda is invoked rather than
            // when this list is built. SelectedValuePath names the item member that is stored, and
            // DisplayMemberPath, where given, names the member shown. País stores Id_isonum
            // instead of Codigo, and the Divisa and Tipo_logo_habitual combos set no
            // DisplayMemberPath. Entries with EnabledCuando = () => false are always disabled,
            // because the lambda returns false unconditionally. OpcionImagen fixes the preview
            // size, and only Firma sets a MaxKb limit, of 200. Keywords are lower-case and mostly
            // written without accents, while Etiqueta keeps them.
            return new List<OpcionFicha>
            {
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Nombre de la empresa", Keywords = "nombre empresa razon social descripcion", Propiedad = "Descripcion" },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Teléfono", Keywords = "telefono empresa", Propiedad = "Sel_empresa_telefono" },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Fax", Keywords = "fax empresa", Propiedad = "Sel_empresa_fax" },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Email de la empresa", Keywords = "email correo empresa", Propiedad = "Sel_empresa_email" },
                new OpcionCombo
                {
                    Seccion = "General/Empresa",
                    Etiqueta = "Divisa",
                    Ayuda = "Moneda con la que nacen los documentos y apuntes nuevos (albaranes y facturas de compra, asientos, apuntes manuales, líneas de asiento, importes de las rejillas...). Es solo el valor de partida: cada documento puede llevar después otra divisa.",
                    Keywords = "divisa moneda euro",
                    Propiedad = "Divisa",
                    Items = () => OAS.colDivisas,
                    SelectedValuePath = "Codigo"
                },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Datos registrales de la sociedad", Ayuda = "Texto con los datos del registro mercantil de la sociedad que se imprime al pie de los documentos e informes.", Keywords = "registro sociedad mercantil datos registrales", Propiedad = "Datos_registro" },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Nombre en el listado de empresas", Keywords = "listado empresas nombre", Propiedad = "Sel_empresa_nombre" },
                new OpcionTexto { Seccion = "General/Empresa", Etiqueta = "Descripción en el listado de empresas", Keywords = "listado empresas descripcion", Propiedad = "Sel_empresa_descripcion" },
                new OpcionCombo
                {
                    Seccion = "General/Empresa",
                    Etiqueta = "Empresa de los documentos internos",
                    Ayuda = "Con varias empresas activas, empresa de lo que se hace sin empresa: de ella salen el logo de las etiquetas de palet (marcajes, OP, palets, compras) y de otros listados internos, y es la que se propone en los traspasos entre centros. Con una sola empresa activa no hace falta: se usa esa.",
                    Keywords = "empresa interna documentos internos logo etiquetas palet traspasos defecto",
                    Propiedad = "Fk_empresa_documentos_internos",
                    Items = () => OAS.colEmpresasActivas,
                    SelectedValuePath = "Codigo"
                },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Vía pública", Ayuda = "Tipo de vía (calle, avenida, plaza...) que precede al nombre de la dirección.", Keywords = "via publica tipo calle avenida", Propiedad = "Via_publica" },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Dirección", Ayuda = "Dirección postal de la cooperativa que aparece en los documentos impresos.", Keywords = "direccion domicilio calle", Propiedad = "Direccion" },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Número", Keywords = "numero direccion", Propiedad = "Numero" },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Piso", Keywords = "piso direccion", Propiedad = "Piso" },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Puerta", Keywords = "puerta direccion", Propiedad = "Puerta" },
                new OpcionTexto { Seccion = "General/Empresa/Dirección", Etiqueta = "Código postal", Keywords = "codigo postal cp", Propiedad = "Codigo_postal" },
                new OpcionSeleccion
                {
                    Seccion = "General/Empresa/Dirección",
                    Etiqueta = "Municipio",
                    Ayuda = "Municipio de la dirección de la cooperativa. Se elige de la lista oficial de municipios.",
                    Keywords = "municipio poblacion localidad",
                    Propiedad = "Municipio",
                    TextoBoton = "Buscar municipio...",
                    Seleccionar = () =>
                    {
                        // A new lookup window is created each time the user asks to pick a
                        // municipality. No instance is kept between selections, so no earlier
                        // query state carries over.
                        var ventana = new frmConsulta();
                        // The first array lists the source fields and the second gives the column
                        // captions in the same order. Both arrays have six elements, and the query
                        // reads from "V_Municipios". The order of the first array matters for the
                        // setter below: Descripcion is at position 0 and Id is at position 5. If
                        // fields are reordered, inserted or removed here, the indexes used in the
                        // Acceso setter must change to match.
                        var registro = ventana.consulta(new[] { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id" },
                                                         new[] { "Descripción", "Código provincia", "Provincia", "Código país", "País", "Id" },
                                                         "V_Municipios", "");
                        // A null result and an empty result both come back as null. Anything that
                        // consumes Seleccionar therefore has only one value to test for "nothing
                        // chosen", instead of having to tell an empty record apart from a null
                        // one.
                        return registro != null && registro.Any() ? registro : null;
                    },
                    Acceso = AccesoFuente.De<ParametrosDto>(
                        p => p.Municipio,
                        (p, v) =>
                        {
                            // The setter receives the selected value untyped and casts it with
                            // "as". Any value that is not a string array becomes null and is
                            // handled by the guard on the next line, without throwing an
                            // exception.
                            var registro = v as string[];
                            // On a null or empty record the setter returns early and leaves both
                            // Municipio and Codigo_municipio as they were. As a result, no
                            // selection and a value of the wrong type never clear the stored
                            // municipality.
                            if (registro == null || registro.Length == 0) return;
                            // Position 0 matches Descripcion in the field list passed to consulta,
                            // so the municipality's name is what goes into Municipio. This
                            // assignment happens whenever the record has at least one element,
                            // even if the id check on the next line fails.
                            p.Municipio = registro[0];
                            // Codigo_municipio is set only when the record has a sixth element and
                            // that element parses as a Guid. For example, a six-element record
                            // ending in a valid Guid updates both the name and the id. A
                            // three-element record, or a sixth element that does not parse,
                            // updates only the name and keeps the previous Codigo_municipio. The
                            // Length > 5 test must come first so that registro[5] is never read
                            // past the end of a shorter array.
                            if (registro.Length > 5 && Guid.TryParse(registro[5], out var id)) p.Codigo_municipio = id;
                        })
                },
                new OpcionCombo
                {
                    Seccion = "General/Empresa/Dirección",
                    Etiqueta = "Comarca",
                    Keywords = "comarca direccion",
                    Propiedad = "Codigo_comarca",
                    Items = () => OAS.colComarcas,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "General/Empresa/Dirección",
                    Etiqueta = "Provincia",
                    Keywords = "provincia direccion",
                    Propiedad = "Codigo_provincia",
                    Items = () => OAS.colProvincias,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "General/Empresa/Dirección",
                    Etiqueta = "País",
                    Keywords = "pais direccion",
                    Propiedad = "Codigo_pais",
                    Items = () => OAS.colPaises,
                    SelectedValuePath = "Id_isonum",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "C.A.E. 1 (código de actividad y establecimiento)", Ayuda = "Código de actividad y establecimiento (CAE) de la cooperativa. El programa lo envía a los diseños de impresión junto con el resto de datos de la empresa (por ejemplo al imprimir albaranes de venta), así que sale impreso solo en los documentos cuyo diseño lo incluya.", Keywords = "cae actividad establecimiento impuestos especiales", Propiedad = "Cae1" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "C.A.E. 2 (ya no se usa)", Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.", Keywords = "cae2 obsoleto", Propiedad = "Cae2",
                    EnabledCuando = () => false },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Autorización de almazara / RIA", Ayuda = "Número de autorización de almazara (RIA) que se imprime en el libro registro de aceite.", Keywords = "ria almazara autorizacion aceite libro", Propiedad = "Codigo_autorizacion_ria" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Identificador de agencia del aceite (ya no se usa)", Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.", Keywords = "agencia aceite obsoleto", Propiedad = "Id_agencia_aceite",
                    EnabledCuando = () => false },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Código de autoridad de control ecológico", Ayuda = "Código de autorización de agricultura ecológica que se imprime en los documentos e informes.", Keywords = "eco ecologico autoridad control", Propiedad = "Codigo_autorizacion_eco" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Certificación ecológica (CCPAE)", Ayuda = "Código de certificación ecológica que se imprime en los documentos e informes.", Keywords = "ccpae certificacion ecologica", Propiedad = "CCPAE" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Registro oficial de material vegetal", Ayuda = "Número de registro oficial de material vegetal que se imprime en los documentos e informes.", Keywords = "registro material materia vegetal", Propiedad = "Registro_oficial_materia_vegetal" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Código ROPO", Ayuda = "Código ROPO de la empresa. Es obligatorio para poder generar el fichero RETO desde Informes de facturación: si está vacío, el proceso se detiene con un aviso.", Keywords = "ropo reto fitosanitarios", Propiedad = "Codigo_ropo" },
                new OpcionTexto { Seccion = "General/Empresa/Registros oficiales", Etiqueta = "Registro de productores de producto (REPP)", Ayuda = "Número de registro de productores de producto que se imprime en los documentos e informes.", Keywords = "repp productores producto registro", Propiedad = "Registro_productores_producto" },
                new OpcionImagen { Seccion = "General/Logos y firma", Etiqueta = "Logo de cabecera (formato cuadrado)", Ayuda = "Logo que se imprime en la cabecera de los documentos cuando está seleccionado el formato cuadrado.", Keywords = "logo cabecera pequeño cuadrado imagen", Propiedad = "Logo", AnchoPreview = 150, AltoPreview = 120 },
                new OpcionImagen { Seccion = "General/Logos y firma", Etiqueta = "Logo de cabecera (formato apaisado)", Ayuda = "Logo alargado que se imprime en la cabecera de los documentos cuando está seleccionado el formato apaisado.", Keywords = "logo cabecera largo apaisado imagen", Propiedad = "Logo_largo", AnchoPreview = 300, AltoPreview = 90 },
                new OpcionImagen { Seccion = "General/Logos y firma", Etiqueta = "Firma para los documentos", Ayuda = "Imagen de la firma que se estampa en los documentos cuando su empresa no tiene firma en la ficha de empresas. Máximo 200 Kb.", Keywords = "firma documentos imagen escaneada", Propiedad = "Firma", AnchoPreview = 220, AltoPreview = 110, MaxKb = 200 },
                new OpcionCombo { Seccion = "General/Logos y firma", Etiqueta = "Logo que se usa por defecto en los informes", Ayuda = "Indica cuál de los logos cargados (normal o alargado) se usa por defecto al imprimir documentos e informes.", Keywords = "logo informes tipo cabecera", Propiedad = "Tipo_logo_habitual", Items = () => EnumColecciones.colTipoLogo },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "Filtrar con 'Enter' en grids", Ayuda = "Cambia el comportamiento de la fila de filtros de las listas: activada, la lista no se refresca hasta pulsar Enter o salir de la casilla; desactivada, filtra al momento con cada tecla. Útil en listados grandes para evitar esperas mientras se escribe.", Keywords = "enter filtro grid rejilla intro", Propiedad = "FilterEvaluationTriggerOnEnterKeyOrLeaveCell" },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "Mostrar solo personas activas", Ayuda = "Al abrir la búsqueda de personas (F12), el filtro de estado viene preseleccionado para mostrar solo las personas activas. Siempre se puede cambiar el estado a mano en la propia ventana de búsqueda.", Keywords = "clientes personas activos baja", Propiedad = "Mostrar_solo_clientes_activos" },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "Mostrar solo artículos activos (ya no se usa)", Ayuda = "Esta opción ya no tiene efecto en la aplicación: el filtrado de artículos activos se decide en cada pantalla de búsqueda. Se mantiene solo por compatibilidad.", Keywords = "articulos activos baja obsoleto", Propiedad = "Mostrar_solo_articulos_activos",
                    EnabledCuando = () => false },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "Mostrar registro fitosanitario en F12 de artículos", Ayuda = "Añade la columna 'Registro fitosanitario' a la búsqueda de artículos (F12), también en la de artículos por proveedor, para poder identificar el número de registro del producto al seleccionarlo.", Keywords = "fito fitosanitario f12 registro", Propiedad = "Mostrar_fito_registro_articulos_F12" },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "No ver documentos de otro representante", Ayuda = "Cuando se filtra por representante, solo salen los documentos de los clientes que tengan a ese comercial como representante 1 en su ficha. Desactivado, salen además los documentos en los que el representante figura en el propio documento aunque el cliente tenga otro en su ficha.", Keywords = "representante documentos visibilidad comercial", Propiedad = "No_ver_docs_de_otro_repre" },
                new OpcionCheck { Seccion = "General/Consultas y grids", Etiqueta = "Mostrar lotes en negativo en la consulta de lotes (F12)", Ayuda = "La consulta de lotes (F12) incluye también los lotes con existencias negativas, en vez de ocultarlos.", Keywords = "negativos f12 lotes consulta", Propiedad = "Mostrar_negativos_en_f12" },
                new OpcionNumero { Seccion = "General/Códigos y numeración", Etiqueta = "Dígitos del código de persona", Ayuda = "Longitud máxima que se tiene en cuenta al proponer automáticamente el siguiente código de persona libre (por defecto 15).", Keywords = "digitos codigo persona longitud", Propiedad = "Digitos_codigo_persona" },
                new OpcionCheck { Seccion = "General/Códigos y numeración", Etiqueta = "No proponer nuevo código de persona", Ayuda = "Al dar de alta una persona, el código se deja en blanco y el cursor se sitúa en él para teclearlo a mano, en vez de proponer el siguiente código libre.", Keywords = "proponer codigo persona alta", Propiedad = "No_proponer_codigo_persona" },
                new OpcionNumero { Seccion = "General/Códigos y numeración", Etiqueta = "Dígitos del código de artículo", Ayuda = "Longitud que deben tener los códigos de artículo: se usa al proponer el siguiente código libre y, al guardar un artículo cuyo código no tenga exactamente esos dígitos, aparece un aviso informativo (avisa, pero deja guardar). Si se deja vacío se toman 15 al proponer el código.", Keywords = "digitos codigo articulo longitud", Propiedad = "Digitos_codigo_articulo" },
                new OpcionCheck { Seccion = "General/Códigos y numeración", Etiqueta = "No proponer nuevo código de artículo", Ayuda = "Al dar de alta un artículo, el código se deja vacío y el cursor se posiciona en él, en lugar de proponer el siguiente código libre.", Keywords = "proponer codigo articulo alta", Propiedad = "No_proponer_codigo_articulo" },
                new OpcionCheck { Seccion = "General/Códigos y numeración", Etiqueta = "Buscar código libre al teclear un punto en el código de artículo", Ayuda = "En la ficha de artículos, al escribir el principio de un código seguido de un punto (p. ej. «5008.») y salir del campo, se propone el siguiente código libre que empiece por «5008». Desmárquelo si sus códigos de artículo llevan puntos: entonces el punto se guarda como parte del código.", Keywords = "punto codigo articulo libre siguiente buscar contador", Propiedad = "Articulos_codigo_libre_con_punto" },
                new OpcionPersona { Seccion = "General/Personas", Etiqueta = "Persona plantilla para el alta rápida de clientes", Ayuda = "El cliente nuevo se crea copiando los datos y las agrupaciones de esta persona. Si no está informada o el código no existe, el alta rápida no puede continuar y se muestra un aviso.", Keywords = "plantilla cliente alta intranet persona", Propiedad = "Plantilla_cliente_alta" },
                new OpcionPersona { Seccion = "General/Personas", Etiqueta = "Persona plantilla para los clientes de la tienda online", Ayuda = "Persona que se usa como plantilla al importar pedidos de Woocommerce para dar de alta los clientes que llegan de la web.", Keywords = "plantilla cliente woocommerce woo web persona", Propiedad = "Plantilla_cliente_Woo" },
                new OpcionCombo { Seccion = "General/Personas", Etiqueta = "Grupo de IVA de ventas propuesto en el alta de clientes", Ayuda = "En el alta rápida de un cliente nuevo se propone automáticamente este grupo de IVA de venta.", Keywords = "alta cliente grupo iva ventas", Propiedad = "Alta_cliente_grupo_iva", Items = () => OAS.colIvasGruposPersonas, SelectedValuePath = "Codigo", DisplayMemberPath = "DisplayValue" },
                new OpcionCheck { Seccion = "General/Personas", Etiqueta = "Permitir buscar personas por su código secundario", Ayuda = "Activa el segundo código de las personas: hace visible ese campo en las fichas y formularios de personas y añade una columna de código secundario en las rejillas de búsqueda.", Keywords = "codigo secundario personas busqueda", Propiedad = "Usar_codigo_secundario_personas" },
                new OpcionCheck { Seccion = "General/Personas", Etiqueta = "No controlar NIFs duplicados", Ayuda = "Al guardar una persona no se comprueba si ya existe otra con el mismo NIF, permitiendo duplicados.", Keywords = "nif duplicado control personas", Propiedad = "No_controlar_nif_personas" },
                new OpcionNumero { Seccion = "General/Personas", Etiqueta = "Días de aviso para renovar los documentos LOPD", Ayuda = "En la pantalla de visitas, si han pasado más días de los indicados desde la última visita del cliente, avisa de que conviene volver a hacerle firmar los documentos de protección de datos. Con 0 no avisa nunca.", Keywords = "lopd proteccion datos aviso dias visitas", Propiedad = "Dias_aviso_LOPD" },
                new OpcionCheck { Seccion = "General/Personas/Representantes", Etiqueta = "Activar segundo representante (ya no se usa)", Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.", Keywords = "segundo representante obsoleto", Propiedad = "Activar_segundo_representante",
                    EnabledCuando = () => false },
                new OpcionTexto { Seccion = "General/Personas/Representantes", Etiqueta = "Etiqueta personalizada del representante 1", Ayuda = "Permite renombrar la etiqueta del primer representante en la ficha de personas y en las pantallas de documentos de venta y compra. Si se deja vacía se muestra 'Representante 1'.", Keywords = "representante etiqueta label 1", Propiedad = "Desc_label_rep1" },
                new OpcionTexto { Seccion = "General/Personas/Representantes", Etiqueta = "Etiqueta personalizada del representante 2", Keywords = "representante etiqueta label 2", Propiedad = "Desc_label_rep2" },
                new OpcionTexto { Seccion = "General/Personas/Representantes", Etiqueta = "Etiqueta personalizada del representante 3", Keywords = "representante etiqueta label 3", Propiedad = "Desc_label_rep3" },
                new OpcionTexto { Seccion = "General/Personas/Representantes", Etiqueta = "Etiqueta personalizada del representante 4", Keywords = "representante etiqueta label 4", Propiedad = "Desc_label_rep4" },
                new OpcionTexto { Seccion = "General/Personas/Representantes", Etiqueta = "Etiqueta personalizada del representante 5", Keywords = "representante etiqueta label 5", Propiedad = "Desc_label_rep5" },
                new OpcionCheck { Seccion = "General/Personas/Representantes", Etiqueta = "No arrastrar el representante del pre-pedido", Ayuda = "Al pasar un pre-pedido on-line a presupuesto, pedido o albarán, los cinco representantes se toman íntegros de la ficha del cliente. Si está desmarcado (comportamiento por defecto), el representante 1 del documento es el agente que introdujo el pre-pedido en la intranet de colaboradores.", Keywords = "prepedido pre-pedido representante agente arrastrar intranet colaboradores", Propiedad = "No_arrastrar_rep_prepedido" },
                new OpcionCheck { Seccion = "General/Expedientes", Etiqueta = "Activar expedientes", Ayuda = "Muestra u oculta el campo de expediente en las pantallas de albaranes de venta y facturas de venta.", Keywords = "expedientes activar", Propiedad = "Activar_expedientes" },
                new OpcionCheck { Seccion = "General/Expedientes", Etiqueta = "Los expedientes solo los ve su autor (salvo supervisores)", Ayuda = "En expedientes, informes de expedientes y generación de documentos web, un usuario que no sea supervisor ni administrador solo ve los expedientes en los que participa, en lugar de todos.", Keywords = "expediente autor supervisor visibilidad", Propiedad = "Expediente_solo_autor_supervisor" },
                new OpcionTexto { Seccion = "General/Expedientes", Etiqueta = "URL de la aplicación de expedientes", Ayuda = "Dirección web de la aplicación de expedientes: se usa para abrir el expediente en el navegador y para subir documentos a las tareas desde el programa.", Keywords = "url expedientes web", Propiedad = "URL_Expedientes" },
                new OpcionCombo { Seccion = "General/Otros", Etiqueta = "Campaña actual", Ayuda = "Campaña sobre la que trabaja la impresión directa del ABC de cosechas: sin ella, ese listado avisa de que falta indicar la campaña y no se imprime.", Keywords = "campaña actual cosechas abc", Propiedad = "Fk_campaña_actual", Items = () => OAS.colCampañas, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCheck { Seccion = "General/Otros", Etiqueta = "Permitir guardar citas en el calendario de visitas", Ayuda = "En el calendario de visitas de representantes, si se desactiva se oculta el botón de guardar y las citas no se pueden guardar desde ahí.", Keywords = "calendario visitas guardar citas", Propiedad = "Guardar_en_calendario" },
                new OpcionRuta { Seccion = "General/Otros", Etiqueta = "Carpeta de manuales de ayuda (Ctrl+F4)", Ayuda = "Carpeta donde están los manuales en Word de cada pantalla. Al pulsar Ctrl+F4 dentro de una pantalla, el programa abre el documento de ayuda correspondiente si existe en esa carpeta.", Keywords = "ruta documentacion manuales ayuda f4", Propiedad = "Ruta_documentacion", EsCarpeta = true },
                new OpcionCombo { Seccion = "General/Otros", Etiqueta = "Mensaje predefinido para el envío de facturas electrónicas", Ayuda = "En Informes de facturación, al enviar facturas electrónicas por correo, indica qué mensaje predefinido se usa como asunto y cuerpo del email. Si se deja vacío, el correo sale sin texto predefinido.", Keywords = "mensaje factura electronica email envio", Propiedad = "Codigo_mensaje_factura_electronica", Items = () => OAS.colMensajes, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" }
            };
        }

        /// <summary>Opción de ruta a un fichero .rpt de informe.</summary>
        private static OpcionRuta Rpt(string seccion, string etiqueta, string propiedad, string keywords, string ayuda = null)
        {
            // Builds an OpcionRuta for a report template file, with the filter fixed to FILTRO_RPT
            // and SoloNombreFichero set to true. The ?? operator replaces only a null ayuda with
            // AYUDA_RPT, so an explicit empty string is kept as given. The keyword suffix begins
            // with a space so that it stays separate from the caller's last word. For example,
            // keywords "albaran venta" becomes "albaran venta rpt crystal plantilla informe",
            // which lets a search for rpt or informe find every option built by this helper.
            return new OpcionRuta { Seccion = seccion, Etiqueta = etiqueta, Ayuda = ayuda ?? AYUDA_RPT, Keywords = keywords + " rpt crystal plantilla informe",
                                    Propiedad = propiedad, Filtro = FILTRO_RPT, SoloNombreFichero = true };
        }

        /// <summary>
        /// Factory for a plain text option that holds an ISO document reference. Unlike Rpt, it
        /// takes no help argument, so every option it builds shares the same AYUDA_ISO text.
        /// </summary>
        private static OpcionTexto Iso(string seccion, string etiqueta, string propiedad, string keywords)
        {
            // The caller's keywords are extended with " iso referencia documental calidad", using
            // the same leading-space joining as Rpt. For example, keywords "pedido compra" becomes
            // "pedido compra iso referencia documental calidad". Every option built here can
            // therefore be found by searching for iso or calidad, whatever keywords the caller
            // passed.
            return new OpcionTexto { Seccion = seccion, Etiqueta = etiqueta, Ayuda = AYUDA_ISO, Keywords = keywords + " iso referencia documental calidad", Propiedad = propiedad };
        }
    }
}
