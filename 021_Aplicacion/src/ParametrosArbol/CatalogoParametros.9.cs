using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.ParametrosArbol;

/// <summary>Aportaciones del catálogo de Producción y Seguridad.</summary>
public static partial class CatalogoParametros
{
    #region Producción

    /// <summary>
    /// Builds the production options. Each entry points at its setting through
    /// nameof(PARAMETROS...), so renaming a setting breaks the build instead of leaving an entry
    /// bound to nothing. Items is a lambda, so the combo values are read when the list is used, not
    /// when it is built. A new list is returned on every call, so callers can change it without
    /// affecting one another.
    /// </summary>
    private static List<FichaArbol.OpcionFicha> CrearProduccion() => new()
    {
        // Órdenes de producción
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Permitir lanzar órdenes sin lotes", Keywords = "lanzar op orden produccion sin lotes", Propiedad = nameof(PARAMETROS.Permitir_lanzar_op_sin_lotes) },
        new FichaArbol.OpcionCombo { Seccion = "Producción/Órdenes de producción", Etiqueta = "Formato del lote propuesto en las órdenes de producción", Ayuda = "Al crear una orden de producción nueva se propone automáticamente el lote. Este parámetro elige el formato de esa propuesta: 'OP+serie/número', 'serie/número', 'tipo de OP+número' o 'L+número'. Se aplica en Órdenes de producción y en la planificación de OPs.", Keywords = "propuesta lote op cierre formato", Propiedad = nameof(PARAMETROS.Formato_propuesta_lote_cierre_op), Items = () => Globales.EnumColecciones.ColTipoPropuestaLoteOp },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "No imprimir el lanzamiento al guardar", Keywords = "imprimir lanzamiento op guardar", Propiedad = nameof(PARAMETROS.No_imprimir_lanzamiento_op) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "No imprimir el cierre al guardar", Keywords = "imprimir cierre op guardar", Propiedad = nameof(PARAMETROS.No_imprimir_cierre_op) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "No imprimir la propuesta al guardar", Keywords = "imprimir propuesta op guardar", Propiedad = nameof(PARAMETROS.No_imprimir_propuesta_op) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Comprobar los lotes al mostrar el cierre", Ayuda = "Al abrir el cierre de una orden de producción, activa el cálculo nuevo de los lotes reales de componentes (comprueba y reparte los lotes disponibles según la cantidad que se cierra); desactivado se usa el método antiguo. Cambia qué líneas de componentes y lotes aparecen propuestas en la pestaña de cierre.", Keywords = "comprobar lotes cierre op componentes", Propiedad = nameof(PARAMETROS.Comprobar_lotes_al_mostrar_cierre_op) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Referencia numérica obligatoria", Keywords = "referencia numerica obligatoria op", Propiedad = nameof(PARAMETROS.Ops_ref_numerica_obligatoria) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "No tocar los lotes de materia prima ni enológicos en la preselección", Ayuda = "Al crear o borrar la preselección de lotes de una OP se respetan (no se tocan) los lotes de materia prima y de productos enológicos. Además oculta los botones específicos de 'preselección sin materia prima' porque ese comportamiento pasa a ser el estándar.", Keywords = "materia prima enologicos preseleccion lotes op borrar", Propiedad = nameof(PARAMETROS.Ops_no_borrar_lotes_mat_prima_enos) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "No proponer la numeración de sellos", Ayuda = "Al pasar de la preselección de lotes al cierre de la OP, evita que el sistema arrastre y proponga automáticamente la numeración de sellos (desde/hasta) de los artículos marcados como sello de la DO; habrá que introducirla a mano.", Keywords = "sellos numeracion do proponer", Propiedad = nameof(PARAMETROS.No_proponer_num_sellos) },
        new FichaArbol.OpcionNumero { Seccion = "Producción/Órdenes de producción", Etiqueta = "% de mermas automáticas", Ayuda = "Porcentaje de merma que se aplica por defecto al calcular las cantidades de componentes de las OPs cuando el artículo no tiene su propio porcentaje. También se propone como valor inicial al dar de alta un artículo nuevo.", Keywords = "mermas porcentaje ops componentes", Propiedad = nameof(PARAMETROS.Pc_mermas_ops) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Avisar de OPs descuadradas en el inventario valorado", Ayuda = "Al generar el informe de inventario valorado, avisa si existen OPs con más litros fabricados que gastados y ofrece ir directamente a la consulta de esas diferencias antes de continuar.", Keywords = "semis graneles control ops inventario valorado descuadre", Propiedad = nameof(PARAMETROS.Control_ops_sin_semis_ni_graneles) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Permitir borrar componentes en el cierre", Ayuda = "En el cierre de la OP permite eliminar líneas de componentes sin que el sistema las vuelva a regenerar; desactivado, al borrar una línea se recalculan y reponen automáticamente los componentes de ese artículo.", Keywords = "borrar componentes cierre op", Propiedad = nameof(PARAMETROS.Permitir_borrar_componentes_en_cierre) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Marcajes de palets: solo registrar, sin cierre parcial", Ayuda = "En la pantalla táctil de marcajes, el botón de palet pasa a llamarse 'Registrar palet' y solo deja el palet anotado con fecha y hora, sin generar stock ni cierre parcial de la OP; los palets registrados se incorporan después en un cierre.", Keywords = "registrar palet marcaje cierre parcial", Propiedad = nameof(PARAMETROS.Solo_reg_palet_no_cierre_parcial) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Órdenes de producción", Etiqueta = "Activar los botones de cierre de OPs en la pantalla táctil", Ayuda = "Muestra en la pantalla táctil de marcajes los botones de carga de lotes, copaje y cierre/paletizado. Desactivado, esos botones quedan ocultos.", Keywords = "tactil marcajes cierres ops botones", Propiedad = nameof(PARAMETROS.Activar_tactil_ops) },

