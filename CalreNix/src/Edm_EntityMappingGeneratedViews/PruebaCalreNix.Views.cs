/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the name of the
 * entity set it defines. V_LimitesDoVariedad and V_LimitesDoVariedadMunicipio each get two views.
 * One builds the store-side entity from the conceptual set: its key starts
 * SolrelorModelStoreContainer and it reads FROM Entities. The other builds the conceptual entity
 * from the store set: its key starts Entities and it reads FROM SolrelorModelStoreContainer.
 * V_FT_articulos has only the second kind. Every view is a plain column-for-column projection with
 * no filter, join or conversion, so one source row yields one entity. The methods share no state,
 * build a fresh string on each call, and are private, so only code inside this sealed partial
 * class can reach them.
 */
using System.Linq;
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Query view for the spec sheet set. It builds each SolrelorModel.V_FT_articulos entity
        /// from one row of the store view with the same name. The returned key is the conceptual
        /// set name, so reads against Entities.V_FT_articulos use this text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1323()
        {
            // The constructor argument is only an initial capacity for the builder. If the
            // appended query is longer, the builder grows on its own, so editing the query text
            // does not require changing this number for the result to be right. The whole query is
            // added in a single Append, and the string is produced by ToString at the return.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10419);
            // The inner SELECT renames each store column to a dotted alias such as
            // [V_FT_articulos.Codigo_FT]. The brackets let the dot sit inside one identifier
            // rather than be read as member access. The outer type constructor then receives those
            // aliases by position, so the order of the T1 list must follow the member order of
            // SolrelorModel.V_FT_articulos. For example, Codigo_FT is aliased first and passed
            // first, and Formato_label_caducidad is aliased last and passed last. Adding or
            // removing a column means editing both lists in step.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FT_articulos
        [SolrelorModel.V_FT_articulos](T1.[V_FT_articulos.Codigo_FT], T1.[V_FT_articulos.Status], T1.[V_FT_articulos.Descripcion], T1.[V_FT_articulos.Fecha_alta], T1.[V_FT_articulos.Fecha_definitiva], T1.[V_FT_articulos.Fecha_baja], T1.[V_FT_articulos.Edicion], T1.[V_FT_articulos.Clientes], T1.[V_FT_articulos.Articulo], T1.[V_FT_articulos.DescripcionArticulo], T1.[V_FT_articulos.CodigoGTIN14], T1.[V_FT_articulos.CodigoGTIN13], T1.[V_FT_articulos.DO], T1.[V_FT_articulos.DescDenominacionOrigen], T1.[V_FT_articulos.Envase], T1.[V_FT_articulos.DescEnvase], T1.[V_FT_articulos.Tapon], T1.[V_FT_articulos.DescTapon], T1.[V_FT_articulos.Etiqueta], T1.[V_FT_articulos.ArticuloEtiqueta], T1.[V_FT_articulos.DescEtiqueta], T1.[V_FT_articulos.Descripcion_etiqueta], T1.[V_FT_articulos.Palet], T1.[V_FT_articulos.DescPalet], T1.[V_FT_articulos.Capsula], T1.[V_FT_articulos.ArticuloCapsula], T1.[V_FT_articulos.DescCapsula], T1.[V_FT_articulos.Contra], T1.[V_FT_articulos.ArticuloContra], T1.[V_FT_articulos.DescContra], T1.[V_FT_articulos.Descripcion_contra], T1.[V_FT_articulos.Malla], T1.[V_FT_articulos.ArticuloMalla], T1.[V_FT_articulos.DescMalla], T1.[V_FT_articulos.Bozal], T1.[V_FT_articulos.ArticuloBozal], T1.[V_FT_articulos.DescBozal], T1.[V_FT_articulos.Separador], T1.[V_FT_articulos.ArticuloSeparador], T1.[V_FT_articulos.DescSeparador], T1.[V_FT_articulos.Caja], T1.[V_FT_articulos.DescCaja], T1.[V_FT_articulos.Descripcion_caja], T1.[V_FT_articulos.Etiqueta_caja], T1.[V_FT_articulos.Sello_DO], T1.[V_FT_articulos.Lote_marca], T1.[V_FT_articulos.Lote_como_donde], T1.[V_FT_articulos.DescLoteComoDonde], T1.[V_FT_articulos.Lote_com_on_desc], T1.[V_FT_articulos.Fecha_cosecha_marca], T1.[V_FT_articulos.FechaCosechaComoDonde], T1.[V_FT_articulos.DescFechaCosechaComoDonde], T1.[V_FT_articulos.Fecha_collita_com_on_desc], T1.[V_FT_articulos.Fecha_envase_marca], T1.[V_FT_articulos.Fecha_envase_como_donde], T1.[V_FT_articulos.DescFechaEnvaseComoDonde], T1.[V_FT_articulos.Fecha_envase_com_on_desc], T1.[V_FT_articulos.Fecha_juliana_marca], T1.[V_FT_articulos.Fecha_juliana_como_donde], T1.[V_FT_articulos.DescFechaJulianaComoDonde], T1.[V_FT_articulos.Fecha_juliana_com_on_desc], T1.[V_FT_articulos.Fecha_caducidad_marca], T1.[V_FT_articulos.Fecha_caducidad_como_donde], T1.[V_FT_articulos.DescFechaCaducidadComoDonde], T1.[V_FT_articulos.Fecha_caducidad_com_on_desc], T1.[V_FT_articulos.Cajas_piso], T1.[V_FT_articulos.Cajas_palet], T1.[V_FT_articulos.configuracion_palet], T1.[V_FT_articulos.Pisos_palet], T1.[V_FT_articulos.Prevision_mensual], T1.[V_FT_articulos.Estacionalidad], T1.[V_FT_articulos.Info_relevante_comercial], T1.[V_FT_articulos.Info_relevante_produccion], T1.[V_FT_articulos.Observaciones_CustServ], T1.[V_FT_articulos.Articulo_continuidad], T1.[V_FT_articulos.Altura_caja], T1.[V_FT_articulos.Longitud_caja], T1.[V_FT_articulos.Anchura_caja], T1.[V_FT_articulos.Peso_bruto_caja], T1.[V_FT_articulos.Altura_palet], T1.[V_FT_articulos.Longitud_palet], T1.[V_FT_articulos.Anchura_palet], T1.[V_FT_articulos.Peso_bruto_palet], T1.[V_FT_articulos.Altura_envase], T1.[V_FT_articulos.Longitud_envase], T1.[V_FT_articulos.Anchura_envase], T1.[V_FT_articulos.Peso_bruto_envase], T1.[V_FT_articulos.Cantidad_por_bulto], T1.[V_FT_articulos.Observaciones_nueva_presentacion], T1.[V_FT_articulos.Ok_nueva_presentacion], T1.[V_FT_articulos.Cliente], T1.[V_FT_articulos.NombreCliente], T1.[V_FT_articulos.FT_descripcion], T1.[V_FT_articulos.DescFTDescripcion], T1.[V_FT_articulos.Fk_centro_habitual], T1.[V_FT_articulos.Desc_centro_habitual], T1.[V_FT_articulos.Formato_label_caducidad])
    FROM (
        SELECT 
            T.Codigo_FT AS [V_FT_articulos.Codigo_FT], 
            T.Status AS [V_FT_articulos.Status], 
            T.Descripcion AS [V_FT_articulos.Descripcion], 
            T.Fecha_alta AS [V_FT_articulos.Fecha_alta], 
            T.Fecha_definitiva AS [V_FT_articulos.Fecha_definitiva], 
            T.Fecha_baja AS [V_FT_articulos.Fecha_baja], 
            T.Edicion AS [V_FT_articulos.Edicion], 
            T.Clientes AS [V_FT_articulos.Clientes], 
            T.Articulo AS [V_FT_articulos.Articulo], 
            T.DescripcionArticulo AS [V_FT_articulos.DescripcionArticulo], 
            T.CodigoGTIN14 AS [V_FT_articulos.CodigoGTIN14], 
            T.CodigoGTIN13 AS [V_FT_articulos.CodigoGTIN13], 
            T.DO AS [V_FT_articulos.DO], 
            T.DescDenominacionOrigen AS [V_FT_articulos.DescDenominacionOrigen], 
            T.Envase AS [V_FT_articulos.Envase], 
            T.DescEnvase AS [V_FT_articulos.DescEnvase], 
            T.Tapon AS [V_FT_articulos.Tapon], 
            T.DescTapon AS [V_FT_articulos.DescTapon], 
            T.Etiqueta AS [V_FT_articulos.Etiqueta], 
            T.ArticuloEtiqueta AS [V_FT_articulos.ArticuloEtiqueta], 
            T.DescEtiqueta AS [V_FT_articulos.DescEtiqueta], 
            T.Descripcion_etiqueta AS [V_FT_articulos.Descripcion_etiqueta], 
            T.Palet AS [V_FT_articulos.Palet], 
            T.DescPalet AS [V_FT_articulos.DescPalet], 
            T.Capsula AS [V_FT_articulos.Capsula], 
            T.ArticuloCapsula AS [V_FT_articulos.ArticuloCapsula], 
            T.DescCapsula AS [V_FT_articulos.DescCapsula], 
            T.Contra AS [V_FT_articulos.Contra], 
            T.ArticuloContra AS [V_FT_articulos.ArticuloContra], 
            T.DescContra AS [V_FT_articulos.DescContra], 
            T.Descripcion_contra AS [V_FT_articulos.Descripcion_contra], 
            T.Malla AS [V_FT_articulos.Malla], 
            T.ArticuloMalla AS [V_FT_articulos.ArticuloMalla], 
            T.DescMalla AS [V_FT_articulos.DescMalla], 
            T.Bozal AS [V_FT_articulos.Bozal], 
            T.ArticuloBozal AS [V_FT_articulos.ArticuloBozal], 
            T.DescBozal AS [V_FT_articulos.DescBozal], 
            T.Separador AS [V_FT_articulos.Separador], 
            T.ArticuloSeparador AS [V_FT_articulos.ArticuloSeparador], 
            T.DescSeparador AS [V_FT_articulos.DescSeparador], 
            T.Caja AS [V_FT_articulos.Caja], 
            T.DescCaja AS [V_FT_articulos.DescCaja], 
            T.Descripcion_caja AS [V_FT_articulos.Descripcion_caja], 
            T.Etiqueta_caja AS [V_FT_articulos.Etiqueta_caja], 
            T.Sello_DO AS [V_FT_articulos.Sello_DO], 
            T.Lote_marca AS [V_FT_articulos.Lote_marca], 
            T.Lote_como_donde AS [V_FT_articulos.Lote_como_donde], 
            T.DescLoteComoDonde AS [V_FT_articulos.DescLoteComoDonde], 
            T.Lote_com_on_desc AS [V_FT_articulos.Lote_com_on_desc], 
            T.Fecha_cosecha_marca AS [V_FT_articulos.Fecha_cosecha_marca], 
            T.FechaCosechaComoDonde AS [V_FT_articulos.FechaCosechaComoDonde], 
            T.DescFechaCosechaComoDonde AS [V_FT_articulos.DescFechaCosechaComoDonde], 
            T.Fecha_collita_com_on_desc AS [V_FT_articulos.Fecha_collita_com_on_desc], 
            T.Fecha_envase_marca AS [V_FT_articulos.Fecha_envase_marca], 
            T.Fecha_envase_como_donde AS [V_FT_articulos.Fecha_envase_como_donde], 
            T.DescFechaEnvaseComoDonde AS [V_FT_articulos.DescFechaEnvaseComoDonde], 
            T.Fecha_envase_com_on_desc AS [V_FT_articulos.Fecha_envase_com_on_desc], 
            T.Fecha_juliana_marca AS [V_FT_articulos.Fecha_juliana_marca], 
            T.Fecha_juliana_como_donde AS [V_FT_articulos.Fecha_juliana_como_donde], 
            T.DescFechaJulianaComoDonde AS [V_FT_articulos.DescFechaJulianaComoDonde], 
            T.Fecha_juliana_com_on_desc AS [V_FT_articulos.Fecha_juliana_com_on_desc], 
            T.Fecha_caducidad_marca AS [V_FT_articulos.Fecha_caducidad_marca], 
            T.Fecha_caducidad_como_donde AS [V_FT_articulos.Fecha_caducidad_como_donde], 
            T.DescFechaCaducidadComoDonde AS [V_FT_articulos.DescFechaCaducidadComoDonde], 
            T.Fecha_caducidad_com_on_desc AS [V_FT_articulos.Fecha_caducidad_com_on_desc], 
            T.Cajas_piso AS [V_FT_articulos.Cajas_piso], 
            T.Cajas_palet AS [V_FT_articulos.Cajas_palet], 
            T.configuracion_palet AS [V_FT_articulos.configuracion_palet], 
            T.Pisos_palet AS [V_FT_articulos.Pisos_palet], 
            T.Prevision_mensual AS [V_FT_articulos.Prevision_mensual], 
            T.Estacionalidad AS [V_FT_articulos.Estacionalidad], 
            T.Info_relevante_comercial AS [V_FT_articulos.Info_relevante_comercial], 
            T.Info_relevante_produccion AS [V_FT_articulos.Info_relevante_produccion], 
            T.Observaciones_CustServ AS [V_FT_articulos.Observaciones_CustServ], 
            T.Articulo_continuidad AS [V_FT_articulos.Articulo_continuidad], 
            T.Altura_caja AS [V_FT_articulos.Altura_caja], 
            T.Longitud_caja AS [V_FT_articulos.Longitud_caja], 
            T.Anchura_caja AS [V_FT_articulos.Anchura_caja], 
            T.Peso_bruto_caja AS [V_FT_articulos.Peso_bruto_caja], 
            T.Altura_palet AS [V_FT_articulos.Altura_palet], 
            T.Longitud_palet AS [V_FT_articulos.Longitud_palet], 
            T.Anchura_palet AS [V_FT_articulos.Anchura_palet], 
            T.Peso_bruto_palet AS [V_FT_articulos.Peso_bruto_palet], 
            T.Altura_envase AS [V_FT_articulos.Altura_envase], 
            T.Longitud_envase AS [V_FT_articulos.Longitud_envase], 
            T.Anchura_envase AS [V_FT_articulos.Anchura_envase], 
            T.Peso_bruto_envase AS [V_FT_articulos.Peso_bruto_envase], 
            T.Cantidad_por_bulto AS [V_FT_articulos.Cantidad_por_bulto], 
            T.Observaciones_nueva_presentacion AS [V_FT_articulos.Observaciones_nueva_presentacion], 
            T.Ok_nueva_presentacion AS [V_FT_articulos.Ok_nueva_presentacion], 
            T.Cliente AS [V_FT_articulos.Cliente], 
            T.NombreCliente AS [V_FT_articulos.NombreCliente], 
            T.FT_descripcion AS [V_FT_articulos.FT_descripcion], 
            T.DescFTDescripcion AS [V_FT_articulos.DescFTDescripcion], 
            T.Fk_centro_habitual AS [V_FT_articulos.Fk_centro_habitual], 
            T.Desc_centro_habitual AS [V_FT_articulos.Desc_centro_habitual], 
            T.Formato_label_caducidad AS [V_FT_articulos.Formato_label_caducidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FT_articulos AS T
    ) AS T1");

            // The key is the conceptual container name joined to the set name with a dot, and the
            // value is the finished query text. The text is the store-to-conceptual direction,
            // since its FROM reads SolrelorModelStoreContainer.V_FT_articulos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FT_articulos", builder.ToString());
        }

        /// <summary>
        /// Builds the conceptual-to-store view for V_LimitesDoVariedad and is the mirror of
        /// GetView1325. It reads Entities.V_LimitesDoVariedad and constructs the store type
        /// SolrelorModel.Store.V_LimitesDoVariedad, passing all fifteen columns through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1324()
        {
            // The key names the store extent that this text defines, and the literal is returned
            // directly with no builder. Fk_campaña and Desc_campaña are written in bracketed form
            // in the inner SELECT, while the other columns are not. Their aliases follow the same
            // dotted pattern as every other column. The outer constructor again takes arguments by
            // position, so the fifteen aliases must stay in the store type's member order, from
            // Fk_campaña first to Quilos_pendientes last.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LimitesDoVariedad", @"
    SELECT VALUE -- Constructing V_LimitesDoVariedad
        [SolrelorModel.Store.V_LimitesDoVariedad](T1.[V_LimitesDoVariedad.Fk_campaña], T1.[V_LimitesDoVariedad.Desc_campaña], T1.[V_LimitesDoVariedad.Persona], T1.[V_LimitesDoVariedad.NombreCompleto], T1.[V_LimitesDoVariedad.Do], T1.[V_LimitesDoVariedad.Desc_do], T1.[V_LimitesDoVariedad.Do_variedad], T1.[V_LimitesDoVariedad.Desc_do_variedad], T1.[V_LimitesDoVariedad.Quilos_entrados], T1.[V_LimitesDoVariedad.Quilos_hectarea], T1.[V_LimitesDoVariedad.Grado_minimo], T1.[V_LimitesDoVariedad.Factor_correcion], T1.[V_LimitesDoVariedad.Superficie], T1.[V_LimitesDoVariedad.Quilos_permitidos], T1.[V_LimitesDoVariedad.Quilos_pendientes])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_LimitesDoVariedad.Fk_campaña], 
            T.[Desc_campaña] AS [V_LimitesDoVariedad.Desc_campaña], 
            T.Persona AS [V_LimitesDoVariedad.Persona], 
            T.NombreCompleto AS [V_LimitesDoVariedad.NombreCompleto], 
            T.Do AS [V_LimitesDoVariedad.Do], 
            T.Desc_do AS [V_LimitesDoVariedad.Desc_do], 
            T.Do_variedad AS [V_LimitesDoVariedad.Do_variedad], 
            T.Desc_do_variedad AS [V_LimitesDoVariedad.Desc_do_variedad], 
            T.Quilos_entrados AS [V_LimitesDoVariedad.Quilos_entrados], 
            T.Quilos_hectarea AS [V_LimitesDoVariedad.Quilos_hectarea], 
            T.Grado_minimo AS [V_LimitesDoVariedad.Grado_minimo], 
            T.Factor_correcion AS [V_LimitesDoVariedad.Factor_correcion], 
            T.Superficie AS [V_LimitesDoVariedad.Superficie], 
            T.Quilos_permitidos AS [V_LimitesDoVariedad.Quilos_permitidos], 
            T.Quilos_pendientes AS [V_LimitesDoVariedad.Quilos_pendientes], 
            True AS _from0
        FROM Entities.V_LimitesDoVariedad AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the store-to-conceptual view for V_LimitesDoVariedad, which is the inverse of
        /// GetView1324. It reads the store set and constructs the conceptual type
        /// SolrelorModel.V_LimitesDoVariedad. Its column list is identical to the one in
        /// GetView1324, so a column added to or removed from one of these two views needs the same
        /// change in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1325()
        {
            // The key starts with Entities because this text defines the conceptual set. The
            // constructed type has no .Store segment, which marks it as the conceptual entity type
            // rather than the store one. The FROM clause reads the store container's extent of the
            // same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LimitesDoVariedad", @"
    SELECT VALUE -- Constructing V_LimitesDoVariedad
        [SolrelorModel.V_LimitesDoVariedad](T1.[V_LimitesDoVariedad.Fk_campaña], T1.[V_LimitesDoVariedad.Desc_campaña], T1.[V_LimitesDoVariedad.Persona], T1.[V_LimitesDoVariedad.NombreCompleto], T1.[V_LimitesDoVariedad.Do], T1.[V_LimitesDoVariedad.Desc_do], T1.[V_LimitesDoVariedad.Do_variedad], T1.[V_LimitesDoVariedad.Desc_do_variedad], T1.[V_LimitesDoVariedad.Quilos_entrados], T1.[V_LimitesDoVariedad.Quilos_hectarea], T1.[V_LimitesDoVariedad.Grado_minimo], T1.[V_LimitesDoVariedad.Factor_correcion], T1.[V_LimitesDoVariedad.Superficie], T1.[V_LimitesDoVariedad.Quilos_permitidos], T1.[V_LimitesDoVariedad.Quilos_pendientes])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_LimitesDoVariedad.Fk_campaña], 
            T.[Desc_campaña] AS [V_LimitesDoVariedad.Desc_campaña], 
            T.Persona AS [V_LimitesDoVariedad.Persona], 
            T.NombreCompleto AS [V_LimitesDoVariedad.NombreCompleto], 
            T.Do AS [V_LimitesDoVariedad.Do], 
            T.Desc_do AS [V_LimitesDoVariedad.Desc_do], 
            T.Do_variedad AS [V_LimitesDoVariedad.Do_variedad], 
            T.Desc_do_variedad AS [V_LimitesDoVariedad.Desc_do_variedad], 
            T.Quilos_entrados AS [V_LimitesDoVariedad.Quilos_entrados], 
            T.Quilos_hectarea AS [V_LimitesDoVariedad.Quilos_hectarea], 
            T.Grado_minimo AS [V_LimitesDoVariedad.Grado_minimo], 
            T.Factor_correcion AS [V_LimitesDoVariedad.Factor_correcion], 
            T.Superficie AS [V_LimitesDoVariedad.Superficie], 
            T.Quilos_permitidos AS [V_LimitesDoVariedad.Quilos_permitidos], 
            T.Quilos_pendientes AS [V_LimitesDoVariedad.Quilos_pendientes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LimitesDoVariedad AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the conceptual-to-store view for V_LimitesDoVariedadMunicipio, reading
        /// Entities.V_LimitesDoVariedadMunicipio. The column set is that of V_LimitesDoVariedad
        /// plus Codigo_municipio and Descripcion, which sit between Desc_do_variedad and
        /// Quilos_entrados, giving seventeen columns in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1326()
        {
            // As in GetView1323, the builder capacity is only a starting size. The query is
            // appended once and returned through ToString, so the capacity value affects
            // allocation only and not the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2391);
            // The constructor arguments are positional, so the two municipality columns must stay
            // in the same place in both the inner alias list and the T1 argument list. Here the
            // campaign key is written Fk_Campaña, with a capital C, unlike Fk_campaña in the
            // V_LimitesDoVariedad views. Each view family keeps its own spelling, so names should
            // be checked rather than copied when editing across families.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LimitesDoVariedadMunicipio
        [SolrelorModel.Store.V_LimitesDoVariedadMunicipio](T1.[V_LimitesDoVariedadMunicipio.Fk_Campaña], T1.[V_LimitesDoVariedadMunicipio.Desc_campaña], T1.[V_LimitesDoVariedadMunicipio.Persona], T1.[V_LimitesDoVariedadMunicipio.NombreCompleto], T1.[V_LimitesDoVariedadMunicipio.Do], T1.[V_LimitesDoVariedadMunicipio.Desc_do], T1.[V_LimitesDoVariedadMunicipio.Do_variedad], T1.[V_LimitesDoVariedadMunicipio.Desc_do_variedad], T1.[V_LimitesDoVariedadMunicipio.Codigo_municipio], T1.[V_LimitesDoVariedadMunicipio.Descripcion], T1.[V_LimitesDoVariedadMunicipio.Quilos_entrados], T1.[V_LimitesDoVariedadMunicipio.Quilos_hectarea], T1.[V_LimitesDoVariedadMunicipio.Grado_minimo], T1.[V_LimitesDoVariedadMunicipio.Factor_correcion], T1.[V_LimitesDoVariedadMunicipio.Superficie], T1.[V_LimitesDoVariedadMunicipio.Quilos_permitidos], T1.[V_LimitesDoVariedadMunicipio.Quilos_pendientes])
    FROM (
        SELECT 
            T.[Fk_Campaña] AS [V_LimitesDoVariedadMunicipio.Fk_Campaña], 
            T.[Desc_campaña] AS [V_LimitesDoVariedadMunicipio.Desc_campaña], 
            T.Persona AS [V_LimitesDoVariedadMunicipio.Persona], 
            T.NombreCompleto AS [V_LimitesDoVariedadMunicipio.NombreCompleto], 
            T.Do AS [V_LimitesDoVariedadMunicipio.Do], 
            T.Desc_do AS [V_LimitesDoVariedadMunicipio.Desc_do], 
            T.Do_variedad AS [V_LimitesDoVariedadMunicipio.Do_variedad], 
            T.Desc_do_variedad AS [V_LimitesDoVariedadMunicipio.Desc_do_variedad], 
            T.Codigo_municipio AS [V_LimitesDoVariedadMunicipio.Codigo_municipio], 
            T.Descripcion AS [V_LimitesDoVariedadMunicipio.Descripcion], 
            T.Quilos_entrados AS [V_LimitesDoVariedadMunicipio.Quilos_entrados], 
            T.Quilos_hectarea AS [V_LimitesDoVariedadMunicipio.Quilos_hectarea], 
            T.Grado_minimo AS [V_LimitesDoVariedadMunicipio.Grado_minimo], 
            T.Factor_correcion AS [V_LimitesDoVariedadMunicipio.Factor_correcion], 
            T.Superficie AS [V_LimitesDoVariedadMunicipio.Superficie], 
            T.Quilos_permitidos AS [V_LimitesDoVariedadMunicipio.Quilos_permitidos], 
            T.Quilos_pendientes AS [V_LimitesDoVariedadMunicipio.Quilos_pendientes], 
            True AS _from0
        FROM Entities.V_LimitesDoVariedadMunicipio AS T
    ) AS T1");

            // The key names the store extent, matching the FROM Entities source used above.
            // Together with GetView1327 this gives the municipality view both directions, in the
            // same way GetView1324 and GetView1325 do for V_LimitesDoVariedad.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio", builder.ToString());
        }

        /// <summary>
        /// Builds the store-to-conceptual view for V_LimitesDoVariedadMunicipio and is the inverse
        /// of GetView1326. It reads the store set and constructs the conceptual type. Its seventeen
        /// columns match GetView1326 one for one, so changes to the column list belong in both
        /// methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1327()
        {
            // The capacity is again only an initial buffer size for the builder. The appended text
            // is produced unchanged whether or not it fits within this starting capacity.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2404);
            // Only the constructed type, which has no .Store segment, and the FROM source,
            // SolrelorModelStoreContainer, differ from the text in GetView1326. The inner aliases
            // and the positional argument order are the same in both views.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LimitesDoVariedadMunicipio
        [SolrelorModel.V_LimitesDoVariedadMunicipio](T1.[V_LimitesDoVariedadMunicipio.Fk_Campaña], T1.[V_LimitesDoVariedadMunicipio.Desc_campaña], T1.[V_LimitesDoVariedadMunicipio.Persona], T1.[V_LimitesDoVariedadMunicipio.NombreCompleto], T1.[V_LimitesDoVariedadMunicipio.Do], T1.[V_LimitesDoVariedadMunicipio.Desc_do], T1.[V_LimitesDoVariedadMunicipio.Do_variedad], T1.[V_LimitesDoVariedadMunicipio.Desc_do_variedad], T1.[V_LimitesDoVariedadMunicipio.Codigo_municipio], T1.[V_LimitesDoVariedadMunicipio.Descripcion], T1.[V_LimitesDoVariedadMunicipio.Quilos_entrados], T1.[V_LimitesDoVariedadMunicipio.Quilos_hectarea], T1.[V_LimitesDoVariedadMunicipio.Grado_minimo], T1.[V_LimitesDoVariedadMunicipio.Factor_correcion], T1.[V_LimitesDoVariedadMunicipio.Superficie], T1.[V_LimitesDoVariedadMunicipio.Quilos_permitidos], T1.[V_LimitesDoVariedadMunicipio.Quilos_pendientes])
    FROM (
        SELECT 
            T.[Fk_Campaña] AS [V_LimitesDoVariedadMunicipio.Fk_Campaña], 
            T.[Desc_campaña] AS [V_LimitesDoVariedadMunicipio.Desc_campaña], 
            T.Persona AS [V_LimitesDoVariedadMunicipio.Persona], 
            T.NombreCompleto AS [V_LimitesDoVariedadMunicipio.NombreCompleto], 
            T.Do AS [V_LimitesDoVariedadMunicipio.Do], 
            T.Desc_do AS [V_LimitesDoVariedadMunicipio.Desc_do], 
            T.Do_variedad AS [V_LimitesDoVariedadMunicipio.Do_variedad], 
            T.Desc_do_variedad AS [V_LimitesDoVariedadMunicipio.Desc_do_variedad], 
            T.Codigo_municipio AS [V_LimitesDoVariedadMunicipio.Codigo_municipio], 
            T.Descripcion AS [V_LimitesDoVariedadMunicipio.Descripcion], 
            T.Quilos_entrados AS [V_LimitesDoVariedadMunicipio.Quilos_entrados], 
            T.Quilos_hectarea AS [V_LimitesDoVariedadMunicipio.Quilos_hectarea], 
            T.Grado_minimo AS [V_LimitesDoVariedadMunicipio.Grado_minimo], 
            T.Factor_correcion AS [V_LimitesDoVariedadMunicipio.Factor_correcion], 
            T.Superficie AS [V_LimitesDoVariedadMunicipio.Superficie], 
            T.Quilos_permitidos AS [V_LimitesDoVariedadMunicipio.Quilos_permitidos], 
            T.Quilos_pendientes AS [V_LimitesDoVariedadMunicipio.Quilos_pendientes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio AS T
    ) AS T1");

            // The key starts with Entities because this text is what reads against the conceptual
            // set V_LimitesDoVariedadMunicipio use, as the summary on GetView1323 describes for
            // its own set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LimitesDoVariedadMunicipio", builder.ToString());
        }
    }
}
