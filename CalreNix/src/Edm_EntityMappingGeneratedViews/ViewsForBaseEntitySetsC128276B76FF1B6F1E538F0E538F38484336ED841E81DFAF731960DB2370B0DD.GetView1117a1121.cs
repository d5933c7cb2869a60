/*
 * Each private method here builds one Entity SQL query as text and returns it paired with the name
 * of the entity set it defines, written as Container.Set. The views run in two directions. Store
 * views read a conceptual set under Entities, construct a SolrelorModel.Store type and are keyed
 * under SolrelorModelStoreContainer. Conceptual views read the store set, construct a
 * SolrelorModel type and are keyed under Entities. Every view has the same shape: an inner SELECT
 * renames each column of the source set T to a dotted alias, and an outer SELECT VALUE passes
 * those aliases by position to the type constructor. The methods share no state, so they can be
 * called in any order; the class is partial and derives from Entity Framework's
 * EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the conceptual view for Entities.V_PresVentaLineas. It reads the store set
        /// SolrelorModelStoreContainer.V_PresVentaLineas and builds one
        /// SolrelorModel.V_PresVentaLineas per row. The query has no filter, join or computed
        /// value, so each row of the store set yields one entity, and each of the 37 properties
        /// takes the column of the same name unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1117()
        {
            // The number given here is only the starting size of the builder's buffer. If the
            // appended text is longer, StringBuilder enlarges the buffer itself, so editing the
            // query never makes it fail. Keeping the number near the text length just avoids a
            // regrowth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4161);
            // Entity SQL type constructors bind their arguments by position, not by name. This
            // list must therefore follow the property order declared for
            // SolrelorModel.V_PresVentaLineas, all 37 of them. If two columns of the same type are
            // swapped, such as Importe_dto1 and Importe_dto2 or Valor_iva and Valor_irpf, the
            // query still runs but each value lands in the other property.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_PresVentaLineas\r\n" +
                "        [SolrelorModel.V_PresVentaLineas](T1.[V_PresVentaLineas.Serie], T1.[V_PresVentaLineas.Numero], T1.[V_PresVentaLineas.Fk_articulo], T1.[V_PresVentaLineas.Articulo_descripcion], T1.[V_PresVentaLineas.Cantidad], T1.[V_PresVentaLineas.Importe_bruto], T1.[V_PresVentaLineas.PVP], T1.[V_PresVentaLineas.Precio_bruto], T1.[V_PresVentaLineas.Precio_neto], T1.[V_PresVentaLineas.Precio_coste_articulo], T1.[V_PresVentaLineas.Linea], T1.[V_PresVentaLineas.Id], T1.[V_PresVentaLineas.Imp_dto_pp], T1.[V_PresVentaLineas.Imp_dto_esp], T1.[V_PresVentaLineas.Importe_dto1], T1.[V_PresVentaLineas.Importe_dto2], T1.[V_PresVentaLineas.Importe_comision1], T1.[V_PresVentaLineas.Importe_comision2], T1.[V_PresVentaLineas.Importe_base], T1.[V_PresVentaLineas.Importe_iva], T1.[V_PresVentaLineas.Valor_iva], T1.[V_PresVentaLineas.Valor_irpf], T1.[V_PresVentaLineas.Importe_irpf], T1.[V_PresVentaLineas.Importe_otros_impuestos], T1.[V_PresVentaLineas.Importe_total_linea], T1.[V_PresVentaLineas.Importe_impuestos_incluidos], T1.[V_PresVentaLineas.Importe_neto], T1.[V_PresVentaLineas.Fecha_hora], T1.[V_PresVentaLineas.Codigo_cliente], T1.[V_PresVentaLineas.NombreCompleto], T1.[V_PresVentaLineas.Expediente_serie], T1.[V_PresVentaLineas.Expediente_numero], T1.[V_PresVentaLineas.Fk_expediente], T1.[V_PresVentaLineas.Fk_ficha_tecnica], T1.[V_PresVentaLineas.Desc_ficha_tecnica], T1.[V_PresVentaLineas.Observaciones], T1.[V_PresVentaLineas.Observaciones_internas])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [V_PresVentaLineas.Serie], \r\n" +
                "            T.Numero AS [V_PresVentaLineas.Numero], \r\n" +
                "            T.Fk_articulo AS [V_PresVentaLineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [V_PresVentaLineas.Articulo_descripcion], \r\n" +
                "            T.Cantidad AS [V_PresVentaLineas.Cantidad], \r\n" +
                "            T.Importe_bruto AS [V_PresVentaLineas.Importe_bruto], \r\n" +
                "            T.PVP AS [V_PresVentaLineas.PVP], \r\n" +
                "            T.Precio_bruto AS [V_PresVentaLineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [V_PresVentaLineas.Precio_neto], \r\n" +
                "            T.Precio_coste_articulo AS [V_PresVentaLineas.Precio_coste_articulo], \r\n" +
                "            T.Linea AS [V_PresVentaLineas.Linea], \r\n" +
                "            T.Id AS [V_PresVentaLineas.Id], \r\n" +
                "            T.Imp_dto_pp AS [V_PresVentaLineas.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp], \r\n" +
                "            T.Importe_dto1 AS [V_PresVentaLineas.Importe_dto1], \r\n" +
                "            T.Importe_dto2 AS [V_PresVentaLineas.Importe_dto2], \r\n" +
                "            T.Importe_comision1 AS [V_PresVentaLineas.Importe_comision1], \r\n" +
                "            T.Importe_comision2 AS [V_PresVentaLineas.Importe_comision2], \r\n" +
                "            T.Importe_base AS [V_PresVentaLineas.Importe_base], \r\n" +
                "            T.Importe_iva AS [V_PresVentaLineas.Importe_iva], \r\n" +
                "            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n" +
                "            T.Valor_irpf AS [V_PresVentaLineas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [V_PresVentaLineas.Importe_irpf], \r\n" +
                "            T.Importe_otros_impuestos AS [V_PresVentaLineas.Importe_otros_impuestos], \r\n" +
                "            T.Importe_total_linea AS [V_PresVentaLineas.Importe_total_linea], \r\n" +
                "            T.Importe_impuestos_incluidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n" +
                "            T.Importe_neto AS [V_PresVentaLineas.Importe_neto], \r\n" +
                "            T.Fecha_hora AS [V_PresVentaLineas.Fecha_hora], \r\n" +
                "            T.Codigo_cliente AS [V_PresVentaLineas.Codigo_cliente], \r\n" +
                "            T.NombreCompleto AS [V_PresVentaLineas.NombreCompleto], \r\n" +
                "            T.Expediente_serie AS [V_PresVentaLineas.Expediente_serie], \r\n" +
                "            T.Expediente_numero AS [V_PresVentaLineas.Expediente_numero], \r\n" +
                "            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente], \r\n" +
                "            T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r\n" +
                "            T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r\n" +
                "            T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n" +
                "            T.Observaciones_internas AS [V_PresVentaLineas.Observaciones_internas], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_PresVentaLineas AS T\r\n" +
                "    ) AS T1");

            // The key names the set this view produces, as Container.Set. That is the container
            // opposite to the one in the FROM clause: conceptual views are keyed under "Entities",
            // store views under "SolrelorModelStoreContainer". The names must match the containers
            // exactly for the view to be found under this key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PresVentaLineas", builder.ToString());
        }
        /// <summary>
        /// Produces the store-side view for SolrelorModelStoreContainer.V_ArchivosRVC, which
        /// expresses rows of the conceptual set Entities.V_ArchivosRVC in store terms. Like its
        /// partner GetView1119, it maps each column straight to the member of the same name, with
        /// no renaming or computed value. Going from store to conceptual and back through the two
        /// views therefore leaves all 34 values in place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1118()
        {
            // This capacity is 13 lower than in GetView1119, which matches the texts. Here the
            // FROM clause names Entities, 19 characters shorter than SolrelorModelStoreContainer.
            // The constructor name SolrelorModel.Store.V_ArchivosRVC is 6 characters longer than
            // SolrelorModel.V_ArchivosRVC. Nineteen minus six is 13, and the rest of the two
            // strings is identical.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3250);
            // This is the store-side view. It reads the conceptual set Entities.V_ArchivosRVC and
            // shapes rows of the store type SolrelorModel.Store.V_ArchivosRVC. It must carry the
            // same 34 columns in the same order as the conceptual view in GetView1119, or the two
            // directions map columns differently.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_ArchivosRVC\r\n" +
                "        [SolrelorModel.Store.V_ArchivosRVC](T1.[V_ArchivosRVC.Codigo], T1.[V_ArchivosRVC.Codigo_interno], T1.[V_ArchivosRVC.Bodega], T1.[V_ArchivosRVC.NIF], T1.[V_ArchivosRVC.Variedad], T1.[V_ArchivosRVC.Aptitud], T1.[V_ArchivosRVC.Peso], T1.[V_ArchivosRVC.Grado], T1.[V_ArchivosRVC.Fecha_hora], T1.[V_ArchivosRVC.Correcta], T1.[V_ArchivosRVC.Partida], T1.[V_ArchivosRVC.Recibido_DO], T1.[V_ArchivosRVC.Hl], T1.[V_ArchivosRVC.Fk_campaña], T1.[V_ArchivosRVC.Id_articulo], T1.[V_ArchivosRVC.Fk_centro], T1.[V_ArchivosRVC.DO2_entrada], T1.[V_ArchivosRVC.DO1_entrada], T1.[V_ArchivosRVC.DO3_entrada], T1.[V_ArchivosRVC.DO_asignada], T1.[V_ArchivosRVC.Kilos_grado], T1.[V_ArchivosRVC.Kilos_grado_1a], T1.[V_ArchivosRVC.Lote], T1.[V_ArchivosRVC.Kilos_grado_2a], T1.[V_ArchivosRVC.Variedad_cava], T1.[V_ArchivosRVC.Tina], T1.[V_ArchivosRVC.Serie], T1.[V_ArchivosRVC.Numero], T1.[V_ArchivosRVC.Fecha_hora_importacion], T1.[V_ArchivosRVC.Usuario_importacion], T1.[V_ArchivosRVC.Id_importacion], T1.[V_ArchivosRVC.DescripcionCentro], T1.[V_ArchivosRVC.DescripcionCampaña], T1.[V_ArchivosRVC.DescripcionArticulo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [V_ArchivosRVC.Codigo], \r\n" +
                "            T.Codigo_interno AS [V_ArchivosRVC.Codigo_interno], \r\n" +
                "            T.Bodega AS [V_ArchivosRVC.Bodega], \r\n" +
                "            T.NIF AS [V_ArchivosRVC.NIF], \r\n" +
                "            T.Variedad AS [V_ArchivosRVC.Variedad], \r\n" +
                "            T.Aptitud AS [V_ArchivosRVC.Aptitud], \r\n" +
                "            T.Peso AS [V_ArchivosRVC.Peso], \r\n" +
                "            T.Grado AS [V_ArchivosRVC.Grado], \r\n" +
                "            T.Fecha_hora AS [V_ArchivosRVC.Fecha_hora], \r\n" +
                "            T.Correcta AS [V_ArchivosRVC.Correcta], \r\n" +
                "            T.Partida AS [V_ArchivosRVC.Partida], \r\n" +
                "            T.Recibido_DO AS [V_ArchivosRVC.Recibido_DO], \r\n" +
                "            T.Hl AS [V_ArchivosRVC.Hl], \r\n" +
                "            T.[Fk_campaña] AS [V_ArchivosRVC.Fk_campaña], \r\n" +
                "            T.Id_articulo AS [V_ArchivosRVC.Id_articulo], \r\n" +
                "            T.Fk_centro AS [V_ArchivosRVC.Fk_centro], \r\n" +
                "            T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n" +
                "            T.DO1_entrada AS [V_ArchivosRVC.DO1_entrada], \r\n" +
                "            T.DO3_entrada AS [V_ArchivosRVC.DO3_entrada], \r\n" +
                "            T.DO_asignada AS [V_ArchivosRVC.DO_asignada], \r\n" +
                "            T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r\n" +
                "            T.Kilos_grado_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n" +
                "            T.Lote AS [V_ArchivosRVC.Lote], \r\n" +
                "            T.Kilos_grado_2a AS [V_ArchivosRVC.Kilos_grado_2a], \r\n" +
                "            T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava], \r\n" +
                "            T.Tina AS [V_ArchivosRVC.Tina], \r\n" +
                "            T.Serie AS [V_ArchivosRVC.Serie], \r\n" +
                "            T.Numero AS [V_ArchivosRVC.Numero], \r\n" +
                "            T.Fecha_hora_importacion AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n" +
                "            T.Usuario_importacion AS [V_ArchivosRVC.Usuario_importacion], \r\n" +
                "            T.Id_importacion AS [V_ArchivosRVC.Id_importacion], \r\n" +
                "            T.DescripcionCentro AS [V_ArchivosRVC.DescripcionCentro], \r\n" +
                "            T.[DescripcionCampaña] AS [V_ArchivosRVC.DescripcionCampaña], \r\n" +
                "            T.DescripcionArticulo AS [V_ArchivosRVC.DescripcionArticulo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_ArchivosRVC AS T\r\n" +
                "    ) AS T1");

            // In a store view, the key and the constructor type both name the store side:
            // SolrelorModelStoreContainer and SolrelorModel.Store. The FROM clause is the only
            // place in this method that names Entities. Checking these three places together is
            // the quickest way to confirm a view faces the intended direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArchivosRVC", builder.ToString());
        }
        /// <summary>
        /// Produces the conceptual view for Entities.V_ArchivosRVC, the reverse of GetView1118: it
        /// reads the store set and constructs SolrelorModel.V_ArchivosRVC. Apart from the
        /// constructor type name, the FROM container and the key, its text matches GetView1118
        /// character for character. A column added to one must be added at the same position in the
        /// constructor list and in the inner SELECT of both.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1119()
        {
            // The capacity is 13 above GetView1118's, the same text-length difference worked out
            // there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3263);
            // Aliases such as [V_ArchivosRVC.Codigo] must stay in brackets, because otherwise the
            // dot would be read as member access on a variable called V_ArchivosRVC. The outer
            // query then reaches them as T1.[...]. The source columns Fk_campaña and
            // DescripcionCampaña are also bracketed, and the name inside must match the store
            // column exactly, including the ñ. The list is not sorted: DO2_entrada comes before
            // DO1_entrada, and Lote sits between Kilos_grado_1a and Kilos_grado_2a. Because
            // binding is positional, sorting it would shift values between properties.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_ArchivosRVC\r\n" +
                "        [SolrelorModel.V_ArchivosRVC](T1.[V_ArchivosRVC.Codigo], T1.[V_ArchivosRVC.Codigo_interno], T1.[V_ArchivosRVC.Bodega], T1.[V_ArchivosRVC.NIF], T1.[V_ArchivosRVC.Variedad], T1.[V_ArchivosRVC.Aptitud], T1.[V_ArchivosRVC.Peso], T1.[V_ArchivosRVC.Grado], T1.[V_ArchivosRVC.Fecha_hora], T1.[V_ArchivosRVC.Correcta], T1.[V_ArchivosRVC.Partida], T1.[V_ArchivosRVC.Recibido_DO], T1.[V_ArchivosRVC.Hl], T1.[V_ArchivosRVC.Fk_campaña], T1.[V_ArchivosRVC.Id_articulo], T1.[V_ArchivosRVC.Fk_centro], T1.[V_ArchivosRVC.DO2_entrada], T1.[V_ArchivosRVC.DO1_entrada], T1.[V_ArchivosRVC.DO3_entrada], T1.[V_ArchivosRVC.DO_asignada], T1.[V_ArchivosRVC.Kilos_grado], T1.[V_ArchivosRVC.Kilos_grado_1a], T1.[V_ArchivosRVC.Lote], T1.[V_ArchivosRVC.Kilos_grado_2a], T1.[V_ArchivosRVC.Variedad_cava], T1.[V_ArchivosRVC.Tina], T1.[V_ArchivosRVC.Serie], T1.[V_ArchivosRVC.Numero], T1.[V_ArchivosRVC.Fecha_hora_importacion], T1.[V_ArchivosRVC.Usuario_importacion], T1.[V_ArchivosRVC.Id_importacion], T1.[V_ArchivosRVC.DescripcionCentro], T1.[V_ArchivosRVC.DescripcionCampaña], T1.[V_ArchivosRVC.DescripcionArticulo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [V_ArchivosRVC.Codigo], \r\n" +
                "            T.Codigo_interno AS [V_ArchivosRVC.Codigo_interno], \r\n" +
                "            T.Bodega AS [V_ArchivosRVC.Bodega], \r\n" +
                "            T.NIF AS [V_ArchivosRVC.NIF], \r\n" +
                "            T.Variedad AS [V_ArchivosRVC.Variedad], \r\n" +
                "            T.Aptitud AS [V_ArchivosRVC.Aptitud], \r\n" +
                "            T.Peso AS [V_ArchivosRVC.Peso], \r\n" +
                "            T.Grado AS [V_ArchivosRVC.Grado], \r\n" +
                "            T.Fecha_hora AS [V_ArchivosRVC.Fecha_hora], \r\n" +
                "            T.Correcta AS [V_ArchivosRVC.Correcta], \r\n" +
                "            T.Partida AS [V_ArchivosRVC.Partida], \r\n" +
                "            T.Recibido_DO AS [V_ArchivosRVC.Recibido_DO], \r\n" +
                "            T.Hl AS [V_ArchivosRVC.Hl], \r\n" +
                "            T.[Fk_campaña] AS [V_ArchivosRVC.Fk_campaña], \r\n" +
                "            T.Id_articulo AS [V_ArchivosRVC.Id_articulo], \r\n" +
                "            T.Fk_centro AS [V_ArchivosRVC.Fk_centro], \r\n" +
                "            T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n" +
                "            T.DO1_entrada AS [V_ArchivosRVC.DO1_entrada], \r\n" +
                "            T.DO3_entrada AS [V_ArchivosRVC.DO3_entrada], \r\n" +
                "            T.DO_asignada AS [V_ArchivosRVC.DO_asignada], \r\n" +
                "            T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r\n" +
                "            T.Kilos_grado_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n" +
                "            T.Lote AS [V_ArchivosRVC.Lote], \r\n" +
                "            T.Kilos_grado_2a AS [V_ArchivosRVC.Kilos_grado_2a], \r\n" +
                "            T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava], \r\n" +
                "            T.Tina AS [V_ArchivosRVC.Tina], \r\n" +
                "            T.Serie AS [V_ArchivosRVC.Serie], \r\n" +
                "            T.Numero AS [V_ArchivosRVC.Numero], \r\n" +
                "            T.Fecha_hora_importacion AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n" +
                "            T.Usuario_importacion AS [V_ArchivosRVC.Usuario_importacion], \r\n" +
                "            T.Id_importacion AS [V_ArchivosRVC.Id_importacion], \r\n" +
                "            T.DescripcionCentro AS [V_ArchivosRVC.DescripcionCentro], \r\n" +
                "            T.[DescripcionCampaña] AS [V_ArchivosRVC.DescripcionCampaña], \r\n" +
                "            T.DescripcionArticulo AS [V_ArchivosRVC.DescripcionArticulo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_ArchivosRVC AS T\r\n" +
                "    ) AS T1");

            // With the key from GetView1118, this gives V_ArchivosRVC one view in each container.
            // The set name after the dot is the same in both keys and in both FROM clauses.
            // Renaming the set in one place without the other three would leave the two views
            // naming different sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArchivosRVC", builder.ToString());
        }
        /// <summary>
        /// Produces the store-side view for SolrelorModelStoreContainer.V_EscandallosCabecera. It
        /// reads the conceptual set Entities.V_EscandallosCabecera and constructs
        /// SolrelorModel.Store.V_EscandallosCabecera, passing its 24 columns through one to one. It
        /// mirrors GetView1121 in the same way that GetView1118 mirrors GetView1119.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1120()
        {
            // As with the V_ArchivosRVC pair, this capacity is 13 below the one in GetView1121.
            // The two texts differ in length by the same 19 minus 6 characters worked out for
            // GetView1118.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3130);
            // The first constructor argument and first selected column is DescripcionArticulo,
            // ahead of Id. That position is what binds it, so it must stay first here and in
            // GetView1121. Pc_margen_desv_alerta_prod_hora_pers and
            // Pc_margen_desv_alerta_prod_hora differ only by the _pers suffix. When editing, check
            // those two by their full names in both the argument list and the inner SELECT.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n" +
                "        [SolrelorModel.Store.V_EscandallosCabecera](T1.[V_EscandallosCabecera.DescripcionArticulo], T1.[V_EscandallosCabecera.Id], T1.[V_EscandallosCabecera.Fk_articulo], T1.[V_EscandallosCabecera.Descripcion], T1.[V_EscandallosCabecera.Observaciones], T1.[V_EscandallosCabecera.Tipo], T1.[V_EscandallosCabecera.Fk_articulo_agrupacion], T1.[V_EscandallosCabecera.Desc_articulo_agrupacion], T1.[V_EscandallosCabecera.Desc_do], T1.[V_EscandallosCabecera.Desc_unidad], T1.[V_EscandallosCabecera.Fk_ficha_tecnica], T1.[V_EscandallosCabecera.Desc_ficha_tecnica], T1.[V_EscandallosCabecera.Fk_centro_habitual], T1.[V_EscandallosCabecera.Desc_centro], T1.[V_EscandallosCabecera.Num_revision], T1.[V_EscandallosCabecera.Fecha_revision], T1.[V_EscandallosCabecera.Tiempo_preparacion], T1.[V_EscandallosCabecera.Personas_necesarias], T1.[V_EscandallosCabecera.Unidades_hora], T1.[V_EscandallosCabecera.Dato_referencia], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], T1.[V_EscandallosCabecera.Fk_maquina], T1.[V_EscandallosCabecera.Desc_maquina])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.DescripcionArticulo AS [V_EscandallosCabecera.DescripcionArticulo], \r\n" +
                "            T.Id AS [V_EscandallosCabecera.Id], \r\n" +
                "            T.Fk_articulo AS [V_EscandallosCabecera.Fk_articulo], \r\n" +
                "            T.Descripcion AS [V_EscandallosCabecera.Descripcion], \r\n" +
                "            T.Observaciones AS [V_EscandallosCabecera.Observaciones], \r\n" +
                "            T.Tipo AS [V_EscandallosCabecera.Tipo], \r\n" +
                "            T.Fk_articulo_agrupacion AS [V_EscandallosCabecera.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [V_EscandallosCabecera.Desc_articulo_agrupacion], \r\n" +
                "            T.Desc_do AS [V_EscandallosCabecera.Desc_do], \r\n" +
                "            T.Desc_unidad AS [V_EscandallosCabecera.Desc_unidad], \r\n" +
                "            T.Fk_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha_tecnica], \r\n" +
                "            T.Desc_ficha_tecnica AS [V_EscandallosCabecera.Desc_ficha_tecnica], \r\n" +
                "            T.Fk_centro_habitual AS [V_EscandallosCabecera.Fk_centro_habitual], \r\n" +
                "            T.Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n" +
                "            T.Num_revision AS [V_EscandallosCabecera.Num_revision], \r\n" +
                "            T.Fecha_revision AS [V_EscandallosCabecera.Fecha_revision], \r\n" +
                "            T.Tiempo_preparacion AS [V_EscandallosCabecera.Tiempo_preparacion], \r\n" +
                "            T.Personas_necesarias AS [V_EscandallosCabecera.Personas_necesarias], \r\n" +
                "            T.Unidades_hora AS [V_EscandallosCabecera.Unidades_hora], \r\n" +
                "            T.Dato_referencia AS [V_EscandallosCabecera.Dato_referencia], \r\n" +
                "            T.Pc_margen_desv_alerta_prod_hora_pers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], \r\n" +
                "            T.Pc_margen_desv_alerta_prod_hora AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], \r\n" +
                "            T.Fk_maquina AS [V_EscandallosCabecera.Fk_maquina], \r\n" +
                "            T.Desc_maquina AS [V_EscandallosCabecera.Desc_maquina], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_EscandallosCabecera AS T\r\n" +
                "    ) AS T1");

            // This view is keyed under SolrelorModelStoreContainer while its query reads from
            // Entities. Together with the Store type in the constructor, the key and the FROM
            // container are what set this view apart from GetView1121.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecera", builder.ToString());
        }
        /// <summary>
        /// Produces the conceptual view for Entities.V_EscandallosCabecera by reading the store set
        /// and constructing SolrelorModel.V_EscandallosCabecera. Its constructor list and inner
        /// SELECT match GetView1120 column for column, so the two must be changed together to keep
        /// the mapping the same in both directions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1121()
        {
            // The builder is local to each call, so every call builds a fresh string and no view
            // shares a buffer with another. The capacity is 13 above GetView1120's, for the same
            // reason given for the V_ArchivosRVC pair.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3143);
            // The inner SELECT has no WHERE clause, so every row of the store set becomes one
            // entity. A null in a store column reaches the matching constructor argument as null,
            // because the query substitutes no default. The brackets around dotted aliases are
            // required here, as explained for GetView1119.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n" +
                "        [SolrelorModel.V_EscandallosCabecera](T1.[V_EscandallosCabecera.DescripcionArticulo], T1.[V_EscandallosCabecera.Id], T1.[V_EscandallosCabecera.Fk_articulo], T1.[V_EscandallosCabecera.Descripcion], T1.[V_EscandallosCabecera.Observaciones], T1.[V_EscandallosCabecera.Tipo], T1.[V_EscandallosCabecera.Fk_articulo_agrupacion], T1.[V_EscandallosCabecera.Desc_articulo_agrupacion], T1.[V_EscandallosCabecera.Desc_do], T1.[V_EscandallosCabecera.Desc_unidad], T1.[V_EscandallosCabecera.Fk_ficha_tecnica], T1.[V_EscandallosCabecera.Desc_ficha_tecnica], T1.[V_EscandallosCabecera.Fk_centro_habitual], T1.[V_EscandallosCabecera.Desc_centro], T1.[V_EscandallosCabecera.Num_revision], T1.[V_EscandallosCabecera.Fecha_revision], T1.[V_EscandallosCabecera.Tiempo_preparacion], T1.[V_EscandallosCabecera.Personas_necesarias], T1.[V_EscandallosCabecera.Unidades_hora], T1.[V_EscandallosCabecera.Dato_referencia], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], T1.[V_EscandallosCabecera.Fk_maquina], T1.[V_EscandallosCabecera.Desc_maquina])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.DescripcionArticulo AS [V_EscandallosCabecera.DescripcionArticulo], \r\n" +
                "            T.Id AS [V_EscandallosCabecera.Id], \r\n" +
                "            T.Fk_articulo AS [V_EscandallosCabecera.Fk_articulo], \r\n" +
                "            T.Descripcion AS [V_EscandallosCabecera.Descripcion], \r\n" +
                "            T.Observaciones AS [V_EscandallosCabecera.Observaciones], \r\n" +
                "            T.Tipo AS [V_EscandallosCabecera.Tipo], \r\n" +
                "            T.Fk_articulo_agrupacion AS [V_EscandallosCabecera.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [V_EscandallosCabecera.Desc_articulo_agrupacion], \r\n" +
                "            T.Desc_do AS [V_EscandallosCabecera.Desc_do], \r\n" +
                "            T.Desc_unidad AS [V_EscandallosCabecera.Desc_unidad], \r\n" +
                "            T.Fk_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha_tecnica], \r\n" +
                "            T.Desc_ficha_tecnica AS [V_EscandallosCabecera.Desc_ficha_tecnica], \r\n" +
                "            T.Fk_centro_habitual AS [V_EscandallosCabecera.Fk_centro_habitual], \r\n" +
                "            T.Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n" +
                "            T.Num_revision AS [V_EscandallosCabecera.Num_revision], \r\n" +
                "            T.Fecha_revision AS [V_EscandallosCabecera.Fecha_revision], \r\n" +
                "            T.Tiempo_preparacion AS [V_EscandallosCabecera.Tiempo_preparacion], \r\n" +
                "            T.Personas_necesarias AS [V_EscandallosCabecera.Personas_necesarias], \r\n" +
                "            T.Unidades_hora AS [V_EscandallosCabecera.Unidades_hora], \r\n" +
                "            T.Dato_referencia AS [V_EscandallosCabecera.Dato_referencia], \r\n" +
                "            T.Pc_margen_desv_alerta_prod_hora_pers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], \r\n" +
                "            T.Pc_margen_desv_alerta_prod_hora AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], \r\n" +
                "            T.Fk_maquina AS [V_EscandallosCabecera.Fk_maquina], \r\n" +
                "            T.Desc_maquina AS [V_EscandallosCabecera.Desc_maquina], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_EscandallosCabecera AS T\r\n" +
                "    ) AS T1");

            // The key is the conceptual container, matching the SolrelorModel type constructed
            // above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosCabecera", builder.ToString());
        }
    }
}
