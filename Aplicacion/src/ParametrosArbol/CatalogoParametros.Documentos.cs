/*
 * Builds the option descriptors for the documents part of the parameter screen and the rows of the
 * sales and purchase tariff tables. CrearDocumentos returns a fixed list of entries. Each entry
 * pairs a section path, a label, help text and search keywords with the name of the OAS property
 * it edits. Some entries also carry deferred item sources or enable rules. CrearTablaTarifas
 * builds one table object with one row per tariff number, deriving each cell's property name from
 * that number and from whether the table is for sales or purchases. CeldasDeTarifas then flattens
 * a built table into its non-null cells and marks each one as search-only, so search can find them
 * while they are still drawn only inside the table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.FichaArbol;
using Globales;

namespace Aplicacion.ParametrosArbol
{
    /// <summary>
    /// Define el arbol de secciones de parametros y cada ficha de catalogo: que
    /// control se pinta para que propiedad de OAS, en que seccion y con que
    /// texto de ayuda, y cada control queda enganchado con la regla que lo
    /// habilita (por ejemplo, el modulo DeCA-QR de la licencia).
    /// </summary>
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// A new list and new descriptor objects are built on every call, so one caller's changes
        /// to an entry do not reach the entries of another call. Every Seccion value here is a
        /// slash-separated path whose first segment is "Documentos", followed by a subsection such
        /// as "Ventas" or "Hojas de carga". Entries that share a subsection use the identical
        /// string. Any new entry has to repeat that text exactly, accents included, to sit beside
        /// the existing ones.
        /// </summary>
        private static List<OpcionFicha> CrearDocumentos()
        {
            // Propiedad is a plain string, so the compiler will not catch a rename of the matching
            // OAS property; the two must be kept in step by hand. Names are used exactly as
            // written, including the lower-case regrabar_precios_alb_venta_con_fact and
            // regrabar_precios_alb_compra_con_fact and the ñ in Fac_venta_numero_por_serie_año.
            // The entry kinds are OpcionCheck, OpcionNumero, OpcionCombo, OpcionTexto and
            // OpcionImagen. Only the image entry sets preview dimensions (260 by 150). The comment
            // lines inside the initializer only group entries by subsection; they do not affect
            // the result.
            return new List<OpcionFicha>
            {
                // DeCA y transporte.
                new OpcionCheck
                {
                    // Both DeCA entries prefix their help with the shared AvisoModuloDeca text and
                    // use the same enable rule on OAS.Modulo_deca_qr_activado. The rule is a
                    // lambda, so the flag is read each time the rule is evaluated, not once when
                    // this list is built. Items on the combos are also lambdas for the same
                    // reason. The series combos store the item's Serie member and show its
                    // Descripcion. The albaran-de-venta collection feeds three combos: the
                    // habitual series, the hoja-de-carga series and the TPV series. The two combos
                    // fed from EnumColecciones set neither path.
                    Seccion = "Documentos/DeCA (control del transporte)",
                    Etiqueta = "Trabajar con DeCA (documento electrónico de control administrativo del transporte)",
                    Ayuda = AvisoModuloDeca + "Obligatorio desde el 5 de octubre de 2026 para todo transporte por carretera contratado a un transportista. Activado, al guardar un albarán de venta, un traspaso entre centros o (con el check de báscula) un albarán de cosecha cuyo transportista no sea transporte propio, se emite el DeCA con su QR y se publica en el repositorio de RalraTra. Necesita el módulo DeCA-QR de la licencia.",
                    Keywords = "deca qr transporte documento control transportista camion",
                    Propiedad = "Trabajar_con_deca",
                    EnabledCuando = () => OAS.Modulo_deca_qr_activado
                },
                new OpcionNumero
                {
                    Seccion = "Documentos/DeCA (control del transporte)",
                    Etiqueta = "Días de corte de la descarga pública del DeCA",
                    Ayuda = AvisoModuloDeca + "Días, contados desde el fin del servicio (firma web, entrega concreta o fecha del transporte), que el enlace del QR sigue sirviendo el PDF a cualquiera. La norma permite cortarlo a los 7; por defecto 30. El fichero se conserva igualmente al menos un año y la cooperativa siempre puede descargarlo desde Solrelor.",
                    Keywords = "deca corte dias descarga publica qr",
                    Propiedad = "Deca_dias_corte",
                    EnabledCuando = () => OAS.Modulo_deca_qr_activado
                },

                // Series habituales: de que serie se crean los documentos nuevos.
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de presupuestos de venta",
                    Ayuda = "Serie que se propone al crear un presupuesto de venta nuevo.",
                    Keywords = "serie presupuestos venta habitual",
                    Propiedad = "Serie_pres_venta",
                    Items = () => OAS.colSeriesPresupuestosVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de pedidos de venta",
                    Ayuda = "Serie que el programa propone para los pedidos de venta que genera automáticamente a partir de otros documentos.",
                    Keywords = "serie pedidos venta habitual",
                    Propiedad = "Serie_ped_venta",
                    Items = () => OAS.colSeriesPedidosVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de albaranes de venta",
                    Ayuda = "Serie que el programa propone para los albaranes de venta que genera automáticamente a partir de otros documentos (contratos, liquidaciones, conversiones desde compras).",
                    Keywords = "serie albaranes venta habitual",
                    Propiedad = "Serie_alb_venta",
                    Items = () => OAS.colSeriesAlbaranesVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de facturas de venta",
                    Ayuda = "Serie que el programa propone para las facturas de venta que genera automáticamente a partir de otros documentos (facturar albaranes, liquidaciones...).",
                    Keywords = "serie facturas venta habitual",
                    Propiedad = "Serie_facturas_venta",
                    Items = () => OAS.colSeriesFacturasVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de pedidos de compra",
                    Ayuda = "Serie que el programa propone para los pedidos de compra que genera automáticamente a partir de otros documentos.",
                    Keywords = "serie pedidos compra habitual",
                    Propiedad = "Serie_ped_compra",
                    Items = () => OAS.colSeriesPedidosCompra,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de albaranes de compra",
                    Ayuda = "Serie que el programa propone para los albaranes de compra que genera automáticamente a partir de otros documentos.",
                    Keywords = "serie albaranes compra habitual",
                    Propiedad = "Serie_alb_compra",
                    Items = () => OAS.colSeriesAlbaranesCompra,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de facturas de compra",
                    Ayuda = "Serie que el programa propone para las facturas de compra que genera automáticamente a partir de otros documentos.",
                    Keywords = "serie facturas compra habitual",
                    Propiedad = "Serie_fac_compra",
                    Items = () => OAS.colSeriesFacturasCompra,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie de los albaranes generados desde hojas de carga",
                    Ayuda = "Serie que se propone en el diálogo de selección de serie al generar albaranes desde una hoja de carga.",
                    Keywords = "serie albaranes hoja carga",
                    Propiedad = "Serie_alb_venta_hoja_carga",
                    Items = () => OAS.colSeriesAlbaranesVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie de los albaranes de venta generados por el TPV",
                    Ayuda = "Serie con la que se crean los albaranes de venta que salen del TPV. Si se deja vacía se usa la serie habitual de albaranes de venta.",
                    Keywords = "serie albaranes tpv",
                    Propiedad = "Serie_alb_venta_tpv",
                    Items = () => OAS.colSeriesAlbaranesVenta,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie habitual de hojas de carga",
                    Ayuda = "Serie por defecto de las hojas de carga y de los servicios de repartidor. Solo se usa si el cliente o su centro no tienen una serie propia asignada.",
                    Keywords = "serie hojas carga repartidor",
                    Propiedad = "Fk_serie_hoja_carga",
                    Items = () => OAS.colSeriesHojasCarga,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Series habituales",
                    Etiqueta = "Serie de calidad / analíticas",
                    Ayuda = "Serie con la que se numeran los controles de calidad que se crean junto a los documentos. Si está vacía, al guardar un documento con líneas de calidad se avisa de que falta.",
                    Keywords = "serie calidad analiticas",
                    Propiedad = "Serie_calidad",
                    Items = () => OAS.colSeriesCalidad,
                    SelectedValuePath = "Serie",
                    DisplayMemberPath = "Descripcion"
                },

                // Opciones comunes.
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Mostrar los pesos por línea en los documentos impresos",
                    Ayuda = "Los impresos (albaranes, pedidos, hojas de carga...) muestran la columna de pesos por línea.",
                    Keywords = "pesos linea impresos listados",
                    Propiedad = "Mostrar_peso_lineas"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Activar segunda cantidad y segundo precio en los documentos",
                    Ayuda = "Muestra el bloque de segunda cantidad y segundo precio en albaranes de venta y compra y en facturas de venta y compra.",
                    Keywords = "cantidad2 precio2 segunda cantidad",
                    Propiedad = "Activar_cantidad2_precio2_docs"
                },
                new OpcionCombo
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Tratamiento de bultos en líneas (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "bultos lineas tratamiento obsoleto",
                    Propiedad = "Tratamiento_bultos_lineas",
                    Items = () => EnumColecciones.ColTratamientoBultosLineas,
                    EnabledCuando = () => false
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Habilitar fechas de entrega en las líneas",
                    Ayuda = "Muestra el panel de fechas de entrega por línea; en la práctica se aplica en Pedidos de compra.",
                    Keywords = "fecha entrega lineas pedidos",
                    Propiedad = "Habilitar_fecha_entrega_lineas"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Permitir cambiar el artículo en líneas ya guardadas",
                    Ayuda = "En las pantallas nuevas de documentos, deja cambiar el artículo de una línea que ya está hecha (al cambiarlo se pregunta si se buscan precio, descuentos y cuenta contable del artículo nuevo o si se mantienen los que ya tiene la línea). Nunca se puede cambiar en líneas que vienen de otro documento (un pedido, un presupuesto o un contrato). Desactivado, para cambiar de artículo hay que borrar la línea y volver a crearla, como en las pantallas clásicas. El tipo de línea (producto o texto) no se puede cambiar en ningún caso una vez creada.",
                    Keywords = "cambiar articulo linea guardada referencia sustituir generico",
                    Propiedad = "Permitir_cambiar_articulo_lineas_guardadas"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Editar el importe de IVA en las líneas (recalcula la base)",
                    Ayuda = "En las pantallas nuevas de documentos, muestra el importe de IVA de cada línea y deja teclearlo; con el botón de al lado se calcula la base que, con el % de IVA de la línea, da exactamente ese IVA, y a partir de ahí se recalculan la línea y los pies. Pensado para clientes que dan el IVA ya calculado y la base no cuadra con él (p. ej. las liquidaciones de Evnoria). No funciona en líneas con descuentos, en documentos con descuento especial o pronto pago, ni con IVA al 0 %.",
                    Keywords = "iva importe linea editar base recalcular cuadrar evnoria",
                    Propiedad = "Editar_importe_iva_lineas"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Opciones comunes",
                    Etiqueta = "Permitir importes de línea manuales en facturas de venta y de compra",
                    Ayuda = "En la pantalla nueva de facturas de venta y de compra aparece la marca «Importes de línea manuales» en los totales de la línea. Con la marca puesta se teclean la base, el IVA, el recargo y el IRPF de cada línea tal como los da el cliente o el proveedor, y los pies de IVA y el total son la suma exacta de las líneas, sin recalcular la cuota. No se puede usar con descuento especial, pronto pago ni tarifa con IVA incluido, ni en líneas con descuento. Las pantallas clásicas de facturas no respetan la marca: si se modifica allí una factura marcada, se recalcula. La integración con Odoo manda cantidad, precio e impuesto, y Odoo calcula su propia cuota.",
                    Keywords = "importes linea manuales base iva cuota pies sumar evnoria cuadrar factura compra venta",
                    Propiedad = "Permitir_importes_linea_manuales"
                },

                // Ventas.
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Facturar solo desde albaranes de venta",
                    Ayuda = "Oculta el botón 'Convertir a factura' en presupuestos y pedidos (de venta y de compra), de modo que la factura solo pueda nacer de un albarán.",
                    Keywords = "facturacion solo albaranes convertir factura",
                    Propiedad = "Facturacion_solo_de_albaranes"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Copiar las notas del cliente en los pedidos de venta",
                    Ayuda = "Al elegir el cliente en un pedido de venta (o al convertir un pedido previo), copia automáticamente las notas de la ficha del cliente al campo de notas de factura del pedido.",
                    Keywords = "notas cliente pedido copiar",
                    Propiedad = "Copiar_notas_cliente_en_pedido"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Activar la marca de 'Leído' en pedidos de venta",
                    Ayuda = "En la rejilla de Pedidos de venta muestra la marca 'Leído' y colorea el fondo de las filas según ese estado. Desactivado, esa columna se oculta.",
                    Keywords = "leidos pedidos venta sistema marca",
                    Propiedad = "Sistema_leidos_activado"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Mostrar existencias en pedidos y albaranes de venta",
                    Ayuda = "Muestra el panel de existencias del artículo en las pantallas de Pedidos de venta y Albaranes de venta.",
                    Keywords = "estoc stock existencias pedidos albaranes venta",
                    Propiedad = "Mostrar_estoc_ped_venta"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Impedir guardar facturas de venta sin representante",
                    Ayuda = "No se puede guardar una factura de venta si no se ha indicado el representante.",
                    Keywords = "representante vacio control factura venta",
                    Propiedad = "FV_control_representante_vacio"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Facturas de venta: numeración por serie y año",
                    Ayuda = "La numeración de facturas de venta se reinicia cada año dentro de cada serie, en lugar de ser correlativa indefinida. Afecta al número que se propone al crear o duplicar facturas y al facturar albaranes.",
                    Keywords = "numeracion serie año facturas venta numero libre",
                    Propiedad = "Fac_venta_numero_por_serie_año"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "No validar ni imprimir el albarán de venta al facturarlo",
                    Ayuda = "Al pulsar 'guardar albarán y emitir factura' desde un albarán de venta, se salta las validaciones y la impresión del albarán y pasa directamente a la factura.",
                    Keywords = "validar imprimir albaran facturar directo",
                    Propiedad = "No_validar_ni_imprimir_alb_venta_al_facturarlo"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Recalcular los precios a 0 al generar documentos de venta",
                    Ayuda = "Al generar documentos de venta, las líneas con precio 0 (que no sean de promoción) se recalculan buscando la tarifa del cliente en lugar de facturarse a cero. No se aplica en TPV ni en autoconsumos.",
                    Keywords = "precio cero recalcular facturar tarifa",
                    Propiedad = "Rec_precio_cero_facturar"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Regrabar en el albarán los precios modificados en la factura de venta (hoy no actúa)",
                    Ayuda = "Aviso: hoy esta opción no llega a aplicarse. La rutina que copiaba los precios al albarán se quedó en el servicio antiguo, y las facturas de venta ya se guardan por el servicio nuevo, donde está pendiente de portar. Mientras tanto, cambiar un precio en una factura de venta no lo cambia en el albarán de origen. La opción «Regrabar en el albarán los precios modificados en la factura de compra» sí funciona.",
                    Keywords = "regrabar precios albaran factura venta",
                    Propiedad = "regrabar_precios_alb_venta_con_fact"
                },
                new OpcionTexto
                {
                    Seccion = "Documentos/Ventas",
                    Etiqueta = "Texto que se añade a los documentos de promoción",
                    Ayuda = "Al marcar un documento como promoción, este texto se añade automáticamente al principio de las observaciones (albaranes de venta y compra, facturas de venta, pedidos y presupuestos de venta).",
                    Keywords = "promocion texto observaciones",
                    Propiedad = "Texto_promocion"
                },

                // Compras.
                new OpcionCheck
                {
                    Seccion = "Documentos/Compras",
                    Etiqueta = "'Su referencia' obligatoria en albaranes de compra",
                    Ayuda = "No se puede guardar un albarán de compra si el campo 'Su referencia' está vacío.",
                    Keywords = "su referencia obligatoria albaran compra",
                    Propiedad = "Alb_compra_su_referencia_obligatoria"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Compras",
                    Etiqueta = "Recalcular los precios a 0 al generar documentos de compra",
                    Ayuda = "Al generar documentos de compra, las líneas con precio 0 (que no sean de promoción) se recalculan buscando la tarifa del proveedor en lugar de quedar a cero.",
                    Keywords = "precio cero recalcular compra tarifa",
                    Propiedad = "Rec_precio_cero_facturar_compras"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Compras",
                    Etiqueta = "Regrabar en el albarán los precios modificados en la factura de compra",
                    Ayuda = "Los precios modificados en la factura de compra se vuelven a grabar en las líneas del albarán de compra asociado, para que ambos queden con los mismos importes.",
                    Keywords = "regrabar precios albaran factura compra",
                    Propiedad = "regrabar_precios_alb_compra_con_fact"
                },

                // Contratos.
                new OpcionImagen
                {
                    Seccion = "Documentos/Contratos",
                    Etiqueta = "Imagen del contrato de compra",
                    Ayuda = "Imagen que se imprime en los contratos de compra (habitualmente las condiciones generales o el pie del contrato).",
                    Keywords = "imagen contrato compra condiciones",
                    Propiedad = "Imagen_contrato_compra",
                    AnchoPreview = 260,
                    AltoPreview = 150
                },

                // Hojas de carga.
                new OpcionCombo
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Agrupación al generar albaranes desde la hoja de carga",
                    Ayuda = "Al convertir una hoja de carga en albaranes de venta, decide si sale un albarán por cada pedido o un albarán por cliente y dirección de envío (agrupando varios pedidos del mismo cliente y destino). Cambia cuántos albaranes se generan de una misma hoja.",
                    Keywords = "hoja carga albaran agrupacion reparto",
                    Propiedad = "Tipo_agrup_hoja_carga_albaran",
                    Items = () => EnumColecciones.colTipoAgrupHojaCargaAlbaran
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Deshabilitar los botones de generar facturas",
                    Ayuda = "Desactiva los botones 'Generar facturas' y 'Generar albaranes y facturas' en la pantalla de Hojas de carga.",
                    Keywords = "deshabilitar generar facturas hoja carga",
                    Propiedad = "Deshabilitar_generar_facturas_hoja_carga"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Deshabilitar el botón del fichero aragonés",
                    Ayuda = "Desactiva el botón que genera el fichero aragonés en la pantalla de Hojas de carga.",
                    Keywords = "aragones fichero hoja carga deshabilitar",
                    Propiedad = "Deshabilitar_aragones_hoja_carga"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Deshabilitar el botón de marca de palets",
                    Ayuda = "Desactiva el botón de impresión de marcas de palet en la pantalla de Hojas de carga.",
                    Keywords = "marca palets hoja carga deshabilitar",
                    Propiedad = "Deshabilitar_marca_palets_hoja_carga"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Habilitar precios en las hojas de carga",
                    Ayuda = "Muestra el campo de precio en las líneas de la hoja de carga (y en servicios de repartidor) y hace que ese precio se traslade a los albaranes de venta que se generen desde ella.",
                    Keywords = "precio hojas carga habilitar",
                    Propiedad = "Habilitar_precio_hojas_carga"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Hojas de carga",
                    Etiqueta = "Exigir la carga física antes de generar albaranes",
                    Ayuda = "Impide generar los albaranes de una hoja de carga hasta que su estado de control de carga sea 'cargado físicamente'.",
                    Keywords = "control carga fisica estado hoja",
                    Propiedad = "Activar_control_carga_fisica"
                },

                // Firma digital.
                new OpcionCheck
                {
                    Seccion = "Documentos/Firma digital",
                    Etiqueta = "Activar la gestión de documentos a firmar",
                    Ayuda = "Al guardar un albarán de cosecha o una pesada de báscula, comprueba si los socios implicados tienen documentos pendientes de firmar para esa sección, campaña y artículo; si los hay, no deja guardar y abre la pantalla de documentos a firmar.",
                    Keywords = "documentos firmar gestion firma socios",
                    Propiedad = "Activar_gestion_documentos_firmar"
                },
                new OpcionCheck
                {
                    Seccion = "Documentos/Firma digital",
                    Etiqueta = "Firma obligatoria en ventas de fitosanitarios con carnet",
                    Ayuda = "En ventas con fitosanitarios, si el cliente tiene carnet de aplicador se exige la firma digital del documento (albarán de venta y TPV).",
                    Keywords = "firma fitos fitosanitarios carnet aplicador",
                    Propiedad = "Firma_digital_fitos_con_carnet"
                }
            };
        }

        /// <summary>
        /// Builds one tariff table for numeroTarifas tariffs. If numeroTarifas is zero or negative,
        /// the loop never runs and the table has no rows. esVenta picks the label, the keywords and
        /// the property naming scheme. It also decides whether rows get the automatic-update and
        /// surcharge checks, and ConActualizacionYRecargo records the same choice on the table. The
        /// caller passes seccion, which is copied onto the table and onto every cell so they all
        /// belong to one section.
        /// </summary>
        private static OpcionTablaTarifas CrearTablaTarifas(string seccion, int numeroTarifas, bool esVenta)
        {
            // IgnorarFiltro is set to true for both kinds of table. The sales keywords mention
            // recargo and actualizacion automatica, and the purchase keywords do not, which
            // matches the extra cells that only sales rows receive below. The table itself gets no
            // Propiedad; only the cells inside its rows are tied to properties.
            OpcionTablaTarifas tabla = new OpcionTablaTarifas
            {
                Seccion = seccion,
                Etiqueta = esVenta ? "Tarifas de venta" : "Tarifas de compra",
                Keywords = esVenta
                    ? "tarifas venta iva incluido recargo actualizacion automatica descripcion"
                    : "tarifas compra iva incluido descripcion",
                ConActualizacionYRecargo = esVenta,
                IgnorarFiltro = true
            };

            // Tariff numbers are 1-based and inclusive. For example, numeroTarifas = 3 produces
            // rows numbered 1, 2 and 3, in that order. The same number appears in the row's
            // Numero, in every cell label and keyword, and in every property name built for that
            // row.
            for (int numero = 1; numero <= numeroTarifas; numero++)
            {
                // This suffix is used only for the description property. For tariff 2 it is "2" on
                // sales and "compra_2" on purchases. The description cell therefore binds to
                // Desc_tarifa_2 or Desc_tarifa_compra_2.
                string propiedad = esVenta ? numero.ToString() : "compra_" + numero;
                // The IVA-included property name is not built from propiedad. It puts the number
                // right after "Tarifa" and inserts "compra" after the number. Tariff 2 gives
                // Tarifa2_iva_incluido on sales and Tarifa2_compra_iva_incluido on purchases. The
                // two naming shapes differ, so changing one scheme does not change the other. None
                // of the cells in this block carry help text.
                FilaTarifa fila = new FilaTarifa
                {
                    Numero = numero,
                    Descripcion = new OpcionTexto
                    {
                        Seccion = seccion,
                        Etiqueta = $"Descripción de la tarifa {numero}",
                        Keywords = $"tarifa {numero} descripcion nombre",
                        Propiedad = "Desc_tarifa_" + propiedad
                    },
                    IvaIncluido = new OpcionCheck
                    {
                        Seccion = seccion,
                        Etiqueta = $"Tarifa {numero} con IVA incluido",
                        Keywords = $"tarifa {numero} iva incluido",
                        Propiedad = esVenta ? $"Tarifa{numero}_iva_incluido" : $"Tarifa{numero}_compra_iva_incluido"
                    }
                };

                // Only sales rows receive the two extra checks. On purchase rows,
                // ActualizacionAutomatica and AplicarRecargo are never assigned here.
                // CeldasDeTarifas filters out null cells, so those rows yield only their
                // description and IVA cells.
                if (esVenta)
                {
                    // The property follows the pattern Tarifa{n}_act_tarifa_auto; tariff 4, for
                    // example, binds to Tarifa4_act_tarifa_auto. The help text is the same for
                    // every tariff; only the label and keywords carry the number.
                    fila.ActualizacionAutomatica = new OpcionCheck
                    {
                        Seccion = seccion,
                        Etiqueta = $"Tarifa {numero} con actualización automática desde el precio de compra",
                        Ayuda = "Al guardar un albarán de compra, esta tarifa se recalcula sola en el artículo: si el artículo tiene margen de compra para esta tarifa, se aplica ese margen sobre el precio de compra de la línea (añadiendo el IVA si la tarifa es con IVA incluido); si el margen está vacío, se copia el importe del campo «PV Tarifa» del albarán. Para que funcione, el proveedor debe tener asignado grupo de IVA de emitidas.",
                        Keywords = $"tarifa {numero} actualizacion automatica margen compra",
                        Propiedad = $"Tarifa{numero}_act_tarifa_auto"
                    };
                    // The property follows the pattern Tarifa{n}_aplicar_recargo; tariff 4 binds
                    // to Tarifa4_aplicar_recargo. Like the update check, its help text is shared
                    // by all rows, and only label and keywords name the tariff.
                    fila.AplicarRecargo = new OpcionCheck
                    {
                        Seccion = seccion,
                        Etiqueta = $"Tarifa {numero} aplica recargo",
                        Ayuda = "Al guardar un albarán o un pedido de venta que tenga esta tarifa, por cada línea cuyo artículo lleve informado un artículo de agrupación/autoconsumo se añade automáticamente una línea de extra-coste con ese artículo y la misma cantidad (si se repite, se acumula en una sola línea). No se añade nada si el artículo de extra-coste está inactivo.",
                        Keywords = $"tarifa {numero} recargo extra coste",
                        Propiedad = $"Tarifa{numero}_aplicar_recargo"
                    };
                }

                // Rows are appended in ascending tariff number after whatever Filas already holds.
                // If Filas starts empty, index 0 is tariff 1 and index numeroTarifas - 1 is the
                // last tariff.
                tabla.Filas.Add(fila);
            }

            // Cells in the returned table are not yet marked search-only. A caller that wants
            // search to reach them must pass this same table through CeldasDeTarifas, which sets
            // the flag on these very objects.
            return tabla;
        }

        /// <summary>
        /// Los checks y textos de cada fila de la tabla, para que la busqueda
        /// los vea. Los marca como solo-busqueda: no se pintan sueltos bajo la tabla.
        /// </summary>
        private static IEnumerable<OpcionFicha> CeldasDeTarifas(OpcionTablaTarifas tabla)
        {
            // This is an iterator, so nothing runs and no cell is flagged until the result is
            // enumerated. Each enumeration walks Filas again and sets the flag again, which gives
            // the same result. It changes the descriptor objects held by the rows in place, so the
            // table sees the flag as well.
            foreach (FilaTarifa fila in tabla.Filas)
            {
                // The cells come out in a fixed order for each row: description, IVA included,
                // automatic update, surcharge. With the null cells filtered out, a sales table of
                // 6 tariffs yields 24 cells and a purchase table of 6 yields 12.
                OpcionFicha[] celdas = { fila.Descripcion, fila.IvaIncluido, fila.ActualizacionAutomatica, fila.AplicarRecargo };
                // The null check drops the update and surcharge cells that purchase rows never
                // receive. Without it, those nulls would be dereferenced by the flag assignment
                // below.
                foreach (OpcionFicha celda in celdas.Where(c => c != null))
                {
                    // The flag is set before the cell is yielded, so any consumer sees it already
                    // marked when it receives the cell.
                    celda.SoloBusqueda = true;
                    // Cells are handed out one at a time as the caller enumerates, rather than
                    // collected into a list first.
                    yield return celda;
                }
            }
        }
    }
}
