/*
 * Supplies Entity SQL views as pairs: the key names a set in the AgrocoopModelStoreContainer store
 * container, and the value is a query that rebuilds that set's rows from the conceptual container
 * Entities. Each private GetView method here stands alone. It holds one constant query, returns it
 * with its key, shares no state with the others and needs no call order, so calling one twice
 * yields equal pairs. Every query has the same shape. An inner SELECT reads each column of
 * Entities.X with no filter or join and renames it to a dotted alias. An outer SELECT VALUE then
 * passes those aliases, by position, to the constructor of AgrocoopModel.Store.X. Only GetView266
 * changes a value on the way, by casting Bultos to Edm.Decimal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents an Entity Framework view cache.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the store set Asientos_linea. The query has no WHERE clause, so each
        /// row of Entities.Asientos_linea yields exactly one AgrocoopModel.Store.Asientos_linea
        /// instance, built from 22 columns copied without conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView261()
        {
            // The outer SELECT VALUE matches its constructor arguments to the store type's
            // properties by position, not by alias. The 22 T1 references must therefore stay in
            // the type's property order: swapping two would assign each value to the other's
            // property, or fail where their types differ. The aliases are bracketed because they
            // contain a dot. Unbracketed, Asientos_linea.id would read as member access rather
            // than as one column name of T1.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Asientos_linea
        [AgrocoopModel.Store.Asientos_linea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asientos_linea.fk_asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_linea.fk_cuenta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie], T1.[Asientos_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_linea.cambio], T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asientos_linea.importe_origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asientos_linea.fk_asiento_contra_manual], T1.[Asientos_linea.id_punteo], T1.[Asientos_linea.Saldo], T1.[Asientos_linea.Num_linea], T1.[Asientos_linea.fk_tipo_documentacion], T1.[Asientos_linea.SerieTipoDoc], T1.[Asientos_linea.regularizacion], T1.[Asientos_linea.importe_regularizacion])
    FROM (
        SELECT 
            T.id AS [Asientos_linea.id], 
            T.importe AS [Asientos_linea.importe], 
            T.fk_asientos_cabecera AS [Asientos_linea.fk_asientos_cabecera], 
            T.fk_cuenta_debe AS [Asientos_linea.fk_cuenta_debe], 
            T.fk_cuenta_haber AS [Asientos_linea.fk_cuenta_haber], 
            T.concepto AS [Asientos_linea.concepto], 
            T.serie AS [Asientos_linea.serie], 
            T.num_documento AS [Asientos_linea.num_documento], 
            T.fk_divisa AS [Asientos_linea.fk_divisa], 
            T.cambio AS [Asientos_linea.cambio], 
            T.efectivo AS [Asientos_linea.efectivo], 
            T.fecha AS [Asientos_linea.fecha], 
            T.importe_origen AS [Asientos_linea.importe_origen], 
            T.fk_asiento_contra_auto AS [Asientos_linea.fk_asiento_contra_auto], 
            T.fk_asiento_contra_manual AS [Asientos_linea.fk_asiento_contra_manual], 
            T.id_punteo AS [Asientos_linea.id_punteo], 
            T.Saldo AS [Asientos_linea.Saldo], 
            T.Num_linea AS [Asientos_linea.Num_linea], 
            T.fk_tipo_documentacion AS [Asientos_linea.fk_tipo_documentacion], 
            T.SerieTipoDoc AS [Asientos_linea.SerieTipoDoc], 
            T.regularizacion AS [Asientos_linea.regularizacion], 
            T.importe_regularizacion AS [Asientos_linea.importe_regularizacion], 
            True AS _from0
        FROM Entities.Asientos_linea AS T
    ) AS T1";

            // The key joins the container name and the set name with a dot. The same set name also
            // appears in esqlBlock, in both the FROM clause and the constructed type, so renaming
            // the set touches all three places.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_linea", esqlBlock);
        }
        
        /// <summary>
        /// Builds the view for Op_componentes_lotes. It reads 14 columns from
        /// Entities.Op_componentes_lotes and hands them, in the same order, to the
        /// AgrocoopModel.Store.Op_componentes_lotes constructor, producing one instance per source
        /// row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView262()
        {
            // Uses the same two-level shape as GetView261. The inner SELECT gives each column a
            // unique dotted name under T1, and the outer projection consumes those names in order
            // from Id through Fuera_escandallo. Adding a column means adding it to both lists at
            // the matching position.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Op_componentes_lotes
        [AgrocoopModel.Store.Op_componentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lotes.Fk_op_componentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op_componentes_lotes.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_componentes_lotes.Fecha], T1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Precio], T1.[Op_componentes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_componentes_lotes.Num_eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[Op_componentes_lotes.Lote_etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_componentes_lotes.Id], 
            T.Fk_op_componentes AS [Op_componentes_lotes.Fk_op_componentes], 
            T.Fk_articulo_componente AS [Op_componentes_lotes.Fk_articulo_componente], 
            T.Fk_almacen AS [Op_componentes_lotes.Fk_almacen], 
            T.Lote AS [Op_componentes_lotes.Lote], 
            T.Fecha AS [Op_componentes_lotes.Fecha], 
            T.Cantidad AS [Op_componentes_lotes.Cantidad], 
            T.Precio AS [Op_componentes_lotes.Precio], 
            T.Orden AS [Op_componentes_lotes.Orden], 
            T.Fk_op AS [Op_componentes_lotes.Fk_op], 
            T.Num_eti_desde AS [Op_componentes_lotes.Num_eti_desde], 
            T.Num_eti_hasta AS [Op_componentes_lotes.Num_eti_hasta], 
            T.Lote_etiqueta AS [Op_componentes_lotes.Lote_etiqueta], 
            T.Fuera_escandallo AS [Op_componentes_lotes.Fuera_escandallo], 
            True AS _from0
        FROM Entities.Op_componentes_lotes AS T
    ) AS T1";

            // The returned key pairs AgrocoopModelStoreContainer with Op_componentes_lotes.
            // GetView263's key differs from this one only by the _real suffix, so the exact set
            // name in each string decides which query a key carries.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op_componentes_lotes", esqlBlock);
        }
        
        /// <summary>
        /// Builds the view for Op_componentes_lotes_real. Its 19 columns are the 14 of
        /// Op_componentes_lotes plus Num_cierre, Fecha_cierre, Fk_cierre, Fk_do and
        /// Cantidad_teorica. The extra columns sit between the shared ones rather than at the end,
        /// so the two queries cannot be kept aligned simply by appending.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView263()
        {
            // Every column is copied as is, with no CAST or expression, so each value reaches the
            // store type with the type it has in Entities.Op_componentes_lotes_real. The
            // positional rule shows in Fk_op: it is the 12th argument here but the 10th in
            // GetView262, because Num_cierre and Fecha_cierre come before it.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Op_componentes_lotes_real
        [AgrocoopModel.Store.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_componentes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_articulo_componente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_lotes_real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes_real.Cantidad], T1.[Op_componentes_lotes_real.Precio], T1.[Op_componentes_lotes_real.Orden], T1.[Op_componentes_lotes_real.Num_cierre], T1.[Op_componentes_lotes_real.Fecha_cierre], T1.[Op_componentes_lotes_real.Fk_op], T1.[Op_componentes_lotes_real.Fk_cierre], T1.[Op_componentes_lotes_real.Num_eti_desde], T1.[Op_componentes_lotes_real.Num_eti_hasta], T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_componentes_lotes_real.Lote_etiqueta], T1.[Op_componentes_lotes_real.Cantidad_teorica], T1.[Op_componentes_lotes_real.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_componentes_lotes_real.Id], 
            T.Fk_op_componentes AS [Op_componentes_lotes_real.Fk_op_componentes], 
            T.Fk_articulo_componente AS [Op_componentes_lotes_real.Fk_articulo_componente], 
            T.Fk_almacen AS [Op_componentes_lotes_real.Fk_almacen], 
            T.Lote AS [Op_componentes_lotes_real.Lote], 
            T.Fecha AS [Op_componentes_lotes_real.Fecha], 
            T.Cantidad AS [Op_componentes_lotes_real.Cantidad], 
            T.Precio AS [Op_componentes_lotes_real.Precio], 
            T.Orden AS [Op_componentes_lotes_real.Orden], 
            T.Num_cierre AS [Op_componentes_lotes_real.Num_cierre], 
            T.Fecha_cierre AS [Op_componentes_lotes_real.Fecha_cierre], 
            T.Fk_op AS [Op_componentes_lotes_real.Fk_op], 
            T.Fk_cierre AS [Op_componentes_lotes_real.Fk_cierre], 
            T.Num_eti_desde AS [Op_componentes_lotes_real.Num_eti_desde], 
            T.Num_eti_hasta AS [Op_componentes_lotes_real.Num_eti_hasta], 
            T.Fk_do AS [Op_componentes_lotes_real.Fk_do], 
            T.Lote_etiqueta AS [Op_componentes_lotes_real.Lote_etiqueta], 
            T.Cantidad_teorica AS [Op_componentes_lotes_real.Cantidad_teorica], 
            T.Fuera_escandallo AS [Op_componentes_lotes_real.Fuera_escandallo], 
            True AS _from0
        FROM Entities.Op_componentes_lotes_real AS T
    ) AS T1";

            // Returns the key for the _real set. Its esqlBlock both reads from and constructs
            // Op_componentes_lotes_real, matching this key rather than the similarly named set in
            // GetView262.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op_componentes_lotes_real", esqlBlock);
        }

        /// <summary>
        /// Builds the view for Contratos_venta_impuestos. It copies 13 columns, from Id to
        /// Repercutir_total_documento, without conversion from Entities.Contratos_venta_impuestos,
        /// producing one AgrocoopModel.Store.Contratos_venta_impuestos per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView264()
        {
            // Serie and Numero are plain columns read next to Id, and the query adds no condition
            // relating them. With no ORDER BY, the query also fixes no order for the rows it
            // produces.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Contratos_venta_impuestos
        [AgrocoopModel.Store.Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impuestos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_venta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contratos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Importe_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_impuestos.Id], 
            T.Serie AS [Contratos_venta_impuestos.Serie], 
            T.Numero AS [Contratos_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Contratos_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Contratos_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Contratos_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Contratos_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Contratos_venta_impuestos AS T
    ) AS T1";

            // Returns the key for Contratos_venta_impuestos in the store container, paired with
            // the constant query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Contratos_venta_impuestos", esqlBlock);
        }

        /// <summary>
        /// Builds the view for Contratos_venta_ivas, with 16 columns. Compared with GetView264, it
        /// takes Codigo_iva instead of Codigo_impuesto, adds Importe_neto, Imp_dto_pp, Imp_dto_esp
        /// and Importe_base_irpf, and drops Repercutir_total_documento.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView265()
        {
            // Importe_base_irpf is the last constructor argument, although the other irpf columns
            // come earlier. It must stay last, because position, not name, decides which property
            // it fills.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Contratos_venta_ivas
        [AgrocoopModel.Store.Contratos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contratos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contratos_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_venta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_ivas.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_ivas.Id], 
            T.Serie AS [Contratos_venta_ivas.Serie], 
            T.Numero AS [Contratos_venta_ivas.Numero], 
            T.Codigo_iva AS [Contratos_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Contratos_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Contratos_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Contratos_venta_ivas.Importe_base], 
            T.Valor_iva AS [Contratos_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Contratos_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Contratos_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Contratos_venta_ivas AS T
    ) AS T1";

            // Returns the key for Contratos_venta_ivas. As in every method here, the set name in
            // the key, the FROM clause and the constructed type are the same word.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Contratos_venta_ivas", esqlBlock);
        }

        /// <summary>
        /// Builds the widest view here, with 62 columns of Contratos_venta_lineas. It is also the
        /// only view that transforms a value: Bultos, the 13th argument, is cast before
        /// construction. Every other column, including free text such as Observaciones and
        /// Observaciones_internas, passes through unchanged, one instance per source row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView266()
        {
            // CAST(T.Bultos AS [Edm.Decimal]) makes the 13th constructor argument an Edm.Decimal.
            // Without the cast, Bultos would be passed with the type it has in Entities. Añada is
            // bracketed both as T.[Añada] and inside its alias, so the ñ is read as part of a
            // quoted identifier. It is the only non-ASCII column name in these queries.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Contratos_venta_lineas
        [AgrocoopModel.Store.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas.Id], 
            T.Serie AS [Contratos_venta_lineas.Serie], 
            T.Numero AS [Contratos_venta_lineas.Numero], 
            T.Linea AS [Contratos_venta_lineas.Linea], 
            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Contratos_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Contratos_venta_lineas.Precio_neto], 
            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_venta_lineas.Bultos], 
            T.Cantidad AS [Contratos_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Contratos_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Contratos_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Contratos_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Contratos_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Contratos_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Contratos_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Contratos_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Contratos_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Contratos_venta_lineas.Importe_base], 
            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], 
            T.Observaciones AS [Contratos_venta_lineas.Observaciones], 
            T.Orden AS [Contratos_venta_lineas.Orden], 
            T.Promocion AS [Contratos_venta_lineas.Promocion], 
            T.PVP AS [Contratos_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Contratos_venta_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Contratos_venta_lineas.Grado], 
            T.[Añada] AS [Contratos_venta_lineas.Añada], 
            T.Fk_ficha_tecnica AS [Contratos_venta_lineas.Fk_ficha_tecnica], 
            T.Observaciones_internas AS [Contratos_venta_lineas.Observaciones_internas], 
            T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas AS T
    ) AS T1";

            // Returns the key for Contratos_venta_lineas. GetView267's set,
            // Contratos_venta_lineas_impuestos, shares this prefix, so the two keys differ only by
            // the _impuestos suffix.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Contratos_venta_lineas", esqlBlock);
        }
        
        /// <summary>
        /// Builds the view for Contratos_venta_lineas_impuestos. It reads 16 columns, from Id to
        /// Importe_total, from Entities.Contratos_venta_lineas_impuestos and passes them in order
        /// to the AgrocoopModel.Store type of the same name, one instance per row, with no
        /// conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView267()
        {
            // Codigo_impuesto and Codigo_iva both appear here, at positions 3 and 8, with Cantidad
            // and Tipo_valor placed before the tax amounts. As in every query above, the outer
            // argument list and the inner aliases follow one order, which keeps each value on its
            // intended property.
            const string esqlBlock = @"
    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos
        [AgrocoopModel.Store.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Contratos_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Contratos_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas_impuestos AS T
    ) AS T1";

            // Returns the key for the last view here. Like the other six, the pair is built anew
            // on each call from a constant key and the fixed query, so nothing needs to be set up
            // before calling.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Contratos_venta_lineas_impuestos", esqlBlock);
        }
    }
}