        // Marcajes
        new FichaArbol.OpcionNumero { Seccion = "Producción/Marcajes", Etiqueta = "% de margen sobre el tiempo teórico de las operaciones", Ayuda = "Margen de desviación permitido al validar un marcaje: si el tiempo real acumulado supera al teórico en más de este porcentaje, el marcaje se rechaza o avisa. Con 0 no se controla.", Keywords = "margen tiempo operaciones marcajes porcentaje", Propiedad = nameof(PARAMETROS.Pc_margen_tiempo_produccion) },
        new FichaArbol.OpcionNumero { Seccion = "Producción/Marcajes", Etiqueta = "% de margen sobre el gasto de material (ya no se usa)", Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.", Keywords = "margen gasto material obsoleto", Propiedad = nameof(PARAMETROS.Pc_margen_materiales), EnabledCuando = () => false },
        new FichaArbol.OpcionHora { Seccion = "Producción/Marcajes", Etiqueta = "Hora de inicio del descanso", Ayuda = "Al calcular el tiempo real de un marcaje, si el intervalo trabajado engloba la franja de descanso, esos minutos se descuentan del tiempo imputado a la operación.", Keywords = "descanso hora inicio marcajes", Propiedad = nameof(PARAMETROS.Hora_inicio_descanso) },
        new FichaArbol.OpcionHora { Seccion = "Producción/Marcajes", Etiqueta = "Hora de fin del descanso", Ayuda = "Fin de la franja de descanso que se descuenta del tiempo real de los marcajes.", Keywords = "descanso hora fin marcajes", Propiedad = nameof(PARAMETROS.Hora_fin_descanso) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Marcajes", Etiqueta = "Mostrar solo operaciones cuya fecha prevista haya llegado", Ayuda = "En la pantalla de marcajes, al operario solo se le listan las operaciones pendientes cuya fecha de inicio prevista ya ha llegado; las futuras no aparecen.", Keywords = "fecha prevista operaciones marcajes control", Propiedad = nameof(PARAMETROS.Control_fecha_prevista_oper_marcajes) },
        new FichaArbol.OpcionCheck { Seccion = "Producción/Marcajes", Etiqueta = "Exigir el orden de las operaciones", Ayuda = "Impide iniciar una operación si quedan operaciones anteriores de la misma OP sin cerrar; muestra el aviso 'Hay operaciones anteriores sin cerrar' en marcajes y en lecturas GS1.", Keywords = "orden operaciones marcajes control anteriores", Propiedad = nameof(PARAMETROS.Control_orden_operaciones_marcajes) },

        // Aceite
        new FichaArbol.OpcionArticulo { Seccion = "Producción/Aceite", Etiqueta = "Artículo principal (aceite)", Ayuda = "Artículo que se propone como producto principal al generar el copaje (parte de producción) de aceite; se añade automáticamente como movimiento de entrada.", Keywords = "articulo aceite principal copaje produccion", Propiedad = nameof(PARAMETROS.Fk_art_principal_prod_aceite) },
        new FichaArbol.OpcionArticulo { Seccion = "Producción/Aceite", Etiqueta = "Artículo secundario generado automáticamente", Ayuda = "Subproducto que se genera automáticamente en el copaje de producción de aceite. Su cantidad sale de aplicar a las salidas del copaje el «% del artículo secundario sobre las salidas del copaje».", Keywords = "articulo secundario automatico subproducto aceite", Propiedad = nameof(PARAMETROS.Fk_art_auto_prod_aceite) },
        new FichaArbol.OpcionNumero { Seccion = "Producción/Aceite", Etiqueta = "% del artículo secundario sobre las salidas del copaje", Ayuda = "Porcentaje sobre las salidas del copaje con el que se calcula la cantidad del artículo secundario generado automáticamente en la producción de aceite.", Keywords = "porcentaje articulo secundario aceite copaje", Propiedad = nameof(PARAMETROS.Pc_art_auto_prod_aceite) },
        new FichaArbol.OpcionCombo { Seccion = "Producción/Aceite", Etiqueta = "Unidad del rendimiento del aceite (kilos o litros)", Ayuda = "Indica si el rendimiento de aceite se maneja en kilos o en litros. Afecta a los cálculos y consultas de autoconsumos y liquidaciones de cosecha, que toman los kilos o los litros según esta opción.", Keywords = "rendimiento aceite kilos litros unidad", Propiedad = nameof(PARAMETROS.Rend_aceite_0_kilos_1_litros), Items = () => Globales.EnumColecciones.ColRendimientoAceite },
    };
    #endregion

    #region Seguridad

    /// <summary>
    /// Builds the security options. Each one is editable only after the control password has
    /// unlocked the section. Closing dates and the OP date locks also need a supervisor. The list
    /// is built in full first and the default gate is filled in last.
    /// </summary>
    private static List<FichaArbol.OpcionFicha> CrearSeguridad()
    {
        // The check is made again each time it is called, not once here, so the options switch
        // between locked and editable as soon as SeguridadParametros.Desbloqueada changes, with no
        // need to rebuild the list.
        bool ModificableSeguridad() => SeguridadParametros.Desbloqueada;
        // Closing dates need both the unlock and a supervisor user. A null current user gives
        // false, so it never throws. Supervisor is compared with true, so a null value counts the
        // same as not being a supervisor.
        bool ModificableCierres() => SeguridadParametros.Desbloqueada && OAS.Usuari != null && OAS.Usuari.Supervisor == true;

        // Entries in this list give no EnabledCuando unless they need a rule other than
        // unlock-only. They get the default later.
        var lista = new List<FichaArbol.OpcionFicha>
        {
            new FichaArbol.OpcionAccion { Seccion = "Seguridad", Etiqueta = "Desbloquear las opciones de seguridad", TextoBoton = "🔒 Desbloquear con la contraseña de control", Ayuda = "Las opciones de esta sección están protegidas: hay que introducir la contraseña de control para poder modificarlas. Al cerrar la pantalla se vuelven a bloquear.", Keywords = "desbloquear seguridad contraseña candado", Accion = _ => SeguridadParametros.PedirDesbloqueo(), EnabledCuando = () => !SeguridadParametros.Desbloqueada },

            new FichaArbol.OpcionPassword { Seccion = "Seguridad/Contraseñas", Etiqueta = "Contraseña de control", Ayuda = "Contraseña que se pide en las operaciones protegidas (borrar copages, cierres y lanzamientos de OPs, movimientos).", Keywords = "password control contraseña seguridad", Propiedad = nameof(PARAMETROS.Password_control) },
            new FichaArbol.OpcionPassword { Seccion = "Seguridad/Contraseñas", Etiqueta = "Contraseña de supervisor", Ayuda = "Contraseña que se pide en control de pesos y en las pesadas para validar o forzar resultados; si no está informada, el programa avisa de que hay que indicarla en parámetros.", Keywords = "password supervisor contraseña pesos", Propiedad = nameof(PARAMETROS.Password_supervisor) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Contraseñas", Etiqueta = "Pedir contraseña para borrar copages", Keywords = "contraseña borrar copages", Propiedad = nameof(PARAMETROS.Control_borrar_copages_password) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Contraseñas", Etiqueta = "Pedir contraseña para borrar cierres de OPs", Keywords = "contraseña borrar cierre op", Propiedad = nameof(PARAMETROS.Control_borrar_op_cierre_password) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Contraseñas", Etiqueta = "Pedir contraseña para anular lanzamientos de OPs", Keywords = "contraseña borrar lanzamiento op", Propiedad = nameof(PARAMETROS.Control_borrar_op_lanzamiento_password) },

            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Descontar las reservas al validar el stock", Ayuda = "Al validar el estoc de un documento (albaranes, facturas, traspasos, temporales), descuenta del disponible la cantidad ya reservada por otros documentos. Puede avisar de 'estoc insuficiente' aunque físicamente haya lote suficiente, porque está reservado.", Keywords = "validar reservas stock estoc", Propiedad = nameof(PARAMETROS.Validar_reservas) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Validar el stock a futuro por lote", Ayuda = "En la validación de estoc, comprueba además que el movimiento no deje el lote en negativo en fechas posteriores. Da un aviso de 'estoc insuficiente a FUTURO' antes de guardar.", Keywords = "validar estoc futuro lote negativo", Propiedad = nameof(PARAMETROS.Validar_estoc_futuro) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Validar el stock a futuro por artículo (global)", Ayuda = "Amplía la comprobación de negativos a futuro al total del artículo (sumando todos los lotes y almacenes), no solo al lote concreto de la línea.", Keywords = "validar estoc futuro articulo global", Propiedad = nameof(PARAMETROS.Validar_estoc_futuro_articulo_global) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Reservar el stock mientras se edita un documento", Ayuda = "Mientras se edita un documento de venta, reserva en tiempo real el estoc de las líneas para que otro usuario no pueda usarlo. Desactivado, dos usuarios pueden comprometer el mismo lote a la vez.", Keywords = "estoc temporal documento reserva edicion", Propiedad = nameof(PARAMETROS.Control_estoc_temporal_documento) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Mostrar la marca \"No validar estoc\" en albaranes de venta, albaranes de compra y pedidos de venta", Ayuda = "Muestra la marca \"No validar estoc\", que guarda el documento sin comprobar existencias, en el albarán de venta de la pantalla nueva y en las pantallas clásicas de albaranes de venta, albaranes de compra y pedidos de venta. Solo decide si la marca se ve y se puede cambiar: desactivado, la marca no se ve y el documento valida o no el estoc según \"No validar estoc por defecto\".", Keywords = "no validar estoc marca mostrar albaran pedido venta compra existencias negativo", Propiedad = nameof(PARAMETROS.Permitir_marca_no_validar_estoc) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "No validar estoc por defecto", Ayuda = "Los albaranes de venta, los albaranes de compra y los pedidos de venta se guardan por defecto sin comprobar existencias: si la marca \"No validar estoc\" se muestra, sale marcada y el usuario la puede desmarcar; si no se muestra, nunca se valida el estoc. Sirve para servir mercancía cuya compra se entrará después con fecha anterior; mientras tanto el estoc queda en negativo. Activarlo y desactivarlo queda en la auditoría; mientras está activado, los documentos guardados sin validar el estoc no dejan registro uno a uno.", Keywords = "no validar estoc defecto existencias negativo auditoria albaran pedido", Propiedad = nameof(PARAMETROS.No_validar_estoc_por_defecto) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "No controlar los lotes utilizados con posterioridad", Ayuda = "Al borrar un cierre de OP o un copage, normalmente se impide si el lote ya se ha consumido en movimientos posteriores. Activándolo se salta ese control y permite borrar igualmente.", Keywords = "lote utilizado posterioridad validar borrar", Propiedad = nameof(PARAMETROS.No_validar_lote_utilizado) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Permitir generar pesadas directas", Ayuda = "En Control de pesos directo, habilita el botón 'Generar' que crea automáticamente las pesadas que faltan. Sin él, hay que introducirlas todas manualmente.", Keywords = "pesadas directas generar control pesos", Propiedad = nameof(PARAMETROS.Permitir_generar_pesadas_directas) },
            new FichaArbol.OpcionNumero { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Pesadas mínimas antes de poder generar pesadas directas", Ayuda = "Número mínimo de pesadas correctas que hay que registrar antes de poder usar el botón 'Generar' del Control de pesos directo.", Keywords = "pesadas minimas generar directas", Propiedad = nameof(PARAMETROS.Pesadas_minimas_generar_pesos_directo) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Permitir borrar traspasos (solo supervisores)", Ayuda = "Permite borrar traspasos, pero solo a los usuarios marcados como supervisor. Desactivado, nadie puede borrarlos.", Keywords = "borrar traspasos supervisor permitir", Propiedad = nameof(PARAMETROS.Permitir_borrar_traspasos) },
            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Validaciones de stock", Etiqueta = "Calcular el peso bruto de los artículos por escandallo", Ayuda = "En Artículos y Escandallos, el peso bruto de los artículos con escandallo se calcula solo, sumando los componentes, y queda bloqueado (no editable a mano). Se recalcula al guardar el escandallo o el artículo.", Keywords = "peso bruto escandallo calculo articulo", Propiedad = nameof(PARAMETROS.Calculo_peso_bruto_art_por_escandallo) },

            new FichaArbol.OpcionCheck { Seccion = "Seguridad/Auditoría", Etiqueta = "Auditar las entradas en los menús", Ayuda = "Registra en la auditoría cada vez que un usuario entra en una pantalla del menú. Útil para saber quién ha consultado qué, a costa de generar muchos registros.", Keywords = "auditoria menus entradas registro", Propiedad = nameof(PARAMETROS.Auditoria_menus) },
            new FichaArbol.OpcionTexto { Seccion = "Seguridad/Auditoría", Etiqueta = "Usuarios a auditar (separados por punto y coma)", Ayuda = "Limita la auditoría de entradas en menús a una lista concreta de usuarios, separados por punto y coma. Si se deja vacío, se auditan todos.", Keywords = "auditoria usuarios lista menus", Propiedad = nameof(PARAMETROS.Auditoria_menus_usuarios) },
        };

        // Cierres por fecha
        foreach (var (etiqueta, prop, keywords, ayuda) in new (string Etiqueta, string Propiedad, string Keywords, string Ayuda)[]
        {
            ("Fecha de cierre de pedidos a proveedor", nameof(PARAMETROS.Cierre_ped_compra), "cierre pedidos compra proveedor contratos", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de albaranes de proveedor", nameof(PARAMETROS.Cierre_alb_compra), "cierre albaranes compra proveedor", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de facturas recibidas", nameof(PARAMETROS.Cierre_fact_recibidas), "cierre facturas recibidas compra", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de presupuestos de clientes", nameof(PARAMETROS.Cierre_pres_venta), "cierre presupuestos venta", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de pedidos de clientes", nameof(PARAMETROS.Cierre_ped_venta), "cierre pedidos venta", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de albaranes de clientes", nameof(PARAMETROS.Cierre_alb_venta), "cierre albaranes venta", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de facturas emitidas", nameof(PARAMETROS.Cierre_fact_emitidas), "cierre facturas emitidas venta", "Bloquea los documentos con fecha igual o anterior a la indicada: no se pueden guardar ni borrar, y tampoco se puede poner esa fecha en uno nuevo. Solo editable por supervisores."),
            ("Fecha de cierre de asientos", nameof(PARAMETROS.Cierre_asientos), "cierre asientos contabilidad", "Bloquea los asientos con fecha igual o anterior a la indicada, y tampoco deja generar asientos con esa fecha desde la pantalla de vencimientos a cobrar y pagar. Solo editable por supervisores."),
            ("Fecha de cierre de expedientes", nameof(PARAMETROS.Fecha_cierre_expedientes), "cierre expedientes", "No deja modificar un expediente ya existente cuya fecha de finalización sea anterior a la indicada. No afecta a los expedientes nuevos ni a los que aún no tienen fecha de finalización. Solo editable por supervisores."),
            ("Fecha de cierre de libros", nameof(PARAMETROS.Fecha_cierre_libros), "cierre libros", "No deja guardar apuntes de los libros de registro con fecha anterior a la indicada, ni desde el libro normal ni desde la entrada múltiple. Solo editable por supervisores."),
            ("Fecha de cierre de albaranes web (el programa no la usa)", nameof(PARAMETROS.Fecha_cierre_albaranes_web), "cierre albaranes web portal", "Aviso: ni el programa ni el servicio REST leen esta fecha, así que por sí sola no bloquea nada. Se mantiene porque puede consultarla el portal web contra la base de datos; si se necesita cerrar los albaranes, hay que usar la fecha de cierre de albaranes de clientes."),
            ("Fecha de cierre de facturas simplificadas (hoy no bloquea)", nameof(PARAMETROS.Fecha_bloqueo_fact_simpl), "cierre facturas simplificadas tickets", "Aviso: está pensada para impedir editar las facturas simplificadas anteriores a esa fecha (las de un cierre de TPV ya hecho), pero hoy no cumple su función: la comprobación del programa está mal escrita y nunca se cumple, de modo que las facturas se siguen pudiendo editar aunque se ponga una fecha. Pendiente de corregir en el TPV."),
            ("Fecha de cierre del inmovilizado", nameof(PARAMETROS.Fecha_cierre_inmovilizado), "cierre inmovilizado aportaciones", "No deja guardar ni borrar movimientos de inmovilizado ni movimientos de aportaciones con fecha igual o anterior a la indicada. Solo editable por supervisores."),
        })
        {
            // Every closing date gets the same section and the supervisor gate. The shared search
            // words are added to each entry's own words so that all of them turn up when searching
            // "fecha", "bloqueo" or "supervisor". Keywords is concatenated, so a null value in the
            // table would only drop its own part.
            lista.Add(new FichaArbol.OpcionFecha { Seccion = "Seguridad/Cierres por fecha", Etiqueta = etiqueta, Ayuda = ayuda, Keywords = keywords + " fecha bloqueo supervisor", Propiedad = prop, EnabledCuando = ModificableCierres });
        }
        // Added after the table loop because it has its own search words that do not take the
        // shared suffix. It still gets the supervisor gate, so the null-gate pass below leaves it
        // alone.
        lista.Add(new FichaArbol.OpcionFecha { Seccion = "Seguridad/Cierres por fecha", Etiqueta = "Fecha barrera para borrar cierres de OP", Ayuda = "No se puede borrar un cierre de orden de producción cuya fecha sea igual o anterior a la indicada. Protege periodos ya cerrados. Solo editable por supervisores.", Keywords = "fecha control cierre movimientos op barrera supervisor", Propiedad = nameof(PARAMETROS.Fecha_control_cierre_movimientos), EnabledCuando = ModificableCierres });
        // A check, not a date, so it cannot go in the date table. It sets ModificableCierres
        // itself so the pass below does not give it the weaker unlock-only rule.
        lista.Add(new FichaArbol.OpcionCheck { Seccion = "Seguridad/Cierres por fecha", Etiqueta = "Bloquear las fechas y horas de cierre de las OPs", Ayuda = "En la pantalla de OPs, deja en solo lectura la fecha de inicio y la fecha y hora del cierre, para que no se puedan retocar manualmente. Solo editable por supervisores.", Keywords = "bloquear fechas horas cierre op solo lectura supervisor", Propiedad = nameof(PARAMETROS.Bloquear_fechas_horas_cierre_op), EnabledCuando = ModificableCierres });

        // Gate for every security option still without its own rule. Only entries whose
        // EnabledCuando is null get ModificableSeguridad, so the closing-date entries keep their
        // stricter supervisor check and the unlock action keeps its inverse rule. This pass must
        // stay after every Add; an entry added below it would be left with no gate.
        foreach (var o in lista.Where(o => o.EnabledCuando == null)) o.EnabledCuando = ModificableSeguridad;
        return lista;
    }
    #endregion
}
