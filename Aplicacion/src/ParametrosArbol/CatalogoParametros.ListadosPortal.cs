/*
 * Builds the options for two areas of the general-parameters catalogue: report templates, ISO
 * references, label settings and print settings under "Listados e informes", and member-portal and
 * mobile-app settings under "Portal socios y apps". Each private factory returns a new
 * List<OpcionFicha> of option objects. Each object's Seccion path, Etiqueta, Keywords and
 * Propiedad describe one stored parameter. Plain template and ISO entries are built with the Rpt
 * and Iso helpers. Every other entry is an object initializer of the matching option kind: text,
 * number, check, combo or person. Nothing is cached here, so every call creates new option
 * instances.
 */
using System.Collections.Generic;
using Aplicacion.FichaArbol;

namespace Aplicacion.ParametrosArbol
{
    // CatalogoParametros = catálogo de opciones de la ficha de Parámetros generales,
    // agrupadas en su sección (nodo del árbol).
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Every Seccion here starts with "Listados e informes/" followed by a subsection name. The
        /// list keeps the order written, grouped as Ventas, Compras, Producción, Liquidaciones,
        /// Avisos a socios, Cosecha, Etiquetas, Otros informes and Opciones de impresión. A
        /// template entry is often followed by its ISO entry with the same or nearly the same
        /// keywords. For example, rpt_facturas_compra and ISO_fact_compra both use "facturas
        /// compra", while the OP pairs drop "produccion" from the ISO keywords. The Liquidaciones
        /// and Avisos a socios groups hold only template entries and no ISO references.
        /// </summary>
        private static List<OpcionFicha> CrearListados()
        {
            // Each Rpt and Iso call passes, in order, the section path, the label, the name of the
            // stored value and the keywords. Only the sales-order template and the general
            // member-notice template add a fifth argument, a help text. Stored names are kept
            // exactly as written, capitals included: Bascula_rpt_alb_cosecha and
            // Rpt_etiquetas_palet_interna differ in case from the rpt_ entries. Entries without
            // Ayuda, such as the firma 2 to 4 texts, leave that property unset. The FOGAIBA
            // combo's Items is a lambda, so OAS.colEmpresas is read when the delegate runs, not
            // when this list is built. Codigo is the stored value and Descripcion the text shown.
            return new List<OpcionFicha>
            {
                // --- Ventas ---
                Rpt("Listados e informes/Ventas", "Plantilla de albaranes de venta", "rpt_albaranes_venta", "albaranes venta"),
                Iso("Listados e informes/Ventas", "Referencia ISO de albaranes de venta", "ISO_alb_venta", "albaranes venta"),
                Rpt("Listados e informes/Ventas", "Plantilla de facturas de venta", "rpt_facturas_venta", "facturas venta"),
                Iso("Listados e informes/Ventas", "Referencia ISO de facturas de venta", "ISO_fact_venta", "facturas venta"),
                Rpt("Listados e informes/Ventas", "Plantilla de pedidos de venta (interno)", "rpt_pedidos_venta", "pedidos venta",
                    "Diseño de informe personalizado para imprimir los pedidos de venta. Si se " +
                    "deja vacío o el fichero no existe en la carpeta de listados, se usa el " +
                    "modelo estándar. Existe un diseño aparte para la copia del cliente que " +
                    "tiene prioridad al imprimir esa copia."),
                Iso("Listados e informes/Ventas", "Referencia ISO de pedidos de venta", "ISO_ped_venta", "pedidos venta"),
                Rpt("Listados e informes/Ventas", "Plantilla de pedidos de venta para el cliente", "rpt_pedidos_venta_cliente", "pedido venta cliente"),
                Iso("Listados e informes/Ventas", "Referencia ISO de pedidos de venta a cliente", "ISO_ped_venta_cli", "pedido venta cliente"),
                Rpt("Listados e informes/Ventas", "Plantilla de presupuestos de venta", "rpt_presupuestos_venta", "presupuestos venta"),
                Iso("Listados e informes/Ventas", "Referencia ISO de presupuestos de venta", "ISO_pres_venta", "presupuestos venta"),
                Rpt("Listados e informes/Ventas", "Plantilla de facturas simplificadas", "rpt_facturas_simplificadas", "factura simplificada ticket"),
                Iso("Listados e informes/Ventas", "Referencia ISO de facturas simplificadas", "ISO_fact_simp", "factura simplificada"),
                Rpt("Listados e informes/Ventas", "Plantilla de contratos de venta", "rpt_contrato_venta", "contrato venta"),
                Iso("Listados e informes/Ventas", "Referencia ISO de contratos de venta", "ISO_contrato_venta", "contrato venta"),

                // --- Compras ---
                Rpt("Listados e informes/Compras", "Plantilla de facturas de compra", "rpt_facturas_compra", "facturas compra"),
                Iso("Listados e informes/Compras", "Referencia ISO de facturas de compra", "ISO_fact_compra", "facturas compra"),
                Rpt("Listados e informes/Compras", "Plantilla de pedidos de compra", "rpt_pedido_compra", "pedido compra"),
                Iso("Listados e informes/Compras", "Referencia ISO de pedidos de compra", "ISO_ped_compra", "pedido compra"),
                Rpt("Listados e informes/Compras", "Plantilla de albaranes de compra", "rpt_albaran_compra", "albaran compra"),
                Iso("Listados e informes/Compras", "Referencia ISO de albaranes de compra", "ISO_alb_compra", "albaran compra"),
                Rpt("Listados e informes/Compras", "Plantilla de contratos de compra", "rpt_contrato_compra", "contrato compra"),
                Iso("Listados e informes/Compras", "Referencia ISO de contratos de compra", "ISO_contrato_compra", "contrato compra"),

                // --- Producción ---
                Rpt("Listados e informes/Producción", "Plantilla de propuesta de OP", "rpt_op_propuesta", "op propuesta produccion"),
                Iso("Listados e informes/Producción", "Referencia ISO de propuesta de OP", "ISO_op_propuesta", "op propuesta"),
                Rpt("Listados e informes/Producción", "Plantilla de lanzamiento de OP", "rpt_op_lanzamiento", "op lanzamiento produccion"),
                Iso("Listados e informes/Producción", "Referencia ISO de lanzamiento de OP", "ISO_op_lanzamiento", "op lanzamiento"),
                Rpt("Listados e informes/Producción", "Plantilla de cierre de OP", "rpt_op_cierre", "op cierre produccion"),
                Iso("Listados e informes/Producción", "Referencia ISO de cierre de OP", "ISO_op_cierre", "op cierre"),
                Rpt("Listados e informes/Producción", "Plantilla de orden SAT (mantenimiento)", "rpt_op_sat", "orden sat mantenimiento"),
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Producción",
                    Etiqueta = "Texto de la firma 1 en la OP lanzada",
                    Ayuda = "Texto que se imprime en el espacio de la primera firma de los " +
                        "documentos de orden de producción (propuesta/lanzamiento), por ejemplo " +
                        "el cargo o nombre del responsable.",
                    Keywords = "firma op lanzada texto 1",
                    Propiedad = "Op_lanz_firma_1"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Producción",
                    Etiqueta = "Texto de la firma 2 en la OP lanzada",
                    Keywords = "firma op lanzada texto 2",
                    Propiedad = "Op_lanz_firma_2"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Producción",
                    Etiqueta = "Texto de la firma 3 en la OP lanzada",
                    Keywords = "firma op lanzada texto 3",
                    Propiedad = "Op_lanz_firma_3"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Producción",
                    Etiqueta = "Texto de la firma 4 en la OP lanzada",
                    Keywords = "firma op lanzada texto 4",
                    Propiedad = "Op_lanz_firma_4"
                },

                // --- Liquidaciones ---
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones (general)", "rpt_liquidacion", "liquidacion general"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de bodega", "rpt_liquidacion_bodega", "liquidacion bodega"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de almazara", "rpt_liquidacion_almazara", "liquidacion almazara"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de fruta seca", "rpt_liquidacion_fruta_seca", "liquidacion fruta seca"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de fruta dulce", "rpt_liquidacion_fruta_dulce", "liquidacion fruta dulce"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de cereales", "rpt_liquidacion_cereales", "liquidacion cereales"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de liquidaciones de huerta", "rpt_liquidacion_huerta", "liquidacion huerta"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla del diario de liquidaciones", "rpt_diario_liquidaciones", "diario liquidaciones"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de pagos a cuenta", "rpt_pago_cuenta", "pagos cuenta"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla de pago con cheque", "rpt_pago_con_cheque", "pago cheque talon"),
                Rpt("Listados e informes/Liquidaciones", "Plantilla del extracto simple", "rpt_extracto_simple", "extracto simple"),

