#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {        
        /// <summary>
        /// Builds the view for the store set SolrelorModelStoreContainer.V_LotesCentroAlmacen. It
        /// reads the set Entities.V_LotesCentroAlmacen and constructs one
        /// SolrelorModel.Store.V_LotesCentroAlmacen per row. This defines how rows on the Entities
        /// side are expressed as store rows. The key of the returned pair names the set the view
        /// produces, which is the opposite of the set in its FROM clause. Keeping key and FROM on
        /// opposite sides is what separates this view from its mirror in GetView1369.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1368()
        {
            // The constructor argument is only the builder's initial capacity. If the appended
            // query grows past it, the builder enlarges itself, so editing the query text never
            // requires changing this number. A poor figure costs at most an extra reallocation.
            // The variable is local, so nothing built here survives the call.
            System.Text.StringBuilder cachedGeneratedEsqlView = new System.Text.StringBuilder(3999);
            
            
            
            // The constructor arguments are positional. Their order must follow the property order
            // declared for the store type SolrelorModel.Store.V_LotesCentroAlmacen, not the order
            // of the inner SELECT. If two arguments are swapped, values land in the wrong
            // properties, or the view fails to type-check when their types differ. Each inner
            // alias must match the name the outer list reads, character for character.
            cachedGeneratedEsqlView.Append(@"
    SELECT VALUE -- Constructing V_LotesCentroAlmacen
        [SolrelorModel.Store.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.IdLoteCentroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmacen.Almacen], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fecha_lote], T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Anada], T1.[V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado], T1.[V_LotesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consumo_preferente], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote], T1.[V_LotesCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_LotesCentroAlmacen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroAlmacen.Fecha_ultimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCentroAlmacen.Tipo_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlmacen.NombreCompleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCentroAlmacen.Desc_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_LotesCentroAlmacen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentroAlmacen.Litros], T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlmacen.DescFormatoAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentroAlmacen.Porcentaje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_habitual])
    FROM (
        SELECT 
            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen], 
            T.Centro AS [V_LotesCentroAlmacen.Centro], 
            T.Almacen AS [V_LotesCentroAlmacen.Almacen], 
            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], 
            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], 
            T.Anada AS [V_LotesCentroAlmacen.Anada], 
            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], 
            T.Grado AS [V_LotesCentroAlmacen.Grado], 
            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_preferente], 
            T.Estoc AS [V_LotesCentroAlmacen.Estoc], 
            T.Lote AS [V_LotesCentroAlmacen.Lote], 
            T.Id AS [V_LotesCentroAlmacen.Id], 
            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], 
            T.Pmp AS [V_LotesCentroAlmacen.Pmp], 
            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], 
            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], 
            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], 
            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], 
            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], 
            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], 
            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], 
            T.Litros AS [V_LotesCentroAlmacen.Litros], 
            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], 
            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], 
            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], 
            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], 
            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agrupacion], 
            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], 
            True AS _from0
        FROM Entities.V_LotesCentroAlmacen AS T
    ) AS T1");
    
            // ToString copies the finished text into the pair's value. The key uses the container
            // name SolrelorModelStoreContainer, while the query's FROM uses Entities. Those two
            // container names mark the two sides of the mapping and must not be exchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_LotesCentroAlmacen", cachedGeneratedEsqlView.ToString());
        }
    
        /// <summary>
        /// Mirror of GetView1368. It reads the store set
        /// SolrelorModelStoreContainer.V_LotesCentroAlmacen and constructs
        /// SolrelorModel.V_LotesCentroAlmacen entities, which gives the view for
        /// Entities.V_LotesCentroAlmacen. Both methods carry the same 35 columns under the same
        /// aliases. A column added to or removed from one direction has to be made in the other as
        /// well, or the two sides of the mapping stop describing the same rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1369()
        {
            // Initial capacity only, as in GetView1368. The figure differs slightly because the
            // type name in the constructor differs, and it affects nothing beyond the first
            // allocation.
            System.Text.StringBuilder cachedGeneratedEsqlView = new System.Text.StringBuilder(4012);
            
            
            
            // The positional rule is the same, this time against
            // SolrelorModel.V_LotesCentroAlmacen. Here the column list matches the store type's
            // order exactly, so both views list the properties in the same sequence.
            cachedGeneratedEsqlView.Append(@"
    SELECT VALUE -- Constructing V_LotesCentroAlmacen
        [SolrelorModel.V_LotesCentroAlmacen](T1.[V_LotesCentroAlmacen.IdLoteCentroAlmacen], T1.[V_LotesCentroAlmacen.Centro], T1.[V_LotesCentroAlmacen.Almacen], T1.[V_LotesCentroAlmacen.Fk_articulo], T1.[V_LotesCentroAlmacen.Fecha_lote], T1.[V_LotesCentroAlmacen.Lote_etiqueta], T1.[V_LotesCentroAlmacen.Anada], T1.[V_LotesCentroAlmacen.Fecha_caducidad], T1.[V_LotesCentroAlmacen.Grado], T1.[V_LotesCentroAlmacen.Grado_oficial], T1.[V_LotesCentroAlmacen.Fecha_consumo_preferente], T1.[V_LotesCentroAlmacen.Estoc], T1.[V_LotesCentroAlmacen.Lote], T1.[V_LotesCentroAlmacen.Id], T1.[V_LotesCentroAlmacen.Desc_articulo], T1.[V_LotesCentroAlmacen.Pmp], T1.[V_LotesCentroAlmacen.Pmp_lote], T1.[V_LotesCentroAlmacen.Fecha_ultimo_mov], T1.[V_LotesCentroAlmacen.Lote_granel], T1.[V_LotesCentroAlmacen.Tipo_lote], T1.[V_LotesCentroAlmacen.Fk_persona], T1.[V_LotesCentroAlmacen.NombreCompleto], T1.[V_LotesCentroAlmacen.Fk_ficha_tecnica], T1.[V_LotesCentroAlmacen.Desc_ficha_tecnica], T1.[V_LotesCentroAlmacen.Observaciones], T1.[V_LotesCentroAlmacen.KgBruto], T1.[V_LotesCentroAlmacen.KgNeto], T1.[V_LotesCentroAlmacen.Litros], T1.[V_LotesCentroAlmacen.formato_almacen], T1.[V_LotesCentroAlmacen.DescFormatoAlmacen], T1.[V_LotesCentroAlmacen.Capacidad], T1.[V_LotesCentroAlmacen.Porcentaje], T1.[V_LotesCentroAlmacen.Fk_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Desc_articulo_agrupacion], T1.[V_LotesCentroAlmacen.Fk_almacen_habitual])
    FROM (
        SELECT 
            T.IdLoteCentroAlmacen AS [V_LotesCentroAlmacen.IdLoteCentroAlmacen], 
            T.Centro AS [V_LotesCentroAlmacen.Centro], 
            T.Almacen AS [V_LotesCentroAlmacen.Almacen], 
            T.Fk_articulo AS [V_LotesCentroAlmacen.Fk_articulo], 
            T.Fecha_lote AS [V_LotesCentroAlmacen.Fecha_lote], 
            T.Lote_etiqueta AS [V_LotesCentroAlmacen.Lote_etiqueta], 
            T.Anada AS [V_LotesCentroAlmacen.Anada], 
            T.Fecha_caducidad AS [V_LotesCentroAlmacen.Fecha_caducidad], 
            T.Grado AS [V_LotesCentroAlmacen.Grado], 
            T.Grado_oficial AS [V_LotesCentroAlmacen.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_LotesCentroAlmacen.Fecha_consumo_preferente], 
            T.Estoc AS [V_LotesCentroAlmacen.Estoc], 
            T.Lote AS [V_LotesCentroAlmacen.Lote], 
            T.Id AS [V_LotesCentroAlmacen.Id], 
            T.Desc_articulo AS [V_LotesCentroAlmacen.Desc_articulo], 
            T.Pmp AS [V_LotesCentroAlmacen.Pmp], 
            T.Pmp_lote AS [V_LotesCentroAlmacen.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_LotesCentroAlmacen.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_LotesCentroAlmacen.Lote_granel], 
            T.Tipo_lote AS [V_LotesCentroAlmacen.Tipo_lote], 
            T.Fk_persona AS [V_LotesCentroAlmacen.Fk_persona], 
            T.NombreCompleto AS [V_LotesCentroAlmacen.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_LotesCentroAlmacen.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_LotesCentroAlmacen.Desc_ficha_tecnica], 
            T.Observaciones AS [V_LotesCentroAlmacen.Observaciones], 
            T.KgBruto AS [V_LotesCentroAlmacen.KgBruto], 
            T.KgNeto AS [V_LotesCentroAlmacen.KgNeto], 
            T.Litros AS [V_LotesCentroAlmacen.Litros], 
            T.formato_almacen AS [V_LotesCentroAlmacen.formato_almacen], 
            T.DescFormatoAlmacen AS [V_LotesCentroAlmacen.DescFormatoAlmacen], 
            T.Capacidad AS [V_LotesCentroAlmacen.Capacidad], 
            T.Porcentaje AS [V_LotesCentroAlmacen.Porcentaje], 
            T.Fk_articulo_agrupacion AS [V_LotesCentroAlmacen.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_LotesCentroAlmacen.Desc_articulo_agrupacion], 
            T.Fk_almacen_habitual AS [V_LotesCentroAlmacen.Fk_almacen_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LotesCentroAlmacen AS T
    ) AS T1");
    
            // The key here, Entities.V_LotesCentroAlmacen, is the FROM set of GetView1368. This
            // view's FROM set, SolrelorModelStoreContainer.V_LotesCentroAlmacen, is GetView1368's
            // key. That crossing is how the two methods form a matched pair.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_LotesCentroAlmacen", cachedGeneratedEsqlView.ToString());
        }
    
        /// <summary>
        /// Store-side view for V_CampPerVariedad_AlbLiqDefLiqTrans. It reads the set
        /// Entities.V_CampPerVariedad_AlbLiqDefLiqTrans and constructs
        /// SolrelorModel.Store.V_CampPerVariedad_AlbLiqDefLiqTrans from 26 columns. It works the
        /// same way as GetView1368: a StringBuilder collects the query, and the pair is keyed by
        /// the store set it produces.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1370()
        {
            // Initial capacity hint for the builder; the query text can grow past it without harm.
            System.Text.StringBuilder cachedGeneratedEsqlView = new System.Text.StringBuilder(4105);
            
            
            
            // SELECT VALUE yields the constructed objects themselves rather than rows that wrap
            // them. The dotted aliases such as [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif] need
            // their square brackets, because without them the dot would be read as member access
            // on a name that doesn't exist. Fk_campaña and Desc_campaña are also bracketed on the
            // source side; keep that quoting when editing. In this store type, Nif and Pais_iso2
            // sit directly after NombreCompleto, as the seventh and eighth constructor arguments.
            cachedGeneratedEsqlView.Append(@"
    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans
        [SolrelorModel.Store.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], 
            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], 
            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], 
            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], 
            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], 
            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], 
            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], 
            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], 
            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], 
            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], 
            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], 
            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], 
            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], 
            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], 
            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], 
            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], 
            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], 
            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], 
            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], 
            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], 
            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], 
            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], 
            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], 
            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], 
            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], 
            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq], 
            True AS _from0
        FROM Entities.V_CampPerVariedad_AlbLiqDefLiqTrans AS T
    ) AS T1");
    
            // Keyed by the store set
            // SolrelorModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans, whose source in the
            // FROM clause is the Entities set. GetView1371 uses the same two names the other way
            // round.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans", cachedGeneratedEsqlView.ToString());
        }
    
        /// <summary>
        /// Query view for the set Entities.V_CampPerVariedad_AlbLiqDefLiqTrans. It reads the store
        /// set and builds SolrelorModel.V_CampPerVariedad_AlbLiqDefLiqTrans instances. It uses the
        /// same 26 columns and aliases as GetView1370, so any column change made there must be
        /// matched here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1371()
        {
            // Initial capacity hint only, as in the other builders.
            System.Text.StringBuilder cachedGeneratedEsqlView = new System.Text.StringBuilder(4118);
            
            
            
            // Unlike GetView1370, this constructor takes Nif and Pais_iso2 after
            // C_bruta_pend_liq_trans, as the 21st and 22nd arguments, just before the four Importe
            // columns. For example, in GetView1370 the seventh argument is Nif; here the seventh
            // is Fk_articulo. Because the two types order their properties differently, the
            // argument list can't be copied from one method to the other, even though both read
            // the same aliases.
            cachedGeneratedEsqlView.Append(@"
    SELECT VALUE -- Constructing V_CampPerVariedad_AlbLiqDefLiqTrans
        [SolrelorModel.V_CampPerVariedad_AlbLiqDefLiqTrans](T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], T1.[V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq])
    FROM (
        SELECT 
            T.[Fk_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña], 
            T.[Desc_campaña] AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_campaña], 
            T.Tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq], 
            T.Desc_tipo_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_tipo_liq], 
            T.Fk_persona AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona], 
            T.NombreCompleto AS [V_CampPerVariedad_AlbLiqDefLiqTrans.NombreCompleto], 
            T.Fk_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo], 
            T.Desc_articulo AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Desc_articulo], 
            T.C_bruta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_alb], 
            T.C_neta_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_alb], 
            T.C_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_def], 
            T.C_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_def], 
            T.Precio_c_bruta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_def], 
            T.Precio_c_neta_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_def], 
            T.C_bruta_pend_liq_def AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_def], 
            T.C_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_liq_trans], 
            T.C_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_neta_liq_trans], 
            T.Precio_c_bruta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_bruta_liq_trans], 
            T.Precio_c_neta_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Precio_c_neta_liq_trans], 
            T.C_bruta_pend_liq_trans AS [V_CampPerVariedad_AlbLiqDefLiqTrans.C_bruta_pend_liq_trans], 
            T.Nif AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Nif], 
            T.Pais_iso2 AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Pais_iso2], 
            T.Importe_bruto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_alb], 
            T.Importe_neto_alb AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_alb], 
            T.Importe_bruto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_bruto_liq], 
            T.Importe_neto_liq AS [V_CampPerVariedad_AlbLiqDefLiqTrans.Importe_neto_liq], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CampPerVariedad_AlbLiqDefLiqTrans AS T
    ) AS T1");
    
            // The value is copied out of the local builder by ToString. Each call builds the text
            // afresh and returns a new pair; nothing is kept between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_CampPerVariedad_AlbLiqDefLiqTrans", cachedGeneratedEsqlView.ToString());
        }
    
        /// <summary>
        /// Store-side view for Mensajes_edi. It reads Entities.Mensajes_edi and constructs
        /// SolrelorModel.Store.Mensajes_edi from 12 columns. Unlike the other methods, it returns
        /// the query as one verbatim string literal instead of assembling it in a StringBuilder,
        /// but the pair it returns has the same shape: key is the produced set, value is the query.
        /// The verbatim literal keeps its line breaks. The line break after the -- comment matters:
        /// it ends that Entity SQL comment, and if the lines were joined, the comment would swallow
        /// the rest of the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1372()
        {
            // Argument order follows SolrelorModel.Store.Mensajes_edi. Note that Serie_doc comes
            // after Estado, and SerieTipoDoc and Serie_doc are two separate columns. Keep both, in
            // these positions, when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Mensajes_edi", @"
    SELECT VALUE -- Constructing Mensajes_edi
        [SolrelorModel.Store.Mensajes_edi](T1.[Mensajes_edi.Id], T1.[Mensajes_edi.Fecha], T1.[Mensajes_edi.Tipo], T1.[Mensajes_edi.SerieTipoDoc], T1.[Mensajes_edi.Numero_doc], T1.[Mensajes_edi.Fecha_doc], T1.[Mensajes_edi.Mensaje], T1.[Mensajes_edi.Fecha_presentacion], T1.[Mensajes_edi.Estado], T1.[Mensajes_edi.Serie_doc], T1.[Mensajes_edi.Id_mensaje], T1.[Mensajes_edi.Usuario_envio])
    FROM (
        SELECT 
            T.Id AS [Mensajes_edi.Id], 
            T.Fecha AS [Mensajes_edi.Fecha], 
            T.Tipo AS [Mensajes_edi.Tipo], 
            T.SerieTipoDoc AS [Mensajes_edi.SerieTipoDoc], 
            T.Numero_doc AS [Mensajes_edi.Numero_doc], 
            T.Fecha_doc AS [Mensajes_edi.Fecha_doc], 
            T.Mensaje AS [Mensajes_edi.Mensaje], 
            T.Fecha_presentacion AS [Mensajes_edi.Fecha_presentacion], 
            T.Estado AS [Mensajes_edi.Estado], 
            T.Serie_doc AS [Mensajes_edi.Serie_doc], 
            T.Id_mensaje AS [Mensajes_edi.Id_mensaje], 
            T.Usuario_envio AS [Mensajes_edi.Usuario_envio], 
            True AS _from0
        FROM Entities.Mensajes_edi AS T
    ) AS T1");
        }
    }
}

#pragma warning restore 1591
