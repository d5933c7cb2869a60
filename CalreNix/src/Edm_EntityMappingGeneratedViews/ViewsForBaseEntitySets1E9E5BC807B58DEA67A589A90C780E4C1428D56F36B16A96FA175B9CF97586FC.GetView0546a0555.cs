/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private GetView method pairs
 * the name of one set in the Entities container with a query that reads every row of the
 * same-named table in SolrelorModelStoreContainer. From each row it builds an entity of the
 * matching SolrelorModel type. No query filters, joins or computes values: the inner SELECT
 * renames each store column to an alias, and the outer SELECT VALUE passes those aliases in order
 * to the entity type constructor. The methods share no state, so they can run in any order, and
 * each builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Class implementing a mapping view container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Marcajes set, whose constructor takes 29 values. It is private,
        /// so only code in this partial class can reach it. The query is split over two Append
        /// calls, and the returned text is their exact concatenation.
        /// </summary>
        private KeyValuePair<string,string> GetView546()
        {
            // 2776 is only the builder's starting capacity. If the query grows past it, the
            // builder enlarges itself, and if the query shrinks the spare space goes unused.
            // Editing the query therefore never requires changing this number for the result to
            // stay correct.
            StringBuilder builder = new StringBuilder(2776);
            // This fragment deliberately stops mid-expression at "(T1.". The next Append supplies
            // "Marcaje_Id", so the two join into "T1.Marcaje_Id". Reordering the two Append calls,
            // or inserting anything between them, would produce invalid Entity SQL.
            builder.Append(@"
    SELECT VALUE -- Constructing Marcajes
        [SolrelorModel.Marcaje](T1.");
            // Two alias styles appear here. Seven columns, for example Marcaje_Id and
            // Marcaje_Serie, use plain underscore aliases. The rest use dotted aliases such as
            // [Marcaje.Fk_operario], which must stay in brackets so the dot is not read as member
            // access. Each alias appears twice, once in the inner SELECT and once in the
            // constructor list, so a rename has to change both or the outer reference will fail to
            // resolve. Constructor arguments are positional, so their order must match the
            // property order of SolrelorModel.Marcaje.
            builder.Append(@"Marcaje_Id, T1.[Marcaje.Fk_operario], T1.[Marcaje.Fk_operacion], T1.[Marcaje.Fecha_desde], T1.[Marcaje.Fecha_hasta], T1.Marcaje_SerieTipoDoc, T1.Marcaje_Serie, T1.Marcaje_Numero, T1.[Marcaje.Fk_op_operaciones], T1.[Marcaje.Fk_op_operaciones_registro], T1.Marcaje_Minutos, T1.Marcaje_Cantidad, T1.Marcaje_Observaciones, T1.[Marcaje.Fk_exclusiva], T1.[Marcaje.Inicio_conjunto], T1.[Marcaje.Fk_centro], T1.[Marcaje.Cantidad_completada_hist], T1.[Marcaje.cantidad_pendiente_hist], T1.[Marcaje.Cantidad_inicio_automatico], T1.[Marcaje.Inicida_automaticamente], T1.[Marcaje.Coste_operacion], T1.[Marcaje.Id_auxiliar], T1.[Marcaje.Fk_motivo], T1.[Marcaje.Observaciones_internas], T1.[Marcaje.Tiempo_revisado], T1.[Marcaje.Usuario_creacion], T1.[Marcaje.Usuario_modificacion], T1.[Marcaje.Fecha_creacion], T1.[Marcaje.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Marcaje_Id, 
            T.Fk_operario AS [Marcaje.Fk_operario], 
            T.Fk_operacion AS [Marcaje.Fk_operacion], 
            T.Fecha_desde AS [Marcaje.Fecha_desde], 
            T.Fecha_hasta AS [Marcaje.Fecha_hasta], 
            T.SerieTipoDoc AS Marcaje_SerieTipoDoc, 
            T.Serie AS Marcaje_Serie, 
            T.Numero AS Marcaje_Numero, 
            T.Fk_op_operaciones AS [Marcaje.Fk_op_operaciones], 
            T.Fk_op_operaciones_registro AS [Marcaje.Fk_op_operaciones_registro], 
            T.Minutos AS Marcaje_Minutos, 
            T.Cantidad AS Marcaje_Cantidad, 
            T.Observaciones AS Marcaje_Observaciones, 
            T.Fk_exclusiva AS [Marcaje.Fk_exclusiva], 
            T.Inicio_conjunto AS [Marcaje.Inicio_conjunto], 
            T.Fk_centro AS [Marcaje.Fk_centro], 
            T.Cantidad_completada_hist AS [Marcaje.Cantidad_completada_hist], 
            T.cantidad_pendiente_hist AS [Marcaje.cantidad_pendiente_hist], 
            T.Cantidad_inicio_automatico AS [Marcaje.Cantidad_inicio_automatico], 
            T.Inicida_automaticamente AS [Marcaje.Inicida_automaticamente], 
            T.Coste_operacion AS [Marcaje.Coste_operacion], 
            T.Id_auxiliar AS [Marcaje.Id_auxiliar], 
            T.Fk_motivo AS [Marcaje.Fk_motivo], 
            T.Observaciones_internas AS [Marcaje.Observaciones_internas], 
            T.Tiempo_revisado AS [Marcaje.Tiempo_revisado], 
            T.Usuario_creacion AS [Marcaje.Usuario_creacion], 
            T.Usuario_modificacion AS [Marcaje.Usuario_modificacion], 
            T.Fecha_creacion AS [Marcaje.Fecha_creacion], 
            T.Fecha_modificacion AS [Marcaje.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Marcajes AS T
    ) AS T1");
            // The key "Entities.Marcajes" names the conceptual set this view serves, while the
            // FROM clause reads the store table Marcajes. ToString is called once here to
            // materialise the assembled text.
            return new KeyValuePair<string,string>("Entities.Marcajes", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Codigos_arancelarios, a two-property type. The query is short enough
        /// to return as a single verbatim literal, with no builder needed.
        /// </summary>
        private KeyValuePair<string,string> GetView547()
        {
            // The constructor receives Codigo first and Descripcion second, by position rather
            // than by name. Swapping them in the outer list would put each value into the other
            // property if their types allowed it, or make the view fail to validate if they did
            // not.
            return new KeyValuePair<string,string>("Entities.Codigos_arancelarios", @"
    SELECT VALUE -- Constructing Codigos_arancelarios
        [SolrelorModel.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Codigos_arancelarios.Codigo], 
            T.Descripcion AS [Codigos_arancelarios.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Codigos_arancelarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for OP_control_pesos_linea, which maps 20 columns one-to-one. Here the
        /// set name, the table name and the type name are all the same singular word.
        /// </summary>
        private KeyValuePair<string,string> GetView548()
        {
            // The starting capacity of 2499 only presizes the buffer; the text is the same
            // whatever this number is.
            StringBuilder builder = new StringBuilder(2499);
            // Every value is copied straight from its store column. For instance, Peso_neto and
            // Diferencia_teorico_neto come from columns of those names rather than being derived
            // from Peso_bruto or Tara inside the view. Adding a computed property would mean
            // writing an expression here in place of a column reference.
            builder.Append(@"
    SELECT VALUE -- Constructing OP_control_pesos_linea
        [SolrelorModel.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_linea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_linea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.Diferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_pesos_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fecha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_linea.Id], 
            T.Fk_cabecera AS [OP_control_pesos_linea.Fk_cabecera], 
            T.Operario AS [OP_control_pesos_linea.Operario], 
            T.Fecha_control AS [OP_control_pesos_linea.Fecha_control], 
            T.Numero_elemento AS [OP_control_pesos_linea.Numero_elemento], 
            T.Tara_media AS [OP_control_pesos_linea.Tara_media], 
            T.Peso_bruto AS [OP_control_pesos_linea.Peso_bruto], 
            T.Apto AS [OP_control_pesos_linea.Apto], 
            T.Es_muestra AS [OP_control_pesos_linea.Es_muestra], 
            T.Tara AS [OP_control_pesos_linea.Tara], 
            T.Peso_neto AS [OP_control_pesos_linea.Peso_neto], 
            T.Diferencia_teorico_neto AS [OP_control_pesos_linea.Diferencia_teorico_neto], 
            T.Activa AS [OP_control_pesos_linea.Activa], 
            T.Id_botella AS [OP_control_pesos_linea.Id_botella], 
            T.Fecha_hora_tara AS [OP_control_pesos_linea.Fecha_hora_tara], 
            T.Fecha_hora_peso_bruto AS [OP_control_pesos_linea.Fecha_hora_peso_bruto], 
            T.Rechazo_total AS [OP_control_pesos_linea.Rechazo_total], 
            T.Usuario_modificacion AS [OP_control_pesos_linea.Usuario_modificacion], 
            T.Fecha_modificacion AS [OP_control_pesos_linea.Fecha_modificacion], 
            T.Obs_modificacion AS [OP_control_pesos_linea.Obs_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.OP_control_pesos_linea AS T
    ) AS T1");
            // The key names the conceptual set, and the built string is the query that fills it.
            return new KeyValuePair<string,string>("Entities.OP_control_pesos_linea", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Cuentas_banco_empresa, which maps 23 columns. With a starting
        /// capacity of 3035 it is the largest builder in this file.
        /// </summary>
        private KeyValuePair<string,string> GetView549()
        {
            // Changing this capacity affects only memory use during building, never the query
            // text.
            StringBuilder builder = new StringBuilder(3035);
            // Codigo is the first constructor argument, and every other value follows in the
            // type's property order. Pairs with similar names, such as Fk_cuenta_contable and
            // Fk_cuenta_contable2, or Interes_corriente and Interes_excedido, are distinct
            // columns. Swapping their positions in the outer list would exchange their values
            // silently whenever their types match.
            builder.Append(@"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [SolrelorModel.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido], T1.[Cuentas_banco_empresa.Sistema_conciliacion], T1.[Cuentas_banco_empresa.Conciliacion_aceptar_auto], T1.[Cuentas_banco_empresa.Sepa_cobros_apunte_conjunto], T1.[Cuentas_banco_empresa.Sepa_pagos_apunte_separado])
    FROM (
        SELECT 
            T.Codigo AS [Cuentas_banco_empresa.Codigo], 
            T.Entidad AS [Cuentas_banco_empresa.Entidad], 
            T.Oficina AS [Cuentas_banco_empresa.Oficina], 
            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], 
            T.Cuenta AS [Cuentas_banco_empresa.Cuenta], 
            T.Fk_cuenta_contable AS [Cuentas_banco_empresa.Fk_cuenta_contable], 
            T.Alta_automatica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], 
            T.Fecha_apertura AS [Cuentas_banco_empresa.Fecha_apertura], 
            T.Descripcion AS [Cuentas_banco_empresa.Descripcion], 
            T.Iban AS [Cuentas_banco_empresa.Iban], 
            T.Swift AS [Cuentas_banco_empresa.Swift], 
            T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], 
            T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], 
            T.Fecha_cierre AS [Cuentas_banco_empresa.Fecha_cierre], 
            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_empresa], 
            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Importe_concedido_poliza], 
            T.Liquidacion_cada AS [Cuentas_banco_empresa.Liquidacion_cada], 
            T.Interes_corriente AS [Cuentas_banco_empresa.Interes_corriente], 
            T.Interes_excedido AS [Cuentas_banco_empresa.Interes_excedido], 
            T.Sistema_conciliacion AS [Cuentas_banco_empresa.Sistema_conciliacion], 
            T.Conciliacion_aceptar_auto AS [Cuentas_banco_empresa.Conciliacion_aceptar_auto], 
            T.Sepa_cobros_apunte_conjunto AS [Cuentas_banco_empresa.Sepa_cobros_apunte_conjunto], 
            T.Sepa_pagos_apunte_separado AS [Cuentas_banco_empresa.Sepa_pagos_apunte_separado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cuentas_banco_empresa AS T
    ) AS T1");
            // The key pairs the set name with the assembled query. The builder is local, so every
            // call produces a new string.
            return new KeyValuePair<string,string>("Entities.Cuentas_banco_empresa", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Lotes_tratamientos, which maps 22 columns, each aliased in the
        /// dotted bracket form.
        /// </summary>
        private KeyValuePair<string,string> GetView550()
        {
            // 2411 is the builder's starting size. The builder grows if the text exceeds it, so
            // the returned query is unaffected either way.
            StringBuilder builder = new StringBuilder(2411);
            // Several columns come in parallel pairs: Fk_almacen_tra with Fk_almacen,
            // Fk_articulo_tra with Fk_articulo, and Lote_tra with Lote. Because binding is by
            // position, each member of a pair must stay in its own slot in both the inner SELECT
            // and the constructor list.
            builder.Append(@"
    SELECT VALUE -- Constructing Lotes_tratamientos
        [SolrelorModel.Lotes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha_hora], T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote], T1.[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tra], T1.[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_tratamientos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratamientos.Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamientos.Importe], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], T1.[Lotes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1.[Lotes_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_tratamientos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fecha_hora_real])
    FROM (
        SELECT 
            T.Id AS [Lotes_tratamientos.Id], 
            T.Fecha_hora AS [Lotes_tratamientos.Fecha_hora], 
            T.Fk_usuario AS [Lotes_tratamientos.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_tratamientos.Cantidad_lote], 
            T.Fk_almacen_tra AS [Lotes_tratamientos.Fk_almacen_tra], 
            T.Fk_articulo_tra AS [Lotes_tratamientos.Fk_articulo_tra], 
            T.Lote_tra AS [Lotes_tratamientos.Lote_tra], 
            T.Dosis AS [Lotes_tratamientos.Dosis], 
            T.Cantidad AS [Lotes_tratamientos.Cantidad], 
            T.Fk_unidad_dosis AS [Lotes_tratamientos.Fk_unidad_dosis], 
            T.Fk_unidad_cantidad AS [Lotes_tratamientos.Fk_unidad_cantidad], 
            T.Precio AS [Lotes_tratamientos.Precio], 
            T.Importe AS [Lotes_tratamientos.Importe], 
            T.Fk_articulo AS [Lotes_tratamientos.Fk_articulo], 
            T.Lote AS [Lotes_tratamientos.Lote], 
            T.Fk_movimiento AS [Lotes_tratamientos.Fk_movimiento], 
            T.Observaciones AS [Lotes_tratamientos.Observaciones], 
            T.Fk_almacen AS [Lotes_tratamientos.Fk_almacen], 
            T.Fk_centro AS [Lotes_tratamientos.Fk_centro], 
            T.Numero AS [Lotes_tratamientos.Numero], 
            T.Fk_serie AS [Lotes_tratamientos.Fk_serie], 
            T.Fecha_hora_real AS [Lotes_tratamientos.Fecha_hora_real], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes_tratamientos AS T
    ) AS T1");
            // The key names the conceptual set; the value is the full query text.
            return new KeyValuePair<string,string>("Entities.Lotes_tratamientos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Plantillas_calidad_lineas, which maps 12 columns, as a single
        /// literal.
        /// </summary>
        private KeyValuePair<string,string> GetView551()
        {
            // Valor_min and Valor_max sit next to each other in the constructor list. Since
            // arguments bind by position, exchanging them would store each limit in the other
            // property without any error, as both likely share a type.
            return new KeyValuePair<string,string>("Entities.Plantillas_calidad_lineas", @"
    SELECT VALUE -- Constructing Plantillas_calidad_lineas
        [SolrelorModel.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])
    FROM (
        SELECT 
            T.Id AS [Plantillas_calidad_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_calidad_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Plantillas_calidad_lineas.Fk_parametro], 
            T.Desc_ampliada AS [Plantillas_calidad_lineas.Desc_ampliada], 
            T.Obligatorio AS [Plantillas_calidad_lineas.Obligatorio], 
            T.Tipo_obligatorio AS [Plantillas_calidad_lineas.Tipo_obligatorio], 
            T.Valor_min AS [Plantillas_calidad_lineas.Valor_min], 
            T.Valor_max AS [Plantillas_calidad_lineas.Valor_max], 
            T.Orden AS [Plantillas_calidad_lineas.Orden], 
            T.Valor_habitual AS [Plantillas_calidad_lineas.Valor_habitual], 
            T.Nombre_grupo AS [Plantillas_calidad_lineas.Nombre_grupo], 
            T.Metodo AS [Plantillas_calidad_lineas.Metodo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantillas_calidad_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Calidad_lineas, which maps 16 columns, as a single literal.
        /// </summary>
        private KeyValuePair<string,string> GetView552()
        {
            // The lowercase names id_linea_doc and num_linea_doc are kept exactly as written in
            // the store column, the alias and the constructor reference. All three spellings must
            // agree for the query to resolve. Fk_id_plantilla_calidad_lineas is just another plain
            // column copied through unchanged.
            return new KeyValuePair<string,string>("Entities.Calidad_lineas", @"
    SELECT VALUE -- Constructing Calidad_lineas
        [SolrelorModel.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Calidad_lineas.Id], 
            T.Fk_cabecera AS [Calidad_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Calidad_lineas.Fk_parametro], 
            T.Valor AS [Calidad_lineas.Valor], 
            T.Orden AS [Calidad_lineas.Orden], 
            T.Tipo_plantilla AS [Calidad_lineas.Tipo_plantilla], 
            T.Fk_plantilla AS [Calidad_lineas.Fk_plantilla], 
            T.Obligatorio AS [Calidad_lineas.Obligatorio], 
            T.Tipo_obligatorio AS [Calidad_lineas.Tipo_obligatorio], 
            T.Fk_id_plantilla_calidad_lineas AS [Calidad_lineas.Fk_id_plantilla_calidad_lineas], 
            T.Fk_articulo AS [Calidad_lineas.Fk_articulo], 
            T.Fk_almacen AS [Calidad_lineas.Fk_almacen], 
            T.id_linea_doc AS [Calidad_lineas.id_linea_doc], 
            T.num_linea_doc AS [Calidad_lineas.num_linea_doc], 
            T.Conformidad AS [Calidad_lineas.Conformidad], 
            T.Observaciones AS [Calidad_lineas.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Calidad_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Sepa_cabecera, which maps 19 columns, as a single literal.
        /// </summary>
        private KeyValuePair<string,string> GetView553()
        {
            // The store columns Fk_campaña and Añadir_num_doc_a_concepto contain non-ASCII letters
            // and are written in square brackets, the escaped-identifier form, so each name is
            // matched as written. The source file's encoding must preserve these letters, or the
            // names will no longer match the model. MsgId is the last constructor argument.
            return new KeyValuePair<string,string>("Entities.Sepa_cabecera", @"
    SELECT VALUE -- Constructing Sepa_cabecera
        [SolrelorModel.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto], T1.[Sepa_cabecera.MsgId])
    FROM (
        SELECT 
            T.Codigo AS [Sepa_cabecera.Codigo], 
            T.Serie AS [Sepa_cabecera.Serie], 
            T.Numero AS [Sepa_cabecera.Numero], 
            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], 
            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], 
            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], 
            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], 
            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], 
            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], 
            T.Estado AS [Sepa_cabecera.Estado], 
            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], 
            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], 
            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], 
            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], 
            T.Descripcion AS [Sepa_cabecera.Descripcion], 
            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], 
            T.Concepto AS [Sepa_cabecera.Concepto], 
            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], 
            T.MsgId AS [Sepa_cabecera.MsgId], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Sepa_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Param_analisis_seccion, which maps 12 columns, as a single literal.
        /// </summary>
        private KeyValuePair<string,string> GetView554()
        {
            // Id is the eleventh constructor argument, not the first. The argument list follows
            // the entity type's property order, whatever the key is. Moving Id to the front
            // without reordering the type's properties would misalign every value from
            // Tipo_seccion onward.
            return new KeyValuePair<string,string>("Entities.Param_analisis_seccion", @"
    SELECT VALUE -- Constructing Param_analisis_seccion
        [SolrelorModel.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula], T1.[Param_analisis_seccion.No_imprimir_en_albaran], T1.[Param_analisis_seccion.Id], T1.[Param_analisis_seccion.Fk_seccion])
    FROM (
        SELECT 
            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], 
            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], 
            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], 
            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], 
            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], 
            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], 
            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], 
            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], 
            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], 
            T.No_imprimir_en_albaran AS [Param_analisis_seccion.No_imprimir_en_albaran], 
            T.Id AS [Param_analisis_seccion.Id], 
            T.Fk_seccion AS [Param_analisis_seccion.Fk_seccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisis_seccion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Lotes_variedades, which maps 7 columns, as a single literal.
        /// </summary>
        private KeyValuePair<string,string> GetView555()
        {
            // Num_eti_desde and Num_eti_hasta are copied as two independent columns. The view
            // itself does not check that one is no greater than the other, so any such rule has to
            // hold in the stored data.
            return new KeyValuePair<string,string>("Entities.Lotes_variedades", @"
    SELECT VALUE -- Constructing Lotes_variedades
        [SolrelorModel.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion], T1.[Lotes_variedades.Cantidad], T1.[Lotes_variedades.Num_eti_desde], T1.[Lotes_variedades.Num_eti_hasta])
    FROM (
        SELECT 
            T.Id AS [Lotes_variedades.Id], 
            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], 
            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], 
            T.Proporcion AS [Lotes_variedades.Proporcion], 
            T.Cantidad AS [Lotes_variedades.Cantidad], 
            T.Num_eti_desde AS [Lotes_variedades.Num_eti_desde], 
            T.Num_eti_hasta AS [Lotes_variedades.Num_eti_hasta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes_variedades AS T
    ) AS T1");
        }
    }
}
