/*
 * Builds the list of settings entries for the per-computer part of the settings tree: paths,
 * preferences, scale and display serial ports, import defaults, point-of-sale series and devices,
 * analyser integration, printers, ledgers, mail, test send, signature, certificate and sale
 * clients. Most entries are bound to a Globales.ParametrosPorPC property by name through
 * Propiedad; the mail-interface combo and the test-address field use an explicit Acceso
 * getter/setter pair instead. A few entries are created before the list because visibility
 * predicates or the test action read their current Valor. Those same instances are then placed in
 * the list, so the dependent fields follow what is selected on screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.FichaArbol;

namespace Aplicacion.ParametrosArbol
{
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Each call creates new entry objects and new closures, so the predicates of one returned
        /// list only ever read the tipoCorreo, emailPrueba and intercambioJson instances created in
        /// that same call. The two client entries at the end carry the "Este equipo/TPV" section
        /// even though they come after the certificate entries, so the position of an entry in the
        /// list does not match the order of its section.
        /// </summary>
        private static List<OpcionFicha> CrearEsteEquipo()
        {
            // The mail type selector is kept in a local because esTipo, and through it every SMTP,
            // Gmail and Outlook field and note, reads its Valor. The same instance goes into the
            // list under the Correo section, so changing the selection on screen changes which
            // fields the predicates let through. Items is a delegate, so ColTipoCorreo is read
            // when the combo asks for its items, not when the list is built. The value is saved
            // under Correo_tipo_correo.
            var tipoCorreo = new OpcionCombo
            {
                Seccion = "Este equipo/Correo", Etiqueta = "Tipo de correo", Fuente = "PorPC",
                Ayuda = "Forma en que este ordenador envía los correos: un servidor SMTP corriente, la API de Outlook/Office 365 o la API de Gmail. Según lo que elija se piden unos datos u otros.",
                Keywords = "tipo correo smtp outlook gmail email",
                Items = () => Globales.EnumColecciones.ColTipoCorreo,
                Propiedad = "Correo_tipo_correo",
            };

            // Compares the text form of the current selection with a code, so a numeric value and
            // its string give the same result: a byte 2 becomes "2" and matches "2". A null Valor
            // becomes string.Empty through the ?? operator before ToString runs, so the comparison
            // never throws on an empty selection. It simply matches no non-empty code.
            Func<string, bool> esTipo = codigo => (tipoCorreo.Valor ?? string.Empty).ToString() == codigo;

            // SMTP is also the fallback when nothing is chosen. With a null or empty Valor,
            // esTipo("0") is false, but the IsNullOrEmpty test is true, so the SMTP note and the
            // server, security, port, address, user, password and SSL fields appear. A code
            // outside 0, 1, 2 or empty, for example "3", matches none of the three predicates. In
            // that case none of the transport-specific fields or notes is shown.
            Func<bool> esSmtp = () => esTipo("0") || string.IsNullOrEmpty((tipoCorreo.Valor ?? string.Empty).ToString());
            // Code "1" selects the Gmail group: its note, the Client Id field and the Client
            // Secret password field. A selection of "1" therefore hides all SMTP and Outlook
            // entries, because esSmtp and esOutlook both return false for it.
            Func<bool> esGmail = () => esTipo("1");
            // Code "2" selects the Outlook group: its note and the Client Id, Tenant Id and
            // outgoing address fields. Only one of esSmtp, esGmail and esOutlook can be true for
            // any single Valor, so exactly one group is shown when the code is 0, 1, 2 or empty.
            Func<bool> esOutlook = () => esTipo("2");

            // Holds the test recipient address only for as long as the closures of this list
            // exist. It is captured by the getter and setter of emailPrueba, so nothing is written
            // to a ParametrosPorPC property for it. Each new call of CrearEsteEquipo starts again
            // with an empty address.
            string direccionPrueba = string.Empty;
            // The test-address field is declared before the list because the test action reads
            // emailPrueba.Valor when the button fires, not when the list is built. Its getter
            // ignores the parameters object p and returns the captured local. The setter turns a
            // null value or a non-string value into string.Empty, so direccionPrueba never holds
            // null. IgnorarEnCambios is set on this field, unlike the persisted fields, which do
            // not set it.
            var emailPrueba = new OpcionTexto
            {
                Seccion = "Este equipo/Correo/Prueba de envío", Etiqueta = "Enviar la prueba a", Fuente = "PorPC",
                Keywords = "email prueba destinatario correo test",
                IgnorarEnCambios = true,
                Acceso = AccesoFuente.De<Globales.ParametrosPorPC>(
                    p => direccionPrueba, (p, valor) => { direccionPrueba = valor as string ?? string.Empty; })
            };

            // Declared before the list because modoClasico and modoJson read its value. The list
            // includes this same instance, so the visibility of the Valteria path fields follows
            // whatever is ticked on screen. BoolComoUnoCero stores the tick as 1/0 in
            // ValteriaModoJson.
            var intercambioJson = new OpcionCheck
            {
                Seccion = "Este equipo/Valteria", Etiqueta = "Intercambiar los resultados en formato JSON", Fuente = "PorPC",
                Ayuda = "Marcado, Valteria intercambia la información mediante ficheros JSON (ICONS): ruta raíz de integración y número de línea del espectrómetro. Sin marcar trabaja con el modo de ficheros clásico (.log y .dat).",
                Keywords = "valteria json archivo modo", BoolComoUnoCero = true, Propiedad = "ValteriaModoJson"
            };

            // Classic mode is the default: a null ValorBool is taken as false and then negated, so
            // an unset check box shows the two classic path fields, the history path and the .log
            // and .dat names. For example, null gives false, then !false gives true, so the
            // classic fields are visible. A ticked box gives true, then !true gives false, which
            // hides those five fields and shows the root path and line number instead.
            Func<bool> modoClasico = () => !(intercambioJson.ValorBool ?? false);
            // This is the exact negation of modoClasico, including when the value is null. Exactly
            // one of the two groups of Valteria fields is visible at any time: the ICONS root path
            // and spectrometer line number, or the classic files.
            Func<bool> modoJson = () => intercambioJson.ValorBool ?? false;

            // Entry order within each section comment follows the list order. Two path entries are
            // permanently disabled through EnabledCuando returning false. The serial parity and
            // stop-bit combos take their items from ListaDeTextos as code/description pairs,
            // select by strCodigo and pass an empty Columnas list. The default point-of-sale combo
            // only offers machines whose Tipo equals 6. The notes, the signature control and the
            // client entries set no Fuente, except the two client entries, which do. The test
            // button reads emailPrueba.Valor as string, so a non-string value reaches
            // EnviarCorreoPrueba as null.
            return new List<OpcionFicha>
            {
                // ===================== Este equipo/Rutas
                new OpcionRuta { Seccion="Este equipo/Rutas", Etiqueta="Directorio temporal de la aplicación", Propiedad="DirectorioTemporalAplicacion", Fuente="PorPC", EsCarpeta=true,
                                 Ayuda="Carpeta de este ordenador donde se descarga el instalador cuando hay una versión nueva, antes de ejecutarlo. Si se deja vacía se usa la carpeta de instalación del programa; conviene indicar una carpeta local con permisos de escritura para que la actualización no falle.",
                                 Keywords="temporal directorio carpeta actualizacion" },
                new OpcionRuta { Seccion="Este equipo/Rutas", Etiqueta="Ruta de documentación automática (ya no se usa)", Propiedad="RutaDocumentacionAutomatica", Fuente="PorPC", EsCarpeta=true, EnabledCuando=() => false,
                                 Ayuda="Esta opción ya no tiene efecto: ningún proceso de la aplicación utiliza actualmente esta carpeta.",
                                 Keywords="documentacion automatica carpeta obsoleto" },

                // ===================== Este equipo/Preferencias
                new OpcionCheck { Seccion="Este equipo/Preferencias", Etiqueta="No guardar los filtros de los grids", Propiedad="No_guadar_filtros_grid", Fuente="PorPC",
                                  Ayuda="Al guardar la configuración de una rejilla, descarta los filtros aplicados.",
                                  Keywords="filtros grid rejilla guardar" },
                new OpcionCheck { Seccion="Este equipo/Preferencias", Etiqueta="No imprimir la calidad junto a los albaranes", Propiedad="No_Imprimir_calidad_junto_albaranes", Fuente="PorPC",
                                  Ayuda="Evita que la analítica de calidad salga impresa junto a albaranes de compra y contratos de venta.",
                                  Keywords="calidad analitica imprimir albaranes" },
                new OpcionCheck { Seccion="Este equipo/Preferencias", Etiqueta="No precargar Crystal Reports al iniciar", Propiedad="No_prewarm_crystal_reports", Fuente="PorPC",
                                  Ayuda="Evita que al arrancar el programa se precargue en segundo plano el motor de informes. El arranque es algo más ligero, pero el primer listado que se imprima tardará más en aparecer.",
                                  Keywords="crystal reports precargar arranque" },
                new OpcionCheck { Seccion="Este equipo/Preferencias", Etiqueta="Proponer la tarifa 1 de compra en los inventarios", Propiedad="RecuperarPrecioTarifa1EnInventario", Fuente="PorPC",
                                  Ayuda="En Inventario, al elegir un artículo propone el precio de la tarifa 1 en vez del precio medio ponderado a fecha.",
                                  Keywords="tarifa 1 compra inventario precio" },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Comportamiento al abrir una pantalla ya abierta", Propiedad="TipoAperturaPantallas", Fuente="PorPC",
                                  Ayuda="Decide qué pasa al abrir una pantalla que ya está abierta en otra pestaña: ir a la pestaña existente, abrir una nueva, o preguntar.",
                                  Keywords="apertura pantallas pestañas comportamiento",
                                  Items=()=>Globales.EnumColecciones.ColAperturaPantallas },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Ubicación de la barra de consultas directas", Propiedad="LocalizacionConsultasDirectas", Fuente="PorPC",
                                  Ayuda="Sitúa la barra de consulta rápida en la pantalla principal, en la barra de estado, o la oculta.",
                                  Keywords="consultas directas barra localizacion",
                                  Items=()=>Globales.EnumColecciones.ColLocalizacionConsultasDirectas },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Qué se imprime en los pedidos de venta", Propiedad="TipoImpresionPedidosVenta", Fuente="PorPC",
                                  Ayuda="Al imprimir un pedido de venta elige qué se saca: solo el informe interno, solo el informe para el cliente, o los dos. El informe de cliente requiere tenerlo configurado en Listados.",
                                  Keywords="impresion pedidos venta reports cliente interno",
                                  Items=()=>Globales.EnumColecciones.ColImpresionPedidosVentaClienteInterno },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Terminal de este puesto", Propiedad="TPV_terminal", Fuente="PorPC",
                                  Ayuda="Número de terminal que este PC usa en TPV, caja, monedero y cierres. Obligatorio para trabajar con TPV.",
                                  Keywords="terminal puesto tpv caja",
                                  Items=()=>OAS.colTerminales, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Centro por defecto de este puesto", Propiedad="Centro", Fuente="PorPC",
                                  Ayuda="Centro que se propone por defecto en este PC: básculas, visitas, importaciones, facturaciones, marcajes...",
                                  Keywords="centro defecto puesto",
                                  Items=()=>OAS.colCentros, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Centro para los fichajes", Propiedad="CentroMarcajes", Fuente="PorPC",
                                  Ayuda="Centro con el que este PC registra los fichajes; si está vacío, la pantalla de fichajes no deja fichar.",
                                  Keywords="centro marcajes fichajes presencia",
                                  Items=()=>OAS.colCentros, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/Preferencias", Etiqueta="Máquina asignada a este puesto", Propiedad="Maquina", Fuente="PorPC",
                                  Ayuda="Máquina que se asigna automáticamente a los documentos creados en este PC: cargas/descargas y cabeceras de control de pesos. En Cargas/descargas es obligatoria.",
                                  Keywords="maquina puesto cargas descargas",
                                  Items=()=>OAS.colMaquinas, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },

                // ===================== Este equipo/Báscula OP
                new OpcionNumero { Seccion="Este equipo/Báscula OP", Etiqueta="Puerto COM", Propiedad="Bascula_OP_PuertoCOM", Fuente="PorPC",
                                   Ayuda="Puerto COM de la báscula en las pantallas de control de pesos.",
                                   Keywords="bascula puerto com serie" },
                new OpcionNumero { Seccion="Este equipo/Báscula OP", Etiqueta="Bits por segundo", Propiedad="Bascula_OP_Bits_Segundo", Fuente="PorPC",
                                   Keywords="bascula bits segundo velocidad" },
                new OpcionNumero { Seccion="Este equipo/Báscula OP", Etiqueta="Bits de datos", Propiedad="Bascula_OP_Bits_Datos", Fuente="PorPC",
                                   Keywords="bascula bits datos" },
                new OpcionCombo { Seccion="Este equipo/Báscula OP", Etiqueta="Paridad", Propiedad="Bascula_OP_Paridad", Fuente="PorPC",
                                  Keywords="bascula paridad par impar",
                                  Items=()=>ListaDeTextos("Par","Par","Impar","Impar","Ninguna","Ninguna"), SelectedValuePath="strCodigo", DisplayMemberPath="Descripcion", Columnas=new List<ColumnaCombo>() },
                new OpcionCombo { Seccion="Este equipo/Báscula OP", Etiqueta="Bits de parada", Propiedad="Bascula_OP_Bits_Parada", Fuente="PorPC",
                                  Keywords="bascula bits parada",
                                  Items=()=>ListaDeTextos("1","1","1.5","1.5","2","2"), SelectedValuePath="strCodigo", DisplayMemberPath="Descripcion", Columnas=new List<ColumnaCombo>() },
                new OpcionTexto { Seccion="Este equipo/Báscula OP", Etiqueta="Expresión para extraer el peso de la cadena de la báscula", Propiedad="RegexCadenaBascula", Fuente="PorPC",
                                  Ayuda="Patrón para extraer el peso del texto que envía la báscula por el puerto serie, cuando ese texto trae información extra. Si se deja vacío se toma la cadena entera.",
                                  Keywords="regex cadena bascula patron peso" },
                new OpcionNumero { Seccion="Este equipo/Báscula OP", Etiqueta="Factor multiplicador del peso", Propiedad="Bascula_pesos_factor_multiplicador", Fuente="PorPC",
                                   Ayuda="Multiplica el peso leído de la báscula en las pantallas de control de pesos. Sirve para convertir unidades (por ejemplo gramos a kilos) cuando la báscula no envía la unidad esperada.",
                                   Keywords="factor multiplicador peso bascula unidades", Decimales=6 },
                new OpcionNumero { Seccion="Este equipo/Báscula OP", Etiqueta="Límite de datos del puerto", Propiedad="Bascula_pesos_limite_datos_puerto", Fuente="PorPC",
                                   Keywords="limite datos puerto bascula buffer" },
                new OpcionCheck { Seccion="Este equipo/Báscula OP", Etiqueta="Leer por línea completa (ReadLine)", Propiedad="Bascula_OP_ReadLine", Fuente="PorPC",
                                  Keywords="readline linea completa bascula" },
                new OpcionCheck { Seccion="Este equipo/Báscula OP", Etiqueta="Descartar el buffer", Propiedad="Bascula_OP_DescartarBuffer", Fuente="PorPC",
                                  Keywords="descartar buffer bascula" },
                new OpcionCombo { Seccion="Este equipo/Báscula OP", Etiqueta="Báscula de la pantalla de marcajes", Propiedad="Bascula_marcajes", Fuente="PorPC",
                                  Ayuda="Máquina/báscula que se conecta desde la pantalla de Marcajes para recoger el peso automáticamente. Si está vacía, la báscula no se activa en esa pantalla.",
                                  Keywords="bascula marcajes maquina peso",
                                  Items=()=>OAS.colMaquinas, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCheck { Seccion="Este equipo/Báscula OP", Etiqueta="Mostrar la cámara para fotos en báscula", Propiedad="WebCamBascula", Fuente="PorPC",
                                  Ayuda="Activa la cámara en la pantalla de Báscula para hacer fotos de las pesadas.",
                                  Keywords="camara webcam fotos bascula" },

                // ===================== Este equipo/Importación semiautomática
                new OpcionFecha { Seccion="Este equipo/Importación semiautomática", Etiqueta="Albaranes de cosecha: fecha inicio", Propiedad="FechaInicioImpAutomaticaAlbCosecha", Fuente="PorPC",
                                  Ayuda="Fecha 'desde' que se propone por defecto al entrar en la importación automática de albaranes de cosecha, para no teclearla cada vez.",
                                  Keywords="importacion cosecha fecha inicio" },
                new OpcionFecha { Seccion="Este equipo/Importación semiautomática", Etiqueta="Albaranes de cosecha: fecha fin", Propiedad="FechaFinImpAutomaticaAlbCosecha", Fuente="PorPC",
                                  Keywords="importacion cosecha fecha fin" },
                new OpcionTexto { Seccion="Este equipo/Importación semiautomática", Etiqueta="Albaranes de cosecha: base de datos CDSolrelor", Propiedad="BaseDatosImpAutomaticaAlbCosecha", Fuente="PorPC",
                                  Keywords="importacion cosecha base datos cdsolrelor" },
                new OpcionFecha { Seccion="Este equipo/Importación semiautomática", Etiqueta="Compras/ventas y simplificadas: fecha inicio", Propiedad="FechaInicioImpAutomaticaComprasVentas", Fuente="PorPC",
                                  Keywords="importacion compras ventas fecha inicio" },
                new OpcionFecha { Seccion="Este equipo/Importación semiautomática", Etiqueta="Compras/ventas y simplificadas: fecha fin", Propiedad="FechaFinImpAutomaticaComprasVentas", Fuente="PorPC",
                                  Keywords="importacion compras ventas fecha fin" },
                new OpcionTexto { Seccion="Este equipo/Importación semiautomática", Etiqueta="Compras/ventas y simplificadas: base de datos CDSolrelor", Propiedad="BaseDatosImpAutomaticaComprasVentas", Fuente="PorPC",
                                  Keywords="importacion compras ventas base datos cdsolrelor" },
                new OpcionTexto { Seccion="Este equipo/Importación semiautomática", Etiqueta="Serie resumida a excluir", Propiedad="SerieResumExcluirImpAutomaticaComprasVentas", Fuente="PorPC",
                                  Keywords="serie resumida excluir importacion" },

                // ===================== Este equipo/TPV
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas simplificadas anónimas", Propiedad="TPV_serie_factura", Fuente="PorPC",
                                  Ayuda="Obligatoria para trabajar con TPV en este puesto.",
                                  Keywords="tpv serie factura simplificada anonima",
                                  Items=()=>OAS.colSeriesFactVentaSimpl, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas simplificadas anónimas rectificativas", Propiedad="TPV_serie_factura_rectificativa", Fuente="PorPC",
                                  Ayuda="No puede ser la misma que la serie de facturas simplificadas. Obligatoria para trabajar con TPV.",
                                  Keywords="tpv serie rectificativa simplificada",
                                  Items=()=>OAS.colSeriesFactVentaSimpl, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas simplificadas nominativas", Propiedad="TPV_serie_fs_nominativa", Fuente="PorPC",
                                  Keywords="tpv serie simplificada nominativa",
                                  Items=()=>OAS.colSeriesFactVentaSimpl, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas simplificadas nominativas rectificativas", Propiedad="TPV_serie_fs_nominativa_rectificativa", Fuente="PorPC",
                                  Keywords="tpv serie nominativa rectificativa",
                                  Items=()=>OAS.colSeriesFactVentaSimpl, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de albaranes", Propiedad="TPV_serie_albaran", Fuente="PorPC",
                                  Keywords="tpv serie albaran",
                                  Items=()=>OAS.colSeriesAlbaranesVenta, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de albaranes de autoconsumo", Propiedad="TPV_serie_albaran_autoconsumo", Fuente="PorPC",
                                  Keywords="tpv serie albaran autoconsumo",
                                  Items=()=>OAS.colSeriesAlbaranesVentaAutoconsumo, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas de venta", Propiedad="TPV_Serie_factura_venta", Fuente="PorPC",
                                  Ayuda="Obligatoria para trabajar con TPV.",
                                  Keywords="tpv serie factura venta",
                                  Items=()=>OAS.colSeriesFacturasVentaActivas, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Serie de facturas de venta rectificativas", Propiedad="TPV_Serie_factura_venta_rectificativa", Fuente="PorPC",
                                  Ayuda="No puede ser la misma que la serie de facturas de venta. Obligatoria para trabajar con TPV.",
                                  Keywords="tpv serie factura venta rectificativa",
                                  Items=()=>OAS.colSeriesFacturasVentaActivas, SelectedValuePath="Serie", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Centro del TPV", Propiedad="TPV_centro", Fuente="PorPC",
                                  Ayuda="Obligatorio para trabajar con TPV.",
                                  Keywords="tpv centro",
                                  Items=()=>OAS.colCentros, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Almacén del TPV", Propiedad="TPV_almacen", Fuente="PorPC",
                                  Ayuda="Obligatorio para trabajar con TPV.",
                                  Keywords="tpv almacen",
                                  Items=()=>OAS.colAlmacenes, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionRuta { Seccion="Este equipo/TPV", Etiqueta="Ruta de la imagen del TPV (ya no se usa)", Propiedad="TPV_ruta_imagen", Fuente="PorPC", EnabledCuando=()=>false,
                                 Ayuda="Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                                 Keywords="tpv imagen ruta obsoleto" },
                new OpcionTexto { Seccion="Este equipo/TPV", Etiqueta="Impresora de tickets (usar ? para sesiones de Terminal Server)", Propiedad="TPV_Nombre_impresora_tickets", Fuente="PorPC",
                                  Ayuda="Impresora de tickets del TPV; también se usa para abrir el cajón portamonedas.",
                                  Keywords="tpv impresora tickets terminal server" },
                new OpcionTexto { Seccion="Este equipo/TPV", Etiqueta="Impresora de tickets alternativa", Propiedad="TPV_Nombre_impresora_tickets_alt", Fuente="PorPC",
                                  Keywords="tpv impresora tickets alternativa" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Máquina balanza", Propiedad="TPV_maquina_balanza", Fuente="PorPC",
                                  Keywords="tpv maquina balanza peso",
                                  Items=()=>OAS.colMaquinas, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Activar la balanza al iniciar el TPV", Propiedad="Tpv_Activar_balanza_inicio", Fuente="PorPC",
                                  Ayuda="Conecta la balanza automáticamente al abrir el TPV, sin pulsar nada.",
                                  Keywords="balanza activar inicio tpv" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="Máquina de cobro automático (CashDro)", Propiedad="TPV_maquina_cobro_automatico", Fuente="PorPC",
                                  Ayuda="Máquina de cobro automático de efectivo conectada a este PC. Al configurarla aparecen los botones de cobro automático en TPV y en Movimientos de caja para las formas de pago marcadas como tal.",
                                  Keywords="cashdro cobro automatico maquina efectivo",
                                  Items=()=>OAS.colMaquinas, SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Mostrar la web de estado del CashDro durante el cobro", Propiedad="Tpv_CashDro_Mostrar_Web", Fuente="PorPC",
                                  Ayuda="Durante el cobro con la máquina de efectivo, abre en pantalla la web de la propia máquina para ver el progreso del cobro, y la cierra al terminar o cancelar.",
                                  Keywords="cashdro web estado cobro" },
                new OpcionTexto { Seccion="Este equipo/TPV", Etiqueta="Carácter de apertura del cajón", Propiedad="Tpv_caracter_abrir_cajon", Fuente="PorPC",
                                  Ayuda="⚠ Actualmente este valor se guarda pero el programa no lo recupera al cargar (posible incidencia heredada de la pantalla clásica).",
                                  Keywords="caracter cajon portamonedas abrir" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Este puesto tiene tableta de firma digital", Propiedad="TieneTabletaFirmaDigital", Fuente="PorPC",
                                  Ayuda="Activa la petición de firma del cliente en albaranes de cosecha, báscula y tickets de TPV, y habilita la opción de no hacer firmar a los socios.",
                                  Keywords="tableta firma digital tpv" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Imprimir el cierre de caja en formato ticket", Propiedad="TPV_Imprimir_impresora", Fuente="PorPC",
                                  Ayuda="El cierre de caja del TPV se imprime en formato ticket por la impresora de tickets en lugar del listado normal en A4.",
                                  Keywords="cierre caja ticket impresora" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Imprimir el albarán en formato ticket", Propiedad="TPV_Imprimir_albaran_ticket", Fuente="PorPC",
                                  Ayuda="Imprime el albarán de venta del TPV en formato ticket por la impresora de tickets, en vez del albarán estándar.",
                                  Keywords="albaran ticket impresora tpv" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Permitir modificar y anular tickets", Propiedad="TPV_Editar_modificar_ticket", Fuente="PorPC",
                                  Ayuda="Permite modificar o abonar tickets ya emitidos desde este PC, incluso de cajas ya cerradas. Sin esta opción, la aplicación avisa de que no se tienen permisos.",
                                  Keywords="modificar anular abonar tickets permisos" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="No mostrar existencias en el TPV", Propiedad="Tpv_No_Mostrar_Estocs", Fuente="PorPC",
                                  Ayuda="No consulta ni muestra el estoc de los artículos en el TPV; agiliza la venta al evitar esa búsqueda.",
                                  Keywords="estocs existencias tpv mostrar" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Cierre de caja obligatorio", Propiedad="Cierre_Caja_Obligatorio", Fuente="PorPC",
                                  Ayuda="Si hay una caja de un día anterior sin cerrar, este PC no deja abrir el TPV ni crear tickets hasta que se cierre. Avisa indicando la fecha de la caja pendiente.",
                                  Keywords="cierre caja obligatorio tpv" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Carta de portes automática en ventas de fitosanitarios", Propiedad="Carta_portes_automatica", Fuente="PorPC",
                                  Ayuda="En ventas de TPV con productos fitosanitarios, imprime automáticamente la carta de portes junto al albarán o la factura, sin pedirla aparte.",
                                  Keywords="carta portes automatica fitosanitarios" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="Mostrar solo artículos sin almacén o del almacén del TPV", Propiedad="Tpv_sin_almacen_o_parametrizado", Fuente="PorPC",
                                  Ayuda="En la búsqueda de artículos del TPV, oculta los artículos de otros almacenes: solo muestra los que no tienen almacén habitual o los del almacén configurado para el TPV de este PC.",
                                  Keywords="articulos almacen tpv filtro busqueda" },
                new OpcionCombo { Seccion="Este equipo/TPV", Etiqueta="TPV predeterminado", Propiedad="TpvPredeterminado", Fuente="PorPC",
                                  Keywords="tpv predeterminado maquina",
                                  Items=()=>OAS.colMaquinas.Where(m => m.Tipo == 6), SelectedValuePath="Codigo", DisplayMemberPath="Descripcion" },
                new OpcionCheck { Seccion="Este equipo/TPV", Etiqueta="TPV con datáfono integrado", Propiedad="TpvIntegrado", Fuente="PorPC", BoolComoUnoCero=true,
                                  Keywords="tpv integrado datafono" },
                new OpcionCheck { Seccion="Este equipo/Visor TPV", Etiqueta="Activar el visor de cliente en báscula (Vitalis)", Propiedad="Visor_tpv_activar_visor_vitalis", Fuente="PorPC",
                                  Ayuda="Activa el visor de cliente (pantalla externa Vitalis) para que el cliente vea el peso de la báscula.",
                                  Keywords="visor vitalis cliente bascula activar" },
                new OpcionNumero { Seccion="Este equipo/Visor TPV", Etiqueta="Segundos que el peso permanece en pantalla", Propiedad="Visor_tpv_segundos_en_pantalla", Fuente="PorPC",
                                   Ayuda="Segundos que el peso permanece visible en el visor de cliente antes de borrarse. Con 0 el texto se queda fijo.",
                                   Keywords="segundos pantalla visor peso" },
                new OpcionNumero { Seccion="Este equipo/Visor TPV", Etiqueta="Puerto COM del visor", Propiedad="Visor_tpv_PuertoCOM", Fuente="PorPC",
                                   Keywords="visor puerto com" },
                new OpcionNumero { Seccion="Este equipo/Visor TPV", Etiqueta="Bits por segundo del visor", Propiedad="Visor_tpv_Bits_Segundo", Fuente="PorPC",
                                   Keywords="visor bits segundo" },
                new OpcionNumero { Seccion="Este equipo/Visor TPV", Etiqueta="Bits de datos del visor", Propiedad="Visor_tpv_Bits_Datos", Fuente="PorPC",
                                   Keywords="visor bits datos" },
                new OpcionCombo { Seccion="Este equipo/Visor TPV", Etiqueta="Paridad del visor", Propiedad="Visor_tpv_Paridad", Fuente="PorPC",
                                  Keywords="visor paridad",
                                  Items=()=>ListaDeTextos("Par","Par","Impar","Impar","Ninguna","Ninguna"), SelectedValuePath="strCodigo", DisplayMemberPath="Descripcion", Columnas=new List<ColumnaCombo>() },
                new OpcionCombo { Seccion="Este equipo/Visor TPV", Etiqueta="Bits de parada del visor", Propiedad="Visor_tpv_Bits_Parada", Fuente="PorPC",
                                  Keywords="visor bits parada",
                                  Items=()=>ListaDeTextos("1","1","1.5","1.5","2","2"), SelectedValuePath="strCodigo", DisplayMemberPath="Descripcion", Columnas=new List<ColumnaCombo>() },

                // ===================== Este equipo/Valteria
                new OpcionCheck { Seccion="Este equipo/Valteria", Etiqueta="Activar el análisis Valteria en báscula", Propiedad="ValteriaActivado", Fuente="PorPC", BoolComoUnoCero=true,
                                  Ayuda="Muestra en la pantalla de Báscula la casilla de envío a Valteria (analizador de calidad). Si al guardar la casilla está desmarcada, pregunta para evitar olvidos.",
                                  Keywords="valteria activar analisis bascula" },
                new OpcionCheck { Seccion="Este equipo/Valteria", Etiqueta="Resultados automáticos", Propiedad="ValteriaAutomatico", Fuente="PorPC", BoolComoUnoCero=true,
                                  Ayuda="El análisis en Valteria se lanza solo al pesar, sin intervención del usuario.",
                                  Keywords="valteria resultados automaticos" },
                new OpcionCheck { Seccion="Este equipo/Valteria", Etiqueta="Imprimir el albarán al recibir los resultados", Propiedad="ValteriaImprimirAlRecibir", Fuente="PorPC", BoolComoUnoCero=true,
                                  Ayuda="Marcado, el albarán de cosecha no se imprime al guardarlo: se imprime en cuanto Valteria devuelve el rendimiento, la humedad y la acidez (o cuando el análisis se rechaza o no llega), con la misma configuración de impresora de la pantalla de Báscula. Sin marcar, el albarán se imprime al guardar, como siempre.",
                                  Keywords="valteria imprimir albaran recibir resultados analisis" },
                intercambioJson,
                new OpcionRuta  { Seccion="Este equipo/Valteria", Etiqueta="Ruta de origen", Propiedad="ValteriaRutaOrigen", Fuente="PorPC", EsCarpeta=true, VisibleCuando=modoClasico,
                                  Keywords="valteria ruta origen archivo" },
                new OpcionRuta  { Seccion="Este equipo/Valteria", Etiqueta="Ruta de destino", Propiedad="ValteriaRutaDestino", Fuente="PorPC", EsCarpeta=true, VisibleCuando=modoClasico,
                                  Keywords="valteria ruta destino archivo" },
                new OpcionRuta  { Seccion="Este equipo/Valteria", Etiqueta="Ruta del histórico", Propiedad="ValteriaRutaHistorico", Fuente="PorPC", EsCarpeta=true, VisibleCuando=modoClasico,
                                  Keywords="valteria ruta historico archivo" },
                new OpcionTexto { Seccion="Este equipo/Valteria", Etiqueta="Nombre del archivo .log", Propiedad="ValteriaNombreArchivo", Fuente="PorPC", VisibleCuando=modoClasico,
                                  Keywords="valteria archivo log nombre" },
                new OpcionTexto { Seccion="Este equipo/Valteria", Etiqueta="Nombre del archivo .dat", Propiedad="ValteriaNombreArchivoDat", Fuente="PorPC", VisibleCuando=modoClasico,
                                  Keywords="valteria archivo dat nombre" },
                new OpcionRuta  { Seccion="Este equipo/Valteria", Etiqueta="Ruta raíz de integración ICONS", Propiedad="ValteriaRutaRaiz", Fuente="PorPC", EsCarpeta=true, VisibleCuando=modoJson,
                                  Ayuda="Carpeta INTEGRATION_ROOT configurada en ICONS (config/user.properties). De ella cuelgan inbox, results, ack y error; Solrelor solo escribe en inbox. Acordar la ruta absoluta con Valteria.",
                                  Keywords="valteria icons json ruta raiz integracion inbox results ack" },
                new OpcionNumero{ Seccion="Este equipo/Valteria", Etiqueta="Número de línea del espectrómetro", Propiedad="ValteriaLineaEspectrometro", Fuente="PorPC", VisibleCuando=modoJson,
                                  Ayuda="Línea de ICONS de la que se toman las lecturas NIR al cerrar cada albarán (line_number del evento). Lo indica Valteria para cada báscula.",
                                  Keywords="valteria icons linea espectrometro line_number" },

                // ===================== Este equipo/Impresoras
                new OpcionTexto { Seccion="Este equipo/Impresoras", Etiqueta="Impresora directa de etiquetas de palets", Propiedad="Marcaje_palets_nombre_impresora_directa", Fuente="PorPC",
                                  Ayuda="Si tiene valor, la etiqueta de palet sale directa a esa impresora; si está vacío se muestra la vista previa.",
                                  Keywords="impresora directa etiquetas palets marcaje" },
                new OpcionCheck { Seccion="Este equipo/Impresoras", Etiqueta="Crear siempre un palet nuevo al marcar", Propiedad="Marcaje_palets_siempre_nuevo", Fuente="PorPC",
                                  Ayuda="En Marcajes, cada operación crea un palet nuevo en lugar de ir acumulando en el palet en curso.",
                                  Keywords="palet nuevo marcar siempre" },
                new OpcionTexto { Seccion="Este equipo/Impresoras", Etiqueta="Impresora del recibo de liquidación inmediata", Propiedad="impresora_recibo_liq_inmediata", Fuente="PorPC",
                                  Ayuda="Impresora donde salen los recibos de liquidación inmediata desde Báscula y Albaranes de liquidación.",
                                  Keywords="impresora recibo liquidacion inmediata" },
                new OpcionCheck { Seccion="Este equipo/Impresoras", Etiqueta="Imprimir cada DeCA junto a su albarán", Propiedad="Deca_junto_albaran", Fuente="PorPC",
                                  Ayuda="Al imprimir los albaranes que genera una hoja de carga, cada DeCA sale delante de su albarán (DeCA 1, albarán 1, DeCA 2, albarán 2…), todo en un solo trabajo, para separarlos y graparlos. Sale por donde diga la impresión de la hoja de carga; el DeCA, en una sola copia.",
                                  Keywords="deca albaran junto juntos ordenados grapar hoja carga imprimir" },

                // ===================== Este equipo/Libros
                new OpcionCheck { Seccion="Este equipo/Libros", Etiqueta="Pasar a libros al guardar compras", Propiedad="LIBROS_Pasar_a_libros_compras", Fuente="PorPC",
                                  Ayuda="Al guardar un albarán de compra, lo traspasa automáticamente a libros sin tener que hacerlo a mano.",
                                  Keywords="libros pasar compras guardar" },
                new OpcionCheck { Seccion="Este equipo/Libros", Etiqueta="Pasar a libros al guardar ventas", Propiedad="LIBROS_Pasar_a_libros_ventas", Fuente="PorPC",
                                  Ayuda="Al guardar un albarán de venta, lo traspasa automaticamente a libros sin tener que hacerlo a mano.",
                                  Keywords="libros pasar ventas guardar" },
                new OpcionCheck { Seccion="Este equipo/Libros", Etiqueta="Pasar a libros al guardar OPs (no tiene efecto)", Propiedad="LIBROS_Pasar_a_libros_ops", Fuente="PorPC",
                                  Ayuda="Aviso: esta casilla se guarda pero ninguna pantalla la consulta, así que marcarla no traspasa nada a libros al guardar una orden de producción. Los movimientos de OPs hay que generarlos desde la pantalla de libros.",
                                  Keywords="libros pasar ops guardar" },
                new OpcionCheck { Seccion="Este equipo/Libros", Etiqueta="Pasar a libros al guardar cosechas", Propiedad="LIBROS_Pasar_a_libros_cosechas", Fuente="PorPC",
                                  Ayuda="Al guardar un albarán de cosecha, lo traspasa automaticamente a libros sin tener que hacerlo a mano.",
                                  Keywords="libros pasar cosechas guardar" },

                // ===================== Este equipo/Correo
                tipoCorreo,
                new OpcionNota { Seccion="Este equipo/Correo", Titulo="SMTP simple",
                                 Texto="Envío directo a través del servidor de correo de su proveedor (el mismo que usaría en Outlook o el móvil). Necesita el nombre del servidor de salida, el puerto, el tipo de seguridad y el usuario y contraseña del buzón.\n\nAviso: muchos proveedores (Gmail, Office 365) ya no admiten la contraseña normal del correo y exigen una 'contraseña de aplicación' generada desde su panel, o directamente que se use su API. Si el envío falla con un error de autenticación, es casi siempre por esto.",
                                 Keywords="smtp simple ayuda configuracion servidor puerto", VisibleCuando=esSmtp },
                new OpcionNota { Seccion="Este equipo/Correo", Titulo="Outlook / Office 365 (Graph API)",
                                 Texto="Envío a través de la API de Microsoft, sin contraseña del buzón. Hay que registrar la aplicación en el portal de Azure de la organización y anotar aquí tres datos: el identificador de la aplicación (Client Id), el de la organización (Tenant Id) y la dirección del buzón desde el que se enviará.\n\nLa primera vez el usuario tendrá que iniciar sesión y autorizar el acceso; después queda recordado en este equipo.",
                                 Keywords="outlook office 365 graph api ayuda configuracion azure", VisibleCuando=esOutlook },
                new OpcionNota { Seccion="Este equipo/Correo", Titulo="Gmail (Gmail API)",
                                 Texto="Envío a través de la API de Google. Hay que crear un proyecto en la consola de Google Cloud, activar la API de Gmail y generar unas credenciales de aplicación de escritorio; de ahí salen el identificador (Client Id) y el secreto (Client Secret) que se piden aquí.\n\nLa primera vez se abrirá el navegador para que el usuario dé permiso a la aplicación sobre su cuenta.",
                                 Keywords="gmail google api ayuda configuracion credenciales", VisibleCuando=esGmail },
                new OpcionCombo { Seccion="Este equipo/Correo", Etiqueta="Interfaz de correo", Fuente="PorPC",
                                  Ayuda="Programa con el que se abren los correos cuando no se envían directamente desde la aplicación.",
                                  Keywords="interfaz correo outlook mapi gestor ventana propia",
                                  Items=()=>Globales.EnumColecciones.ColInterfazCorreo,
                                  Acceso = AccesoFuente.De<Globales.ParametrosPorPC>(
                                      p => p.Utilizar_ms_graph_api == bool.TrueString ? (byte)2 : p.Utilizar_mapi == bool.TrueString ? (byte)1 : (byte)0,
                                      (p, valor) =>
                                      {
                                          // Reverses the getter, which packs two string flags into
                                          // one byte: Utilizar_ms_graph_api equal to
                                          // bool.TrueString gives 2 and wins even if Utilizar_mapi
                                          // is also true; otherwise a true Utilizar_mapi gives 1,
                                          // and anything else gives 0. A null selection is stored
                                          // as 0. Convert.ToByte accepts numbers and numeric
                                          // strings, but throws for non-numeric text or values
                                          // outside 0 to 255, so the combo must supply one of its
                                          // own item values.
                                          byte interfaz = valor != null ? Convert.ToByte(valor) : (byte)0;
                                          // The MAPI flag is true only for interface 1, so
                                          // choosing 2 clears it. The getter then does not need to
                                          // resolve a case where both flags are set. The getter
                                          // compares with == against bool.TrueString, which is
                                          // "True", an ordinal and case-sensitive match, so a
                                          // stored "true" in lower case reads back as not set.
                                          p.Utilizar_mapi = interfaz == 1 ? bool.TrueString : bool.FalseString;
                                          // The API flag is true only for interface 2. Interface
                                          // 0, and any byte other than 1 or 2, for example 3,
                                          // writes bool.FalseString to both flags, so that value
                                          // reads back as 0. For example, a selection of 1 stores
                                          // "True" and "False", and the getter returns (byte)1.
                                          p.Utilizar_ms_graph_api = interfaz == 2 ? bool.TrueString : bool.FalseString;
                                      }) },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Enviar siempre copia a", Propiedad="Correo_enviar_copia_a", Fuente="PorPC",
                                  Ayuda="Dirección que recibe copia oculta de todos los correos que se envían desde este ordenador.",
                                  Keywords="copia correo bcc siempre" },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Servidor de correo saliente (SMTP)", Propiedad="Servidor_correo_smtp", Fuente="PorPC",
                                  Keywords="servidor smtp correo saliente", VisibleCuando=esSmtp },
                new OpcionCombo { Seccion="Este equipo/Correo", Etiqueta="Tipo de seguridad", Propiedad="Correo_seguridad", Fuente="PorPC",
                                  Keywords="seguridad smtp tls ssl",
                                  Items=()=>Globales.EnumColecciones.ColTipoSeguridadCorreo, VisibleCuando=esSmtp },
                new OpcionNumero{ Seccion="Este equipo/Correo", Etiqueta="Puerto",         Propiedad="Correo_puerto", Fuente="PorPC", Keywords="puerto smtp correo", VisibleCuando=esSmtp },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Dirección de correo saliente", Propiedad="Direccion_correo_saliente", Fuente="PorPC", Keywords="direccion correo saliente remitente smtp", VisibleCuando=esSmtp },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Nombre de usuario del correo", Propiedad="Nombre_usuario_correo", Fuente="PorPC", Keywords="usuario correo smtp", VisibleCuando=esSmtp },
                new OpcionPassword { Seccion="Este equipo/Correo", Etiqueta="Contraseña del correo",      Propiedad="Password_correo", Fuente="PorPC", Keywords="password contraseña correo smtp", VisibleCuando=esSmtp },
                new OpcionCheck { Seccion="Este equipo/Correo", Etiqueta="El servidor requiere SSL",      Propiedad="Requiere_ssl", Fuente="PorPC", Keywords="ssl seguridad correo smtp", VisibleCuando=esSmtp },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Outlook: identificador de aplicación (Client Id)", Propiedad="Correo_client_id_outlook", Fuente="PorPC", Keywords="outlook client id office 365 graph", VisibleCuando=esOutlook },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Outlook: identificador de organización (Tenant Id)", Propiedad="Correo_tenant_id_outlook", Fuente="PorPC", Keywords="outlook tenant id office 365 graph", VisibleCuando=esOutlook },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Outlook: dirección de correo saliente", Propiedad="Correo_usuario_outlook", Fuente="PorPC", Keywords="outlook usuario correo saliente office", VisibleCuando=esOutlook },
                new OpcionTexto { Seccion="Este equipo/Correo", Etiqueta="Gmail: identificador de aplicación (Client Id)", Propiedad="Correo_client_id_gmail", Fuente="PorPC", Keywords="gmail client id api google", VisibleCuando=esGmail },
                new OpcionPassword { Seccion="Este equipo/Correo", Etiqueta="Gmail: secreto de aplicación (Client Secret)", Propiedad="Correo_client_secret_gmail", Fuente="PorPC", Keywords="gmail client secret api google", VisibleCuando=esGmail },

                // ===================== Prueba de envío de correo
                new OpcionNota { Seccion="Este equipo/Correo/Prueba de envío",
                                 Texto="Antes de probar el envío, guarde los cambios de la pantalla: la prueba usa la configuración que hay en los campos de arriba.",
                                 Keywords="prueba envio correo aviso", EsAviso=true },
                emailPrueba,
                new OpcionAccion { Seccion="Este equipo/Correo/Prueba de envío", Etiqueta="Enviar un correo de prueba", TextoBoton="Enviar correo de prueba", Fuente="PorPC",
                                   Ayuda="Envía un correo de prueba con la configuración indicada arriba, para comprobar que el envío funciona antes de usarlo de verdad.",
                                   Keywords="enviar correo prueba test comprobar conexion",
                                   Accion = AccesoFuente.Accion<Globales.ParametrosPorPC>(
                                       p => EnviarCorreoPrueba(p, emailPrueba.Valor as string)) },

                // ===================== Firma del correo (todo lo necesario: pegar, borrar y previsualizar)
                new OpcionNota { Seccion="Este equipo/Correo/Firma",
                                 Texto="Copie su firma desde Outlook (o desde donde la tenga) y pulse 'Pegar firma'. Las imágenes se incrustan en la propia firma, así que se verá igual en cualquier ordenador.",
                                 Keywords="firma correo html ayuda pegar outlook" },
                new OpcionCustom{ Seccion="Este equipo/Correo/Firma", Etiqueta="Firma para los correos", Keywords="firma correo html pegar borrar previsualizar",
                                  CrearControl = () => new Aplicacion.Controls.UCFirmaCorreo() },

                // ===================== Certificado para firmar los PDF (facturas, liquidaciones, certificados, informes...)
                new OpcionRuta { Seccion="Este equipo/Certificados", Etiqueta="Certificado para firmar los PDF generados", Propiedad="CertificadoRutaFicheroFirmaElectronica",
                                 Fuente="PorPC", Filtro="Certificados (*.pfx;*.p12)|*.pfx;*.p12|Todos los ficheros (*.*)|*.*",
                                 Ayuda="Ruta del certificado con el que este PC firma electrónicamente los PDF que genera: facturas, liquidaciones, certificados de retenciones e informes de cosechas. Si está vacío, los PDF salen sin firmar.",
                                 Keywords="certificado firma electronica pdf ruta" },
                new OpcionPassword { Seccion="Este equipo/Certificados", Etiqueta="Contraseña del certificado de firma", Propiedad="CertificadoPasswordFirmaElectronica",
                                     Fuente="PorPC", Keywords="certificado firma contraseña password" },

                new OpcionPersona { Seccion="Este equipo/TPV", Etiqueta="Cliente de contado", Propiedad="TPV_cliente_contado",
                                    Fuente="PorPC",
                                    Ayuda="Cliente genérico que se carga por defecto al abrir un ticket nuevo. También sirve para no imprimir datos de cliente en el ticket cuando es una venta al contado.",
                                    Keywords="cliente contado tpv generico anonimo" },
                new OpcionPersona { Seccion="Este equipo/TPV", Etiqueta="Cliente varios/puntual TPV", Propiedad="TPV_cliente_puntual",
                                    TipoPersona=Globales.TipoPersona.ClientePuntual, Fuente="PorPC",
                                    Ayuda="Cliente con la marca «Cliente varios/puntual TPV» con el que este equipo hace las ventas a compradores sin ficha propia en el TPV nuevo: siempre se hace factura y los datos del comprador se guardan en el documento. Lo pone el botón «Cliente puntual» del TPV (Ctrl+F11); con el puntual puesto, el mismo botón pasa a «Cliente contado» y vuelve al cliente de contado. Si no se configura, el equipo no hace ventas puntuales. Conviene que tenga la misma tarifa TPV que el cliente de contado, para que los precios no cambien al pasar de uno a otro.",
                                    Keywords="cliente varios puntual tpv comprador ocasional factura venta puntual" },
            };
        }
    }
}
