/*
 * Supplies Entity SQL query views for a set of conceptual entity sets, each private method
 * returning one pair of the container-qualified set name and the view text for it. Every view has
 * the same two-level shape. The inner SELECT reads one store entity set from
 * SolrelorModelStoreContainer, renames each column to an alias and adds a constant True column.
 * The outer SELECT VALUE then passes those aliases, by position, to the constructor of a
 * SolrelorModel type. The methods share no state and build a fresh string on each call, so they
 * can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        // Constructing Fincas_parcelas
        private KeyValuePair<string, string> GetView469()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows and the result is the same; the number affects allocation, not the
            // view text.
            StringBuilder builder = new StringBuilder(2539);
            // This fragment and the start of the next one together form the line break and
            // indentation that the other views open with. Whitespace does not change the query's
            // meaning, but the fragments must stay in this order.
            builder.Append("\r\n ");
            // The type constructor takes its arguments by position, so the order of these columns
            // must match the property order of SolrelorModel.Fincas_parcelas. Adding, removing or
            // reordering a property without regenerating this text would put values into the wrong
            // members or fail view validation.
            builder.Append("   SELECT VALUE -- Constructing Fincas_parcelas\r\n        [SolrelorModel.Finc");
            // The Append boundaries fall in arbitrary places, even inside identifiers, as with
            // "[SolrelorModel.Finc" and "as_parcelas]". Read the joined text before editing, and
            // keep each split name whole across the two calls.
            builder.Append("as_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas_parcelas.Id_parcela], T");
            builder.Append("1.[Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descripcion], T1.[Fincas_");
            builder.Append("parcelas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fincas_parcelas.");
            builder.Append("Tipo_agricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcelas.Id_reci");
            builder.Append("nto], T1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parcelas.");
            builder.Append("Do_3], T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], T");
            builder.Append("1.[Fincas_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Finc");
            builder.Append("as_parcelas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.");
            builder.Append("Declara_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rv");
            // Año_plantacion contains a non-ASCII letter. The source must keep that character
            // intact through saves and encoding changes, or the alias here and the column name
            // below stop matching the model.
            builder.Append("c], T1.[Fincas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[F");
            // The closing parenthesis after Cava_guarda_superior ends the constructor's argument
            // list at 24 values. The FROM that follows opens the subquery that defines every T1
            // alias used above.
            builder.Append("incas_parcelas.Cava_guarda_superior])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Each inner alias is bracketed because it contains a dot, which Entity SQL would
            // otherwise read as member access. The outer list must use the same bracketed text,
            // character for character, or the reference to T1 cannot be resolved.
            builder.Append("  T.Id_finca AS [Fincas_parcelas.Id_finca], \r\n            T.Id_parcela AS [Fin");
            builder.Append("cas_parcelas.Id_parcela], \r\n            T.Tipo_seccion AS [Fincas_parcelas.Tip");
            builder.Append("o_seccion], \r\n            T.Descripcion AS [Fincas_parcelas.Descripcion], \r");
            builder.Append("\n            T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], \r\n            T.Ob");
            builder.Append("servaciones AS [Fincas_parcelas.Observaciones], \r\n            T.Tipo_agricultu");
            builder.Append("ra AS [Fincas_parcelas.Tipo_agricultura], \r\n            T.Superficie AS [Finca");
            builder.Append("s_parcelas.Superficie], \r\n            T.Id_recinto AS [Fincas_parcelas.Id_recin");
            builder.Append("to], \r\n            T.Do_1 AS [Fincas_parcelas.Do_1], \r\n            T.Do_2");
            builder.Append(" AS [Fincas_parcelas.Do_2], \r\n            T.Do_3 AS [Fincas_parcelas.Do_3], \r\n  ");
            builder.Append("          T.Parcela_vitivinicola AS [Fincas_parcelas.Parcela_vitivinicola], \r\n");
            builder.Append("            T.Estado AS [Fincas_parcelas.Estado], \r\n            T.Secano_regad");
            builder.Append("io AS [Fincas_parcelas.Secano_regadio], \r\n            T.Num_elementos AS [Finc");
            builder.Append("as_parcelas.Num_elementos], \r\n            T.Tipo_riego AS [Fincas_parcelas.Tip");
            builder.Append("o_riego], \r\n            T.Tipo_cultivo AS [Fincas_parcelas.Tipo_cultivo], \r\n");
            builder.Append("            T.Declara_DUN AS [Fincas_parcelas.Declara_DUN], \r\n            T.Fk_v");
            builder.Append("ariedad AS [Fincas_parcelas.Fk_variedad], \r\n            T.Codigo_pv_rvc AS [Fin");
            // Only this store column is written in escaped form, T.[Año_plantacion], on the source
            // side. Keep the brackets if the line is reworked.
            builder.Append("cas_parcelas.Codigo_pv_rvc], \r\n            T.[Año_plantacion] AS [Fincas_parcel");
            builder.Append("as.Año_plantacion], \r\n            T.Destino_uva AS [Fincas_parcelas.Destino_uv");
            builder.Append("a], \r\n            T.Cava_guarda_superior AS [Fincas_parcelas.Cava_guarda_superio");
            // The subquery has no WHERE clause, so every row of the store table becomes one
            // Fincas_parcelas entity. The True AS _from0 column is a constant that appears in each
            // view in this class.
            builder.Append("r], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Fincas_parce");
            // The alias T1 names the subquery's result. The outer constructor reads all of its
            // arguments from T1, so renaming it means changing every T1 reference in the text.
            builder.Append("las AS T\r\n    ) AS T1");
            // The key is the entity container name joined to the set name. It has to match the
            // conceptual model exactly for this text to be paired with the Fincas_parcelas set,
            // and it differs in form from the type name used in the constructor.
            return new KeyValuePair<string, string>("Entities.Fincas_parcelas", builder.ToString());
        }

        // Constructing Formas_envio
        private KeyValuePair<string, string> GetView470()
        {
            // Every operand of the + chain is a string literal, so the whole expression is a
            // single constant string and no builder is needed. Here the type name and the set name
            // are both Formas_envio, and the view carries two columns.
            return new KeyValuePair<string, string>("Entities.Formas_envio", "\r\n    SELECT VALUE " +
                    "-- Constructing Formas_envio\r\n        [SolrelorModel.Formas_envio](T1.[Formas_envio" +
                    ".Codigo], T1.[Formas_envio.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Codigo AS [Formas_envio.Codigo], \r\n            T.Descripcion AS [Formas_envio.De" +
                    "scripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.F" +
                    "ormas_envio AS T\r\n    ) AS T1");
        }

        // Constructing Idiomas
        private KeyValuePair<string, string> GetView471()
        {
            // The set is Idiomas, but the type built is SolrelorModel.Idioma. Codigo and
            // Descripcion use unbracketed aliases such as Idioma_Codigo, which contain no dot,
            // while Aux_codigo uses the bracketed dotted form. Both alias styles must be copied
            // exactly between the two SELECT levels.
            return new KeyValuePair<string, string>("Entities.Idiomas", "\r\n    SELECT VALUE -- Construc" +
                    "ting Idiomas\r\n        [SolrelorModel.Idioma](T1.Idioma_Codigo, T1.Idioma_Descripcio" +
                    "n, T1.[Idioma.Aux_codigo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Idi" +
                    "oma_Codigo, \r\n            T.Descripcion AS Idioma_Descripcion, \r\n            T.Aux_" +
                    "codigo AS [Idioma.Aux_codigo], \r\n            True AS _from0\r\n        FROM SolrelorMod" +
                    "elStoreContainer.Idiomas AS T\r\n    ) AS T1");
        }

        // Constructing Impuestos
        private KeyValuePair<string, string> GetView472()
        {
            // The set Impuestos builds SolrelorModel.Impuesto from nine positional values. Codigo
            // and Descripcion use underscore aliases and the other seven use the dotted form. A
            // tenth store column would need an alias in the inner select and an argument in the
            // matching place in the outer list.
            return new KeyValuePair<string, string>("Entities.Impuestos", "\r\n    SELECT VALUE -- Constru" +
                    "cting Impuestos\r\n        [SolrelorModel.Impuesto](T1.Impuesto_Codigo, T1.Impuesto_D" +
                    "escripcion, T1.[Impuesto.Tipo_impuesto], T1.[Impuesto.Tipo_valor], T1.[Impuesto.Valor" +
                    "_impuesto], T1.[Impuesto.Repercutir_total_documento], T1.[Impuesto.Tipo_iva], T1.[Impue" +
                    "sto.Codigo_iva], T1.[Impuesto.Id_ecoembes])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Codigo AS Impuesto_Codigo, \r\n            T.Descripcion AS Impuesto_Descripcion, " +
                    "\r\n            T.Tipo_impuesto AS [Impuesto.Tipo_impuesto], \r\n            T.Tipo_val" +
                    "or AS [Impuesto.Tipo_valor], \r\n            T.Valor_impuesto AS [Impuesto.Valor_impue" +
                    "sto], \r\n            T.Repercutir_total_documento AS [Impuesto.Repercutir_total_docum" +
                    "ento], \r\n            T.Tipo_iva AS [Impuesto.Tipo_iva], \r\n            T.Codigo_iva " +
                    "AS [Impuesto.Codigo_iva], \r\n            T.Id_ecoembes AS [Impuesto.Id_ecoembes], \r\n " +
                    "           True AS _from0\r\n        FROM SolrelorModelStoreContainer.Impuestos AS T" +
                    "\r\n    ) AS T1");
        }

        // Constructing Incoterms
        private KeyValuePair<string, string> GetView473()
        {
            // The inner query reads the store set SolrelorModelStoreContainer.Incoterm, singular,
            // while the key names the conceptual set Incoterms. Each name must match its own
            // model, so they cannot be aligned by editing only one of them.
            return new KeyValuePair<string, string>("Entities.Incoterms", "\r\n    SELECT VALUE -- Constr" +
                    "ucting Incoterms\r\n        [SolrelorModel.Incoterm](T1.Incoterm_Codigo, T1.Incoterm_" +
                    "Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Incoterm_Codigo" +
                    ", \r\n            T.Descripcion AS Incoterm_Descripcion, \r\n            True AS _fro" +
                    "m0\r\n        FROM SolrelorModelStoreContainer.Incoterm AS T\r\n    ) AS T1");
        }

        // Constructing Ivas
        private KeyValuePair<string, string> GetView474()
        {
            // There are twenty constructor arguments here, and they must follow SolrelorModel.Iva's
            // property order. The flat aliases (Iva_Codigo, Iva_Mensaje, Iva_Activo) and the
            // dotted ones are mixed, so check both spellings when editing.
            return new KeyValuePair<string, string>("Entities.Ivas", "\r\n    SELECT VALUE -- Constructin" +
                    "g Ivas\r\n        [SolrelorModel.Iva](T1.Iva_Codigo, T1.Iva_Descripcion, T1.[Iva.Pc_iv" +
                    "a], T1.[Iva.Pc_re], T1.[Iva.Pc_irpf], T1.[Iva.Aplicacion_irpf], T1.[Iva.Cuenta_iva], T1.[I" +
                    "va.Cuenta_re], T1.[Iva.Cuenta_irpf], T1.[Iva.Pc_deducible], T1.[Iva.Cuenta_no_deducible]" +
                    ", T1.[Iva.Clase_iva], T1.[Iva.Clase_retencion], T1.[Iva.Aux_codigo], T1.[Iva.Subclase_iv" +
                    "a], T1.[Iva.Valor_iva_contable], T1.[Iva.Fk_cc_contrapartida], T1.Iva_Mensaje, T1.Iva_Activ" +
                    "o, T1.[Iva.Codigo_alralia])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Iva" +
                    "_Codigo, \r\n            T.Descripcion AS Iva_Descripcion, \r\n            T.Pc_iva AS" +
                    " [Iva.Pc_iva], \r\n            T.Pc_re AS [Iva.Pc_re], \r\n            T.Pc_irpf AS [Iva.Pc" +
                    "_irpf], \r\n            T.Aplicacion_irpf AS [Iva.Aplicacion_irpf], \r\n            T.Cu" +
                    "enta_iva AS [Iva.Cuenta_iva], \r\n            T.Cuenta_re AS [Iva.Cuenta_re], \r\n      " +
                    "      T.Cuenta_irpf AS [Iva.Cuenta_irpf], \r\n            T.Pc_deducible AS [Iva.Pc_" +
                    "deducible], \r\n            T.Cuenta_no_deducible AS [Iva.Cuenta_no_deducible], \r\n  " +
                    "          T.Clase_iva AS [Iva.Clase_iva], \r\n            T.Clase_retencion AS [Iva." +
                    "Clase_retencion], \r\n            T.Aux_codigo AS [Iva.Aux_codigo], \r\n            T." +
                    "Subclase_iva AS [Iva.Subclase_iva], \r\n            T.Valor_iva_contable AS [Iva.Valo" +
                    "r_iva_contable], \r\n            T.Fk_cc_contrapartida AS [Iva.Fk_cc_contrapartida], " +
                    "\r\n            T.Mensaje AS Iva_Mensaje, \r\n            T.Activo AS Iva_Activo, \r\n    " +
                    "        T.Codigo_alralia AS [Iva.Codigo_alralia], \r\n            True AS _from0\r\n      " +
                    "  FROM SolrelorModelStoreContainer.Ivas AS T\r\n    ) AS T1");
        }

        // Constructing Ivas_grupos_articulos
        private KeyValuePair<string, string> GetView475()
        {
            // This view has three columns, and each keeps its store column name in the alias. The
            // set name, the type name and the store set name are all Ivas_grupos_articulos.
            return new KeyValuePair<string, string>("Entities.Ivas_grupos_articulos", "\r\n    SELECT VA" +
                    "LUE -- Constructing Ivas_grupos_articulos\r\n        [SolrelorModel.Ivas_grupos_articul" +
                    "os](T1.[Ivas_grupos_articulos.Codigo], T1.[Ivas_grupos_articulos.Descripcion], T1.[Ivas_grup" +
                    "os_articulos.Aux_codigo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Iva" +
                    "s_grupos_articulos.Codigo], \r\n            T.Descripcion AS [Ivas_grupos_articulos.De" +
                    "scripcion], \r\n            T.Aux_codigo AS [Ivas_grupos_articulos.Aux_codigo], \r\n  " +
                    "          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ivas_grupos_arti" +
                    "culos AS T\r\n    ) AS T1");
        }

        // Constructing Ivas_grupos_personas
        private KeyValuePair<string, string> GetView476()
        {
            // The text has the same shape as the Ivas_grupos_articulos view, differing only in
            // names. When copying one view to make the other, change every occurrence: the key,
            // the type, all six aliases and the store set in FROM.
            return new KeyValuePair<string, string>("Entities.Ivas_grupos_personas", "\r\n    SELECT VALU" +
                    "E -- Constructing Ivas_grupos_personas\r\n        [SolrelorModel.Ivas_grupos_personas](" +
                    "T1.[Ivas_grupos_personas.Codigo], T1.[Ivas_grupos_personas.Descripcion], T1.[Ivas_grupos_pe" +
                    "rsonas.Aux_codigo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Ivas_grup" +
                    "os_personas.Codigo], \r\n            T.Descripcion AS [Ivas_grupos_personas.Descripcio" +
                    "n], \r\n            T.Aux_codigo AS [Ivas_grupos_personas.Aux_codigo], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Ivas_grupos_personas AS T\r\n    " +
                    ") AS T1");
        }

        // Constructing Ivas_personas_articulos
        private KeyValuePair<string, string> GetView477()
        {
            // The outer arguments go in the order Grupo_persona, Grupo_articulo, Codigo_iva, and
            // that is the order in which they reach the Ivas_personas_articulos constructor.
            // Swapping the two group columns here would swap the values in each loaded entity.
            return new KeyValuePair<string, string>("Entities.Ivas_personas_articulos", "\r\n    SELECT VAL" +
                    "UE -- Constructing Ivas_personas_articulos\r\n        [SolrelorModel.Ivas_personas_articul" +
                    "os](T1.[Ivas_personas_articulos.Grupo_persona], T1.[Ivas_personas_articulos.Grupo_articulo]" +
                    ", T1.[Ivas_personas_articulos.Codigo_iva])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Grupo_persona AS [Ivas_personas_articulos.Grupo_persona], \r\n            T.Grupo_artic" +
                    "ulo AS [Ivas_personas_articulos.Grupo_articulo], \r\n            T.Codigo_iva AS [Ivas" +
                    "_personas_articulos.Codigo_iva], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.Ivas_personas_articulos AS T\r\n    ) AS T1");
        }

        // Constructing Mensajes
        private KeyValuePair<string, string> GetView478()
        {
            // This is a starting capacity only. If the two appends below produce more text, the
            // builder grows to hold it.
            StringBuilder builder = new StringBuilder(2134);
            // The literal pieces joined with + make one constant string per Append. This first
            // piece ends just before ".[Mensaje.Op_lanzada]", so the T1 that closes it belongs to
            // the first argument of the next Append.
            builder.Append("\r\n    SELECT VALUE -- Constructing Mensajes\r\n        [SolrelorModel.Mensaje](T" +
                    "1.Mensaje_Codigo, T1.[Mensaje.Descripcion_corta], T1.Mensaje_Descripcion, T1.[Mensaje.Ped_ve" +
                    "nta], T1.[Mensaje.Alb_venta], T1.[Mensaje.Alb_venta_iiee_vino], T1.[Mensaje.Alb_venta_fito]," +
                    " T1.[Mensaje.Fac_venta], T1.[Mensaje.Fac_venta_iiee_vino], T1.[Mensaje.Fac_venta_fito], T1");
            // This piece ends the 23-value argument list for SolrelorModel.Mensaje and holds the
            // whole inner select. The store set is Mensaje, singular, while the key uses Mensajes.
            // Codigo, Descripcion and Liquidacion use underscore aliases; the rest use dotted
            // ones.
            builder.Append(".[Mensaje.Op_lanzada], T1.[Mensaje.Op_cerrada], T1.[Mensaje.Traspaso_entre_cent" +
                    "ros], T1.[Mensaje.Pie_documento], T1.[Mensaje.Lateral_documento], T1.[Mensaje.Pres_venta" +
                    "], T1.[Mensaje.Fact_simpl], T1.Mensaje_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje" +
                    ".Hoja_carga], T1.[Mensaje.Ped_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Mensaje_Codigo, \r\n        " +
                    "    T.Descripcion_corta AS [Mensaje.Descripcion_corta], \r\n            T.Descripcion A" +
                    "S Mensaje_Descripcion, \r\n            T.Ped_venta AS [Mensaje.Ped_venta], \r\n        " +
                    "    T.Alb_venta AS [Mensaje.Alb_venta], \r\n            T.Alb_venta_iiee_vino AS [Mens" +
                    "aje.Alb_venta_iiee_vino], \r\n            T.Alb_venta_fito AS [Mensaje.Alb_venta_fito]" +
                    ", \r\n            T.Fac_venta AS [Mensaje.Fac_venta], \r\n            T.Fac_venta_iiee_vi" +
                    "no AS [Mensaje.Fac_venta_iiee_vino], \r\n            T.Fac_venta_fito AS [Mensaje.Fac_" +
                    "venta_fito], \r\n            T.Op_lanzada AS [Mensaje.Op_lanzada], \r\n            T.Op" +
                    "_cerrada AS [Mensaje.Op_cerrada], \r\n            T.Traspaso_entre_centros AS [Mensaje." +
                    "Traspaso_entre_centros], \r\n            T.Pie_documento AS [Mensaje.Pie_documento], \r\n" +
                    "            T.Lateral_documento AS [Mensaje.Lateral_documento], \r\n            T.Pres_v" +
                    "enta AS [Mensaje.Pres_venta], \r\n            T.Fact_simpl AS [Mensaje.Fact_simpl], \r\n   " +
                    "         T.Liquidacion AS Mensaje_Liquidacion, \r\n            T.Fac_compra AS [Mensaje" +
                    ".Fac_compra], \r\n            T.Hoja_carga AS [Mensaje.Hoja_carga], \r\n            T.Pe" +
                    "d_compra AS [Mensaje.Ped_compra], \r\n            T.Alb_compra AS [Mensaje.Alb_compra], " +
                    "\r\n            T.Mensaje_impeditivo AS [Mensaje.Mensaje_impeditivo], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Mensaje AS T\r\n    ) AS T1");
            // The pair is built only after both appends have run. Calling ToString before the
            // second Append would return an unterminated query.
            return new KeyValuePair<string, string>("Entities.Mensajes", builder.ToString());
        }

        // Constructing Motivos_devolucion
        private KeyValuePair<string, string> GetView479()
        {
            // Five columns map one to one under dotted aliases. The three flag-like columns
            // Habil_marcajes, Habil_devoluciones and Obligatorio_observaciones are passed in that
            // order, and the type's property order must agree.
            return new KeyValuePair<string, string>("Entities.Motivos_devolucion", "\r\n    SELECT VALUE" +
                    " -- Constructing Motivos_devolucion\r\n        [SolrelorModel.Motivos_devolucion](T1.[Moti" +
                    "vos_devolucion.Codigo], T1.[Motivos_devolucion.Descripcion], T1.[Motivos_devolucion.Habil_" +
                    "marcajes], T1.[Motivos_devolucion.Habil_devoluciones], T1.[Motivos_devolucion.Obligatorio_o" +
                    "bservaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Motivos_devo" +
                    "lucion.Codigo], \r\n            T.Descripcion AS [Motivos_devolucion.Descripcion], \r\n " +
                    "           T.Habil_marcajes AS [Motivos_devolucion.Habil_marcajes], \r\n            T.H" +
                    "abil_devoluciones AS [Motivos_devolucion.Habil_devoluciones], \r\n            T.Obligat" +
                    "orio_observaciones AS [Motivos_devolucion.Obligatorio_observaciones], \r\n            T" +
                    "rue AS _from0\r\n        FROM SolrelorModelStoreContainer.Motivos_devolucion AS T\r\n    ) " +
                    "AS T1");
        }

        // Constructing Movimientos_N43
        private KeyValuePair<string, string> GetView480()
        {
            // This is the largest starting capacity in the class, matching the longest view, with
            // 28 constructor arguments. The value affects only how the builder allocates.
            StringBuilder builder = new StringBuilder(3014);
            // This first piece splits the name "[Movimientos_N43.Fecha_operacion]" across two
            // Append calls, as "[Movimien" and "tos_N43...". Keep both halves when editing near
            // the boundary.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimientos_N43\r\n        [SolrelorModel.Movim" +
                    "ientos_N43](T1.[Movimientos_N43.Codigo], T1.[Movimientos_N43.Entidad], T1.[Movimientos_N" +
                    "43.Oficina], T1.[Movimientos_N43.Numero_cuenta], T1.[Movimientos_N43.Fk_cuenta_contable], " +
                    "T1.[Movimientos_N43.Fk_contrapartida], T1.[Movimientos_N43.Clave_oficina_origen], T1.[Movimien");
            // The Concepto columns are interleaved: Concepto1_1, Concepto2_1, Concepto1_2,
            // Concepto2_2 and so on through _5. The inner select uses the same interleaving, and
            // both must keep the type's own order.
            builder.Append("tos_N43.Fecha_operacion], T1.[Movimientos_N43.Fecha_valor], T1.[Movimientos_N43.Conc" +
                    "epto_comun], T1.[Movimientos_N43.Concepto_propio], T1.[Movimientos_N43.Debe_haber], T1.[Mov" +
                    "imientos_N43.Importe], T1.[Movimientos_N43.Num_documento], T1.[Movimientos_N43.Referencia1]" +
                    ", T1.[Movimientos_N43.Referencia2], T1.[Movimientos_N43.Concepto1_1], T1.[Movimientos_N43.Co" +
                    "ncepto2_1], T1.[Movimientos_N43.Concepto1_2], T1.[Movimientos_N43.Concepto2_2], T1.[Movimien" +
                    "tos_N43.Concepto1_3], T1.[Movimientos_N43.Concepto2_3], T1.[Movimientos_N43.Concepto1_4], T1");
            // Pendiente_saldar and fk_control_importacion close the argument list. The lowercase
            // fk_control_importacion is written the same way at both levels and in the store
            // column, and should stay that way.
            builder.Append(".[Movimientos_N43.Concepto2_4], T1.[Movimientos_N43.Concepto1_5], T1.[Movimiento" +
                    "s_N43.Concepto2_5], T1.[Movimientos_N43.Pendiente_saldar], T1.[Movimientos_N43.fk_control_i" +
                    "mportacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Movimientos_N4" +
                    "3.Codigo], \r\n            T.Entidad AS [Movimientos_N43.Entidad], \r\n            T.Ofi" +
                    "cina AS [Movimientos_N43.Oficina], \r\n            T.Numero_cuenta AS [Movimientos_N43.N" +
                    "umero_cuenta], \r\n            T.Fk_cuenta_contable AS [Movimientos_N43.Fk_cuenta_contab" +
                    "le], \r\n            T.Fk_contrapartida AS [Movimientos_N43.Fk_contrapartida], \r\n     " +
                    "       T.Clave_oficina_origen AS [Movimientos_N43.Clave_oficina_origen], \r\n           " +
                    " T.Fecha_operacion AS [Movimientos_N43.Fecha_operacion], \r\n            T.Fecha_valor A" +
                    "S [Movimientos_N43.Fecha_valor], \r\n            T.Concepto_comun AS [Movimientos_N43.Co" +
                    "ncepto_comun], \r\n            T.Concepto_propio AS [Movimientos_N43.Concepto_propio], " +
                    "\r\n            T.Debe_haber AS [Movimientos_N43.Debe_haber], \r\n            T.Importe AS" +
                    " [Movimientos_N43.Importe], \r\n            T.Num_documento AS [Movimientos_N43.Num_docum" +
                    "ento], \r\n            T.Referencia1 AS [Movimientos_N43.Referencia1], \r\n            T.Re" +
                    "ferencia2 AS [Movimientos_N43.Referencia2], \r\n            T.Concepto1_1 AS [Movimientos" +
                    "_N43.Concepto1_1], \r\n            T.Concepto2_1 AS [Movimientos_N43.Concepto2_1], \r\n     " +
                    "       T.Concepto1_2 AS [Movimientos_N43.Concepto1_2], \r\n            T.Concepto2_2 AS" +
                    " [Movimientos_N43.Concepto2_2], \r\n            T.Concepto1_3 AS [Movimientos_N43.Concep" +
                    "to1_3], \r\n            T.Concepto2_3 AS [Movimientos_N43.Concepto2_3], \r\n            T.Co" +
                    "ncepto1_4 AS [Movimientos_N43.Concepto1_4], \r\n            T.Concepto2_4 AS [Movimientos_" +
                    "N43.Concepto2_4], \r\n            T.Concepto1_5 AS [Movimientos_N43.Concepto1_5], \r\n      " +
                    "      T.Concepto2_5 AS [Movimientos_N43.Concepto2_5], \r\n            T.Pendiente_saldar A" +
                    "S [Movimientos_N43.Pendiente_saldar], \r\n            T.fk_control_importacion AS [Movimi" +
                    "entos_N43.fk_control_importacion], \r\n            True AS _from0\r\n        FROM Solrelor" +
                    "ModelStoreContainer.Movimientos_N43 AS T\r\n    ) AS T1");
            // The key and the constructed type share the name Movimientos_N43, and so does the
            // store set read in FROM.
            return new KeyValuePair<string, string>("Entities.Movimientos_N43", builder.ToString());
        }

        // Constructing Municipios
        private KeyValuePair<string, string> GetView481()
        {
            // Ten values build SolrelorModel.Municipio. Id, Descripcion, Ine, Latitud and Longitud
            // use underscore aliases such as Municipio_Ine, while the other five use the dotted
            // form, so each reference must be matched in its own style.
            return new KeyValuePair<string, string>("Entities.Municipios", "\r\n    SELECT VALUE -- Const" +
                    "ructing Municipios\r\n        [SolrelorModel.Municipio](T1.Municipio_Id, T1.Municipio_Desc" +
                    "ripcion, T1.[Municipio.Codigo_provincia], T1.[Municipio.Codigo_pais], T1.Municipio_Ine, T1.[" +
                    "Municipio.Codigo_catastral], T1.Municipio_Latitud, T1.Municipio_Longitud, T1.[Municipio.Aut" +
                    "orizado_braririx], T1.[Municipio.Fk_comarca])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS Municipio_Id, \r\n            T.Descripcion AS Municipio_Descripcion, \r\n            T" +
                    ".Codigo_provincia AS [Municipio.Codigo_provincia], \r\n            T.Codigo_pais AS [Mun" +
                    "icipio.Codigo_pais], \r\n            T.Ine AS Municipio_Ine, \r\n            T.Codigo_catast" +
                    "ral AS [Municipio.Codigo_catastral], \r\n            T.Latitud AS Municipio_Latitud, \r\n    " +
                    "        T.Longitud AS Municipio_Longitud, \r\n            T.Autorizado_braririx AS [Munici" +
                    "pio.Autorizado_braririx], \r\n            T.Fk_comarca AS [Municipio.Fk_comarca], \r\n       " +
                    "     True AS _from0\r\n        FROM SolrelorModelStoreContainer.Municipios AS T\r\n    ) AS T1");
        }

        // Constructing Paises
        private KeyValuePair<string, string> GetView482()
        {
            // Eleven values build SolrelorModel.Pais for the set Paises. The constructor starts
            // with the three Id_ columns in the order Id_isonum, Id_iso2, Id_iso3, and the inner
            // select lists them in that same order.
            return new KeyValuePair<string, string>("Entities.Paises", "\r\n    SELECT VALUE -- Constructin" +
                    "g Paises\r\n        [SolrelorModel.Pais](T1.[Pais.Id_isonum], T1.[Pais.Id_iso2], T1.[Pais" +
                    ".Id_iso3], T1.Pais_Descripcion, T1.[Pais.Texto_factura], T1.Pais_Latitud, T1.Pais_Longitud, " +
                    "T1.[Pais.Aux_mo], T1.[Pais.Codigo_sage], T1.[Pais.Identificacion_empresa1], T1.[Pais.Identific" +
                    "acion_empresa2])\r\n    FROM (\r\n        SELECT \r\n            T.Id_isonum AS [Pais.Id_is" +
                    "onum], \r\n            T.Id_iso2 AS [Pais.Id_iso2], \r\n            T.Id_iso3 AS [Pais.Id_" +
                    "iso3], \r\n            T.Descripcion AS Pais_Descripcion, \r\n            T.Texto_factura A" +
                    "S [Pais.Texto_factura], \r\n            T.Latitud AS Pais_Latitud, \r\n            T.Longitud" +
                    " AS Pais_Longitud, \r\n            T.Aux_mo AS [Pais.Aux_mo], \r\n            T.Codigo_sage" +
                    " AS [Pais.Codigo_sage], \r\n            T.Identificacion_empresa1 AS [Pais.Identificaci" +
                    "on_empresa1], \r\n            T.Identificacion_empresa2 AS [Pais.Identificacion_empresa2" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Paises AS T" +
                    "\r\n    ) AS T1");
        }

        // Constructing Parametros_analisis
        private KeyValuePair<string, string> GetView483()
        {
            // This is a starting capacity only. The text from both appends below may exceed it
            // without changing the result.
            StringBuilder builder = new StringBuilder(2195);
            // There are 18 positional arguments. Neighbours such as Valor_max and Valor_min, or
            // Bloqueado and Bloqueo, are easy to swap. Because the constructor matches by position
            // only, swapping two members of the same type would not raise a type error; it would
            // only exchange the values.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros_analisis\r\n        [SolrelorModel.P" +
                    "arametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analisis.Descripcion], T" +
                    "1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Observaciones], T1.[Parametros_" +
                    "analisis.Valor_max], T1.[Parametros_analisis.Valor_min], T1.[Parametros_analisis.Bloqueado]," +
                    " T1.[Parametros_analisis.Bloqueo], T1.[Parametros_analisis.Fk_unidad], T1.[Parametros_analisis." +
                    "Num_decimales], T1.[Parametros_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_para" +
                    "metro], T1.[Parametros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Parame");
            // This piece starts in the middle of the name
            // "[Parametros_analisis.Param_fijo_legislacion]". It finishes the argument list and
            // the full inner select from the store set Parametros_analisis.
            builder.Append("tros_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_conformidad" +
                    "], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_imp_variedad_pri])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_analisis.Codigo], " +
                    "\r\n            T.Descripcion AS [Parametros_analisis.Descripcion], \r\n            T.Tip" +
                    "o_valor AS [Parametros_analisis.Tipo_valor], \r\n            T.Observaciones AS [Parame" +
                    "tros_analisis.Observaciones], \r\n            T.Valor_max AS [Parametros_analisis.Valor_ma" +
                    "x], \r\n            T.Valor_min AS [Parametros_analisis.Valor_min], \r\n            T.Bloq" +
                    "ueado AS [Parametros_analisis.Bloqueado], \r\n            T.Bloqueo AS [Parametros_analisis" +
                    ".Bloqueo], \r\n            T.Fk_unidad AS [Parametros_analisis.Fk_unidad], \r\n            T" +
                    ".Num_decimales AS [Parametros_analisis.Num_decimales], \r\n            T.Valor_por_defecto" +
                    " AS [Parametros_analisis.Valor_por_defecto], \r\n            T.Tipo_parametro AS [Parame" +
                    "tros_analisis.Tipo_parametro], \r\n            T.Fk_grupo AS [Parametros_analisis.Fk_grupo" +
                    "], \r\n            T.Especificacion AS [Parametros_analisis.Especificacion], \r\n         " +
                    "   T.Param_fijo_legislacion AS [Parametros_analisis.Param_fijo_legislacion], \r\n        " +
                    "    T.Texto_no_conformidad AS [Parametros_analisis.Texto_no_conformidad], \r\n            " +
                    "T.Texto_conformidad AS [Parametros_analisis.Texto_conformidad], \r\n            T.No_imp_" +
                    "variedad_pri AS [Parametros_analisis.No_imp_variedad_pri], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.Parametros_analisis AS T\r\n    ) AS T1");
            // The builder's text is read once, here, after both appends, and paired with the
            // Parametros_analisis set name.
            return new KeyValuePair<string, string>("Entities.Parametros_analisis", builder.ToString());
        }

        // Constructing Ped_compra_impuestos
        private KeyValuePair<string, string> GetView484()
        {
            // Thirteen values build SolrelorModel.Ped_compra_impuestos, starting with Id, Serie
            // and Numero. They continue with paired Valor_ and Importe_ columns for iva, recargo
            // and irpf, each Valor_ column placed just before its Importe_ column at both levels.
            return new KeyValuePair<string, string>("Entities.Ped_compra_impuestos", "\r\n    SELECT VALU" +
                    "E -- Constructing Ped_compra_impuestos\r\n        [SolrelorModel.Ped_compra_impuestos](T1" +
                    ".[Ped_compra_impuestos.Id], T1.[Ped_compra_impuestos.Serie], T1.[Ped_compra_impuestos.Numero]" +
                    ", T1.[Ped_compra_impuestos.Codigo_impuesto], T1.[Ped_compra_impuestos.Importe_base], T1.[Ped_" +
                    "compra_impuestos.Valor_iva], T1.[Ped_compra_impuestos.Importe_iva], T1.[Ped_compra_impuestos" +
                    ".Valor_recargo], T1.[Ped_compra_impuestos.Importe_recargo], T1.[Ped_compra_impuestos.Valor_ir" +
                    "pf], T1.[Ped_compra_impuestos.Importe_irpf], T1.[Ped_compra_impuestos.Importe_total], T1.[Ped" +
                    "_compra_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS [Ped_compra_impuestos.Id], \r\n            T.Serie AS [Ped_compra_impuestos.Serie" +
                    "], \r\n            T.Numero AS [Ped_compra_impuestos.Numero], \r\n            T.Codigo_impues" +
                    "to AS [Ped_compra_impuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Ped_com" +
                    "pra_impuestos.Importe_base], \r\n            T.Valor_iva AS [Ped_compra_impuestos.Valor_i" +
                    "va], \r\n            T.Importe_iva AS [Ped_compra_impuestos.Importe_iva], \r\n            T." +
                    "Valor_recargo AS [Ped_compra_impuestos.Valor_recargo], \r\n            T.Importe_recargo A" +
                    "S [Ped_compra_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_compra_impu" +
                    "estos.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_compra_impuestos.Importe_irpf]" +
                    ", \r\n            T.Importe_total AS [Ped_compra_impuestos.Importe_total], \r\n            T" +
                    ".Repercutir_total_documento AS [Ped_compra_impuestos.Repercutir_total_documento], \r\n        " +
                    "    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_impuestos AS T" +
                    "\r\n    ) AS T1");
        }
    }

    #pragma warning restore 1591
}
