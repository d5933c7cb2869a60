/*
 * Supplies Entity Framework mapping views as Entity SQL text for three extents, as part of a
 * partial class derived from EntityViewContainer. Each private method returns a pair: the key is
 * the full name of an extent, as container.set, and the value is the query that produces that
 * extent's rows from the opposite side of the mapping. The views come in pairs. The store-side set
 * is built from the conceptual set `Entities.X`, and the conceptual set is built from
 * `AgrocoopModelStoreContainer.X`, copying the same columns one to one in both directions. The
 * methods share no state, so they can be called in any order and any number of times.
 */
using System.Collections.Generic;
using System.Data.Mapping;
using System.Linq;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_LotesCentroAlmacen. Every column is read from the
        /// conceptual set `Entities.V_LotesCentroAlmacen` and passed into the store type
        /// `AgrocoopModel.Store.V_LotesCentroAlmacen`. The result is a new string on every call;
        /// the builder is local, so nothing is kept between calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1376()
        {
            // The capacity is only a size hint. If the text grows past it, StringBuilder enlarges
            // itself, and a larger value only leaves unused space, so editing the query never
            // needs this number changed for correctness.
            StringBuilder builder = new System.Text.StringBuilder(3999);
            // The leading line break and the indentation in every piece only lay out the query
            // text. Entity SQL ignores this whitespace, so it has no effect on the parse.
            builder.Append("\r\n");
            // Everything after `--` up to the line break is an Entity SQL comment. The `\r\n` at
            // its end is required: without it, the rest of the query would be swallowed into the
            // comment.
            builder.Append("    SELECT VALUE -- Constructing V_LotesCentroAlmacen\r\n");
            // Calling the type name as a constructor fills the entity positionally. The 35
            // arguments must appear in exactly the order the store type declares its properties,
            // and each must have a compatible type. Swapping two arguments would either fail view
            // validation or silently put one column's value into another property.
            builder.Append("        [AgrocoopModel.Store.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.I" +
                    "dLoteCentroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmace" +
                    "n.Almacen], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fec" +
                    "ha_lote], T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Ana" +
                    "da], T1.[V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado]" +
                    ", T1.[V_LotesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consu" +
                    "mo_preferente], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote]" +
                    ", T1.[V_LotesCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_" +
                    "LotesCentroAlmacen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroA" +
                    "lmacen.Fecha_ultimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCent" +
                    "roAlmacen.Tipo_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlm" +
                    "acen.NombreCompleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCen" +
                    "troAlmacen.Desc_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_" +
                    "LotesCentroAlmacen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentro" +
                    "Almacen.Litros], T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlm" +
                    "acen.DescFormatoAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentro" +
                    "Almacen.Porcentaje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_Lot" +
                    "esCentroAlmacen.Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_h" +
                    "abitual])\r\n");
            // The inner query is aliased T1 by the closing piece. Its column aliases contain a
            // dot, as in `V_LotesCentroAlmacen.Centro`, so they are bracketed here and again when
            // the outer constructor reads them as `T1.[...]`. Both spellings must match character
            // for character.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // This piece is split across two literals joined with `+`, and the line break is cut
            // between `\r` and `\n`. Because they are adjacent constants, they join into the same
            // text as one literal, so the split has no effect on the query.
            builder.Append("            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen], \r" +
                    "\n");
            builder.Append("            T.Centro AS [V_LotesCentroAlmacen.Centro], \r\n");
            builder.Append("            T.Almacen AS [V_LotesCentroAlmacen.Almacen], \r\n");
            builder.Append("            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], \r\n");
            builder.Append("            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], \r\n");
            builder.Append("            T.Anada AS [V_LotesCentroAlmacen.Anada], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], \r\n");
            builder.Append("            T.Grado AS [V_LotesCentroAlmacen.Grado], \r\n");
            builder.Append("            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_prefe" +
                    "rente], \r\n");
            builder.Append("            T.Estoc AS [V_LotesCentroAlmacen.Estoc], \r\n");
            builder.Append("            T.Lote AS [V_LotesCentroAlmacen.Lote], \r\n");
            builder.Append("            T.Id AS [V_LotesCentroAlmacen.Id], \r\n");
            builder.Append("            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], \r\n");
            builder.Append("            T.Pmp AS [V_LotesCentroAlmacen.Pmp], \r\n");
            builder.Append("            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], \r\n");
            builder.Append("            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], \r\n");
            builder.Append("            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], \r\n");
            builder.Append("            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], \r\n");
            builder.Append("            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], " +
                    "\r\n");
            builder.Append("            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], \r\n");
            builder.Append("            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], \r\n");
            builder.Append("            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], \r\n");
            builder.Append("            T.Litros AS [V_LotesCentroAlmacen.Litros], \r\n");
            builder.Append("            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], \r\n");
            builder.Append("            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], " +
                    "\r\n");
            builder.Append("            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], \r\n");
            builder.Append("            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupa" +
                    "cion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agr" +
                    "upacion], \r\n");
            builder.Append("            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], " +
                    "\r\n");
            // Adds a constant column that is true on every row of the projection. The outer
            // constructor does not read it, so removing or renaming it does not change the 35
            // constructor arguments.
            builder.Append("            True AS _from0\r\n");
            // This is the direction of the mapping: the store-side extent is produced by reading
            // the conceptual entity set `Entities`. The companion method reads the other way.
            builder.Append("        FROM Entities.V_LotesCentroAlmacen AS T\r\n");
            // No line break follows the alias, so the returned text ends exactly at `T1`. Any
            // piece appended after this one would have to begin with its own separator.
            builder.Append("    ) AS T1");
            // The key must name the extent this view populates, not the one it reads. Here it is
            // the store set `AgrocoopModelStoreContainer.V_LotesCentroAlmacen`, while the FROM
            // clause reads `Entities`.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_LotesCentroAlmacen", builder.ToString());
        }
        /// <summary>
        /// Mirror of GetView1376. It builds the conceptual set `Entities.V_LotesCentroAlmacen` from
        /// the store set, using the same 35 columns in the same order. The only differences in the
        /// text are the constructed type and the source container, so any column added to one
        /// method must be added to both.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1377()
        {
            // This capacity is 13 larger than GetView1376's 3999. That matches the name lengths:
            // the FROM source `AgrocoopModelStoreContainer.` is 19 characters longer than
            // `Entities.`, while the type prefix `AgrocoopModel.` is 6 shorter than
            // `AgrocoopModel.Store.`, and 19 − 6 = 13.
            StringBuilder builder = new System.Text.StringBuilder(4012);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_LotesCentroAlmacen\r\n");
            // The target here is the conceptual type `AgrocoopModel.V_LotesCentroAlmacen`, without
            // the `.Store` segment. Its properties are listed in the same order as the store type
            // in GetView1376, so the two argument lists match one for one.
            builder.Append("        [AgrocoopModel.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.IdLoteCe" +
                    "ntroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmacen.Almace" +
                    "n], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fecha_lote]" +
                    ", T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Anada], T1.[" +
                    "V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado], T1.[V_Lo" +
                    "tesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consumo_preferen" +
                    "te], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote], T1.[V_Lote" +
                    "sCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_LotesCentroAl" +
                    "macen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroAlmacen.Fecha_u" +
                    "ltimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCentroAlmacen.Tipo" +
                    "_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlmacen.NombreCom" +
                    "pleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCentroAlmacen.Des" +
                    "c_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_LotesCentroAlma" +
                    "cen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentroAlmacen.Litros]" +
                    ", T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlmacen.DescFormat" +
                    "oAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentroAlmacen.Porcent" +
                    "aje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_LotesCentroAlmacen" +
                    ".Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_habitual])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen]" +
                    ", \r\n");
            builder.Append("            T.Centro AS [V_LotesCentroAlmacen.Centro], \r\n");
            builder.Append("            T.Almacen AS [V_LotesCentroAlmacen.Almacen], \r\n");
            builder.Append("            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], \r\n");
            builder.Append("            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], \r\n");
            builder.Append("            T.Anada AS [V_LotesCentroAlmacen.Anada], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], \r\n");
            builder.Append("            T.Grado AS [V_LotesCentroAlmacen.Grado], \r\n");
            builder.Append("            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_pr" +
                    "eferente], \r\n");
            builder.Append("            T.Estoc AS [V_LotesCentroAlmacen.Estoc], \r\n");
            builder.Append("            T.Lote AS [V_LotesCentroAlmacen.Lote], \r\n");
            builder.Append("            T.Id AS [V_LotesCentroAlmacen.Id], \r\n");
            builder.Append("            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], \r\n");
            builder.Append("            T.Pmp AS [V_LotesCentroAlmacen.Pmp], \r\n");
            builder.Append("            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], \r\n");
            builder.Append("            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], \r\n");
            builder.Append("            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], \r\n");
            builder.Append("            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], \r\n");
            builder.Append("            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], " +
                    "\r\n");
            builder.Append("            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], \r\n");
            builder.Append("            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], \r\n");
            builder.Append("            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], \r\n");
            builder.Append("            T.Litros AS [V_LotesCentroAlmacen.Litros], \r\n");
            builder.Append("            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], \r\n");
            builder.Append("            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], " +
                    "\r\n");
            builder.Append("            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], \r\n");
            builder.Append("            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupa" +
                    "cion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agr" +
                    "upacion], \r\n");
            builder.Append("            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], " +
                    "\r\n");
            builder.Append("            True AS _from0\r\n");
            // Reads the store-side set. This is the reverse of the `Entities.V_LotesCentroAlmacen`
            // source used in GetView1376.
            builder.Append("        FROM AgrocoopModelStoreContainer.V_LotesCentroAlmacen AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set, the extent this query fills. Together with
            // GetView1376, it covers both directions for this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LotesCentroAlmacen", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_CampPerVariedad_AlbLiqDefLiqTrans from the conceptual
        /// set. It passes 25 columns into the store type. The steps and the `_from0` column work as
        /// in GetView1376; only the names and the column list differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1378()
        {
            StringBuilder builder = new System.Text.StringBuilder(4105);
            builder.Append("\r\n");
            // The comment text after `--` names the constructed type. It has no effect, but the
            // `\r\n` that ends it still matters, because it closes the comment.
            builder.Append("    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans\r\n");
            // In this store type, Nif and Pais_iso2 come right after NombreCompleto, as the 7th
            // and 8th arguments. The conceptual type in GetView1379 declares them later, so the
            // two argument lists are not in the same order even though they carry the same 25
            // columns.
            builder.Append("        [AgrocoopModel.Store.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampP" +
                    "erVariedad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTra" +
                    "ns.Desc_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_Camp" +
                    "PerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiq" +
                    "Trans.Fk_persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[" +
                    "V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVariedad_AlbLiqDefLiqTran" +
                    "s.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPe" +
                    "rVariedad_AlbLiqDefLiqTrans.Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTra" +
                    "ns.C_bruta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_Camp" +
                    "PerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLi" +
                    "qTrans.C_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_l" +
                    "iq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_C" +
                    "ampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_Alb" +
                    "LiqDefLiqTrans.C_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_net" +
                    "a_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], " +
                    "T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], T1.[V_CampPerV" +
                    "ariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDe" +
                    "fLiqTrans.Importe_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_ne" +
                    "to_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPe" +
                    "rVariedad_AlbLiqDefLiqTrans.Importe_neto_liq])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Fk_campaña and Desc_campaña are written as escaped identifiers in square brackets
            // when read from T, unlike the other source columns. Keep the brackets when copying or
            // renaming these two columns.
            builder.Append("            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], " +
                    "\r\n");
            builder.Append("            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña" +
                    "], \r\n");
            builder.Append("            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], \r\n");
            builder.Append("            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_li" +
                    "q], \r\n");
            builder.Append("            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto" +
                    "], \r\n");
            builder.Append("            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], \r\n");
            builder.Append("            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], \r\n");
            builder.Append("            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], \r" +
                    "\n");
            builder.Append("            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo]" +
                    ", \r\n");
            // The source column names and the aliases are paired by name, not by position in this
            // inner SELECT. Only the outer constructor depends on argument order.
            builder.Append("            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], " +
                    "\r\n");
            builder.Append("            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], \r\n");
            builder.Append("            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq" +
                    "_def], \r\n");
            builder.Append("            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_d" +
                    "ef], \r\n");
            builder.Append("            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Prec" +
                    "io_c_bruta_liq_def], \r\n");
            builder.Append("            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Preci" +
                    "o_c_neta_liq_def], \r\n");
            builder.Append("            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_brut" +
                    "a_pend_liq_def], \r\n");
            builder.Append("            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_l" +
                    "iq_trans], \r\n");
            builder.Append("            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq" +
                    "_trans], \r\n");
            builder.Append("            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pr" +
                    "ecio_c_bruta_liq_trans], \r\n");
            builder.Append("            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Prec" +
                    "io_c_neta_liq_trans], \r\n");
            builder.Append("            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bru" +
                    "ta_pend_liq_trans], \r\n");
            builder.Append("            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bru" +
                    "to_alb], \r\n");
            builder.Append("            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_net" +
                    "o_alb], \r\n");
            builder.Append("            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_br" +
                    "uto_liq], \r\n");
            builder.Append("            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_net" +
                    "o_liq], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reads from the conceptual set `Entities`. This is the update direction that fills
            // the store extent named in the key below.
            builder.Append("        FROM Entities.V_CampPerVariedad_AlbLiqDefLiqTrans AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the full store extent name. It must stay identical to the container and
            // set names used in the FROM clause of GetView1379.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans", builder.ToString());
        }
        /// <summary>
        /// Fills the conceptual set for V_CampPerVariedad_AlbLiqDefLiqTrans from the store set. It
        /// is the counterpart of GetView1378, with the same 25 columns but a different argument
        /// order that follows the conceptual type's own property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1379()
        {
            // 4118 is 13 more than GetView1378's 4105. This is the same 19 − 6 difference in
            // container and type-prefix lengths traced at GetView1377.
            StringBuilder builder = new System.Text.StringBuilder(4118);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans\r\n");
            // In the conceptual type, Nif and Pais_iso2 are the 20th and 21st arguments, placed
            // between C_bruta_pend_liq_trans and Importe_bruto_alb. Because the arguments are
            // positional, this order must match the conceptual entity's properties, not the store
            // type's order.
            builder.Append("        [AgrocoopModel.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampPerVaried" +
                    "ad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_" +
                    "campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_CampPerVarie" +
                    "dad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_" +
                    "persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[V_CampPer" +
                    "Variedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans." +
                    "Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], T1.[V_Camp" +
                    "PerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTran" +
                    "s.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], T1.[" +
                    "V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], T1.[V_CampPerVariedad" +
                    "_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTran" +
                    "s.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_tran" +
                    "s], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], T1.[V_CampPerVarie" +
                    "dad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLi" +
                    "qTrans.Precio_c_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_" +
                    "pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVarie" +
                    "dad_AlbLiqDefLiqTrans.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe" +
                    "_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], T1.[V_Cam" +
                    "pPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPerVariedad_AlbLiqDe" +
                    "fLiqTrans.Importe_neto_liq])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner projection follows the same order as the constructor, with Nif and
            // Pais_iso2 moved down to match. Only the outer argument order affects which property
            // receives which value.
            builder.Append("            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña]" +
                    ", \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña" +
                    "], \r\n");
            builder.Append("            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], \r\n");
            builder.Append("            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq" +
                    "], \r\n");
            // The trailing empty string literal adds nothing. The piece still ends with the `\r\n`
            // that every other column line has.
            builder.Append("            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], \r\n" +
                    "");
            builder.Append("            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto" +
                    "], \r\n");
            builder.Append("            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], \r" +
                    "\n");
            builder.Append("            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo]" +
                    ", \r\n");
            builder.Append("            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], " +
                    "\r\n");
            builder.Append("            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], \r\n");
            builder.Append("            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq" +
                    "_def], \r\n");
            builder.Append("            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_d" +
                    "ef], \r\n");
            builder.Append("            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Prec" +
                    "io_c_bruta_liq_def], \r\n");
            builder.Append("            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Preci" +
                    "o_c_neta_liq_def], \r\n");
            builder.Append("            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_brut" +
                    "a_pend_liq_def], \r\n");
            builder.Append("            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_l" +
                    "iq_trans], \r\n");
            builder.Append("            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq" +
                    "_trans], \r\n");
            builder.Append("            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pr" +
                    "ecio_c_bruta_liq_trans], \r\n");
            builder.Append("            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Prec" +
                    "io_c_neta_liq_trans], \r\n");
            builder.Append("            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bru" +
                    "ta_pend_liq_trans], \r\n");
            // These two columns are read here from the store set. Leaving either one out would
            // leave the conceptual type's constructor one argument short.
            builder.Append("            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], \r\n");
            builder.Append("            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], \r\n");
            builder.Append("            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_br" +
                    "uto_alb], \r\n");
            builder.Append("            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_net" +
                    "o_alb], \r\n");
            builder.Append("            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_br" +
                    "uto_liq], \r\n");
            builder.Append("            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_net" +
                    "o_liq], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The alias `AS T` is split across two literals. Once joined, the text reads `AS T`
            // followed by a line break, as on the other FROM lines.
            builder.Append("        FROM AgrocoopModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans AS " +
                    "T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set. It is paired with GetView1378, whose key is the store
            // set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CampPerVariedad_AlbLiqDefLiqTrans", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for Mensajes_edi, filling the 12 properties of the store type
        /// from the conceptual set `Entities.Mensajes_edi`. The query has the same structure as the
        /// other methods, but it is returned as a single string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1380()
        {
            // Every piece is a literal joined with `+`, so together they form one constant string
            // and no builder is needed. Column order in the constructor matches the inner SELECT:
            // Id, Fecha, Tipo, SerieTipoDoc, Numero_doc, Fecha_doc, Mensaje, Fecha_presentacion,
            // Estado, Serie_doc, Id_mensaje, Usuario_envio.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Mensajes_edi", "\r\n    SELECT VALUE -- Constructing Mensajes_edi\r\n        [AgrocoopModel.Store.Mensajes_e" +
                    "di](T1.[Mensajes_edi.Id], T1.[Mensajes_edi.Fecha], T1.[Mensajes_edi.Tipo], T1.[M" +
                    "ensajes_edi.SerieTipoDoc], T1.[Mensajes_edi.Numero_doc], T1.[Mensajes_edi.Fecha_" +
                    "doc], T1.[Mensajes_edi.Mensaje], T1.[Mensajes_edi.Fecha_presentacion], T1.[Mensaj" +
                    "es_edi.Estado], T1.[Mensajes_edi.Serie_doc], T1.[Mensajes_edi.Id_mensaje], T1.[Me" +
                    "nsajes_edi.Usuario_envio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Mens" +
                    "ajes_edi.Id], \r\n            T.Fecha AS [Mensajes_edi.Fecha], \r\n            T.Tipo" +
                    " AS [Mensajes_edi.Tipo], \r\n            T.SerieTipoDoc AS [Mensajes_edi.SerieTipoDoc" +
                    "], \r\n            T.Numero_doc AS [Mensajes_edi.Numero_doc], \r\n            T.Fecha_" +
                    "doc AS [Mensajes_edi.Fecha_doc], \r\n            T.Mensaje AS [Mensajes_edi.Mensaje], " +
                    "\r\n            T.Fecha_presentacion AS [Mensajes_edi.Fecha_presentacion], \r\n        " +
                    "    T.Estado AS [Mensajes_edi.Estado], \r\n            T.Serie_doc AS [Mensajes_edi" +
                    ".Serie_doc], \r\n            T.Id_mensaje AS [Mensajes_edi.Id_mensaje], \r\n          " +
                    "  T.Usuario_envio AS [Mensajes_edi.Usuario_envio], \r\n            True AS _from0" +
                    "\r\n        FROM Entities.Mensajes_edi AS T\r\n    ) AS T1");
        }
    }
}
