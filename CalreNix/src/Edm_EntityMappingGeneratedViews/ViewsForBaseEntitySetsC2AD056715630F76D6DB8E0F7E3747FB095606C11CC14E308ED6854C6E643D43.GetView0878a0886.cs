/*
 * Supplies Entity Framework with ready-made mapping views, one pair per table, so the mapping can
 * be resolved from these strings. Each private method returns a new pair whose key is an extent
 * name and whose value is Entity SQL that builds that extent's rows from the other side of the
 * mapping. The even-numbered methods build store-type rows (SolrelorModel.Store.*) from the
 * conceptual Entities sets. The odd-numbered ones build conceptual entities from the
 * SolrelorModelStoreContainer tables. The methods share no state and do not call each other, so
 * they can be called in any order, and each call gives the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>Gets view for the extent [SolrelorModelStoreContainer].[FacturasVentaIvas]</summary>
        private KeyValuePair<string, string> GetView878()
        {
            // Builds SolrelorModel.Store.FacturasVentaIvas rows from the conceptual set. The inner
            // SELECT gives each property an alias, and the constructor takes the 17 aliases by
            // position. For example, Importe_neto is the 5th argument here, right after
            // Codigo_iva, while GetView879 places Imp_dto_pp 5th and Importe_neto 16th.
            // Importe_base_irpf is 16th and Desc_iva is 17th here. The text after each "--" is an
            // Entity SQL line comment. It works only because the verbatim string keeps its line
            // breaks. If these lines were joined into one, the rest of the query would be
            // commented out.
            return new KeyValuePair<string, string>(
"SolrelorModelStoreContainer.FacturasVentaIvas", @"
    SELECT VALUE -- Constructing FacturasVentaIvas
        [SolrelorModel.Store.FacturasVentaIvas](T1.FacturasVentaIvas_Id, T1.FacturasVentaIvas_Serie, T1.FacturasVentaIvas_Numero, T1.[FacturasVentaIvas.Codigo_iva], T1.[FacturasVentaIvas.Importe_neto], T1.[FacturasVentaIvas.Imp_dto_pp], T1.[FacturasVentaIvas.Imp_dto_esp], T1.[FacturasVentaIvas.Importe_base], T1.[FacturasVentaIvas.Valor_iva], T1.[FacturasVentaIvas.Importe_iva], T1.[FacturasVentaIvas.Valor_recargo], T1.[FacturasVentaIvas.Importe_recargo], T1.[FacturasVentaIvas.Valor_irpf], T1.[FacturasVentaIvas.Importe_irpf], T1.[FacturasVentaIvas.Importe_total], T1.[FacturasVentaIvas.Importe_base_irpf], T1.[FacturasVentaIvas.Desc_iva])
    FROM (
        SELECT 
            T.Id AS FacturasVentaIvas_Id, 
            T.Serie AS FacturasVentaIvas_Serie, 
            T.Numero AS FacturasVentaIvas_Numero, 
            T.Codigo_iva AS [FacturasVentaIvas.Codigo_iva], 
            T.Importe_neto AS [FacturasVentaIvas.Importe_neto], 
            T.Imp_dto_pp AS [FacturasVentaIvas.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaIvas.Imp_dto_esp], 
            T.Importe_base AS [FacturasVentaIvas.Importe_base], 
            T.Valor_iva AS [FacturasVentaIvas.Valor_iva], 
            T.Importe_iva AS [FacturasVentaIvas.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaIvas.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaIvas.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaIvas.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaIvas.Importe_irpf], 
            T.Importe_total AS [FacturasVentaIvas.Importe_total], 
            T.Importe_base_irpf AS [FacturasVentaIvas.Importe_base_irpf], 
            T.Desc_iva AS [FacturasVentaIvas.Desc_iva], 
            True AS _from0
        FROM Entities.FacturasVentaIvas AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [Entities].[FacturasVentaIvas]</summary>
        private KeyValuePair<string, string> GetView879()
        {
            // This is the query view for the conceptual set Entities.FacturasVentaIvas. Entity
            // Framework runs it whenever that set is read. Each store row becomes one
            // SolrelorModel.FacturasVentaIva entity. The constructor takes its arguments by
            // position, in the order the entity type declares its properties, not in the column
            // order of the table. This is why Importe_neto and Importe_base_irpf come last here,
            // while in GetView878 they sit in the middle. Reordering these arguments would assign
            // values to the wrong properties. It does so silently whenever the types match, so
            // amounts could end up in the wrong fields without any error.
            return new KeyValuePair<string, string>(
"Entities.FacturasVentaIvas", @"
    SELECT VALUE -- Constructing FacturasVentaIvas
        [SolrelorModel.FacturasVentaIva](T1.FacturasVentaIva_Id, T1.FacturasVentaIva_Serie, T1.FacturasVentaIva_Numero, T1.[FacturasVentaIva.Codigo_iva], T1.[FacturasVentaIva.Imp_dto_pp], T1.[FacturasVentaIva.Imp_dto_esp], T1.[FacturasVentaIva.Importe_base], T1.[FacturasVentaIva.Valor_iva], T1.[FacturasVentaIva.Importe_iva], T1.[FacturasVentaIva.Valor_recargo], T1.[FacturasVentaIva.Importe_recargo], T1.[FacturasVentaIva.Valor_irpf], T1.[FacturasVentaIva.Importe_irpf], T1.[FacturasVentaIva.Importe_total], T1.[FacturasVentaIva.Desc_iva], T1.[FacturasVentaIva.Importe_neto], T1.[FacturasVentaIva.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS FacturasVentaIva_Id, 
            T.Serie AS FacturasVentaIva_Serie, 
            T.Numero AS FacturasVentaIva_Numero, 
            T.Codigo_iva AS [FacturasVentaIva.Codigo_iva], 
            T.Imp_dto_pp AS [FacturasVentaIva.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaIva.Imp_dto_esp], 
            T.Importe_base AS [FacturasVentaIva.Importe_base], 
            T.Valor_iva AS [FacturasVentaIva.Valor_iva], 
            T.Importe_iva AS [FacturasVentaIva.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaIva.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaIva.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaIva.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaIva.Importe_irpf], 
            T.Importe_total AS [FacturasVentaIva.Importe_total], 
            T.Desc_iva AS [FacturasVentaIva.Desc_iva], 
            T.Importe_neto AS [FacturasVentaIva.Importe_neto], 
            T.Importe_base_irpf AS [FacturasVentaIva.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaIvas AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [SolrelorModelStoreContainer].[FacturasVentaLineasImpuestos]</summary>
        private KeyValuePair<string, string> GetView880()
        {
            // Builds SolrelorModel.Store.FacturasVentaLineasImpuestos rows from the conceptual
            // set, passing 21 arguments by position. Id, Cantidad, Serie and Numero use underscore
            // aliases without brackets. Every other alias contains a dot, so it must stay in
            // square brackets; without them the dot would be read as member access on T1. Here
            // Serie and Numero are the last two arguments, not the 2nd and 3rd as in GetView878. A
            // new column has to go to the same position in both the SELECT list and the
            // constructor call.
            return new KeyValuePair<string, string>(
"SolrelorModelStoreContainer.FacturasVentaLineasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasImpuestos
        [SolrelorModel.Store.FacturasVentaLineasImpuestos](T1.FacturasVentaLineasImpuestos_Id, T1.[FacturasVentaLineasImpuestos.fk_Id_linea], T1.[FacturasVentaLineasImpuestos.Codigo_impuesto], T1.FacturasVentaLineasImpuestos_Cantidad, T1.[FacturasVentaLineasImpuestos.Tipo_valor], T1.[FacturasVentaLineasImpuestos.Valor_impuesto], T1.[FacturasVentaLineasImpuestos.Importe_base], T1.[FacturasVentaLineasImpuestos.Codigo_iva], T1.[FacturasVentaLineasImpuestos.Valor_iva], T1.[FacturasVentaLineasImpuestos.Importe_iva], T1.[FacturasVentaLineasImpuestos.Valor_recargo], T1.[FacturasVentaLineasImpuestos.Importe_recargo], T1.[FacturasVentaLineasImpuestos.Valor_irpf], T1.[FacturasVentaLineasImpuestos.Importe_irpf], T1.[FacturasVentaLineasImpuestos.Aplicacion_irpf], T1.[FacturasVentaLineasImpuestos.Importe_total], T1.[FacturasVentaLineasImpuestos.Desc_impuesto], T1.[FacturasVentaLineasImpuestos.Desc_tipo_impuesto], T1.[FacturasVentaLineasImpuestos.Tipo_impuesto], T1.FacturasVentaLineasImpuestos_Serie, T1.FacturasVentaLineasImpuestos_Numero)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasImpuestos_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasImpuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [FacturasVentaLineasImpuestos.Codigo_impuesto], 
            T.Cantidad AS FacturasVentaLineasImpuestos_Cantidad, 
            T.Tipo_valor AS [FacturasVentaLineasImpuestos.Tipo_valor], 
            T.Valor_impuesto AS [FacturasVentaLineasImpuestos.Valor_impuesto], 
            T.Importe_base AS [FacturasVentaLineasImpuestos.Importe_base], 
            T.Codigo_iva AS [FacturasVentaLineasImpuestos.Codigo_iva], 
            T.Valor_iva AS [FacturasVentaLineasImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasImpuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [FacturasVentaLineasImpuestos.Aplicacion_irpf], 
            T.Importe_total AS [FacturasVentaLineasImpuestos.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaLineasImpuestos.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaLineasImpuestos.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaLineasImpuestos.Tipo_impuesto], 
            T.Serie AS FacturasVentaLineasImpuestos_Serie, 
            T.Numero AS FacturasVentaLineasImpuestos_Numero, 
            True AS _from0
        FROM Entities.FacturasVentaLineasImpuestos AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [Entities].[FacturasVentaLineasImpuestos]</summary>
        private KeyValuePair<string, string> GetView881()
        {
            // This is the query view that builds SolrelorModel.FacturasVentaLineasImpuesto from the
            // store table. It keeps the same 21 fields in the same order as GetView880. A column
            // added to the table or entity needs a matching entry in both views. Without it, the
            // mapping no longer covers the extent.
            return new KeyValuePair<string, string>(
"Entities.FacturasVentaLineasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasImpuestos
        [SolrelorModel.FacturasVentaLineasImpuesto](T1.FacturasVentaLineasImpuesto_Id, T1.[FacturasVentaLineasImpuesto.fk_Id_linea], T1.[FacturasVentaLineasImpuesto.Codigo_impuesto], T1.FacturasVentaLineasImpuesto_Cantidad, T1.[FacturasVentaLineasImpuesto.Tipo_valor], T1.[FacturasVentaLineasImpuesto.Valor_impuesto], T1.[FacturasVentaLineasImpuesto.Importe_base], T1.[FacturasVentaLineasImpuesto.Codigo_iva], T1.[FacturasVentaLineasImpuesto.Valor_iva], T1.[FacturasVentaLineasImpuesto.Importe_iva], T1.[FacturasVentaLineasImpuesto.Valor_recargo], T1.[FacturasVentaLineasImpuesto.Importe_recargo], T1.[FacturasVentaLineasImpuesto.Valor_irpf], T1.[FacturasVentaLineasImpuesto.Importe_irpf], T1.[FacturasVentaLineasImpuesto.Aplicacion_irpf], T1.[FacturasVentaLineasImpuesto.Importe_total], T1.[FacturasVentaLineasImpuesto.Desc_impuesto], T1.[FacturasVentaLineasImpuesto.Desc_tipo_impuesto], T1.[FacturasVentaLineasImpuesto.Tipo_impuesto], T1.FacturasVentaLineasImpuesto_Serie, T1.FacturasVentaLineasImpuesto_Numero)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasImpuesto_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasImpuesto.fk_Id_linea], 
            T.Codigo_impuesto AS [FacturasVentaLineasImpuesto.Codigo_impuesto], 
            T.Cantidad AS FacturasVentaLineasImpuesto_Cantidad, 
            T.Tipo_valor AS [FacturasVentaLineasImpuesto.Tipo_valor], 
            T.Valor_impuesto AS [FacturasVentaLineasImpuesto.Valor_impuesto], 
            T.Importe_base AS [FacturasVentaLineasImpuesto.Importe_base], 
            T.Codigo_iva AS [FacturasVentaLineasImpuesto.Codigo_iva], 
            T.Valor_iva AS [FacturasVentaLineasImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasImpuesto.Importe_irpf], 
            T.Aplicacion_irpf AS [FacturasVentaLineasImpuesto.Aplicacion_irpf], 
            T.Importe_total AS [FacturasVentaLineasImpuesto.Importe_total], 
            T.Desc_impuesto AS [FacturasVentaLineasImpuesto.Desc_impuesto], 
            T.Desc_tipo_impuesto AS [FacturasVentaLineasImpuesto.Desc_tipo_impuesto], 
            T.Tipo_impuesto AS [FacturasVentaLineasImpuesto.Tipo_impuesto], 
            T.Serie AS FacturasVentaLineasImpuesto_Serie, 
            T.Numero AS FacturasVentaLineasImpuesto_Numero, 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasImpuestos AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [SolrelorModelStoreContainer].[FacturasVentaLineasIvasImpuestos]</summary>
        private KeyValuePair<string, string> GetView882()
        {
            // Builds SolrelorModel.Store.FacturasVentaLineasIvasImpuestos rows from the conceptual
            // set using 15 arguments. There is no Id column, so Serie and Numero come first.
            // Unlike GetView878 and GetView879, this pair and GetView883 use the same order, so
            // each position matches one to one. For example, Importe_bruto is the 15th argument in
            // both, and Importe_otros_impuestos is the 13th in both. If one of the two lists is
            // reordered, the other must change the same way.
            return new KeyValuePair<string, string>(
"SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasIvasImpuestos
        [SolrelorModel.Store.FacturasVentaLineasIvasImpuestos](T1.FacturasVentaLineasIvasImpuestos_Serie, T1.FacturasVentaLineasIvasImpuestos_Numero, T1.[FacturasVentaLineasIvasImpuestos.Codigo_iva], T1.[FacturasVentaLineasIvasImpuestos.Importe_base], T1.[FacturasVentaLineasIvasImpuestos.Imp_dto_pp], T1.[FacturasVentaLineasIvasImpuestos.Imp_dto_esp], T1.[FacturasVentaLineasIvasImpuestos.Valor_iva], T1.[FacturasVentaLineasIvasImpuestos.Importe_iva], T1.[FacturasVentaLineasIvasImpuestos.Valor_recargo], T1.[FacturasVentaLineasIvasImpuestos.Importe_recargo], T1.[FacturasVentaLineasIvasImpuestos.Valor_irpf], T1.[FacturasVentaLineasIvasImpuestos.Importe_irpf], T1.[FacturasVentaLineasIvasImpuestos.Importe_otros_impuestos], T1.[FacturasVentaLineasIvasImpuestos.Importe_total_linea], T1.[FacturasVentaLineasIvasImpuestos.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS FacturasVentaLineasIvasImpuestos_Serie, 
            T.Numero AS FacturasVentaLineasIvasImpuestos_Numero, 
            T.Codigo_iva AS [FacturasVentaLineasIvasImpuestos.Codigo_iva], 
            T.Importe_base AS [FacturasVentaLineasIvasImpuestos.Importe_base], 
            T.Imp_dto_pp AS [FacturasVentaLineasIvasImpuestos.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaLineasIvasImpuestos.Imp_dto_esp], 
            T.Valor_iva AS [FacturasVentaLineasIvasImpuestos.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasIvasImpuestos.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasIvasImpuestos.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasIvasImpuestos.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasIvasImpuestos.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasIvasImpuestos.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasVentaLineasIvasImpuestos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasVentaLineasIvasImpuestos.Importe_total_linea], 
            T.Importe_bruto AS [FacturasVentaLineasIvasImpuestos.Importe_bruto], 
            True AS _from0
        FROM Entities.FacturasVentaLineasIvasImpuestos AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [Entities].[FacturasVentaLineasIvasImpuestos]</summary>
        private KeyValuePair<string, string> GetView883()
        {
            // This is the query view that reads FacturasVentaLineasIvasImpuestos into
            // SolrelorModel.FacturasVentaLineasIvasImpuesto entities. The entity type uses the
            // singular name and the set uses the plural. The same split appears in every pair in
            // this class. The aliases must use the singular type name, while the FROM clause uses
            // the plural store set.
            return new KeyValuePair<string, string>(
"Entities.FacturasVentaLineasIvasImpuestos", @"
    SELECT VALUE -- Constructing FacturasVentaLineasIvasImpuestos
        [SolrelorModel.FacturasVentaLineasIvasImpuesto](T1.FacturasVentaLineasIvasImpuesto_Serie, T1.FacturasVentaLineasIvasImpuesto_Numero, T1.[FacturasVentaLineasIvasImpuesto.Codigo_iva], T1.[FacturasVentaLineasIvasImpuesto.Importe_base], T1.[FacturasVentaLineasIvasImpuesto.Imp_dto_pp], T1.[FacturasVentaLineasIvasImpuesto.Imp_dto_esp], T1.[FacturasVentaLineasIvasImpuesto.Valor_iva], T1.[FacturasVentaLineasIvasImpuesto.Importe_iva], T1.[FacturasVentaLineasIvasImpuesto.Valor_recargo], T1.[FacturasVentaLineasIvasImpuesto.Importe_recargo], T1.[FacturasVentaLineasIvasImpuesto.Valor_irpf], T1.[FacturasVentaLineasIvasImpuesto.Importe_irpf], T1.[FacturasVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[FacturasVentaLineasIvasImpuesto.Importe_total_linea], T1.[FacturasVentaLineasIvasImpuesto.Importe_bruto])
    FROM (
        SELECT 
            T.Serie AS FacturasVentaLineasIvasImpuesto_Serie, 
            T.Numero AS FacturasVentaLineasIvasImpuesto_Numero, 
            T.Codigo_iva AS [FacturasVentaLineasIvasImpuesto.Codigo_iva], 
            T.Importe_base AS [FacturasVentaLineasIvasImpuesto.Importe_base], 
            T.Imp_dto_pp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_esp], 
            T.Valor_iva AS [FacturasVentaLineasIvasImpuesto.Valor_iva], 
            T.Importe_iva AS [FacturasVentaLineasIvasImpuesto.Importe_iva], 
            T.Valor_recargo AS [FacturasVentaLineasIvasImpuesto.Valor_recargo], 
            T.Importe_recargo AS [FacturasVentaLineasIvasImpuesto.Importe_recargo], 
            T.Valor_irpf AS [FacturasVentaLineasIvasImpuesto.Valor_irpf], 
            T.Importe_irpf AS [FacturasVentaLineasIvasImpuesto.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasVentaLineasIvasImpuesto.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasVentaLineasIvasImpuesto.Importe_total_linea], 
            T.Importe_bruto AS [FacturasVentaLineasIvasImpuesto.Importe_bruto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasIvasImpuestos AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [SolrelorModelStoreContainer].[FacturasVentaLineasLotes]</summary>
        private KeyValuePair<string, string> GetView884()
        {
            // Builds SolrelorModel.Store.FacturasVentaLineasLotes rows from the conceptual set
            // using 16 arguments. The Añada column is bracketed both at its source (T.[Añada]) and
            // in its alias, and the constructor reads it through the same bracketed alias. Its
            // alias uses the underscore form, yet it keeps the brackets that the other underscore
            // aliases, such as _Lote or _Km0, lack. Renaming the column means changing all three
            // places together. Fecha_caducidad and Fecha_consumo_preferente sit 12th and 13th,
            // between Añada and Grado.
            return new KeyValuePair<string, string>(
"SolrelorModelStoreContainer.FacturasVentaLineasLotes", @"
    SELECT VALUE -- Constructing FacturasVentaLineasLotes
        [SolrelorModel.Store.FacturasVentaLineasLotes](T1.FacturasVentaLineasLotes_Id, T1.[FacturasVentaLineasLotes.fk_Id_linea], T1.FacturasVentaLineasLotes_Almacen, T1.FacturasVentaLineasLotes_Lote, T1.[FacturasVentaLineasLotes.Lote_etiqueta], T1.[FacturasVentaLineasLotes.Precio_coste_lote], T1.FacturasVentaLineasLotes_Cantidad, T1.[FacturasVentaLineasLotes.Desc_almacen], T1.FacturasVentaLineasLotes_Serie, T1.FacturasVentaLineasLotes_Numero, T1.[FacturasVentaLineasLotes_Añada], T1.[FacturasVentaLineasLotes.Fecha_caducidad], T1.[FacturasVentaLineasLotes.Fecha_consumo_preferente], T1.FacturasVentaLineasLotes_Grado, T1.[FacturasVentaLineasLotes.Grado_oficial], T1.FacturasVentaLineasLotes_Km0)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasLotes_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasLotes.fk_Id_linea], 
            T.Almacen AS FacturasVentaLineasLotes_Almacen, 
            T.Lote AS FacturasVentaLineasLotes_Lote, 
            T.Lote_etiqueta AS [FacturasVentaLineasLotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [FacturasVentaLineasLotes.Precio_coste_lote], 
            T.Cantidad AS FacturasVentaLineasLotes_Cantidad, 
            T.Desc_almacen AS [FacturasVentaLineasLotes.Desc_almacen], 
            T.Serie AS FacturasVentaLineasLotes_Serie, 
            T.Numero AS FacturasVentaLineasLotes_Numero, 
            T.[Añada] AS [FacturasVentaLineasLotes_Añada], 
            T.Fecha_caducidad AS [FacturasVentaLineasLotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [FacturasVentaLineasLotes.Fecha_consumo_preferente], 
            T.Grado AS FacturasVentaLineasLotes_Grado, 
            T.Grado_oficial AS [FacturasVentaLineasLotes.Grado_oficial], 
            T.Km0 AS FacturasVentaLineasLotes_Km0, 
            True AS _from0
        FROM Entities.FacturasVentaLineasLotes AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [Entities].[FacturasVentaLineasLotes]</summary>
        private KeyValuePair<string, string> GetView885()
        {
            // Builds SolrelorModel.FacturasVentaLineasLote entities from the
            // SolrelorModelStoreContainer.FacturasVentaLineasLotes table. It keeps the same 16
            // positions as GetView884: Id, fk_Id_linea and Almacen come first, and Km0 is last.
            // The key must be exactly "Entities.FacturasVentaLineasLotes", the extent name this
            // view is looked up by. The aliases carry the singular type name, and the FROM clause
            // names the plural store table, as in GetView883.
            return new KeyValuePair<string, string>(
"Entities.FacturasVentaLineasLotes", @"
    SELECT VALUE -- Constructing FacturasVentaLineasLotes
        [SolrelorModel.FacturasVentaLineasLote](T1.FacturasVentaLineasLote_Id, T1.[FacturasVentaLineasLote.fk_Id_linea], T1.FacturasVentaLineasLote_Almacen, T1.FacturasVentaLineasLote_Lote, T1.[FacturasVentaLineasLote.Lote_etiqueta], T1.[FacturasVentaLineasLote.Precio_coste_lote], T1.FacturasVentaLineasLote_Cantidad, T1.[FacturasVentaLineasLote.Desc_almacen], T1.FacturasVentaLineasLote_Serie, T1.FacturasVentaLineasLote_Numero, T1.[FacturasVentaLineasLote_Añada], T1.[FacturasVentaLineasLote.Fecha_caducidad], T1.[FacturasVentaLineasLote.Fecha_consumo_preferente], T1.FacturasVentaLineasLote_Grado, T1.[FacturasVentaLineasLote.Grado_oficial], T1.FacturasVentaLineasLote_Km0)
    FROM (
        SELECT 
            T.Id AS FacturasVentaLineasLote_Id, 
            T.fk_Id_linea AS [FacturasVentaLineasLote.fk_Id_linea], 
            T.Almacen AS FacturasVentaLineasLote_Almacen, 
            T.Lote AS FacturasVentaLineasLote_Lote, 
            T.Lote_etiqueta AS [FacturasVentaLineasLote.Lote_etiqueta], 
            T.Precio_coste_lote AS [FacturasVentaLineasLote.Precio_coste_lote], 
            T.Cantidad AS FacturasVentaLineasLote_Cantidad, 
            T.Desc_almacen AS [FacturasVentaLineasLote.Desc_almacen], 
            T.Serie AS FacturasVentaLineasLote_Serie, 
            T.Numero AS FacturasVentaLineasLote_Numero, 
            T.[Añada] AS [FacturasVentaLineasLote_Añada], 
            T.Fecha_caducidad AS [FacturasVentaLineasLote.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [FacturasVentaLineasLote.Fecha_consumo_preferente], 
            T.Grado AS FacturasVentaLineasLote_Grado, 
            T.Grado_oficial AS [FacturasVentaLineasLote.Grado_oficial], 
            T.Km0 AS FacturasVentaLineasLote_Km0, 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVentaLineasLotes AS T
    ) AS T1");
        }
        /// <summary>Gets view for the extent [SolrelorModelStoreContainer].[PresupuestosVentaImpuestos]</summary>
        private KeyValuePair<string, string> GetView886()
        {
            // Builds SolrelorModel.Store.PresupuestosVentaImpuestos rows from the conceptual set
            // using 15 arguments. It uses Codigo_impuesto in the 4th position, where GetView878
            // has Codigo_iva. Each type keeps its own order, so positions cannot be copied from a
            // neighbouring view. Here Tipo_impuesto is 14th and Desc_tipo_impuesto is 15th, while
            // GetView880 lists Desc_tipo_impuesto before Tipo_impuesto. Copying that order here
            // would swap two columns of matching type without any error.
            return new KeyValuePair<string, string>(
"SolrelorModelStoreContainer.PresupuestosVentaImpuestos", @"
    SELECT VALUE -- Constructing PresupuestosVentaImpuestos
        [SolrelorModel.Store.PresupuestosVentaImpuestos](T1.PresupuestosVentaImpuestos_Id, T1.PresupuestosVentaImpuestos_Serie, T1.PresupuestosVentaImpuestos_Numero, T1.[PresupuestosVentaImpuestos.Codigo_impuesto], T1.[PresupuestosVentaImpuestos.Importe_base], T1.[PresupuestosVentaImpuestos.Valor_iva], T1.[PresupuestosVentaImpuestos.Importe_iva], T1.[PresupuestosVentaImpuestos.Valor_recargo], T1.[PresupuestosVentaImpuestos.Importe_recargo], T1.[PresupuestosVentaImpuestos.Valor_irpf], T1.[PresupuestosVentaImpuestos.Importe_irpf], T1.[PresupuestosVentaImpuestos.Importe_total], T1.[PresupuestosVentaImpuestos.Desc_impuesto], T1.[PresupuestosVentaImpuestos.Tipo_impuesto], T1.[PresupuestosVentaImpuestos.Desc_tipo_impuesto])
    FROM (
        SELECT 
            T.Id AS PresupuestosVentaImpuestos_Id, 
            T.Serie AS PresupuestosVentaImpuestos_Serie, 
            T.Numero AS PresupuestosVentaImpuestos_Numero, 
            T.Codigo_impuesto AS [PresupuestosVentaImpuestos.Codigo_impuesto], 
            T.Importe_base AS [PresupuestosVentaImpuestos.Importe_base], 
            T.Valor_iva AS [PresupuestosVentaImpuestos.Valor_iva], 
            T.Importe_iva AS [PresupuestosVentaImpuestos.Importe_iva], 
            T.Valor_recargo AS [PresupuestosVentaImpuestos.Valor_recargo], 
            T.Importe_recargo AS [PresupuestosVentaImpuestos.Importe_recargo], 
            T.Valor_irpf AS [PresupuestosVentaImpuestos.Valor_irpf], 
            T.Importe_irpf AS [PresupuestosVentaImpuestos.Importe_irpf], 
            T.Importe_total AS [PresupuestosVentaImpuestos.Importe_total], 
            T.Desc_impuesto AS [PresupuestosVentaImpuestos.Desc_impuesto], 
            T.Tipo_impuesto AS [PresupuestosVentaImpuestos.Tipo_impuesto], 
            T.Desc_tipo_impuesto AS [PresupuestosVentaImpuestos.Desc_tipo_impuesto], 
            True AS _from0
        FROM Entities.PresupuestosVentaImpuestos AS T
    ) AS T1");
        }
    }
}
