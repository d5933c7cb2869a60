namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class containing the map of entity sets and their corresponding generated views queried by entity framework for
    /// model 'SolrelorModel', mapping 'SolrelorModel.Store'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_DocLinEstadosAlbCompra' based on type
        /// 'SolrelorModel.V_DocLinEstadosAlbCompra[SolrelorModel.Store]'.
        /// </summary>
        /// <returns>pair
        /// Extent-column-map fragment view for entity set 'V_DocLinEstadosAlbCompra'.
        /// </returns>
        private KeyValuePair<string, string> GetView1024()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra
            // [SolrelorModel.Store.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1.[V_DocLinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_DocLinEstadosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEstadosAlbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEstadosAlbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1.[V_DocLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cantidad_anulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEstadosAlbCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbCompra.PendienteAnuladoParte])
            // FROM (
            //     SELECT 
            //         T.Fk_centro AS [V_DocLinEstadosAlbCompra.Fk_centro], 
            //         T.Tipo_doc AS [V_DocLinEstadosAlbCompra.Tipo_doc], 
            //         T.Id AS [V_DocLinEstadosAlbCompra.Id], 
            //         T.Serie AS [V_DocLinEstadosAlbCompra.Serie], 
            //         T.Numero AS [V_DocLinEstadosAlbCompra.Numero], 
            //         T.Linea AS [V_DocLinEstadosAlbCompra.Linea], 
            //         T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_articulo], 
            //         T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Articulo_descripcion], 
            //         T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantidad], 
            //         T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asociada], 
            //         T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_anulada], 
            //         T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad_pendiente], 
            //         T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], 
            //         T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], 
            //         T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], 
            //         T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], 
            //         T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], 
            //         T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoParte], 
            //         True AS _from0
            //     FROM Entities.V_DocLinEstadosAlbCompra AS T
            // ) AS T1
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosAlbCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra
        [SolrelorModel.Store.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1.[V_DocLinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_DocLinEstadosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEstadosAlbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEstadosAlbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1.[V_DocLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cantidad_anulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEstadosAlbCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbCompra.Id], 
            T.Serie AS [V_DocLinEstadosAlbCompra.Serie], 
            T.Numero AS [V_DocLinEstadosAlbCompra.Numero], 
            T.Linea AS [V_DocLinEstadosAlbCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosAlbCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_DocLinEstadosAlbCompra' based on type
        /// 'SolrelorModel.V_DocLinEstadosAlbCompra'.
        /// </summary>
        /// <returns>pair
        /// Extent-column-map fragment view for entity set 'V_DocLinEstadosAlbCompra'.
        /// </returns>
        private KeyValuePair<string, string> GetView1025()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra
            // [SolrelorModel.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1.[V_DocLinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_DocLinEstadosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEstadosAlbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEstadosAlbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1.[V_DocLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cantidad_anulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEstadosAlbCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbCompra.PendienteAnuladoParte])
            // FROM (
            //     SELECT 
            //         T.Fk_centro AS [V_DocLinEstadosAlbCompra.Fk_centro], 
            //         T.Tipo_doc AS [V_DocLinEstadosAlbCompra.Tipo_doc], 
            //         T.Id AS [V_DocLinEstadosAlbCompra.Id], 
            //         T.Serie AS [V_DocLinEstadosAlbCompra.Serie], 
            //         T.Numero AS [V_DocLinEstadosAlbCompra.Numero], 
            //         T.Linea AS [V_DocLinEstadosAlbCompra.Linea], 
            //         T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_articulo], 
            //         T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Articulo_descripcion], 
            //         T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantidad], 
            //         T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asociada], 
            //         T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_anulada], 
            //         T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad_pendiente], 
            //         T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], 
            //         T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], 
            //         T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], 
            //         T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], 
            //         T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], 
            //         T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoParte], 
            //         True AS _from0
            //     FROM SolrelorModelStoreContainer.V_DocLinEstadosAlbCompra AS T
            // ) AS T1
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosAlbCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbCompra
        [SolrelorModel.V_DocLinEstadosAlbCompra](T1.[V_DocLinEstadosAlbCompra.Fk_centro], T1.[V_DocLinEstadosAlbCompra.Tipo_doc], T1.[V_DocLinEstadosAlbCompra.Id], T1.[V_DocLinEstadosAlbCompra.Serie], T1.[V_DocLinEstadosAlbCompra.Numero], T1.[V_DocLinEstadosAlbCompra.Linea], T1.[V_DocLinEstadosAlbCompra.Fk_articulo], T1.[V_DocLinEstadosAlbCompra.Articulo_descripcion], T1.[V_DocLinEstadosAlbCompra.Cantidad], T1.[V_DocLinEstadosAlbCompra.Cantidad_asociada], T1.[V_DocLinEstadosAlbCompra.Cantidad_anulada], T1.[V_DocLinEstadosAlbCompra.Cantidad_pendiente], T1.[V_DocLinEstadosAlbCompra.Pendiente], T1.[V_DocLinEstadosAlbCompra.AsociadoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoParcial], T1.[V_DocLinEstadosAlbCompra.AnuladoTotal], T1.[V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbCompra.Id], 
            T.Serie AS [V_DocLinEstadosAlbCompra.Serie], 
            T.Numero AS [V_DocLinEstadosAlbCompra.Numero], 
            T.Linea AS [V_DocLinEstadosAlbCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosAlbCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_DocLinEstadosPedCompra' based on type
        /// 'SolrelorModel.V_DocLinEstadosPedCompra[SolrelorModel.Store]'.
        /// </summary>
        /// <returns>pair
        /// Extent-column-map fragment view for entity set 'V_DocLinEstadosPedCompra'.
        /// </returns>
        private KeyValuePair<string, string> GetView1026()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
            // [SolrelorModel.Store.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
            // FROM (
            //     SELECT 
            //         T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            //         T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            //         T.Id AS [V_DocLinEstadosPedCompra.Id], 
            //         T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            //         T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            //         T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            //         T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            //         T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            //         T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            //         T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            //         T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            //         T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            //         T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            //         T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            //         T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            //         T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            //         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            //         T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            //         True AS _from0
            //     FROM Entities.V_DocLinEstadosPedCompra AS T
            // ) AS T1
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPedCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
        [SolrelorModel.Store.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedCompra.Id], 
            T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosPedCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_DocLinEstadosPedCompra' based on type
        /// 'SolrelorModel.V_DocLinEstadosPedCompra'.
        /// </summary>
        /// <returns>pair
        /// Extent-column-map fragment view for entity set 'V_DocLinEstadosPedCompra'.
        /// </returns>
        private KeyValuePair<string, string> GetView1027()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
            // [SolrelorModel.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
            // FROM (
            //     SELECT 
            //         T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            //         T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            //         T.Id AS [V_DocLinEstadosPedCompra.Id], 
            //         T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            //         T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            //         T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            //         T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            //         T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            //         T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            //         T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            //         T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            //         T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            //         T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            //         T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            //         T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            //         T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            //         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            //         T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            //         True AS _from0
            //     FROM SolrelorModelStoreContainer.V_DocLinEstadosPedCompra AS T
            // ) AS T1
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosPedCompra", @"
    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
        [SolrelorModel.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedCompra.Id], 
            T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosPedCompra AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_InventarioLineas' based on type 'SolrelorModel.V_InventarioLineas[SolrelorModel.Store]'.
        /// </summary>
        /// <returns>
        /// Extent-column-map fragment view for entity set 'V_InventarioLineas'.
        /// </returns>
        private KeyValuePair<string, string> GetView1028()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_InventarioLineas
            // [SolrelorModel.Store.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Cantidad_estoc_teorica], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio])
            // FROM (
            //     SELECT 
            //         T.Id AS [V_InventarioLineas.Id], 
            //         T.Id_linea AS [V_InventarioLineas.Id_linea], 
            //         T.Serie AS [V_InventarioLineas.Serie], 
            //         T.Numero AS [V_InventarioLineas.Numero], 
            //         T.Fecha AS [V_InventarioLineas.Fecha], 
            //         T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            //         T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            //         T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            //         T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            //         T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            //         T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            //         T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            //         T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            //         T.Observaciones AS [V_InventarioLineas.Observaciones], 
            //         T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            //         T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            //         T.[Añada] AS [V_InventarioLineas.Añada], 
            //         T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            //         T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            //         T.Precio AS [V_InventarioLineas.Precio], 
            //         True AS _from0
            //     FROM Entities.V_InventarioLineas AS T
            // ) AS T1
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_InventarioLineas", @"
    SELECT VALUE -- Constructing V_InventarioLineas
        [SolrelorModel.Store.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Cantidad_estoc_teorica], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio])
    FROM (
        SELECT 
            T.Id AS [V_InventarioLineas.Id], 
            T.Id_linea AS [V_InventarioLineas.Id_linea], 
            T.Serie AS [V_InventarioLineas.Serie], 
            T.Numero AS [V_InventarioLineas.Numero], 
            T.Fecha AS [V_InventarioLineas.Fecha], 
            T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            T.Observaciones AS [V_InventarioLineas.Observaciones], 
            T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            T.[Añada] AS [V_InventarioLineas.Añada], 
            T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            T.Precio AS [V_InventarioLineas.Precio], 
            True AS _from0
        FROM Entities.V_InventarioLineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_InventarioLineas' based on type 'SolrelorModel.V_InventarioLineas'.
        /// </summary>
        /// <returns>
        /// Extent-column-map fragment view for entity set 'V_InventarioLineas'.
        /// </returns>
        private KeyValuePair<string, string> GetView1029()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_InventarioLineas
            // [SolrelorModel.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio], T1.[V_InventarioLineas.Cantidad_estoc_teorica])
            // FROM (
            //     SELECT 
            //         T.Id AS [V_InventarioLineas.Id], 
            //         T.Id_linea AS [V_InventarioLineas.Id_linea], 
            //         T.Serie AS [V_InventarioLineas.Serie], 
            //         T.Numero AS [V_InventarioLineas.Numero], 
            //         T.Fecha AS [V_InventarioLineas.Fecha], 
            //         T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            //         T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            //         T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            //         T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            //         T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            //         T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            //         T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            //         T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            //         T.Observaciones AS [V_InventarioLineas.Observaciones], 
            //         T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            //         T.[Añada] AS [V_InventarioLineas.Añada], 
            //         T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            //         T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            //         T.Precio AS [V_InventarioLineas.Precio], 
            //         T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            //         True AS _from0
            //     FROM SolrelorModelStoreContainer.V_InventarioLineas AS T
            // ) AS T1
            return new KeyValuePair<string, string>("Entities.V_InventarioLineas", @"
    SELECT VALUE -- Constructing V_InventarioLineas
        [SolrelorModel.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio], T1.[V_InventarioLineas.Cantidad_estoc_teorica])
    FROM (
        SELECT 
            T.Id AS [V_InventarioLineas.Id], 
            T.Id_linea AS [V_InventarioLineas.Id_linea], 
            T.Serie AS [V_InventarioLineas.Serie], 
            T.Numero AS [V_InventarioLineas.Numero], 
            T.Fecha AS [V_InventarioLineas.Fecha], 
            T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            T.Observaciones AS [V_InventarioLineas.Observaciones], 
            T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            T.[Añada] AS [V_InventarioLineas.Añada], 
            T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            T.Precio AS [V_InventarioLineas.Precio], 
            T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_InventarioLineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the extent-column-map fragment view for entity set 'V_Traspasos' based on type 'SolrelorModel.V_Traspasos[SolrelorModel.Store]'.
        /// </summary>
        /// <returns>
        /// Extent-column-map fragment view for entity set 'V_Traspasos'.
        /// </returns>
        private KeyValuePair<string, string> GetView1030()
        {
            // Optimized View Block Command Text:
            // 
            // 
            // SELECT VALUE -- Constructing V_Traspasos
            // [SolrelorModel.Store.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Id_cabecera], T1.[V_Traspasos.Fk_serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fecha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada], T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_Traspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_destino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Usuario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1.[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_transportista])
            // FROM (
            //     SELECT 
            //         T.Id AS [V_Traspasos.Id], 
            //         T.Id_cabecera AS [V_Traspasos.Id_cabecera], 
            //         T.Fk_serie AS [V_Traspasos.Fk_serie], 
            //         T.Desc_serie AS [V_Traspasos.Desc_serie], 
            //         T.Numero AS [V_Traspasos.Numero], 
            //         T.Fecha AS [V_Traspasos.Fecha], 
            //         T.Fecha_salida AS [V_Traspasos.Fecha_salida], 
            //         T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], 
            //         T.Observaciones AS [V_Traspasos.Observaciones], 
            //         T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], 
            //         T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], 
            //         T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], 
            //         T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], 
            //         T.Estado AS [V_Traspasos.Estado], 
            //         T.Peso_bruto AS [V_Traspasos.Peso_bruto], 
            //         T.Peso_neto AS [V_Traspasos.Peso_neto], 
            //         T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], 
            //         T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], 
            //         T.Usuario_envio AS [V_Traspasos.Usuario_envio], 
            //         T.Hora_envio AS [V_Traspasos.Hora_envio], 
            //         T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], 
            //         T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], 
            //         T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], 
            //         T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], 
            //         T.Fk_transportista AS [V_Traspasos.Fk_transportista], 
            //         T.Matricula1 AS [V_Traspasos.Matricula1], 
            //         T.Matricula2 AS [V_Traspasos.Matricula2], 
            //         T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], 
            //         True AS _from0
            //     FROM Entities.V_Traspasos AS T
            // ) AS T1
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Traspasos", @"
    SELECT VALUE -- Constructing V_Traspasos
        [SolrelorModel.Store.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Id_cabecera], T1.[V_Traspasos.Fk_serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fecha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada], T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_Traspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_destino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Usuario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1.[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_transportista])
    FROM (
        SELECT 
            T.Id AS [V_Traspasos.Id], 
            T.Id_cabecera AS [V_Traspasos.Id_cabecera], 
            T.Fk_serie AS [V_Traspasos.Fk_serie], 
            T.Desc_serie AS [V_Traspasos.Desc_serie], 
            T.Numero AS [V_Traspasos.Numero], 
            T.Fecha AS [V_Traspasos.Fecha], 
            T.Fecha_salida AS [V_Traspasos.Fecha_salida], 
            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], 
            T.Observaciones AS [V_Traspasos.Observaciones], 
            T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], 
            T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], 
            T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], 
            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], 
            T.Estado AS [V_Traspasos.Estado], 
            T.Peso_bruto AS [V_Traspasos.Peso_bruto], 
            T.Peso_neto AS [V_Traspasos.Peso_neto], 
            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], 
            T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], 
            T.Usuario_envio AS [V_Traspasos.Usuario_envio], 
            T.Hora_envio AS [V_Traspasos.Hora_envio], 
            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], 
            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], 
            T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], 
            T.Fk_transportista AS [V_Traspasos.Fk_transportista], 
            T.Matricula1 AS [V_Traspasos.Matricula1], 
            T.Matricula2 AS [V_Traspasos.Matricula2], 
            T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], 
            True AS _from0
        FROM Entities.V_Traspasos AS T
    ) AS T1");
        }
    }
}
