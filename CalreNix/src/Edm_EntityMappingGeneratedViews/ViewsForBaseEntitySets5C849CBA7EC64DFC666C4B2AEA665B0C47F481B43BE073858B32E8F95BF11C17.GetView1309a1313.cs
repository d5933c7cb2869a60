#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_FT_articulos. The inner SELECT reads
        /// every row of the store set and renames each column to an alias of the form
        /// V_FT_articulos.&lt;column&gt;. The outer SELECT VALUE then passes those aliases by
        /// position to the SolrelorModel.V_FT_articulos constructor. Because arguments bind by
        /// position and not by name, adding, removing or reordering a property of that type means
        /// editing the constructor list and the inner SELECT together. The C# compiler cannot catch
        /// a mismatch, since the whole query is only a string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1309()
        {
            // The capacity is only an initial allocation. If the appended text is longer, the
            // builder grows by itself, so this number affects memory use and never the returned
            // string. The builder is local to this call, so concurrent calls never share it. A
            // single Append follows, which means the result is exactly that one literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10289);
            // The pieces joined with + are all constants, so the compiler folds them into one
            // literal at compile time. The break points fall mid-word and mean nothing, so edits
            // must be judged on the joined text. The \r\n sequences and runs of spaces only lay
            // out the query. The -- Constructing line is an Entity SQL comment. Aliases sit in
            // brackets because they contain a dot, which a plain identifier cannot hold. The inner
            // SELECT also yields True AS _from0, which the constructor call never reads, so only
            // the renamed store columns reach the constructor, in the order listed.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FT_articulos\r\n        [SolrelorModel.V_FT_a" +
                    "rticulos](T1.[V_FT_articulos.Codigo_FT], T1.[V_FT_articulos.Status], T1.[V_FT_ar" +
                    "ticulos.Descripcion], T1.[V_FT_articulos.Fecha_alta], T1.[V_FT_articulos.Fecha_d" +
                    "efinitiva], T1.[V_FT_articulos.Fecha_baja], T1.[V_FT_articulos.Edicion], T1.[V_F" +
                    "T_articulos.Clientes], T1.[V_FT_articulos.Articulo], T1.[V_FT_articulos.Descripc" +
                    "ionArticulo], T1.[V_FT_articulos.CodigoGTIN14], T1.[V_FT_articulos.CodigoGTIN13]" +
                    ", T1.[V_FT_articulos.DO], T1.[V_FT_articulos.DescDenominacionOrigen], T1.[V_FT_a" +
                    "rticulos.Envase], T1.[V_FT_articulos.DescEnvase], T1.[V_FT_articulos.Tapon], T1." +
                    "[V_FT_articulos.DescTapon], T1.[V_FT_articulos.Etiqueta], T1.[V_FT_articulos.Art" +
                    "iculoEtiqueta], T1.[V_FT_articulos.DescEtiqueta], T1.[V_FT_articulos.Descripcion" +
                    "_etiqueta], T1.[V_FT_articulos.Palet], T1.[V_FT_articulos.DescPalet], T1.[V_FT_a" +
                    "rticulos.Capsula], T1.[V_FT_articulos.ArticuloCapsula], T1.[V_FT_articulos.DescC" +
                    "apsula], T1.[V_FT_articulos.Contra], T1.[V_FT_articulos.ArticuloContra], T1.[V_F" +
                    "T_articulos.DescContra], T1.[V_FT_articulos.Descripcion_contra], T1.[V_FT_articu" +
                    "los.Malla], T1.[V_FT_articulos.ArticuloMalla], T1.[V_FT_articulos.DescMalla], T1" +
                    ".[V_FT_articulos.Bozal], T1.[V_FT_articulos.ArticuloBozal], T1.[V_FT_articulos.D" +
                    "escBozal], T1.[V_FT_articulos.Separador], T1.[V_FT_articulos.ArticuloSeparador]," +
                    " T1.[V_FT_articulos.DescSeparador], T1.[V_FT_articulos.Caja], T1.[V_FT_articulos" +
                    ".DescCaja], T1.[V_FT_articulos.Descripcion_caja], T1.[V_FT_articulos.Etiqueta_ca" +
                    "ja], T1.[V_FT_articulos.Sello_DO], T1.[V_FT_articulos.Lote_marca], T1.[V_FT_arti" +
                    "culos.Lote_como_donde], T1.[V_FT_articulos.DescLoteComoDonde], T1.[V_FT_articulo" +
                    "s.Lote_com_on_desc], T1.[V_FT_articulos.Fecha_cosecha_marca], T1.[V_FT_articulos" +
                    ".FechaCosechaComoDonde], T1.[V_FT_articulos.DescFechaCosechaComoDonde], T1.[V_FT" +
                    "_articulos.Fecha_collita_com_on_desc], T1.[V_FT_articulos.Fecha_envase_marca], T" +
                    "1.[V_FT_articulos.Fecha_envase_como_donde], T1.[V_FT_articulos.DescFechaEnvaseCo" +
                    "moDonde], T1.[V_FT_articulos.Fecha_envase_com_on_desc], T1.[V_FT_articulos.Fecha" +
                    "_juliana_marca], T1.[V_FT_articulos.Fecha_juliana_como_donde], T1.[V_FT_articulo" +
                    "s.DescFechaJulianaComoDonde], T1.[V_FT_articulos.Fecha_juliana_com_on_desc], T1." +
                    "[V_FT_articulos.Fecha_caducidad_marca], T1.[V_FT_articulos.Fecha_caducidad_como_" +
                    "donde], T1.[V_FT_articulos.DescFechaCaducidadComoDonde], T1.[V_FT_articulos.Fech" +
                    "a_caducidad_com_on_desc], T1.[V_FT_articulos.Cajas_piso], T1.[V_FT_articulos.Caj" +
                    "as_palet], T1.[V_FT_articulos.configuracion_palet], T1.[V_FT_articulos.Pisos_pal" +
                    "et], T1.[V_FT_articulos.Prevision_mensual], T1.[V_FT_articulos.Estacionalidad], " +
                    "T1.[V_FT_articulos.Info_relevante_comercial], T1.[V_FT_articulos.Info_relevante_" +
                    "produccion], T1.[V_FT_articulos.Observaciones_CustServ], T1.[V_FT_articulos.Arti" +
                    "culo_continuidad], T1.[V_FT_articulos.Altura_caja], T1.[V_FT_articulos.Longitud_" +
                    "caja], T1.[V_FT_articulos.Anchura_caja], T1.[V_FT_articulos.Peso_bruto_caja], T1" +
                    ".[V_FT_articulos.Altura_palet], T1.[V_FT_articulos.Longitud_palet], T1.[V_FT_art" +
                    "iculos.Anchura_palet], T1.[V_FT_articulos.Peso_bruto_palet], T1.[V_FT_articulos." +
                    "Altura_envase], T1.[V_FT_articulos.Longitud_envase], T1.[V_FT_articulos.Anchura_" +
                    "envase], T1.[V_FT_articulos.Peso_bruto_envase], T1.[V_FT_articulos.Cantidad_por_" +
                    "bulto], T1.[V_FT_articulos.Observaciones_nueva_presentacion], T1.[V_FT_articulos" +
                    ".Ok_nueva_presentacion], T1.[V_FT_articulos.Cliente], T1.[V_FT_articulos.NombreC" +
                    "liente], T1.[V_FT_articulos.FT_descripcion], T1.[V_FT_articulos.DescFTDescripcio" +
                    "n], T1.[V_FT_articulos.Fk_centro_habitual], T1.[V_FT_articulos.Desc_centro_habit" +
                    "ual])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_FT AS [V_FT_articulos.C" +
                    "odigo_FT], \r\n            T.Status AS [V_FT_articulos.Status], \r\n            T.De" +
                    "scripcion AS [V_FT_articulos.Descripcion], \r\n            T.Fecha_alta AS [V_FT_a" +
                    "rticulos.Fecha_alta], \r\n            T.Fecha_definitiva AS [V_FT_articulos.Fecha_" +
                    "definitiva], \r\n            T.Fecha_baja AS [V_FT_articulos.Fecha_baja], \r\n      " +
                    "      T.Edicion AS [V_FT_articulos.Edicion], \r\n            T.Clientes AS [V_FT_a" +
                    "rticulos.Clientes], \r\n            T.Articulo AS [V_FT_articulos.Articulo], \r\n   " +
                    "         T.DescripcionArticulo AS [V_FT_articulos.DescripcionArticulo], \r\n      " +
                    "      T.CodigoGTIN14 AS [V_FT_articulos.CodigoGTIN14], \r\n            T.CodigoGTI" +
                    "N13 AS [V_FT_articulos.CodigoGTIN13], \r\n            T.DO AS [V_FT_articulos.DO]," +
                    " \r\n            T.DescDenominacionOrigen AS [V_FT_articulos.DescDenominacionOrige" +
                    "n], \r\n            T.Envase AS [V_FT_articulos.Envase], \r\n            T.DescEnvas" +
                    "e AS [V_FT_articulos.DescEnvase], \r\n            T.Tapon AS [V_FT_articulos.Tapon" +
                    "], \r\n            T.DescTapon AS [V_FT_articulos.DescTapon], \r\n            T.Etiq" +
                    "ueta AS [V_FT_articulos.Etiqueta], \r\n            T.ArticuloEtiqueta AS [V_FT_art" +
                    "iculos.ArticuloEtiqueta], \r\n            T.DescEtiqueta AS [V_FT_articulos.DescEt" +
                    "iqueta], \r\n            T.Descripcion_etiqueta AS [V_FT_articulos.Descripcion_eti" +
                    "queta], \r\n            T.Palet AS [V_FT_articulos.Palet], \r\n            T.DescPal" +
                    "et AS [V_FT_articulos.DescPalet], \r\n            T.Capsula AS [V_FT_articulos.Cap" +
                    "sula], \r\n            T.ArticuloCapsula AS [V_FT_articulos.ArticuloCapsula], \r\n  " +
                    "          T.DescCapsula AS [V_FT_articulos.DescCapsula], \r\n            T.Contra " +
                    "AS [V_FT_articulos.Contra], \r\n            T.ArticuloContra AS [V_FT_articulos.Ar" +
                    "ticuloContra], \r\n            T.DescContra AS [V_FT_articulos.DescContra], \r\n    " +
                    "        T.Descripcion_contra AS [V_FT_articulos.Descripcion_contra], \r\n         " +
                    "   T.Malla AS [V_FT_articulos.Malla], \r\n            T.ArticuloMalla AS [V_FT_art" +
                    "iculos.ArticuloMalla], \r\n            T.DescMalla AS [V_FT_articulos.DescMalla], " +
                    "\r\n            T.Bozal AS [V_FT_articulos.Bozal], \r\n            T.ArticuloBozal A" +
                    "S [V_FT_articulos.ArticuloBozal], \r\n            T.DescBozal AS [V_FT_articulos.D" +
                    "escBozal], \r\n            T.Separador AS [V_FT_articulos.Separador], \r\n          " +
                    "  T.ArticuloSeparador AS [V_FT_articulos.ArticuloSeparador], \r\n            T.Des" +
                    "cSeparador AS [V_FT_articulos.DescSeparador], \r\n            T.Caja AS [V_FT_arti" +
                    "culos.Caja], \r\n            T.DescCaja AS [V_FT_articulos.DescCaja], \r\n          " +
                    "  T.Descripcion_caja AS [V_FT_articulos.Descripcion_caja], \r\n            T.Etiqu" +
                    "eta_caja AS [V_FT_articulos.Etiqueta_caja], \r\n            T.Sello_DO AS [V_FT_ar" +
                    "ticulos.Sello_DO], \r\n            T.Lote_marca AS [V_FT_articulos.Lote_marca], \r\n" +
                    "            T.Lote_como_donde AS [V_FT_articulos.Lote_como_donde], \r\n           " +
                    " T.DescLoteComoDonde AS [V_FT_articulos.DescLoteComoDonde], \r\n            T.Lote" +
                    "_com_on_desc AS [V_FT_articulos.Lote_com_on_desc], \r\n            T.Fecha_cosecha" +
                    "_marca AS [V_FT_articulos.Fecha_cosecha_marca], \r\n            T.FechaCosechaComo" +
                    "Donde AS [V_FT_articulos.FechaCosechaComoDonde], \r\n            T.DescFechaCosech" +
                    "aComoDonde AS [V_FT_articulos.DescFechaCosechaComoDonde], \r\n            T.Fecha_" +
                    "collita_com_on_desc AS [V_FT_articulos.Fecha_collita_com_on_desc], \r\n           " +
                    " T.Fecha_envase_marca AS [V_FT_articulos.Fecha_envase_marca], \r\n            T.Fe" +
                    "cha_envase_como_donde AS [V_FT_articulos.Fecha_envase_como_donde], \r\n           " +
                    " T.DescFechaEnvaseComoDonde AS [V_FT_articulos.DescFechaEnvaseComoDonde], \r\n    " +
                    "        T.Fecha_envase_com_on_desc AS [V_FT_articulos.Fecha_envase_com_on_desc]," +
                    " \r\n            T.Fecha_juliana_marca AS [V_FT_articulos.Fecha_juliana_marca], \r\n" +
                    "            T.Fecha_juliana_como_donde AS [V_FT_articulos.Fecha_juliana_como_don" +
                    "de], \r\n            T.DescFechaJulianaComoDonde AS [V_FT_articulos.DescFechaJulia" +
                    "naComoDonde], \r\n            T.Fecha_juliana_com_on_desc AS [V_FT_articulos.Fecha" +
                    "_juliana_com_on_desc], \r\n            T.Fecha_caducidad_marca AS [V_FT_articulos." +
                    "Fecha_caducidad_marca], \r\n            T.Fecha_caducidad_como_donde AS [V_FT_arti" +
                    "culos.Fecha_caducidad_como_donde], \r\n            T.DescFechaCaducidadComoDonde A" +
                    "S [V_FT_articulos.DescFechaCaducidadComoDonde], \r\n            T.Fecha_caducidad_" +
                    "com_on_desc AS [V_FT_articulos.Fecha_caducidad_com_on_desc], \r\n            T.Caj" +
                    "as_piso AS [V_FT_articulos.Cajas_piso], \r\n            T.Cajas_palet AS [V_FT_art" +
                    "iculos.Cajas_palet], \r\n            T.configuracion_palet AS [V_FT_articulos.conf" +
                    "iguracion_palet], \r\n            T.Pisos_palet AS [V_FT_articulos.Pisos_palet], \r" +
                    "\n            T.Prevision_mensual AS [V_FT_articulos.Prevision_mensual], \r\n      " +
                    "      T.Estacionalidad AS [V_FT_articulos.Estacionalidad], \r\n            T.Info_" +
                    "relevante_comercial AS [V_FT_articulos.Info_relevante_comercial], \r\n            " +
                    "T.Info_relevante_produccion AS [V_FT_articulos.Info_relevante_produccion], \r\n   " +
                    "         T.Observaciones_CustServ AS [V_FT_articulos.Observaciones_CustServ], \r\n" +
                    "            T.Articulo_continuidad AS [V_FT_articulos.Articulo_continuidad], \r\n " +
                    "           T.Altura_caja AS [V_FT_articulos.Altura_caja], \r\n            T.Longit" +
                    "ud_caja AS [V_FT_articulos.Longitud_caja], \r\n            T.Anchura_caja AS [V_FT" +
                    "_articulos.Anchura_caja], \r\n            T.Peso_bruto_caja AS [V_FT_articulos.Pes" +
                    "o_bruto_caja], \r\n            T.Altura_palet AS [V_FT_articulos.Altura_palet], \r\n" +
                    "            T.Longitud_palet AS [V_FT_articulos.Longitud_palet], \r\n            T" +
                    ".Anchura_palet AS [V_FT_articulos.Anchura_palet], \r\n            T.Peso_bruto_pal" +
                    "et AS [V_FT_articulos.Peso_bruto_palet], \r\n            T.Altura_envase AS [V_FT_" +
                    "articulos.Altura_envase], \r\n            T.Longitud_envase AS [V_FT_articulos.Lon" +
                    "gitud_envase], \r\n            T.Anchura_envase AS [V_FT_articulos.Anchura_envase]" +
                    ", \r\n            T.Peso_bruto_envase AS [V_FT_articulos.Peso_bruto_envase], \r\n   " +
                    "         T.Cantidad_por_bulto AS [V_FT_articulos.Cantidad_por_bulto], \r\n        " +
                    "    T.Observaciones_nueva_presentacion AS [V_FT_articulos.Observaciones_nueva_pr" +
                    "esentacion], \r\n            T.Ok_nueva_presentacion AS [V_FT_articulos.Ok_nueva_p" +
                    "resentacion], \r\n            T.Cliente AS [V_FT_articulos.Cliente], \r\n           " +
                    " T.NombreCliente AS [V_FT_articulos.NombreCliente], \r\n            T.FT_descripci" +
                    "on AS [V_FT_articulos.FT_descripcion], \r\n            T.DescFTDescripcion AS [V_F" +
                    "T_articulos.DescFTDescripcion], \r\n            T.Fk_centro_habitual AS [V_FT_arti" +
                    "culos.Fk_centro_habitual], \r\n            T.Desc_centro_habitual AS [V_FT_articul" +
                    "os.Desc_centro_habitual], \r\n            True AS _from0\r\n        FROM SolrelorMod" +
                    "elStoreContainer.V_FT_articulos AS T\r\n    ) AS T1");
            // The key must stay in step with the FROM clause above. This entry builds the
            // conceptual type from SolrelorModelStoreContainer.V_FT_articulos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FT_articulos", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for SolrelorModelStoreContainer.V_LimitesDoVariedad, built
        /// from the conceptual Entities.V_LimitesDoVariedad set. This is the reverse direction of
        /// GetView1311. Each Entities column is renamed to V_LimitesDoVariedad.&lt;column&gt; and
        /// handed on by position. For example, T.Quilos_pendientes becomes
        /// [V_LimitesDoVariedad.Quilos_pendientes], the fifteenth and last argument. The campaign
        /// columns containing ñ are written in brackets, as T.[Fk_campaña] and T.[Desc_campaña],
        /// while plain names such as T.Persona are not. No StringBuilder is used here, so nothing
        /// is allocated before the return.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1310()
        {
            // The text is passed as one literal with no builder, so the literal is the whole view.
            // The fifteen constructor arguments must stay in the same order as the properties of
            // the store type SolrelorModel.Store.V_LimitesDoVariedad.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LimitesDoVariedad", "\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedad\r\n        [SolrelorModel.Store.V_L" +
                    "imitesDoVariedad](T1.[V_LimitesDoVariedad.Fk_campaña], T1.[V_LimitesDoVariedad.D" +
                    "esc_campaña], T1.[V_LimitesDoVariedad.Persona], T1.[V_LimitesDoVariedad.NombreCom" +
                    "pleto], T1.[V_LimitesDoVariedad.Do], T1.[V_LimitesDoVariedad.Desc_do], T1.[V_Limi" +
                    "tesDoVariedad.Do_variedad], T1.[V_LimitesDoVariedad.Desc_do_variedad], T1.[V_Lim" +
                    "itesDoVariedad.Quilos_entrados], T1.[V_LimitesDoVariedad.Quilos_hectarea], T1.[V_" +
                    "LimitesDoVariedad.Grado_minimo], T1.[V_LimitesDoVariedad.Factor_correcion], T1.[V" +
                    "_LimitesDoVariedad.Superficie], T1.[V_LimitesDoVariedad.Quilos_permitidos], T1.[V" +
                    "_LimitesDoVariedad.Quilos_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "[Fk_campaña] AS [V_LimitesDoVariedad.Fk_campaña], \r\n            T.[Desc_campaña] " +
                    "AS [V_LimitesDoVariedad.Desc_campaña], \r\n            T.Persona AS [V_LimitesDoVa" +
                    "riedad.Persona], \r\n            T.NombreCompleto AS [V_LimitesDoVariedad.NombreCompl" +
                    "eto], \r\n            T.Do AS [V_LimitesDoVariedad.Do], \r\n            T.Desc_do AS" +
                    " [V_LimitesDoVariedad.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedad" +
                    ".Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedad.Desc_do_va" +
                    "riedad], \r\n            T.Quilos_entrados AS [V_LimitesDoVariedad.Quilos_entrados" +
                    "], \r\n            T.Quilos_hectarea AS [V_LimitesDoVariedad.Quilos_hectarea], \r\n" +
                    "            T.Grado_minimo AS [V_LimitesDoVariedad.Grado_minimo], \r\n            T.F" +
                    "actor_correcion AS [V_LimitesDoVariedad.Factor_correcion], \r\n            T.Superf" +
                    "icie AS [V_LimitesDoVariedad.Superficie], \r\n            T.Quilos_permitidos AS [V" +
                    "_LimitesDoVariedad.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_" +
                    "LimitesDoVariedad.Quilos_pendientes], \r\n            True AS _from0\r\n        FROM" +
                    " Entities.V_LimitesDoVariedad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// This is the counterpart of GetView1310. It builds the conceptual entity
        /// SolrelorModel.V_LimitesDoVariedad from the store set, so both views must list the same
        /// fields in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1311()
        {
            // The key and the FROM clause are the reverse of those in GetView1310. The key names
            // the Entities set, and the query reads the store container's set. The key must name
            // the set the constructed type belongs to, and the FROM clause must name the opposite
            // container; otherwise the entry no longer crosses between the two sides. The text is
            // one constant literal, so every call returns the same interned string instance. The
            // inner SELECT again adds the unused True AS _from0 column next to the fifteen renamed
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LimitesDoVariedad", "\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedad\r\n        [SolrelorModel.V_LimitesDo" +
                    "Variedad](T1.[V_LimitesDoVariedad.Fk_campaña], T1.[V_LimitesDoVariedad.Desc_campa" +
                    "ña], T1.[V_LimitesDoVariedad.Persona], T1.[V_LimitesDoVariedad.NombreCompleto], T" +
                    "1.[V_LimitesDoVariedad.Do], T1.[V_LimitesDoVariedad.Desc_do], T1.[V_LimitesDoVari" +
                    "edad.Do_variedad], T1.[V_LimitesDoVariedad.Desc_do_variedad], T1.[V_LimitesDoVari" +
                    "edad.Quilos_entrados], T1.[V_LimitesDoVariedad.Quilos_hectarea], T1.[V_LimitesDoV" +
                    "ariedad.Grado_minimo], T1.[V_LimitesDoVariedad.Factor_correcion], T1.[V_LimitesDo" +
                    "Variedad.Superficie], T1.[V_LimitesDoVariedad.Quilos_permitidos], T1.[V_LimitesDo" +
                    "Variedad.Quilos_pendientes])\r\n    FROM (\r\n        SELECT \r\n            T.[Fk_campa" +
                    "ña] AS [V_LimitesDoVariedad.Fk_campaña], \r\n            T.[Desc_campaña] AS [V_Limi" +
                    "tesDoVariedad.Desc_campaña], \r\n            T.Persona AS [V_LimitesDoVariedad.Persona" +
                    "], \r\n            T.NombreCompleto AS [V_LimitesDoVariedad.NombreCompleto], \r\n   " +
                    "         T.Do AS [V_LimitesDoVariedad.Do], \r\n            T.Desc_do AS [V_LimitesD" +
                    "oVariedad.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedad.Do_varied" +
                    "ad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedad.Desc_do_variedad]," +
                    " \r\n            T.Quilos_entrados AS [V_LimitesDoVariedad.Quilos_entrados], \r\n   " +
                    "         T.Quilos_hectarea AS [V_LimitesDoVariedad.Quilos_hectarea], \r\n            " +
                    "T.Grado_minimo AS [V_LimitesDoVariedad.Grado_minimo], \r\n            T.Factor_corre" +
                    "cion AS [V_LimitesDoVariedad.Factor_correcion], \r\n            T.Superficie AS [V_L" +
                    "imitesDoVariedad.Superficie], \r\n            T.Quilos_permitidos AS [V_LimitesDoVari" +
                    "edad.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_LimitesDoVariedad" +
                    ".Quilos_pendientes], \r\n            True AS _from0\r\n        FROM SolrelorModelSto" +
                    "reContainer.V_LimitesDoVariedad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for
        /// SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio, built from
        /// Entities.V_LimitesDoVariedadMunicipio. GetView1313 builds the same data in the opposite
        /// direction. The columns are those of V_LimitesDoVariedad with Codigo_municipio and
        /// Descripcion inserted after Desc_do_variedad, which gives seventeen constructor
        /// arguments. The campaign key here is written Fk_Campaña, with a capital C, where the
        /// V_LimitesDoVariedad views write Fk_campaña. Any rename must use the spelling this type's
        /// property actually has, in both methods of the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1312()
        {
            // As in GetView1309, the capacity only presizes the buffer. The one Append that
            // follows decides the result, and a longer text just makes the builder grow. A new
            // builder is created on every call, so repeated or concurrent calls never see one
            // another's text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2391);
            // The inner SELECT renames each Entities column to an alias prefixed with
            // V_LimitesDoVariedadMunicipio., and the outer SELECT VALUE constructs the store type
            // from those aliases in order. For example, T.Codigo_municipio becomes
            // [V_LimitesDoVariedadMunicipio.Codigo_municipio], the ninth argument: eight campaign,
            // person and variety columns come first. The names with ñ are bracketed in the inner
            // SELECT, and the extra True AS _from0 column is selected but never passed to the
            // constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadMunicipio\r\n        [Agroco" +
                    "opModel.Store.V_LimitesDoVariedadMunicipio](T1.[V_LimitesDoVariedadMunicipio.Fk_" +
                    "Campaña], T1.[V_LimitesDoVariedadMunicipio.Desc_campaña], T1.[V_LimitesDoVarieda" +
                    "dMunicipio.Persona], T1.[V_LimitesDoVariedadMunicipio.NombreCompleto], T1.[V_Lim" +
                    "itesDoVariedadMunicipio.Do], T1.[V_LimitesDoVariedadMunicipio.Desc_do], T1.[V_Li" +
                    "mitesDoVariedadMunicipio.Do_variedad], T1.[V_LimitesDoVariedadMunicipio.Desc_do_" +
                    "variedad], T1.[V_LimitesDoVariedadMunicipio.Codigo_municipio], T1.[V_LimitesDoVa" +
                    "riedadMunicipio.Descripcion], T1.[V_LimitesDoVariedadMunicipio.Quilos_entrados]," +
                    " T1.[V_LimitesDoVariedadMunicipio.Quilos_hectarea], T1.[V_LimitesDoVariedadMunic" +
                    "ipio.Grado_minimo], T1.[V_LimitesDoVariedadMunicipio.Factor_correcion], T1.[V_Li" +
                    "mitesDoVariedadMunicipio.Superficie], T1.[V_LimitesDoVariedadMunicipio.Quilos_pe" +
                    "rmitidos], T1.[V_LimitesDoVariedadMunicipio.Quilos_pendientes])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadMunicipio.Fk_Cam" +
                    "paña], \r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadMunicipio.Desc_camp" +
                    "aña], \r\n            T.Persona AS [V_LimitesDoVariedadMunicipio.Persona], \r\n     " +
                    "       T.NombreCompleto AS [V_LimitesDoVariedadMunicipio.NombreCompleto], \r\n    " +
                    "        T.Do AS [V_LimitesDoVariedadMunicipio.Do], \r\n            T.Desc_do AS [V" +
                    "_LimitesDoVariedadMunicipio.Desc_do], \r\n            T.Do_variedad AS [V_LimitesD" +
                    "oVariedadMunicipio.Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesD" +
                    "oVariedadMunicipio.Desc_do_variedad], \r\n            T.Codigo_municipio AS [V_Lim" +
                    "itesDoVariedadMunicipio.Codigo_municipio], \r\n            T.Descripcion AS [V_Lim" +
                    "itesDoVariedadMunicipio.Descripcion], \r\n            T.Quilos_entrados AS [V_Limi" +
                    "tesDoVariedadMunicipio.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_L" +
                    "imitesDoVariedadMunicipio.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_L" +
                    "imitesDoVariedadMunicipio.Grado_minimo], \r\n            T.Factor_correcion AS [V_" +
                    "LimitesDoVariedadMunicipio.Factor_correcion], \r\n            T.Superficie AS [V_L" +
                    "imitesDoVariedadMunicipio.Superficie], \r\n            T.Quilos_permitidos AS [V_L" +
                    "imitesDoVariedadMunicipio.Quilos_permitidos], \r\n            T.Quilos_pendientes " +
                    "AS [V_LimitesDoVariedadMunicipio.Quilos_pendientes], \r\n            True AS _from" +
                    "0\r\n        FROM Entities.V_LimitesDoVariedadMunicipio AS T\r\n    ) AS T1");
            // The key names the store container's set, while the query reads from Entities, which
            // is the store-side direction. ToString copies the builder's contents into a new
            // string, so each call returns a separate string instance with the same text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Entities.V_LimitesDoVariedadMunicipio, reading
        /// SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio. Its inner SELECT lists the
        /// same seventeen columns as GetView1312 in the same order. Only the constructed type, the
        /// FROM source and the key differ. A column added to, removed from or moved within one view
        /// of the pair must therefore change the same way in the other, or the two directions will
        /// disagree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1313()
        {
            // This capacity is a sizing hint only, as in GetView1312. It changes allocation and
            // never the returned text. The builder lives only for this call.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2404);
            // The text matches GetView1312 except for two changes. The constructed type has no
            // .Store segment, and the FROM clause reads SolrelorModelStoreContainer instead of
            // Entities. For example, the store column T.Quilos_permitidos becomes
            // [V_LimitesDoVariedadMunicipio.Quilos_permitidos], the sixteenth argument, just
            // before Quilos_pendientes. The constant pieces are folded into one literal at compile
            // time. As in the other views, True AS _from0 is selected in the inner query but not
            // passed on.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadMunicipio\r\n        [Agroco" +
                    "opModel.V_LimitesDoVariedadMunicipio](T1.[V_LimitesDoVariedadMunicipio.Fk_Campañ" +
                    "a], T1.[V_LimitesDoVariedadMunicipio.Desc_campaña], T1.[V_LimitesDoVariedadMunic" +
                    "ipio.Persona], T1.[V_LimitesDoVariedadMunicipio.NombreCompleto], T1.[V_LimitesDo" +
                    "VariedadMunicipio.Do], T1.[V_LimitesDoVariedadMunicipio.Desc_do], T1.[V_LimitesD" +
                    "oVariedadMunicipio.Do_variedad], T1.[V_LimitesDoVariedadMunicipio.Desc_do_varied" +
                    "ad], T1.[V_LimitesDoVariedadMunicipio.Codigo_municipio], T1.[V_LimitesDoVariedad" +
                    "Municipio.Descripcion], T1.[V_LimitesDoVariedadMunicipio.Quilos_entrados], T1.[V" +
                    "_LimitesDoVariedadMunicipio.Quilos_hectarea], T1.[V_LimitesDoVariedadMunicipio.G" +
                    "rado_minimo], T1.[V_LimitesDoVariedadMunicipio.Factor_correcion], T1.[V_LimitesD" +
                    "oVariedadMunicipio.Superficie], T1.[V_LimitesDoVariedadMunicipio.Quilos_permitid" +
                    "os], T1.[V_LimitesDoVariedadMunicipio.Quilos_pendientes])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadMunicipio.Fk_Campaña]," +
                    " \r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadMunicipio.Desc_campaña], " +
                    "\r\n            T.Persona AS [V_LimitesDoVariedadMunicipio.Persona], \r\n           " +
                    " T.NombreCompleto AS [V_LimitesDoVariedadMunicipio.NombreCompleto], \r\n          " +
                    "  T.Do AS [V_LimitesDoVariedadMunicipio.Do], \r\n            T.Desc_do AS [V_Limit" +
                    "esDoVariedadMunicipio.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVarie" +
                    "dadMunicipio.Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVarie" +
                    "dadMunicipio.Desc_do_variedad], \r\n            T.Codigo_municipio AS [V_LimitesDo" +
                    "VariedadMunicipio.Codigo_municipio], \r\n            T.Descripcion AS [V_LimitesDo" +
                    "VariedadMunicipio.Descripcion], \r\n            T.Quilos_entrados AS [V_LimitesDoV" +
                    "ariedadMunicipio.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_Limites" +
                    "DoVariedadMunicipio.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_Limites" +
                    "DoVariedadMunicipio.Grado_minimo], \r\n            T.Factor_correcion AS [V_Limite" +
                    "sDoVariedadMunicipio.Factor_correcion], \r\n            T.Superficie AS [V_Limites" +
                    "DoVariedadMunicipio.Superficie], \r\n            T.Quilos_permitidos AS [V_Limites" +
                    "DoVariedadMunicipio.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_" +
                    "LimitesDoVariedadMunicipio.Quilos_pendientes], \r\n            True AS _from0\r\n   " +
                    "     FROM SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio AS T\r\n    ) A" +
                    "S T1");
            // The key names the Entities set, and the query reads the store container, which is
            // the reverse of GetView1312. ToString produces a fresh string from the builder on
            // each call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LimitesDoVariedadMunicipio", builder.ToString());
        }
    }
}
