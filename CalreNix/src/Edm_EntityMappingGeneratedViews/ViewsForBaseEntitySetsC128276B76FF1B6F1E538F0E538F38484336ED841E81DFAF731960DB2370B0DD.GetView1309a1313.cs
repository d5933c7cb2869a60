/*
 * Supplies Entity Framework with precompiled mapping views for the SolrelorModel container. Each
 * method returns a pair made of an entity set name and the Entity SQL text that builds that set
 * from the other side of the mapping. Query views read a store set under
 * SolrelorModelStoreContainer and construct conceptual entities, and they are keyed by the
 * conceptual set name under Entities. Update views run the other way and are keyed by the store
 * set name. GetView1310 pairs with GetView1311 and GetView1312 pairs with GetView1313, while
 * GetView1309 stands alone; the methods share no state, and the only coupling is that paired views
 * must list the same columns in the same order.
 */
namespace Edm_EntityMappingGeneratedViews
{

    #region EntityViewContainer for EntityContainer SolrelorModelStoreContainer

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Query view for the conceptual set Entities.V_FT_articulos. Each row of the store set
        /// SolrelorModelStoreContainer.V_FT_articulos becomes one entity, with no filter, join or
        /// computed value. A column added to the database view only appears once the model and this
        /// explicit list are regenerated.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1309()
        {
            // The type constructor takes its arguments by position, not by name, so this list must
            // follow the exact property order of the SolrelorModel.V_FT_articulos entity type. If
            // one argument moves, its value lands in the neighbouring property, or the view stops
            // validating when the types differ. Each argument reads an alias from the inner
            // SELECT, so renaming a column means changing both the alias and the argument that
            // reads it.
            const string viewText = @"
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
    ) AS T1";
            // The key names the conceptual set whose contents this text defines, so it has to
            // match the container and set names in the model, Entities and V_FT_articulos. A
            // different key would attach the text to another set or to none. Traced through the
            // query, a store row whose Codigo_FT and other columns are filled gives exactly one
            // V_FT_articulos entity. Each property takes the value of the column with the same
            // name, because the inner select renames every column to an alias and the constructor
            // reads those aliases in turn.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.V_FT_articulos", viewText);
        }

        /// <summary>
        /// Update view for V_LimitesDoVariedad: it expresses entities of the set
        /// Entities.V_LimitesDoVariedad as rows of the store type. The inner select copies each
        /// property to an alias with no filter, join or computed value. The outer constructor then
        /// passes those aliases on one for one, so a store row carries exactly the values the
        /// entity holds. The fifteen arguments have to follow the property order of the store type,
        /// for the same positional reason as the conceptual constructor in GetView1311.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1310()
        {
            // Update-side view: it reads the conceptual set Entities.V_LimitesDoVariedad and
            // builds rows of the store type SolrelorModel.Store.V_LimitesDoVariedad, which is the
            // reverse of the query view in GetView1311. Both lists carry the same fifteen columns
            // in the same order, and they have to stay that way so that a value read through one
            // side comes back in the same field through the other.
            const string viewText = @"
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
    ) AS T1";
            // Keyed by the store set, unlike GetView1311, because this text builds
            // SolrelorModel.Store.V_LimitesDoVariedad rows. If the keys of the two methods were
            // swapped, each set would be handed a view that constructs the other side's type, and
            // the mapping would no longer line up.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_LimitesDoVariedad", viewText);
        }

        /// <summary>
        /// Query view for Entities.V_LimitesDoVariedad. Every row of the store view becomes one
        /// entity, and the fifteen columns pass straight through. For example, a row whose
        /// Quilos_entrados is 1200 in the database reaches the entity's Quilos_entrados as 1200,
        /// because no expression sits between the inner alias and the constructor argument. The
        /// same holds for the remaining fourteen columns, including derived-looking ones such as
        /// Quilos_pendientes: whatever the store view already computed is taken as it stands.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1311()
        {
            // The inner select reads from SolrelorModelStoreContainer, while GetView1310 reads
            // from Entities; that source is the only difference in the select lists of the pair.
            // The fifteen aliases and their order are otherwise the same in both methods.
            // Fk_campaña and Desc_campaña are written in brackets both as source columns and
            // inside their aliases, the same way as in GetView1310. An edit that copies one of
            // these lines between the two methods should keep that form, so that both directions
            // name the column identically.
            const string viewText = @"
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
    ) AS T1";
            // Keyed by the conceptual set because this text builds
            // SolrelorModel.V_LimitesDoVariedad.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.V_LimitesDoVariedad", viewText);
        }

        /// <summary>
        /// Update view for the municipality-level set. It reads
        /// Entities.V_LimitesDoVariedadMunicipio and constructs
        /// SolrelorModel.Store.V_LimitesDoVariedadMunicipio rows, the reverse of GetView1313. Like
        /// GetView1310, it maps property to column one to one with no filter or computed value. The
        /// two views of this pair agree only while their seventeen argument lists stay identical in
        /// order, so that a value read through the query view comes back in the same field through
        /// this one.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1312()
        {
            // The first column here is spelled Fk_Campaña with a capital C, while the first column
            // of the V_LimitesDoVariedad views is Fk_campaña. Each pair keeps its own spelling
            // consistently across its inner select, its aliases and its constructor. Text copied
            // from one pair to the other should therefore take the target pair's spelling. The
            // source is the conceptual set, because this view turns entities into store rows
            // rather than the other way round.
            const string viewText = @"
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
    ) AS T1";
            // Keyed by the store set SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio,
            // because the text constructs the Store type. GetView1313 covers the opposite
            // direction of the same data under the conceptual name
            // Entities.V_LimitesDoVariedadMunicipio.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_LimitesDoVariedadMunicipio", viewText);
        }

        /// <summary>
        /// Query view for Entities.V_LimitesDoVariedadMunicipio. It reads the store view and builds
        /// one conceptual entity per row, without a filter or join. Codigo_municipio and
        /// Descripcion are the ninth and tenth arguments. A row that carries a municipality code
        /// therefore fills the ninth property of the entity type, and everything from
        /// Quilos_entrados onward is shifted two places compared with V_LimitesDoVariedad.
        /// Inserting a column in only one of the two views of this pair would misalign every
        /// argument after it.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1313()
        {
            // The positional constructor again, with seventeen arguments in the declared property
            // order of SolrelorModel.V_LimitesDoVariedadMunicipio. These are the fifteen columns of
            // V_LimitesDoVariedad plus the two municipality columns, which sit after
            // Desc_do_variedad. Any new column has to go in the same position here and in
            // GetView1312.
            const string viewText = @"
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
    ) AS T1";
            // The conceptual key here and the store key in GetView1312 give this set one view in
            // each direction. Both are built from the same seventeen aliases, so a change to a
            // column name has to touch the alias, the constructor argument and the source column
            // in both methods.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.V_LimitesDoVariedadMunicipio", viewText);
        }
    }
    #endregion

}
