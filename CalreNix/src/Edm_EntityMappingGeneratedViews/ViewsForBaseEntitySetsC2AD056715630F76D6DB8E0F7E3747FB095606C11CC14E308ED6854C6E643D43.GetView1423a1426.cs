namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Query View Constructing V_FincasCultivos[SolrelorModel.V_FincasCultivos](T1.[V_FincasCultivos.Tipo_seccion], T1.[V_FincasCultivos.Marco_plantacion1], T1.[V_FincasCultivos.Marco_plantacion2], T1.[V_FincasCultivos.Num_elementos], T1.[V_FincasCultivos.Pie], T1.[V_FincasCultivos.Clon], T1.[V_FincasCultivos.Ha_anejos], T1.[V_FincasCultivos.Observaciones_cultivos], T1.[V_FincasCultivos.Codigo], T1.[V_FincasCultivos.Id_finca], T1.[V_FincasCultivos.Descripcion], T1.[V_FincasCultivos.Paraje], T1.[V_FincasCultivos.Poligono], T1.[V_FincasCultivos.Parcela], T1.[V_FincasCultivos.Direccion_sigpac], T1.[V_FincasCultivos.Codigo_postal], T1.[V_FincasCultivos.Codigo_municipio], T1.[V_FincasCultivos.Sigpac], T1.[V_FincasCultivos.Fk_entidad], T1.[V_FincasCultivos.Declara_DUN], T1.[V_FincasCultivos.Ref_catastral_urbana], T1.[V_FincasCultivos.Article], T1.[V_FincasCultivos.Fecha_plant_desde], T1.[V_FincasCultivos.Fecha_plant_hasta], T1.[V_FincasCultivos.Semana_desde], T1.[V_FincasCultivos.Semana_hasta], T1.[V_FincasCultivos.NombreCompleto], T1.[V_FincasCultivos.Desc_articulo_cultivo], T1.[V_FincasCultivos.Id], T1.[V_FincasCultivos.Fk_variedad], T1.[V_FincasCultivos.Desc_variedad], T1.[V_FincasCultivos.Año_plantacion_finca], T1.[V_FincasCultivos.Año_plantacion_parcela], T1.[V_FincasCultivos.Estado], T1.[V_FincasCultivos.Fecha_baja], T1.[V_FincasCultivos.Sup_cultivo], T1.[V_FincasCultivos.Sup_parcela], T1.[V_FincasCultivos.Sup_catastro_finca], T1.[V_FincasCultivos.Cava_guarda_superior_parcela], T1.[V_FincasCultivos.Cava_guarda_superior_finca], T1.[V_FincasCultivos.Id_parcela], T1.[V_FincasCultivos.IdAuto], T1.[V_FincasCultivos.Edad])
        ///     FROM (
        ///         SELECT 
        ///             T.Tipo_seccion AS [V_FincasCultivos.Tipo_seccion], 
        ///             T.Marco_plantacion1 AS [V_FincasCultivos.Marco_plantacion1], 
        ///             T.Marco_plantacion2 AS [V_FincasCultivos.Marco_plantacion2], 
        ///             T.Num_elementos AS [V_FincasCultivos.Num_elementos], 
        ///             T.Pie AS [V_FincasCultivos.Pie], 
        ///             T.Clon AS [V_FincasCultivos.Clon], 
        ///             T.Ha_anejos AS [V_FincasCultivos.Ha_anejos], 
        ///             T.Observaciones_cultivos AS [V_FincasCultivos.Observaciones_cultivos], 
        ///             T.Codigo AS [V_FincasCultivos.Codigo], 
        ///             T.Id_finca AS [V_FincasCultivos.Id_finca], 
        ///             T.Descripcion AS [V_FincasCultivos.Descripcion], 
        ///             T.Paraje AS [V_FincasCultivos.Paraje], 
        ///             T.Poligono AS [V_FincasCultivos.Poligono], 
        ///             T.Parcela AS [V_FincasCultivos.Parcela], 
        ///             T.Direccion_sigpac AS [V_FincasCultivos.Direccion_sigpac], 
        ///             T.Codigo_postal AS [V_FincasCultivos.Codigo_postal], 
        ///             T.Codigo_municipio AS [V_FincasCultivos.Codigo_municipio], 
        ///             T.Sigpac AS [V_FincasCultivos.Sigpac], 
        ///             T.Fk_entidad AS [V_FincasCultivos.Fk_entidad], 
        ///             T.Declara_DUN AS [V_FincasCultivos.Declara_DUN], 
        ///             T.Ref_catastral_urbana AS [V_FincasCultivos.Ref_catastral_urbana], 
        ///             T.Article AS [V_FincasCultivos.Article], 
        ///             T.Fecha_plant_desde AS [V_FincasCultivos.Fecha_plant_desde], 
        ///             T.Fecha_plant_hasta AS [V_FincasCultivos.Fecha_plant_hasta], 
        ///             T.Semana_desde AS [V_FincasCultivos.Semana_desde], 
        ///             T.Semana_hasta AS [V_FincasCultivos.Semana_hasta], 
        ///             T.NombreCompleto AS [V_FincasCultivos.NombreCompleto], 
        ///             T.Desc_articulo_cultivo AS [V_FincasCultivos.Desc_articulo_cultivo], 
        ///             T.Id AS [V_FincasCultivos.Id], 
        ///             T.Fk_variedad AS [V_FincasCultivos.Fk_variedad], 
        ///             T.Desc_variedad AS [V_FincasCultivos.Desc_variedad], 
        ///             T.[Año_plantacion_finca] AS [V_FincasCultivos.Año_plantacion_finca], 
        ///             T.[Año_plantacion_parcela] AS [V_FincasCultivos.Año_plantacion_parcela], 
        ///             T.Estado AS [V_FincasCultivos.Estado], 
        ///             T.Fecha_baja AS [V_FincasCultivos.Fecha_baja], 
        ///             T.Sup_cultivo AS [V_FincasCultivos.Sup_cultivo], 
        ///             T.Sup_parcela AS [V_FincasCultivos.Sup_parcela], 
        ///             T.Sup_catastro_finca AS [V_FincasCultivos.Sup_catastro_finca], 
        ///             T.Cava_guarda_superior_parcela AS [V_FincasCultivos.Cava_guarda_superior_parcela], 
        ///             T.Cava_guarda_superior_finca AS [V_FincasCultivos.Cava_guarda_superior_finca], 
        ///             T.Id_parcela AS [V_FincasCultivos.Id_parcela], 
        ///             T.IdAuto AS [V_FincasCultivos.IdAuto], 
        ///             T.Edad AS [V_FincasCultivos.Edad], 
        ///             True AS _from0
        ///         FROM SolrelorModelStoreContainer.V_FincasCultivos AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView1423()
        {
            // Query view for the conceptual set Entities.V_FincasCultivos. It is built from the
            // store extent SolrelorModelStoreContainer.V_FincasCultivos, so reads of that entity
            // set run through this text. The capacity of 4625 is only a starting size for the
            // builder. If the text grows past it, the builder enlarges itself, so the number never
            // cuts the view short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4625);
            // The Entity SQL is split into fixed-width pieces that often break inside an
            // identifier, as with "V_Fi" here and "ncasCultivos" on the next line. Only the joined
            // result is meaningful. Pieces must not be reordered, trimmed or given separators, or
            // names such as V_FincasCultivos split in two and the view no longer parses.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasCultivos\r\n        [SolrelorModel.V_Fi");
            // The type constructor takes its arguments by position, so this list must follow the
            // declared property order of SolrelorModel.V_FincasCultivos. Two properties of the same
            // type in swapped places would still parse but fill the wrong members.
            // Marco_plantacion1 and Marco_plantacion2 are one such pair.
            builder.Append("ncasCultivos](T1.[V_FincasCultivos.Tipo_seccion], T1.[V_FincasCultivos.Marco_pla");
            builder.Append("ntacion1], T1.[V_FincasCultivos.Marco_plantacion2], T1.[V_FincasCultivos.Num_ele");
            builder.Append("mentos], T1.[V_FincasCultivos.Pie], T1.[V_FincasCultivos.Clon], T1.[V_FincasCult");
            builder.Append("ivos.Ha_anejos], T1.[V_FincasCultivos.Observaciones_cultivos], T1.[V_FincasCulti");
            builder.Append("vos.Codigo], T1.[V_FincasCultivos.Id_finca], T1.[V_FincasCultivos.Descripcion], ");
            builder.Append("T1.[V_FincasCultivos.Paraje], T1.[V_FincasCultivos.Poligono], T1.[V_FincasCultiv");
            builder.Append("os.Parcela], T1.[V_FincasCultivos.Direccion_sigpac], T1.[V_FincasCultivos.Codigo");
            builder.Append("_postal], T1.[V_FincasCultivos.Codigo_municipio], T1.[V_FincasCultivos.Sigpac], ");
            builder.Append("T1.[V_FincasCultivos.Fk_entidad], T1.[V_FincasCultivos.Declara_DUN], T1.[V_Finca");
            builder.Append("sCultivos.Ref_catastral_urbana], T1.[V_FincasCultivos.Article], T1.[V_FincasCult");
            builder.Append("ivos.Fecha_plant_desde], T1.[V_FincasCultivos.Fecha_plant_hasta], T1.[V_FincasCu");
            builder.Append("ltivos.Semana_desde], T1.[V_FincasCultivos.Semana_hasta], T1.[V_FincasCultivos.N");
            builder.Append("ombreCompleto], T1.[V_FincasCultivos.Desc_articulo_cultivo], T1.[V_FincasCultivo");
            builder.Append("s.Id], T1.[V_FincasCultivos.Fk_variedad], T1.[V_FincasCultivos.Desc_variedad], T");
            // The Año_plantacion names contain a non-ASCII letter. In the inner select below they
            // are written in square brackets, which is how Entity SQL escapes identifiers, so the
            // brackets have to stay.
            builder.Append("1.[V_FincasCultivos.Año_plantacion_finca], T1.[V_FincasCultivos.Año_plantacion_p");
            builder.Append("arcela], T1.[V_FincasCultivos.Estado], T1.[V_FincasCultivos.Fecha_baja], T1.[V_F");
            builder.Append("incasCultivos.Sup_cultivo], T1.[V_FincasCultivos.Sup_parcela], T1.[V_FincasCulti");
            builder.Append("vos.Sup_catastro_finca], T1.[V_FincasCultivos.Cava_guarda_superior_parcela], T1.");
            builder.Append("[V_FincasCultivos.Cava_guarda_superior_finca], T1.[V_FincasCultivos.Id_parcela],");
            // The carriage-return and line-feed pairs and the indentation are whitespace to the
            // Entity SQL parser. They only keep the text readable, but they are still part of the
            // string the mapping layer receives.
            builder.Append(" T1.[V_FincasCultivos.IdAuto], T1.[V_FincasCultivos.Edad])\r\n    FROM (\r\n        ");
            // Each inner column is aliased with the set-qualified name that the outer constructor
            // reads back through T1. An alias and its reference must be changed together, or the
            // outer select names a column that does not exist.
            builder.Append("SELECT \r\n            T.Tipo_seccion AS [V_FincasCultivos.Tipo_seccion], \r\n      ");
            builder.Append("      T.Marco_plantacion1 AS [V_FincasCultivos.Marco_plantacion1], \r\n           ");
            builder.Append(" T.Marco_plantacion2 AS [V_FincasCultivos.Marco_plantacion2], \r\n            T.Nu");
            builder.Append("m_elementos AS [V_FincasCultivos.Num_elementos], \r\n            T.Pie AS [V_Finca");
            builder.Append("sCultivos.Pie], \r\n            T.Clon AS [V_FincasCultivos.Clon], \r\n            T");
            builder.Append(".Ha_anejos AS [V_FincasCultivos.Ha_anejos], \r\n            T.Observaciones_cultiv");
            builder.Append("os AS [V_FincasCultivos.Observaciones_cultivos], \r\n            T.Codigo AS [V_Fi");
            builder.Append("ncasCultivos.Codigo], \r\n            T.Id_finca AS [V_FincasCultivos.Id_finca], \r");
            builder.Append("\n            T.Descripcion AS [V_FincasCultivos.Descripcion], \r\n            T.Pa");
            builder.Append("raje AS [V_FincasCultivos.Paraje], \r\n            T.Poligono AS [V_FincasCultivos");
            builder.Append(".Poligono], \r\n            T.Parcela AS [V_FincasCultivos.Parcela], \r\n           ");
            builder.Append(" T.Direccion_sigpac AS [V_FincasCultivos.Direccion_sigpac], \r\n            T.Codi");
            builder.Append("go_postal AS [V_FincasCultivos.Codigo_postal], \r\n            T.Codigo_municipio ");
            builder.Append("AS [V_FincasCultivos.Codigo_municipio], \r\n            T.Sigpac AS [V_FincasCulti");
            builder.Append("vos.Sigpac], \r\n            T.Fk_entidad AS [V_FincasCultivos.Fk_entidad], \r\n    ");
            builder.Append("        T.Declara_DUN AS [V_FincasCultivos.Declara_DUN], \r\n            T.Ref_cat");
            builder.Append("astral_urbana AS [V_FincasCultivos.Ref_catastral_urbana], \r\n            T.Articl");
            builder.Append("e AS [V_FincasCultivos.Article], \r\n            T.Fecha_plant_desde AS [V_FincasC");
            builder.Append("ultivos.Fecha_plant_desde], \r\n            T.Fecha_plant_hasta AS [V_FincasCultiv");
            builder.Append("os.Fecha_plant_hasta], \r\n            T.Semana_desde AS [V_FincasCultivos.Semana_");
            builder.Append("desde], \r\n            T.Semana_hasta AS [V_FincasCultivos.Semana_hasta], \r\n     ");
            builder.Append("       T.NombreCompleto AS [V_FincasCultivos.NombreCompleto], \r\n            T.De");
            builder.Append("sc_articulo_cultivo AS [V_FincasCultivos.Desc_articulo_cultivo], \r\n            T");
            builder.Append(".Id AS [V_FincasCultivos.Id], \r\n            T.Fk_variedad AS [V_FincasCultivos.F");
            builder.Append("k_variedad], \r\n            T.Desc_variedad AS [V_FincasCultivos.Desc_variedad], ");
            // Escaped because of the non-ASCII letter in the store column name. The alias on the
            // right is already bracketed, like every alias here.
            builder.Append("\r\n            T.[Año_plantacion_finca] AS [V_FincasCultivos.Año_plantacion_finca");
            builder.Append("], \r\n            T.[Año_plantacion_parcela] AS [V_FincasCultivos.Año_plantacion_");
            builder.Append("parcela], \r\n            T.Estado AS [V_FincasCultivos.Estado], \r\n            T.F");
            builder.Append("echa_baja AS [V_FincasCultivos.Fecha_baja], \r\n            T.Sup_cultivo AS [V_Fi");
            builder.Append("ncasCultivos.Sup_cultivo], \r\n            T.Sup_parcela AS [V_FincasCultivos.Sup_");
            builder.Append("parcela], \r\n            T.Sup_catastro_finca AS [V_FincasCultivos.Sup_catastro_f");
            builder.Append("inca], \r\n            T.Cava_guarda_superior_parcela AS [V_FincasCultivos.Cava_gu");
            builder.Append("arda_superior_parcela], \r\n            T.Cava_guarda_superior_finca AS [V_FincasC");
            builder.Append("ultivos.Cava_guarda_superior_finca], \r\n            T.Id_parcela AS [V_FincasCult");
            builder.Append("ivos.Id_parcela], \r\n            T.IdAuto AS [V_FincasCultivos.IdAuto], \r\n       ");
            // _from0 is a constant true column. Nothing in this view reads it, since there is only
            // one source extent. It is part of the projection text the mapping layer was given, so
            // it stays with the other columns.
            builder.Append("     T.Edad AS [V_FincasCultivos.Edad], \r\n            True AS _from0\r\n        FR");
            builder.Append("OM SolrelorModelStoreContainer.V_FincasCultivos AS T\r\n    ) AS T1");
            // The key must be the container-qualified name of the extent this view produces, here
            // the conceptual Entities.V_FincasCultivos. A key that names no extent, or names the
            // wrong one, leaves that set without this view.
            return new KeyValuePair<string, string>("Entities.V_FincasCultivos", builder.ToString());
        }

        /// <summary>
        /// Query View Constructing V_PaletsLineas[SolrelorModel.Store.V_PaletsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLineas.Fk_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articulo], T1.[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.Bultos], T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLineas.Unidades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.Fecha_caducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro], T1.[V_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsLineas.Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrada_SerieTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_Numero], T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie], T1.[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_PaletsLineas.Fecha_hora_salida])
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS [V_PaletsLineas.Id], 
        ///             T.SSCC AS [V_PaletsLineas.SSCC], 
        ///             T.Fk_palet AS [V_PaletsLineas.Fk_palet], 
        ///             T.Fk_articulo AS [V_PaletsLineas.Fk_articulo], 
        ///             T.Desc_articulo AS [V_PaletsLineas.Desc_articulo], 
        ///             T.GTIN13 AS [V_PaletsLineas.GTIN13], 
        ///             T.GTIN14 AS [V_PaletsLineas.GTIN14], 
        ///             T.Bultos AS [V_PaletsLineas.Bultos], 
        ///             T.Cantidad AS [V_PaletsLineas.Cantidad], 
        ///             T.Lote AS [V_PaletsLineas.Lote], 
        ///             T.Unidades_por_caja AS [V_PaletsLineas.Unidades_por_caja], 
        ///             T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_palet], 
        ///             T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], 
        ///             T.Fk_centro AS [V_PaletsLineas.Fk_centro], 
        ///             T.Desc_centro AS [V_PaletsLineas.Desc_centro], 
        ///             T.Fk_almacen AS [V_PaletsLineas.Fk_almacen], 
        ///             T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], 
        ///             T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], 
        ///             T.Nombre_cliente AS [V_PaletsLineas.Nombre_cliente], 
        ///             T.Entrada_SerieTipoDoc AS [V_PaletsLineas.Entrada_SerieTipoDoc], 
        ///             T.Entrada_Serie AS [V_PaletsLineas.Entrada_Serie], 
        ///             T.Entrada_Numero AS [V_PaletsLineas.Entrada_Numero], 
        ///             T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTipoDoc], 
        ///             T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], 
        ///             T.Salida_Numero AS [V_PaletsLineas.Salida_Numero], 
        ///             T.Fecha_hora AS [V_PaletsLineas.Fecha_hora], 
        ///             T.Fecha_hora_salida AS [V_PaletsLineas.Fecha_hora_salida], 
        ///             True AS _from0
        ///         FROM Entities.V_PaletsLineas AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView1424()
        {
            // Update view, running in the opposite direction to the query views. It rebuilds the
            // store row type SolrelorModel.Store.V_PaletsLineas from the conceptual set
            // Entities.V_PaletsLineas, and is used when changes are written back. The capacity of
            // 2752 is only an initial size hint.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2752);
            // Pieces break mid-identifier, for example "SolrelorModel.Store." followed by
            // "V_PaletsLineas". Only their exact concatenation forms valid Entity SQL.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PaletsLineas\r\n        [SolrelorModel.Store.");
            // The arguments are positional and must follow the property order of the store type,
            // not of the conceptual type. The GTIN13/GTIN14 pair and the Entrada_/Salida_ groups
            // have matching shapes, so a swap would likely go unnoticed by the parser.
            builder.Append("V_PaletsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLi");
            builder.Append("neas.Fk_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articul");
            builder.Append("o], T1.[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.B");
            builder.Append("ultos], T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLine");
            builder.Append("as.Unidades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.F");
            builder.Append("echa_caducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro],");
            builder.Append(" T1.[V_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsL");
            builder.Append("ineas.Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrad");
            builder.Append("a_SerieTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_N");
            builder.Append("umero], T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie");
            builder.Append("], T1.[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_Pale");
            // Each store column is fed from the conceptual property with the same name. A rename
            // on either side needs the alias, the outer reference and the source column changed
            // together.
            builder.Append("tsLineas.Fecha_hora_salida])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [");
            builder.Append("V_PaletsLineas.Id], \r\n            T.SSCC AS [V_PaletsLineas.SSCC], \r\n           ");
            builder.Append(" T.Fk_palet AS [V_PaletsLineas.Fk_palet], \r\n            T.Fk_articulo AS [V_Pale");
            builder.Append("tsLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_PaletsLineas.Desc_art");
            builder.Append("iculo], \r\n            T.GTIN13 AS [V_PaletsLineas.GTIN13], \r\n            T.GTIN1");
            builder.Append("4 AS [V_PaletsLineas.GTIN14], \r\n            T.Bultos AS [V_PaletsLineas.Bultos],");
            builder.Append(" \r\n            T.Cantidad AS [V_PaletsLineas.Cantidad], \r\n            T.Lote AS ");
            builder.Append("[V_PaletsLineas.Lote], \r\n            T.Unidades_por_caja AS [V_PaletsLineas.Unid");
            builder.Append("ades_por_caja], \r\n            T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_pal");
            builder.Append("et], \r\n            T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], \r\n    ");
            builder.Append("        T.Fk_centro AS [V_PaletsLineas.Fk_centro], \r\n            T.Desc_centro A");
            builder.Append("S [V_PaletsLineas.Desc_centro], \r\n            T.Fk_almacen AS [V_PaletsLineas.Fk");
            builder.Append("_almacen], \r\n            T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], \r\n    ");
            builder.Append("        T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], \r\n            T.Nombre_clie");
            builder.Append("nte AS [V_PaletsLineas.Nombre_cliente], \r\n            T.Entrada_SerieTipoDoc AS ");
            builder.Append("[V_PaletsLineas.Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_Palet");
            builder.Append("sLineas.Entrada_Serie], \r\n            T.Entrada_Numero AS [V_PaletsLineas.Entrad");
            builder.Append("a_Numero], \r\n            T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTi");
            builder.Append("poDoc], \r\n            T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], \r\n       ");
            builder.Append("     T.Salida_Numero AS [V_PaletsLineas.Salida_Numero], \r\n            T.Fecha_ho");
            builder.Append("ra AS [V_PaletsLineas.Fecha_hora], \r\n            T.Fecha_hora_salida AS [V_Palet");
            // The source is the conceptual container Entities, which marks this as the write-side
            // view. The query-side counterpart reads SolrelorModelStoreContainer instead. _from0 is
            // a constant true column that this view never reads.
            builder.Append("sLineas.Fecha_hora_salida], \r\n            True AS _from0\r\n        FROM Entities.");
            builder.Append("V_PaletsLineas AS T\r\n    ) AS T1");
            // Keyed by the store extent it builds, SolrelorModelStoreContainer.V_PaletsLineas. The
            // key and the constructed type must both be on the store side.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PaletsLineas", builder.ToString());
        }

        /// <summary>
        /// Query View Constructing V_PaletsLineas[SolrelorModel.V_PaletsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLineas.Fk_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articulo], T1.[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.Bultos], T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLineas.Unidades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.Fecha_caducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro], T1.[V_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsLineas.Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrada_SerieTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_Numero], T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie], T1.[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_PaletsLineas.Fecha_hora_salida])
        ///     FROM (
        ///         SELECT 
        ///             T.Id AS [V_PaletsLineas.Id], 
        ///             T.SSCC AS [V_PaletsLineas.SSCC], 
        ///             T.Fk_palet AS [V_PaletsLineas.Fk_palet], 
        ///             T.Fk_articulo AS [V_PaletsLineas.Fk_articulo], 
        ///             T.Desc_articulo AS [V_PaletsLineas.Desc_articulo], 
        ///             T.GTIN13 AS [V_PaletsLineas.GTIN13], 
        ///             T.GTIN14 AS [V_PaletsLineas.GTIN14], 
        ///             T.Bultos AS [V_PaletsLineas.Bultos], 
        ///             T.Cantidad AS [V_PaletsLineas.Cantidad], 
        ///             T.Lote AS [V_PaletsLineas.Lote], 
        ///             T.Unidades_por_caja AS [V_PaletsLineas.Unidades_por_caja], 
        ///             T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_palet], 
        ///             T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], 
        ///             T.Fk_centro AS [V_PaletsLineas.Fk_centro], 
        ///             T.Desc_centro AS [V_PaletsLineas.Desc_centro], 
        ///             T.Fk_almacen AS [V_PaletsLineas.Fk_almacen], 
        ///             T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], 
        ///             T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], 
        ///             T.Nombre_cliente AS [V_PaletsLineas.Nombre_cliente], 
        ///             T.Entrada_SerieTipoDoc AS [V_PaletsLineas.Entrada_SerieTipoDoc], 
        ///             T.Entrada_Serie AS [V_PaletsLineas.Entrada_Serie], 
        ///             T.Entrada_Numero AS [V_PaletsLineas.Entrada_Numero], 
        ///             T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTipoDoc], 
        ///             T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], 
        ///             T.Salida_Numero AS [V_PaletsLineas.Salida_Numero], 
        ///             T.Fecha_hora AS [V_PaletsLineas.Fecha_hora], 
        ///             T.Fecha_hora_salida AS [V_PaletsLineas.Fecha_hora_salida], 
        ///             True AS _from0
        ///         FROM SolrelorModelStoreContainer.V_PaletsLineas AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView1425()
        {
            // Query view for the conceptual set Entities.V_PaletsLineas. It mirrors the update
            // view above with source and target swapped. Its text is 13 characters longer only
            // because "SolrelorModelStoreContainer" is longer than "Entities", hence 2765 against
            // 2752. The capacity is still just a hint.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2765);
            // Constructs the conceptual type SolrelorModel.V_PaletsLineas, so the positional
            // arguments must follow that type's property order. This view and the update view must
            // list the same set of properties, so a member added to one needs adding to the other.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PaletsLineas\r\n        [SolrelorModel.V_Pale");
            // The pieces are fixed-width and split mid-identifier, as with "V_Pale" and
            // "tsLineas". Keep them joined byte for byte.
            builder.Append("tsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLineas.F");
            builder.Append("k_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articulo], T1");
            builder.Append(".[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.Bultos]");
            builder.Append(", T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLineas.Uni");
            builder.Append("dades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.Fecha_c");
            builder.Append("aducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro], T1.[V");
            builder.Append("_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsLineas.");
            builder.Append("Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrada_Seri");
            builder.Append("eTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_Numero]");
            builder.Append(", T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie], T1.");
            builder.Append("[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_PaletsLine");
            // The outer constructor ends here. The inner select that follows supplies every T1
            // alias it reads, one per property.
            builder.Append("as.Fecha_hora_salida])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Pale");
            builder.Append("tsLineas.Id], \r\n            T.SSCC AS [V_PaletsLineas.SSCC], \r\n            T.Fk_");
            builder.Append("palet AS [V_PaletsLineas.Fk_palet], \r\n            T.Fk_articulo AS [V_PaletsLine");
            builder.Append("as.Fk_articulo], \r\n            T.Desc_articulo AS [V_PaletsLineas.Desc_articulo]");
            builder.Append(", \r\n            T.GTIN13 AS [V_PaletsLineas.GTIN13], \r\n            T.GTIN14 AS [");
            builder.Append("V_PaletsLineas.GTIN14], \r\n            T.Bultos AS [V_PaletsLineas.Bultos], \r\n   ");
            builder.Append("         T.Cantidad AS [V_PaletsLineas.Cantidad], \r\n            T.Lote AS [V_Pal");
            builder.Append("etsLineas.Lote], \r\n            T.Unidades_por_caja AS [V_PaletsLineas.Unidades_p");
            builder.Append("or_caja], \r\n            T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_palet], \r");
            builder.Append("\n            T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], \r\n          ");
            builder.Append("  T.Fk_centro AS [V_PaletsLineas.Fk_centro], \r\n            T.Desc_centro AS [V_P");
            builder.Append("aletsLineas.Desc_centro], \r\n            T.Fk_almacen AS [V_PaletsLineas.Fk_almac");
            builder.Append("en], \r\n            T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], \r\n          ");
            builder.Append("  T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], \r\n            T.Nombre_cliente AS");
            builder.Append(" [V_PaletsLineas.Nombre_cliente], \r\n            T.Entrada_SerieTipoDoc AS [V_Pal");
            builder.Append("etsLineas.Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_PaletsLinea");
            builder.Append("s.Entrada_Serie], \r\n            T.Entrada_Numero AS [V_PaletsLineas.Entrada_Nume");
            builder.Append("ro], \r\n            T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTipoDoc]");
            builder.Append(", \r\n            T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], \r\n            T");
            builder.Append(".Salida_Numero AS [V_PaletsLineas.Salida_Numero], \r\n            T.Fecha_hora AS ");
            builder.Append("[V_PaletsLineas.Fecha_hora], \r\n            T.Fecha_hora_salida AS [V_PaletsLinea");
            // The constant _from0 flag is unused in this single-source view. The source switches
            // to the store container, which makes this the read side.
            builder.Append("s.Fecha_hora_salida], \r\n            True AS _from0\r\n        FROM SolrelorModelSt");
            builder.Append("oreContainer.V_PaletsLineas AS T\r\n    ) AS T1");
            // Keyed by the conceptual extent Entities.V_PaletsLineas. Together with the
            // store-keyed view above, it covers both directions for this pair of sets.
            return new KeyValuePair<string, string>("Entities.V_PaletsLineas", builder.ToString());
        }

        /// <summary>
        /// Query View Constructing V_Fichajes[SolrelorModel.Store.V_Fichajes](T1.[V_Fichajes.id], T1.[V_Fichajes.FechaFiltro], T1.[V_Fichajes.Fk_operario], T1.[V_Fichajes.Año], T1.[V_Fichajes.Mes], T1.[V_Fichajes.Dia], T1.[V_Fichajes.DiaNombre], T1.[V_Fichajes.MesNombre], T1.[V_Fichajes.SemanaNumero], T1.[V_Fichajes.Fecha_hora_entrada], T1.[V_Fichajes.Fecha_hora_salida], T1.[V_Fichajes.Fecha_hora_entrada_ofi], T1.[V_Fichajes.Fecha_hora_salida_ofi], T1.[V_Fichajes.Salida_obligada], T1.[V_Fichajes.Fk_centro], T1.[V_Fichajes.Observaciones], T1.[V_Fichajes.Incidencia], T1.[V_Fichajes.Tipo_incidencia], T1.[V_Fichajes.Origen_huella], T1.[V_Fichajes.Fk_concepto], T1.[V_Fichajes.Nombre], T1.[V_Fichajes.Desc_concepto], T1.[V_Fichajes.Desc_centro], T1.[V_Fichajes.Fecha_entrada], T1.[V_Fichajes.Hora_entrada], T1.[V_Fichajes.Fecha_salida], T1.[V_Fichajes.Hora_salida], T1.[V_Fichajes.Minutos], T1.[V_Fichajes.Horas], T1.[V_Fichajes.Minutos_ofi], T1.[V_Fichajes.Horas_ofi], T1.[V_Fichajes.Minutos_efectivos], T1.[V_Fichajes.Horas_efectivas], T1.[V_Fichajes.Minutos_ofi_efectivos], T1.[V_Fichajes.Horas_ofi_efectivas], T1.[V_Fichajes.Fecha_entrada_ofi], T1.[V_Fichajes.Hora_entrada_ofi], T1.[V_Fichajes.Fecha_salida_ofi], T1.[V_Fichajes.Hora_salida_ofi], T1.[V_Fichajes.Supervisado], T1.[V_Fichajes.Identificacion_operario], T1.[V_Fichajes.Incidencia_historica], T1.[V_Fichajes.Usuario_creacion], T1.[V_Fichajes.Fecha_creacion], T1.[V_Fichajes.Usuario_modificacion], T1.[V_Fichajes.Fecha_modificacion], T1.[V_Fichajes.Fk_perfil_calculo], T1.[V_Fichajes.Cerrado], T1.[V_Fichajes.Origen], T1.[V_Fichajes.Metodo_fichaje], T1.[V_Fichajes.Origen_s], T1.[V_Fichajes.Metodo_fichaje_s], T1.[V_Fichajes.Maquina_e], T1.[V_Fichajes.Maquina_s], T1.[V_Fichajes.Horas_txt], T1.[V_Fichajes.Horas_efectivas_txt])
        ///     FROM (
        ///         SELECT 
        ///             T.id AS [V_Fichajes.id], 
        ///             T.FechaFiltro AS [V_Fichajes.FechaFiltro], 
        ///             T.Fk_operario AS [V_Fichajes.Fk_operario], 
        ///             T.[Año] AS [V_Fichajes.Año], 
        ///             T.Mes AS [V_Fichajes.Mes], 
        ///             T.Dia AS [V_Fichajes.Dia], 
        ///             T.DiaNombre AS [V_Fichajes.DiaNombre], 
        ///             T.MesNombre AS [V_Fichajes.MesNombre], 
        ///             T.SemanaNumero AS [V_Fichajes.SemanaNumero], 
        ///             T.Fecha_hora_entrada AS [V_Fichajes.Fecha_hora_entrada], 
        ///             T.Fecha_hora_salida AS [V_Fichajes.Fecha_hora_salida], 
        ///             T.Fecha_hora_entrada_ofi AS [V_Fichajes.Fecha_hora_entrada_ofi], 
        ///             T.Fecha_hora_salida_ofi AS [V_Fichajes.Fecha_hora_salida_ofi], 
        ///             T.Salida_obligada AS [V_Fichajes.Salida_obligada], 
        ///             T.Fk_centro AS [V_Fichajes.Fk_centro], 
        ///             T.Observaciones AS [V_Fichajes.Observaciones], 
        ///             T.Incidencia AS [V_Fichajes.Incidencia], 
        ///             T.Tipo_incidencia AS [V_Fichajes.Tipo_incidencia], 
        ///             T.Origen_huella AS [V_Fichajes.Origen_huella], 
        ///             T.Fk_concepto AS [V_Fichajes.Fk_concepto], 
        ///             T.Nombre AS [V_Fichajes.Nombre], 
        ///             T.Desc_concepto AS [V_Fichajes.Desc_concepto], 
        ///             T.Desc_centro AS [V_Fichajes.Desc_centro], 
        ///             T.Fecha_entrada AS [V_Fichajes.Fecha_entrada], 
        ///             T.Hora_entrada AS [V_Fichajes.Hora_entrada], 
        ///             T.Fecha_salida AS [V_Fichajes.Fecha_salida], 
        ///             T.Hora_salida AS [V_Fichajes.Hora_salida], 
        ///             T.Minutos AS [V_Fichajes.Minutos], 
        ///             T.Horas AS [V_Fichajes.Horas], 
        ///             T.Minutos_ofi AS [V_Fichajes.Minutos_ofi], 
        ///             T.Horas_ofi AS [V_Fichajes.Horas_ofi], 
        ///             T.Minutos_efectivos AS [V_Fichajes.Minutos_efectivos], 
        ///             T.Horas_efectivas AS [V_Fichajes.Horas_efectivas], 
        ///             T.Minutos_ofi_efectivos AS [V_Fichajes.Minutos_ofi_efectivos], 
        ///             T.Horas_ofi_efectivas AS [V_Fichajes.Horas_ofi_efectivas], 
        ///             T.Fecha_entrada_ofi AS [V_Fichajes.Fecha_entrada_ofi], 
        ///             T.Hora_entrada_ofi AS [V_Fichajes.Hora_entrada_ofi], 
        ///             T.Fecha_salida_ofi AS [V_Fichajes.Fecha_salida_ofi], 
        ///             T.Hora_salida_ofi AS [V_Fichajes.Hora_salida_ofi], 
        ///             T.Supervisado AS [V_Fichajes.Supervisado], 
        ///             T.Identificacion_operario AS [V_Fichajes.Identificacion_operario], 
        ///             T.Incidencia_historica AS [V_Fichajes.Incidencia_historica], 
        ///             T.Usuario_creacion AS [V_Fichajes.Usuario_creacion], 
        ///             T.Fecha_creacion AS [V_Fichajes.Fecha_creacion], 
        ///             T.Usuario_modificacion AS [V_Fichajes.Usuario_modificacion], 
        ///             T.Fecha_modificacion AS [V_Fichajes.Fecha_modificacion], 
        ///             T.Fk_perfil_calculo AS [V_Fichajes.Fk_perfil_calculo], 
        ///             T.Cerrado AS [V_Fichajes.Cerrado], 
        ///             T.Origen AS [V_Fichajes.Origen], 
        ///             T.Metodo_fichaje AS [V_Fichajes.Metodo_fichaje], 
        ///             T.Origen_s AS [V_Fichajes.Origen_s], 
        ///             T.Metodo_fichaje_s AS [V_Fichajes.Metodo_fichaje_s], 
        ///             T.Maquina_e AS [V_Fichajes.Maquina_e], 
        ///             T.Maquina_s AS [V_Fichajes.Maquina_s], 
        ///             T.Horas_txt AS [V_Fichajes.Horas_txt], 
        ///             T.Horas_efectivas_txt AS [V_Fichajes.Horas_efectivas_txt], 
        ///             True AS _from0
        ///         FROM Entities.V_Fichajes AS T
        ///     ) AS T1
        /// </summary>
        private KeyValuePair<string, string> GetView1426()
        {
            // Update view that builds the store type SolrelorModel.Store.V_Fichajes from the
            // conceptual set Entities.V_Fichajes. It is used when clock-in changes are written
            // back. The capacity of 5293 is the largest in this class because this type has the
            // most properties, but it is still only a starting size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5293);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Fichajes\r\n        [SolrelorModel.Store.V_Fi");
            // The first property is lowercase "id", unlike the "Id" used by the other views. Names
            // are written as the model declares them, so this spelling must be kept rather than
            // brought in line with the others.
            builder.Append("chajes](T1.[V_Fichajes.id], T1.[V_Fichajes.FechaFiltro], T1.[V_Fichajes.Fk_opera");
            // The Año argument is plain inside the alias brackets. Its source column is
            // bracket-escaped further down because of the non-ASCII letter.
            builder.Append("rio], T1.[V_Fichajes.Año], T1.[V_Fichajes.Mes], T1.[V_Fichajes.Dia], T1.[V_Ficha");
            builder.Append("jes.DiaNombre], T1.[V_Fichajes.MesNombre], T1.[V_Fichajes.SemanaNumero], T1.[V_F");
            // Positional arguments in the store type's property order. There are many look-alike
            // pairs here, such as Fecha_hora_entrada and Fecha_hora_entrada_ofi, Minutos and
            // Minutos_ofi, Origen and Origen_s, and Maquina_e and Maquina_s. Swapping members of a
            // pair with equal types would still parse but store values in the wrong columns.
            builder.Append("ichajes.Fecha_hora_entrada], T1.[V_Fichajes.Fecha_hora_salida], T1.[V_Fichajes.F");
            builder.Append("echa_hora_entrada_ofi], T1.[V_Fichajes.Fecha_hora_salida_ofi], T1.[V_Fichajes.Sa");
            builder.Append("lida_obligada], T1.[V_Fichajes.Fk_centro], T1.[V_Fichajes.Observaciones], T1.[V_");
            builder.Append("Fichajes.Incidencia], T1.[V_Fichajes.Tipo_incidencia], T1.[V_Fichajes.Origen_hue");
            builder.Append("lla], T1.[V_Fichajes.Fk_concepto], T1.[V_Fichajes.Nombre], T1.[V_Fichajes.Desc_c");
            builder.Append("oncepto], T1.[V_Fichajes.Desc_centro], T1.[V_Fichajes.Fecha_entrada], T1.[V_Fich");
            builder.Append("ajes.Hora_entrada], T1.[V_Fichajes.Fecha_salida], T1.[V_Fichajes.Hora_salida], T");
            // Minutos, Horas and their _ofi and _efectivos variants are separate members, each
            // copied straight from its own source column. Nothing in this view computes one from
            // another.
            builder.Append("1.[V_Fichajes.Minutos], T1.[V_Fichajes.Horas], T1.[V_Fichajes.Minutos_ofi], T1.[");
            builder.Append("V_Fichajes.Horas_ofi], T1.[V_Fichajes.Minutos_efectivos], T1.[V_Fichajes.Horas_e");
            builder.Append("fectivas], T1.[V_Fichajes.Minutos_ofi_efectivos], T1.[V_Fichajes.Horas_ofi_efect");
            builder.Append("ivas], T1.[V_Fichajes.Fecha_entrada_ofi], T1.[V_Fichajes.Hora_entrada_ofi], T1.[");
            builder.Append("V_Fichajes.Fecha_salida_ofi], T1.[V_Fichajes.Hora_salida_ofi], T1.[V_Fichajes.Su");
            builder.Append("pervisado], T1.[V_Fichajes.Identificacion_operario], T1.[V_Fichajes.Incidencia_h");
            builder.Append("istorica], T1.[V_Fichajes.Usuario_creacion], T1.[V_Fichajes.Fecha_creacion], T1.");
            builder.Append("[V_Fichajes.Usuario_modificacion], T1.[V_Fichajes.Fecha_modificacion], T1.[V_Fic");
            builder.Append("hajes.Fk_perfil_calculo], T1.[V_Fichajes.Cerrado], T1.[V_Fichajes.Origen], T1.[V");
            builder.Append("_Fichajes.Metodo_fichaje], T1.[V_Fichajes.Origen_s], T1.[V_Fichajes.Metodo_ficha");
            builder.Append("je_s], T1.[V_Fichajes.Maquina_e], T1.[V_Fichajes.Maquina_s], T1.[V_Fichajes.Hora");
            // The outer constructor ends here. Every argument above needs a matching alias in the
            // inner select below.
            builder.Append("s_txt], T1.[V_Fichajes.Horas_efectivas_txt])\r\n    FROM (\r\n        SELECT \r\n     ");
            builder.Append("       T.id AS [V_Fichajes.id], \r\n            T.FechaFiltro AS [V_Fichajes.Fecha");
            builder.Append("Filtro], \r\n            T.Fk_operario AS [V_Fichajes.Fk_operario], \r\n            ");
            // The brackets escape the non-ASCII source column name in Entity SQL and have to stay.
            builder.Append("T.[Año] AS [V_Fichajes.Año], \r\n            T.Mes AS [V_Fichajes.Mes], \r\n        ");
            builder.Append("    T.Dia AS [V_Fichajes.Dia], \r\n            T.DiaNombre AS [V_Fichajes.DiaNombr");
            builder.Append("e], \r\n            T.MesNombre AS [V_Fichajes.MesNombre], \r\n            T.SemanaN");
            builder.Append("umero AS [V_Fichajes.SemanaNumero], \r\n            T.Fecha_hora_entrada AS [V_Fic");
            builder.Append("hajes.Fecha_hora_entrada], \r\n            T.Fecha_hora_salida AS [V_Fichajes.Fech");
            builder.Append("a_hora_salida], \r\n            T.Fecha_hora_entrada_ofi AS [V_Fichajes.Fecha_hora");
            builder.Append("_entrada_ofi], \r\n            T.Fecha_hora_salida_ofi AS [V_Fichajes.Fecha_hora_s");
            builder.Append("alida_ofi], \r\n            T.Salida_obligada AS [V_Fichajes.Salida_obligada], \r\n ");
            builder.Append("           T.Fk_centro AS [V_Fichajes.Fk_centro], \r\n            T.Observaciones ");
            builder.Append("AS [V_Fichajes.Observaciones], \r\n            T.Incidencia AS [V_Fichajes.Inciden");
            builder.Append("cia], \r\n            T.Tipo_incidencia AS [V_Fichajes.Tipo_incidencia], \r\n       ");
            builder.Append("     T.Origen_huella AS [V_Fichajes.Origen_huella], \r\n            T.Fk_concepto ");
            builder.Append("AS [V_Fichajes.Fk_concepto], \r\n            T.Nombre AS [V_Fichajes.Nombre], \r\n  ");
            builder.Append("          T.Desc_concepto AS [V_Fichajes.Desc_concepto], \r\n            T.Desc_ce");
            builder.Append("ntro AS [V_Fichajes.Desc_centro], \r\n            T.Fecha_entrada AS [V_Fichajes.F");
            builder.Append("echa_entrada], \r\n            T.Hora_entrada AS [V_Fichajes.Hora_entrada], \r\n    ");
            builder.Append("        T.Fecha_salida AS [V_Fichajes.Fecha_salida], \r\n            T.Hora_salida");
            builder.Append(" AS [V_Fichajes.Hora_salida], \r\n            T.Minutos AS [V_Fichajes.Minutos], \r");
            builder.Append("\n            T.Horas AS [V_Fichajes.Horas], \r\n            T.Minutos_ofi AS [V_Fi");
            builder.Append("chajes.Minutos_ofi], \r\n            T.Horas_ofi AS [V_Fichajes.Horas_ofi], \r\n    ");
            builder.Append("        T.Minutos_efectivos AS [V_Fichajes.Minutos_efectivos], \r\n            T.H");
            builder.Append("oras_efectivas AS [V_Fichajes.Horas_efectivas], \r\n            T.Minutos_ofi_efec");
            builder.Append("tivos AS [V_Fichajes.Minutos_ofi_efectivos], \r\n            T.Horas_ofi_efectivas");
            builder.Append(" AS [V_Fichajes.Horas_ofi_efectivas], \r\n            T.Fecha_entrada_ofi AS [V_Fi");
            builder.Append("chajes.Fecha_entrada_ofi], \r\n            T.Hora_entrada_ofi AS [V_Fichajes.Hora_");
            builder.Append("entrada_ofi], \r\n            T.Fecha_salida_ofi AS [V_Fichajes.Fecha_salida_ofi],");
            builder.Append(" \r\n            T.Hora_salida_ofi AS [V_Fichajes.Hora_salida_ofi], \r\n            ");
            builder.Append("T.Supervisado AS [V_Fichajes.Supervisado], \r\n            T.Identificacion_operar");
            builder.Append("io AS [V_Fichajes.Identificacion_operario], \r\n            T.Incidencia_historica");
            // The audit columns Usuario_creacion, Fecha_creacion, Usuario_modificacion and
            // Fecha_modificacion pass straight through like every other member. This view sets no
            // default for them.
            builder.Append(" AS [V_Fichajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [V_Fi");
            builder.Append("chajes.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_Fichajes.Fecha_cr");
            builder.Append("eacion], \r\n            T.Usuario_modificacion AS [V_Fichajes.Usuario_modificacio");
            builder.Append("n], \r\n            T.Fecha_modificacion AS [V_Fichajes.Fecha_modificacion], \r\n   ");
            builder.Append("         T.Fk_perfil_calculo AS [V_Fichajes.Fk_perfil_calculo], \r\n            T.");
            builder.Append("Cerrado AS [V_Fichajes.Cerrado], \r\n            T.Origen AS [V_Fichajes.Origen], ");
            builder.Append("\r\n            T.Metodo_fichaje AS [V_Fichajes.Metodo_fichaje], \r\n            T.O");
            builder.Append("rigen_s AS [V_Fichajes.Origen_s], \r\n            T.Metodo_fichaje_s AS [V_Fichaje");
            builder.Append("s.Metodo_fichaje_s], \r\n            T.Maquina_e AS [V_Fichajes.Maquina_e], \r\n    ");
            builder.Append("        T.Maquina_s AS [V_Fichajes.Maquina_s], \r\n            T.Horas_txt AS [V_F");
            builder.Append("ichajes.Horas_txt], \r\n            T.Horas_efectivas_txt AS [V_Fichajes.Horas_efe");
            // The source is the conceptual container Entities, which marks the write side. _from0
            // is a constant true column that this view never reads.
            builder.Append("ctivas_txt], \r\n            True AS _from0\r\n        FROM Entities.V_Fichajes AS T");
            // The final piece closes the derived table T1. Dropping it leaves the FROM clause
            // unbalanced.
            builder.Append("\r\n    ) AS T1");
            // Keyed by the store extent SolrelorModelStoreContainer.V_Fichajes. The name must match
            // that extent exactly for this view to be used.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Fichajes", builder.ToString());
        }
    }
}
