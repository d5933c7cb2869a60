/*
 * Supplies Entity SQL view definitions as key/value pairs, one pair per private method. The key is
 * a store entity set name qualified by SolrelorModelStoreContainer. The value is a query that
 * reads an entity set from the Entities container and builds one SolrelorModel.Store instance per
 * entity. Every query has two levels: the inner SELECT copies each property of T under an alias,
 * and the outer SELECT VALUE passes those aliases, by position, to the store type's constructor.
 * None of the methods reads or writes a field, so they can be called in any order and any number
 * of times.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implements a collection of Entity SQL view structures that are used to form query and update mapping views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set Expediente. This is the widest shape here: 42
        /// constructor arguments, each read from a matching alias in the inner SELECT, plus the
        /// extra _from0 column. Unlike the other methods, it assembles the query in a StringBuilder
        /// instead of returning a literal directly. The pair it returns has the same form as
        /// theirs.
        /// </summary>
        private KeyValuePair<String, String> GetView212()
        {
            
            // The capacity of 4364 only sizes the buffer in advance. If the appended text were
            // longer, the builder would grow on its own and ToString would return the same string,
            // so changing this number affects only allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4364);
            // The constructor arguments are positional. They must follow the property order of
            // SolrelorModel.Store.Expediente exactly, because adding, removing or reordering one
            // silently assigns values to the wrong columns. Each T1 name here must match an alias
            // in the inner SELECT. Some aliases use underscores and others use bracketed dotted
            // names, but both are plain aliases and only have to agree with each other.
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente
        [SolrelorModel.Store.Expediente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_adicionales], T1.[Expediente.Notas_cierre])
    FROM (
        SELECT 
            T.Id AS Expediente_Id, 
            T.Serie AS Expediente_Serie, 
            T.Numero AS Expediente_Numero, 
            T.Fecha_apertura AS [Expediente.Fecha_apertura], 
            T.Fecha_finalizacion AS [Expediente.Fecha_finalizacion], 
            T.Fk_tipo_expediente AS [Expediente.Fk_tipo_expediente], 
            T.Fk_persona AS [Expediente.Fk_persona], 
            T.Fk_representante1 AS [Expediente.Fk_representante1], 
            T.Fk_representante2 AS [Expediente.Fk_representante2], 
            T.Fk_estado AS [Expediente.Fk_estado], 
            T.Fk_do AS [Expediente.Fk_do], 
            T.Notas AS Expediente_Notas, 
            T.Volumen AS Expediente_Volumen, 
            T.Tiene_otras_referencias AS [Expediente.Tiene_otras_referencias], 
            T.Notas_internas AS [Expediente.Notas_internas], 
            T.Id_alternativo AS [Expediente.Id_alternativo], 
            T.Numero_certificado AS [Expediente.Numero_certificado], 
            T.Fecha_caducidad AS [Expediente.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [Expediente.Fecha_limite_cierre], 
            T.Fk_expediente_relacionado AS [Expediente.Fk_expediente_relacionado], 
            T.Fecha_emision_certificado AS [Expediente.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [Expediente.Fecha_proxima_renovacion], 
            T.Fecha_auditoria AS [Expediente.Fecha_auditoria], 
            T.Tiempo_estimado AS [Expediente.Tiempo_estimado], 
            T.Nombre_representante_empresa AS [Expediente.Nombre_representante_empresa], 
            T.Fk_direccion AS [Expediente.Fk_direccion], 
            T.Fecha_prevista_auditoria AS [Expediente.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [Expediente.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [Expediente.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [Expediente.Fecha_plan_auditoria], 
            T.Volumen_granel AS [Expediente.Volumen_granel], 
            T.Conforme AS Expediente_Conforme, 
            T.Motivo_resolucion AS [Expediente.Motivo_resolucion], 
            T.Fecha_modificacion AS [Expediente.Fecha_modificacion], 
            T.Usiario_modificacion AS [Expediente.Usiario_modificacion], 
            T.Texto_revision AS [Expediente.Texto_revision], 
            T.Informe_fq AS [Expediente.Informe_fq], 
            T.Informe_org AS [Expediente.Informe_org], 
            T.Vigencia_informe_fq AS [Expediente.Vigencia_informe_fq], 
            T.Vigencia_informe_org AS [Expediente.Vigencia_informe_org], 
            T.Trazas_adicionales AS [Expediente.Trazas_adicionales], 
            T.Notas_cierre AS [Expediente.Notas_cierre], 
            True AS _from0
        FROM Entities.Expedientes AS T
    ) AS T1");
            // The key names the store set Expediente in the singular, while the query reads
            // Entities.Expedientes in the plural. The key and the FROM clause name different
            // containers, so their set names are not required to match. ToString turns the one
            // appended literal into the value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Expediente_marca from seven columns, all with bracketed dotted
        /// aliases. Unlike most views here, the argument list has no Id. It begins with
        /// Fk_expediente and Fk_marca, and these are copied unchanged like every other column.
        /// </summary>
        private KeyValuePair<String, String> GetView213()
        {
            
            // Here the store set name in the key and the source set Entities.Expediente_marca are
            // spelled alike. Compare Expediente, where they differ. The literal is returned as is,
            // with no builder step.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_marca", @"
    SELECT VALUE -- Constructing Expediente_marca
        [SolrelorModel.Store.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_marca.Usuario_estado])
    FROM (
        SELECT 
            T.Fk_expediente AS [Expediente_marca.Fk_expediente], 
            T.Fk_marca AS [Expediente_marca.Fk_marca], 
            T.Volumen_expediente AS [Expediente_marca.Volumen_expediente], 
            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_expediente_granel], 
            T.Estado AS [Expediente_marca.Estado], 
            T.Fecha_estado AS [Expediente_marca.Fecha_estado], 
            T.Usuario_estado AS [Expediente_marca.Usuario_estado], 
            True AS _from0
        FROM Entities.Expediente_marca AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Almacenes view from 19 columns. Five use underscore aliases: Codigo,
        /// Descripcion, Capacidad, Multiproducto and Tara. The rest use bracketed dotted aliases.
        /// Only position links the two lists. For example, T.Tara becomes Almacenes_Tara and is the
        /// 16th constructor argument, so Fk_unidad_tara must stay 17th on both levels.
        /// </summary>
        private KeyValuePair<String, String> GetView214()
        {
            
            // The query has no WHERE, join or computed expression. Each entity in
            // Entities.Almacenes therefore yields exactly one SolrelorModel.Store.Almacenes value,
            // with every column copied as stored.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Almacenes", @"
    SELECT VALUE -- Constructing Almacenes
        [SolrelorModel.Store.Almacenes](T1.Almacenes_Codigo, T1.Almacenes_Descripcion, T1.Almacenes_Capacidad, T1.Almacenes_Multiproducto, T1.[Almacenes.Fk_centro], T1.[Almacenes.Excluir_de_excel_prod], T1.[Almacenes.Tipo_almacen], T1.[Almacenes.Clasificacion_ECO], T1.[Almacenes.Fk_almacen_libros], T1.[Almacenes.Tipo_almacen_analitico], T1.[Almacenes.No_incluir_calculos_planificacion], T1.[Almacenes.No_fifo_ops], T1.[Almacenes.No_fifo_hojas_carga], T1.[Almacenes.ubicacion_variable], T1.[Almacenes.formato_almacen], T1.Almacenes_Tara, T1.[Almacenes.Fk_unidad_tara], T1.[Almacenes.Fk_articulo_envase_asociado], T1.[Almacenes.Estado_almacen])
    FROM (
        SELECT 
            T.Codigo AS Almacenes_Codigo, 
            T.Descripcion AS Almacenes_Descripcion, 
            T.Capacidad AS Almacenes_Capacidad, 
            T.Multiproducto AS Almacenes_Multiproducto, 
            T.Fk_centro AS [Almacenes.Fk_centro], 
            T.Excluir_de_excel_prod AS [Almacenes.Excluir_de_excel_prod], 
            T.Tipo_almacen AS [Almacenes.Tipo_almacen], 
            T.Clasificacion_ECO AS [Almacenes.Clasificacion_ECO], 
            T.Fk_almacen_libros AS [Almacenes.Fk_almacen_libros], 
            T.Tipo_almacen_analitico AS [Almacenes.Tipo_almacen_analitico], 
            T.No_incluir_calculos_planificacion AS [Almacenes.No_incluir_calculos_planificacion], 
            T.No_fifo_ops AS [Almacenes.No_fifo_ops], 
            T.No_fifo_hojas_carga AS [Almacenes.No_fifo_hojas_carga], 
            T.ubicacion_variable AS [Almacenes.ubicacion_variable], 
            T.formato_almacen AS [Almacenes.formato_almacen], 
            T.Tara AS Almacenes_Tara, 
            T.Fk_unidad_tara AS [Almacenes.Fk_unidad_tara], 
            T.Fk_articulo_envase_asociado AS [Almacenes.Fk_articulo_envase_asociado], 
            T.Estado_almacen AS [Almacenes.Estado_almacen], 
            True AS _from0
        FROM Entities.Almacenes AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Escandallo_oper_comp view from six columns, each aliased in the bracketed
        /// dotted form. Cantidad, Orden and Observaciones pass through without conversion. Any new
        /// column has to be added at the same position in both the inner SELECT and the constructor
        /// list.
        /// </summary>
        private KeyValuePair<String, String> GetView215()
        {
            
            // The key pairs the store set Escandallo_oper_comp with a query over the set of the
            // same name in Entities. With no filter, an empty source set yields an empty view
            // rather than an error in this method.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_oper_comp", @"
    SELECT VALUE -- Constructing Escandallo_oper_comp
        [SolrelorModel.Store.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Escandallo_oper_comp.Id], 
            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandallo_operaciones], 
            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_articulo_operacion], 
            T.Cantidad AS [Escandallo_oper_comp.Cantidad], 
            T.Orden AS [Escandallo_oper_comp.Orden], 
            T.Observaciones AS [Escandallo_oper_comp.Observaciones], 
            True AS _from0
        FROM Entities.Escandallo_oper_comp AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Escandallo_operaciones view from ten columns, running from Id through
        /// Usuario_modificacion. Minutos and Tipo_tiempo are adjacent and copied separately. The
        /// view does not combine or convert them.
        /// </summary>
        private KeyValuePair<String, String> GetView216()
        {
            
            // The text is a fixed verbatim literal. The method returns the same key and the same
            // query on every call, with nothing substituted at run time.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_operaciones", @"
    SELECT VALUE -- Constructing Escandallo_operaciones
        [SolrelorModel.Store.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Escandallo_operaciones.Id], 
            T.Fk_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], 
            T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Escandallo_operaciones.Orden], 
            T.Observaciones AS [Escandallo_operaciones.Observaciones], 
            T.Minutos AS [Escandallo_operaciones.Minutos], 
            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], 
            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], 
            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], 
            True AS _from0
        FROM Entities.Escandallo_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Op_operaciones view from nine columns. It shares Fk_operacion,
        /// Desc_escandallo_operacion, Orden, Observaciones, Minutos and Tipo_tiempo with the
        /// Escandallo_operaciones view. It starts with Fk_op and ends with Fecha_cerrada instead.
        /// The two queries are separate strings, so editing a shared column name in one leaves the
        /// other unchanged.
        /// </summary>
        private KeyValuePair<String, String> GetView217()
        {
            
            // The key and the FROM clause both name Op_operaciones. A new property on the source
            // entity is not picked up until it is added to this text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones", @"
    SELECT VALUE -- Constructing Op_operaciones
        [SolrelorModel.Store.Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones.Id], 
            T.Fk_op AS [Op_operaciones.Fk_op], 
            T.Fk_operacion AS [Op_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Op_operaciones.Orden], 
            T.Observaciones AS [Op_operaciones.Observaciones], 
            T.Minutos AS [Op_operaciones.Minutos], 
            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], 
            T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], 
            True AS _from0
        FROM Entities.Op_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Op_operaciones_comp view from eight columns. Cantidad_unitaria, Cantidad and
        /// Cantidad_real are three independent arguments, in positions 4, 5 and 7. The view
        /// computes none of them from the others, so whatever the source holds is passed through.
        /// </summary>
        private KeyValuePair<String, String> GetView218()
        {
            
            // Orden and Observaciones sit between Cantidad and Cantidad_real. Reordering only the
            // constructor list would shift those values into the wrong arguments.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_comp", @"
    SELECT VALUE -- Constructing Op_operaciones_comp
        [SolrelorModel.Store.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_comp.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], 
            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], 
            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], 
            T.Cantidad AS [Op_operaciones_comp.Cantidad], 
            T.Orden AS [Op_operaciones_comp.Orden], 
            T.Observaciones AS [Op_operaciones_comp.Observaciones], 
            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], 
            True AS _from0
        FROM Entities.Op_operaciones_comp AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Op_operaciones_maquinas view, one of the two narrowest three-column shapes
        /// here: Id, Fk_op_operaciones and Fk_maquina, in that order on both levels.
        /// </summary>
        private KeyValuePair<String, String> GetView219()
        {
            
            // As in every view, the inner SELECT also emits True AS _from0, which the constructor
            // list does not include. Only the aliased columns reach the store value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_maquinas", @"
    SELECT VALUE -- Constructing Op_operaciones_maquinas
        [SolrelorModel.Store.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_maquinas.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], 
            T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], 
            True AS _from0
        FROM Entities.Op_operaciones_maquinas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Op_operaciones_operarios view from five columns: Id, Fk_op_operaciones,
        /// Fk_operario, Orden and Fecha_inicio. Each is copied unchanged, in this order.
        /// </summary>
        private KeyValuePair<String, String> GetView220()
        {
            
            // The key and the source set are both named Op_operaciones_operarios. The returned
            // pair is created anew on each call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_operarios", @"
    SELECT VALUE -- Constructing Op_operaciones_operarios
        [SolrelorModel.Store.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_operarios.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], 
            T.Orden AS [Op_operaciones_operarios.Orden], 
            T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], 
            True AS _from0
        FROM Entities.Op_operaciones_operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Operaciones view from 15 columns, with Codigo first. Eight aliases use the
        /// underscore form and seven use the bracketed dotted form. SerieTipoDoc and Serie are
        /// separate columns with distinct aliases, in positions 14 and 15. Swapping them in only
        /// one of the two lists would move each value into the other's slot.
        /// </summary>
        private KeyValuePair<String, String> GetView221()
        {
            
            // The query reads Entities.Operaciones and constructs SolrelorModel.Store.Operaciones.
            // The alias spelling does not matter, as long as each T1 reference names an alias
            // defined in the inner SELECT.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Operaciones", @"
    SELECT VALUE -- Constructing Operaciones
        [SolrelorModel.Store.Operaciones](T1.Operaciones_Codigo, T1.Operaciones_Descripcion, T1.[Operaciones.Fk_grupo_operacion], T1.Operaciones_Exclusiva, T1.Operaciones_Libre, T1.[Operaciones.No_parar_automaticamente], T1.Operaciones_Incidencia, T1.[Operaciones.Inicio_automatico], T1.[Operaciones.Precio_hora], T1.Operaciones_Productiva, T1.[Operaciones.Crm_mantenimientos], T1.[Operaciones.Unidades_hora], T1.[Operaciones.No_mostrar_marcajes_fases], T1.Operaciones_SerieTipoDoc, T1.Operaciones_Serie)
    FROM (
        SELECT 
            T.Codigo AS Operaciones_Codigo, 
            T.Descripcion AS Operaciones_Descripcion, 
            T.Fk_grupo_operacion AS [Operaciones.Fk_grupo_operacion], 
            T.Exclusiva AS Operaciones_Exclusiva, 
            T.Libre AS Operaciones_Libre, 
            T.No_parar_automaticamente AS [Operaciones.No_parar_automaticamente], 
            T.Incidencia AS Operaciones_Incidencia, 
            T.Inicio_automatico AS [Operaciones.Inicio_automatico], 
            T.Precio_hora AS [Operaciones.Precio_hora], 
            T.Productiva AS Operaciones_Productiva, 
            T.Crm_mantenimientos AS [Operaciones.Crm_mantenimientos], 
            T.Unidades_hora AS [Operaciones.Unidades_hora], 
            T.No_mostrar_marcajes_fases AS [Operaciones.No_mostrar_marcajes_fases], 
            T.SerieTipoDoc AS Operaciones_SerieTipoDoc, 
            T.Serie AS Operaciones_Serie, 
            True AS _from0
        FROM Entities.Operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Operarios_operaciones view: Id, Fk_operario and Fk_operacion. It has the same
        /// three-column form as Op_operaciones_maquinas but reads a different source set.
        /// </summary>
        private KeyValuePair<String, String> GetView222()
        {
            
            // With no WHERE, every entity in Entities.Operarios_operaciones appears once in the
            // view. Duplicate value pairs in the source stay duplicated here.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Operarios_operaciones", @"
    SELECT VALUE -- Constructing Operarios_operaciones
        [SolrelorModel.Store.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])
    FROM (
        SELECT 
            T.Id AS [Operarios_operaciones.Id], 
            T.Fk_operario AS [Operarios_operaciones.Fk_operario], 
            T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], 
            True AS _from0
        FROM Entities.Operarios_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the two-column Operaciones_grupos view from Codigo and Descripcion. Its shape is
        /// identical to Categorias_profesionales, and only the set and type names differ.
        /// </summary>
        private KeyValuePair<String, String> GetView223()
        {
            
            // Codigo is the first constructor argument and Descripcion the second. The inner
            // SELECT lists them in that same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Operaciones_grupos", @"
    SELECT VALUE -- Constructing Operaciones_grupos
        [SolrelorModel.Store.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Operaciones_grupos.Codigo], 
            T.Descripcion AS [Operaciones_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Operaciones_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the two-column Categorias_profesionales view from Codigo and Descripcion, copied
        /// unchanged.
        /// </summary>
        private KeyValuePair<String, String> GetView224()
        {
            
            // The key names the store set, and the FROM names Entities.Categorias_profesionales. A
            // rename on either side needs the matching string changed here.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Categorias_profesionales", @"
    SELECT VALUE -- Constructing Categorias_profesionales
        [SolrelorModel.Store.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Categorias_profesionales.Codigo], 
            T.Descripcion AS [Categorias_profesionales.Descripcion], 
            True AS _from0
        FROM Entities.Categorias_profesionales AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Op_operaciones_registro view from seven columns, including Fecha_hora,
        /// Cantidad and Minutos. Each is read directly from the entity, with no date or quantity
        /// arithmetic in the query.
        /// </summary>
        private KeyValuePair<String, String> GetView225()
        {
            
            // The constructor list mirrors the inner SELECT one to one, from Id to Observaciones.
            // Adding a property means adding it at the same position in both.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_registro", @"
    SELECT VALUE -- Constructing Op_operaciones_registro
        [SolrelorModel.Store.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])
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
        FROM Entities.Op_operaciones_registro AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Facturas_simpl_ivas view from 16 columns of codes, rates and amounts. Every
        /// amount is copied as stored. For example, Importe_total comes straight from
        /// T.Importe_total and is not summed from Importe_base and Importe_iva, so any mismatch in
        /// the source passes through unchanged.
        /// </summary>
        private KeyValuePair<String, String> GetView226()
        {
            
            // Imp_dto_esp and Imp_dto_pp, the 13th and 14th arguments, use the same dotted alias
            // form as the rest. Importe_base_irpf comes last on both levels.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_ivas", @"
    SELECT VALUE -- Constructing Facturas_simpl_ivas
        [SolrelorModel.Store.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])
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
        FROM Entities.Facturas_simpl_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Visitantes view from 13 columns. Nine use underscore aliases, and Fecha_alta,
        /// Salida_obligada, Plantilla_huella and Fecha_firma_LOPD use bracketed dotted aliases.
        /// Positions still decide the mapping. For example, Visitantes_Observaciones is the 11th
        /// argument and Visitantes_Email the 12th.
        /// </summary>
        private KeyValuePair<String, String> GetView227()
        {
            
            // This is the last view in the class. It pairs the store set Visitantes with a query
            // over Entities.Visitantes and constructs SolrelorModel.Store.Visitantes.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Visitantes", @"
    SELECT VALUE -- Constructing Visitantes
        [SolrelorModel.Store.Visitantes](T1.Visitantes_Id, T1.Visitantes_Nombre, T1.Visitantes_Identificacion, T1.Visitantes_Contacto, T1.Visitantes_Motivo, T1.Visitantes_Telefono, T1.Visitantes_Empresa, T1.[Visitantes.Fecha_alta], T1.[Visitantes.Salida_obligada], T1.[Visitantes.Plantilla_huella], T1.Visitantes_Observaciones, T1.Visitantes_Email, T1.[Visitantes.Fecha_firma_LOPD])
    FROM (
        SELECT 
            T.Id AS Visitantes_Id, 
            T.Nombre AS Visitantes_Nombre, 
            T.Identificacion AS Visitantes_Identificacion, 
            T.Contacto AS Visitantes_Contacto, 
            T.Motivo AS Visitantes_Motivo, 
            T.Telefono AS Visitantes_Telefono, 
            T.Empresa AS Visitantes_Empresa, 
            T.Fecha_alta AS [Visitantes.Fecha_alta], 
            T.Salida_obligada AS [Visitantes.Salida_obligada], 
            T.Plantilla_huella AS [Visitantes.Plantilla_huella], 
            T.Observaciones AS Visitantes_Observaciones, 
            T.Email AS Visitantes_Email, 
            T.Fecha_firma_LOPD AS [Visitantes.Fecha_firma_LOPD], 
            True AS _from0
        FROM Entities.Visitantes AS T
    ) AS T1");
        }
    }
}
