/*
 * Supplies precompiled Entity Framework mapping views, with each private method returning one pair
 * of a container-qualified entity set name and an Entity SQL query. Every query reads one table of
 * the AgrocoopModelStoreContainer storage container and builds instances of the matching
 * AgrocoopModel entity type from its columns. The queries all follow the same two-level shape. An
 * inner SELECT renames each store column to a "Type.Property" alias. An outer SELECT VALUE then
 * passes those aliases, in order, to the entity type constructor. The methods share no state and
 * can be called in any order, because each one builds a fresh string and pair on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView693()
        {
           // The capacity only sets how much room the builder reserves before the single Append
           // below. If the literal is longer, the builder grows and the output is unchanged. If it
           // is shorter, the extra room goes unused. Editing the query text therefore never
           // requires editing this number for correctness.
           var queryBuilder = new System.Text.StringBuilder(2355);
           // The outer constructor takes its arguments by position, so their order must follow the
           // declared property order of AgrocoopModel.Asientos_linea, not alphabetical or column
           // order. Swapping two arguments of the same type, such as the two cuenta keys, would
           // not fail; it would silently store each value in the other property. The constant True
           // AS _from0 column gives every row the same flag. The constructor does not read it,
           // because the view draws from only one table.
           queryBuilder.Append(@"
    SELECT VALUE -- Constructing Asientos_linea
        [AgrocoopModel.Asientos_linea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asientos_linea.fk_asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_linea.fk_cuenta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie], T1.[Asientos_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_linea.cambio], T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asientos_linea.importe_origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asientos_linea.fk_asiento_contra_manual], T1.[Asientos_linea.id_punteo], T1.[Asientos_linea.Saldo], T1.[Asientos_linea.Num_linea], T1.[Asientos_linea.fk_tipo_documentacion], T1.[Asientos_linea.SerieTipoDoc], T1.[Asientos_linea.regularizacion], T1.[Asientos_linea.importe_regularizacion])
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
        FROM AgrocoopModelStoreContainer.Asientos_linea AS T
    ) AS T1");
            // The key joins the conceptual container name "Entities" and the set name with a dot.
            // It names the entity set this query materializes, so it must agree with the
            // conceptual model's container and set names. The query text is used only as the
            // ToString result of the builder, which holds exactly the one appended literal.
            return new KeyValuePair<string, string>("Entities.Asientos_linea", queryBuilder.ToString());
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView694()
        {
           // Unlike GetView693, this method returns the verbatim literal directly instead of
           // passing it through a StringBuilder, and the resulting pair has the same shape. The
           // view maps Op_componentes_lotes one column to one property, with no casts. Each inner
           // alias keeps the store column name as its property name, so a renamed column has to be
           // changed in both the inner alias list and the outer constructor list.
           return new KeyValuePair<string, string>("Entities.Op_componentes_lotes", @"
    SELECT VALUE -- Constructing Op_componentes_lotes
        [AgrocoopModel.Op_componentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lotes.Fk_op_componentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op_componentes_lotes.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_componentes_lotes.Fecha], T1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Precio], T1.[Op_componentes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_componentes_lotes.Num_eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[Op_componentes_lotes.Lote_etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])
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
        FROM AgrocoopModelStoreContainer.Op_componentes_lotes AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView695()
        {
           // As in GetView693, this capacity only sizes the builder's first buffer for the one
           // Append that follows. The returned query does not depend on it, so a mismatch with the
           // literal's length changes only allocation behavior, never the text.
           var queryBuilder = new System.Text.StringBuilder(2404);
           // The view reads a separate store table, Op_componentes_lotes_real, and builds its own
           // entity type. Compared with the Op_componentes_lotes view, it carries extra
           // properties: Num_cierre, Fecha_cierre, Fk_cierre, Fk_do and Cantidad_teorica. Some of
           // these sit between shared properties, such as Num_cierre and Fecha_cierre between
           // Orden and Fk_op, so the constructor argument lists of the two views cannot be aligned
           // by index. Each list must be checked against its own type's property order.
           queryBuilder.Append(@"
    SELECT VALUE -- Constructing Op_componentes_lotes_real
        [AgrocoopModel.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_componentes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_articulo_componente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_lotes_real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes_real.Cantidad], T1.[Op_componentes_lotes_real.Precio], T1.[Op_componentes_lotes_real.Orden], T1.[Op_componentes_lotes_real.Num_cierre], T1.[Op_componentes_lotes_real.Fecha_cierre], T1.[Op_componentes_lotes_real.Fk_op], T1.[Op_componentes_lotes_real.Fk_cierre], T1.[Op_componentes_lotes_real.Num_eti_desde], T1.[Op_componentes_lotes_real.Num_eti_hasta], T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_componentes_lotes_real.Lote_etiqueta], T1.[Op_componentes_lotes_real.Cantidad_teorica], T1.[Op_componentes_lotes_real.Fuera_escandallo])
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
        FROM AgrocoopModelStoreContainer.Op_componentes_lotes_real AS T
    ) AS T1");
            // The pair's key must name the set that exposes Op_componentes_lotes_real in the
            // "Entities" container. Because each method returns a new KeyValuePair and a new
            // string, callers receive values that no other view method shares.
            return new KeyValuePair<string, string>("Entities.Op_componentes_lotes_real", queryBuilder.ToString());
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView696()
        {
           // Returns the Contratos_venta_impuestos view straight from a verbatim literal. Each
           // store column passes through unchanged under a "Contratos_venta_impuestos.Property"
           // alias. The outer constructor receives them in the order declared on
           // AgrocoopModel.Contratos_venta_impuestos. Adding a property to that type requires a
           // matching alias in the inner SELECT and an argument at the right position in the
           // constructor call.
           return new KeyValuePair<string, string>("Entities.Contratos_venta_impuestos", @"
    SELECT VALUE -- Constructing Contratos_venta_impuestos
        [AgrocoopModel.Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impuestos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_venta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contratos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Importe_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_venta_impuestos.Repercutir_total_documento])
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
        FROM AgrocoopModelStoreContainer.Contratos_venta_impuestos AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView697()
        {
           // The Contratos_venta_ivas view follows the same pattern as the impuestos view, but it
           // has its own property list, including Importe_neto, Imp_dto_pp, Imp_dto_esp and
           // Importe_base_irpf. The last of these comes at the end of the constructor arguments,
           // after Importe_total. That order must hold because the arguments are positional, and
           // several of these amounts could share a numeric type without any mismatch error.
           return new KeyValuePair<string, string>("Entities.Contratos_venta_ivas", @"
    SELECT VALUE -- Constructing Contratos_venta_ivas
        [AgrocoopModel.Contratos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contratos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contratos_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_venta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_ivas.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])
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
        FROM AgrocoopModelStoreContainer.Contratos_venta_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView698()
        {
           // This view is the longest in the class, which is why its builder reserves the largest
           // initial buffer. As elsewhere, the number affects only how often the builder
           // reallocates during the single Append, not the query text it returns.
           var queryBuilder = new System.Text.StringBuilder(7523);
           // Bultos is the only column here that is wrapped in CAST(... AS [Edm.Int32]), so the
           // constructor receives an Edm.Int32 value for that property. A stored value that cannot
           // be represented as a 32-bit integer would fail at that conversion when the view is
           // evaluated. The column Añada is written as T.[Añada] in brackets, the Entity SQL
           // escaped identifier form, while its alias keeps the plain name inside the existing
           // bracketed alias.
           queryBuilder.Append(@"
    SELECT VALUE -- Constructing Contratos_venta_lineas
        [AgrocoopModel.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega])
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
            CAST(T.Bultos AS [Edm.Int32]) AS [Contratos_venta_lineas.Bultos], 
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
        FROM AgrocoopModelStoreContainer.Contratos_venta_lineas AS T
    ) AS T1");
            // Pairs the Contratos_venta_lineas set with the built query. The key's set name must
            // match the one in the "Entities" container, so renaming the set in the model means
            // updating this string too.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_lineas", queryBuilder.ToString());
        }

        /// <summary>
        /// Gets a view corresponding to the specified set and type.
        /// </summary>
        /// <returns>View corresponding to the specified set and type.</returns>
        private KeyValuePair<string, string> GetView699()
        {
           // This capacity is sized for the lineas_impuestos literal appended next. Like the other
           // capacities, it is a starting buffer size only, and the builder grows if needed, so
           // the returned query never depends on this value.
           var queryBuilder = new System.Text.StringBuilder(2367);
           // The Contratos_venta_lineas_impuestos view maps its columns one to one, including the
           // lowercase-prefixed fk_Id_linea, whose alias and constructor argument keep that exact
           // casing. Entity SQL resolves identifiers without regard to case, so changing only the
           // casing here does not change which column is read. The constructor still relies on
           // argument position, not on the alias text, to assign each value.
           queryBuilder.Append(@"
    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos
        [AgrocoopModel.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])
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
        FROM AgrocoopModelStoreContainer.Contratos_venta_lineas_impuestos AS T
    ) AS T1");
            // Returns the set name and query for Contratos_venta_lineas_impuestos. Like every
            // method in this class, the query string comes from a builder holding one literal, and
            // nothing is cached between calls.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_lineas_impuestos", queryBuilder.ToString());
        }


    }

}
