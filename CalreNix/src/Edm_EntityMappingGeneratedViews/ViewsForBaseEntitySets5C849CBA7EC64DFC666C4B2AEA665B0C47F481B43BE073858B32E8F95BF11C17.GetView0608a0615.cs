/*
 * Supplies, for eight entity sets of the conceptual container Entities, the Entity SQL query that
 * the Entity Framework mapping layer can use to read each set from the store, through a partial
 * class derived from EntityViewContainer. Each private method returns a pair: the key is the
 * container-qualified set name and the value is the query text. The methods take no input, read no
 * fields and share no state, so they can be called in any order and any number of times. Every
 * query reads one store table without filter or join, renames its columns in an inner projection,
 * then passes those names by position to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The type represents EntityFrameworks Views which are used to access Set metadata
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the bank-entity set. Key and query are literals, so repeated calls
        /// return pairs with identical content and nothing is computed at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView608()
        {
            // The key must equal the set's full name, container prefix included, or the view is
            // not matched to its set. In the query, the type constructor takes its 14 arguments by
            // position, so they must follow the order in which SolrelorModel.Entidades_bancarias
            // declares its properties. The brackets around aliases such as
            // [Entidades_bancarias.Codigo] make the dot part of one name instead of a member
            // access. Renaming a store column means changing both the inner T column and, if
            // desired, its alias, with the outer T1 reference kept identical to the alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Entidades_bancarias", @"
    SELECT VALUE -- Constructing Entidades_bancarias
        [SolrelorModel.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])
    FROM (
        SELECT 
            T.Codigo AS [Entidades_bancarias.Codigo], 
            T.Descripcion AS [Entidades_bancarias.Descripcion], 
            T.Cif AS [Entidades_bancarias.Cif], 
            T.Direccion1 AS [Entidades_bancarias.Direccion1], 
            T.Direccion2 AS [Entidades_bancarias.Direccion2], 
            T.C_postal AS [Entidades_bancarias.C_postal], 
            T.Poblacion AS [Entidades_bancarias.Poblacion], 
            T.Provincia AS [Entidades_bancarias.Provincia], 
            T.Codigo_pais AS [Entidades_bancarias.Codigo_pais], 
            T.Telefono AS [Entidades_bancarias.Telefono], 
            T.Fax AS [Entidades_bancarias.Fax], 
            T.Web AS [Entidades_bancarias.Web], 
            T.Bic AS [Entidades_bancarias.Bic], 
            T.S_credito AS [Entidades_bancarias.S_credito], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Entidades_bancarias AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Traspasos set, whose entity type is the singular
        /// SolrelorModel.Traspaso. The set name and the type name are distinct, and each must match
        /// the model separately.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView609()
        {
            // Aliases come in two forms: bare names such as Traspaso_Id and bracketed dotted names
            // such as [Traspaso.Fk_serie]. Each outer T1 reference must repeat its alias exactly,
            // in whichever form it has. The constructor receives 23 values; adding a property to
            // the entity type without adding a matching column here, in the right position, shifts
            // every later argument and breaks the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Traspasos", @"
    SELECT VALUE -- Constructing Traspasos
        [SolrelorModel.Traspaso](T1.Traspaso_Id, T1.[Traspaso.Fk_serie], T1.Traspaso_Numero, T1.Traspaso_Fecha, T1.[Traspaso.Fecha_salida], T1.[Traspaso.Fecha_llegada], T1.Traspaso_Observaciones, T1.[Traspaso.Fk_centro_origen], T1.[Traspaso.Fk_centro_destino], T1.Traspaso_Estado, T1.[Traspaso.Fecha_interna_envio], T1.[Traspaso.Fecha_interna_recepcion], T1.[Traspaso.Usuario_envio], T1.[Traspaso.Usuario_recepcion], T1.[Traspaso.Peso_bruto], T1.[Traspaso.Peso_neto], T1.[Traspaso.Usuario_creacion], T1.[Traspaso.Fecha_creacion], T1.[Traspaso.Numero_EMCS], T1.[Traspaso.Fecha_presentacion_EMCS], T1.Traspaso_Matricula1, T1.Traspaso_Matricula2, T1.[Traspaso.Fk_transportista])
    FROM (
        SELECT 
            T.Id AS Traspaso_Id, 
            T.Fk_serie AS [Traspaso.Fk_serie], 
            T.Numero AS Traspaso_Numero, 
            T.Fecha AS Traspaso_Fecha, 
            T.Fecha_salida AS [Traspaso.Fecha_salida], 
            T.Fecha_llegada AS [Traspaso.Fecha_llegada], 
            T.Observaciones AS Traspaso_Observaciones, 
            T.Fk_centro_origen AS [Traspaso.Fk_centro_origen], 
            T.Fk_centro_destino AS [Traspaso.Fk_centro_destino], 
            T.Estado AS Traspaso_Estado, 
            T.Fecha_interna_envio AS [Traspaso.Fecha_interna_envio], 
            T.Fecha_interna_recepcion AS [Traspaso.Fecha_interna_recepcion], 
            T.Usuario_envio AS [Traspaso.Usuario_envio], 
            T.Usuario_recepcion AS [Traspaso.Usuario_recepcion], 
            T.Peso_bruto AS [Traspaso.Peso_bruto], 
            T.Peso_neto AS [Traspaso.Peso_neto], 
            T.Usuario_creacion AS [Traspaso.Usuario_creacion], 
            T.Fecha_creacion AS [Traspaso.Fecha_creacion], 
            T.Numero_EMCS AS [Traspaso.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [Traspaso.Fecha_presentacion_EMCS], 
            T.Matricula1 AS Traspaso_Matricula1, 
            T.Matricula2 AS Traspaso_Matricula2, 
            T.Fk_transportista AS [Traspaso.Fk_transportista], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Traspasos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Previsiones set, whose entity type is named
        /// SolrelorModel.Previsione. The set name carries a trailing s that the type name lacks.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView610()
        {
            // Argument order follows the entity type's property order, not the table's key. Here
            // Previsione_Id is the twelfth of 17 arguments, after Serie and Numero. Moving Id to
            // the front, for example, would hand the Serie column to the first property and
            // misassign every value after it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones", @"
    SELECT VALUE -- Constructing Previsiones
        [SolrelorModel.Previsione](T1.Previsione_Serie, T1.Previsione_Numero, T1.[Previsione.Fecha_hora], T1.[Previsione.Fecha_hora_real], T1.[Previsione.Codigo_cliente], T1.Previsione_Representante1, T1.Previsione_Representante2, T1.Previsione_Bloqueo, T1.[Previsione.Total_factura], T1.[Previsione.Compra_venta], T1.[Previsione.Fk_centro], T1.Previsione_Id, T1.[Previsione.Usuario_creacion], T1.[Previsione.Usuario_modificacion], T1.[Previsione.Fecha_creacion], T1.[Previsione.Notas_factura], T1.[Previsione.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS Previsione_Serie, 
            T.Numero AS Previsione_Numero, 
            T.Fecha_hora AS [Previsione.Fecha_hora], 
            T.Fecha_hora_real AS [Previsione.Fecha_hora_real], 
            T.Codigo_cliente AS [Previsione.Codigo_cliente], 
            T.Representante1 AS Previsione_Representante1, 
            T.Representante2 AS Previsione_Representante2, 
            T.Bloqueo AS Previsione_Bloqueo, 
            T.Total_factura AS [Previsione.Total_factura], 
            T.Compra_venta AS [Previsione.Compra_venta], 
            T.Fk_centro AS [Previsione.Fk_centro], 
            T.Id AS Previsione_Id, 
            T.Usuario_creacion AS [Previsione.Usuario_creacion], 
            T.Usuario_modificacion AS [Previsione.Usuario_modificacion], 
            T.Fecha_creacion AS [Previsione.Fecha_creacion], 
            T.Notas_factura AS [Previsione.Notas_factura], 
            T.Campo_filtro AS [Previsione.Campo_filtro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Previsiones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Previsiones_lineas set, whose type has the same name as the set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView611()
        {
            // The store column Añada is written in brackets, [Añada], both as a column and inside
            // its alias, so the non-ASCII letter is read as part of an escaped identifier. The
            // constructor takes 20 values, from Id through Fk_persona, in the order listed in its
            // argument list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones_lineas", @"
    SELECT VALUE -- Constructing Previsiones_lineas
        [SolrelorModel.Previsiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsiones_lineas.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsiones_lineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsiones_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.Importe_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], T1.[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsiones_lineas.Fk_persona])
    FROM (
        SELECT 
            T.Id AS [Previsiones_lineas.Id], 
            T.Serie AS [Previsiones_lineas.Serie], 
            T.Numero AS [Previsiones_lineas.Numero], 
            T.Linea AS [Previsiones_lineas.Linea], 
            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], 
            T.Precio_neto AS [Previsiones_lineas.Precio_neto], 
            T.Bultos AS [Previsiones_lineas.Bultos], 
            T.Cantidad AS [Previsiones_lineas.Cantidad], 
            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], 
            T.Importe_base AS [Previsiones_lineas.Importe_base], 
            T.Observaciones AS [Previsiones_lineas.Observaciones], 
            T.Orden AS [Previsiones_lineas.Orden], 
            T.PVP AS [Previsiones_lineas.PVP], 
            T.Importe_neto AS [Previsiones_lineas.Importe_neto], 
            T.Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], 
            T.[Añada] AS [Previsiones_lineas.Añada], 
            T.Fk_persona AS [Previsiones_lineas.Fk_persona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Previsiones_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Previsiones_repartos set, which has only five properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView612()
        {
            // Four of the columns (id, fk_codigo_reparto, importe, fk_linea) are written in lower
            // case while Porcentaje is capitalised. Each alias repeats its column's spelling
            // exactly, so the outer references must use the same spelling as the aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones_repartos", @"
    SELECT VALUE -- Constructing Previsiones_repartos
        [SolrelorModel.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Previsiones_repartos.id], 
            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], 
            T.importe AS [Previsiones_repartos.importe], 
            T.fk_linea AS [Previsiones_repartos.fk_linea], 
            T.Porcentaje AS [Previsiones_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Previsiones_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Series_previsiones set, a three-property type made up of Serie,
        /// Descripcion and Cerrada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView613()
        {
            // Like the other views, this query takes every row of the store table, so each row of
            // Series_previsiones produces exactly one entity and an empty table produces an empty
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_previsiones", @"
    SELECT VALUE -- Constructing Series_previsiones
        [SolrelorModel.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_previsiones.Serie], 
            T.Descripcion AS [Series_previsiones.Descripcion], 
            T.Cerrada AS [Series_previsiones.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_previsiones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Expediente_tarea_general_plantilla set, where the set, the
        /// entity type and the store table all share one name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView614()
        {
            // The four constructor arguments are Id, the foreign-key column
            // Fk_expediente_tarea_general, Tipo_documento and Ruta_documento, in that order. Only
            // the column values are read here, so the view holds the key value itself and does not
            // join the related row.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_general_plantilla", @"
    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla
        [SolrelorModel.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_general_plantilla.Id], 
            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], 
            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], 
            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_tarea_general_plantilla AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Fac_compra_lineas set, by far the widest type in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView615()
        {
            // The constructor receives 68 values, from Id to Margen_fac_venta, and each must sit
            // at the position of its property in the entity type. Groups of related columns, such
            // as Tipo_calculo_dto1, Valor_dto1 and Importe_dto1, appear together and in the same
            // order in the inner SELECT and in the outer argument list. This shared order lets a
            // change to one list be mirrored in the other line for line.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_lineas", @"
    SELECT VALUE -- Constructing Fac_compra_lineas
        [SolrelorModel.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_lineas.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_lineas.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lineas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lineas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bultos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_compra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_lineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas.Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_compra_lineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac_compra_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[Fac_compra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_lineas.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Importe_irpf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_lineas.Importe_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lineas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_lineas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_compra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_compra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fac_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero], T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_compra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas.Id], 
            T.Serie AS [Fac_compra_lineas.Serie], 
            T.Numero AS [Fac_compra_lineas.Numero], 
            T.Linea AS [Fac_compra_lineas.Linea], 
            T.Fk_articulo AS [Fac_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Fac_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Fac_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Fac_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Fac_compra_lineas.Precio_neto], 
            T.Bultos AS [Fac_compra_lineas.Bultos], 
            T.Cantidad AS [Fac_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Fac_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Fac_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Fac_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Fac_compra_lineas.Importe_base], 
            T.Valor_iva AS [Fac_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Fac_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Fac_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Fac_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Fac_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Fac_compra_lineas.Anular_restante], 
            T.Observaciones AS [Fac_compra_lineas.Observaciones], 
            T.Orden AS [Fac_compra_lineas.Orden], 
            T.Fk_do AS [Fac_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Fac_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Fac_compra_lineas.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [Fac_compra_lineas.Fk_cuenta_contable], 
            T.Promocion AS [Fac_compra_lineas.Promocion], 
            T.PVP AS [Fac_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Fac_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Fac_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], 
            T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], 
            T.Cantidad2 AS [Fac_compra_lineas.Cantidad2], 
            T.Precio2 AS [Fac_compra_lineas.Precio2], 
            T.Observaciones_internas AS [Fac_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2], 
            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_lineas AS T
    ) AS T1");
        }
    }
}
