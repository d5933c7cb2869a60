/*
 * Supplies pregenerated mapping views as pairs of an entity set name and the Entity SQL text that
 * fills that set, one pair per method. Each method builds a query that reads every row of a set in
 * one container and rebuilds it, column by column, as instances of the matching type in the other
 * container. The methods come in opposite-direction pairs: a key starting with
 * AgrocoopModelStoreContainer gets a query over the Entities set of the same name, and a key
 * starting with Entities gets a query over the AgrocoopModelStoreContainer set. The methods take
 * no arguments, touch no fields and share no state, so they can be called in any order and any
 * number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implements an EntityViewContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Entities.ContratosCompraLineasImpuestos, built by reading the store
        /// set of the same name and constructing the conceptual type
        /// AgrocoopModel.ContratosCompraLineasImpuesto, whose name is the singular of the set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1089()
        {
            // The capacity only presizes the buffer; if the literal is longer the builder grows,
            // and with a single Append the returned text is exactly the literal either way.
            System.Text.StringBuilder r = new System.Text.StringBuilder(2868);
            // The type constructor takes 21 arguments, and each one must name an alias of the
            // inner select exactly. Aliases that contain a dot are bracketed so the dot is part of
            // the name rather than a member access. The text after each double dash is an Entity
            // SQL line comment that ends at the line break the verbatim string keeps, so joining
            // the text onto one line would comment out the rest of the query.
            r.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineasImpuestos
        [AgrocoopModel.ContratosCompraLineasImpuesto](T1.ContratosCompraLineasImpuesto_Id, T1.[ContratosCompraLineasImpuesto.fk_Id_linea], T1.[ContratosCompraLineasImpuesto.Codigo_impuesto], T1.ContratosCompraLineasImpuesto_Cantidad, T1.[ContratosCompraLineasImpuesto.Tipo_valor], T1.[ContratosCompraLineasImpuesto.Valor_impuesto], T1.[ContratosCompraLineasImpuesto.Importe_base], T1.[ContratosCompraLineasImpuesto.Codigo_iva], T1.[ContratosCompraLineasImpuesto.Valor_iva], T1.[ContratosCompraLineasImpuesto.Importe_iva], T1.[ContratosCompraLineasImpuesto.Valor_recargo], T1.[ContratosCompraLineasImpuesto.Importe_recargo], T1.[ContratosCompraLineasImpuesto.Valor_irpf], T1.[ContratosCompraLineasImpuesto.Importe_irpf], T1.[ContratosCompraLineasImpuesto.Aplicacion_irpf], T1.[ContratosCompraLineasImpuesto.Importe_total], T1.[ContratosCompraLineasImpuesto.Desc_impuesto], T1.[ContratosCompraLineasImpuesto.Desc_tipo_impuesto], T1.[ContratosCompraLineasImpuesto.Tipo_impuesto], T1.ContratosCompraLineasImpuesto_Serie, T1.ContratosCompraLineasImpuesto_Numero)
    FROM (
        SELECT 
            T.Id AS ContratosCompraLineasImpuesto_Id, 
            T.fk_Id_linea AS [ContratosCompraLineasImpuesto.fk_Id_linea], 
            T.Codigo_impuesto AS [ContratosCompraLineasImpuesto.Codigo_impuesto], 
            T.Cantidad AS ContratosCompraLineasImpuesto_Cantidad, 
            T.Tipo_valor AS [ContratosCompraLineasImpuesto.Tipo_valor], 
            T.Valor_impuesto AS [ContratosCompraLineasImpuesto.Valor_impuesto], 
            T.Importe_base AS [ContratosCompraLineasImpuesto.Importe_base], 
            T.Codigo_iva AS [ContratosCompraLineasImpuesto.Codigo_iva], 
            T.Valor_iva AS [ContratosCompraLineasImpuesto.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasImpuesto.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasImpuesto.Importe_irpf], 
            T.Aplicacion_irpf AS [ContratosCompraLineasImpuesto.Aplicacion_irpf], 
            T.Importe_total AS [ContratosCompraLineasImpuesto.Importe_total], 
            T.Desc_impuesto AS [ContratosCompraLineasImpuesto.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [ContratosCompraLineasImpuesto.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [ContratosCompraLineasImpuesto.Tipo_impuesto], 
            T.Serie AS ContratosCompraLineasImpuesto_Serie, 
            T.Numero AS ContratosCompraLineasImpuesto_Numero, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.ContratosCompraLineasImpuestos AS T
    ) AS T1");
            // The key must match the FROM target's counterpart: this query reads
            // AgrocoopModelStoreContainer and therefore describes the Entities side.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.ContratosCompraLineasImpuestos", r.ToString());
        }

        /// <summary>
        /// Returns the view for the store set
        /// AgrocoopModelStoreContainer.ContratosCompraLineasIvasImpuestos, built in the opposite
        /// direction from the methods keyed by Entities: it reads the conceptual set and constructs
        /// the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1090()
        {
            // As above, 2312 is only an initial capacity and does not limit or change the text.
            System.Text.StringBuilder r = new System.Text.StringBuilder(2312);
            // The 15 constructor arguments are positional, so their order must follow the property
            // order of AgrocoopModel.Store.ContratosCompraLineasIvasImpuestos; Serie and Numero
            // come first, and no Id column appears for this type.
            r.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos
        [AgrocoopModel.Store.ContratosCompraLineasIvasImpuestos](T1.ContratosCompraLineasIvasImpuestos_Serie, T1.ContratosCompraLineasIvasImpuestos_Numero, T1.[ContratosCompraLineasIvasImpuestos.Codigo_iva], T1.[ContratosCompraLineasIvasImpuestos.Importe_base], T1.[ContratosCompraLineasIvasImpuestos.Imp_dto_pp], T1.[ContratosCompraLineasIvasImpuestos.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuestos.Valor_iva], T1.[ContratosCompraLineasIvasImpuestos.Importe_iva], T1.[ContratosCompraLineasIvasImpuestos.Valor_recargo], T1.[ContratosCompraLineasIvasImpuestos.Importe_recargo], T1.[ContratosCompraLineasIvasImpuestos.Valor_irpf], T1.[ContratosCompraLineasIvasImpuestos.Importe_irpf], T1.[ContratosCompraLineasIvasImpuestos.Importe_otros_impuestos], T1.[ContratosCompraLineasIvasImpuestos.Importe_total_linea], T1.[ContratosCompraLineasIvasImpuestos.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS ContratosCompraLineasIvasImpuestos_Serie, 
            T.Numero AS ContratosCompraLineasIvasImpuestos_Numero, 
            T.Codigo_iva AS [ContratosCompraLineasIvasImpuestos.Codigo_iva], 
            T.Importe_base AS [ContratosCompraLineasIvasImpuestos.Importe_base], 
            T.Imp_dto_pp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_esp], 
            T.Valor_iva AS [ContratosCompraLineasIvasImpuestos.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasIvasImpuestos.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasIvasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasIvasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasIvasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasIvasImpuestos.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasIvasImpuestos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasIvasImpuestos.Importe_total_linea], 
            T.Importe_bruto AS [ContratosCompraLineasIvasImpuestos.Importe_bruto], 
            True AS _from0
        FROM Entities.ContratosCompraLineasIvasImpuestos AS T
    ) AS T1");
            // The key names the store container because the query's FROM clause reads
            // Entities.ContratosCompraLineasIvasImpuestos.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.ContratosCompraLineasIvasImpuestos", r.ToString());
        }

        /// <summary>
        /// Mirror of GetView1090: reads the store set and constructs the conceptual type
        /// AgrocoopModel.ContratosCompraLineasIvasImpuesto with the same 15 values in the same
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1091()
        {
            // The capacity is a sizing hint only; ToString below yields the appended literal
            // unchanged.
            System.Text.StringBuilder r = new System.Text.StringBuilder(2294);
            // The inner aliases use the singular type name, for example
            // ContratosCompraLineasIvasImpuesto_Serie, while GetView1090 uses the plural. Each
            // query only needs its outer constructor to use its own aliases exactly.
            r.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos
        [AgrocoopModel.ContratosCompraLineasIvasImpuesto](T1.ContratosCompraLineasIvasImpuesto_Serie, T1.ContratosCompraLineasIvasImpuesto_Numero, T1.[ContratosCompraLineasIvasImpuesto.Codigo_iva], T1.[ContratosCompraLineasIvasImpuesto.Importe_base], T1.[ContratosCompraLineasIvasImpuesto.Imp_dto_pp], T1.[ContratosCompraLineasIvasImpuesto.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuesto.Valor_iva], T1.[ContratosCompraLineasIvasImpuesto.Importe_iva], T1.[ContratosCompraLineasIvasImpuesto.Valor_recargo], T1.[ContratosCompraLineasIvasImpuesto.Importe_recargo], T1.[ContratosCompraLineasIvasImpuesto.Valor_irpf], T1.[ContratosCompraLineasIvasImpuesto.Importe_irpf], T1.[ContratosCompraLineasIvasImpuesto.Importe_otros_impuestos], T1.[ContratosCompraLineasIvasImpuesto.Importe_total_linea], T1.[ContratosCompraLineasIvasImpuesto.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS ContratosCompraLineasIvasImpuesto_Serie, 
            T.Numero AS ContratosCompraLineasIvasImpuesto_Numero, 
            T.Codigo_iva AS [ContratosCompraLineasIvasImpuesto.Codigo_iva], 
            T.Importe_base AS [ContratosCompraLineasIvasImpuesto.Importe_base], 
            T.Imp_dto_pp AS [ContratosCompraLineasIvasImpuesto.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineasIvasImpuesto.Imp_dto_esp], 
            T.Valor_iva AS [ContratosCompraLineasIvasImpuesto.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineasIvasImpuesto.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineasIvasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineasIvasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineasIvasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineasIvasImpuesto.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineasIvasImpuesto.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineasIvasImpuesto.Importe_total_linea], 
            T.Importe_bruto AS [ContratosCompraLineasIvasImpuesto.Importe_bruto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.ContratosCompraLineasIvasImpuestos AS T
    ) AS T1");
            // The key is the Entities set because this query's source is the
            // AgrocoopModelStoreContainer set.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.ContratosCompraLineasIvasImpuestos", r.ToString());
        }

        /// <summary>
        /// Returns the store-side view for V_ContratosCompra as a literal, without a StringBuilder.
        /// The pair is the same either way, since the earlier methods append one literal and return
        /// it unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1092()
        {
            // Seven columns are projected and passed in the same order to the
            // AgrocoopModel.Store.V_ContratosCompra constructor; adding a property to that type
            // means adding it to both the inner select and the constructor argument list at the
            // matching position.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.V_ContratosCompra", @"
    SELECT VALUE -- Constructing V_ContratosCompra
        [AgrocoopModel.Store.V_ContratosCompra](T1.[V_ContratosCompra.Serie], T1.[V_ContratosCompra.Numero], T1.[V_ContratosCompra.Fecha_hora], T1.[V_ContratosCompra.Codigo_persona], T1.[V_ContratosCompra.NombreCompleto], T1.[V_ContratosCompra.Cantidad], T1.[V_ContratosCompra.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompra.Serie], 
            T.Numero AS [V_ContratosCompra.Numero], 
            T.Fecha_hora AS [V_ContratosCompra.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosCompra.NombreCompleto], 
            T.Cantidad AS [V_ContratosCompra.Cantidad], 
            T.Total_factura AS [V_ContratosCompra.Total_factura], 
            True AS _from0
        FROM Entities.V_ContratosCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the Entities-side view for V_ContratosCompra, the counterpart of GetView1092
        /// with the source and target containers swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1093()
        {
            // Apart from the constructed type, AgrocoopModel rather than AgrocoopModel.Store, and
            // the FROM container, this text matches GetView1092. A column added to one direction
            // usually needs the same change in the other.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_ContratosCompra", @"
    SELECT VALUE -- Constructing V_ContratosCompra
        [AgrocoopModel.V_ContratosCompra](T1.[V_ContratosCompra.Serie], T1.[V_ContratosCompra.Numero], T1.[V_ContratosCompra.Fecha_hora], T1.[V_ContratosCompra.Codigo_persona], T1.[V_ContratosCompra.NombreCompleto], T1.[V_ContratosCompra.Cantidad], T1.[V_ContratosCompra.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompra.Serie], 
            T.Numero AS [V_ContratosCompra.Numero], 
            T.Fecha_hora AS [V_ContratosCompra.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosCompra.NombreCompleto], 
            T.Cantidad AS [V_ContratosCompra.Cantidad], 
            T.Total_factura AS [V_ContratosCompra.Total_factura], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ContratosCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for V_ContratosCompraEstados, reading the conceptual set and
        /// constructing the store type with 14 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1094()
        {
            // Su_referencia is the third constructor argument here, directly after Numero. Because
            // type constructors bind by position, this order must follow the declared property
            // order of AgrocoopModel.Store.V_ContratosCompraEstados.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [AgrocoopModel.Store.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Su_referencia], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_ContratosCompraEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the Entities-side view for V_ContratosCompraEstados, reading the store set and
        /// constructing AgrocoopModel.V_ContratosCompraEstados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1095()
        {
            // The same 14 columns appear here, but Su_referencia is the last constructor argument
            // instead of the third. Each method orders its arguments for its own target type, so
            // the two directions cannot be made to share one column list.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [AgrocoopModel.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto], T1.[V_ContratosCompraEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ContratosCompraEstados AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for V_DocLinEstadosContratosCompra, built in a StringBuilder
        /// and constructing the store type from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1096()
        {
            // The capacity of 2419 only sizes the initial buffer; a longer literal makes the
            // builder grow without changing the result.
            System.Text.StringBuilder r = new System.Text.StringBuilder(2419);
            // Seventeen columns are mapped one to one, from Fk_centro through
            // AsociadoAnuladoTotal. Each outer reference uses the bracketed dotted alias, so
            // renaming an alias in the inner select requires the same rename in the constructor
            // call.
            r.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra
        [AgrocoopModel.Store.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosCompra.Fk_centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstadosContratosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEstadosContratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_DocLinEstadosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Articulo_descripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEstadosContratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantidad_anulada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLinEstadosContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosContratosCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosContratosCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosContratosCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosContratosCompra.Id], 
            T.Serie AS [V_DocLinEstadosContratosCompra.Serie], 
            T.Numero AS [V_DocLinEstadosContratosCompra.Numero], 
            T.Linea AS [V_DocLinEstadosContratosCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosContratosCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosContratosCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosContratosCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosContratosCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosContratosCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosContratosCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosContratosCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], 
            True AS _from0
        FROM Entities.V_DocLinEstadosContratosCompra AS T
    ) AS T1");
            // The key names the store container because the FROM clause reads the Entities set.
            return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.V_DocLinEstadosContratosCompra", r.ToString());
        }

        /// <summary>
        /// Returns the Entities-side view for V_DocLinEstadosContratosCompra, the mirror of
        /// GetView1096, with the store set as the source.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1097()
        {
            // A slightly larger capacity than GetView1096's 2419 is requested. It affects
            // allocation only, never the query text.
            System.Text.StringBuilder r = new System.Text.StringBuilder(2432);
            // The column order matches GetView1096 exactly, so here only the constructed type and
            // the FROM container differ between the two directions.
            r.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosContratosCompra
        [AgrocoopModel.V_DocLinEstadosContratosCompra](T1.[V_DocLinEstadosContratosCompra.Fk_centro], T1.[V_DocLinEstadosContratosCompra.Tipo_doc], T1.[V_DocLinEstadosContratosCompra.Id], T1.[V_DocLinEstadosContratosCompra.Serie], T1.[V_DocLinEstadosContratosCompra.Numero], T1.[V_DocLinEstadosContratosCompra.Linea], T1.[V_DocLinEstadosContratosCompra.Fk_articulo], T1.[V_DocLinEstadosContratosCompra.Articulo_descripcion], T1.[V_DocLinEstadosContratosCompra.Cantidad], T1.[V_DocLinEstadosContratosCompra.Cantidad_asociada], T1.[V_DocLinEstadosContratosCompra.Cantidad_anulada], T1.[V_DocLinEstadosContratosCompra.Cantidad_pendiente], T1.[V_DocLinEstadosContratosCompra.Pendiente], T1.[V_DocLinEstadosContratosCompra.AsociadoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoParcial], T1.[V_DocLinEstadosContratosCompra.AnuladoTotal], T1.[V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosContratosCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosContratosCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosContratosCompra.Id], 
            T.Serie AS [V_DocLinEstadosContratosCompra.Serie], 
            T.Numero AS [V_DocLinEstadosContratosCompra.Numero], 
            T.Linea AS [V_DocLinEstadosContratosCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosContratosCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosContratosCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosContratosCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosContratosCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosContratosCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosContratosCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosContratosCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosContratosCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosContratosCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosContratosCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosCompra.AsociadoAnuladoTotal], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_DocLinEstadosContratosCompra AS T
    ) AS T1");
            // The key is the Entities set, since the query's FROM clause reads
            // AgrocoopModelStoreContainer.V_DocLinEstadosContratosCompra. This keeps the
            // alternation of directions that runs through every method in the class.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_DocLinEstadosContratosCompra", r.ToString());
        }
    }
}
