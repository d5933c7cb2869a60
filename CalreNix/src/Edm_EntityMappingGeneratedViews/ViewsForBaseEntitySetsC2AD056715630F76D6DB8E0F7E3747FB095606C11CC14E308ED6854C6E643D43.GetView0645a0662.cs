/*
 * Supplies Entity Framework with fixed mapping views: each private method pairs an entity set
 * name, such as "Entities.Almacenes", with an Entity SQL query that builds that set's objects from
 * one store table. The class derives from System.Data.Mapping.EntityViewContainer, the library
 * base type for pre-generated mapping views. Every query has the same two-level shape. An inner
 * SELECT renames each column of a SolrelorModelStoreContainer table to an alias. An outer SELECT
 * VALUE then passes those aliases, in order, to the constructor of a SolrelorModel entity type.
 * The methods share no state, can be called in any order, and build their pair anew on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Mapping Views
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the set "Entities.Expediente_marca". Entity SQL matches constructor
        /// arguments to the type's properties by position. The seven arguments, Fk_expediente
        /// through Usuario_estado, must therefore follow the property order of
        /// SolrelorModel.Expediente_marca. Swapping two of them would put values into the wrong
        /// properties, or make the query fail when a type does not fit.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView645()
        {
            // The first string is the entity set and the bracketed name is the entity type; here
            // both are Expediente_marca. Aliases like [Expediente_marca.Fk_expediente] need
            // brackets because they contain a dot. The outer list must spell each alias exactly as
            // the inner SELECT does, so renaming one side alone breaks the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_marca",
                "\r\n    SELECT VALUE -- Constructing Expediente_marca\r\n        [SolrelorModel.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_marca.Usuario_estado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_expediente AS [Expediente_marca.Fk_expediente], \r\n            T.Fk_marca AS [Expediente_marca.Fk_marca], \r\n            T.Volumen_expediente AS [Expediente_marca.Volumen_expediente], \r\n            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_expediente_granel], \r\n            T.Estado AS [Expediente_marca.Estado], \r\n            T.Fecha_estado AS [Expediente_marca.Fecha_estado], \r\n            T.Usuario_estado AS [Expediente_marca.Usuario_estado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expediente_marca AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Almacenes". The set name and the type name differ here:
        /// the set is Almacenes, but each row becomes a SolrelorModel.Almacene. The constructor
        /// takes 19 arguments, from Codigo to Estado_almacen, in the type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView646()
        {
            // Two alias styles sit side by side: Almacene_Codigo without brackets and
            // [Almacene.Fk_centro] with them. Both are only names local to this query; what
            // matters is that each inner alias and its outer reference match. ubicacion_variable
            // and formato_almacen keep a lower-case first letter because they repeat the store
            // column names as written.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Almacenes",
                "\r\n    SELECT VALUE -- Constructing Almacenes\r\n        [SolrelorModel.Almacene](T1.Almacene_Codigo, T1.Almacene_Descripcion, T1.Almacene_Capacidad, T1.Almacene_Multiproducto, T1.[Almacene.Fk_centro], T1.[Almacene.Excluir_de_excel_prod], T1.[Almacene.Tipo_almacen], T1.[Almacene.Clasificacion_ECO], T1.[Almacene.Fk_almacen_libros], T1.[Almacene.Tipo_almacen_analitico], T1.[Almacene.No_incluir_calculos_planificacion], T1.[Almacene.No_fifo_ops], T1.[Almacene.No_fifo_hojas_carga], T1.[Almacene.ubicacion_variable], T1.[Almacene.formato_almacen], T1.Almacene_Tara, T1.[Almacene.Fk_unidad_tara], T1.[Almacene.Fk_articulo_envase_asociado], T1.[Almacene.Estado_almacen])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Almacene_Codigo, \r\n            T.Descripcion AS Almacene_Descripcion, \r\n            T.Capacidad AS Almacene_Capacidad, \r\n            T.Multiproducto AS Almacene_Multiproducto, \r\n            T.Fk_centro AS [Almacene.Fk_centro], \r\n            T.Excluir_de_excel_prod AS [Almacene.Excluir_de_excel_prod], \r\n            T.Tipo_almacen AS [Almacene.Tipo_almacen], \r\n            T.Clasificacion_ECO AS [Almacene.Clasificacion_ECO], \r\n            T.Fk_almacen_libros AS [Almacene.Fk_almacen_libros], \r\n            T.Tipo_almacen_analitico AS [Almacene.Tipo_almacen_analitico], \r\n            T.No_incluir_calculos_planificacion AS [Almacene.No_incluir_calculos_planificacion], \r\n            T.No_fifo_ops AS [Almacene.No_fifo_ops], \r\n            T.No_fifo_hojas_carga AS [Almacene.No_fifo_hojas_carga], \r\n            T.ubicacion_variable AS [Almacene.ubicacion_variable], \r\n            T.formato_almacen AS [Almacene.formato_almacen], \r\n            T.Tara AS Almacene_Tara, \r\n            T.Fk_unidad_tara AS [Almacene.Fk_unidad_tara], \r\n            T.Fk_articulo_envase_asociado AS [Almacene.Fk_articulo_envase_asociado], \r\n            T.Estado_almacen AS [Almacene.Estado_almacen], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Almacenes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Escandallo_oper_comp", with six columns from Id to
        /// Observaciones. The query reads one table with no WHERE and no join, so every row of the
        /// table becomes one entity, and a row is never dropped or duplicated by the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView647()
        {
            // The line breaks inside the string mostly serve layout, since Entity SQL ignores
            // whitespace. The "\r\n" right after "-- Constructing Escandallo_oper_comp" is the
            // exception. The text after "--" is a comment up to the end of the line, so removing
            // that break would comment out the rest of the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_oper_comp",
                "\r\n    SELECT VALUE -- Constructing Escandallo_oper_comp\r\n        [SolrelorModel.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_oper_comp.Id], \r\n            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandallo_operaciones], \r\n            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_articulo_operacion], \r\n            T.Cantidad AS [Escandallo_oper_comp.Cantidad], \r\n            T.Orden AS [Escandallo_oper_comp.Orden], \r\n            T.Observaciones AS [Escandallo_oper_comp.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Escandallo_oper_comp AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Escandallo_operaciones", with ten properties ending in
        /// Fecha_modificacion and Usuario_modificacion. The constructor list and the inner SELECT
        /// hold the same ten names in the same order. Adding a property to the entity type needs an
        /// entry in both lists at the matching position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView648()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_operaciones",
                "\r\n    SELECT VALUE -- Constructing Escandallo_operaciones\r\n        [SolrelorModel.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_operaciones.Id], \r\n            T.Fk_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], \r\n            T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], \r\n            T.Desc_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], \r\n            T.Orden AS [Escandallo_operaciones.Orden], \r\n            T.Observaciones AS [Escandallo_operaciones.Observaciones], \r\n            T.Minutos AS [Escandallo_operaciones.Minutos], \r\n            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], \r\n            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Escandallo_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Op_operaciones", with nine columns. It shares
        /// Desc_escandallo_operacion, Minutos and Tipo_tiempo with the Escandallo_operaciones view.
        /// Even so, it is a separate type read from its own table, and neither view refers to the
        /// other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView649()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones",
                "\r\n    SELECT VALUE -- Constructing Op_operaciones\r\n        [SolrelorModel.Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones.Id], \r\n            T.Fk_op AS [Op_operaciones.Fk_op], \r\n            T.Fk_operacion AS [Op_operaciones.Fk_operacion], \r\n            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], \r\n            T.Orden AS [Op_operaciones.Orden], \r\n            T.Observaciones AS [Op_operaciones.Observaciones], \r\n            T.Minutos AS [Op_operaciones.Minutos], \r\n            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], \r\n            T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Op_operaciones_comp", with eight columns.
        /// Cantidad_unitaria, Cantidad and Cantidad_real are each passed straight through from the
        /// table. The view does no arithmetic between them, so any relation among the three comes
        /// from the stored data.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView650()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_comp",
                "\r\n    SELECT VALUE -- Constructing Op_operaciones_comp\r\n        [SolrelorModel.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_comp.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], \r\n            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], \r\n            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], \r\n            T.Cantidad AS [Op_operaciones_comp.Cantidad], \r\n            T.Orden AS [Op_operaciones_comp.Orden], \r\n            T.Observaciones AS [Op_operaciones_comp.Observaciones], \r\n            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_comp AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Op_operaciones_maquinas": three columns, Id,
        /// Fk_op_operaciones and Fk_maquina, read one to one from the table of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView651()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_maquinas",
                "\r\n    SELECT VALUE -- Constructing Op_operaciones_maquinas\r\n        [SolrelorModel.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_maquinas.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], \r\n            T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_maquinas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Op_operaciones_operarios", with five columns. Orden and
        /// Fecha_inicio are copied as stored; the view does not sort rows by them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView652()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_operarios",
                "\r\n    SELECT VALUE -- Constructing Op_operaciones_operarios\r\n        [SolrelorModel.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_operarios.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], \r\n            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], \r\n            T.Orden AS [Op_operaciones_operarios.Orden], \r\n            T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_operarios AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Operaciones". As with Almacenes, the set is plural but
        /// the type is SolrelorModel.Operacione. The constructor takes 15 arguments, and the five
        /// unbracketed aliases (Codigo, Descripcion, Exclusiva, Libre, Incidencia, Productiva,
        /// SerieTipoDoc, Serie) sit among bracketed ones in the same single positional list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView653()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones",
                "\r\n    SELECT VALUE -- Constructing Operaciones\r\n        [SolrelorModel.Operacione](T1.Operacione_Codigo, T1.Operacione_Descripcion, T1.[Operacione.Fk_grupo_operacion], T1.Operacione_Exclusiva, T1.Operacione_Libre, T1.[Operacione.No_parar_automaticamente], T1.Operacione_Incidencia, T1.[Operacione.Inicio_automatico], T1.[Operacione.Precio_hora], T1.Operacione_Productiva, T1.[Operacione.Crm_mantenimientos], T1.[Operacione.Unidades_hora], T1.[Operacione.No_mostrar_marcajes_fases], T1.Operacione_SerieTipoDoc, T1.Operacione_Serie)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Operacione_Codigo, \r\n            T.Descripcion AS Operacione_Descripcion, \r\n            T.Fk_grupo_operacion AS [Operacione.Fk_grupo_operacion], \r\n            T.Exclusiva AS Operacione_Exclusiva, \r\n            T.Libre AS Operacione_Libre, \r\n            T.No_parar_automaticamente AS [Operacione.No_parar_automaticamente], \r\n            T.Incidencia AS Operacione_Incidencia, \r\n            T.Inicio_automatico AS [Operacione.Inicio_automatico], \r\n            T.Precio_hora AS [Operacione.Precio_hora], \r\n            T.Productiva AS Operacione_Productiva, \r\n            T.Crm_mantenimientos AS [Operacione.Crm_mantenimientos], \r\n            T.Unidades_hora AS [Operacione.Unidades_hora], \r\n            T.No_mostrar_marcajes_fases AS [Operacione.No_mostrar_marcajes_fases], \r\n            T.SerieTipoDoc AS Operacione_SerieTipoDoc, \r\n            T.Serie AS Operacione_Serie, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Operarios_operaciones": three columns, Id, Fk_operario
        /// and Fk_operacion, with set and type sharing one name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView654()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operarios_operaciones",
                "\r\n    SELECT VALUE -- Constructing Operarios_operaciones\r\n        [SolrelorModel.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_operaciones.Id], \r\n            T.Fk_operario AS [Operarios_operaciones.Fk_operario], \r\n            T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operarios_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Operaciones_grupos", a two-column type holding only
        /// Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView655()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones_grupos",
                "\r\n    SELECT VALUE -- Constructing Operaciones_grupos\r\n        [SolrelorModel.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Operaciones_grupos.Codigo], \r\n            T.Descripcion AS [Operaciones_grupos.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operaciones_grupos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Categorias_profesionales"; like Operaciones_grupos, it
        /// maps just Codigo and Descripcion, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView656()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Categorias_profesionales",
                "\r\n    SELECT VALUE -- Constructing Categorias_profesionales\r\n        [SolrelorModel.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Categorias_profesionales.Codigo], \r\n            T.Descripcion AS [Categorias_profesionales.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Categorias_profesionales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Op_operaciones_registro", with seven columns from Id to
        /// Observaciones. Fecha_hora, Cantidad and Minutos are copied per row without grouping or
        /// totals.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView657()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_registro",
                "\r\n    SELECT VALUE -- Constructing Op_operaciones_registro\r\n        [SolrelorModel.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_registro.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], \r\n            T.Fk_operario AS [Op_operaciones_registro.Fk_operario], \r\n            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], \r\n            T.Cantidad AS [Op_operaciones_registro.Cantidad], \r\n            T.Minutos AS [Op_operaciones_registro.Minutos], \r\n            T.Observaciones AS [Op_operaciones_registro.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_registro AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Facturas_simpl_ivas", with 16 columns. Every amount is
        /// read as stored. Importe_total, Importe_neto and the tax amounts are not computed here
        /// from Importe_base and the Valor_ rates. A change in how totals are derived therefore
        /// belongs to whatever writes the table, not to this view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView658()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_ivas",
                "\r\n    SELECT VALUE -- Constructing Facturas_simpl_ivas\r\n        [SolrelorModel.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Facturas_simpl_ivas.Id], \r\n            T.Serie AS [Facturas_simpl_ivas.Serie], \r\n            T.Numero AS [Facturas_simpl_ivas.Numero], \r\n            T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], \r\n            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], \r\n            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], \r\n            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Facturas_simpl_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], \r\n            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], \r\n            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], \r\n            T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], \r\n            T.Importe_neto AS [Facturas_simpl_ivas.Importe_neto], \r\n            T.Importe_base_irpf AS [Facturas_simpl_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_simpl_ivas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Visitantes", building SolrelorModel.Visitante objects
        /// from 13 columns. Plantilla_huella and Fecha_firma_LOPD are passed through like any other
        /// column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView659()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Visitantes",
                "\r\n    SELECT VALUE -- Constructing Visitantes\r\n        [SolrelorModel.Visitante](T1.Visitante_Id, T1.Visitante_Nombre, T1.Visitante_Identificacion, T1.Visitante_Contacto, T1.Visitante_Motivo, T1.Visitante_Telefono, T1.Visitante_Empresa, T1.[Visitante.Fecha_alta], T1.[Visitante.Salida_obligada], T1.[Visitante.Plantilla_huella], T1.Visitante_Observaciones, T1.Visitante_Email, T1.[Visitante.Fecha_firma_LOPD])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Visitante_Id, \r\n            T.Nombre AS Visitante_Nombre, \r\n            T.Identificacion AS Visitante_Identificacion, \r\n            T.Contacto AS Visitante_Contacto, \r\n            T.Motivo AS Visitante_Motivo, \r\n            T.Telefono AS Visitante_Telefono, \r\n            T.Empresa AS Visitante_Empresa, \r\n            T.Fecha_alta AS [Visitante.Fecha_alta], \r\n            T.Salida_obligada AS [Visitante.Salida_obligada], \r\n            T.Plantilla_huella AS [Visitante.Plantilla_huella], \r\n            T.Observaciones AS Visitante_Observaciones, \r\n            T.Email AS Visitante_Email, \r\n            T.Fecha_firma_LOPD AS [Visitante.Fecha_firma_LOPD], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Visitantes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Visitas", building SolrelorModel.Visita objects from 14
        /// columns. The store column is read as lower-case T.id and aliased Visita_id. The outer
        /// list uses that same spelling, so the two must be changed together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView660()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Visitas",
                "\r\n    SELECT VALUE -- Constructing Visitas\r\n        [SolrelorModel.Visita](T1.Visita_id, T1.[Visita.Fk_visitante], T1.[Visita.Fecha_entrada], T1.[Visita.Fecha_salida], T1.[Visita.Salida_obligada], T1.Visita_Contacto, T1.Visita_Motivo, T1.[Visita.Fk_centro], T1.Visita_Observaciones, T1.Visita_Incidencia, T1.[Visita.Tipo_incidencia], T1.[Visita.Es_visita], T1.[Visita.Origen_huella], T1.[Visita.Fk_concepto])\r\n    FROM (\r\n        SELECT \r\n            T.id AS Visita_id, \r\n            T.Fk_visitante AS [Visita.Fk_visitante], \r\n            T.Fecha_entrada AS [Visita.Fecha_entrada], \r\n            T.Fecha_salida AS [Visita.Fecha_salida], \r\n            T.Salida_obligada AS [Visita.Salida_obligada], \r\n            T.Contacto AS Visita_Contacto, \r\n            T.Motivo AS Visita_Motivo, \r\n            T.Fk_centro AS [Visita.Fk_centro], \r\n            T.Observaciones AS Visita_Observaciones, \r\n            T.Incidencia AS Visita_Incidencia, \r\n            T.Tipo_incidencia AS [Visita.Tipo_incidencia], \r\n            T.Es_visita AS [Visita.Es_visita], \r\n            T.Origen_huella AS [Visita.Origen_huella], \r\n            T.Fk_concepto AS [Visita.Fk_concepto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Visitas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for "Entities.Marcajes", mapping 29 columns into SolrelorModel.Marcaje.
        /// The query text is assembled from many short fragments rather than one literal, but the
        /// finished string has the same two-level shape as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView661()
        {
            // The capacity sizes the buffer for the assembled text. If the text ends up longer,
            // the builder grows on its own, so this number affects allocation only, never the
            // query.
            var builder = new System.Text.StringBuilder(2776);
            // The fragments are cut at a fixed width, not at token boundaries: one ends with
            // "[Marcaje.Fec" and the next begins with "ha_desde]". The query is valid only once
            // all appends have run in this order, and editing one fragment means checking the text
            // joined across its neighbours.
            builder.Append("\r\n    SELECT VALUE -- Constructing Marcajes\r\n        [SolrelorModel.Marcaje](T1.");
            builder.Append("Marcaje_Id, T1.[Marcaje.Fk_operario], T1.[Marcaje.Fk_operacion], T1.[Marcaje.Fec");
            builder.Append("ha_desde], T1.[Marcaje.Fecha_hasta], T1.Marcaje_SerieTipoDoc, T1.Marcaje_Serie, ");
            builder.Append("T1.Marcaje_Numero, T1.[Marcaje.Fk_op_operaciones], T1.[Marcaje.Fk_op_operaciones");
            builder.Append("_registro], T1.Marcaje_Minutos, T1.Marcaje_Cantidad, T1.Marcaje_Observaciones, T");
            builder.Append("1.[Marcaje.Fk_exclusiva], T1.[Marcaje.Inicio_conjunto], T1.[Marcaje.Fk_centro], ");
            // The list holds both Cantidad_completada_hist and lower-case cantidad_pendiente_hist,
            // each spelled as in the store table. The outer alias must keep the case exactly as
            // the inner one has it.
            builder.Append("T1.[Marcaje.Cantidad_completada_hist], T1.[Marcaje.cantidad_pendiente_hist], T1.");
            builder.Append("[Marcaje.Cantidad_inicio_automatico], T1.[Marcaje.Inicida_automaticamente], T1.[");
            builder.Append("Marcaje.Coste_operacion], T1.[Marcaje.Id_auxiliar], T1.[Marcaje.Fk_motivo], T1.[");
            builder.Append("Marcaje.Observaciones_internas], T1.[Marcaje.Tiempo_revisado], T1.[Marcaje.Usuar");
            builder.Append("io_creacion], T1.[Marcaje.Usuario_modificacion], T1.[Marcaje.Fecha_creacion], T1");
            // The outer constructor list ends here with Fecha_modificacion, the 29th argument. The
            // inner SELECT begins and repeats the same 29 columns in the same order.
            builder.Append(".[Marcaje.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS");
            builder.Append(" Marcaje_Id, \r\n            T.Fk_operario AS [Marcaje.Fk_operario], \r\n           ");
            builder.Append(" T.Fk_operacion AS [Marcaje.Fk_operacion], \r\n            T.Fecha_desde AS [Marca");
            builder.Append("je.Fecha_desde], \r\n            T.Fecha_hasta AS [Marcaje.Fecha_hasta], \r\n       ");
            builder.Append("     T.SerieTipoDoc AS Marcaje_SerieTipoDoc, \r\n            T.Serie AS Marcaje_Se");
            builder.Append("rie, \r\n            T.Numero AS Marcaje_Numero, \r\n            T.Fk_op_operaciones");
            builder.Append(" AS [Marcaje.Fk_op_operaciones], \r\n            T.Fk_op_operaciones_registro AS [");
            builder.Append("Marcaje.Fk_op_operaciones_registro], \r\n            T.Minutos AS Marcaje_Minutos,");
            builder.Append(" \r\n            T.Cantidad AS Marcaje_Cantidad, \r\n            T.Observaciones AS ");
            // Some fragments end with the "\r" of a line break and the next starts with its "\n".
            // Together they still form one "\r\n", which only affects layout.
            builder.Append("Marcaje_Observaciones, \r\n            T.Fk_exclusiva AS [Marcaje.Fk_exclusiva], \r");
            builder.Append("\n            T.Inicio_conjunto AS [Marcaje.Inicio_conjunto], \r\n            T.Fk_");
            builder.Append("centro AS [Marcaje.Fk_centro], \r\n            T.Cantidad_completada_hist AS [Marc");
            builder.Append("aje.Cantidad_completada_hist], \r\n            T.cantidad_pendiente_hist AS [Marca");
            builder.Append("je.cantidad_pendiente_hist], \r\n            T.Cantidad_inicio_automatico AS [Marc");
            // Inicida_automaticamente is spelled here exactly as in the store column and the
            // constructor list. Its alias must stay identical in both places.
            builder.Append("aje.Cantidad_inicio_automatico], \r\n            T.Inicida_automaticamente AS [Mar");
            builder.Append("caje.Inicida_automaticamente], \r\n            T.Coste_operacion AS [Marcaje.Coste");
            builder.Append("_operacion], \r\n            T.Id_auxiliar AS [Marcaje.Id_auxiliar], \r\n           ");
            builder.Append(" T.Fk_motivo AS [Marcaje.Fk_motivo], \r\n            T.Observaciones_internas AS [");
            builder.Append("Marcaje.Observaciones_internas], \r\n            T.Tiempo_revisado AS [Marcaje.Tie");
            builder.Append("mpo_revisado], \r\n            T.Usuario_creacion AS [Marcaje.Usuario_creacion], \r");
            builder.Append("\n            T.Usuario_modificacion AS [Marcaje.Usuario_modificacion], \r\n       ");
            builder.Append("     T.Fecha_creacion AS [Marcaje.Fecha_creacion], \r\n            T.Fecha_modific");
            // The constant column closes the inner SELECT, and the FROM clause names the single
            // source table, SolrelorModelStoreContainer.Marcajes.
            builder.Append("acion AS [Marcaje.Fecha_modificacion], \r\n            True AS _from0\r\n        FRO");
            // The final fragment names the derived table T1; every T1 reference in the constructor
            // list above resolves against it.
            builder.Append("M SolrelorModelStoreContainer.Marcajes AS T\r\n    ) AS T1");
            // The key is supplied only here: the set "Entities.Marcajes" versus the type
            // SolrelorModel.Marcaje. The builder's text becomes the pair's value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Marcajes", builder.ToString());
        }
        /// <summary>
        /// Returns the view for "Entities.Codigos_arancelarios", a two-column type with Codigo and
        /// Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView662()
        {
            // Like the other two-column views, this one reads every row of one table, and its
            // aliases match one to one between the inner and outer SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Codigos_arancelarios",
                "\r\n    SELECT VALUE -- Constructing Codigos_arancelarios\r\n        [SolrelorModel.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Codigos_arancelarios.Codigo], \r\n            T.Descripcion AS [Codigos_arancelarios.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Codigos_arancelarios AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
