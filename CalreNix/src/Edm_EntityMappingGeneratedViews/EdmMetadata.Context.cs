/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views, each method returning one
 * pair of extent name and query text. V_PresVentaLineas and V_ArchivosRVC each have a mirrored
 * pair of methods: one fills the store-side set in SolrelorModelStoreContainer from the conceptual
 * set in Entities, and the other does the reverse. V_EscandallosCabecera gets a store-side view
 * built the same way. Every view has the same two-level shape: an inner SELECT copies each
 * property of the source row under a dotted alias and adds a constant True column named _from0,
 * and an outer SELECT VALUE passes those aliases by position to the target type's constructor. The
 * methods share no state, because each one allocates its own StringBuilder, so they can be called
 * in any order and as often as needed with identical results. Property names are the same on both
 * sides, so each view is a one-to-one copy, and a property change must be made in both lists of a
 * method and in its opposite-direction partner.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Returns one pre-built mapping view as a pair. The key is the extent the view fills, and
        /// the value is the Entity SQL text that builds it. This view fills the store-side set
        /// SolrelorModelStoreContainer.V_PresVentaLineas from the conceptual set
        /// Entities.V_PresVentaLineas, so the data layer uses it when writing changes back. Entity
        /// Framework reads these strings instead of generating them from the mapping at startup.
        /// The text must therefore agree exactly with the model and storage definitions. A changed
        /// type, property or set name makes the view invalid, and the mapping must then be
        /// regenerated rather than edited by hand in one place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1134() {
            // The number only presizes the builder's buffer. If the appended text runs longer, the
            // builder grows, so editing the query never requires changing this value for the
            // result to be correct.
            System.Text.StringBuilder sql = new System.Text.StringBuilder(4148);
            // The leading line break and the indentation are layout only, because Entity SQL
            // ignores whitespace. "-- Constructing ..." is an Entity SQL line comment that ends at
            // the "\r\n". Without that line break, the comment would swallow everything up to the
            // next line break, which is the whole constructor call through ")\r\n".
            sql.Append("\r\n    SELECT VALUE -- Constructing V_PresVentaLineas\r\n");
            // The store type's constructor takes its arguments by position, not by name. The T1
            // columns below must therefore follow the declared property order of
            // SolrelorModel.Store.V_PresVentaLineas. If two columns of the same type were swapped,
            // for example Importe_dto1 and Importe_dto2, the text would still parse, but each
            // value would land in the other property.
            sql.Append("        [SolrelorModel.Store.V_PresVentaLineas](");
            // Each argument reads an alias from the derived table T1. The alias contains a dot, so
            // it must stay in brackets. Without them, T1.V_PresVentaLineas.Serie would parse as a
            // member access chain instead of one column name.
            sql.Append("T1.[V_PresVentaLineas.Serie], ");
            sql.Append("T1.[V_PresVentaLineas.Numero], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_articulo], ");
            sql.Append("T1.[V_PresVentaLineas.Articulo_descripcion], ");
            sql.Append("T1.[V_PresVentaLineas.Cantidad], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_bruto], ");
            sql.Append("T1.[V_PresVentaLineas.PVP], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_bruto], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_neto], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_coste_articulo], ");
            sql.Append("T1.[V_PresVentaLineas.Linea], ");
            // Id is the twelfth argument, not the first. Arguments keep the type's declared order,
            // so Id must not be moved to the front of the list.
            sql.Append("T1.[V_PresVentaLineas.Id], ");
            sql.Append("T1.[V_PresVentaLineas.Imp_dto_pp], ");
            sql.Append("T1.[V_PresVentaLineas.Imp_dto_esp], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_dto1], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_dto2], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_comision1], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_comision2], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_base], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_iva], ");
            sql.Append("T1.[V_PresVentaLineas.Valor_iva], ");
            sql.Append("T1.[V_PresVentaLineas.Valor_irpf], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_irpf], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_otros_impuestos], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_total_linea], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_impuestos_incluidos], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_neto], ");
            sql.Append("T1.[V_PresVentaLineas.Fecha_hora], ");
            sql.Append("T1.[V_PresVentaLineas.Codigo_cliente], ");
            sql.Append("T1.[V_PresVentaLineas.NombreCompleto], ");
            sql.Append("T1.[V_PresVentaLineas.Expediente_serie], ");
            sql.Append("T1.[V_PresVentaLineas.Expediente_numero], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_expediente], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_ficha_tecnica], ");
            sql.Append("T1.[V_PresVentaLineas.Desc_ficha_tecnica], ");
            sql.Append("T1.[V_PresVentaLineas.Observaciones], ");
            // Only the last argument ends with ")" instead of ", ". To add a property after it,
            // move the closing parenthesis and add a comma to this line, otherwise the constructor
            // call is malformed.
            sql.Append("T1.[V_PresVentaLineas.Observaciones_internas])\r\n");
            // This opens a derived table that is closed and named T1 by the final fragment. The
            // outer constructor sees only the alias names it exposes.
            sql.Append("    FROM (\r\n");
            sql.Append("        SELECT \r\n");
            // T is one entity of the conceptual set. The name on the left must be a property of
            // that conceptual type, and the bracketed alias on the right must match, character for
            // character, the T1 column used in the constructor list above. A rename made in only
            // one of the two places leaves the constructor pointing at a column that does not
            // exist.
            sql.Append("            T.Serie AS [V_PresVentaLineas.Serie], \r\n");
            sql.Append("            T.Numero AS [V_PresVentaLineas.Numero], \r\n");
            sql.Append("            T.Fk_articulo AS [V_PresVentaLineas.Fk_articulo], \r\n");
            sql.Append("            T.Articulo_descripcion AS [V_PresVentaLineas.Articulo_descripcion], \r\n");
            sql.Append("            T.Cantidad AS [V_PresVentaLineas.Cantidad], \r\n");
            sql.Append("            T.Importe_bruto AS [V_PresVentaLineas.Importe_bruto], \r\n");
            sql.Append("            T.PVP AS [V_PresVentaLineas.PVP], \r\n");
            sql.Append("            T.Precio_bruto AS [V_PresVentaLineas.Precio_bruto], \r\n");
            sql.Append("            T.Precio_neto AS [V_PresVentaLineas.Precio_neto], \r\n");
            sql.Append("            T.Precio_coste_articulo AS [V_PresVentaLineas.Precio_coste_articulo], \r\n");
            sql.Append("            T.Linea AS [V_PresVentaLineas.Linea], \r\n");
            sql.Append("            T.Id AS [V_PresVentaLineas.Id], \r\n");
            sql.Append("            T.Imp_dto_pp AS [V_PresVentaLineas.Imp_dto_pp], \r\n");
            sql.Append("            T.Imp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp], \r\n");
            sql.Append("            T.Importe_dto1 AS [V_PresVentaLineas.Importe_dto1], \r\n");
            sql.Append("            T.Importe_dto2 AS [V_PresVentaLineas.Importe_dto2], \r\n");
            sql.Append("            T.Importe_comision1 AS [V_PresVentaLineas.Importe_comision1], \r\n");
            sql.Append("            T.Importe_comision2 AS [V_PresVentaLineas.Importe_comision2], \r\n");
            sql.Append("            T.Importe_base AS [V_PresVentaLineas.Importe_base], \r\n");
            sql.Append("            T.Importe_iva AS [V_PresVentaLineas.Importe_iva], \r\n");
            sql.Append("            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n");
            sql.Append("            T.Valor_irpf AS [V_PresVentaLineas.Valor_irpf], \r\n");
            sql.Append("            T.Importe_irpf AS [V_PresVentaLineas.Importe_irpf], \r\n");
            sql.Append("            T.Importe_otros_impuestos AS [V_PresVentaLineas.Importe_otros_impuestos], \r\n");
            sql.Append("            T.Importe_total_linea AS [V_PresVentaLineas.Importe_total_linea], \r\n");
            sql.Append("            T.Importe_impuestos_incluidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n");
            sql.Append("            T.Importe_neto AS [V_PresVentaLineas.Importe_neto], \r\n");
            sql.Append("            T.Fecha_hora AS [V_PresVentaLineas.Fecha_hora], \r\n");
            sql.Append("            T.Codigo_cliente AS [V_PresVentaLineas.Codigo_cliente], \r\n");
            sql.Append("            T.NombreCompleto AS [V_PresVentaLineas.NombreCompleto], \r\n");
            sql.Append("            T.Expediente_serie AS [V_PresVentaLineas.Expediente_serie], \r\n");
            sql.Append("            T.Expediente_numero AS [V_PresVentaLineas.Expediente_numero], \r\n");
            sql.Append("            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente], \r\n");
            sql.Append("            T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r\n");
            sql.Append("            T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r\n");
            sql.Append("            T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n");
            sql.Append("            T.Observaciones_internas AS [V_PresVentaLineas.Observaciones_internas], \r\n");
            // This select item carries no trailing comma, so a new column placed after it needs
            // one. _from0 is a constant True on every row because there is one source and no WHERE
            // clause. The outer constructor does not read it, since it takes only the property
            // aliases.
            sql.Append("            True AS _from0\r\n");
            // The source is the conceptual set, and there is no filter. Each entity in
            // Entities.V_PresVentaLineas yields exactly one store row, so 10 entities produce 10
            // rows.
            sql.Append("        FROM Entities.V_PresVentaLineas AS T\r\n");
            // This last fragment closes the derived table and names it T1. It adds no trailing
            // line break, so the returned text ends at "T1".
            sql.Append("    ) AS T1");
            // The key is the full extent name, container and set joined by a dot. It names the set
            // this view fills, and it must match the type built by the constructor on the store
            // side.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PresVentaLineas", sql.ToString());
        }
        /// <summary>
        /// Builds the reverse view of GetView1134: the conceptual set Entities.V_PresVentaLineas,
        /// defined in terms of the store set. Both methods list the same properties in the same
        /// order, so a value copied one way maps back to the same property the other way. Changing
        /// one method without the other breaks that symmetry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1135() {
            System.Text.StringBuilder sql = new System.Text.StringBuilder(4161);
            sql.Append("\r\n    SELECT VALUE -- Constructing V_PresVentaLineas\r\n");
            // This constructor builds the conceptual type, which has no ".Store" segment in its
            // name. The positional rule is the same: the arguments follow the declared property
            // order of SolrelorModel.V_PresVentaLineas.
            sql.Append("        [SolrelorModel.V_PresVentaLineas](");
            // These are the same dotted aliases as in GetView1134. They must also match this
            // method's own inner SELECT, because each method's text is resolved on its own.
            sql.Append("T1.[V_PresVentaLineas.Serie], ");
            sql.Append("T1.[V_PresVentaLineas.Numero], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_articulo], ");
            sql.Append("T1.[V_PresVentaLineas.Articulo_descripcion], ");
            sql.Append("T1.[V_PresVentaLineas.Cantidad], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_bruto], ");
            sql.Append("T1.[V_PresVentaLineas.PVP], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_bruto], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_neto], ");
            sql.Append("T1.[V_PresVentaLineas.Precio_coste_articulo], ");
            sql.Append("T1.[V_PresVentaLineas.Linea], ");
            sql.Append("T1.[V_PresVentaLineas.Id], ");
            sql.Append("T1.[V_PresVentaLineas.Imp_dto_pp], ");
            sql.Append("T1.[V_PresVentaLineas.Imp_dto_esp], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_dto1], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_dto2], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_comision1], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_comision2], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_base], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_iva], ");
            sql.Append("T1.[V_PresVentaLineas.Valor_iva], ");
            sql.Append("T1.[V_PresVentaLineas.Valor_irpf], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_irpf], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_otros_impuestos], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_total_linea], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_impuestos_incluidos], ");
            sql.Append("T1.[V_PresVentaLineas.Importe_neto], ");
            sql.Append("T1.[V_PresVentaLineas.Fecha_hora], ");
            sql.Append("T1.[V_PresVentaLineas.Codigo_cliente], ");
            sql.Append("T1.[V_PresVentaLineas.NombreCompleto], ");
            sql.Append("T1.[V_PresVentaLineas.Expediente_serie], ");
            sql.Append("T1.[V_PresVentaLineas.Expediente_numero], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_expediente], ");
            sql.Append("T1.[V_PresVentaLineas.Fk_ficha_tecnica], ");
            sql.Append("T1.[V_PresVentaLineas.Desc_ficha_tecnica], ");
            sql.Append("T1.[V_PresVentaLineas.Observaciones], ");
            sql.Append("T1.[V_PresVentaLineas.Observaciones_internas])\r\n");
            sql.Append("    FROM (\r\n");
            sql.Append("        SELECT \r\n");
            // Here T is a store row, so each left-hand name must be a property of the store type
            // SolrelorModel.Store.V_PresVentaLineas rather than of the conceptual type.
            sql.Append("            T.Serie AS [V_PresVentaLineas.Serie], \r\n");
            sql.Append("            T.Numero AS [V_PresVentaLineas.Numero], \r\n");
            sql.Append("            T.Fk_articulo AS [V_PresVentaLineas.Fk_articulo], \r\n");
            sql.Append("            T.Articulo_descripcion AS [V_PresVentaLineas.Articulo_descripcion], \r\n");
            sql.Append("            T.Cantidad AS [V_PresVentaLineas.Cantidad], \r\n");
            sql.Append("            T.Importe_bruto AS [V_PresVentaLineas.Importe_bruto], \r\n");
            sql.Append("            T.PVP AS [V_PresVentaLineas.PVP], \r\n");
            sql.Append("            T.Precio_bruto AS [V_PresVentaLineas.Precio_bruto], \r\n");
            sql.Append("            T.Precio_neto AS [V_PresVentaLineas.Precio_neto], \r\n");
            sql.Append("            T.Precio_coste_articulo AS [V_PresVentaLineas.Precio_coste_articulo], \r\n");
            sql.Append("            T.Linea AS [V_PresVentaLineas.Linea], \r\n");
            sql.Append("            T.Id AS [V_PresVentaLineas.Id], \r\n");
            sql.Append("            T.Imp_dto_pp AS [V_PresVentaLineas.Imp_dto_pp], \r\n");
            sql.Append("            T.Imp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp], \r\n");
            sql.Append("            T.Importe_dto1 AS [V_PresVentaLineas.Importe_dto1], \r\n");
            sql.Append("            T.Importe_dto2 AS [V_PresVentaLineas.Importe_dto2], \r\n");
            sql.Append("            T.Importe_comision1 AS [V_PresVentaLineas.Importe_comision1], \r\n");
            sql.Append("            T.Importe_comision2 AS [V_PresVentaLineas.Importe_comision2], \r\n");
            sql.Append("            T.Importe_base AS [V_PresVentaLineas.Importe_base], \r\n");
            sql.Append("            T.Importe_iva AS [V_PresVentaLineas.Importe_iva], \r\n");
            sql.Append("            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n");
            sql.Append("            T.Valor_irpf AS [V_PresVentaLineas.Valor_irpf], \r\n");
            sql.Append("            T.Importe_irpf AS [V_PresVentaLineas.Importe_irpf], \r\n");
            sql.Append("            T.Importe_otros_impuestos AS [V_PresVentaLineas.Importe_otros_impuestos], \r\n");
            sql.Append("            T.Importe_total_linea AS [V_PresVentaLineas.Importe_total_linea], \r\n");
            sql.Append("            T.Importe_impuestos_incluidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n");
            sql.Append("            T.Importe_neto AS [V_PresVentaLineas.Importe_neto], \r\n");
            sql.Append("            T.Fecha_hora AS [V_PresVentaLineas.Fecha_hora], \r\n");
            sql.Append("            T.Codigo_cliente AS [V_PresVentaLineas.Codigo_cliente], \r\n");
            sql.Append("            T.NombreCompleto AS [V_PresVentaLineas.NombreCompleto], \r\n");
            sql.Append("            T.Expediente_serie AS [V_PresVentaLineas.Expediente_serie], \r\n");
            sql.Append("            T.Expediente_numero AS [V_PresVentaLineas.Expediente_numero], \r\n");
            sql.Append("            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente], \r\n");
            sql.Append("            T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r\n");
            sql.Append("            T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r\n");
            sql.Append("            T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n");
            sql.Append("            T.Observaciones_internas AS [V_PresVentaLineas.Observaciones_internas], \r\n");
            // The constant flag is produced here as in the store-side view, and again the
            // constructor takes no argument from it.
            sql.Append("            True AS _from0\r\n");
            // The source is the store set, with no filter. Every store row becomes one conceptual
            // entity.
            sql.Append("        FROM SolrelorModelStoreContainer.V_PresVentaLineas AS T\r\n");
            sql.Append("    ) AS T1");
            // The key is the conceptual extent in container Entities. If this key were swapped
            // with the one in GetView1134, each query would be attached to the set it reads from
            // instead of the set it builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PresVentaLineas", sql.ToString());
        }
        /// <summary>
        /// Builds the store-side set SolrelorModelStoreContainer.V_ArchivosRVC from the conceptual
        /// set Entities.V_ArchivosRVC. It copies 34 properties one to one, and the inner SELECT
        /// carries those 34 columns plus the _from0 flag.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1136() {
            System.Text.StringBuilder sql = new System.Text.StringBuilder(3250);
            sql.Append("\r\n    SELECT VALUE -- Constructing V_ArchivosRVC\r\n");
            // Arguments follow the declared property order of SolrelorModel.Store.V_ArchivosRVC.
            // Because that order is the only link between argument and property, the list must not
            // be sorted or regrouped.
            sql.Append("        [SolrelorModel.Store.V_ArchivosRVC](");
            sql.Append("T1.[V_ArchivosRVC.Codigo], ");
            sql.Append("T1.[V_ArchivosRVC.Codigo_interno], ");
            sql.Append("T1.[V_ArchivosRVC.Bodega], ");
            sql.Append("T1.[V_ArchivosRVC.NIF], ");
            sql.Append("T1.[V_ArchivosRVC.Variedad], ");
            sql.Append("T1.[V_ArchivosRVC.Aptitud], ");
            sql.Append("T1.[V_ArchivosRVC.Peso], ");
            sql.Append("T1.[V_ArchivosRVC.Grado], ");
            sql.Append("T1.[V_ArchivosRVC.Fecha_hora], ");
            sql.Append("T1.[V_ArchivosRVC.Correcta], ");
            sql.Append("T1.[V_ArchivosRVC.Partida], ");
            sql.Append("T1.[V_ArchivosRVC.Recibido_DO], ");
            sql.Append("T1.[V_ArchivosRVC.Hl], ");
            // Fk_campaña contains a non-ASCII letter. Inside the bracketed alias it is taken
            // literally, so the same spelling must appear in the inner SELECT alias.
            sql.Append("T1.[V_ArchivosRVC.Fk_campaña], ");
            sql.Append("T1.[V_ArchivosRVC.Id_articulo], ");
            sql.Append("T1.[V_ArchivosRVC.Fk_centro], ");
            // DO2_entrada comes before DO1_entrada because that is the type's declared order.
            // Renumbering these three lines into 1, 2, 3 order would silently swap values between
            // DO1_entrada and DO2_entrada.
            sql.Append("T1.[V_ArchivosRVC.DO2_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO1_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO3_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO_asignada], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado_1a], ");
            // Lote sits between Kilos_grado_1a and Kilos_grado_2a. Moving it next to the other
            // grouping fields would shift every later argument by one position.
            sql.Append("T1.[V_ArchivosRVC.Lote], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado_2a], ");
            sql.Append("T1.[V_ArchivosRVC.Variedad_cava], ");
            sql.Append("T1.[V_ArchivosRVC.Tina], ");
            sql.Append("T1.[V_ArchivosRVC.Serie], ");
            sql.Append("T1.[V_ArchivosRVC.Numero], ");
            sql.Append("T1.[V_ArchivosRVC.Fecha_hora_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.Usuario_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.Id_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionCentro], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionCampaña], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionArticulo])\r\n");
            sql.Append("    FROM (\r\n");
            sql.Append("        SELECT \r\n");
            sql.Append("            T.Codigo AS [V_ArchivosRVC.Codigo], \r\n");
            sql.Append("            T.Codigo_interno AS [V_ArchivosRVC.Codigo_interno], \r\n");
            sql.Append("            T.Bodega AS [V_ArchivosRVC.Bodega], \r\n");
            sql.Append("            T.NIF AS [V_ArchivosRVC.NIF], \r\n");
            sql.Append("            T.Variedad AS [V_ArchivosRVC.Variedad], \r\n");
            sql.Append("            T.Aptitud AS [V_ArchivosRVC.Aptitud], \r\n");
            sql.Append("            T.Peso AS [V_ArchivosRVC.Peso], \r\n");
            sql.Append("            T.Grado AS [V_ArchivosRVC.Grado], \r\n");
            sql.Append("            T.Fecha_hora AS [V_ArchivosRVC.Fecha_hora], \r\n");
            sql.Append("            T.Correcta AS [V_ArchivosRVC.Correcta], \r\n");
            sql.Append("            T.Partida AS [V_ArchivosRVC.Partida], \r\n");
            sql.Append("            T.Recibido_DO AS [V_ArchivosRVC.Recibido_DO], \r\n");
            sql.Append("            T.Hl AS [V_ArchivosRVC.Hl], \r\n");
            // The source property is written as an escaped identifier, T.[Fk_campaña], while the
            // plain ASCII names are not bracketed. The bracketed form names the same property, so
            // keep the brackets when editing, as in the alias on the right.
            sql.Append("            T.[Fk_campaña] AS [V_ArchivosRVC.Fk_campaña], \r\n");
            sql.Append("            T.Id_articulo AS [V_ArchivosRVC.Id_articulo], \r\n");
            sql.Append("            T.Fk_centro AS [V_ArchivosRVC.Fk_centro], \r\n");
            sql.Append("            T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n");
            sql.Append("            T.DO1_entrada AS [V_ArchivosRVC.DO1_entrada], \r\n");
            sql.Append("            T.DO3_entrada AS [V_ArchivosRVC.DO3_entrada], \r\n");
            sql.Append("            T.DO_asignada AS [V_ArchivosRVC.DO_asignada], \r\n");
            sql.Append("            T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r\n");
            sql.Append("            T.Kilos_grado_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n");
            sql.Append("            T.Lote AS [V_ArchivosRVC.Lote], \r\n");
            sql.Append("            T.Kilos_grado_2a AS [V_ArchivosRVC.Kilos_grado_2a], \r\n");
            sql.Append("            T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava], \r\n");
            sql.Append("            T.Tina AS [V_ArchivosRVC.Tina], \r\n");
            sql.Append("            T.Serie AS [V_ArchivosRVC.Serie], \r\n");
            sql.Append("            T.Numero AS [V_ArchivosRVC.Numero], \r\n");
            sql.Append("            T.Fecha_hora_importacion AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n");
            sql.Append("            T.Usuario_importacion AS [V_ArchivosRVC.Usuario_importacion], \r\n");
            sql.Append("            T.Id_importacion AS [V_ArchivosRVC.Id_importacion], \r\n");
            sql.Append("            T.DescripcionCentro AS [V_ArchivosRVC.DescripcionCentro], \r\n");
            // DescripcionCampaña is bracketed on the source side for the same reason as
            // Fk_campaña. Its alias must match the T1 column in the constructor list exactly.
            sql.Append("            T.[DescripcionCampaña] AS [V_ArchivosRVC.DescripcionCampaña], \r\n");
            sql.Append("            T.DescripcionArticulo AS [V_ArchivosRVC.DescripcionArticulo], \r\n");
            // This is the constant _from0 column, the one select item without a trailing comma.
            sql.Append("            True AS _from0\r\n");
            // Every conceptual V_ArchivosRVC entity produces one store row, because the source has
            // no WHERE clause.
            sql.Append("        FROM Entities.V_ArchivosRVC AS T\r\n");
            sql.Append("    ) AS T1");
            // The key names the store extent that this view fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArchivosRVC", sql.ToString());
        }
        /// <summary>
        /// Mirrors GetView1136 in the opposite direction, building Entities.V_ArchivosRVC from the
        /// store set. The two methods must keep the same 34 properties in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1137() {
            System.Text.StringBuilder sql = new System.Text.StringBuilder(3263);
            sql.Append("\r\n    SELECT VALUE -- Constructing V_ArchivosRVC\r\n");
            // This is the conceptual constructor, so the argument order follows
            // SolrelorModel.V_ArchivosRVC, which here matches the store type's order.
            sql.Append("        [SolrelorModel.V_ArchivosRVC](");
            sql.Append("T1.[V_ArchivosRVC.Codigo], ");
            sql.Append("T1.[V_ArchivosRVC.Codigo_interno], ");
            sql.Append("T1.[V_ArchivosRVC.Bodega], ");
            sql.Append("T1.[V_ArchivosRVC.NIF], ");
            sql.Append("T1.[V_ArchivosRVC.Variedad], ");
            sql.Append("T1.[V_ArchivosRVC.Aptitud], ");
            sql.Append("T1.[V_ArchivosRVC.Peso], ");
            sql.Append("T1.[V_ArchivosRVC.Grado], ");
            sql.Append("T1.[V_ArchivosRVC.Fecha_hora], ");
            sql.Append("T1.[V_ArchivosRVC.Correcta], ");
            sql.Append("T1.[V_ArchivosRVC.Partida], ");
            sql.Append("T1.[V_ArchivosRVC.Recibido_DO], ");
            sql.Append("T1.[V_ArchivosRVC.Hl], ");
            sql.Append("T1.[V_ArchivosRVC.Fk_campaña], ");
            sql.Append("T1.[V_ArchivosRVC.Id_articulo], ");
            sql.Append("T1.[V_ArchivosRVC.Fk_centro], ");
            // The DO2_entrada, DO1_entrada and DO3_entrada order is repeated from the store-side
            // view. It must stay in this order on both sides.
            sql.Append("T1.[V_ArchivosRVC.DO2_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO1_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO3_entrada], ");
            sql.Append("T1.[V_ArchivosRVC.DO_asignada], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado_1a], ");
            sql.Append("T1.[V_ArchivosRVC.Lote], ");
            sql.Append("T1.[V_ArchivosRVC.Kilos_grado_2a], ");
            sql.Append("T1.[V_ArchivosRVC.Variedad_cava], ");
            sql.Append("T1.[V_ArchivosRVC.Tina], ");
            sql.Append("T1.[V_ArchivosRVC.Serie], ");
            sql.Append("T1.[V_ArchivosRVC.Numero], ");
            sql.Append("T1.[V_ArchivosRVC.Fecha_hora_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.Usuario_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.Id_importacion], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionCentro], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionCampaña], ");
            sql.Append("T1.[V_ArchivosRVC.DescripcionArticulo])\r\n");
            sql.Append("    FROM (\r\n");
            sql.Append("        SELECT \r\n");
            sql.Append("            T.Codigo AS [V_ArchivosRVC.Codigo], \r\n");
            sql.Append("            T.Codigo_interno AS [V_ArchivosRVC.Codigo_interno], \r\n");
            sql.Append("            T.Bodega AS [V_ArchivosRVC.Bodega], \r\n");
            sql.Append("            T.NIF AS [V_ArchivosRVC.NIF], \r\n");
            sql.Append("            T.Variedad AS [V_ArchivosRVC.Variedad], \r\n");
            sql.Append("            T.Aptitud AS [V_ArchivosRVC.Aptitud], \r\n");
            sql.Append("            T.Peso AS [V_ArchivosRVC.Peso], \r\n");
            sql.Append("            T.Grado AS [V_ArchivosRVC.Grado], \r\n");
            sql.Append("            T.Fecha_hora AS [V_ArchivosRVC.Fecha_hora], \r\n");
            sql.Append("            T.Correcta AS [V_ArchivosRVC.Correcta], \r\n");
            sql.Append("            T.Partida AS [V_ArchivosRVC.Partida], \r\n");
            sql.Append("            T.Recibido_DO AS [V_ArchivosRVC.Recibido_DO], \r\n");
            sql.Append("            T.Hl AS [V_ArchivosRVC.Hl], \r\n");
            // The store column name also contains ñ and is bracketed in the same way as in the
            // store-side view.
            sql.Append("            T.[Fk_campaña] AS [V_ArchivosRVC.Fk_campaña], \r\n");
            sql.Append("            T.Id_articulo AS [V_ArchivosRVC.Id_articulo], \r\n");
            sql.Append("            T.Fk_centro AS [V_ArchivosRVC.Fk_centro], \r\n");
            sql.Append("            T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n");
            sql.Append("            T.DO1_entrada AS [V_ArchivosRVC.DO1_entrada], \r\n");
            sql.Append("            T.DO3_entrada AS [V_ArchivosRVC.DO3_entrada], \r\n");
            sql.Append("            T.DO_asignada AS [V_ArchivosRVC.DO_asignada], \r\n");
            sql.Append("            T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r\n");
            sql.Append("            T.Kilos_grado_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n");
            sql.Append("            T.Lote AS [V_ArchivosRVC.Lote], \r\n");
            sql.Append("            T.Kilos_grado_2a AS [V_ArchivosRVC.Kilos_grado_2a], \r\n");
            sql.Append("            T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava], \r\n");
            sql.Append("            T.Tina AS [V_ArchivosRVC.Tina], \r\n");
            sql.Append("            T.Serie AS [V_ArchivosRVC.Serie], \r\n");
            sql.Append("            T.Numero AS [V_ArchivosRVC.Numero], \r\n");
            sql.Append("            T.Fecha_hora_importacion AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n");
            sql.Append("            T.Usuario_importacion AS [V_ArchivosRVC.Usuario_importacion], \r\n");
            sql.Append("            T.Id_importacion AS [V_ArchivosRVC.Id_importacion], \r\n");
            sql.Append("            T.DescripcionCentro AS [V_ArchivosRVC.DescripcionCentro], \r\n");
            sql.Append("            T.[DescripcionCampaña] AS [V_ArchivosRVC.DescripcionCampaña], \r\n");
            sql.Append("            T.DescripcionArticulo AS [V_ArchivosRVC.DescripcionArticulo], \r\n");
            sql.Append("            True AS _from0\r\n");
            // The source is the store set, so each store row yields one conceptual entity.
            sql.Append("        FROM SolrelorModelStoreContainer.V_ArchivosRVC AS T\r\n");
            sql.Append("    ) AS T1");
            // The key is the conceptual extent that this view fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArchivosRVC", sql.ToString());
        }
        /// <summary>
        /// Builds the store-side set SolrelorModelStoreContainer.V_EscandallosCabecera from the
        /// conceptual set Entities.V_EscandallosCabecera. It copies 24 properties one to one, using
        /// the same derived-table shape as the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1138() {
            System.Text.StringBuilder sql = new System.Text.StringBuilder(3130);
            sql.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n");
            // Arguments bind by position to the declared properties of
            // SolrelorModel.Store.V_EscandallosCabecera.
            sql.Append("        [SolrelorModel.Store.V_EscandallosCabecera](");
            // DescripcionArticulo is the first argument and Id is the second. The order is the
            // type's declared order, not key-first, so it must stay as written.
            sql.Append("T1.[V_EscandallosCabecera.DescripcionArticulo], ");
            sql.Append("T1.[V_EscandallosCabecera.Id], ");
            sql.Append("T1.[V_EscandallosCabecera.Fk_articulo], ");
            sql.Append("T1.[V_EscandallosCabecera.Descripcion], ");
            sql.Append("T1.[V_EscandallosCabecera.Observaciones], ");
            sql.Append("T1.[V_EscandallosCabecera.Tipo], ");
            sql.Append("T1.[V_EscandallosCabecera.Fk_articulo_agrupacion], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_articulo_agrupacion], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_do], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_unidad], ");
            sql.Append("T1.[V_EscandallosCabecera.Fk_ficha_tecnica], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_ficha_tecnica], ");
            sql.Append("T1.[V_EscandallosCabecera.Fk_centro_habitual], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_centro], ");
            sql.Append("T1.[V_EscandallosCabecera.Num_revision], ");
            sql.Append("T1.[V_EscandallosCabecera.Fecha_revision], ");
            sql.Append("T1.[V_EscandallosCabecera.Tiempo_preparacion], ");
            sql.Append("T1.[V_EscandallosCabecera.Personas_necesarias], ");
            sql.Append("T1.[V_EscandallosCabecera.Unidades_hora], ");
            sql.Append("T1.[V_EscandallosCabecera.Dato_referencia], ");
            // These two names differ only by the _pers suffix. Each must keep its own position,
            // because swapping them would still parse but would exchange their values.
            sql.Append("T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], ");
            sql.Append("T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], ");
            sql.Append("T1.[V_EscandallosCabecera.Fk_maquina], ");
            sql.Append("T1.[V_EscandallosCabecera.Desc_maquina])\r\n");
            sql.Append("    FROM (\r\n");
            sql.Append("        SELECT \r\n");
            sql.Append("            T.DescripcionArticulo AS [V_EscandallosCabecera.DescripcionArticulo], \r\n");
            sql.Append("            T.Id AS [V_EscandallosCabecera.Id], \r\n");
            sql.Append("            T.Fk_articulo AS [V_EscandallosCabecera.Fk_articulo], \r\n");
            sql.Append("            T.Descripcion AS [V_EscandallosCabecera.Descripcion], \r\n");
            sql.Append("            T.Observaciones AS [V_EscandallosCabecera.Observaciones], \r\n");
            sql.Append("            T.Tipo AS [V_EscandallosCabecera.Tipo], \r\n");
            sql.Append("            T.Fk_articulo_agrupacion AS [V_EscandallosCabecera.Fk_articulo_agrupacion], \r\n");
            sql.Append("            T.Desc_articulo_agrupacion AS [V_EscandallosCabecera.Desc_articulo_agrupacion], \r\n");
            sql.Append("            T.Desc_do AS [V_EscandallosCabecera.Desc_do], \r\n");
            sql.Append("            T.Desc_unidad AS [V_EscandallosCabecera.Desc_unidad], \r\n");
            sql.Append("            T.Fk_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha_tecnica], \r\n");
            sql.Append("            T.Desc_ficha_tecnica AS [V_EscandallosCabecera.Desc_ficha_tecnica], \r\n");
            sql.Append("            T.Fk_centro_habitual AS [V_EscandallosCabecera.Fk_centro_habitual], \r\n");
            sql.Append("            T.Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n");
            sql.Append("            T.Num_revision AS [V_EscandallosCabecera.Num_revision], \r\n");
            sql.Append("            T.Fecha_revision AS [V_EscandallosCabecera.Fecha_revision], \r\n");
            sql.Append("            T.Tiempo_preparacion AS [V_EscandallosCabecera.Tiempo_preparacion], \r\n");
            sql.Append("            T.Personas_necesarias AS [V_EscandallosCabecera.Personas_necesarias], \r\n");
            sql.Append("            T.Unidades_hora AS [V_EscandallosCabecera.Unidades_hora], \r\n");
            sql.Append("            T.Dato_referencia AS [V_EscandallosCabecera.Dato_referencia], \r\n");
            // The inner alias repeats the long name exactly. A one-character difference from the
            // constructor list leaves that T1 column unresolved.
            sql.Append("            T.Pc_margen_desv_alerta_prod_hora_pers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], \r\n");
            sql.Append("            T.Pc_margen_desv_alerta_prod_hora AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], \r\n");
            sql.Append("            T.Fk_maquina AS [V_EscandallosCabecera.Fk_maquina], \r\n");
            sql.Append("            T.Desc_maquina AS [V_EscandallosCabecera.Desc_maquina], \r\n");
            // This constant flag column ends the select list without a comma, like the other
            // views.
            sql.Append("            True AS _from0\r\n");
            // The source is the conceptual set with no filter, so there is one store row per
            // entity.
            sql.Append("        FROM Entities.V_EscandallosCabecera AS T\r\n");
            sql.Append("    ) AS T1");
            // The key is the store extent, container and set name joined by a dot, matching the
            // store type used in the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecera", sql.ToString());
        }
    }
}
