/*
 * Holds Entity Framework mapping views as Entity SQL text, one per private method, each returning
 * a pair of an extent name and the query that describes that extent. Query views are keyed by a
 * conceptual set under Entities and read from the matching store extent under
 * SolrelorModelStoreContainer. Update views are keyed by the store extent and read from the
 * conceptual set, so each direction of one mapping is its own method. The methods share no state:
 * each builds its string in a fresh StringBuilder and returns it, so they can run in any order and
 * more than once. Every view here maps one set to one extent column for column under the same
 * names, with no filter, join or conversion, so a renamed property must be changed in both methods
 * of a pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
        /// <summary>
        /// This class is used by Entity Framework Runtime and is not intended to be used directly in user code.
        /// Metadata is encoded to prevent users from modifying it.
        /// </summary>
        public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
        {
            /// <summary>
            /// Query view for the conceptual set Entities.V_CargaDescarga. It builds each
            /// SolrelorModel.V_CargaDescarga entity from one row of the store extent
            /// SolrelorModelStoreContainer.V_CargaDescarga, so reading that set runs this text
            /// instead of working the mapping out at runtime. The text depends on the current model
            /// and mapping, so after a change to either, regenerate all the views together rather
            /// than editing one by hand.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1035()
            {
                // The capacity is only the starting size of the buffer; if the appended text is
                // longer, the builder grows on its own, so a wrong number costs an extra copy and
                // never changes the returned string.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(5150);
                // The constructor takes its 48 arguments by position, not by name, in the order
                // the properties are declared on SolrelorModel.V_CargaDescarga. If a property is
                // added, removed or reordered in the model, this list must change to match, or
                // values land in the wrong properties or the types no longer line up. The inner
                // SELECT is referenced only through its aliases, so its own column order does not
                // matter.
                builder.Append(@"
    SELECT VALUE -- Constructing V_CargaDescarga
        [SolrelorModel.V_CargaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_CargaDescarga.Numero], T1.[V_CargaDescarga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada], T1.[V_CargaDescarga.Fecha_entrada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_CargaDescarga.Fk_articulo], T1.[V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga.Tipo], T1.[V_CargaDescarga.Fk_persona], T1.[V_CargaDescarga.Fk_transportista], T1.[V_CargaDescarga.Precinto], T1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[V_CargaDescarga.DNI_conductor], T1.[V_CargaDescarga.Nombre_conductor], T1.[V_CargaDescarga.Peso_bruto_salida], T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[V_CargaDescarga.Matricula_contendor], T1.[V_CargaDescarga.Matricula], T1.[V_CargaDescarga.Usuario], T1.[V_CargaDescarga.Fecha_modificacion], T1.[V_CargaDescarga.Comentario], T1.[V_CargaDescarga.Fk_centro], T1.[V_CargaDescarga.Comentario_interno], T1.[V_CargaDescarga.Cerrada], T1.[V_CargaDescarga.Descripcion], T1.[V_CargaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_serie], T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certificado_verif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga.Transportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado], T1.[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario], T1.[V_CargaDescarga.Desc_maquina], T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V_CargaDescarga.Acta_m_rep_vendedor], T1.[V_CargaDescarga.Acta_m_rep_comprador], T1.[V_CargaDescarga.Acta_m_fecha], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaDescarga.SerieTipoDoc_asociado], T1.[V_CargaDescarga.Serie_asociado], T1.[V_CargaDescarga.Numero_asociado], T1.[V_CargaDescarga.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_CargaDescarga.Id], 
            T.Serie AS [V_CargaDescarga.Serie], 
            T.Numero AS [V_CargaDescarga.Numero], 
            T.Tara AS [V_CargaDescarga.Tara], 
            T.Peso_bruto_entrada AS [V_CargaDescarga.Peso_bruto_entrada], 
            T.Fecha_entrada AS [V_CargaDescarga.Fecha_entrada], 
            T.Fecha_salida AS [V_CargaDescarga.Fecha_salida], 
            T.Fk_articulo AS [V_CargaDescarga.Fk_articulo], 
            T.Fk_maquina AS [V_CargaDescarga.Fk_maquina], 
            T.Tipo AS [V_CargaDescarga.Tipo], 
            T.Fk_persona AS [V_CargaDescarga.Fk_persona], 
            T.Fk_transportista AS [V_CargaDescarga.Fk_transportista], 
            T.Precinto AS [V_CargaDescarga.Precinto], 
            T.Peso_contenedor_entrada AS [V_CargaDescarga.Peso_contenedor_entrada], 
            T.DNI_conductor AS [V_CargaDescarga.DNI_conductor], 
            T.Nombre_conductor AS [V_CargaDescarga.Nombre_conductor], 
            T.Peso_bruto_salida AS [V_CargaDescarga.Peso_bruto_salida], 
            T.Peso_contenedor_salida AS [V_CargaDescarga.Peso_contenedor_salida], 
            T.Matricula_contendor AS [V_CargaDescarga.Matricula_contendor], 
            T.Matricula AS [V_CargaDescarga.Matricula], 
            T.Usuario AS [V_CargaDescarga.Usuario], 
            T.Fecha_modificacion AS [V_CargaDescarga.Fecha_modificacion], 
            T.Comentario AS [V_CargaDescarga.Comentario], 
            T.Fk_centro AS [V_CargaDescarga.Fk_centro], 
            T.Comentario_interno AS [V_CargaDescarga.Comentario_interno], 
            T.Cerrada AS [V_CargaDescarga.Cerrada], 
            T.Descripcion AS [V_CargaDescarga.Descripcion], 
            T.Marca AS [V_CargaDescarga.Marca], 
            T.Modelo AS [V_CargaDescarga.Modelo], 
            T.Num_serie AS [V_CargaDescarga.Num_serie], 
            T.Num_certificado_ENAC AS [V_CargaDescarga.Num_certificado_ENAC], 
            T.Num_certificado_verif_periodica AS [V_CargaDescarga.Num_certificado_verif_periodica], 
            T.Cliente_proveedor AS [V_CargaDescarga.Cliente_proveedor], 
            T.Transportista AS [V_CargaDescarga.Transportista], 
            T.NombreCentro AS [V_CargaDescarga.NombreCentro], 
            T.Estado AS [V_CargaDescarga.Estado], 
            T.Nombre_cliente AS [V_CargaDescarga.Nombre_cliente], 
            T.Nombre_consignatario AS [V_CargaDescarga.Nombre_consignatario], 
            T.Desc_maquina AS [V_CargaDescarga.Desc_maquina], 
            T.Acta_m_observaciones AS [V_CargaDescarga.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [V_CargaDescarga.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [V_CargaDescarga.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [V_CargaDescarga.Acta_m_fecha], 
            T.Peso_carga AS [V_CargaDescarga.Peso_carga], 
            T.SerieTipoDoc_asociado AS [V_CargaDescarga.SerieTipoDoc_asociado], 
            T.Serie_asociado AS [V_CargaDescarga.Serie_asociado], 
            T.Numero_asociado AS [V_CargaDescarga.Numero_asociado], 
            T.Usuario_modificacion AS [V_CargaDescarga.Usuario_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CargaDescarga AS T
    ) AS T1");
                // The key is the conceptual set that this text fills, Entities.V_CargaDescarga,
                // while the text itself reads from SolrelorModelStoreContainer.V_CargaDescarga;
                // key and FROM clause must name the two ends of the same mapping.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CargaDescarga", builder.ToString());
            }
            
            /// <summary>
            /// Update view, the reverse direction of GetView1035. It describes the store extent
            /// SolrelorModelStoreContainer.V_DocLinEstados in terms of the conceptual set
            /// Entities.V_DocLinEstados. Changes to that set are translated through it when they
            /// are saved.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1036()
            {
                // A starting size only, as in GetView1035. It is 13 less than GetView1037's 2390
                // because this text names SolrelorModel.Store. (6 characters longer) but reads
                // FROM Entities (19 characters shorter than SolrelorModelStoreContainer), and 19 -
                // 6 = 13.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2377);
                // The arguments follow the property order of the store type
                // SolrelorModel.Store.V_DocLinEstados, which starts with Fk_persona and Fk_centro.
                // The conceptual type in GetView1037 declares the same 22 properties in a
                // different order, so the two lists cannot be swapped or copied between the views.
                builder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstados
        [SolrelorModel.Store.V_DocLinEstados](T1.[V_DocLinEstados.Fk_persona], T1.[V_DocLinEstados.Fk_centro], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocLinEstados.Id], T1.[V_DocLinEstados.Fecha_hora], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_DocLinEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo_descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_DocLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[V_DocLinEstados.Pendiente], T1.[V_DocLinEstados.PendienteAnuladoParte], T1.[V_DocLinEstados.AsociadoTotal], T1.[V_DocLinEstados.AsociadoParcial], T1.[V_DocLinEstados.AnuladoTotal], T1.[V_DocLinEstados.AsociadoAnuladoTotal])
    FROM (
        SELECT 
            T.Fk_persona AS [V_DocLinEstados.Fk_persona], 
            T.Fk_centro AS [V_DocLinEstados.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstados.Tipo_doc], 
            T.Id AS [V_DocLinEstados.Id], 
            T.Fecha_hora AS [V_DocLinEstados.Fecha_hora], 
            T.Serie AS [V_DocLinEstados.Serie], 
            T.Numero AS [V_DocLinEstados.Numero], 
            T.Linea AS [V_DocLinEstados.Linea], 
            T.Fk_articulo AS [V_DocLinEstados.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstados.Articulo_descripcion], 
            T.Bultos AS [V_DocLinEstados.Bultos], 
            T.Cantidad AS [V_DocLinEstados.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstados.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstados.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstados.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstados.Importe_total_linea], 
            T.Pendiente AS [V_DocLinEstados.Pendiente], 
            T.PendienteAnuladoParte AS [V_DocLinEstados.PendienteAnuladoParte], 
            T.AsociadoTotal AS [V_DocLinEstados.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstados.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstados.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstados.AsociadoAnuladoTotal], 
            True AS _from0
        FROM Entities.V_DocLinEstados AS T
    ) AS T1");
                // Keyed by the store extent rather than the conceptual set, which marks this as
                // the update direction; the query direction for the same pair is keyed
                // Entities.V_DocLinEstados in GetView1037.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstados", builder.ToString());
            }
            
            /// <summary>
            /// Query view for Entities.V_DocLinEstados, the mirror of GetView1036: it reads
            /// SolrelorModelStoreContainer.V_DocLinEstados row by row and builds one
            /// SolrelorModel.V_DocLinEstados entity from each, copying all 22 columns unchanged.
            /// Both methods must agree on which columns exist, since a column added to only one of
            /// them leaves the two directions of the mapping describing different data.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1037()
            {
                // Sized a little above GetView1036 because the text is the same with the store and
                // conceptual names swapped; as elsewhere, the number sets only the initial buffer.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2390);
                // Here the constructor arguments follow the conceptual type's declared order,
                // which begins with Fk_centro and ends with Fecha_hora, PendienteAnuladoParte and
                // Fk_persona. The inner SELECT lists its aliases in that same order, but only the
                // outer list has to match the type.
                builder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstados
        [SolrelorModel.V_DocLinEstados](T1.[V_DocLinEstados.Fk_centro], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocLinEstados.Id], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_DocLinEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo_descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_DocLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[V_DocLinEstados.Pendiente], T1.[V_DocLinEstados.AsociadoTotal], T1.[V_DocLinEstados.AsociadoParcial], T1.[V_DocLinEstados.AnuladoTotal], T1.[V_DocLinEstados.AsociadoAnuladoTotal], T1.[V_DocLinEstados.Fecha_hora], T1.[V_DocLinEstados.PendienteAnuladoParte], T1.[V_DocLinEstados.Fk_persona])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstados.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstados.Tipo_doc], 
            T.Id AS [V_DocLinEstados.Id], 
            T.Serie AS [V_DocLinEstados.Serie], 
            T.Numero AS [V_DocLinEstados.Numero], 
            T.Linea AS [V_DocLinEstados.Linea], 
            T.Fk_articulo AS [V_DocLinEstados.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstados.Articulo_descripcion], 
            T.Bultos AS [V_DocLinEstados.Bultos], 
            T.Cantidad AS [V_DocLinEstados.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstados.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstados.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstados.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstados.Importe_total_linea], 
            T.Pendiente AS [V_DocLinEstados.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstados.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstados.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstados.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstados.AsociadoAnuladoTotal], 
            T.Fecha_hora AS [V_DocLinEstados.Fecha_hora], 
            T.PendienteAnuladoParte AS [V_DocLinEstados.PendienteAnuladoParte], 
            T.Fk_persona AS [V_DocLinEstados.Fk_persona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstados AS T
    ) AS T1");
                // The value is the whole verbatim text, with its leading newline and indentation;
                // Entity SQL ignores that whitespace and the -- line comment, so only the
                // statement itself matters.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstados", builder.ToString());
            }
            
            /// <summary>
            /// Update view for SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta, built from
            /// Entities.V_DocLinEstadosAlbVenta when changes are saved. Its 20 columns differ from
            /// V_DocLinEstados: there is no Bultos, Fecha_hora or Fk_persona, and
            /// Importe_total_pendiente is added, so the two families of views cannot share a column
            /// list.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1038()
            {
                // The 13-character gap to GetView1039's 2599 has the same source as the gap
                // between GetView1036 and GetView1037: the Store. in the type name set against the
                // longer store container name in the FROM clause.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2586);
                // Unlike the V_DocLinEstados pair, the store and conceptual types list their 20
                // properties in the same order, so this argument list and the one in GetView1039
                // are identical apart from the type name. That sameness holds only while the model
                // keeps both orders equal; if either changes, the lists must be checked
                // separately.
                builder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        [SolrelorModel.Store.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbVenta.Id], 
            T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
            T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
            T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosAlbVenta AS T
    ) AS T1");
                // The key is the store extent, the same name that GetView1039 reads FROM, so this
                // view and that one cover the two directions between the same two extents.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta", builder.ToString());
            }
            
            /// <summary>
            /// Query view for Entities.V_DocLinEstadosAlbVenta: one
            /// SolrelorModel.V_DocLinEstadosAlbVenta entity per row of the store extent, each
            /// column passed through under its own name. With no WHERE clause, every store row
            /// becomes an entity.
            /// </summary>
            private System.Collections.Generic.KeyValuePair<string, string> GetView1039()
            {
                // Starting buffer size for a text that matches GetView1038's with the source and
                // target names swapped.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(2599);
                // The _from0 column is always True and is projected by the inner SELECT but not
                // passed to the constructor, so it has no effect on the entity built. The outer
                // query reaches the other columns only through their bracketed aliases, so the
                // aliases, not the store column names, are what the argument list must match.
                builder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        [SolrelorModel.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbVenta.Id], 
            T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
            T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
            T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta AS T
    ) AS T1");
                // Returns the key that GetView1038 reads from in its FROM clause, pairing this
                // query view with that update view for Entities.V_DocLinEstadosAlbVenta and its
                // store extent.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosAlbVenta", builder.ToString());
            }
        }
}
