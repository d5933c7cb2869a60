/*
 * Maps rows of the SolrelorModelStoreContainer store tables to SolrelorModel entity types for
 * Entity Framework's EntityViewContainer, with one Entity SQL view per entity set. Each private
 * method returns a KeyValuePair: its key is the entity set name prefixed with the container name
 * "Entities", and its value is a query that reads that set's table. Each query first renames the
 * table's columns to aliases in an inner SELECT, then passes those aliases by position to the
 * entity type's constructor in an outer SELECT VALUE. The methods share no state and take no
 * arguments, so they can be called in any order and return the same pair every time.
 */
using System.Data.Mapping;


namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17
        : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Categorias_profesionales set, which reads both
        /// columns, Codigo and Descripcion, of the store table of the same name. The inner query
        /// has no WHERE clause, so a table of 5 rows yields 5 entities and an empty table yields an
        /// empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView645()
        {
            // Each alias is bracketed because it contains a dot, which Entity SQL would otherwise
            // read as member access. The outer list must name each alias exactly as the inner
            // SELECT spells it, or the query will not compile. The text after -- is an Entity SQL
            // line comment and is not parsed.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Categorias_profesionales", @"
    SELECT VALUE -- Constructing Categorias_profesionales
        [SolrelorModel.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Categorias_profesionales.Codigo], 
            T.Descripcion AS [Categorias_profesionales.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Categorias_profesionales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Op_operaciones_registro, which builds each entity from 7
        /// columns of the matching store table, starting with Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView646()
        {
            // The two foreign-key columns, Fk_op_operaciones and Fk_operario, are passed to the
            // constructor as plain scalar values in second and third place. A column added to the
            // store table reaches the entity only if it is added both to the inner SELECT and, in
            // the matching position, to the constructor list.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Op_operaciones_registro", @"
    SELECT VALUE -- Constructing Op_operaciones_registro
        [SolrelorModel.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_registro.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_registro.Fk_operario], 
            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], 
            T.Cantidad AS [Op_operaciones_registro.Cantidad], 
            T.Minutos AS [Op_operaciones_registro.Minutos], 
            T.Observaciones AS [Op_operaciones_registro.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_registro AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Facturas_simpl_ivas, with 16 columns per row running from
        /// Id through Importe_base_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView647()
        {
            // The constructor arguments are bound by position, so Importe_base_irpf, the sixteenth
            // value, fills the sixteenth property of the type. Several neighbouring columns here
            // have similar names, such as Importe_base and Importe_base_irpf, or Valor_iva and
            // Importe_iva. Swapping two of them in the outer list still compiles when their types
            // match, but it silently stores each value in the other property.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Facturas_simpl_ivas", @"
    SELECT VALUE -- Constructing Facturas_simpl_ivas
        [SolrelorModel.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_simpl_ivas.Id], 
            T.Serie AS [Facturas_simpl_ivas.Serie], 
            T.Numero AS [Facturas_simpl_ivas.Numero], 
            T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], 
            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_simpl_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], 
            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], 
            T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], 
            T.Importe_neto AS [Facturas_simpl_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_simpl_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_simpl_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Entities.Visitantes set, which constructs the singular type
        /// SolrelorModel.Visitante. The set name and the type name differ, so a rename of either
        /// has to be done separately in its own place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView648()
        {
            // The 11 aliases come in two styles. Seven, such as Visitante_Id, use an underscore
            // and need no brackets. Fecha_alta, Salida_obligada and Plantilla_huella use a dotted
            // form and must keep their brackets. The outer list has to repeat each alias in the
            // same style that the inner SELECT uses.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Visitantes", @"
    SELECT VALUE -- Constructing Visitantes
        [SolrelorModel.Visitante](T1.Visitante_Id, T1.Visitante_Nombre, T1.Visitante_Identificacion, T1.Visitante_Contacto, T1.Visitante_Motivo, T1.Visitante_Telefono, T1.Visitante_Empresa, T1.[Visitante.Fecha_alta], T1.[Visitante.Salida_obligada], T1.[Visitante.Plantilla_huella], T1.Visitante_Observaciones)
    FROM (
        SELECT 
            T.Id AS Visitante_Id, 
            T.Nombre AS Visitante_Nombre, 
            T.Identificacion AS Visitante_Identificacion, 
            T.Contacto AS Visitante_Contacto, 
            T.Motivo AS Visitante_Motivo, 
            T.Telefono AS Visitante_Telefono, 
            T.Empresa AS Visitante_Empresa, 
            T.Fecha_alta AS [Visitante.Fecha_alta], 
            T.Salida_obligada AS [Visitante.Salida_obligada], 
            T.Plantilla_huella AS [Visitante.Plantilla_huella], 
            T.Observaciones AS Visitante_Observaciones, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Visitantes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Visitas, which constructs SolrelorModel.Visita from 14
        /// columns of the Visitas table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView649()
        {
            // The store key column is spelled in lowercase as id, and its alias Visita_id keeps
            // that lowercase spelling in the outer list. Fk_visitante, in second place, is read as
            // a plain column value, so each Visita row carries the raw visitor key.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Visitas", @"
    SELECT VALUE -- Constructing Visitas
        [SolrelorModel.Visita](T1.Visita_id, T1.[Visita.Fk_visitante], T1.[Visita.Fecha_entrada], T1.[Visita.Fecha_salida], T1.[Visita.Salida_obligada], T1.Visita_Contacto, T1.Visita_Motivo, T1.[Visita.Fk_centro], T1.Visita_Observaciones, T1.Visita_Incidencia, T1.[Visita.Tipo_incidencia], T1.[Visita.Es_visita], T1.[Visita.Origen_huella], T1.[Visita.Fk_concepto])
    FROM (
        SELECT 
            T.id AS Visita_id, 
            T.Fk_visitante AS [Visita.Fk_visitante], 
            T.Fecha_entrada AS [Visita.Fecha_entrada], 
            T.Fecha_salida AS [Visita.Fecha_salida], 
            T.Salida_obligada AS [Visita.Salida_obligada], 
            T.Contacto AS Visita_Contacto, 
            T.Motivo AS Visita_Motivo, 
            T.Fk_centro AS [Visita.Fk_centro], 
            T.Observaciones AS Visita_Observaciones, 
            T.Incidencia AS Visita_Incidencia, 
            T.Tipo_incidencia AS [Visita.Tipo_incidencia], 
            T.Es_visita AS [Visita.Es_visita], 
            T.Origen_huella AS [Visita.Origen_huella], 
            T.Fk_concepto AS [Visita.Fk_concepto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Visitas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Marcajes, which builds SolrelorModel.Marcaje from all 29
        /// columns of the Marcajes table. This is the widest view here. Six of its aliases use the
        /// underscore style, Marcaje_Id and Marcaje_Serie among them, and the rest use the
        /// bracketed dotted style, so any new column has to pick one style and use it in both
        /// SELECT lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView650()
        {
            // The constructor takes its 29 arguments by position, so their order must follow the
            // property order of SolrelorModel.Marcaje. Reordering the list without reordering the
            // type would put values into the wrong properties, or fail wherever the types differ.
            // The store column cantidad_pendiente_hist is lowercase and has to stay spelled that
            // way.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Marcajes", @"
    SELECT VALUE -- Constructing Marcajes
        [SolrelorModel.Marcaje](T1.Marcaje_Id, T1.[Marcaje.Fk_operario], T1.[Marcaje.Fk_operacion], T1.[Marcaje.Fecha_desde], T1.[Marcaje.Fecha_hasta], T1.Marcaje_SerieTipoDoc, T1.Marcaje_Serie, T1.Marcaje_Numero, T1.[Marcaje.Fk_op_operaciones], T1.[Marcaje.Fk_op_operaciones_registro], T1.Marcaje_Minutos, T1.Marcaje_Cantidad, T1.Marcaje_Observaciones, T1.[Marcaje.Fk_exclusiva], T1.[Marcaje.Inicio_conjunto], T1.[Marcaje.Fk_centro], T1.[Marcaje.Cantidad_completada_hist], T1.[Marcaje.cantidad_pendiente_hist], T1.[Marcaje.Cantidad_inicio_automatico], T1.[Marcaje.Inicida_automaticamente], T1.[Marcaje.Coste_operacion], T1.[Marcaje.Id_auxiliar], T1.[Marcaje.Fk_motivo], T1.[Marcaje.Observaciones_internas], T1.[Marcaje.Tiempo_revisado], T1.[Marcaje.Usuario_creacion], T1.[Marcaje.Usuario_modificacion], T1.[Marcaje.Fecha_creacion], T1.[Marcaje.Fecha_modificacion])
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
        }
        
        /// <summary>
        /// Returns the view for Entities.Codigos_arancelarios, which has the same two-column shape
        /// as the Categorias_profesionales view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView651()
        {
            // For example, a store row whose Codigo and Descripcion columns hold two values
            // becomes an entity built as Codigos_arancelarios(Codigo, Descripcion), in that order.
            // Every row of the table is read, because the inner query has no filter.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Codigos_arancelarios", @"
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
        /// Returns the view for Entities.OP_control_pesos_linea. The uppercase OP prefix must match
        /// both the store table name and the entity type name exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView652()
        {
            // There are 20 positional arguments, running from Id and Fk_cabecera through the
            // weighing columns and ending with Usuario_modificacion, Fecha_modificacion and
            // Obs_modificacion. Tara_media, Tara, Peso_bruto and Peso_neto are read as stored and
            // nothing here computes them. Diferencia_teorico_neto is likewise taken straight from
            // its column.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.OP_control_pesos_linea", @"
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
        }
        
        /// <summary>
        /// Returns the view for Entities.Cuentas_banco_empresa. Its first argument is Codigo rather
        /// than an Id column, and it has 19 arguments in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView653()
        {
            // Fk_cuenta_contable and Fk_cuenta_contable2 are separate columns in sixth and twelfth
            // place. Because they are bound by position and likely share a type, exchanging them
            // in the outer list would not cause an error, but each value would end up in the other
            // property.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Cuentas_banco_empresa", @"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [SolrelorModel.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido])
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
            True AS _from0
        FROM SolrelorModelStoreContainer.Cuentas_banco_empresa AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Entities.Lotes_tratamientos, with 22 columns per row, the largest
        /// count after Marcajes and OP_control_pesos_linea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView654()
        {
            // Three columns carry a _tra suffix, Fk_almacen_tra, Fk_articulo_tra and Lote_tra, and
            // each has a same-named column without the suffix further down the list. Keep each
            // pair apart when editing: the suffixed three sit in fifth to seventh place, while
            // Fk_articulo, Lote and Fk_almacen sit in fourteenth, fifteenth and eighteenth.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Lotes_tratamientos", @"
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
        }
        
        /// <summary>
        /// Returns the view for Entities.Plantillas_calidad_lineas, with 12 columns that run from
        /// Id through Metodo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView655()
        {
            // Valor_min, Valor_max and Valor_habitual are passed as the stored values. Nothing in
            // this query checks that a value lies between the minimum and the maximum, so any such
            // rule has to be enforced elsewhere.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Plantillas_calidad_lineas", @"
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
        /// Returns the view for Entities.Calidad_lineas, with 16 columns per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView656()
        {
            // The store columns id_linea_doc and num_linea_doc are lowercase, and their bracketed
            // aliases keep that case. Fk_id_plantilla_calidad_lineas is read as a plain column, so
            // each row carries the raw key value of its template line rather than a loaded
            // Plantillas_calidad_lineas entity.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Calidad_lineas", @"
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
        /// Returns the view for Entities.Series_calidad, whose 3 columns are Serie, Descripcion and
        /// Cerrada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView657()
        {
            // Serie is the first constructor argument, so it fills the type's first property.
            // Cerrada is passed through unchanged, so a closed series is still returned by this
            // view and any filtering on it has to happen in the queries that use this set.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Series_calidad", @"
    SELECT VALUE -- Constructing Series_calidad
        [SolrelorModel.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_calidad.Serie], 
            T.Descripcion AS [Series_calidad.Descripcion], 
            T.Cerrada AS [Series_calidad.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_calidad AS T
    ) AS T1");
        }
    }
}
