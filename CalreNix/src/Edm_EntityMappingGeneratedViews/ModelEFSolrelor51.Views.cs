/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method builds one query
 * and returns it paired with the full name of the extent that query defines. The views come in
 * mirror images: one describes the store set PedidosCompraDiario as a projection over the
 * conceptual set Entities.PedidosCompraDiarios, the next describes that conceptual set over the
 * store set, and a third describes the store set V_ControlFechasRecepcion over its conceptual
 * counterpart. The methods share no fields and need no call order, since each builds its own
 * StringBuilder and returns a new pair. Column lists must stay aligned across a mirrored pair,
 * because both sides map the same properties in the same positions.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// A class representing mapping views for the EDM.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets an untyped view of element SolrelorModelStoreContainer.PedidosCompraDiario
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1262()
        {
            // The number passed here is only the builder's starting capacity. StringBuilder grows
            // past it whenever the appended text is longer, so editing the query text does not
            // require changing this value. Only one Append follows, so in effect the builder turns
            // a single literal into the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7796);
            // The verbatim literal keeps its line breaks, and they matter. Text after -- is an
            // Entity SQL line comment, so the newline after "Constructing PedidosCompraDiario" is
            // what lets the constructor list and FROM clause be parsed at all. The inner SELECT
            // renames every column of Entities.PedidosCompraDiarios. SELECT VALUE then returns
            // typed instances rather than rows, built by the store type's constructor, which takes
            // arguments by position, not by name. For example, T.Fecha becomes
            // PedidosCompraDiario_Fecha and is the fourth argument, so it fills the fourth member.
            // T.Codigo_persona becomes [PedidosCompraDiario.Codigo_persona] and lands fifth.
            builder.Append(@"
    SELECT VALUE -- Constructing PedidosCompraDiario
        [SolrelorModel.Store.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiario_ctdAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[PedidosCompraDiario.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Numero, T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[PedidosCompraDiario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable], T1.[PedidosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[PedidosCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_bruto], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.PedidosCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[PedidosCompraDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraDiario.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCompraDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[PedidosCompraDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[PedidosCompraDiario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.[PedidosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comision1], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe_comision2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Valor_iva], T1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_recargo], T1.[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf], T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_otros_impuestos], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosCompraDiario.Centro_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[PedidosCompraDiario.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompraDiario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociado], T1.[PedidosCompraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_doc_asociado], T1.[PedidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario.Anular_restante], T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.PedidosCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[PedidosCompraDiario.Importe_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_neto], T1.[PedidosCompraDiario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Precio_tarifa], T1.[PedidosCompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[PedidosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraDiario.Desc_articulo_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1.[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDiario.Desc_centro])
    FROM (
        SELECT 
            T.ctdPedido AS PedidosCompraDiario_ctdPedido, 
            T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, 
            T.ctdPend AS PedidosCompraDiario_ctdPend, 
            T.Fecha AS PedidosCompraDiario_Fecha, 
            T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], 
            T.NombreCompleto AS PedidosCompraDiario_NombreCompleto, 
            T.Id AS PedidosCompraDiario_Id, 
            T.Serie AS PedidosCompraDiario_Serie, 
            T.Numero AS PedidosCompraDiario_Numero, 
            T.Linea AS PedidosCompraDiario_Linea, 
            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], 
            T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], 
            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], 
            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], 
            T.Linea_kit AS [PedidosCompraDiario.Linea_kit], 
            T.Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [PedidosCompraDiario.Precio_bruto], 
            T.Precio_neto AS [PedidosCompraDiario.Precio_neto], 
            T.Bultos AS PedidosCompraDiario_Bultos, 
            T.Cantidad AS PedidosCompraDiario_Cantidad, 
            T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], 
            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [PedidosCompraDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dto1], 
            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], 
            T.Importe_dto2 AS [PedidosCompraDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [PedidosCompraDiario.Valor_comision1], 
            T.Importe_comision1 AS [PedidosCompraDiario.Importe_comision1], 
            T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], 
            T.Importe_comision2 AS [PedidosCompraDiario.Importe_comision2], 
            T.Importe_base AS [PedidosCompraDiario.Importe_base], 
            T.Valor_iva AS [PedidosCompraDiario.Valor_iva], 
            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], 
            T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], 
            T.Importe_recargo AS [PedidosCompraDiario.Importe_recargo], 
            T.Valor_irpf AS [PedidosCompraDiario.Valor_irpf], 
            T.Importe_irpf AS [PedidosCompraDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [PedidosCompraDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [PedidosCompraDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], 
            T.Codigo_iva AS [PedidosCompraDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], 
            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], 
            T.Observaciones AS PedidosCompraDiario_Observaciones, 
            T.Orden AS PedidosCompraDiario_Orden, 
            T.Promocion AS PedidosCompraDiario_Promocion, 
            T.PVP AS PedidosCompraDiario_PVP, 
            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], 
            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], 
            T.Fk_centro AS [PedidosCompraDiario.Fk_centro], 
            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], 
            True AS _from0
        FROM Entities.PedidosCompraDiarios AS T
    ) AS T1");
            // The key names the store extent this view builds,
            // SolrelorModelStoreContainer.PedidosCompraDiario, not the conceptual set the query
            // reads. The key and the constructed type [SolrelorModel.Store.PedidosCompraDiario]
            // both point at the store side and have to change together if that set is renamed. The
            // value is the complete query text from builder.ToString(), including the leading
            // newline and indentation, which Entity SQL reads as whitespace.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraDiario", builder.ToString());
        }
        
        /// <summary>
        /// Gets an untyped view of element Entities.PedidosCompraDiarios
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1263()
        {
            // A fresh builder again, so no text carries over between calls. As before, the
            // capacity is only an initial size and may differ from the literal's real length
            // without harm.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7809);
            // Mirror of the store view above. It uses the same 69 columns in the same order, now
            // read from SolrelorModelStoreContainer.PedidosCompraDiario and passed positionally to
            // the conceptual type [SolrelorModel.PedidosCompraDiario]. Adding, removing or moving
            // a column means editing both the inner alias list and the constructor list, here and
            // in the store view together. If only one side changes, the positional arguments
            // shift: dropping ctdPend would push Fecha into the third member. Aliases containing a
            // dot are bracketed so the dot is part of the identifier and not member access, and
            // each must be spelled identically in both lists.
            builder.Append(@"
    SELECT VALUE -- Constructing PedidosCompraDiarios
        [SolrelorModel.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiario_ctdAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[PedidosCompraDiario.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Numero, T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[PedidosCompraDiario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable], T1.[PedidosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[PedidosCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_bruto], T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.PedidosCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[PedidosCompraDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraDiario.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCompraDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[PedidosCompraDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[PedidosCompraDiario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T1.[PedidosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comision1], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe_comision2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Valor_iva], T1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_recargo], T1.[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor_irpf], T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_otros_impuestos], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosCompraDiario.Centro_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[PedidosCompraDiario.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[PedidosCompraDiario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociado], T1.[PedidosCompraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_doc_asociado], T1.[PedidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario.Anular_restante], T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario_Orden, T1.PedidosCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[PedidosCompraDiario.Importe_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_neto], T1.[PedidosCompraDiario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Precio_tarifa], T1.[PedidosCompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[PedidosCompraDiario.Fk_articulo_agrupacion], T1.[PedidosCompraDiario.Desc_articulo_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1.[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDiario.Desc_centro])
    FROM (
        SELECT 
            T.ctdPedido AS PedidosCompraDiario_ctdPedido, 
            T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, 
            T.ctdPend AS PedidosCompraDiario_ctdPend, 
            T.Fecha AS PedidosCompraDiario_Fecha, 
            T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], 
            T.NombreCompleto AS PedidosCompraDiario_NombreCompleto, 
            T.Id AS PedidosCompraDiario_Id, 
            T.Serie AS PedidosCompraDiario_Serie, 
            T.Numero AS PedidosCompraDiario_Numero, 
            T.Linea AS PedidosCompraDiario_Linea, 
            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], 
            T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], 
            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], 
            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], 
            T.Linea_kit AS [PedidosCompraDiario.Linea_kit], 
            T.Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], 
            T.Precio_bruto AS [PedidosCompraDiario.Precio_bruto], 
            T.Precio_neto AS [PedidosCompraDiario.Precio_neto], 
            T.Bultos AS PedidosCompraDiario_Bultos, 
            T.Cantidad AS PedidosCompraDiario_Cantidad, 
            T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], 
            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], 
            T.Imp_dto_esp AS [PedidosCompraDiario.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dto1], 
            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], 
            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], 
            T.Importe_dto2 AS [PedidosCompraDiario.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [PedidosCompraDiario.Valor_comision1], 
            T.Importe_comision1 AS [PedidosCompraDiario.Importe_comision1], 
            T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], 
            T.Importe_comision2 AS [PedidosCompraDiario.Importe_comision2], 
            T.Importe_base AS [PedidosCompraDiario.Importe_base], 
            T.Valor_iva AS [PedidosCompraDiario.Valor_iva], 
            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], 
            T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], 
            T.Importe_recargo AS [PedidosCompraDiario.Importe_recargo], 
            T.Valor_irpf AS [PedidosCompraDiario.Valor_irpf], 
            T.Importe_irpf AS [PedidosCompraDiario.Importe_irpf], 
            T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], 
            T.Importe_total_linea AS [PedidosCompraDiario.Importe_total_linea], 
            T.Centro_analitico1 AS [PedidosCompraDiario.Centro_analitico1], 
            T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], 
            T.Codigo_iva AS [PedidosCompraDiario.Codigo_iva], 
            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], 
            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_asociado], 
            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], 
            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], 
            T.Observaciones AS PedidosCompraDiario_Observaciones, 
            T.Orden AS PedidosCompraDiario_Orden, 
            T.Promocion AS PedidosCompraDiario_Promocion, 
            T.PVP AS PedidosCompraDiario_PVP, 
            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], 
            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], 
            T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], 
            T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], 
            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], 
            T.Fk_centro AS [PedidosCompraDiario.Fk_centro], 
            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.PedidosCompraDiario AS T
    ) AS T1");
            // The key is the conceptual set name Entities.PedidosCompraDiarios, exactly the string
            // the store view's FROM clause reads. Likewise, this query's FROM names exactly the
            // key of the store view, so the two pairs refer to each other through these literal
            // names. Any rename has to be made in all four places.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraDiarios", builder.ToString());
        }
        
        /// <summary>
        /// Gets an untyped view of element SolrelorModelStoreContainer.V_ControlFechasRecepcion
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1264()
        {
            // A separate builder with its own starting capacity. The value need not track the
            // literal's length, because StringBuilder enlarges itself when the appended text is
            // longer and keeps unused space when it is shorter.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2644);
            // Builds the store view V_ControlFechasRecepcion from
            // Entities.V_ControlFechasRecepcion over 18 columns. Here every alias uses the
            // bracketed dotted form, so each T.X becomes [V_ControlFechasRecepcion.X]. It is
            // passed in the same position to the [SolrelorModel.Store.V_ControlFechasRecepcion]
            // constructor: T.Id is the first argument and T.Dias_dif_recepcion_alb_proveedor the
            // eighteenth, matching the inner list. The conceptual and store sets share the name
            // V_ControlFechasRecepcion and are told apart only by their container prefix, Entities
            // versus SolrelorModelStoreContainer. As in the other views, the newline after the --
            // comment keeps the constructor list out of that comment.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ControlFechasRecepcion
        [SolrelorModel.Store.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_ControlFechasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[V_ControlFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedido], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion.Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFechasRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_ControlFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_realizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor])
    FROM (
        SELECT 
            T.Id AS [V_ControlFechasRecepcion.Id], 
            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_persona], 
            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], 
            T.Serie_pedido AS [V_ControlFechasRecepcion.Serie_pedido], 
            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], 
            T.Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], 
            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_albaran], 
            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], 
            T.Codigo_articulo AS [V_ControlFechasRecepcion.Codigo_articulo], 
            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], 
            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], 
            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcion.Fecha_alb_proveedor], 
            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega], 
            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], 
            T.Fecha_realizacion_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], 
            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], 
            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], 
            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], 
            True AS _from0
        FROM Entities.V_ControlFechasRecepcion AS T
    ) AS T1");
            // Returns the pair keyed by the store extent name, the same side the constructed type
            // belongs to. The value is the whole literal as appended, with no trimming of its
            // leading newline or indentation.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ControlFechasRecepcion", builder.ToString());
        }
    }
}