                // --- Avisos a socios ---
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios (general)", "rpt_aviso_socio", "avisos socios general notificacion",
                    "Diseño de informe personalizado para los avisos a socios (impresos y " +
                    "electrónicos). Si se deja vacío o el fichero no existe, se usa el " +
                    "modelo estándar (AlbCosechaNotificacion.rpt). La plantilla del tipo de " +
                    "sección, si está informada, tiene prioridad."),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de bodega", "rpt_aviso_socio_bodega", "avisos socios bodega notificacion"),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de almazara", "rpt_aviso_socio_almazara", "avisos socios almazara notificacion"),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de fruta seca", "rpt_aviso_socio_fruta_seca", "avisos socios fruta seca notificacion"),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de fruta dulce", "rpt_aviso_socio_fruta_dulce", "avisos socios fruta dulce notificacion"),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de cereales", "rpt_aviso_socio_cereales", "avisos socios cereales notificacion"),
                Rpt("Listados e informes/Avisos a socios", "Plantilla de avisos a socios de huerta", "rpt_aviso_socio_huerta", "avisos socios huerta notificacion"),

                // --- Cosecha ---
                Rpt("Listados e informes/Cosecha", "Plantilla del albarán de cosecha", "rpt_alb_cosecha", "albaran cosecha"),
                Rpt("Listados e informes/Cosecha", "Plantilla del diario de albaranes de cosecha", "rpt_diario_alb_cosecha", "diario albaranes cosecha"),
                Rpt("Listados e informes/Cosecha", "Plantilla del albarán de cosecha de báscula", "Bascula_rpt_alb_cosecha", "albaran cosecha bascula"),
                new OpcionNumero
                {
                    Seccion = "Listados e informes/Cosecha",
                    Etiqueta = "Número de copias del albarán de cosecha en báscula",
                    Keywords = "copias albaran cosecha bascula",
                    Propiedad = "Bascula_num_copias_alb_cosecha"
                },

                // --- Etiquetas e identificadores ---
                Rpt("Listados e informes/Etiquetas", "Plantilla de etiquetas de palets con marcas", "rpt_etiquetas_palets_marcas", "etiquetas palets marcas"),
                Iso("Listados e informes/Etiquetas", "Referencia ISO de etiquetas de palets con marcas", "ISO_palets_marcas", "palets marcas"),
                Rpt("Listados e informes/Etiquetas", "Plantilla de marca de palets (modelo 1)", "rpt_marcas_palets_mod_1", "marca palets modelo"),
                Rpt("Listados e informes/Etiquetas", "Plantilla de etiquetas de estantería", "rpt_etiquetas_estanteria", "etiquetas estanteria"),
                new OpcionNumero
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Número de etiquetas por palet (internas)",
                    Ayuda = "Valor propuesto de etiquetas por palet, editable en el momento de imprimir.",
                    Keywords = "etiquetas palet internas numero",
                    Propiedad = "Num_etiquetas_x_palet"
                },
                Rpt("Listados e informes/Etiquetas", "Plantilla de etiquetas de palet internas", "Rpt_etiquetas_palet_interna", "etiquetas palet internas"),
                Rpt("Listados e informes/Etiquetas", "Plantilla de etiquetas de entradas de palet internas", "Rpt_etiquetas_entrada_palet_interna", "etiquetas entrada palet internas"),
                new OpcionCheck
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Imprimir etiquetas de palets en los traspasos entre centros",
                    Ayuda = "Activado, la pantalla de traspasos entre centros enseña abajo la " +
                        "sección «Etiquetas de palets de la línea seleccionada». Con el traspaso " +
                        "ya recibido, genera los palets de la línea (con su SSCC, en el centro de " +
                        "destino) e imprime sus etiquetas con el lote y el almacén de destino. " +
                        "Sirve para etiquetar género ya comprado que llega desde otro centro o " +
                        "desde un almacén externo, sin tocar pedidos ni albaranes de compra. " +
                        "Usa la plantilla de etiquetas de entradas de palet internas.",
                    Keywords = "etiquetas palets traspasos entre centros sscc almacen externo",
                    Propiedad = "Etiquetas_palets_en_traspasos"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Texto de la línea 1 en etiquetas de albaranes de compra",
                    Ayuda = "Texto que aparece en la primera línea (línea de empresa) de las " +
                        "etiquetas de caja impresas desde albaranes y pedidos de compra. Si está " +
                        "vacío se imprime el nombre de la empresa seleccionada.",
                    Keywords = "etiquetas compra texto linea 1",
                    Propiedad = "Etiqueta_compra_texto_fila1"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Texto de la línea 2 en etiquetas de albaranes de compra",
                    Keywords = "etiquetas compra texto linea 2",
                    Propiedad = "Etiqueta_compra_texto_fila2"
                },
                new OpcionNumero
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Etiquetas extra en albaranes de compra",
                    Ayuda = "Etiquetas adicionales que se imprimen por encima de los bultos " +
                        "calculados. Las extra salen sin número de caja (en blanco), como recambio.",
                    Keywords = "etiquetas extra compra numero",
                    Propiedad = "Etiqueta_compra_num_etiquetas_extra"
                },
                Rpt("Listados e informes/Etiquetas", "Plantilla de etiquetas de bulto de albarán de compra", "rpt_etiquetas_bulto_alb_compra", "etiquetas bulto albaran compra"),

                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Diseño de etiqueta de caja por defecto (COLOS)",
                    Ayuda = "Diseño de etiqueta de caja que se usa por defecto cuando no hay uno " +
                        "definido a nivel de referencia cliente-artículo, cliente o artículo. " +
                        "Es el último escalón de la cadena de prioridades.",
                    Keywords = "etiqueta caja colos diseño",
                    Propiedad = "Nombre_etiqueta_caja"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Diseño de etiqueta de caja por defecto (Clarisoft)",
                    Ayuda = "Diseño de etiqueta de caja del sistema Clarisoft que se usa por " +
                        "defecto cuando no hay uno definido a nivel de referencia cliente-artículo, " +
                        "cliente o artículo. Es el último escalón de la cadena de prioridades.",
                    Keywords = "etiqueta caja clarisoft diseño",
                    Propiedad = "Nombre_etiqueta_caja_clarisoft"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Diseño de etiqueta de palet por defecto (COLOS)",
                    Ayuda = "Diseño de etiqueta de palet por defecto, aplicado solo si no lo " +
                        "definen la referencia cliente-artículo, el cliente o el artículo.",
                    Keywords = "etiqueta palet colos diseño",
                    Propiedad = "Nombre_etiqueta_palet"
                },
                new OpcionTexto
                {
                    Seccion = "Listados e informes/Etiquetas",
                    Etiqueta = "Diseño de etiqueta de palet por defecto (Clarisoft)",
                    Ayuda = "Diseño de etiqueta de palet del sistema Clarisoft, como valor de " +
                        "último recurso en la cadena de prioridades.",
                    Keywords = "etiqueta palet clarisoft diseño",
                    Propiedad = "Nombre_etiqueta_palet_clarisoft"
                },

                // --- Otros informes ---
                Rpt("Listados e informes/Otros informes", "Plantilla de hojas de carga", "rpt_hoja_carga", "hoja carga"),
                Iso("Listados e informes/Otros informes", "Referencia ISO de hojas de carga", "ISO_hojas_carga", "hoja carga"),
                new OpcionCheck
                {
                    Seccion = "Listados e informes/Otros informes",
                    Etiqueta = "No imprimir el resumen del transportista en hojas de carga",
                    Ayuda = "El programa no la usa directamente: la puede leer el diseño del " +
                        "listado de hoja de carga si está preparado para ello.",
                    Keywords = "resumen transportista hoja carga imprimir",
                    Propiedad = "Hoja_carga_no_imprimir_resum_transportista"
                },
                Rpt("Listados e informes/Otros informes", "Plantilla de copages", "rpt_copages", "copages"),
                Iso("Listados e informes/Otros informes", "Referencia ISO de copages", "ISO_copages", "copages"),
                Rpt("Listados e informes/Otros informes", "Plantilla de carga / descarga", "rpt_carga_descarga", "carga descarga"),
                Rpt("Listados e informes/Otros informes", "Plantilla de fichas técnicas", "rpt_ficha_tecnica", "ficha tecnica"),
                new OpcionCombo
                {
                    Seccion = "Listados e informes/Otros informes",
                    Etiqueta = "Empresa autorizante del documento FOGAIBA",
                    Ayuda = "Indica qué empresa figura como autorizante al generar el documento " +
                        "de autorización FOGAIBA desde la ficha de la persona. Si está vacío o " +
                        "apunta a una empresa inexistente, el documento no se genera y avisa.",
                    Keywords = "fogaiba empresa autorizacion documento",
                    Propiedad = "Codigo_empresa_doc_fogaiba",
                    Items = () => OAS.colEmpresas,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },

                // --- Opciones de impresión ---
                new OpcionCheck
                {
                    Seccion = "Listados e informes/Opciones de impresión",
                    Etiqueta = "Imprimir los albaranes de hojas de carga como documentos independientes",
                    Ayuda = "Al imprimir los albaranes generados desde una hoja de carga o " +
                        "desde servicios del repartidor, saca cada albarán como impresión " +
                        "independiente en vez de un único documento con todos juntos. No se " +
                        "aplica cuando se envían por email.",
                    Keywords = "albaranes independientes hoja carga imprimir",
                    Propiedad = "Imp_alb_desde_h_carga_independientes"
                },
                new OpcionCheck
                {
                    Seccion = "Listados e informes/Opciones de impresión",
                    Etiqueta = "Imprimir el código secundario de las personas",
                    Ayuda = "El programa no la usa directamente: la puede leer el diseño de los " +
                        "listados si está preparado para ello.",
                    Keywords = "codigo secundario persona imprimir",
                    Propiedad = "Imp_cod_secundario_persona"
                },
                new OpcionCheck
                {
                    Seccion = "Listados e informes/Opciones de impresión",
                    Etiqueta = "Imprimir el código secundario de los artículos",
                    Ayuda = "El programa no la usa directamente: la puede leer el diseño de los " +
                        "listados si está preparado para ello.",
                    Keywords = "codigo secundario articulo imprimir",
                    Propiedad = "Imp_cod_secundario_articulo"
                },
            };
        }

        /// <summary>
        /// Every Seccion here starts with "Portal socios y apps/" and is split between the "Portal
        /// de socios" and "UGApp" subsections. Most portal entries share the AYUDA_PORTAL help
        /// text. Entries that need their own explanation carry specific text instead: the Excel
        /// password, the agroweb URL and all three UGApp options. As with the listings, the method
        /// builds a new list on every call.
        /// </summary>
        private static List<OpcionFicha> CrearPortal()
        {
            // The combo Items are lambdas, so the OAS collections are read when each delegate
            // runs. Series combos store the Serie member, while centre combos store Codigo; all of
            // them show Descripcion. Load-sheet series come from colSeriesHojasCarga, but
            // inventory series come from colSeriesOtrosDoc, and both centre combos share
            // colCentros. App_proyecto and App_codigo_reparto set EnabledCuando to a delegate that
            // always returns false. App_tipo_incidencia sets no EnabledCuando at all.
            return new List<OpcionFicha>
            {
                // Parámetros leídos por el portal.
                new OpcionPersona
                {
                    // The public-mailbox person is the only OpcionPersona in either list. The
                    // section string is repeated literally in every portal entry instead of coming
                    // from a shared constant, unlike the help text. Renaming the subsection
                    // therefore means changing each occurrence.
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Persona del buzón público",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "persona publico buzon portal",
                    Propiedad = "Fk_persona_publico_buzon"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Datos de contacto que muestra el portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "contacto portal web socios",
                    Propiedad = "Contacto_portal_web"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Título de la página inicial del portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "titulo inicial portal web",
                    Propiedad = "Portal_web_titulo_inicial"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Texto de la portada del portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "texto portada portal web",
                    Propiedad = "Texto_portada_web"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Asunto del email de documentos",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "asunto email documento portal",
                    Propiedad = "Portal_asunto_email_documento"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Asunto del email de comentarios",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "asunto email comentario portal",
                    Propiedad = "Portal_asunto_email_comentario"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Mensaje del email de documentos",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "mensaje email documento portal",
                    Propiedad = "Portal_mensaje_email_documento"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Mensaje del email de comentarios",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "mensaje email comentario portal",
                    Propiedad = "Portal_mensaje_email_comentario"
                },
                new OpcionCheck
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Permitir comentarios a las personas",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "permitir comentarios personas portal",
                    Propiedad = "Portal_permitir_comentarios"
                },

                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Clave de bloqueo de los Excel de expedientes",
                    Ayuda = "El programa de escritorio no la usa: la parte que protegía con " +
                        "contraseña los Excel de expedientes está desactivada. Solo tendría " +
                        "efecto si la usara el portal web al generar esos ficheros.",
                    Keywords = "clave bloqueo excel expedientes password",
                    Propiedad = "Password_excel_expedientes"
                },
                new OpcionCombo
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Serie de las hojas de carga creadas desde el portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "serie hojas carga web portal",
                    Propiedad = "Serie_hojas_carga_web",
                    Items = () => OAS.colSeriesHojasCarga,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Centro de las hojas de carga creadas desde el portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "centro hojas carga web portal",
                    Propiedad = "Centro_hojas_carga_web",
                    Items = () => OAS.colCentros,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Serie de los inventarios creados desde el portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "serie inventario web portal",
                    Propiedad = "Serie_inventario_web",
                    Items = () => OAS.colSeriesOtrosDoc,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "Centro de los inventarios creados desde el portal",
                    Ayuda = AYUDA_PORTAL,
                    Keywords = "centro inventario web portal",
                    Propiedad = "Centro_inventario_web",
                    Items = () => OAS.colCentros,
                    SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/Portal de socios",
                    Etiqueta = "URL del portal web (agroweb)",
                    Ayuda = "Dirección del portal web que se abre desde el aviso de " +
                        "inventarios cíclicos pendientes de la pantalla principal. Si se " +
                        "deja vacía se usa la URL configurada en el propio programa.",
                    Keywords = "url portal agroweb web",
                    Propiedad = "Url_portal_agroweb"
                },

                // Parámetros de la app móvil.
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/UGApp",
                    Etiqueta = "Proyecto CRM de las comunicaciones web (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta " +
                        "opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "ugapp proyecto crm obsoleto",
                    Propiedad = "App_proyecto",
                    EnabledCuando = () => false
                },
                new OpcionNumero
                {
                    Seccion = "Portal socios y apps/UGApp",
                    Etiqueta = "Cargo del reparto CRM (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta " +
                        "opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "ugapp cargo reparto crm obsoleto",
                    Propiedad = "App_codigo_reparto",
                    EnabledCuando = () => false
                },
                new OpcionTexto
                {
                    Seccion = "Portal socios y apps/UGApp",
                    Etiqueta = "Tipo de incidencia de las acciones de fincas de la app",
                    Ayuda = "Tipo de incidencia que identifica las 'acciones de fincas' de la " +
                        "app móvil: filtra las que se muestran y es el tipo con el que se " +
                        "graban las nuevas. Si está vacío la app no ofrece esta opción.",
                    Keywords = "ugapp tipo incidencia fincas app movil",
                    Propiedad = "App_tipo_incidencia"
                },
            };
        }
    }
}
