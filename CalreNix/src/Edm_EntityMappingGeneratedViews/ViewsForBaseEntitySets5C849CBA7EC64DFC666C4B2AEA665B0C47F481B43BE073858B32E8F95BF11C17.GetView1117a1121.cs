/*
 * Supplies Entity Framework pre-generated mapping views as Entity SQL text, each paired with the
 * full name of the entity set that the text defines. The views run in two directions. A view keyed
 * by a SolrelorModelStoreContainer set rebuilds the store rows from the matching Entities set,
 * which is the update direction. A view keyed by an Entities set rebuilds the conceptual entities
 * from the store set, which is the query direction. Every view is a straight column-by-column copy
 * with no filter, join or computed value. Each method builds its text from fixed fragments in a
 * local StringBuilder, and the methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Entity;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer {
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_PresVentaLineas. The inner
        /// SELECT reads every column of the store set SolrelorModelStoreContainer.V_PresVentaLineas
        /// under an alias of the form "V_PresVentaLineas.Property". The outer SELECT VALUE then
        /// passes those aliases, in order, to the SolrelorModel.V_PresVentaLineas type constructor,
        /// giving 37 arguments from Serie through Observaciones_internas. Because the constructor
        /// matches arguments by position, changing a property's place or adding one in the model
        /// means rewriting this argument list in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1117() {
            // 4161 is only a starting capacity. If edited text runs longer, the builder grows on
            // its own, so the number affects allocation and not correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4161);
            // The fragments split words at arbitrary points: this one ends with
            // "[SolrelorModel.V_" and the next starts with "PresVentaLineas]". Any edit must be
            // checked against the joined text, not against a single Append call. The "--" begins
            // an Entity SQL comment that runs to the following \r\n, so that line break must stay
            // or the comment would swallow the type name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PresVentaLineas\r\n        [SolrelorModel.V_");
            builder.Append("PresVentaLineas](T1.[V_PresVentaLineas.Serie], T1.[V_PresVentaLineas.Numero");
            builder.Append("], T1.[V_PresVentaLineas.Fk_articulo], T1.[V_PresVentaLineas.Articulo_descr");
            builder.Append("ipcion], T1.[V_PresVentaLineas.Cantidad], T1.[V_PresVentaLineas.Importe_bru");
            builder.Append("to], T1.[V_PresVentaLineas.PVP], T1.[V_PresVentaLineas.Precio_bruto], T1.[V");
            builder.Append("_PresVentaLineas.Precio_neto], T1.[V_PresVentaLineas.Precio_coste_articulo]");
            builder.Append(", T1.[V_PresVentaLineas.Linea], T1.[V_PresVentaLineas.Id], T1.[V_PresVentaLi");
            builder.Append("neas.Imp_dto_pp], T1.[V_PresVentaLineas.Imp_dto_esp], T1.[V_PresVentaLineas");
            builder.Append(".Importe_dto1], T1.[V_PresVentaLineas.Importe_dto2], T1.[V_PresVentaLineas.");
            builder.Append("Importe_comision1], T1.[V_PresVentaLineas.Importe_comision2], T1.[V_PresVent");
            builder.Append("aLineas.Importe_base], T1.[V_PresVentaLineas.Importe_iva], T1.[V_PresVentaLi");
            builder.Append("neas.Valor_iva], T1.[V_PresVentaLineas.Valor_irpf], T1.[V_PresVentaLineas.Im");
            builder.Append("porte_irpf], T1.[V_PresVentaLineas.Importe_otros_impuestos], T1.[V_PresVentaL");
            builder.Append("ineas.Importe_total_linea], T1.[V_PresVentaLineas.Importe_impuestos_incluido");
            builder.Append("s], T1.[V_PresVentaLineas.Importe_neto], T1.[V_PresVentaLineas.Fecha_hora],");
            builder.Append(" T1.[V_PresVentaLineas.Codigo_cliente], T1.[V_PresVentaLineas.NombreCompleto");
            builder.Append("], T1.[V_PresVentaLineas.Expediente_serie], T1.[V_PresVentaLineas.Expediente");
            builder.Append("_numero], T1.[V_PresVentaLineas.Fk_expediente], T1.[V_PresVentaLineas.Fk_fic");
            builder.Append("ha_tecnica], T1.[V_PresVentaLineas.Desc_ficha_tecnica], T1.[V_PresVentaLinea");
            // The closing parenthesis here ends the constructor's argument list. Everything after
            // FROM is the subquery aliased T1 that the constructor arguments read from.
            builder.Append("s.Observaciones], T1.[V_PresVentaLineas.Observaciones_internas])\r\n    FROM");
            builder.Append(" (\r\n        SELECT \r\n            T.Serie AS [V_PresVentaLineas.Serie], \r\n");
            builder.Append("            T.Numero AS [V_PresVentaLineas.Numero], \r\n            T.Fk_artic");
            builder.Append("ulo AS [V_PresVentaLineas.Fk_articulo], \r\n            T.Articulo_descripcion");
            builder.Append(" AS [V_PresVentaLineas.Articulo_descripcion], \r\n            T.Cantidad AS ");
            builder.Append("[V_PresVentaLineas.Cantidad], \r\n            T.Importe_bruto AS [V_PresVentaLin");
            builder.Append("eas.Importe_bruto], \r\n            T.PVP AS [V_PresVentaLineas.PVP], \r\n   ");
            builder.Append("         T.Precio_bruto AS [V_PresVentaLineas.Precio_bruto], \r\n            T.");
            builder.Append("Precio_neto AS [V_PresVentaLineas.Precio_neto], \r\n            T.Precio_coste");
            builder.Append("_articulo AS [V_PresVentaLineas.Precio_coste_articulo], \r\n            T.Linea");
            builder.Append(" AS [V_PresVentaLineas.Linea], \r\n            T.Id AS [V_PresVentaLineas.Id], \r");
            builder.Append("\n            T.Imp_dto_pp AS [V_PresVentaLineas.Imp_dto_pp], \r\n            T.I");
            builder.Append("mp_dto_esp AS [V_PresVentaLineas.Imp_dto_esp], \r\n            T.Importe_dto1 AS");
            builder.Append(" [V_PresVentaLineas.Importe_dto1], \r\n            T.Importe_dto2 AS [V_PresVentaL");
            builder.Append("ineas.Importe_dto2], \r\n            T.Importe_comision1 AS [V_PresVentaLineas");
            builder.Append(".Importe_comision1], \r\n            T.Importe_comision2 AS [V_PresVentaLineas");
            builder.Append(".Importe_comision2], \r\n            T.Importe_base AS [V_PresVentaLineas.Impor");
            builder.Append("te_base], \r\n            T.Importe_iva AS [V_PresVentaLineas.Importe_iva], \r");
            builder.Append("\n            T.Valor_iva AS [V_PresVentaLineas.Valor_iva], \r\n            T.Valor_i");
            builder.Append("rpf AS [V_PresVentaLineas.Valor_irpf], \r\n            T.Importe_irpf AS [V_Pres");
            builder.Append("VentaLineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [V_Pres");
            builder.Append("VentaLineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS");
            builder.Append(" [V_PresVentaLineas.Importe_total_linea], \r\n            T.Importe_impuestos_incl");
            builder.Append("uidos AS [V_PresVentaLineas.Importe_impuestos_incluidos], \r\n            T.Import");
            builder.Append("e_neto AS [V_PresVentaLineas.Importe_neto], \r\n            T.Fecha_hora AS [V_Pre");
            builder.Append("sVentaLineas.Fecha_hora], \r\n            T.Codigo_cliente AS [V_PresVentaLinea");
            builder.Append("s.Codigo_cliente], \r\n            T.NombreCompleto AS [V_PresVentaLineas.Nombr");
            builder.Append("eCompleto], \r\n            T.Expediente_serie AS [V_PresVentaLineas.Expedien");
            builder.Append("te_serie], \r\n            T.Expediente_numero AS [V_PresVentaLineas.Expediente");
            builder.Append("_numero], \r\n            T.Fk_expediente AS [V_PresVentaLineas.Fk_expediente],");
            builder.Append(" \r\n            T.Fk_ficha_tecnica AS [V_PresVentaLineas.Fk_ficha_tecnica], \r");
            builder.Append("\n            T.Desc_ficha_tecnica AS [V_PresVentaLineas.Desc_ficha_tecnica], \r");
            builder.Append("\n            T.Observaciones AS [V_PresVentaLineas.Observaciones], \r\n        ");
            builder.Append("    T.Observaciones_internas AS [V_PresVentaLineas.Observaciones_internas],");
            // The constant column _from0 is projected in the subquery but not passed to the
            // constructor, so it takes up no argument position. It is also the only column with no
            // store counterpart. The FROM clause names the store container, which is what makes
            // this a query view over the database side.
            builder.Append(" \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Pre");
            builder.Append("sVentaLineas AS T\r\n    ) AS T1");
            // The key must be the full name of the set being defined, here the conceptual one. The
            // constructed type in the text must belong to that same side: SolrelorModel, not
            // SolrelorModel.Store.
            return new KeyValuePair<string, string>("Entities.V_PresVentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the update view for the store set SolrelorModelStoreContainer.V_ArchivosRVC. It
        /// reads all 34 properties of the conceptual set Entities.V_ArchivosRVC and constructs
        /// SolrelorModel.Store.V_ArchivosRVC from them. This is the mirror image of GetView1119:
        /// the two methods list the same 34 columns in the same order and differ only in the
        /// constructed type, the FROM source and the key. An edit to one column list normally has
        /// to be repeated in the other.
        /// </summary>
        private KeyValuePair<string, string> GetView1118() {
            // The capacity sits 13 below GetView1119's 3263, which matches the text. The FROM
            // source "Entities" is 19 characters shorter than "SolrelorModelStoreContainer", while
            // the type name here is 6 longer because of "Store.". So 19 − 6 = 13 fewer characters.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3250);
            // The constructed type is the store-side SolrelorModel.Store.V_ArchivosRVC, because
            // the set this view defines lives in the store container.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArchivosRVC\r\n        [SolrelorModel.S");
            builder.Append("tore.V_ArchivosRVC](T1.[V_ArchivosRVC.Codigo], T1.[V_ArchivosRVC.Codigo_inte");
            builder.Append("rno], T1.[V_ArchivosRVC.Bodega], T1.[V_ArchivosRVC.NIF], T1.[V_ArchivosRVC.");
            builder.Append("Variedad], T1.[V_ArchivosRVC.Aptitud], T1.[V_ArchivosRVC.Peso], T1.[V_Archiv");
            builder.Append("osRVC.Grado], T1.[V_ArchivosRVC.Fecha_hora], T1.[V_ArchivosRVC.Correcta], T1.");
            builder.Append("[V_ArchivosRVC.Partida], T1.[V_ArchivosRVC.Recibido_DO], T1.[V_ArchivosRVC.Hl");
            // Fk_campaña and DescripcionCampaña contain a non-ASCII letter, and the generated text
            // keeps that character unchanged throughout. The ESQL text is held in a .NET string,
            // so the letter survives only if this source file is read with the encoding it was
            // saved in.
            builder.Append("], T1.[V_ArchivosRVC.Fk_campaña], T1.[V_ArchivosRVC.Id_articulo], T1.[V_Archi");
            // The argument order has DO2_entrada before DO1_entrada and DO3_entrada. The
            // constructor is positional, so this order follows the type's declared property order,
            // not the digits, and must not be sorted.
            builder.Append("vosRVC.Fk_centro], T1.[V_ArchivosRVC.DO2_entrada], T1.[V_ArchivosRVC.DO1_entra");
            builder.Append("da], T1.[V_ArchivosRVC.DO3_entrada], T1.[V_ArchivosRVC.DO_asignada], T1.[V_Arc");
            builder.Append("hivosRVC.Kilos_grado], T1.[V_ArchivosRVC.Kilos_grado_1a], T1.[V_ArchivosRVC.Lo");
            builder.Append("te], T1.[V_ArchivosRVC.Kilos_grado_2a], T1.[V_ArchivosRVC.Variedad_cava], T1.[");
            builder.Append("V_ArchivosRVC.Tina], T1.[V_ArchivosRVC.Serie], T1.[V_ArchivosRVC.Numero], T1.");
            builder.Append("[V_ArchivosRVC.Fecha_hora_importacion], T1.[V_ArchivosRVC.Usuario_importacion");
            builder.Append("], T1.[V_ArchivosRVC.Id_importacion], T1.[V_ArchivosRVC.DescripcionCentro], T");
            builder.Append("1.[V_ArchivosRVC.DescripcionCampaña], T1.[V_ArchivosRVC.DescripcionArticulo])\r");
            builder.Append("\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_ArchivosRVC.Codigo], \r");
            builder.Append("\n            T.Codigo_interno AS [V_ArchivosRVC.Codigo_interno], \r\n            T.");
            builder.Append("Bodega AS [V_ArchivosRVC.Bodega], \r\n            T.NIF AS [V_ArchivosRVC.NIF], \r");
            builder.Append("\n            T.Variedad AS [V_ArchivosRVC.Variedad], \r\n            T.Aptitud AS");
            builder.Append(" [V_ArchivosRVC.Aptitud], \r\n            T.Peso AS [V_ArchivosRVC.Peso], \r\n    ");
            builder.Append("        T.Grado AS [V_ArchivosRVC.Grado], \r\n            T.Fecha_hora AS [V_Arc");
            builder.Append("hivosRVC.Fecha_hora], \r\n            T.Correcta AS [V_ArchivosRVC.Correcta], \r");
            builder.Append("\n            T.Partida AS [V_ArchivosRVC.Partida], \r\n            T.Recibido_DO");
            builder.Append(" AS [V_ArchivosRVC.Recibido_DO], \r\n            T.Hl AS [V_ArchivosRVC.Hl], \r\n  ");
            // Inside the subquery, the source column names with ñ are written as bracketed escaped
            // identifiers, while plain ASCII names such as T.Id_articulo are left bare. Keep the
            // brackets if these names are edited.
            builder.Append("          T.[Fk_campaña] AS [V_ArchivosRVC.Fk_campaña], \r\n            T.Id_artic");
            builder.Append("ulo AS [V_ArchivosRVC.Id_articulo], \r\n            T.Fk_centro AS [V_ArchivosRVC");
            builder.Append(".Fk_centro], \r\n            T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n  ");
            builder.Append("          T.DO1_entrada AS [V_ArchivosRVC.DO1_entrada], \r\n            T.DO3_entr");
            builder.Append("ada AS [V_ArchivosRVC.DO3_entrada], \r\n            T.DO_asignada AS [V_ArchivosR");
            builder.Append("VC.DO_asignada], \r\n            T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r");
            builder.Append("\n            T.Kilos_grado_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n            T.Lo");
            builder.Append("te AS [V_ArchivosRVC.Lote], \r\n            T.Kilos_grado_2a AS [V_ArchivosRVC.Ki");
            builder.Append("los_grado_2a], \r\n            T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava],");
            builder.Append(" \r\n            T.Tina AS [V_ArchivosRVC.Tina], \r\n            T.Serie AS [V_Arch");
            builder.Append("ivosRVC.Serie], \r\n            T.Numero AS [V_ArchivosRVC.Numero], \r\n         ");
            builder.Append("   T.Fecha_hora_importacion AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n    ");
            builder.Append("        T.Usuario_importacion AS [V_ArchivosRVC.Usuario_importacion], \r\n      ");
            builder.Append("      T.Id_importacion AS [V_ArchivosRVC.Id_importacion], \r\n            T.Desc");
            builder.Append("ripcionCentro AS [V_ArchivosRVC.DescripcionCentro], \r\n            T.[Descripci");
            builder.Append("onCampaña] AS [V_ArchivosRVC.DescripcionCampaña], \r\n            T.DescripcionA");
            builder.Append("rticulo AS [V_ArchivosRVC.DescripcionArticulo], \r\n            True AS _from0\r\n");
            // The source is the conceptual container Entities, so store rows are derived from
            // entity values. The _from0 column is again projected but never passed to the
            // constructor.
            builder.Append("        FROM Entities.V_ArchivosRVC AS T\r\n    ) AS T1");
            // The key names the store set, and it agrees with the SolrelorModel.Store type
            // constructed in the text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArchivosRVC", builder.ToString());
        }
        
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_ArchivosRVC, the reverse of
        /// GetView1118. It reads the 34 store columns and constructs SolrelorModel.V_ArchivosRVC
        /// with the arguments in the same order. Each alias, such as [V_ArchivosRVC.Codigo], is
        /// reused unchanged by the outer constructor. Renaming an alias in the inner SELECT without
        /// renaming its T1 reference in the argument list would break the view.
        /// </summary>
        private KeyValuePair<string, string> GetView1119() {
            // This capacity is 13 above GetView1118's because the FROM source
            // SolrelorModelStoreContainer adds 19 characters and the shorter conceptual type name
            // removes 6.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3263);
            // Here the type is SolrelorModel.V_ArchivosRVC, with no ".Store" segment, because the
            // set being defined is the conceptual one.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArchivosRVC\r\n        [SolrelorModel.V");
            builder.Append("_ArchivosRVC](T1.[V_ArchivosRVC.Codigo], T1.[V_ArchivosRVC.Codigo_interno], T");
            builder.Append("1.[V_ArchivosRVC.Bodega], T1.[V_ArchivosRVC.NIF], T1.[V_ArchivosRVC.Variedad],");
            builder.Append(" T1.[V_ArchivosRVC.Aptitud], T1.[V_ArchivosRVC.Peso], T1.[V_ArchivosRVC.Grado],");
            builder.Append(" T1.[V_ArchivosRVC.Fecha_hora], T1.[V_ArchivosRVC.Correcta], T1.[V_ArchivosRVC");
            builder.Append(".Partida], T1.[V_ArchivosRVC.Recibido_DO], T1.[V_ArchivosRVC.Hl], T1.[V_Archiv");
            builder.Append("osRVC.Fk_campaña], T1.[V_ArchivosRVC.Id_articulo], T1.[V_ArchivosRVC.Fk_centro");
            builder.Append("], T1.[V_ArchivosRVC.DO2_entrada], T1.[V_ArchivosRVC.DO1_entrada], T1.[V_Archiv");
            builder.Append("osRVC.DO3_entrada], T1.[V_ArchivosRVC.DO_asignada], T1.[V_ArchivosRVC.Kilos_gra");
            builder.Append("do], T1.[V_ArchivosRVC.Kilos_grado_1a], T1.[V_ArchivosRVC.Lote], T1.[V_Archivos");
            builder.Append("RVC.Kilos_grado_2a], T1.[V_ArchivosRVC.Variedad_cava], T1.[V_ArchivosRVC.Tina], ");
            builder.Append("T1.[V_ArchivosRVC.Serie], T1.[V_ArchivosRVC.Numero], T1.[V_ArchivosRVC.Fecha_hora");
            builder.Append("_importacion], T1.[V_ArchivosRVC.Usuario_importacion], T1.[V_ArchivosRVC.Id_impo");
            builder.Append("rtacion], T1.[V_ArchivosRVC.DescripcionCentro], T1.[V_ArchivosRVC.DescripcionCam");
            builder.Append("paña], T1.[V_ArchivosRVC.DescripcionArticulo])\r\n    FROM (\r\n        SELECT \r");
            builder.Append("\n            T.Codigo AS [V_ArchivosRVC.Codigo], \r\n            T.Codigo_inter");
            builder.Append("no AS [V_ArchivosRVC.Codigo_interno], \r\n            T.Bodega AS [V_ArchivosRVC");
            builder.Append(".Bodega], \r\n            T.NIF AS [V_ArchivosRVC.NIF], \r\n            T.Variedad");
            builder.Append(" AS [V_ArchivosRVC.Variedad], \r\n            T.Aptitud AS [V_ArchivosRVC.Aptitud");
            builder.Append("], \r\n            T.Peso AS [V_ArchivosRVC.Peso], \r\n            T.Grado AS [V_A");
            builder.Append("rchivosRVC.Grado], \r\n            T.Fecha_hora AS [V_ArchivosRVC.Fecha_hora], ");
            builder.Append("\r\n            T.Correcta AS [V_ArchivosRVC.Correcta], \r\n            T.Partida ");
            builder.Append("AS [V_ArchivosRVC.Partida], \r\n            T.Recibido_DO AS [V_ArchivosRVC.Recibido");
            builder.Append("_DO], \r\n            T.Hl AS [V_ArchivosRVC.Hl], \r\n            T.[Fk_campaña] ");
            builder.Append("AS [V_ArchivosRVC.Fk_campaña], \r\n            T.Id_articulo AS [V_ArchivosRVC.Id_");
            builder.Append("articulo], \r\n            T.Fk_centro AS [V_ArchivosRVC.Fk_centro], \r\n        ");
            builder.Append("    T.DO2_entrada AS [V_ArchivosRVC.DO2_entrada], \r\n            T.DO1_entrada AS");
            builder.Append(" [V_ArchivosRVC.DO1_entrada], \r\n            T.DO3_entrada AS [V_ArchivosRVC.DO3_en");
            builder.Append("trada], \r\n            T.DO_asignada AS [V_ArchivosRVC.DO_asignada], \r\n       ");
            builder.Append("     T.Kilos_grado AS [V_ArchivosRVC.Kilos_grado], \r\n            T.Kilos_grado");
            builder.Append("_1a AS [V_ArchivosRVC.Kilos_grado_1a], \r\n            T.Lote AS [V_ArchivosRVC.Lote");
            builder.Append("], \r\n            T.Kilos_grado_2a AS [V_ArchivosRVC.Kilos_grado_2a], \r\n       ");
            builder.Append("     T.Variedad_cava AS [V_ArchivosRVC.Variedad_cava], \r\n            T.Tina AS");
            builder.Append(" [V_ArchivosRVC.Tina], \r\n            T.Serie AS [V_ArchivosRVC.Serie], \r\n      ");
            builder.Append("      T.Numero AS [V_ArchivosRVC.Numero], \r\n            T.Fecha_hora_importaci");
            builder.Append("on AS [V_ArchivosRVC.Fecha_hora_importacion], \r\n            T.Usuario_importacio");
            builder.Append("n AS [V_ArchivosRVC.Usuario_importacion], \r\n            T.Id_importacion AS [V_");
            builder.Append("ArchivosRVC.Id_importacion], \r\n            T.DescripcionCentro AS [V_ArchivosRVC");
            builder.Append(".DescripcionCentro], \r\n            T.[DescripcionCampaña] AS [V_ArchivosRVC.De");
            builder.Append("scripcionCampaña], \r\n            T.DescripcionArticulo AS [V_ArchivosRVC.Descri");
            // The subquery ends by adding the unused _from0 marker, then reads from the store
            // container set.
            builder.Append("pcionArticulo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreC");
            builder.Append("ontainer.V_ArchivosRVC AS T\r\n    ) AS T1");
            // The key is the conceptual set name, so this string is the query view for
            // Entities.V_ArchivosRVC.
            return new KeyValuePair<string, string>("Entities.V_ArchivosRVC", builder.ToString());
        }
        
        /// <summary>
        /// Builds the update view for the store set
        /// SolrelorModelStoreContainer.V_EscandallosCabecera from the conceptual
        /// Entities.V_EscandallosCabecera. It constructs SolrelorModel.Store.V_EscandallosCabecera
        /// from 24 positional arguments, DescripcionArticulo first and Desc_maquina last, following
        /// the type's declared order rather than placing Id first. GetView1121 is its mirror and
        /// lists the same 24 columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1120() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3130);
            // The type name is again split across fragments, here as "[Solrelor" followed by
            // "Model.Store.V_EscandallosCabecera]". The "--" comment text still needs its trailing
            // \r\n to end before the type name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n        [Solrelor");
            builder.Append("Model.Store.V_EscandallosCabecera](T1.[V_EscandallosCabecera.DescripcionArticulo");
            builder.Append("], T1.[V_EscandallosCabecera.Id], T1.[V_EscandallosCabecera.Fk_articulo], T1.");
            builder.Append("[V_EscandallosCabecera.Descripcion], T1.[V_EscandallosCabecera.Observaciones],");
            builder.Append(" T1.[V_EscandallosCabecera.Tipo], T1.[V_EscandallosCabecera.Fk_articulo_agrupac");
            builder.Append("ion], T1.[V_EscandallosCabecera.Desc_articulo_agrupacion], T1.[V_EscandallosCab");
            builder.Append("ecera.Desc_do], T1.[V_EscandallosCabecera.Desc_unidad], T1.[V_EscandallosCabece");
            builder.Append("ra.Fk_ficha_tecnica], T1.[V_EscandallosCabecera.Desc_ficha_tecnica], T1.[V_Esca");
            builder.Append("ndallosCabecera.Fk_centro_habitual], T1.[V_EscandallosCabecera.Desc_centro], T1");
            builder.Append(".[V_EscandallosCabecera.Num_revision], T1.[V_EscandallosCabecera.Fecha_revision");
            builder.Append("], T1.[V_EscandallosCabecera.Tiempo_preparacion], T1.[V_EscandallosCabecera.Per");
            builder.Append("sonas_necesarias], T1.[V_EscandallosCabecera.Unidades_hora], T1.[V_EscandallosC");
            builder.Append("abecera.Dato_referencia], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_");
            builder.Append("hora_pers], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], T1.[V_E");
            // The argument list closes after Desc_maquina. The subquery that follows projects the
            // same 24 names under matching aliases plus the _from0 constant.
            builder.Append("scandallosCabecera.Fk_maquina], T1.[V_EscandallosCabecera.Desc_maquina])\r\n    F");
            builder.Append("ROM (\r\n        SELECT \r\n            T.DescripcionArticulo AS [V_EscandallosCa");
            builder.Append("becera.DescripcionArticulo], \r\n            T.Id AS [V_EscandallosCabecera.Id],");
            builder.Append(" \r\n            T.Fk_articulo AS [V_EscandallosCabecera.Fk_articulo], \r\n       ");
            builder.Append("     T.Descripcion AS [V_EscandallosCabecera.Descripcion], \r\n            T.Obse");
            builder.Append("rvaciones AS [V_EscandallosCabecera.Observaciones], \r\n            T.Tipo AS [V_");
            builder.Append("EscandallosCabecera.Tipo], \r\n            T.Fk_articulo_agrupacion AS [V_Escandall");
            builder.Append("osCabecera.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS");
            builder.Append(" [V_EscandallosCabecera.Desc_articulo_agrupacion], \r\n            T.Desc_do AS [V");
            builder.Append("_EscandallosCabecera.Desc_do], \r\n            T.Desc_unidad AS [V_EscandallosCabecer");
            builder.Append("a.Desc_unidad], \r\n            T.Fk_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha");
            builder.Append("_tecnica], \r\n            T.Desc_ficha_tecnica AS [V_EscandallosCabecera.Desc_fic");
            builder.Append("ha_tecnica], \r\n            T.Fk_centro_habitual AS [V_EscandallosCabecera.Fk_centro_hab");
            builder.Append("itual], \r\n            T.Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n");
            builder.Append("            T.Num_revision AS [V_EscandallosCabecera.Num_revision], \r\n        ");
            builder.Append("    T.Fecha_revision AS [V_EscandallosCabecera.Fecha_revision], \r\n            T.");
            builder.Append("Tiempo_preparacion AS [V_EscandallosCabecera.Tiempo_preparacion], \r\n            T");
            builder.Append(".Personas_necesarias AS [V_EscandallosCabecera.Personas_necesarias], \r\n         ");
            builder.Append("   T.Unidades_hora AS [V_EscandallosCabecera.Unidades_hora], \r\n            T.Da");
            builder.Append("to_referencia AS [V_EscandallosCabecera.Dato_referencia], \r\n            T.Pc_margen");
            builder.Append("_desv_alerta_prod_hora_pers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod");
            builder.Append("_hora_pers], \r\n            T.Pc_margen_desv_alerta_prod_hora AS [V_Escandall");
            builder.Append("osCabecera.Pc_margen_desv_alerta_prod_hora], \r\n            T.Fk_maquina AS [V_Escan");
            builder.Append("dallosCabecera.Fk_maquina], \r\n            T.Desc_maquina AS [V_EscandallosCabecera");
            // The source is the conceptual container Entities, which is what makes this an update
            // view.
            builder.Append(".Desc_maquina], \r\n            True AS _from0\r\n        FROM Entities.V_Escandall");
            builder.Append("osCabecera AS T\r\n    ) AS T1");
            // The key names the store set, consistent with the SolrelorModel.Store type built in
            // the text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosCabecera", builder.ToString());
        }
        
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_EscandallosCabecera by copying
        /// the 24 store columns into the SolrelorModel.V_EscandallosCabecera constructor. The
        /// argument order must match GetView1120's column list and the conceptual type's property
        /// order.
        /// </summary>
        private KeyValuePair<string, string> GetView1121() {
            // The capacity is 13 above GetView1120's 3130. As with the V_ArchivosRVC pair, that is
            // 19 extra characters for the store container name minus 6 for the missing ".Store"
            // segment.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3143);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosCabecera\r\n        [SolrelorM");
            builder.Append("odel.V_EscandallosCabecera](T1.[V_EscandallosCabecera.DescripcionArticulo], T1");
            builder.Append(".[V_EscandallosCabecera.Id], T1.[V_EscandallosCabecera.Fk_articulo], T1.[V_Esc");
            builder.Append("andallosCabecera.Descripcion], T1.[V_EscandallosCabecera.Observaciones], T1.[V");
            builder.Append("_EscandallosCabecera.Tipo], T1.[V_EscandallosCabecera.Fk_articulo_agrupacion],");
            builder.Append(" T1.[V_EscandallosCabecera.Desc_articulo_agrupacion], T1.[V_EscandallosCabecera");
            builder.Append(".Desc_do], T1.[V_EscandallosCabecera.Desc_unidad], T1.[V_EscandallosCabecera.Fk");
            builder.Append("_ficha_tecnica], T1.[V_EscandallosCabecera.Desc_ficha_tecnica], T1.[V_Escandall");
            builder.Append("osCabecera.Fk_centro_habitual], T1.[V_EscandallosCabecera.Desc_centro], T1.[V_E");
            builder.Append("scandallosCabecera.Num_revision], T1.[V_EscandallosCabecera.Fecha_revision], T1.");
            builder.Append("[V_EscandallosCabecera.Tiempo_preparacion], T1.[V_EscandallosCabecera.Personas_n");
            builder.Append("ecesarias], T1.[V_EscandallosCabecera.Unidades_hora], T1.[V_EscandallosCabecera");
            builder.Append(".Dato_referencia], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pe");
            builder.Append("rs], T1.[V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora], T1.[V_Escandal");
            builder.Append("losCabecera.Fk_maquina], T1.[V_EscandallosCabecera.Desc_maquina])\r\n    FROM (\r");
            builder.Append("\n        SELECT \r\n            T.DescripcionArticulo AS [V_EscandallosCabecera.");
            builder.Append("DescripcionArticulo], \r\n            T.Id AS [V_EscandallosCabecera.Id], \r\n    ");
            builder.Append("        T.Fk_articulo AS [V_EscandallosCabecera.Fk_articulo], \r\n            T.Des");
            builder.Append("cripcion AS [V_EscandallosCabecera.Descripcion], \r\n            T.Observaciones");
            builder.Append(" AS [V_EscandallosCabecera.Observaciones], \r\n            T.Tipo AS [V_Escandallo");
            builder.Append("sCabecera.Tipo], \r\n            T.Fk_articulo_agrupacion AS [V_EscandallosCabece");
            builder.Append("ra.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [V_Escanda");
            builder.Append("llosCabecera.Desc_articulo_agrupacion], \r\n            T.Desc_do AS [V_Escandallo");
            builder.Append("sCabecera.Desc_do], \r\n            T.Desc_unidad AS [V_EscandallosCabecera.Desc_u");
            builder.Append("nidad], \r\n            T.Fk_ficha_tecnica AS [V_EscandallosCabecera.Fk_ficha_tecnica], ");
            builder.Append("\r\n            T.Desc_ficha_tecnica AS [V_EscandallosCabecera.Desc_ficha_tecnica], \r");
            builder.Append("\n            T.Fk_centro_habitual AS [V_EscandallosCabecera.Fk_centro_habitual], \r");
            builder.Append("\n            T.Desc_centro AS [V_EscandallosCabecera.Desc_centro], \r\n          ");
            builder.Append("  T.Num_revision AS [V_EscandallosCabecera.Num_revision], \r\n            T.Fecha_r");
            builder.Append("evision AS [V_EscandallosCabecera.Fecha_revision], \r\n            T.Tiempo_prepar");
            builder.Append("acion AS [V_EscandallosCabecera.Tiempo_preparacion], \r\n            T.Personas_nec");
            builder.Append("esarias AS [V_EscandallosCabecera.Personas_necesarias], \r\n            T.Unidades_h");
            builder.Append("ora AS [V_EscandallosCabecera.Unidades_hora], \r\n            T.Dato_referencia AS [");
            builder.Append("V_EscandallosCabecera.Dato_referencia], \r\n            T.Pc_margen_desv_alerta_pro");
            builder.Append("d_hora_pers AS [V_EscandallosCabecera.Pc_margen_desv_alerta_prod_hora_pers], \r\n   ");
            builder.Append("         T.Pc_margen_desv_alerta_prod_hora AS [V_EscandallosCabecera.Pc_margen_desv_");
            builder.Append("alerta_prod_hora], \r\n            T.Fk_maquina AS [V_EscandallosCabecera.Fk_maquina");
            builder.Append("], \r\n            T.Desc_maquina AS [V_EscandallosCabecera.Desc_maquina], \r\n     ");
            // The _from0 constant closes the projection, and the rows come from the store
            // container set.
            builder.Append("       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_EscandallosCabec");
            builder.Append("era AS T\r\n    ) AS T1");
            // The key names the conceptual set, so this pair supplies the query view for
            // Entities.V_EscandallosCabecera.
            return new KeyValuePair<string, string>("Entities.V_EscandallosCabecera", builder.ToString());
        }
    }
}
