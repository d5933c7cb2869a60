/*
 * Supplies precomputed Entity SQL views for the Entity Framework mapping layer through a class
 * derived from System.Data.Mapping.EntityViewContainer. Each method returns a pair whose key names
 * the entity set the view fills and whose value is the query text that fills it. GetView1275 reads
 * the store set V_FacturasSimplCabecera into the conceptual set, assembling a long query in a
 * StringBuilder. GetView1276 and GetView1277 form a pair for Firmas_digitales_docs: one builds
 * store rows from conceptual entities, the other builds entities from store rows. The methods
 * share no fields and need no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// This is the read view for V_FacturasSimplCabecera. It maps each column of the store set
        /// SolrelorModelStoreContainer.V_FacturasSimplCabecera to the property of the same name,
        /// with no renaming, filtering or computed value. Any column added to or removed from the
        /// store side must be added or removed here, in both the inner projection and the
        /// constructor list. Otherwise the view no longer matches the model it is built against.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1275()
        {
            // The capacity argument only presizes the builder's buffer and neither caps nor pads
            // the text. If the appended pieces run longer, the builder grows; if they run shorter,
            // the spare room goes unused. ToString returns the same query either way, so editing
            // the query never requires touching this number for correctness. The builder is local,
            // so every call starts from an empty buffer and no two calls share text.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(11771);
            // The arguments inside SELECT VALUE bind by position, not by name, to the properties
            // of SolrelorModel.V_FacturasSimplCabecera in the order the model declares them. If one
            // argument is reordered, added or dropped without the same change to the model, every
            // later value lands in the wrong property, or the view fails where a type no longer
            // fits.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasSimplCabecera\r\n        [SolrelorMod" +
                    "el.V_FacturasSimplCabecera](T1.[V_FacturasSimplCabecera.Con_fitosanitarios], T1." +
                    "[V_FacturasSimplCabecera.Serie], T1.[V_FacturasSimplCabecera.Numero], T1.[V_Fact" +
                    "urasSimplCabecera.Desc_centro], T1.[V_FacturasSimplCabecera.Usuario], T1.[V_Fact" +
                    "urasSimplCabecera.Fecha_hora], T1.[V_FacturasSimplCabecera.Fecha], T1.[V_Factura" +
                    "sSimplCabecera.Hora], T1.[V_FacturasSimplCabecera.Fk_cliente], T1.[V_FacturasSim" +
                    "plCabecera.Total_factura], T1.[V_FacturasSimplCabecera.Cerrado_tpv], T1.[V_Factu" +
                    "rasSimplCabecera.Fk_cierre_caja], T1.[V_FacturasSimplCabecera.NombreCompleto], T" +
                    "1.[V_FacturasSimplCabecera.Terminal], T1.[V_FacturasSimplCabecera.Fk_centro], T1" +
                    ".[V_FacturasSimplCabecera.Fecha_operacion], T1.[V_FacturasSimplCabecera.Fk_perso" +
                    "na_tpv], T1.[V_FacturasSimplCabecera.Fk_numero_relacionada], T1.[V_FacturasSimpl" +
                    "Cabecera.Fk_serie_relacionada], T1.[V_FacturasSimplCabecera.Fecha_modificacion]," +
                    " T1.[V_FacturasSimplCabecera.Usuario_modificacion], T1.[V_FacturasSimplCabecera." +
                    "Importe_total_entregado], T1.[V_FacturasSimplCabecera.Cambio_entregar], T1.[V_Fa" +
                    "cturasSimplCabecera.Nombre_cliente], T1.[V_FacturasSimplCabecera.Identificacion_" +
                    "cliente], T1.[V_FacturasSimplCabecera.Direccion_completa], T1.[V_FacturasSimplCa" +
                    "becera.Municipio], T1.[V_FacturasSimplCabecera.Codigo_postal], T1.[V_FacturasSim" +
                    "plCabecera.TPV_codigo_postal], T1.[V_FacturasSimplCabecera.TPV_direccion], T1.[V" +
                    "_FacturasSimplCabecera.TPV_municipio], T1.[V_FacturasSimplCabecera.TPV_nombre], ");
            // The pieces are cut at fixed widths, not at token boundaries. This chunk continues
            // the constructor argument list, and its last piece stops inside a bracketed name that
            // the next Append finishes with ".Numero_factura]". Each Append makes sense only after
            // the one before it, so the six calls must run in this order. An edit to an argument
            // near a cut has to change both chunks. Dropping or reordering a call splits
            // identifiers like this one rather than removing a clean column.
            queryBuilder.Append("T1.[V_FacturasSimplCabecera.Cliente_generico_tpv], T1.[V_FacturasSimplCabecera.i" +
                    "dentificacion_ficha_cliente], T1.[V_FacturasSimplCabecera.Tipo_identificacion_fi" +
                    "cha_cliente], T1.[V_FacturasSimplCabecera.Fis_codigo_postal], T1.[V_FacturasSimp" +
                    "lCabecera.Fis_direccion], T1.[V_FacturasSimplCabecera.Fis_comarca], T1.[V_Factur" +
                    "asSimplCabecera.Fis_descripcion], T1.[V_FacturasSimplCabecera.Fis_municipio], T1" +
                    ".[V_FacturasSimplCabecera.num_carnet_aplicador], T1.[V_FacturasSimplCabecera.Dni" +
                    "_propietario_carnet_aplicador], T1.[V_FacturasSimplCabecera.Fis_numero], T1.[V_F" +
                    "acturasSimplCabecera.Fis_pais], T1.[V_FacturasSimplCabecera.Fis_piso], T1.[V_Fac" +
                    "turasSimplCabecera.Fis_provincia], T1.[V_FacturasSimplCabecera.Fis_puerta], T1.[" +
                    "V_FacturasSimplCabecera.Fis_via_publica], T1.[V_FacturasSimplCabecera.EsRectific" +
                    "ativa], T1.[V_FacturasSimplCabecera.Tarifa], T1.[V_FacturasSimplCabecera.Iva_inc" +
                    "luido], T1.[V_FacturasSimplCabecera.Fk_divisa], T1.[V_FacturasSimplCabecera.Fk_r" +
                    "epresentante1], T1.[V_FacturasSimplCabecera.Fk_representante2], T1.[V_FacturasSi" +
                    "mplCabecera.Dto_pp], T1.[V_FacturasSimplCabecera.Dto_esp], T1.[V_FacturasSimplCa" +
                    "becera.Su_referencia], T1.[V_FacturasSimplCabecera.Notas_internas], T1.[V_Factur" +
                    "asSimplCabecera.Notas_factura], T1.[V_FacturasSimplCabecera.Dev_serie], T1.[V_Fa" +
                    "cturasSimplCabecera.Dev_numero], T1.[V_FacturasSimplCabecera.Dev_descripcion], T" +
                    "1.[V_FacturasSimplCabecera.Fk_mot_devolucion], T1.[V_FacturasSimplCabecera.Fecha" +
                    "_cierre_inv], T1.[V_FacturasSimplCabecera.Provincia], T1.[V_FacturasSimplCabecer" +
                    "a.Pais], T1.[V_FacturasSimplCabecera.Serie_factura], T1.[V_FacturasSimplCabecera");
            // The constructor list closes with Telefono, the 96th argument, and the inner query
            // starts here. Each inner column renames a store column T.X to
            // [V_FacturasSimplCabecera.X]. The brackets are needed because the alias contains a
            // dot, and the outer list reads those same aliases through T1. Worked example: T.Serie
            // becomes [V_FacturasSimplCabecera.Serie], and T1.[V_FacturasSimplCabecera.Serie] is
            // the 2nd argument, so it fills the model's 2nd property. Dropping Hora, the 8th
            // argument, would shift Fk_cliente into Hora's slot.
            queryBuilder.Append(".Numero_factura], T1.[V_FacturasSimplCabecera.Nombre_representante1], T1.[V_Fact" +
                    "urasSimplCabecera.Nombre_representante2], T1.[V_FacturasSimplCabecera.Cliente_in" +
                    "terno], T1.[V_FacturasSimplCabecera.Vales_desde], T1.[V_FacturasSimplCabecera.Va" +
                    "les_hasta], T1.[V_FacturasSimplCabecera.Fk_grupo_tpv], T1.[V_FacturasSimplCabece" +
                    "ra.Desc_grupo_tpv], T1.[V_FacturasSimplCabecera.Importe_base], T1.[V_FacturasSim" +
                    "plCabecera.Formas_pago], T1.[V_FacturasSimplCabecera.Provincia_centro], T1.[V_Fa" +
                    "cturasSimplCabecera.Direccion_centro], T1.[V_FacturasSimplCabecera.CP_centro], T" +
                    "1.[V_FacturasSimplCabecera.Via_publica], T1.[V_FacturasSimplCabecera.Telefono_ce" +
                    "ntro], T1.[V_FacturasSimplCabecera.Email_centro], T1.[V_FacturasSimplCabecera.Mu" +
                    "nicipio_centro], T1.[V_FacturasSimplCabecera.Telefono_ticket], T1.[V_FacturasSim" +
                    "plCabecera.Otros], T1.[V_FacturasSimplCabecera.Idioma_reportes], T1.[V_FacturasS" +
                    "implCabecera.C_puntual_codigo_postal], T1.[V_FacturasSimplCabecera.C_puntual_dir" +
                    "eccion], T1.[V_FacturasSimplCabecera.C_puntual_municipio], T1.[V_FacturasSimplCa" +
                    "becera.C_puntual_nombre], T1.[V_FacturasSimplCabecera.Fecha_cierre_caja], T1.[V_" +
                    "FacturasSimplCabecera.Fk_empresa], T1.[V_FacturasSimplCabecera.Codigo_ropo], T1." +
                    "[V_FacturasSimplCabecera.Fecha_reto], T1.[V_FacturasSimplCabecera.Telefono])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Con_fitosanitarios AS [V_FacturasSimplC" +
                    "abecera.Con_fitosanitarios], \r\n            T.Serie AS [V_FacturasSimplCabecera.S" +
                    "erie], \r\n            T.Numero AS [V_FacturasSimplCabecera.Numero], \r\n           " +
                    " T.Desc_centro AS [V_FacturasSimplCabecera.Desc_centro], \r\n            T.Usuario" +
                    " AS [V_FacturasSimplCabecera.Usuario], \r\n            T.Fecha_hora AS [V_Facturas" +
                    "SimplCabecera.Fecha_hora], \r\n            T.Fecha AS [V_FacturasSimplCabecera.Fec" +
                    "ha], \r\n            T.Hora AS [V_FacturasSimplCabecera.Hora], \r\n            T.Fk_" +
                    "cliente AS [V_FacturasSimplCabecera.Fk_cliente], \r\n            T.Total_factura A" +
                    "S [V_FacturasSimplCabecera.Total_factura], \r\n            T.Cerrado_tpv AS [V_Fac" +
                    "turasSimplCabecera.Cerrado_tpv], \r\n            T.Fk_cierre_caja AS [V_FacturasSi" +
                    "mplCabecera.Fk_cierre_caja], \r\n            T.NombreCompleto AS [V_FacturasSimplC" +
                    "abecera.NombreCompleto], \r\n            T.Terminal AS [V_FacturasSimplCabecera.Te" +
                    "rminal], \r\n            T.Fk_centro AS [V_FacturasSimplCabecera.Fk_centro], \r\n   " +
                    "         T.Fecha_operacion AS [V_FacturasSimplCabecera.Fecha_operacion], \r\n     " +
                    "       T.Fk_persona_tpv AS [V_FacturasSimplCabecera.Fk_persona_tpv], \r\n         " +
                    "   T.Fk_numero_relacionada AS [V_FacturasSimplCabecera.Fk_numero_relacionada], \r");
            // The line feed at the start of this chunk completes the carriage return that ended
            // the previous one, so even the \r\n breaks in the query text are split across Append
            // calls. The breaks and indentation only lay out the text. Still, deleting one half of
            // such a pair while editing leaves a stray character in the query. The columns below
            // continue the inner projection, one alias per store column.
            queryBuilder.Append("\n            T.Fk_serie_relacionada AS [V_FacturasSimplCabecera.Fk_serie_relacio" +
                    "nada], \r\n            T.Fecha_modificacion AS [V_FacturasSimplCabecera.Fecha_modi" +
                    "ficacion], \r\n            T.Usuario_modificacion AS [V_FacturasSimplCabecera.Usua" +
                    "rio_modificacion], \r\n            T.Importe_total_entregado AS [V_FacturasSimplCa" +
                    "becera.Importe_total_entregado], \r\n            T.Cambio_entregar AS [V_FacturasS" +
                    "implCabecera.Cambio_entregar], \r\n            T.Nombre_cliente AS [V_FacturasSimp" +
                    "lCabecera.Nombre_cliente], \r\n            T.Identificacion_cliente AS [V_Facturas" +
                    "SimplCabecera.Identificacion_cliente], \r\n            T.Direccion_completa AS [V_" +
                    "FacturasSimplCabecera.Direccion_completa], \r\n            T.Municipio AS [V_Factu" +
                    "rasSimplCabecera.Municipio], \r\n            T.Codigo_postal AS [V_FacturasSimplCa" +
                    "becera.Codigo_postal], \r\n            T.TPV_codigo_postal AS [V_FacturasSimplCabe" +
                    "cera.TPV_codigo_postal], \r\n            T.TPV_direccion AS [V_FacturasSimplCabece" +
                    "ra.TPV_direccion], \r\n            T.TPV_municipio AS [V_FacturasSimplCabecera.TPV" +
                    "_municipio], \r\n            T.TPV_nombre AS [V_FacturasSimplCabecera.TPV_nombre]," +
                    " \r\n            T.Cliente_generico_tpv AS [V_FacturasSimplCabecera.Cliente_generi" +
                    "co_tpv], \r\n            T.identificacion_ficha_cliente AS [V_FacturasSimplCabecer" +
                    "a.identificacion_ficha_cliente], \r\n            T.Tipo_identificacion_ficha_clien" +
                    "te AS [V_FacturasSimplCabecera.Tipo_identificacion_ficha_cliente], \r\n           " +
                    " T.Fis_codigo_postal AS [V_FacturasSimplCabecera.Fis_codigo_postal], \r\n         " +
                    "   T.Fis_direccion AS [V_FacturasSimplCabecera.Fis_direccion], \r\n            T.F" +
                    "is_comarca AS [V_FacturasSimplCabecera.Fis_comarca], \r\n            T.Fis_descrip" +
                    "cion AS [V_FacturasSimplCabecera.Fis_descripcion], \r\n            T.Fis_municipio");
            // Unlike the constructor arguments, the inner columns are reached by alias, not by
            // position, so their order here does not decide which property gets which value. They
            // follow the outer list's order all the same, which lets an edit be checked pairwise:
            // Fis_municipio is the 40th entry in both lists and num_carnet_aplicador the 41st.
            // Each T.X must name a column of the store set exactly as it is spelled there.
            queryBuilder.Append(" AS [V_FacturasSimplCabecera.Fis_municipio], \r\n            T.num_carnet_aplicado" +
                    "r AS [V_FacturasSimplCabecera.num_carnet_aplicador], \r\n            T.Dni_propiet" +
                    "ario_carnet_aplicador AS [V_FacturasSimplCabecera.Dni_propietario_carnet_aplicad" +
                    "or], \r\n            T.Fis_numero AS [V_FacturasSimplCabecera.Fis_numero], \r\n     " +
                    "       T.Fis_pais AS [V_FacturasSimplCabecera.Fis_pais], \r\n            T.Fis_pis" +
                    "o AS [V_FacturasSimplCabecera.Fis_piso], \r\n            T.Fis_provincia AS [V_Fac" +
                    "turasSimplCabecera.Fis_provincia], \r\n            T.Fis_puerta AS [V_FacturasSimp" +
                    "lCabecera.Fis_puerta], \r\n            T.Fis_via_publica AS [V_FacturasSimplCabece" +
                    "ra.Fis_via_publica], \r\n            T.EsRectificativa AS [V_FacturasSimplCabecera" +
                    ".EsRectificativa], \r\n            T.Tarifa AS [V_FacturasSimplCabecera.Tarifa], \r" +
                    "\n            T.Iva_incluido AS [V_FacturasSimplCabecera.Iva_incluido], \r\n       " +
                    "     T.Fk_divisa AS [V_FacturasSimplCabecera.Fk_divisa], \r\n            T.Fk_repr" +
                    "esentante1 AS [V_FacturasSimplCabecera.Fk_representante1], \r\n            T.Fk_re" +
                    "presentante2 AS [V_FacturasSimplCabecera.Fk_representante2], \r\n            T.Dto" +
                    "_pp AS [V_FacturasSimplCabecera.Dto_pp], \r\n            T.Dto_esp AS [V_FacturasS" +
                    "implCabecera.Dto_esp], \r\n            T.Su_referencia AS [V_FacturasSimplCabecera");
            // Every column here, like the rest of the projection, passes through as it is. There
            // is no CASE, COALESCE or cast, so a null in a store column such as Dev_serie or
            // Fecha_cierre_inv reaches the entity as a null value, with no default put in by the
            // view. Values also keep the type the store column has. Any conversion has to happen
            // in the mapping types themselves, not in this text.
            queryBuilder.Append(".Su_referencia], \r\n            T.Notas_internas AS [V_FacturasSimplCabecera.Nota" +
                    "s_internas], \r\n            T.Notas_factura AS [V_FacturasSimplCabecera.Notas_fac" +
                    "tura], \r\n            T.Dev_serie AS [V_FacturasSimplCabecera.Dev_serie], \r\n     " +
                    "       T.Dev_numero AS [V_FacturasSimplCabecera.Dev_numero], \r\n            T.Dev" +
                    "_descripcion AS [V_FacturasSimplCabecera.Dev_descripcion], \r\n            T.Fk_mo" +
                    "t_devolucion AS [V_FacturasSimplCabecera.Fk_mot_devolucion], \r\n            T.Fec" +
                    "ha_cierre_inv AS [V_FacturasSimplCabecera.Fecha_cierre_inv], \r\n            T.Pro" +
                    "vincia AS [V_FacturasSimplCabecera.Provincia], \r\n            T.Pais AS [V_Factur" +
                    "asSimplCabecera.Pais], \r\n            T.Serie_factura AS [V_FacturasSimplCabecera" +
                    ".Serie_factura], \r\n            T.Numero_factura AS [V_FacturasSimplCabecera.Nume" +
                    "ro_factura], \r\n            T.Nombre_representante1 AS [V_FacturasSimplCabecera.N" +
                    "ombre_representante1], \r\n            T.Nombre_representante2 AS [V_FacturasSimpl" +
                    "Cabecera.Nombre_representante2], \r\n            T.Cliente_interno AS [V_FacturasS" +
                    "implCabecera.Cliente_interno], \r\n            T.Vales_desde AS [V_FacturasSimplCa" +
                    "becera.Vales_desde], \r\n            T.Vales_hasta AS [V_FacturasSimplCabecera.Val" +
                    "es_hasta], \r\n            T.Fk_grupo_tpv AS [V_FacturasSimplCabecera.Fk_grupo_tpv" +
                    "], \r\n            T.Desc_grupo_tpv AS [V_FacturasSimplCabecera.Desc_grupo_tpv], \r");
            // The last inner column, True AS _from0, is a constant that none of the 96 constructor
            // arguments reads, so it reaches no property. The FROM clause has a single source,
            // SolrelorModelStoreContainer.V_FacturasSimplCabecera aliased as T, with no join. So
            // each store row yields exactly one entity: 500 rows give 500 entities. The closing ")
            // AS T1" names the derived table that the outer SELECT VALUE reads from, and T1 must
            // match that prefix in every argument.
            queryBuilder.Append("\n            T.Importe_base AS [V_FacturasSimplCabecera.Importe_base], \r\n       " +
                    "     T.Formas_pago AS [V_FacturasSimplCabecera.Formas_pago], \r\n            T.Pro" +
                    "vincia_centro AS [V_FacturasSimplCabecera.Provincia_centro], \r\n            T.Dir" +
                    "eccion_centro AS [V_FacturasSimplCabecera.Direccion_centro], \r\n            T.CP_" +
                    "centro AS [V_FacturasSimplCabecera.CP_centro], \r\n            T.Via_publica AS [V" +
                    "_FacturasSimplCabecera.Via_publica], \r\n            T.Telefono_centro AS [V_Factu" +
                    "rasSimplCabecera.Telefono_centro], \r\n            T.Email_centro AS [V_FacturasSi" +
                    "mplCabecera.Email_centro], \r\n            T.Municipio_centro AS [V_FacturasSimplC" +
                    "abecera.Municipio_centro], \r\n            T.Telefono_ticket AS [V_FacturasSimplCa" +
                    "becera.Telefono_ticket], \r\n            T.Otros AS [V_FacturasSimplCabecera.Otros" +
                    "], \r\n            T.Idioma_reportes AS [V_FacturasSimplCabecera.Idioma_reportes]," +
                    " \r\n            T.C_puntual_codigo_postal AS [V_FacturasSimplCabecera.C_puntual_c" +
                    "odigo_postal], \r\n            T.C_puntual_direccion AS [V_FacturasSimplCabecera.C" +
                    "_puntual_direccion], \r\n            T.C_puntual_municipio AS [V_FacturasSimplCabe" +
                    "cera.C_puntual_municipio], \r\n            T.C_puntual_nombre AS [V_FacturasSimplC" +
                    "abecera.C_puntual_nombre], \r\n            T.Fecha_cierre_caja AS [V_FacturasSimpl" +
                    "Cabecera.Fecha_cierre_caja], \r\n            T.Fk_empresa AS [V_FacturasSimplCabec" +
                    "era.Fk_empresa], \r\n            T.Codigo_ropo AS [V_FacturasSimplCabecera.Codigo_" +
                    "ropo], \r\n            T.Fecha_reto AS [V_FacturasSimplCabecera.Fecha_reto], \r\n   " +
                    "         T.Telefono AS [V_FacturasSimplCabecera.Telefono], \r\n            True AS" +
                    " _from0\r\n        FROM SolrelorModelStoreContainer.V_FacturasSimplCabecera AS T\r\n" +
                    "    ) AS T1");
            // The key is the conceptual set Entities.V_FacturasSimplCabecera, the set whose
            // entities this query produces, while the query itself reads the store set. The value
            // is the full text joined from all six chunks in order. A new pair and a new string
            // are built on each call, and nothing is cached in this method. Changing the key
            // without changing the constructed type would pair the query with a set it does not
            // describe.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasSimplCabecera", queryBuilder.ToString());
        }
        /// <summary>
        /// Unlike GetView1275, the text is a single expression of joined literals with no
        /// StringBuilder, so no Append calls need ordering. The literals still break mid-name, as
        /// in "[Firmas_digitales_docs" followed by ".Numero]", and only the joined string is a
        /// valid query. The key names the store set, while FROM reads
        /// Entities.Firmas_digitales_docs. Worked example: T1.[Firmas_digitales_docs.Id] is the 1st
        /// argument and T1.[Firmas_digitales_docs.pdf] the 11th, so they fill the 1st and 11th
        /// columns of the store row type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1276()
        {
            // This is the write direction for signatures. Keyed by the store set, it builds the
            // store row type SolrelorModel.Store.Firmas_digitales_docs from the conceptual set
            // Entities.Firmas_digitales_docs. Saving a signature therefore writes exactly these 14
            // columns. GetView1277 is its mirror for reading. Both column lists must stay the same
            // and in the same order, or a row would not read back the way it was written.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Firmas_digitales_docs", "\r\n    SELECT VALUE -- Constructing Firmas_digitales_docs\r\n        [SolrelorModel.Store" +
                    ".Firmas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1.[Firmas_digitales_docs" +
                    ".SerieTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_docs.Numer" +
                    "o], T1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre]," +
                    " T1.[Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[F" +
                    "irmas_digitales_docs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas" +
                    "_digitales_docs.pdf], T1.[Firmas_digitales_docs.Pdf_hash], T1.[Firmas_digitales_do" +
                    "cs.Fecha_invalidacion], T1.[Firmas_digitales_docs.Usuario_invalidacion])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [Firmas_digitales_docs.Id], \r\n            T." +
                    "SerieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], \r\n            T.Serie AS [Fir" +
                    "mas_digitales_docs.Serie], \r\n            T.Numero AS [Firmas_digitales_docs.Numero]" +
                    ", \r\n            T.Identificacion AS [Firmas_digitales_docs.Identificacion], \r\n      " +
                    "      T.Nombre AS [Firmas_digitales_docs.Nombre], \r\n            T.Usuario AS [Firm" +
                    "as_digitales_docs.Usuario], \r\n            T.Fecha_hora AS [Firmas_digitales_docs.Fe" +
                    "cha_hora], \r\n            T.Observaciones AS [Firmas_digitales_docs.Observaciones]" +
                    ", \r\n            T.Firma AS [Firmas_digitales_docs.Firma], \r\n            T.pdf AS" +
                    " [Firmas_digitales_docs.pdf], \r\n            T.Pdf_hash AS [Firmas_digitales_docs.Pdf" +
                    "_hash], \r\n            T.Fecha_invalidacion AS [Firmas_digitales_docs.Fecha_invalidac" +
                    "ion], \r\n            T.Usuario_invalidacion AS [Firmas_digitales_docs.Usuario_invalid" +
                    "acion], \r\n            True AS _from0\r\n        FROM Entities.Firmas_digitales_docs AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// The constructed type here is SolrelorModel.Firmas_digitales_docs, while GetView1276
        /// constructs SolrelorModel.Store.Firmas_digitales_docs. The aliases and the argument order
        /// are the same in both. The key Entities.Firmas_digitales_docs is the very name
        /// GetView1276 reads in its FROM clause, which is how both methods refer to one conceptual
        /// set. Each column name appears three times in each method: as T.X, as the alias and in
        /// the outer list. Renaming one column therefore touches six spots across the two methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1277()
        {
            // This is the read direction for signatures. Keyed by the conceptual set, it builds
            // SolrelorModel.Firmas_digitales_docs from the store set, one column per property of
            // the same name. There is no WHERE clause, so every stored row comes back as an
            // entity, including rows whose Fecha_invalidacion or Usuario_invalidacion is set. Code
            // that should see only valid signatures has to filter for itself.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Firmas_digitales_docs", "\r\n    SELECT VALUE -- Constructing Firmas_digitales_docs\r\n        [SolrelorModel.Fir" +
                    "mas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1.[Firmas_digitales_docs.Seri" +
                    "eTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_docs.Numero], T" +
                    "1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre], T1.[" +
                    "Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[Firmas" +
                    "_digitales_docs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas_digi" +
                    "tales_docs.pdf], T1.[Firmas_digitales_docs.Pdf_hash], T1.[Firmas_digitales_docs.F" +
                    "echa_invalidacion], T1.[Firmas_digitales_docs.Usuario_invalidacion])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Id AS [Firmas_digitales_docs.Id], \r\n            T.Se" +
                    "rieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], \r\n            T.Serie AS [Firmas" +
                    "_digitales_docs.Serie], \r\n            T.Numero AS [Firmas_digitales_docs.Numero], \r" +
                    "\n            T.Identificacion AS [Firmas_digitales_docs.Identificacion], \r\n        " +
                    "    T.Nombre AS [Firmas_digitales_docs.Nombre], \r\n            T.Usuario AS [Firmas" +
                    "_digitales_docs.Usuario], \r\n            T.Fecha_hora AS [Firmas_digitales_docs.Fech" +
                    "a_hora], \r\n            T.Observaciones AS [Firmas_digitales_docs.Observaciones], \r" +
                    "\n            T.Firma AS [Firmas_digitales_docs.Firma], \r\n            T.pdf AS [Firm" +
                    "as_digitales_docs.pdf], \r\n            T.Pdf_hash AS [Firmas_digitales_docs.Pdf_hash" +
                    "], \r\n            T.Fecha_invalidacion AS [Firmas_digitales_docs.Fecha_invalidacion]," +
                    " \r\n            T.Usuario_invalidacion AS [Firmas_digitales_docs.Usuario_invalidacio" +
                    "n], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Firmas_di" +
                    "gitales_docs AS T\r\n    ) AS T1");
        }
    }
}
