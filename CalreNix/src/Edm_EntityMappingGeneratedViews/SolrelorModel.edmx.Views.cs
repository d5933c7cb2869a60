/*
 * Supplies Entity Framework mapping views for three entity sets as Entity SQL text, each keyed by
 * the extent it fills. The methods come in pairs, one pair per set. One method of each pair builds
 * the store extent in SolrelorModelStoreContainer from the conceptual Entities set, and the other
 * builds the Entities set back from that store extent, so rows can move in both directions. Each
 * query copies every column one-to-one: an inner SELECT gives each column an alias, and an outer
 * SELECT VALUE passes those aliases, by position, to the target type's constructor. The methods
 * share no state, and each one builds and returns a new pair, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the store extent SolrelorModelStoreContainer.V_AsientosCabecera.
        /// It reads the conceptual Entities.V_AsientosCabecera set and constructs one
        /// SolrelorModel.Store.V_AsientosCabecera value per row. All 23 columns pass through
        /// unchanged, with no filter, join or conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView1098()
        {
            // The number is only a starting capacity. If the text were longer, the StringBuilder
            // would grow to fit, so the value affects allocation and not the resulting query.
            StringBuilder builder = new StringBuilder(2716);
            // The constructor arguments are positional. They must follow the member order of the
            // SolrelorModel.Store.V_AsientosCabecera type exactly, and each alias must match a
            // column of the inner SELECT.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AsientosCabecera
        [SolrelorModel.Store.V_AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha_cabecera], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ejercicio_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCabecera.codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera.importe_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fecha], T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1.[V_AsientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_AsientosCabecera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCabecera.fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabecera.fk_ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCabecera.Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_AsientosCabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [V_AsientosCabecera.id], 
            T.fecha_cabecera AS [V_AsientosCabecera.fecha_cabecera], 
            T.Fecha_integracion AS [V_AsientosCabecera.Fecha_integracion], 
            T.Ejercicio_origen AS [V_AsientosCabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [V_AsientosCabecera.Numero_asiento_origen], 
            T.codigoCuenta AS [V_AsientosCabecera.codigoCuenta], 
            T.descCuenta AS [V_AsientosCabecera.descCuenta], 
            T.importe_debe AS [V_AsientosCabecera.importe_debe], 
            T.importe_haber AS [V_AsientosCabecera.importe_haber], 
            T.fecha AS [V_AsientosCabecera.fecha], 
            T.concepto AS [V_AsientosCabecera.concepto], 
            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], 
            T.serie AS [V_AsientosCabecera.serie], 
            T.num_documento AS [V_AsientosCabecera.num_documento], 
            T.numero_asiento AS [V_AsientosCabecera.numero_asiento], 
            T.Num_linea AS [V_AsientosCabecera.Num_linea], 
            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecera], 
            T.Saldo AS [V_AsientosCabecera.Saldo], 
            T.fk_ejercicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], 
            T.no_integrar AS [V_AsientosCabecera.no_integrar], 
            T.Usuario_modificacion AS [V_AsientosCabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_AsientosCabecera.Fecha_modificacion], 
            T.Fecha_validar_integracion AS [V_AsientosCabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM Entities.V_AsientosCabecera AS T
    ) AS T1");

            // The key names the extent this query fills, and it has to agree with the constructed
            // type. A SolrelorModelStoreContainer key goes with a SolrelorModel.Store type, and an
            // Entities key goes with a SolrelorModel type. Swapping the keys of a pair would
            // register each query for the opposite direction.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AsientosCabecera", builder.ToString());
        }
        /// <summary>
        /// Inverse of GetView1098: rebuilds Entities.V_AsientosCabecera from the store extent and
        /// constructs SolrelorModel.V_AsientosCabecera values. Its 23 arguments appear in the same
        /// order as in GetView1098. A member added to this set therefore needs a matching alias and
        /// constructor argument in both methods, placed at the same position.
        /// </summary>
        private KeyValuePair<string, string> GetView1099()
        {
            StringBuilder builder = new StringBuilder(2729);
            // Each alias has the form [V_AsientosCabecera.member]. For example, T.Saldo becomes
            // [V_AsientosCabecera.Saldo], which the outer constructor reads as its 18th argument.
            // Renaming an alias in the inner SELECT without renaming it in the outer list leaves
            // the outer reference pointing at nothing.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AsientosCabecera
        [SolrelorModel.V_AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha_cabecera], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ejercicio_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCabecera.codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera.importe_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fecha], T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1.[V_AsientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_AsientosCabecera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCabecera.fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabecera.fk_ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCabecera.Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_AsientosCabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [V_AsientosCabecera.id], 
            T.fecha_cabecera AS [V_AsientosCabecera.fecha_cabecera], 
            T.Fecha_integracion AS [V_AsientosCabecera.Fecha_integracion], 
            T.Ejercicio_origen AS [V_AsientosCabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [V_AsientosCabecera.Numero_asiento_origen], 
            T.codigoCuenta AS [V_AsientosCabecera.codigoCuenta], 
            T.descCuenta AS [V_AsientosCabecera.descCuenta], 
            T.importe_debe AS [V_AsientosCabecera.importe_debe], 
            T.importe_haber AS [V_AsientosCabecera.importe_haber], 
            T.fecha AS [V_AsientosCabecera.fecha], 
            T.concepto AS [V_AsientosCabecera.concepto], 
            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], 
            T.serie AS [V_AsientosCabecera.serie], 
            T.num_documento AS [V_AsientosCabecera.num_documento], 
            T.numero_asiento AS [V_AsientosCabecera.numero_asiento], 
            T.Num_linea AS [V_AsientosCabecera.Num_linea], 
            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecera], 
            T.Saldo AS [V_AsientosCabecera.Saldo], 
            T.fk_ejercicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], 
            T.no_integrar AS [V_AsientosCabecera.no_integrar], 
            T.Usuario_modificacion AS [V_AsientosCabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_AsientosCabecera.Fecha_modificacion], 
            T.Fecha_validar_integracion AS [V_AsientosCabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AsientosCabecera AS T
    ) AS T1");

            // This pair is keyed by the conceptual set, so this text is the view registered for
            // Entities.V_AsientosCabecera, while its FROM clause reads the store container.
            return new KeyValuePair<string, string>("Entities.V_AsientosCabecera", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_MovsInmovilizado, built from Entities.V_MovsInmovilizado. Its 30
        /// arguments follow the store type's order. E_S comes second, right after Id, and the
        /// accounting fields from Fecha_contabilizacion through Numero_asiento come before
        /// ImporteConSigno.
        /// </summary>
        private KeyValuePair<string, string> GetView1100()
        {
            StringBuilder builder = new StringBuilder(3514);
            // The Fk_ and Desc_ columns travel in pairs, such as Fk_activo with Desc_activo. Each
            // is copied as a separate column, and the query does not join anything to look up a
            // description from its key.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MovsInmovilizado
        [SolrelorModel.Store.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.E_S], T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInmovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovilizado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fecha_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_activo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.Fk_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmovilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion], T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Numero_asiento], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.Desc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fecha_compra])
    FROM (
        SELECT 
            T.Id AS [V_MovsInmovilizado.Id], 
            T.E_S AS [V_MovsInmovilizado.E_S], 
            T.Fk_empresa AS [V_MovsInmovilizado.Fk_empresa], 
            T.Desc_empresa AS [V_MovsInmovilizado.Desc_empresa], 
            T.Fk_centro AS [V_MovsInmovilizado.Fk_centro], 
            T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], 
            T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [V_MovsInmovilizado.Fk_tipo_mov], 
            T.Desc_tipo_mov AS [V_MovsInmovilizado.Desc_tipo_mov], 
            T.Numero AS [V_MovsInmovilizado.Numero], 
            T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], 
            T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], 
            T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], 
            T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], 
            T.Fk_cc_activo AS [V_MovsInmovilizado.Fk_cc_activo], 
            T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_activo], 
            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort_acumulada], 
            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], 
            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], 
            T.Importe AS [V_MovsInmovilizado.Importe], 
            T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integracion], 
            T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabilizacion], 
            T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuario_contabilizacion], 
            T.Fk_asiento_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], 
            T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], 
            T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], 
            T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], 
            T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], 
            T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], 
            True AS _from0
        FROM Entities.V_MovsInmovilizado AS T
    ) AS T1");

            // The key is the store extent, matching the SolrelorModel.Store type constructed
            // above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsInmovilizado", builder.ToString());
        }
        /// <summary>
        /// Conceptual view for V_MovsInmovilizado, read from the store extent. E_S is argument 2 in
        /// GetView1100 but argument 22 here, and Numero_asiento moves from 26 to 30. Each query
        /// stays correct because its inner SELECT and its constructor list agree with each other,
        /// whatever order the other view uses.
        /// </summary>
        private KeyValuePair<string, string> GetView1101()
        {
            // As in GetView1098, the capacity only sizes the starting buffer.
            StringBuilder builder = new StringBuilder(3527);
            // In this list E_S sits after Fecha_integracion, and the accounting fields come last.
            // That follows the member order of SolrelorModel.V_MovsInmovilizado. Copying the store
            // view's order here would hand values to the wrong positional arguments, so the order
            // must not be "aligned" with the view above.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MovsInmovilizado
        [SolrelorModel.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInmovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovilizado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fecha_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_activo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.Fk_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmovilizado.E_S], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.Desc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fecha_compra], T1.[V_MovsInmovilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion], T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Numero_asiento])
    FROM (
        SELECT 
            T.Id AS [V_MovsInmovilizado.Id], 
            T.Fk_empresa AS [V_MovsInmovilizado.Fk_empresa], 
            T.Desc_empresa AS [V_MovsInmovilizado.Desc_empresa], 
            T.Fk_centro AS [V_MovsInmovilizado.Fk_centro], 
            T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], 
            T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [V_MovsInmovilizado.Fk_tipo_mov], 
            T.Desc_tipo_mov AS [V_MovsInmovilizado.Desc_tipo_mov], 
            T.Numero AS [V_MovsInmovilizado.Numero], 
            T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], 
            T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], 
            T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], 
            T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], 
            T.Fk_cc_activo AS [V_MovsInmovilizado.Fk_cc_activo], 
            T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_activo], 
            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort_acumulada], 
            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], 
            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], 
            T.Importe AS [V_MovsInmovilizado.Importe], 
            T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integracion], 
            T.E_S AS [V_MovsInmovilizado.E_S], 
            T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], 
            T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], 
            T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], 
            T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], 
            T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabilizacion], 
            T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuario_contabilizacion], 
            T.Fk_asiento_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], 
            T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_MovsInmovilizado AS T
    ) AS T1");

            // The key names the conceptual set, the counterpart of the store key returned by
            // GetView1100.
            return new KeyValuePair<string, string>("Entities.V_MovsInmovilizado", builder.ToString());
        }
        /// <summary>
        /// Store-side view for Plantilla_precios_recalculo, read from
        /// Entities.Plantilla_precios_recalculo. The query is a constant verbatim string returned
        /// directly, with no StringBuilder, and the returned text is the same either way.
        /// </summary>
        private KeyValuePair<string, string> GetView1102()
        {

            // The verbatim literal keeps its leading newline and indentation inside the query
            // text. The six arguments, Id, Fecha_desde, Fecha_hasta, Fk_articulo, Lote_etiqueta
            // and Precio, appear in the same order on both sides of this pair.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_precios_recalculo", @"
    SELECT VALUE -- Constructing Plantilla_precios_recalculo
        [SolrelorModel.Store.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
    FROM (
        SELECT 
            T.Id AS [Plantilla_precios_recalculo.Id], 
            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            T.Precio AS [Plantilla_precios_recalculo.Precio], 
            True AS _from0
        FROM Entities.Plantilla_precios_recalculo AS T
    ) AS T1");
        }
        /// <summary>
        /// Inverse of GetView1102: builds Entities.Plantilla_precios_recalculo as
        /// SolrelorModel.Plantilla_precios_recalculo values from the store extent, passing the six
        /// columns by position without change.
        /// </summary>
        private KeyValuePair<string, string> GetView1103()
        {

            // Only the key, the namespace of the constructed type and the FROM source differ from
            // GetView1102. Because the column lists are the same, a row read through one view and
            // written back through the other keeps every value in its own field.
            return new KeyValuePair<string, string>("Entities.Plantilla_precios_recalculo", @"
    SELECT VALUE -- Constructing Plantilla_precios_recalculo
        [SolrelorModel.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])
    FROM (
        SELECT 
            T.Id AS [Plantilla_precios_recalculo.Id], 
            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], 
            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], 
            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], 
            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], 
            T.Precio AS [Plantilla_precios_recalculo.Precio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_precios_recalculo AS T
    ) AS T1");
        }
    }
}
