/*
 * Builds the option lists the parameter sheet uses for three categories: TPV, home sale (Venta a
 * domicilio), and wine and record books. Each Crear method returns a fresh List<OpcionFicha> of
 * object initializers. Each option binds a Seccion path, a label, optional help text, search
 * keywords and a Propiedad name. Combo items are supplied as delegates over OAS collections,
 * EnumColecciones or DestinosUva. The only code here that acts on data is
 * ActualizarUltimoNumeroVale, reached through the TPV action option. After the user confirms, it
 * writes just the voucher counter column straight to the Parametros table and reports success
 * through the shared message list.
 */
using System.Collections.Generic;
using System.Windows;
using Aplicacion.FichaArbol;
using static Globales.Extensores;
using Globales;

namespace Aplicacion.ParametrosArbol
{
    /// <summary>Catálogo de la ficha de parámetros: categorías y opciones tipadas.</summary>
    public static partial class CatalogoParametros
    {
        // ================================================================
        // Categoría TPV
        // ================================================================
        private static List<OpcionFicha> CrearTPV()
        {
            // Declared as a local, not inline in the list, because the same instance is used
            // twice. It is added to the list further down as the editable field, and it is also
            // captured by the Accion lambda of the update button, which reads its Valor when
            // clicked. A separate instance created inside the lambda would not hold what the user
            // typed. Propiedad names Calculo_vales_ultimo_numero, the same column the UPDATE in
            // ActualizarUltimoNumeroVale writes, so the field and the button refer to the same
            // stored counter.
            OpcionNumero ultimoNumeroVale = new OpcionNumero {
                Seccion = "TPV/Vales para sorteo",
                Etiqueta = "Último número de vale de sorteo entregado",
                Ayuda = "Contador del último vale de sorteo entregado en los tickets del TPV. Cada ticket "
                      + "que genera vales toma los números siguientes y actualiza este contador. Este campo "
                      + "NO se guarda con el botón Guardar de la pantalla: use el botón 'Actualizar el último "
                      + "número de vale' de debajo.",
                Keywords = "vale contador numeracion ultimo numero sorteo",
                Propiedad = "Calculo_vales_ultimo_numero"};

            // Entries are grouped by Seccion strings such as 'TPV/Importes máximos', which add a
            // slash and a subsection name to the category. Combo Items are lambdas, so
            // OAS.colFormasPagoTPV and the other sources are read only when a delegate is invoked,
            // not while this list is built. Both form-of-payment combos draw on colFormasPagoTPV,
            // with Codigo as SelectedValuePath and Descripcion as DisplayMemberPath, but bind
            // different Propiedad names. The monedero combo over EnumColecciones sets neither
            // path. The copy-count options carry no Ayuda. EnabledCuando always returns false for
            // the nominative limit, matching its help text.
            return new List<OpcionFicha> {
                // ----- TPV -----
                new OpcionNumero { Seccion = "TPV", Etiqueta = "Tarifa habitual del TPV",
                    Ayuda = "Tarifa por defecto del TPV; si el cliente tiene tarifa propia, manda la del cliente.",
                    Keywords = "tarifa habitual tpv", Propiedad = "Tarifa_habitual_tpv" },
                new OpcionTexto { Seccion = "TPV", Etiqueta = "Lote por defecto del TPV",
                    Ayuda = "Además del TPV, se usa como lote de relleno cuando el artículo no trae lote propio: "
                          + "al importar pedidos web y al generar albaranes desde pedidos de venta previos. Si está "
                          + "vacío, la generación de albaranes desde pedidos previos avisa y no continúa. Obligatorio "
                          + "para trabajar con TPV.",
                    Keywords = "lote defecto tpv relleno", Propiedad = "Lote_defecto_tpv" },
                new OpcionCombo { Seccion = "TPV", Etiqueta = "Forma de pago por defecto",
                    Ayuda = "Forma de pago propuesta al abrir un ticket; la ficha del cliente puede sobreescribirla.",
                    Keywords = "forma pago defecto tpv ticket", Propiedad = "Fk_forma_pago_tpv",
                    Items = () => OAS.colFormasPagoTPV, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "TPV",
                    Etiqueta = "Forma de pago para la facturación con pagos múltiples",
                    Ayuda = "Al facturar los tickets del TPV (facturas resumen), si un ticket se cobró con más de "
                          + "una forma de pago, la factura resultante se emite con esta forma de pago 'múltiple' "
                          + "en lugar de una concreta. También se usa en la integración contable.",
                    Keywords = "forma pago multiple facturacion tickets",
                    Propiedad = "Fk_tpv_fp_multiple",
                    Items = () => OAS.colFormasPagoTPV, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionNumero { Seccion = "TPV", Etiqueta = "Número de copias por ticket",
                    Keywords = "copias ticket tpv", Propiedad = "N_copias_ticket_tpv" },
                new OpcionNumero { Seccion = "TPV", Etiqueta = "Número de copias por albarán",
                    Keywords = "copias albaran tpv", Propiedad = "N_copias_albaran_tpv" },
                new OpcionCheck { Seccion = "TPV", Etiqueta = "Pedir datos estadísticos del comprador al cerrar el ticket",
                    Ayuda = "Al pulsar 'Fin' para cerrar el ticket se abre una ventana que pide código postal, "
                          + "email, teléfono, notas y otros datos del comprador antes de cobrar. Desactivado, "
                          + "el ticket se cierra directamente.",
                    Keywords = "estadisticas datos comprador ticket", Propiedad = "Estadisticas" },
                new OpcionCheck { Seccion = "TPV", Etiqueta = "No mostrar el logo en el tiquet",
                    Keywords = "logo tiquet ticket ocultar", Propiedad = "no_logo_tiquet" },
                new OpcionCheck { Seccion = "TPV", Etiqueta = "No cerrar caja con tickets sin factura resumen",
                    Ayuda = "En el cierre de caja del TPV, impide cerrar el terminal si quedan tickets del día "
                          + "sin facturar (sin factura resumen asignada). Obliga a lanzar antes la facturación de tickets.",
                    Keywords = "cerrar caja factura resumen tickets",
                    Propiedad = "no_cerrar_caja_sin_fact_resumen" },

                // ----- TPV/Importes máximos -----
                new OpcionNumero { Seccion = "TPV/Importes máximos",
                    Etiqueta = "Importe máximo de cobro en efectivo real",
                    Ayuda = "Al cerrar un ticket, suma lo cobrado en formas de pago marcadas como efectivo y "
                          + "bloquea la venta con un aviso si supera este importe (control del límite legal de pago en efectivo).",
                    Keywords = "importe maximo efectivo limite legal",
                    Propiedad = "Tpv_imp_max_efectivo_real" },
                new OpcionNumero { Seccion = "TPV/Importes máximos",
                    Etiqueta = "Importe máximo de factura simplificada anónima",
                    Ayuda = "Bloquea el cierre del ticket si se supera este importe y la venta va al cliente "
                          + "genérico (sin identificar). Con cliente identificado no se aplica.",
                    Keywords = "importe maximo factura simplificada anonima",
                    Propiedad = "Tpv_imp_max_FS_anonima" },
                new OpcionNumero { Seccion = "TPV/Importes máximos",
                    Etiqueta = "Importe máximo de factura simplificada nominativa (control desactivado)",
                    Ayuda = "El control de este límite está desactivado en la aplicación, así que el valor que se "
                          + "indique aquí no tiene efecto de momento. Se mantiene por si se vuelve a activar.",
                    Keywords = "importe maximo factura simplificada nominativa desactivado",
                    Propiedad = "Tpv_imp_max_FS_nominativa",
                    EnabledCuando = () => false },

                // ----- TPV/Monedero -----
                new OpcionCombo { Seccion = "TPV/Monedero", Etiqueta = "Tipo de monedero del socio",
                    Ayuda = "Activa el monedero/saldo del socio en el TPV con dos modos: saldo actual o saldo a "
                          + "último día de mes. Según el modo cambia el saldo que se muestra al cobrar, el que se "
                          + "imprime en el ticket y el que se ve en movimientos de monedero; desactivado oculta toda esa operativa.",
                    Keywords = "monedero saldo socio tpv",
                    Propiedad = "Tipo_monedero",
                    Items = () => EnumColecciones.colTipoMonedero },

                // ----- TPV/Vales para sorteo -----
                new OpcionCheck { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Activar los vales de sorteo en las facturas simplificadas",
                    Ayuda = "Activa la asignación automática de números de vale (sorteo/promoción) al cerrar un "
                          + "ticket. Solo se generan si el ticket se cobró con una forma de pago marcada como "
                          + "'cálculo vales sorteo' y el total es mayor que cero.",
                    Keywords = "vales sorteo tickets activar",
                    Propiedad = "Calculo_vales_en_tickets" },
                new OpcionCheck { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Imprimir una copia extra de la factura simplificada",
                    Keywords = "copia extra ticket vales",
                    Propiedad = "Calculo_vales_copia_extra_ticket" },
                new OpcionNumero { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Importe de compra por cada vale",
                    Ayuda = "Importe de compra que da derecho a un vale: el sistema divide el total del ticket "
                          + "entre esta cifra y asigna tantos vales correlativos como veces quepa.",
                    Keywords = "vales cada euros importe",
                    Propiedad = "Calculo_vales_cada" },
                new OpcionTexto { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Descripción del sorteo",
                    Ayuda = "Texto de la promoción que se imprime en el ticket junto a los números de vale asignados.",
                    Keywords = "descripcion sorteo promocion vales",
                    Propiedad = "Calculo_vales_descripcion" },
                new OpcionTexto { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Centros excluidos del sorteo",
                    Ayuda = "Lista de códigos de centro, separados por comas, donde no se reparten vales "
                          + "aunque la promoción esté activa.",
                    Keywords = "centros excluidos vales sorteo",
                    Propiedad = "Calculo_vales_centros_excluidos" },
                ultimoNumeroVale,
                new OpcionAccion { Seccion = "TPV/Vales para sorteo",
                    Etiqueta = "Actualizar el último número de vale",
                    TextoBoton = "Actualizar el último número de vale",
                    Ayuda = "Sobrescribe el contador con el número indicado arriba. Se hace desde aquí y no con "
                          + "el botón Guardar porque el TPV va subiendo el contador mientras la pantalla está "
                          + "abierta: guardar un valor antiguo repetiría vales ya entregados.",
                    Keywords = "actualizar ultimo numero vale contador sorteo",
                    Accion = fuente => ActualizarUltimoNumeroVale(ultimoNumeroVale) },
            };
        }

        /// <summary>
        /// Overwrites the stored voucher counter with the number in the given option, after asking
        /// for confirmation. The steps run in a fixed order: read the value, show the Yes/No
        /// dialog, run the UPDATE only on Yes, then queue the success literal and display messages.
        /// It writes a single column directly through OAS.Uow.BasesDeDatos and calls no save of the
        /// screen, so every other edited parameter is left as it was in the database. For example,
        /// if the column holds 2040 and the field holds 2000, confirming sets the column to 2000,
        /// whatever value it had reached.
        /// </summary>
        private static void ActualizarUltimoNumeroVale(OpcionNumero opcion)
        {
            // The value is read once into valor, so the number named in the confirmation and the
            // number written by the UPDATE are the same integer. How an empty or non-numeric field
            // converts is decided by the ToInt extension, not here. With a field holding 1500,
            // valor is 1500, and both the prompt text and the SQL statement use 1500.
            int valor = opcion.Valor.ToInt();
            // The modal Yes/No box states the exact value and warns that only this counter is
            // written, not the rest of the screen, which still needs Guardar. string.Format
            // inserts the int at {0}, and each \n\n leaves a blank line between the three parts of
            // the message. Execution waits here until the user answers, so nothing reaches the
            // database before the choice is known.
            MessageBoxResult resultado = MessageBox.Show(string.Format(
                "Se va a poner el último número de vale en {0}.\n\n"
                + "El resto de parámetros de la pantalla NO se guardan con esta opción: para ello use el botón Guardar.\n\n"
                + "¿Quiere continuar?", valor), "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any result other than Yes ends the method before the database is touched. Declining
            // therefore leaves Calculo_vales_ultimo_numero exactly as it was.
            if (resultado != MessageBoxResult.Yes)
            {
                // Returning here also skips the literal and the message display, so a cancelled
                // update produces no success notice and no other feedback.
                return;
            }
            // The statement has no WHERE clause, so every row of Parametros receives the value.
            // The SQL text is built with string.Format from an int rather than from the field's
            // raw text, so only the formatted number ends up in it. For 1500, the statement reads
            // UPDATE Parametros SET Calculo_vales_ultimo_numero=1500. It runs at once, outside the
            // screen's Guardar flow, which is why the counter can change while other edits on the
            // screen are still pending.
            OAS.Uow.BasesDeDatos.ExecuteSql(
                string.Format("UPDATE Parametros SET Calculo_vales_ultimo_numero={0}", valor));
            // The success literal is added to the shared LiteralList with the Information type
            // only after ExecuteSql returns. If the statement throws, this line is never reached
            // and no success message is queued.
            Extensions.LiteralManager.LiteralList.Add("Último número de vale guardado correctamente",
                BelteFen.TypeLiteralEnum.Information);
            // Displays the queued messages. The Add above must come first for the success notice
            // to be part of what appears now, together with any literal queued earlier.
            MyAppCommands.ShowAllMessages();
        }

        // ================================================================
        // Categoría Venta a domicilio
        // ================================================================
        private static List<OpcionFicha> CrearVentaDomicilio()
        {
            // Home-sale options, most of which, per their help texts, are starting values for
            // importing web orders from Woocommerce or Excel. They cover the shipping-cost
            // article, the order series, the centre, the article lookup code, and how customers
            // are found or created. OpcionArticulo appears only for the shipping-cost article; the
            // rest are combos, a number, a text and a check. Several combos share a source, such
            // as OAS.colFormasPago for both the usual form of payment and the one for amounts
            // charged on the web, but each binds its own Propiedad. Enum-based combos set no value
            // or display paths.
            return new List<OpcionFicha> {
                new OpcionArticulo { Seccion = "Venta a domicilio",
                    Etiqueta = "Artículo de gastos de envío",
                    Ayuda = "Artículo con el que se añade la línea de gastos de envío en los pedidos importados "
                          + "(valor inicial de la pantalla de importación).",
                    Keywords = "articulo gastos envio portes web",
                    Propiedad = "Vd_art_gastos_envio" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Serie de los pedidos de venta importados",
                    Ayuda = "Serie de pedidos de venta que se propone al importar pedidos de Woocommerce o Excel. "
                          + "Solo se usa como valor inicial: si en el PC ya se eligió otra serie, manda la del PC.",
                    Keywords = "vd serie pedidos woocommerce importacion",
                    Propiedad = "Vd_serie_pedidos",
                    Items = () => OAS.colSeriesPedidosVenta,
                    SelectedValuePath = "Serie", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Cuenta contable de las personas creadas desde la web",
                    Keywords = "vd cuenta contable personas web",
                    Propiedad = "Vd_cc_personas",
                    Items = () => OAS.colCuentas,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "DisplayValue" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Forma de pago habitual de las personas creadas desde la web",
                    Keywords = "vd forma pago personas web",
                    Propiedad = "Vd_fp_habitual",
                    Items = () => OAS.colFormasPago,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Grupo de persona para los clientes web",
                    Keywords = "vd grupo persona web",
                    Propiedad = "Vd_grupo_per_venta_domicilio",
                    Items = () => OAS.ColPersonasGrupos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Grupo de IVA para los clientes web",
                    Keywords = "vd grupo iva web",
                    Propiedad = "Vd_grupo_iva_venta_domicilio",
                    Items = () => OAS.colIvasGruposPersonas,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "DisplayValue" },
                new OpcionNumero { Seccion = "Venta a domicilio",
                    Etiqueta = "Número de tarifa de los clientes web",
                    Keywords = "vd numero tarifa web", Propiedad = "Vd_num_tarifa" },
                new OpcionTexto { Seccion = "Venta a domicilio",
                    Etiqueta = "Raíz de los códigos de los clientes creados desde la web",
                    Ayuda = "Raíz de códigos con la que se numeran los clientes nuevos creados al importar "
                          + "pedidos web (valor inicial de la pantalla de importación).",
                    Keywords = "vd raiz personas codigos web", Propiedad = "Vd_raiz_personas" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Forma de pago para los importes cobrados en la web",
                    Keywords = "vd forma pago importes web",
                    Propiedad = "Vd_forma_pago_importes",
                    Items = () => OAS.colFormasPago,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Centro asignado a los pedidos importados",
                    Ayuda = "Centro que se asigna a los pedidos importados de Woocommerce, como "
                          + "valor inicial de la pantalla de importación.",
                    Keywords = "centro woo pedidos importados",
                    Propiedad = "Centro_Woo",
                    Items = () => OAS.colCentros,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Código por el que se localizan los artículos de los pedidos web",
                    Ayuda = "Indica por qué código se localizan los artículos de los pedidos de Woocommerce "
                          + "(código propio, referencia...); es el valor inicial de la pantalla de importación, "
                          + "que luego se recuerda por PC.",
                    Keywords = "woo tipo codigo articulo importacion",
                    Propiedad = "Woo_tipo_cod_articulo",
                    Items = () => EnumColecciones.colTipoCódigoArtículoImportaciónPedidoWoo },
                new OpcionCombo { Seccion = "Venta a domicilio",
                    Etiqueta = "Cómo localizar el cliente de los pedidos web antes de crearlo",
                    Ayuda = "Decide cómo se busca el cliente del pedido de Woocommerce antes de darlo de alta: "
                          + "por NIF, o bien por teléfono y email.",
                    Keywords = "creacion clientes woo nif telefono email",
                    Propiedad = "Creacion_clientes_woo",
                    Items = () => EnumColecciones.colTipoCreacionClientesWoo },
                new OpcionCheck { Seccion = "Venta a domicilio",
                    Etiqueta = "Exigir NIF al crear clientes desde la web",
                    Ayuda = "Al crear un cliente nuevo desde Woocommerce se le exige NIF; los pedidos sin NIF se rechazan con un error.",
                    Keywords = "woo cliente nif exigir contactos",
                    Propiedad = "Woo_cliente_con_nif" },
            };
        }

        // ================================================================
        // Categoría Vino — Libros . Denominaciones de origen . RVC
        // ================================================================
        private static List<OpcionFicha> CrearVino()
        {
            // Wine and books options in three subsections: book movement types and units,
            // denomination-of-origin limits, and RVC settings. Six movement-type combos all read
            // OAS.ColLibrosTiposMovimientos and differ only in the Propiedad they bind. Per their
            // help, Factor_multiplicador_libros_kilos and Aceite_granel_kilos_litros work as a
            // pair: the factor applies only when the unit setting calls for a conversion. Two DO
            // checks, Control_grado_por_do and Quitar_do_por_debajo_minimo, have EnabledCuando
            // always false, as their help texts say nothing reads them. Estados_rvc_no_vinificar
            // takes bracketed codes such as [0][1]. The scope combo uses DestinosUva.Ambitos
            // without paths.
            return new List<OpcionFicha> {
                // ----- Vino . Libros -----
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para albaranes de compra",
                    Ayuda = "Obligatorio para poder lanzar la generación automática de movimientos de libros.",
                    Keywords = "libros tipo movimiento compra", Propiedad = "Fk_libros_tipo_mov_compra",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para albaranes de venta",
                    Ayuda = "Obligatorio para poder lanzar la generación automática de movimientos de libros.",
                    Keywords = "libros tipo movimiento venta", Propiedad = "Fk_libros_tipo_mov_venta",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para órdenes de producción",
                    Ayuda = "Se propone al crear entradas manuales en los libros de registro.",
                    Keywords = "libros tipo movimiento op produccion", Propiedad = "Fk_libros_tipo_mov_op",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para cosechas",
                    Ayuda = "Obligatorio para poder lanzar la generación automática de movimientos de libros.",
                    Keywords = "libros tipo movimiento cosecha", Propiedad = "Fk_libros_tipo_mov_cosecha",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para copages",
                    Ayuda = "Se propone al crear entradas manuales en los libros de registro.",
                    Keywords = "libros tipo movimiento copage", Propiedad = "Fk_libros_tipo_mov_copage",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Tipo de movimiento para traspasos",
                    Ayuda = "Tipo de movimiento con el que se generan en los libros los movimientos de traspaso.",
                    Keywords = "libros tipo movimiento traspasos", Propiedad = "Fk_libros_tipo_mov_traspasos",
                    Items = () => OAS.ColLibrosTiposMovimientos,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Zona vinícola habitual",
                    Ayuda = "Zona vinícola propuesta en los movimientos de libros, tanto manuales como generados.",
                    Keywords = "zona vinicola habitual libros", Propiedad = "Fk_zona_vinicola_habitual",
                    Items = () => OAS.ColZonasVinicolas,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionNumero { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Factor de conversión de litros a kilos",
                    Ayuda = "Factor de conversión entre litros y kilos que se aplica en los libros de aceite y al "
                          + "calcular los litros de origen en copages. Solo tiene efecto cuando la unidad del aceite "
                          + "a granel indica que hay que convertir.",
                    Keywords = "factor multiplicador kilos litros libros conversion",
                    Propiedad = "Factor_multiplicador_libros_kilos" },
                new OpcionCombo { Seccion = "Vino y libros/Libros",
                    Etiqueta = "Unidad del aceite a granel en los libros (kilos o litros)",
                    Ayuda = "Indica si el aceite a granel se maneja en kilos o en litros; según el valor, los "
                          + "libros de aceite y los copages aplican o no el factor de conversión para pasar de "
                          + "una unidad a otra.",
                    Keywords = "aceite granel kilos litros libros unidad",
                    Propiedad = "Aceite_granel_kilos_litros",
                    Items = () => EnumColecciones.ColUnidadesAceiteGranel },

                // ----- Vino . Denominaciones de origen -----
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Controlar el límite de kilos por DO y variedad",
                    Ayuda = "Al guardar un albarán de báscula se comprueban los límites de kilos contratados por "
                          + "DO y variedad de la campaña, y avisa si el aportante se pasa.",
                    Keywords = "limite do variedad kilos bascula", Propiedad = "Limite_do_variedad" },
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Controlar el límite por parcela vitivinícola",
                    Ayuda = "Controla el límite de kilos por parcela vitivinícola y variedad al guardar albaranes de "
                          + "báscula (solo se comprueba si el albarán lleva parcela informada).",
                    Keywords = "limite parcela vitivinicola variedad",
                    Propiedad = "Limite_parcela_vitivinicola" },
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Controlar el límite por DO, municipio y variedad",
                    Ayuda = "Controla el límite de kilos por municipio y variedad para cada DO al guardar albaranes de "
                          + "báscula.",
                    Keywords = "limite do municipio variedad",
                    Propiedad = "Limite_do_municipio_variedad" },
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Control de grado por DO (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla "
                          + "no tiene ningún efecto.",
                    Keywords = "control grado do obsoleto",
                    Propiedad = "Control_grado_por_do",
                    EnabledCuando = () => false },
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Quitar la DO por debajo del mínimo (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla "
                          + "no tiene ningún efecto.",
                    Keywords = "quitar do minimo obsoleto",
                    Propiedad = "Quitar_do_por_debajo_minimo",
                    EnabledCuando = () => false },
                new OpcionCombo { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "DO por defecto para las partidas importadas del RVC",
                    Ayuda = "DO que se asigna por defecto a las partidas del fichero Excel del RVC cuando la línea "
                          + "importada viene sin partida.",
                    Keywords = "do vino general rvc partidas importacion", Propiedad = "DO_Vino_General",
                    Items = () => OAS.colDenomOrigen,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion" },
                new OpcionCheck { Seccion = "Vino y libros/Denominaciones de origen",
                    Etiqueta = "Añada obligatoria en el cierre de OPs",
                    Ayuda = "En el cierre de órdenes de producción obliga a informar una añada válida antes de poder cerrar.",
                    Keywords = "añada obligatoria cierre op vino", Propiedad = "Control_añada_obligatoria" },

                // ----- Vino . RVC -----
                new OpcionTexto { Seccion = "Vino y libros/RVC",
                    Etiqueta = "Estados RVC que no permiten vinificar",
                    Ayuda = "Los lotes cuyo estado RVC figure en esta lista se ocultan en la búsqueda de lotes para "
                          + "albaranes de cosecha. Formato: códigos entre corchetes, por ejemplo [0][1].",
                    Keywords = "rvc estados vinificar lotes",
                    Propiedad = "Estados_rvc_no_vinificar" },
                new OpcionCheck { Seccion = "Vino y libros/RVC",
                    Etiqueta = "RVC en modo pruebas",
                    Ayuda = "Conecta el envío al RVC contra el entorno de preproducción en vez del real, y marca la "
                          + "pantalla principal y la báscula con un aviso 'TEST' para que se vea que no son envíos oficiales.",
                    Keywords = "rvc pruebas test preproduccion",
                    Propiedad = "Rvc_modo_pruebas" },
                new OpcionCombo { Seccion = "Vino y libros/RVC",
                    Etiqueta = "Ámbito de los destinos de la uva",
                    Ayuda = "Qué destinos de la uva se ofrecen en la báscula, el albarán de cosecha y las "
                          + "parcelas. Catalunya: los del RVC (DOP/VQPRD, destilación, mesa, PGQ y varietal). "
                          + "España: los de la declaración de cosecha estatal del RD 739/2015 (DOP, IGP, "
                          + "varietal, sin DOP ni IGP y otros). Las cooperativas de fuera de Catalunya tienen "
                          + "que ponerlo en España. Lo que ya está guardado con un destino de la otra lista "
                          + "se sigue viendo.",
                    Keywords = "destino uva rvc declaracion cosecha catalunya españa igp dop ambito",
                    Propiedad = "Destinos_uva_ambito",
                    Items = () => DestinosUva.Ambitos },
            };
        }
    }
}
