/*
 * Holds fixed Entity SQL view texts for a partial class that derives from Entity Framework's
 * EntityViewContainer. Each private GetView method returns a pair: the key names an entity set as
 * Container.Set, and the value is the query that defines that set from the set of the same name in
 * the other container. Views 1184/1185, 1186/1187 and 1188/1189 mirror each other. In each pair
 * one view builds an AgrocoopModel.Store type from Entities, and the other builds an AgrocoopModel
 * type from AgrocoopModelStoreContainer. The methods share no state and do not depend on being
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    // ReSharper disable once InconsistentNaming
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the V_LiqPlantillasLineas set in AgrocoopModelStoreContainer. Every
        /// row of Entities.V_LiqPlantillasLineas becomes one
        /// AgrocoopModel.Store.V_LiqPlantillasLineas row with all 36 columns copied unchanged.
        /// There is no filter or join, so an empty source set gives an empty view and null column
        /// values pass straight through.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1184()
        {
            // The capacity is only an initial size hint for the builder. If the appended text is
            // longer, StringBuilder grows and the result is still complete; it just costs an extra
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4415);
            // The query has two levels. The inner SELECT reads T and renames each column to a
            // dotted alias such as [V_LiqPlantillasLineas.Id]. The square brackets are needed
            // because a bare dot would be read as member access. The outer SELECT VALUE passes
            // those aliases positionally to the type constructor, so the argument order must match
            // the target type's property order. For example, T.Fk_seccion becomes the second
            // argument. The \r\n after the -- comment ends that comment; without it, the
            // constructor call would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiqPlantillasLineas\r\n        [AgrocoopModel.Store.V_LiqPl" +
                "antillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillasLineas.Fk_sec" +
                "cion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillasLineas.Fk_ca" +
                "mpaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillasLineas.Desc" +
                "_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlantillasLineas." +
                "Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1.[V_LiqPlan" +
                "tillasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro], T1.[V_LiqP" +
                "lantillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Desc_para" +
                "metro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantillasLineas.Fe" +
                "cha_alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlantillasLinea" +
                "s.Quilos_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPlantillasLin" +
                "eas.Valor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlantillasLinea" +
                "s.Param_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlantillasLinea" +
                "s.Linea], T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_LiqPlantill" +
                "asLineas.Param_condicion_operador], T1.[V_LiqPlantillasLineas.Param_condicion_va" +
                "lor], T1.[V_LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Coef_corrector" +
                "], T1.[V_LiqPlantillasLineas.Fk_articulo_transformacion], T1.[V_LiqPlantillasLine" +
                "as.Desc_articulo_transformacion], T1.[V_LiqPlantillasLineas.No_bonificar_si_trans" +
                "forma], T1.[V_LiqPlantillasLineas.Orden], T1.[V_LiqPlantillasLineas.Desc_do], T1" +
                ".[V_LiqPlantillasLineas.Desc_color], T1.[V_LiqPlantillasLineas.Fk_color], T1.[V_" +
                "LiqPlantillasLineas.Param_texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                " AS [V_LiqPlantillasLineas.Id], \r\n            T.Fk_seccion AS [V_LiqPlantillas" +
                "Lineas.Fk_seccion], \r\n            T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_sec" +
                "cion], \r\n            T.[Fk_campaña] AS [V_LiqPlantillasLineas.Fk_campaña], \r\n     " +
                "       T.[Desc_campaña] AS [V_LiqPlantillasLineas.Desc_campaña], \r\n            T.De" +
                "sc_plantilla AS [V_LiqPlantillasLineas.Desc_plantilla], \r\n            T.Tipo_seccio" +
                "n AS [V_LiqPlantillasLineas.Tipo_seccion], \r\n            T.Id_liq_plantillas_linea" +
                "s AS [V_LiqPlantillasLineas.Id_liq_plantillas_lineas], \r\n            T.Fk_articulo" +
                " AS [V_LiqPlantillasLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_LiqPla" +
                "ntillasLineas.Desc_articulo], \r\n            T.Fk_parametro AS [V_LiqPlantillasLine" +
                "as.Fk_parametro], \r\n            T.Desc_liq_plantillas_lineas AS [V_LiqPlantillasLi" +
                "neas.Desc_liq_plantillas_lineas], \r\n            T.Desc_parametro AS [V_LiqPlantilla" +
                "sLineas.Desc_parametro], \r\n            T.Fecha_alb_desde AS [V_LiqPlantillasLineas" +
                ".Fecha_alb_desde], \r\n            T.Fecha_alb_hasta AS [V_LiqPlantillasLineas.Fecha_a" +
                "lb_hasta], \r\n            T.Penal_bonif AS [V_LiqPlantillasLineas.Penal_bonif], \r\n  " +
                "          T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_importe], \r\n           " +
                " T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], \r\n            T.Valor AS [V_Liq" +
                "PlantillasLineas.Valor], \r\n            T.Tipo_aplicacion AS [V_LiqPlantillasLineas.T" +
                "ipo_aplicacion], \r\n            T.Param_desde AS [V_LiqPlantillasLineas.Param_desde]" +
                ", \r\n            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta], \r\n            " +
                "T.Linea AS [V_LiqPlantillasLineas.Linea], \r\n            T.Fk_param_cond_no_aplicar " +
                "AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], \r\n            T.Param_condicion" +
                "_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], \r\n            T.Param" +
                "_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], \r\n            T.L" +
                "imite AS [V_LiqPlantillasLineas.Limite], \r\n            T.Coef_corrector AS [V_LiqPlan" +
                "tillasLineas.Coef_corrector], \r\n            T.Fk_articulo_transformacion AS [V_LiqPla" +
                "ntillasLineas.Fk_articulo_transformacion], \r\n            T.Desc_articulo_transformacio" +
                "n AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], \r\n            T.No_bonifi" +
                "car_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], \r\n          " +
                "  T.Orden AS [V_LiqPlantillasLineas.Orden], \r\n            T.Desc_do AS [V_LiqPlanti" +
                "llasLineas.Desc_do], \r\n            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color" +
                "], \r\n            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], \r\n            T.Par" +
                "am_texto AS [V_LiqPlantillasLineas.Param_texto], \r\n            True AS _from0\r\n      " +
                "  FROM Entities.V_LiqPlantillasLineas AS T\r\n    ) AS T1");
            // The key has the form Container.Set, and it names the set this query defines. The
            // query itself reads from Entities, so the key and the FROM clause must refer to
            // different containers. Swapping them would make the view read the set it defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_LiqPlantillasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Mirrors GetView1184 in the opposite direction. It defines Entities.V_LiqPlantillasLineas
        /// by reading AgrocoopModelStoreContainer.V_LiqPlantillasLineas and constructing the
        /// AgrocoopModel.V_LiqPlantillasLineas type. It uses the same 36 columns in the same order.
        /// Each row maps to exactly one row with values unchanged, so data round-trips between the
        /// two sets without any conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1185()
        {
            // This capacity is a little larger than in GetView1184 because the type and container
            // names in the text differ. As before, the value only affects the first allocation,
            // not correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4428);
            // This query differs from the one in GetView1184 only in the constructed type
            // (AgrocoopModel rather than AgrocoopModel.Store) and in the FROM container. Any
            // column added to or removed from one of these views must also change in the other and
            // in both the inner alias list and the outer constructor arguments, in matching
            // positions.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LiqPlantillasLineas\r\n        [AgrocoopModel.V_" +
                "LiqPlantillasLineas](T1.[V_LiqPlantillasLineas.Id], T1.[V_LiqPlantillasLineas.Fk" +
                "_seccion], T1.[V_LiqPlantillasLineas.Desc_seccion], T1.[V_LiqPlantillasLineas.Fk_" +
                "campaña], T1.[V_LiqPlantillasLineas.Desc_campaña], T1.[V_LiqPlantillasLineas.Des" +
                "c_plantilla], T1.[V_LiqPlantillasLineas.Tipo_seccion], T1.[V_LiqPlantillasLineas." +
                "Id_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Fk_articulo], T1.[V_LiqPlant" +
                "illasLineas.Desc_articulo], T1.[V_LiqPlantillasLineas.Fk_parametro], T1.[V_LiqPla" +
                "ntillasLineas.Desc_liq_plantillas_lineas], T1.[V_LiqPlantillasLineas.Desc_paramet" +
                "ro], T1.[V_LiqPlantillasLineas.Fecha_alb_desde], T1.[V_LiqPlantillasLineas.Fecha_" +
                "alb_hasta], T1.[V_LiqPlantillasLineas.Penal_bonif], T1.[V_LiqPlantillasLineas.Qui" +
                "los_importe], T1.[V_LiqPlantillasLineas.Tipo_valor], T1.[V_LiqPlantillasLineas.Va" +
                "lor], T1.[V_LiqPlantillasLineas.Tipo_aplicacion], T1.[V_LiqPlantillasLineas.Param" +
                "_desde], T1.[V_LiqPlantillasLineas.Param_hasta], T1.[V_LiqPlantillasLineas.Linea]" +
                ", T1.[V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], T1.[V_LiqPlantillasLineas.P" +
                "aram_condicion_operador], T1.[V_LiqPlantillasLineas.Param_condicion_valor], T1.[V_" +
                "LiqPlantillasLineas.Limite], T1.[V_LiqPlantillasLineas.Coef_corrector], T1.[V_LiqPl" +
                "antillasLineas.Fk_articulo_transformacion], T1.[V_LiqPlantillasLineas.Desc_articulo" +
                "_transformacion], T1.[V_LiqPlantillasLineas.No_bonificar_si_transforma], T1.[V_LiqP" +
                "lantillasLineas.Orden], T1.[V_LiqPlantillasLineas.Desc_do], T1.[V_LiqPlantillasLine" +
                "as.Desc_color], T1.[V_LiqPlantillasLineas.Fk_color], T1.[V_LiqPlantillasLineas.Para" +
                "m_texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_LiqPlantillasLinea" +
                "s.Id], \r\n            T.Fk_seccion AS [V_LiqPlantillasLineas.Fk_seccion], \r\n        " +
                "    T.Desc_seccion AS [V_LiqPlantillasLineas.Desc_seccion], \r\n            T.[Fk_camp" +
                "aña] AS [V_LiqPlantillasLineas.Fk_campaña], \r\n            T.[Desc_campaña] AS [V_LiqPla" +
                "ntillasLineas.Desc_campaña], \r\n            T.Desc_plantilla AS [V_LiqPlantillasLineas" +
                ".Desc_plantilla], \r\n            T.Tipo_seccion AS [V_LiqPlantillasLineas.Tipo_seccion" +
                "], \r\n            T.Id_liq_plantillas_lineas AS [V_LiqPlantillasLineas.Id_liq_plantillas" +
                "_lineas], \r\n            T.Fk_articulo AS [V_LiqPlantillasLineas.Fk_articulo], \r\n     " +
                "       T.Desc_articulo AS [V_LiqPlantillasLineas.Desc_articulo], \r\n            T.Fk_p" +
                "arametro AS [V_LiqPlantillasLineas.Fk_parametro], \r\n            T.Desc_liq_plantillas_" +
                "lineas AS [V_LiqPlantillasLineas.Desc_liq_plantillas_lineas], \r\n            T.Desc_p" +
                "arametro AS [V_LiqPlantillasLineas.Desc_parametro], \r\n            T.Fecha_alb_desde A" +
                "S [V_LiqPlantillasLineas.Fecha_alb_desde], \r\n            T.Fecha_alb_hasta AS [V_Liq" +
                "PlantillasLineas.Fecha_alb_hasta], \r\n            T.Penal_bonif AS [V_LiqPlantillasLin" +
                "eas.Penal_bonif], \r\n            T.Quilos_importe AS [V_LiqPlantillasLineas.Quilos_imp" +
                "orte], \r\n            T.Tipo_valor AS [V_LiqPlantillasLineas.Tipo_valor], \r\n          " +
                "  T.Valor AS [V_LiqPlantillasLineas.Valor], \r\n            T.Tipo_aplicacion AS [V_L" +
                "iqPlantillasLineas.Tipo_aplicacion], \r\n            T.Param_desde AS [V_LiqPlantillasL" +
                "ineas.Param_desde], \r\n            T.Param_hasta AS [V_LiqPlantillasLineas.Param_hasta" +
                "], \r\n            T.Linea AS [V_LiqPlantillasLineas.Linea], \r\n            T.Fk_param_c" +
                "ond_no_aplicar AS [V_LiqPlantillasLineas.Fk_param_cond_no_aplicar], \r\n            T.Par" +
                "am_condicion_operador AS [V_LiqPlantillasLineas.Param_condicion_operador], \r\n          " +
                "  T.Param_condicion_valor AS [V_LiqPlantillasLineas.Param_condicion_valor], \r\n         " +
                "   T.Limite AS [V_LiqPlantillasLineas.Limite], \r\n            T.Coef_corrector AS [V_Li" +
                "qPlantillasLineas.Coef_corrector], \r\n            T.Fk_articulo_transformacion AS [V_Liq" +
                "PlantillasLineas.Fk_articulo_transformacion], \r\n            T.Desc_articulo_transformac" +
                "ion AS [V_LiqPlantillasLineas.Desc_articulo_transformacion], \r\n            T.No_boni" +
                "ficar_si_transforma AS [V_LiqPlantillasLineas.No_bonificar_si_transforma], \r\n          " +
                "  T.Orden AS [V_LiqPlantillasLineas.Orden], \r\n            T.Desc_do AS [V_LiqPlantill" +
                "asLineas.Desc_do], \r\n            T.Desc_color AS [V_LiqPlantillasLineas.Desc_color], \r" +
                "\n            T.Fk_color AS [V_LiqPlantillasLineas.Fk_color], \r\n            T.Param_tex" +
                "to AS [V_LiqPlantillasLineas.Param_texto], \r\n            True AS _from0\r\n        FROM" +
                " AgrocoopModelStoreContainer.V_LiqPlantillasLineas AS T\r\n    ) AS T1");
            // The key names the Entities container, the opposite of GetView1184's key. This keeps
            // the pair covering both directions for V_LiqPlantillasLineas.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LiqPlantillasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Defines AgrocoopModelStoreContainer.V_PlantillasCalidad from
        /// Entities.V_PlantillasCalidad. The method has no builder: the + operator joins only
        /// string literals, which in C# makes a single constant string. The pair is therefore
        /// returned directly, with no text assembled at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1186()
        {
            // Twelve columns are copied one-to-one from T into
            // AgrocoopModel.Store.V_PlantillasCalidad, from Codigo through Imprimir_junto_a_docs.
            // The constructor arguments are positional, so Codigo at first and
            // Imprimir_junto_a_docs at twelfth must match the declared order of the type's
            // properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PlantillasCalidad", "\r\n    SELECT VALUE -- Constructing V_PlantillasCalidad\r\n        [AgrocoopModel.Store.V_P" +
                    "lantillasCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descr" +
                    "ipcion], T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArtic" +
                    "ulo], T1.[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], " +
                    "T1.[V_PlantillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[" +
                    "V_PlantillasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_P" +
                    "lantillasCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Codigo AS [V_PlantillasCalidad.Codigo], \r\n     " +
                    "       T.Descripcion AS [V_PlantillasCalidad.Descripcion], \r\n            T.Fk_arti" +
                    "culo AS [V_PlantillasCalidad.Fk_articulo], \r\n            T.DescArticulo AS [V_Plant" +
                    "illasCalidad.DescArticulo], \r\n            T.Fk_persona AS [V_PlantillasCalidad.Fk_" +
                    "persona], \r\n            T.DescPersona AS [V_PlantillasCalidad.DescPersona], \r\n      " +
                    "      T.Serie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], \r\n            T.Fk" +
                    "_almacen AS [V_PlantillasCalidad.Fk_almacen], \r\n            T.DescAlmacen AS [V_Pla" +
                    "ntillasCalidad.DescAlmacen], \r\n            T.Tipo_plantilla AS [V_PlantillasCalidad" +
                    ".Tipo_plantilla], \r\n            T.Serie AS [V_PlantillasCalidad.Serie], \r\n           " +
                    " T.Imprimir_junto_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.V_PlantillasCalidad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1186. It defines Entities.V_PlantillasCalidad by reading the same-named
        /// set in AgrocoopModelStoreContainer and constructing AgrocoopModel.V_PlantillasCalidad,
        /// with the same twelve columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1187()
        {
            // The key and the FROM container are swapped relative to GetView1186, and the
            // constructed type drops the Store segment. Changing a column here without the
            // matching change in GetView1186 would leave the two directions mapping different
            // shapes.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PlantillasCalidad", "\r\n    SELECT VALUE -- Constructing V_PlantillasCalidad\r\n        [AgrocoopModel.V_Plantill" +
                    "asCalidad](T1.[V_PlantillasCalidad.Codigo], T1.[V_PlantillasCalidad.Descripcion]" +
                    ", T1.[V_PlantillasCalidad.Fk_articulo], T1.[V_PlantillasCalidad.DescArticulo], T1" +
                    ".[V_PlantillasCalidad.Fk_persona], T1.[V_PlantillasCalidad.DescPersona], T1.[V_Pl" +
                    "antillasCalidad.Serie_tipo_doc], T1.[V_PlantillasCalidad.Fk_almacen], T1.[V_Planti" +
                    "llasCalidad.DescAlmacen], T1.[V_PlantillasCalidad.Tipo_plantilla], T1.[V_Plantilla" +
                    "sCalidad.Serie], T1.[V_PlantillasCalidad.Imprimir_junto_a_docs])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Codigo AS [V_PlantillasCalidad.Codigo], \r\n            T" +
                    ".Descripcion AS [V_PlantillasCalidad.Descripcion], \r\n            T.Fk_articulo AS [" +
                    "V_PlantillasCalidad.Fk_articulo], \r\n            T.DescArticulo AS [V_PlantillasCalid" +
                    "ad.DescArticulo], \r\n            T.Fk_persona AS [V_PlantillasCalidad.Fk_persona]," +
                    " \r\n            T.DescPersona AS [V_PlantillasCalidad.DescPersona], \r\n            T.Se" +
                    "rie_tipo_doc AS [V_PlantillasCalidad.Serie_tipo_doc], \r\n            T.Fk_almacen AS [" +
                    "V_PlantillasCalidad.Fk_almacen], \r\n            T.DescAlmacen AS [V_PlantillasCalidad.D" +
                    "escAlmacen], \r\n            T.Tipo_plantilla AS [V_PlantillasCalidad.Tipo_plantilla" +
                    "], \r\n            T.Serie AS [V_PlantillasCalidad.Serie], \r\n            T.Imprimir_jun" +
                    "to_a_docs AS [V_PlantillasCalidad.Imprimir_junto_a_docs], \r\n            True AS _fro" +
                    "m0\r\n        FROM AgrocoopModelStoreContainer.V_PlantillasCalidad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Defines AgrocoopModelStoreContainer.V_ReservasLotesPorDocumento from
        /// Entities.V_ReservasLotesPorDocumento. Each source row yields one
        /// AgrocoopModel.Store.V_ReservasLotesPorDocumento row carrying eleven columns, from
        /// SerieTipoDoc through Desc_centro.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1188()
        {
            // This text is split one query line per literal rather than at fixed widths, but the
            // joined result has the same structure as the views above. The inner SELECT aliases
            // each column, and the outer SELECT VALUE passes the eleven aliases in order. For
            // example, T.Lote becomes [V_ReservasLotesPorDocumento.Lote], the eighth constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ReservasLotesPorDocumento", "\r\n    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento\r\n" +
                    "        [AgrocoopModel.Store.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], " +
                    "T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], " +
                    "T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], " +
                    "T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], \r\n" +
                    "            T.Serie AS [V_ReservasLotesPorDocumento.Serie], \r\n" +
                    "            T.Numero AS [V_ReservasLotesPorDocumento.Numero], \r\n" +
                    "            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], \r\n" +
                    "            T.Centro AS [V_ReservasLotesPorDocumento.Centro], \r\n" +
                    "            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], \r\n" +
                    "            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], \r\n" +
                    "            T.Lote AS [V_ReservasLotesPorDocumento.Lote], \r\n" +
                    "            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], \r\n" +
                    "            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], \r\n" +
                    "            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_ReservasLotesPorDocumento AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1188. It defines Entities.V_ReservasLotesPorDocumento from
        /// AgrocoopModelStoreContainer.V_ReservasLotesPorDocumento, constructs
        /// AgrocoopModel.V_ReservasLotesPorDocumento, and keeps the same eleven columns in the same
        /// positions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1189()
        {
            // Only the key, the constructed type's namespace and the FROM container differ from
            // GetView1188. The column list is copied unchanged, so no value is converted between
            // the two sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ReservasLotesPorDocumento", "\r\n    SELECT VALUE -- Constructing V_ReservasLotesPorDocumento\r\n" +
                    "        [AgrocoopModel.V_ReservasLotesPorDocumento](T1.[V_ReservasLotesPorDocumento.SerieTipoDoc], T1.[V_ReservasLotesPorDocumento.Serie], " +
                    "T1.[V_ReservasLotesPorDocumento.Numero], T1.[V_ReservasLotesPorDocumento.Fecha], T1.[V_ReservasLotesPorDocumento.Centro], " +
                    "T1.[V_ReservasLotesPorDocumento.Articulo], T1.[V_ReservasLotesPorDocumento.Almacen], T1.[V_ReservasLotesPorDocumento.Lote], " +
                    "T1.[V_ReservasLotesPorDocumento.Cantidad_reservada], T1.[V_ReservasLotesPorDocumento.Desc_articulo], T1.[V_ReservasLotesPorDocumento.Desc_centro])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.SerieTipoDoc AS [V_ReservasLotesPorDocumento.SerieTipoDoc], \r\n" +
                    "            T.Serie AS [V_ReservasLotesPorDocumento.Serie], \r\n" +
                    "            T.Numero AS [V_ReservasLotesPorDocumento.Numero], \r\n" +
                    "            T.Fecha AS [V_ReservasLotesPorDocumento.Fecha], \r\n" +
                    "            T.Centro AS [V_ReservasLotesPorDocumento.Centro], \r\n" +
                    "            T.Articulo AS [V_ReservasLotesPorDocumento.Articulo], \r\n" +
                    "            T.Almacen AS [V_ReservasLotesPorDocumento.Almacen], \r\n" +
                    "            T.Lote AS [V_ReservasLotesPorDocumento.Lote], \r\n" +
                    "            T.Cantidad_reservada AS [V_ReservasLotesPorDocumento.Cantidad_reservada], \r\n" +
                    "            T.Desc_articulo AS [V_ReservasLotesPorDocumento.Desc_articulo], \r\n" +
                    "            T.Desc_centro AS [V_ReservasLotesPorDocumento.Desc_centro], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM AgrocoopModelStoreContainer.V_ReservasLotesPorDocumento AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Defines AgrocoopModelStoreContainer.V_PersonaSocio from Entities.V_PersonaSocio. It
        /// copies 28 columns, from Id through Fk_representante1, unchanged into
        /// AgrocoopModel.Store.V_PersonaSocio, one output row per input row, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1190()
        {
            // The initial capacity is a size hint covering the two Append calls below. Text beyond
            // it still appends correctly, because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2990);
            // This first part holds the whole outer constructor call with its 28 positional
            // arguments. It then covers the inner aliases up to Fis_municipio and stops midway
            // through the Identificacion alias, at "[V_PersonaSocio.".
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonaSocio\r\n        [AgrocoopModel.Store." +
                "V_PersonaSocio](T1.[V_PersonaSocio.Id], T1.[V_PersonaSocio.Fk_persona], T1.[V_Pe" +
                "rsonaSocio.NombreCompleto], T1.[V_PersonaSocio.Fk_persona_relacionada], T1.[V_Pe" +
                "rsonaSocio.NombreCompletoRelacionada], T1.[V_PersonaSocio.Num_socio], T1.[V_Pers" +
                "onaSocio.Fk_seccion], T1.[V_PersonaSocio.Desc_seccion], T1.[V_PersonaSocio.Tipo_" +
                "socio], T1.[V_PersonaSocio.Importe_aportacion], T1.[V_PersonaSocio.Fecha_alta], " +
                "T1.[V_PersonaSocio.Fecha_baja], T1.[V_PersonaSocio.Motivo_baja], T1.[V_PersonaSo" +
                "cio.Notas], T1.[V_PersonaSocio.Fis_direccion], T1.[V_PersonaSocio.Fis_municipio]" +
                ", T1.[V_PersonaSocio.Identificacion], T1.[V_PersonaSocio.Estado_codigo], T1.[V_P" +
                "ersonaSocio.Estado_descripcion], T1.[V_PersonaSocio.Desc_motivo_baja], T1.[V_Per" +
                "sonaSocio.Email1], T1.[V_PersonaSocio.Email2], T1.[V_PersonaSocio.Telefono_parti" +
                "cular], T1.[V_PersonaSocio.Telefono_trabajo], T1.[V_PersonaSocio.Movil], T1.[V_P" +
                "ersonaSocio.Tipo_identificacion], T1.[V_PersonaSocio.No_confidencial], T1.[V_Per" +
                "sonaSocio.Fk_representante1])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS " +
                "[V_PersonaSocio.Id], \r\n            T.Fk_persona AS [V_PersonaSocio.Fk_persona], " +
                "\r\n            T.NombreCompleto AS [V_PersonaSocio.NombreCompleto], \r\n           " +
                " T.Fk_persona_relacionada AS [V_PersonaSocio.Fk_persona_relacionada], \r\n        " +
                "    T.NombreCompletoRelacionada AS [V_PersonaSocio.NombreCompletoRelacionada], \r" +
                "\n            T.Num_socio AS [V_PersonaSocio.Num_socio], \r\n            T.Fk_secci" +
                "on AS [V_PersonaSocio.Fk_seccion], \r\n            T.Desc_seccion AS [V_PersonaSoc" +
                "io.Desc_seccion], \r\n            T.Tipo_socio AS [V_PersonaSocio.Tipo_socio], \r\n " +
                "           T.Importe_aportacion AS [V_PersonaSocio.Importe_aportacion], \r\n      " +
                "      T.Fecha_alta AS [V_PersonaSocio.Fecha_alta], \r\n            T.Fecha_baja AS" +
                " [V_PersonaSocio.Fecha_baja], \r\n            T.Motivo_baja AS [V_PersonaSocio.Mot" +
                "ivo_baja], \r\n            T.Notas AS [V_PersonaSocio.Notas], \r\n            T.Fis_" +
                "direccion AS [V_PersonaSocio.Fis_direccion], \r\n            T.Fis_municipio AS [V" +
                "_PersonaSocio.Fis_municipio], \r\n            T.Identificacion AS [V_PersonaSocio.");
            // This Append must follow the previous one directly. It starts with "Identificacion]",
            // which closes the alias the first part left open, so the joined text reads
            // T.Identificacion AS [V_PersonaSocio.Identificacion]. Reordering the calls or
            // inserting text between them would break that alias and the query.
            builder.Append("Identificacion], \r\n            T.Estado_codigo AS [V_PersonaSocio.Estado_co" +
                    "digo], \r\n            T.Estado_descripcion AS [V_PersonaSocio.Estado_descripcio" +
                    "n], \r\n            T.Desc_motivo_baja AS [V_PersonaSocio.Desc_motivo_baja], \r\n    " +
                    "        T.Email1 AS [V_PersonaSocio.Email1], \r\n            T.Email2 AS [V_Persona" +
                    "Socio.Email2], \r\n            T.Telefono_particular AS [V_PersonaSocio.Telefono_p" +
                    "articular], \r\n            T.Telefono_trabajo AS [V_PersonaSocio.Telefono_trabajo]," +
                    " \r\n            T.Movil AS [V_PersonaSocio.Movil], \r\n            T.Tipo_identifi" +
                    "cacion AS [V_PersonaSocio.Tipo_identificacion], \r\n            T.No_confidencial A" +
                    "S [V_PersonaSocio.No_confidencial], \r\n            T.Fk_representante1 AS [V_PersonaS" +
                    "ocio.Fk_representante1], \r\n            True AS _from0\r\n        FROM Entities.V_Pers" +
                    "onaSocio AS T\r\n    ) AS T1");
            // The key names the AgrocoopModelStoreContainer set, matching the AgrocoopModel.Store
            // type built in the query. ToString joins both appended parts into the single view
            // text that is returned.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PersonaSocio", builder.ToString());
        }
    }
}
