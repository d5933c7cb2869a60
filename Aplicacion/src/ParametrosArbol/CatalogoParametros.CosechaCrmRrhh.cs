/*
 * Builds the flat catalogue of configuration options that the parameters screen works from. Each
 * Crear… section builder returns a fresh list of OpcionFicha objects, and each object carries its
 * section path, caption, help text, search keywords and the Propiedad name it edits. Crear
 * concatenates the sections in a fixed order and then makes two passes over the result. The first
 * pass gives default key/description columns to every combo that lacks them. The second derives
 * EsPorPC from Fuente. Combo item sources are lambdas over OAS collections, so building the
 * catalogue does not read those collections; they are read only when a lambda is invoked.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using Aplicacion.FichaArbol;
using Globales;
using static Globales.EnumColecciones;


namespace Aplicacion.ParametrosArbol
{
    /// <summary>
    /// Catálogo de los parámetros de configuración (fichas "Parámetros") del programa, con su
    /// ubicación actual. Cada opción referencia su parámetro mediante <c>Propiedad</c>, que es el
    /// nombre de campo del Entity.
    /// </summary>
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Builds the harvest and settlement options: weighbridge and receipts, net calculation per
        /// section type, immediate settlements, and copages. Every call creates new option objects.
        /// Nothing here checks the Propiedad strings, so their exact spelling (including lowercase
        /// ones such as "print_alb_liq_bascula") has to be kept.
        /// </summary>
        private static List<OpcionFicha> CrearCosecha()
        {
            // List order is the display order within the catalogue, because Crear appends this
            // list whole with AddRange. The three OpcionNumero/OpcionCheck kinds need only
            // Propiedad. Combos additionally give Items as a lambda, plus SelectedValuePath and
            // DisplayMemberPath, which AplicarColumnasPorDefecto later uses to build their
            // columns.
            return new List<OpcionFicha>
            {
                new OpcionCheck
                {
                    // Seccion holds "Cosecha y liquidaciones" followed by a subsection after the
                    // slash; options with an identical Seccion string are grouped together. Two
                    // combos bound to OAS.colFormasPago use "Codigo" and get the default key
                    // caption "Código". The copage-series combo uses "Serie" and gets caption
                    // "Serie". The copage-state combo sets no SelectedValuePath here, so whether
                    // it gets default columns depends on the value OpcionCombo starts with.
                    Seccion = "Cosecha y liquidaciones/Báscula y entradas", Etiqueta = "Portador obligatorio en báscula",
                    Ayuda = "La báscula no deja guardar la pesada sin indicar el portador.",
                    Keywords = "portador obligatorio bascula",
                    Propiedad = "Portador_obligatorio_bascula"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Báscula y entradas",
                    Etiqueta = "Permitir modificar albaranes de cosecha ya liquidados",
                    Ayuda = "Permite seguir modificando un albarán de cosecha (báscula) aunque ya esté liquidado. Desactivado, el programa bloquea el guardado de esos albaranes.",
                    Keywords = "modificar albaran cosecha liquidado bloqueo",
                    Propiedad = "Modif_alb_cosecha_con_liqs"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Báscula y entradas",
                    Etiqueta = "Permitir albaranes de cooperativas de 1er grado / entidades",
                    Ayuda = "Modo cooperativa de 2º grado: los albaranes de cosecha se hacen a las cooperativas socias (personas con la marca de entidad) informando también el socio de esa cooperativa. En báscula y en albaranes de cosecha el campo de socio pasa a ser la entidad, aparece el campo socio de 1er grado, las fincas y los socios se filtran por la entidad y las particiones se ponen a la entidad al 100%. Desactivado, todo funciona como hasta ahora.",
                    Keywords = "cooperativa primer grado entidad socio bascula albaran cosecha fruitsec",
                    Propiedad = "Permitir_albaranes_coop_primer_grado"
                },
                new OpcionNumero
                {
                    Seccion = "Cosecha y liquidaciones/Báscula y entradas",
                    Etiqueta = "Variable t de Student para el control de pesos",
                    Ayuda = "Valor estadístico que interviene en el cálculo del control de pesos para decidir si un lote pasa o no la verificación.",
                    Keywords = "t student control pesos estadistica",
                    Propiedad = "Variable_t_student"
                },
                new OpcionNumero
                {
                    Seccion = "Cosecha y liquidaciones/Báscula y entradas",
                    Etiqueta = "Pesadas de tara en el control de pesos",
                    Keywords = "pesadas tara control pesos", Propiedad = "Pesadas_tara"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Cálculo de netos",
                    Etiqueta = "ALMAZARA: netos según la estimación del rendimiento industrial",
                    Ayuda = "En secciones de almazara, el neto se calcula a partir de la estimación de rendimiento industrial en lugar del rendimiento; afecta a báscula, albaranes de cosecha y a la pantalla de validación de rendimientos.",
                    Keywords = "almazara netos rendimiento industrial estimacion",
                    Propiedad = "Almazara_calculo_netos_est_rend_ind"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Cálculo de netos",
                    Etiqueta = "BODEGA: los brutos son iguales a los netos",
                    Ayuda = "En secciones de bodega no se calcula nada: el neto se toma igual al bruto, sin aplicar grado ni constante de transformación.",
                    Keywords = "bodega brutos netos iguales",
                    Propiedad = "Tipo_sec_bodega_brutos_igual_netos"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Cálculo de netos",
                    Etiqueta = "CEREALES: netos = brutos menos el % de humedad",
                    Ayuda = "En secciones de cereales, el neto se calcula descontando del bruto toda la humedad analizada (en vez de dejar neto = bruto).",
                    Keywords = "cereales netos humedad brutos",
                    Propiedad = "Netos_cereales_br_menos_hum"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Imprimir albaranes y liquidaciones en báscula",
                    Ayuda = "Con liquidación inmediata en báscula, solo imprime el albarán si esta opción está marcada.",
                    Keywords = "imprimir albaranes liquidaciones bascula", Propiedad = "print_alb_liq_bascula"
                },
                new OpcionCombo
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Forma de pago de la liquidación inmediata en báscula",
                    Ayuda = "Forma de pago que se usa en las liquidaciones inmediatas de báscula cuando la persona no tiene una propia; si falta en ambos sitios, la liquidación no se hace y avisa.",
                    Keywords = "forma pago liquidacion inmediata bascula",
                    Propiedad = "Fk_forma_pago_liq_inmediata", Items = () => OAS.colFormasPago, SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Imprimir el cheque de la liquidación inmediata",
                    Ayuda = "Imprime el recibo/cheque de la liquidación inmediata aunque el vencimiento no esté marcado como pagado, y pide el número de talón.",
                    Keywords = "cheque talon liquidacion inmediata imprimir",
                    Propiedad = "Imprimir_cheque_liq_inmediata"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Imprimir contrato para corredores no socios sin liquidar",
                    Ayuda = "Al guardar un albarán de báscula, marca el albarán para que salga impreso también el contrato cuando el corredor indicado no es socio.",
                    Keywords = "contrato corredor no socio bascula imprimir",
                    Propiedad = "print_contrato_no_socio_no_liq_inmediata"
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Liquidar albaranes con rendimiento desde la pantalla de cosecha",
                    Ayuda = "Activa la liquidación inmediata por rendimiento en la pantalla de albaranes de cosecha; solo funciona con una línea y con el rendimiento informado.",
                    Keywords = "liquidacion rendimiento albaranes cosecha",
                    Propiedad = "Hacer_liq_albs_con_rend"
                },
                new OpcionCombo
                {
                    Seccion = "Cosecha y liquidaciones/Liquidaciones inmediatas",
                    Etiqueta = "Forma de pago de la liquidación con rendimiento",
                    Ayuda = "Forma de pago con la que se generan las liquidaciones inmediatas por rendimiento; si no está informada, el proceso avisa y no liquida.",
                    Keywords = "forma pago liquidacion rendimiento",
                    Propiedad = "Fk_forma_pago_liq_con_rend", Items = () => OAS.colFormasPago, SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "Cosecha y liquidaciones/Copages", Etiqueta = "Estado con el que nacen los copages",
                    Keywords = "estado defecto copage", Propiedad = "Estado_copage_defecto",
                    Items = () => EnumColecciones.ColEstadosCopage
                },
                new OpcionCheck
                {
                    Seccion = "Cosecha y liquidaciones/Copages",
                    Etiqueta = "Traer la cantidad del lote al buscarlo con F12",
                    Ayuda = "Al buscar un lote con F12 en copages y OPs, trae también la cantidad del lote al campo de cantidad. Desactivado, en copages la cantidad se ajusta a lo que falta según las salidas ya introducidas.",
                    Keywords = "recuperar cantidad copage f12 lote", Propiedad = "Recuperar_cantidad_copage"
                },
                new OpcionCombo
                {
                    Seccion = "Cosecha y liquidaciones/Copages",
                    Etiqueta = "Serie de los copages de las salidas de báscula",
                    Ayuda = "Serie con la que se genera el copage transparente de la pestaña SALIDAS-VENTAS de la báscula: saca las líneas de albarán de cosecha seleccionadas y entra el artículo que se vende. Sin esta serie no se pueden generar salidas a partir de cosechas.",
                    Keywords = "serie copage salidas bascula albaran venta cosecha",
                    Propiedad = "Fk_serie_copage_salidas_bascula", Items = () => OAS.colSeriesCopages,
                    SelectedValuePath = "Serie", DisplayMemberPath = "Descripcion"
                }
            };
        }

        /// <summary>
        /// Builds the CRM and HR options: email incident defaults, attendance control (clock-in
        /// margins, rounding, deviations, vacation profile) and the periodicity report month
        /// counts. Three options set EnabledCuando to a lambda that always returns false, and their
        /// own Ayuda states that nothing reads them. They stay in the list, so their Propiedad
        /// remains part of the catalogue.
        /// </summary>
        private static List<OpcionFicha> CrearCrmRrhh()
        {
            // Combos here key on "Codigo" except the vacation-profile combo, which keys on "Id".
            // In AplicarColumnasPorDefecto only "Serie" is special-cased, so "Id" still gets the
            // caption "Código". For example, SelectedValuePath "Id" with DisplayMemberPath
            // "Descripcion" gives columns ("Id", "Código") and ("Descripcion", "Descripción").
            return new List<OpcionFicha>
            {
                new OpcionCombo
                {
                    // Sections "CRM y RRHH/CRM", "CRM y RRHH/Control de presencia" and "CRM y
                    // RRHH/Informe de periodicidad" follow one another, so each group is
                    // contiguous in the returned list.
                    Seccion = "CRM y RRHH/CRM",
                    Etiqueta = "Tipo de incidencia por defecto en el envío de emails",
                    Ayuda = "Tipo de incidencia que se propone en la pantalla de envío de emails a contactos de personas, para registrar el envío como incidencia.",
                    Keywords = "tipo incidencia general crm emails",
                    Propiedad = "Fk_tipo_incidencia_general", Items = () => OAS.colTiposIncidencia,
                    SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion"
                },
                new OpcionCombo
                {
                    Seccion = "CRM y RRHH/CRM",
                    Etiqueta = "Proyecto por defecto en el envío de emails",
                    Ayuda = "Proyecto que se propone en la pantalla de envío de emails a contactos de personas cuando el envío se registra como incidencia.",
                    Keywords = "proyecto general crm emails",
                    Propiedad = "Fk_proyecto_general", Items = () => OAS.colProyectos, SelectedValuePath = "Codigo",
                    DisplayMemberPath = "Descripcion"
                },
                new OpcionFecha
                {
                    Seccion = "CRM y RRHH/CRM", Etiqueta = "Fecha 'desde' de las incidencias (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "fecha desde incidencias obsoleto", Propiedad = "Fecha_desde_incidencias",
                    EnabledCuando = () => false
                },
                new OpcionFecha
                {
                    Seccion = "CRM y RRHH/CRM", Etiqueta = "Fecha de cierre de incidencias para la app móvil",
                    Ayuda = "Las incidencias anteriores a esta fecha no se muestran ni se pueden consultar desde la app móvil. Si no está informada, la app no puede listar incidencias.",
                    Keywords = "fecha cierre incidencias app movil", Propiedad = "Fecha_cierre_incidencias"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "Margen de minutos antes de la entrada",
                    Ayuda = "Al generar fichajes a partir del horario teórico del operario, adelanta la hora de entrada un número aleatorio de minutos dentro de este margen, para que los marcajes no salgan todos clavados.",
                    Keywords = "margen minutos antes entrada fichajes",
                    Propiedad = "Calculo_horarios_margen_inferior"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "Margen de minutos después de la salida",
                    Ayuda = "Al generar fichajes a partir del horario teórico del operario, retrasa la hora de salida un número aleatorio de minutos dentro de este margen, para que los marcajes no salgan todos clavados.",
                    Keywords = "margen minutos despues salida fichajes",
                    Propiedad = "Calculo_horarios_margen_superior"
                },
                new OpcionHora
                {
                    Seccion = "CRM y RRHH/Control de presencia", Etiqueta = "Inicio del horario nocturno (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "horario nocturno inicio obsoleto", Propiedad = "Inicio_horario_nocturno",
                    EnabledCuando = () => false
                },
                new OpcionHora
                {
                    Seccion = "CRM y RRHH/Control de presencia", Etiqueta = "Fin del horario nocturno (ya no se usa)",
                    Ayuda = "Ningún proceso del programa ni del servicio REST lee esta opción, así que cambiarla no tiene ningún efecto.",
                    Keywords = "horario nocturno fin obsoleto", Propiedad = "Fin_horario_nocturno",
                    EnabledCuando = () => false
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "% de desviación a partir del cual un fichaje sale en el listado de desviaciones",
                    Ayuda = "En el listado de control de presencia, los apartados de fichajes con desviación solo muestran los fichajes cuya diferencia respecto al horario previsto llega a este porcentaje (en más o en menos). Si se deja vacío no se filtra y salen todos.",
                    Keywords = "porcentaje diferencia horas listado incidencias fichajes",
                    Propiedad = "Incid_marcajes_pc_dif_listado"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "Redondear el tiempo trabajado a bloques de N minutos",
                    Ayuda = "Al calcular el tiempo trabajado de cada fichaje se redondea hacia abajo a bloques de estos minutos (por ejemplo, de 15 en 15). Solo se aplica a los operarios que no tengan su propio valor en la ficha: el de la ficha del operario manda sobre éste. Vacío o 0 significa no redondear (y entonces tampoco se descuentan los minutos despreciados).",
                    Keywords = "fraccion minutos redondeo fichajes", Propiedad = "Cp_fraccion_minutos"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "Despreciar los primeros N minutos de cada fichaje",
                    Ayuda = "Minutos de cada fichaje que no se cuentan como tiempo trabajado: se restan antes de aplicar el redondeo por bloques. Solo se aplica a los operarios que no tengan su propio valor en la ficha, y únicamente si está configurado el redondeo del tiempo trabajado a bloques de minutos.",
                    Keywords = "despreciar primeros minutos fichajes", Propiedad = "Cp_desprecio_primeros_minutos"
                },
                new OpcionCombo
                {
                    Seccion = "CRM y RRHH/Control de presencia",
                    Etiqueta = "Perfil de jornada para las solicitudes de vacaciones",
                    Ayuda = "Perfil de jornada con el que se dan de alta las solicitudes de vacaciones; si no está informado no se puede usar la solicitud de vacaciones, y en el calendario de operarios solo se ofrece este perfil.",
                    Keywords = "perfil solicitud vacaciones jornada",
                    Propiedad = "Fk_perfil_solicitud_vacaciones", Items = () => OAS.colPerfilesJornadasCPVacaciones,
                    SelectedValuePath = "Id", DisplayMemberPath = "Descripcion"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Informe de periodicidad",
                    Etiqueta = "Meses que abarca el gráfico de ventas",
                    Ayuda = "Número de meses hacia atrás que recoge el gráfico de ventas del informe de periodicidad. Si se deja vacío se toman 12 meses.",
                    Keywords = "meses grafico ventas informe periodicidad dashboard",
                    Propiedad = "Num_meses_grafico_ventas"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Informe de periodicidad",
                    Etiqueta = "Meses que abarca el gráfico de clientes",
                    Ayuda = "Número de meses hacia atrás que recoge el gráfico de clientes del informe de periodicidad (clientes nuevos, que repiten e inactivos). Si se deja vacío se toman 12 meses.",
                    Keywords = "meses grafico clientes informe periodicidad dashboard",
                    Propiedad = "Num_meses_grafico_clientes"
                },
                new OpcionNumero
                {
                    Seccion = "CRM y RRHH/Informe de periodicidad",
                    Etiqueta = "Meses sin comprar para contar un cliente como inactivo",
                    Ayuda = "En el informe de periodicidad, un cliente cuenta como inactivo cuando compró alguna vez antes de este número de meses y no ha vuelto a comprar dentro del periodo. Si se deja vacío se toman 12 meses.",
                    Keywords = "meses cliente inactivo informe periodicidad dashboard",
                    Propiedad = "Num_meses_cliente_inactivo"
                }
            };
        }

        /// <summary>
        /// Public entry point that returns the whole catalogue. The list is rebuilt on every call,
        /// so callers that change option objects affect only their own copy. Post-processing runs
        /// only after every section has been appended.
        /// </summary>
        public static List<OpcionFicha> Crear()
        {
            // A new list each time; nothing is cached in static state here.
            var opciones = new List<OpcionFicha>();
            // The order of these AddRange calls fixes the global order of options: General first,
            // "Este equipo" last. Harvest options land after stock/lots and before wine; CRM/HR
            // options land after the portal and before home sales.
            opciones.AddRange(CrearGeneral());
            opciones.AddRange(CrearDocumentos());
            opciones.AddRange(CrearArticulosFichas());
            opciones.AddRange(CrearProduccion());
            opciones.AddRange(CrearAlmacenLotes());
            opciones.AddRange(CrearCosecha());
            opciones.AddRange(CrearVino());
            opciones.AddRange(CrearEconomicos());
            opciones.AddRange(CrearContabilidad());
            opciones.AddRange(CrearTPV());
            opciones.AddRange(CrearListados());
            opciones.AddRange(CrearConexiones());
            opciones.AddRange(CrearPortal());
            opciones.AddRange(CrearCrmRrhh());
            opciones.AddRange(CrearVentaDomicilio());
            opciones.AddRange(CrearSeguridad());
            opciones.AddRange(CrearEsteEquipo());
            // Runs after all sections are appended so that combos from every section get default
            // columns. Calling it before an AddRange would leave the combos of later sections
            // without Columnas.
            AplicarColumnasPorDefecto(opciones);
            // A second pass over the complete list, again after every section is in place, so no
            // option escapes the flag assignment.
            foreach (var opcion in opciones)
            {
                // Every option's EsPorPC is overwritten from Fuente. The comparison is ordinal and
                // case-sensitive: "PorPC" gives true, while "porpc", any other text or a null
                // Fuente gives false. A value a section builder put in EsPorPC therefore does not
                // survive.
                opcion.EsPorPC = opcion.Fuente == "PorPC";
            }

            // Returns options in section order, with combos completed and per-PC flags set.
            return opciones;
        }

        /// <summary>
        /// Literales <c>codigo, texto</c> -> lista de <see cref="ColCombo"/> (<c>strCodigo</c>).
        /// </summary>
        private static ObservableCollection<ColCombo> ListaDeTextos(params string[] codigosYTextos)
        {
            // Arguments are read as alternating code, text pairs, and each pair becomes one
            // ColCombo with a string key.
            var lista = new ObservableCollection<ColCombo>();
            // Stepping by two while i + 1 < Length consumes only full pairs. With five arguments,
            // the pairs (0,1) and (2,3) are added and the trailing element 4 is ignored. With no
            // arguments the collection comes back empty; an explicit null array would throw on
            // Length.
            for (var i = 0; i + 1 < codigosYTextos.Length; i += 2)
            {
                // Every item is keyed by its text code (strCodigo), which the combos read through
                // SelectedValuePath "strCodigo".
                lista.Add(new ColCombo(codigosYTextos[i], TipoClaveColCombo.TString, codigosYTextos[i + 1]));
            }

            // An ObservableCollection, the same collection type used for combo item lists here.
            return lista;
        }

        /// <summary>
        /// Rellena <see cref="OpcionCombo.Columnas"/> con la clave (código o, para series, la serie)
        /// y la descripción en los combos que no tienen columnas configuradas.
        /// </summary>
        private static void AplicarColumnasPorDefecto(List<OpcionFicha> opciones)
        {
            // OfType keeps only OpcionCombo instances (and any subclasses), so checks, numbers,
            // dates and hours pass through untouched.
            foreach (var combo in opciones.OfType<OpcionCombo>())
            {
                // Three cases keep a combo as it is. Columns configured by a section builder are
                // never replaced. Combos keyed by "byteCodigo" are skipped. A null
                // SelectedValuePath is skipped, because it would leave no key path for the first
                // column.
                if (combo.Columnas != null || combo.SelectedValuePath == "byteCodigo" || combo.SelectedValuePath == null)
                {
                    // Skipped combos keep whatever Columnas they have, including null.
                    continue;
                }

                // The key column caption is "Serie" only when the combo is keyed by exactly
                // "Serie"; any other path ("Codigo", "Id", "strCodigo") gets "Código". Example:
                // the copage-series combo gives key caption "Serie", and a forma-de-pago combo
                // gives "Código".
                var campoClave = combo.SelectedValuePath == "Serie" ? "Serie" : "Código";
                // "DisplayValue" is mapped to "Descripcion" for the second column. Any other
                // DisplayMemberPath is used unchanged, so a combo keyed on a path but with no
                // DisplayMemberPath gets a null description path.
                var campoDescripcion = combo.DisplayMemberPath == "DisplayValue" ? "Descripcion" : combo.DisplayMemberPath;
                // Exactly two columns are added. The first uses the combo's SelectedValuePath with
                // the caption chosen above, and the second uses the description path with the
                // fixed caption "Descripción". For "Fk_forma_pago_liq_inmediata" this yields
                // ("Codigo", "Código") and ("Descripcion", "Descripción").
                combo.Columnas = new List<ColumnaCombo>
                {
                    new ColumnaCombo(combo.SelectedValuePath, campoClave),
                    new ColumnaCombo(campoDescripcion, "Descripción")
                };
            }
        }

        /// <summary>
        /// Aviso a añadir al Ayuda de las opciones del módulo opcional DeCA con QR:
        /// vacío si el módulo está activado.
        /// </summary>
        private static string AvisoModuloDeca =>
            OAS.Modulo_deca_qr_activado
                ? ""
                : "El DeCA con QR es un módulo opcional de Agrocoop: contacte con Soluciones Ejemplo para contratarlo y activarlo. ";
    }
}
