#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Defines the store extent V_Declaracio_resum_collita_entitats in terms of the conceptual
        /// set Entities.V_Declaracio_resum_collita_entitats, copying all eight columns unchanged;
        /// the key must name the store container extent exactly, because that is the extent this
        /// query supplies.
        /// </summary>
        private KeyValuePair<string, string> GetView1164()
        {
            // The arguments to the store type's constructor follow the property order of
            // SolrelorModel.Store.V_Declaracio_resum_collita_entitats. Here NombreCompleto comes
            // last, which is not where the matching view in GetView1165 puts it. Reordering the
            // arguments to look tidier would assign values to the wrong properties, or fail when
            // the types differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Declaracio_resum_collita_entitats", @"
    SELECT VALUE -- Constructing V_Declaracio_resum_collita_entitats
        [SolrelorModel.Store.V_Declaracio_resum_collita_entitats](T1.[V_Declaracio_resum_collita_entitats.Id], T1.[V_Declaracio_resum_collita_entitats.Entitat], T1.[V_Declaracio_resum_collita_entitats.Quantitat], T1.[V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], T1.[V_Declaracio_resum_collita_entitats.Data], T1.[V_Declaracio_resum_collita_entitats.Seccio], T1.[V_Declaracio_resum_collita_entitats.Nom_entitat], T1.[V_Declaracio_resum_collita_entitats.NombreCompleto])
    FROM (
        SELECT 
            T.Id AS [V_Declaracio_resum_collita_entitats.Id], 
            T.Entitat AS [V_Declaracio_resum_collita_entitats.Entitat], 
            T.Quantitat AS [V_Declaracio_resum_collita_entitats.Quantitat], 
            T.Declaracio_resum_collita AS [V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], 
            T.Data AS [V_Declaracio_resum_collita_entitats.Data], 
            T.Seccio AS [V_Declaracio_resum_collita_entitats.Seccio], 
            T.Nom_entitat AS [V_Declaracio_resum_collita_entitats.Nom_entitat], 
            T.NombreCompleto AS [V_Declaracio_resum_collita_entitats.NombreCompleto], 
            True AS _from0
        FROM Entities.V_Declaracio_resum_collita_entitats AS T
    ) AS T1");
        }
        /// <summary>
        /// Works in the opposite direction to GetView1164: builds conceptual
        /// SolrelorModel.V_Declaracio_resum_collita_entitats entities from the store extent, with
        /// the same eight columns and no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView1165()
        {
            // The constructor arguments follow the conceptual type's property order, which puts
            // NombreCompleto fifth, between Declaracio_resum_collita and Data. The inner SELECT
            // uses the same order, but the outer list refers to columns by alias name, so only the
            // constructor list has to match the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Declaracio_resum_collita_entitats", @"
    SELECT VALUE -- Constructing V_Declaracio_resum_collita_entitats
        [SolrelorModel.V_Declaracio_resum_collita_entitats](T1.[V_Declaracio_resum_collita_entitats.Id], T1.[V_Declaracio_resum_collita_entitats.Entitat], T1.[V_Declaracio_resum_collita_entitats.Quantitat], T1.[V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], T1.[V_Declaracio_resum_collita_entitats.NombreCompleto], T1.[V_Declaracio_resum_collita_entitats.Data], T1.[V_Declaracio_resum_collita_entitats.Seccio], T1.[V_Declaracio_resum_collita_entitats.Nom_entitat])
    FROM (
        SELECT 
            T.Id AS [V_Declaracio_resum_collita_entitats.Id], 
            T.Entitat AS [V_Declaracio_resum_collita_entitats.Entitat], 
            T.Quantitat AS [V_Declaracio_resum_collita_entitats.Quantitat], 
            T.Declaracio_resum_collita AS [V_Declaracio_resum_collita_entitats.Declaracio_resum_collita], 
            T.NombreCompleto AS [V_Declaracio_resum_collita_entitats.NombreCompleto], 
            T.Data AS [V_Declaracio_resum_collita_entitats.Data], 
            T.Seccio AS [V_Declaracio_resum_collita_entitats.Seccio], 
            T.Nom_entitat AS [V_Declaracio_resum_collita_entitats.Nom_entitat], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Declaracio_resum_collita_entitats AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_estoc_sellos, filled from Entities.V_estoc_sellos. Its 19
        /// arguments follow the store type's order, which ends with Id, Km0, Id_lote,
        /// Eti_disp_desde, eti_origen_desde and eti_origen_hasta.
        /// </summary>
        private KeyValuePair<string, string> GetView1166()
        {
            // Each alias such as [V_estoc_sellos.Id] is a single bracketed identifier that
            // contains a dot, not a member access, so T1.[V_estoc_sellos.Id] names that one column
            // of the derived table. Renaming an alias means changing it both in the inner SELECT
            // and in the constructor list. Añada is also bracketed on the source side and must
            // keep its exact spelling, including the ñ, to match the source property.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_sellos", @"
    SELECT VALUE -- Constructing V_estoc_sellos
        [SolrelorModel.Store.V_estoc_sellos](T1.[V_estoc_sellos.Articulo], T1.[V_estoc_sellos.Almacen], T1.[V_estoc_sellos.Lote], T1.[V_estoc_sellos.Centro], T1.[V_estoc_sellos.Cantidad], T1.[V_estoc_sellos.Lote_etiqueta], T1.[V_estoc_sellos.Añada], T1.[V_estoc_sellos.Grado], T1.[V_estoc_sellos.Fecha_lote], T1.[V_estoc_sellos.Fecha_caducidad], T1.[V_estoc_sellos.Fecha_consumo_preferente], T1.[V_estoc_sellos.Fecha_hora], T1.[V_estoc_sellos.Fecha_ultimo_mov], T1.[V_estoc_sellos.Id], T1.[V_estoc_sellos.Km0], T1.[V_estoc_sellos.Id_lote], T1.[V_estoc_sellos.Eti_disp_desde], T1.[V_estoc_sellos.eti_origen_desde], T1.[V_estoc_sellos.eti_origen_hasta])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_sellos.Articulo], 
            T.Almacen AS [V_estoc_sellos.Almacen], 
            T.Lote AS [V_estoc_sellos.Lote], 
            T.Centro AS [V_estoc_sellos.Centro], 
            T.Cantidad AS [V_estoc_sellos.Cantidad], 
            T.Lote_etiqueta AS [V_estoc_sellos.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_sellos.Añada], 
            T.Grado AS [V_estoc_sellos.Grado], 
            T.Fecha_lote AS [V_estoc_sellos.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_sellos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_sellos.Fecha_consumo_preferente], 
            T.Fecha_hora AS [V_estoc_sellos.Fecha_hora], 
            T.Fecha_ultimo_mov AS [V_estoc_sellos.Fecha_ultimo_mov], 
            T.Id AS [V_estoc_sellos.Id], 
            T.Km0 AS [V_estoc_sellos.Km0], 
            T.Id_lote AS [V_estoc_sellos.Id_lote], 
            T.Eti_disp_desde AS [V_estoc_sellos.Eti_disp_desde], 
            T.eti_origen_desde AS [V_estoc_sellos.eti_origen_desde], 
            T.eti_origen_hasta AS [V_estoc_sellos.eti_origen_hasta], 
            True AS _from0
        FROM Entities.V_estoc_sellos AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view for V_estoc_sellos, read from the store extent. It has the same 19
        /// columns, but the conceptual type orders its properties differently, so its constructor
        /// list is not a copy of the one in GetView1166.
        /// </summary>
        private KeyValuePair<string, string> GetView1167()
        {
            // In this list Fecha_hora is sixth, right after Cantidad, and Fecha_ultimo_mov is
            // ninth. Eti_disp_desde, eti_origen_desde and eti_origen_hasta come before the three
            // lot dates, and Id, Km0 and Id_lote come last. Each side of this set needs its own
            // ordering.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_sellos", @"
    SELECT VALUE -- Constructing V_estoc_sellos
        [SolrelorModel.V_estoc_sellos](T1.[V_estoc_sellos.Articulo], T1.[V_estoc_sellos.Almacen], T1.[V_estoc_sellos.Lote], T1.[V_estoc_sellos.Centro], T1.[V_estoc_sellos.Cantidad], T1.[V_estoc_sellos.Fecha_hora], T1.[V_estoc_sellos.Lote_etiqueta], T1.[V_estoc_sellos.Añada], T1.[V_estoc_sellos.Fecha_ultimo_mov], T1.[V_estoc_sellos.Grado], T1.[V_estoc_sellos.Eti_disp_desde], T1.[V_estoc_sellos.eti_origen_desde], T1.[V_estoc_sellos.eti_origen_hasta], T1.[V_estoc_sellos.Fecha_lote], T1.[V_estoc_sellos.Fecha_caducidad], T1.[V_estoc_sellos.Fecha_consumo_preferente], T1.[V_estoc_sellos.Id], T1.[V_estoc_sellos.Km0], T1.[V_estoc_sellos.Id_lote])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_sellos.Articulo], 
            T.Almacen AS [V_estoc_sellos.Almacen], 
            T.Lote AS [V_estoc_sellos.Lote], 
            T.Centro AS [V_estoc_sellos.Centro], 
            T.Cantidad AS [V_estoc_sellos.Cantidad], 
            T.Fecha_hora AS [V_estoc_sellos.Fecha_hora], 
            T.Lote_etiqueta AS [V_estoc_sellos.Lote_etiqueta], 
            T.[Añada] AS [V_estoc_sellos.Añada], 
            T.Fecha_ultimo_mov AS [V_estoc_sellos.Fecha_ultimo_mov], 
            T.Grado AS [V_estoc_sellos.Grado], 
            T.Eti_disp_desde AS [V_estoc_sellos.Eti_disp_desde], 
            T.eti_origen_desde AS [V_estoc_sellos.eti_origen_desde], 
            T.eti_origen_hasta AS [V_estoc_sellos.eti_origen_hasta], 
            T.Fecha_lote AS [V_estoc_sellos.Fecha_lote], 
            T.Fecha_caducidad AS [V_estoc_sellos.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_estoc_sellos.Fecha_consumo_preferente], 
            T.Id AS [V_estoc_sellos.Id], 
            T.Km0 AS [V_estoc_sellos.Km0], 
            T.Id_lote AS [V_estoc_sellos.Id_lote], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_estoc_sellos AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for Declaracio_resum_collita_ES, filled from the conceptual set with all
        /// 13 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1168()
        {
            // For this set the store and conceptual types share one property order, so this
            // constructor list and the one in GetView1169 are identical. If either type gains or
            // reorders a property, each list must follow its own type's order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Declaracio_resum_collita_ES", @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_ES
        [SolrelorModel.Store.Declaracio_resum_collita_ES](T1.[Declaracio_resum_collita_ES.Id], T1.[Declaracio_resum_collita_ES.Declaracio_resum_collita], T1.[Declaracio_resum_collita_ES.Mes], T1.[Declaracio_resum_collita_ES.Entrada_socis], T1.[Declaracio_resum_collita_ES.Entrada_altres], T1.[Declaracio_resum_collita_ES.Sortida_cisternes], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_aux], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_DOP], T1.[Declaracio_resum_collita_ES.Sortida_comerc], T1.[Declaracio_resum_collita_ES.Sortida_altres], T1.[Declaracio_resum_collita_ES.Existencies_inici_mes], T1.[Declaracio_resum_collita_ES.Lot], T1.[Declaracio_resum_collita_ES.Existencies_fi_mes])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_ES.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_ES.Declaracio_resum_collita], 
            T.Mes AS [Declaracio_resum_collita_ES.Mes], 
            T.Entrada_socis AS [Declaracio_resum_collita_ES.Entrada_socis], 
            T.Entrada_altres AS [Declaracio_resum_collita_ES.Entrada_altres], 
            T.Sortida_cisternes AS [Declaracio_resum_collita_ES.Sortida_cisternes], 
            T.Sortida_cisternes_aux AS [Declaracio_resum_collita_ES.Sortida_cisternes_aux], 
            T.Sortida_cisternes_DOP AS [Declaracio_resum_collita_ES.Sortida_cisternes_DOP], 
            T.Sortida_comerc AS [Declaracio_resum_collita_ES.Sortida_comerc], 
            T.Sortida_altres AS [Declaracio_resum_collita_ES.Sortida_altres], 
            T.Existencies_inici_mes AS [Declaracio_resum_collita_ES.Existencies_inici_mes], 
            T.Lot AS [Declaracio_resum_collita_ES.Lot], 
            T.Existencies_fi_mes AS [Declaracio_resum_collita_ES.Existencies_fi_mes], 
            True AS _from0
        FROM Entities.Declaracio_resum_collita_ES AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view for Declaracio_resum_collita_ES, read from the store container. There is
        /// no WHERE clause or join, so each row in the store extent produces exactly one entity
        /// with the same 13 values.
        /// </summary>
        private KeyValuePair<string, string> GetView1169()
        {
            // The key is the conceptual extent Entities.Declaracio_resum_collita_ES, while the
            // FROM clause names the store extent. Swapping the two would describe the mapping in
            // the wrong direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Declaracio_resum_collita_ES", @"
    SELECT VALUE -- Constructing Declaracio_resum_collita_ES
        [SolrelorModel.Declaracio_resum_collita_ES](T1.[Declaracio_resum_collita_ES.Id], T1.[Declaracio_resum_collita_ES.Declaracio_resum_collita], T1.[Declaracio_resum_collita_ES.Mes], T1.[Declaracio_resum_collita_ES.Entrada_socis], T1.[Declaracio_resum_collita_ES.Entrada_altres], T1.[Declaracio_resum_collita_ES.Sortida_cisternes], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_aux], T1.[Declaracio_resum_collita_ES.Sortida_cisternes_DOP], T1.[Declaracio_resum_collita_ES.Sortida_comerc], T1.[Declaracio_resum_collita_ES.Sortida_altres], T1.[Declaracio_resum_collita_ES.Existencies_inici_mes], T1.[Declaracio_resum_collita_ES.Lot], T1.[Declaracio_resum_collita_ES.Existencies_fi_mes])
    FROM (
        SELECT 
            T.Id AS [Declaracio_resum_collita_ES.Id], 
            T.Declaracio_resum_collita AS [Declaracio_resum_collita_ES.Declaracio_resum_collita], 
            T.Mes AS [Declaracio_resum_collita_ES.Mes], 
            T.Entrada_socis AS [Declaracio_resum_collita_ES.Entrada_socis], 
            T.Entrada_altres AS [Declaracio_resum_collita_ES.Entrada_altres], 
            T.Sortida_cisternes AS [Declaracio_resum_collita_ES.Sortida_cisternes], 
            T.Sortida_cisternes_aux AS [Declaracio_resum_collita_ES.Sortida_cisternes_aux], 
            T.Sortida_cisternes_DOP AS [Declaracio_resum_collita_ES.Sortida_cisternes_DOP], 
            T.Sortida_comerc AS [Declaracio_resum_collita_ES.Sortida_comerc], 
            T.Sortida_altres AS [Declaracio_resum_collita_ES.Sortida_altres], 
            T.Existencies_inici_mes AS [Declaracio_resum_collita_ES.Existencies_inici_mes], 
            T.Lot AS [Declaracio_resum_collita_ES.Lot], 
            T.Existencies_fi_mes AS [Declaracio_resum_collita_ES.Existencies_fi_mes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Declaracio_resum_collita_ES AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_OpControlMermas with 25 columns, assembled piece by piece. The
        /// joined text has the same structure as the views written as verbatim strings.
        /// </summary>
        private KeyValuePair<string, string> GetView1170()
        {
            // The capacity argument only sizes the starting buffer. Text longer than that makes
            // the builder grow, so it sets no limit on query length.
            System.Text.StringBuilder s = new System.Text.StringBuilder(2756);
            // The leading line break and the indentation reproduce the layout of the
            // verbatim-string views. Entity SQL ignores whitespace outside identifiers and
            // literals, so this affects only readability.
            s.Append("\r\n");
            s.Append("    SELECT VALUE -- Constructing V_OpControlMermas\r\n");
            // The constructor list is cut into fragments at arbitrary points, even inside
            // identifiers. For example, this fragment ends with "T1.[V_" and the next starts with
            // "OpControlMermas.Fk_cierre]", and the two join into one column reference. Editing a
            // fragment without checking its neighbours can split or corrupt a column name.
            s.Append("        [SolrelorModel.Store.V_OpControlMermas](T1.[V_OpControlMermas.Fk_op], T1.[V_");
            s.Append("OpControlMermas.Fk_cierre], T1.[V_OpControlMermas.Fk_articulo_componente],");
            s.Append(" T1.[V_OpControlMermas.Fk_serie], T1.[V_OpControlMermas.Numero], T1.[V_OpC");
            s.Append("ontrolMermas.Fk_articulo_op], T1.[V_OpControlMermas.Cantidad_teorica],");
            s.Append(" T1.[V_OpControlMermas.Cantidad_cierre], T1.[V_OpControlMermas.Desc_seri");
            s.Append("e], T1.[V_OpControlMermas.Desc_articulo_op], T1.[V_OpControlMermas.Fk_ce");
            s.Append("ntro], T1.[V_OpControlMermas.Desc_centro], T1.[V_OpControlMermas.Fecha]");
            s.Append(", T1.[V_OpControlMermas.Cantidad], T1.[V_OpControlMermas.Merma], T1.[V_");
            s.Append("OpControlMermas.Porcentaje_merma], T1.[V_OpControlMermas.Precio], T1.[V_");
            s.Append("OpControlMermas.Importe], T1.[V_OpControlMermas.Cantidad_op], T1.[V_OpCo");
            s.Append("ntrolMermas.Desc_tipo_articulo], T1.[V_OpControlMermas.Desc_componente],");
            s.Append(" T1.[V_OpControlMermas.Kilos_componente], T1.[V_OpControlMermas.Kilos_ar");
            s.Append("t_principal], T1.[V_OpControlMermas.Dif_kilos], T1.[V_OpControlMermas.Pc");
            // This closes the constructor list after Pc_dif_kilos, the 25th argument. In the store
            // type's order the list ends with Desc_tipo_articulo, Desc_componente,
            // Kilos_componente, Kilos_art_principal, Dif_kilos and Pc_dif_kilos.
            s.Append("_dif_kilos])\r\n");
            s.Append("    FROM (\r\n");
            s.Append("        SELECT \r\n");
            // Each inner column is a whole Append call, so columns can be added, removed or
            // reordered one call at a time, as long as the constructor fragments above are changed
            // to match.
            s.Append("            T.Fk_op AS [V_OpControlMermas.Fk_op], \r\n");
            s.Append("            T.Fk_cierre AS [V_OpControlMermas.Fk_cierre], \r\n");
            s.Append("            T.Fk_articulo_componente AS [V_OpControlMermas.Fk_articulo_componente], \r\n");
            s.Append("            T.Fk_serie AS [V_OpControlMermas.Fk_serie], \r\n");
            s.Append("            T.Numero AS [V_OpControlMermas.Numero], \r\n");
            s.Append("            T.Fk_articulo_op AS [V_OpControlMermas.Fk_articulo_op], \r\n");
            s.Append("            T.Cantidad_teorica AS [V_OpControlMermas.Cantidad_teorica], \r\n");
            s.Append("            T.Cantidad_cierre AS [V_OpControlMermas.Cantidad_cierre], \r\n");
            s.Append("            T.Desc_serie AS [V_OpControlMermas.Desc_serie], \r\n");
            s.Append("            T.Desc_articulo_op AS [V_OpControlMermas.Desc_articulo_op], \r\n");
            s.Append("            T.Fk_centro AS [V_OpControlMermas.Fk_centro], \r\n");
            s.Append("            T.Desc_centro AS [V_OpControlMermas.Desc_centro], \r\n");
            s.Append("            T.Fecha AS [V_OpControlMermas.Fecha], \r\n");
            s.Append("            T.Cantidad AS [V_OpControlMermas.Cantidad], \r\n");
            s.Append("            T.Merma AS [V_OpControlMermas.Merma], \r\n");
            s.Append("            T.Porcentaje_merma AS [V_OpControlMermas.Porcentaje_merma], \r\n");
            s.Append("            T.Precio AS [V_OpControlMermas.Precio], \r\n");
            s.Append("            T.Importe AS [V_OpControlMermas.Importe], \r\n");
            s.Append("            T.Cantidad_op AS [V_OpControlMermas.Cantidad_op], \r\n");
            s.Append("            T.Desc_tipo_articulo AS [V_OpControlMermas.Desc_tipo_articulo], \r\n");
            s.Append("            T.Desc_componente AS [V_OpControlMermas.Desc_componente], \r\n");
            s.Append("            T.Kilos_componente AS [V_OpControlMermas.Kilos_componente], \r\n");
            s.Append("            T.Kilos_art_principal AS [V_OpControlMermas.Kilos_art_principal], \r\n");
            s.Append("            T.Dif_kilos AS [V_OpControlMermas.Dif_kilos], \r\n");
            s.Append("            T.Pc_dif_kilos AS [V_OpControlMermas.Pc_dif_kilos], \r\n");
            s.Append("            True AS _from0\r\n");
            // The source is the conceptual set, which makes this query describe the store extent
            // in terms of entities.
            s.Append("        FROM Entities.V_OpControlMermas AS T\r\n");
            s.Append("    ) AS T1");
            // ToString joins all fragments once. The key names the store extent that this query
            // defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpControlMermas", s.ToString());
        }
        /// <summary>
        /// Conceptual view for V_OpControlMermas, read from the store container, with the same 25
        /// columns in the conceptual type's order.
        /// </summary>
        private KeyValuePair<string, string> GetView1171()
        {
            // This capacity differs from the one in GetView1170, which does not affect the result,
            // since either builder grows as needed.
            System.Text.StringBuilder s = new System.Text.StringBuilder(2769);
            s.Append("\r\n");
            s.Append("    SELECT VALUE -- Constructing V_OpControlMermas\r\n");
            // The fragment boundaries fall in different places than in GetView1170; for example,
            // "T1.[V_OpContro" is followed by "lMermas.Fk_cierre]". The two methods therefore
            // cannot be compared fragment by fragment, only by their joined text.
            s.Append("        [SolrelorModel.V_OpControlMermas](T1.[V_OpControlMermas.Fk_op], T1.[V_OpContro");
            s.Append("lMermas.Fk_cierre], T1.[V_OpControlMermas.Fk_articulo");
            s.Append("_componente], T1.[V_OpControlMermas.Fk_serie], T1.[V_OpCon");
            s.Append("trolMermas.Numero], T1.[V_OpControlMermas.Fk_articulo_op], T1.[V_OpControlMerm");
            s.Append("as.Cantidad_teorica], T1.[V_OpControlMermas.Cantidad_cierre], T1.[V_Op");
            s.Append("ControlMermas.Desc_serie], T1.[V_OpControlMermas.Desc_articulo_op], T1.[V_OpControlMe");
            s.Append("rmas.Fk_centro], T1.[V_OpControlMermas.Desc_centro], T1.[V_OpControlMermas.Fecha], T1.[V_O");
            s.Append("pControlMermas.Cantidad], T1.[V_OpControlMermas.Merma], T1");
            s.Append(".[V_OpControlMermas.Porcentaje_merma], T1.[V_OpControlMermas.Precio],");
            s.Append(" T1.[V_OpControlMermas.Importe], T1.[V_OpControlMermas.Cantidad_op], T");
            s.Append("1.[V_OpControlMermas.Desc_componente], T1.[V_OpControlMermas.Kilos_com");
            s.Append("ponente], T1.[V_OpControlMermas.Kilos_art_principal], T1.[V_OpControlM");
            // The conceptual type puts Pc_dif_kilos before Dif_kilos and moves Desc_tipo_articulo
            // to the end. GetView1170 instead has Desc_tipo_articulo 20th and Dif_kilos before
            // Pc_dif_kilos. Each list must follow its own type.
            s.Append("ermas.Pc_dif_kilos], T1.[V_OpControlMermas.Dif_kilos], T1.[V_OpControlMermas.Desc_tipo");
            s.Append("_articulo])\r\n");
            s.Append("    FROM (\r\n");
            s.Append("        SELECT \r\n");
            s.Append("            T.Fk_op AS [V_OpControlMermas.Fk_op], \r\n");
            s.Append("            T.Fk_cierre AS [V_OpControlMermas.Fk_cierre], \r\n");
            s.Append("            T.Fk_articulo_componente AS [V_OpControlMermas.Fk_articulo_componente], \r\n");
            s.Append("            T.Fk_serie AS [V_OpControlMermas.Fk_serie], \r\n");
            s.Append("            T.Numero AS [V_OpControlMermas.Numero], \r\n");
            s.Append("            T.Fk_articulo_op AS [V_OpControlMermas.Fk_articulo_op], \r\n");
            s.Append("            T.Cantidad_teorica AS [V_OpControlMermas.Cantidad_teorica], \r\n");
            s.Append("            T.Cantidad_cierre AS [V_OpControlMermas.Cantidad_cierre], \r\n");
            s.Append("            T.Desc_serie AS [V_OpControlMermas.Desc_serie], \r\n");
            s.Append("            T.Desc_articulo_op AS [V_OpControlMermas.Desc_articulo_op], \r\n");
            s.Append("            T.Fk_centro AS [V_OpControlMermas.Fk_centro], \r\n");
            s.Append("            T.Desc_centro AS [V_OpControlMermas.Desc_centro], \r\n");
            s.Append("            T.Fecha AS [V_OpControlMermas.Fecha], \r\n");
            s.Append("            T.Cantidad AS [V_OpControlMermas.Cantidad], \r\n");
            s.Append("            T.Merma AS [V_OpControlMermas.Merma], \r\n");
            s.Append("            T.Porcentaje_merma AS [V_OpControlMermas.Porcentaje_merma], \r\n");
            s.Append("            T.Precio AS [V_OpControlMermas.Precio], \r\n");
            s.Append("            T.Importe AS [V_OpControlMermas.Importe], \r\n");
            s.Append("            T.Cantidad_op AS [V_OpControlMermas.Cantidad_op], \r\n");
            s.Append("            T.Desc_componente AS [V_OpControlMermas.Desc_componente], \r\n");
            s.Append("            T.Kilos_componente AS [V_OpControlMermas.Kilos_componente], \r\n");
            s.Append("            T.Kilos_art_principal AS [V_OpControlMermas.Kilos_art_principal], \r\n");
            s.Append("            T.Pc_dif_kilos AS [V_OpControlMermas.Pc_dif_kilos], \r\n");
            s.Append("            T.Dif_kilos AS [V_OpControlMermas.Dif_kilos], \r\n");
            // The inner SELECT follows the same order, so Desc_tipo_articulo is the last data
            // column projected.
            s.Append("            T.Desc_tipo_articulo AS [V_OpControlMermas.Desc_tipo_articulo], \r\n");
            s.Append("            True AS _from0\r\n");
            // This view reads from SolrelorModelStoreContainer and GetView1170 reads from
            // Entities, so the two map the same columns in opposite directions.
            s.Append("        FROM SolrelorModelStoreContainer.V_OpControlMermas AS T\r\n");
            s.Append("    ) AS T1");
            // The key is the conceptual extent that this view defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpControlMermas", s.ToString());
        }
        /// <summary>
        /// Store-side view for V_ParametrosAnalisis, covering all 13 columns of
        /// Entities.V_ParametrosAnalisis.
        /// </summary>
        private KeyValuePair<string, string> GetView1172()
        {
            // SELECT VALUE returns the constructed SolrelorModel.Store.V_ParametrosAnalisis
            // instance itself, not a row that wraps it. The derived table T1 only renames columns,
            // so the outer constructor receives each source value unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ParametrosAnalisis", @"
    SELECT VALUE -- Constructing V_ParametrosAnalisis
        [SolrelorModel.Store.V_ParametrosAnalisis](T1.[V_ParametrosAnalisis.Codigo], T1.[V_ParametrosAnalisis.Descripcion], T1.[V_ParametrosAnalisis.Tipo_valor], T1.[V_ParametrosAnalisis.Observaciones], T1.[V_ParametrosAnalisis.Valor_max], T1.[V_ParametrosAnalisis.Valor_min], T1.[V_ParametrosAnalisis.Bloqueado], T1.[V_ParametrosAnalisis.Bloqueo], T1.[V_ParametrosAnalisis.Fk_unidad], T1.[V_ParametrosAnalisis.Desc_unidad], T1.[V_ParametrosAnalisis.Desc_breve_unidad], T1.[V_ParametrosAnalisis.Num_decimales], T1.[V_ParametrosAnalisis.Valor_por_defecto])
    FROM (
        SELECT 
            T.Codigo AS [V_ParametrosAnalisis.Codigo], 
            T.Descripcion AS [V_ParametrosAnalisis.Descripcion], 
            T.Tipo_valor AS [V_ParametrosAnalisis.Tipo_valor], 
            T.Observaciones AS [V_ParametrosAnalisis.Observaciones], 
            T.Valor_max AS [V_ParametrosAnalisis.Valor_max], 
            T.Valor_min AS [V_ParametrosAnalisis.Valor_min], 
            T.Bloqueado AS [V_ParametrosAnalisis.Bloqueado], 
            T.Bloqueo AS [V_ParametrosAnalisis.Bloqueo], 
            T.Fk_unidad AS [V_ParametrosAnalisis.Fk_unidad], 
            T.Desc_unidad AS [V_ParametrosAnalisis.Desc_unidad], 
            T.Desc_breve_unidad AS [V_ParametrosAnalisis.Desc_breve_unidad], 
            T.Num_decimales AS [V_ParametrosAnalisis.Num_decimales], 
            T.Valor_por_defecto AS [V_ParametrosAnalisis.Valor_por_defecto], 
            True AS _from0
        FROM Entities.V_ParametrosAnalisis AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view for V_ParametrosAnalisis, the last of the five pairs. As with
        /// Declaracio_resum_collita_ES, the store and conceptual types share one property order
        /// here.
        /// </summary>
        private KeyValuePair<string, string> GetView1173()
        {
            // Columns are copied without conversion, so each store column's type must be
            // assignable to the matching conceptual property. A type change on either side means
            // updating both views of this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ParametrosAnalisis", @"
    SELECT VALUE -- Constructing V_ParametrosAnalisis
        [SolrelorModel.V_ParametrosAnalisis](T1.[V_ParametrosAnalisis.Codigo], T1.[V_ParametrosAnalisis.Descripcion], T1.[V_ParametrosAnalisis.Tipo_valor], T1.[V_ParametrosAnalisis.Observaciones], T1.[V_ParametrosAnalisis.Valor_max], T1.[V_ParametrosAnalisis.Valor_min], T1.[V_ParametrosAnalisis.Bloqueado], T1.[V_ParametrosAnalisis.Bloqueo], T1.[V_ParametrosAnalisis.Fk_unidad], T1.[V_ParametrosAnalisis.Desc_unidad], T1.[V_ParametrosAnalisis.Desc_breve_unidad], T1.[V_ParametrosAnalisis.Num_decimales], T1.[V_ParametrosAnalisis.Valor_por_defecto])
    FROM (
        SELECT 
            T.Codigo AS [V_ParametrosAnalisis.Codigo], 
            T.Descripcion AS [V_ParametrosAnalisis.Descripcion], 
            T.Tipo_valor AS [V_ParametrosAnalisis.Tipo_valor], 
            T.Observaciones AS [V_ParametrosAnalisis.Observaciones], 
            T.Valor_max AS [V_ParametrosAnalisis.Valor_max], 
            T.Valor_min AS [V_ParametrosAnalisis.Valor_min], 
            T.Bloqueado AS [V_ParametrosAnalisis.Bloqueado], 
            T.Bloqueo AS [V_ParametrosAnalisis.Bloqueo], 
            T.Fk_unidad AS [V_ParametrosAnalisis.Fk_unidad], 
            T.Desc_unidad AS [V_ParametrosAnalisis.Desc_unidad], 
            T.Desc_breve_unidad AS [V_ParametrosAnalisis.Desc_breve_unidad], 
            T.Num_decimales AS [V_ParametrosAnalisis.Num_decimales], 
            T.Valor_por_defecto AS [V_ParametrosAnalisis.Valor_por_defecto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ParametrosAnalisis AS T
    ) AS T1");
        }
    }
}
