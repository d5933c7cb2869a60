/*
 * Supplies fixed Entity SQL mapping views between the Entities conceptual container and the
 * AgrocoopModelStoreContainer store container to the EntityViewContainer base class. Each method
 * returns a pair. The key is a container-qualified extent name, and the value is one SELECT VALUE
 * query that builds instances of that extent's type from the extent of the same name on the other
 * side. Most names appear twice: the AgrocoopModelStoreContainer key reads from Entities, which is
 * the direction used to write changes, and the Entities key reads from the store, which is the
 * direction used to query. None of the methods takes input or touches state, and every query
 * copies columns one to one from a single extent with no filter or join.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for Entities.V_TratamientosAnaliticasLotes.
        /// </summary>
        KeyValuePair<string, string> GetView1011()
        {
            // Query-direction view: each row of the store extent V_TratamientosAnaliticasLotes
            // becomes one AgrocoopModel.V_TratamientosAnaliticasLotes entity. The inner SELECT
            // renames each store column to an alias of the form Type.Property, which needs square
            // brackets because the dot would otherwise be read as member access. The outer type
            // constructor takes its arguments by position, so their order must follow the property
            // order of the conceptual type. For example, T.Lote becomes
            // [V_TratamientosAnaliticasLotes.Lote] and is passed third, into Lote. A new column
            // must be added both to the inner projection and to the constructor at the matching
            // position.
            return new KeyValuePair<string, string>("Entities.V_TratamientosAnaliticasLotes", 
@"
    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes
        [AgrocoopModel.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLotes.Fk_almacen], T1.[V_TratamientosAnaliticasLotes.Fk_articulo], T1.[V_TratamientosAnaliticasLotes.Lote], T1.[V_TratamientosAnaliticasLotes.NumTratamientos], T1.[V_TratamientosAnaliticasLotes.NumAnaliticas], T1.[V_TratamientosAnaliticasLotes.Desc_almacen], T1.[V_TratamientosAnaliticasLotes.Desc_articulo])
    FROM (
        SELECT 
            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen], 
            T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], 
            T.Lote AS [V_TratamientosAnaliticasLotes.Lote], 
            T.NumTratamientos AS [V_TratamientosAnaliticasLotes.NumTratamientos], 
            T.NumAnaliticas AS [V_TratamientosAnaliticasLotes.NumAnaliticas], 
            T.Desc_almacen AS [V_TratamientosAnaliticasLotes.Desc_almacen], 
            T.Desc_articulo AS [V_TratamientosAnaliticasLotes.Desc_articulo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_TratamientosAnaliticasLotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for AgrocoopModelStoreContainer.URLs.
        /// </summary>
        KeyValuePair<string, string> GetView1012()
        {
            // Update-direction view for the URLs table: each URL entity in Entities.URLs is turned
            // into one AgrocoopModel.Store.URLs row. The entity property is named URL1 while the
            // store column is URL, so T.URL1 is aliased URLs_URL and passed third, into the store
            // column URL. The mix of underscore aliases and one bracketed alias does not matter,
            // because these names exist only inside this query. This mapping must stay the exact
            // inverse of the one in GetView1013; otherwise a saved value would not read back into
            // the same property.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.URLs", 
@"
    SELECT VALUE -- Constructing URLs
        [AgrocoopModel.Store.URLs](T1.URLs_Id, T1.URLs_Descripcion, T1.URLs_URL, T1.[URLs.Tipo_link])
    FROM (
        SELECT 
            T.Id AS URLs_Id, 
            T.Descripcion AS URLs_Descripcion, 
            T.URL1 AS URLs_URL, 
            T.Tipo_link AS [URLs.Tipo_link], 
            True AS _from0
        FROM Entities.URLs AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Entities.URLs.
        /// </summary>
        KeyValuePair<string, string> GetView1013()
        {
            // Query-direction view for Entities.URLs: the set is named URLs, but the entity type
            // it builds is AgrocoopModel.URL. This view reverses the renaming in GetView1012, so
            // the store column T.URL is aliased URL_URL1 and passed third, into the entity
            // property URL1. Id, Descripcion and Tipo_link keep the same names on both sides. If
            // either the column or the property is renamed, both this text and GetView1012 must be
            // edited together, because the strings are only parsed at run time and the compiler
            // will not flag a mismatch.
            return new KeyValuePair<string, string>("Entities.URLs", 
@"
    SELECT VALUE -- Constructing URLs
        [AgrocoopModel.URL](T1.URL_Id, T1.URL_Descripcion, T1.URL_URL1, T1.[URL.Tipo_link])
    FROM (
        SELECT 
            T.Id AS URL_Id, 
            T.Descripcion AS URL_Descripcion, 
            T.URL AS URL_URL1, 
            T.Tipo_link AS [URL.Tipo_link], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.URLs AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for AgrocoopModelStoreContainer.V_CargaDescarga.
        /// </summary>
        KeyValuePair<string, string> GetView1014()
        {
            // Update-direction view for V_CargaDescarga: each entity in Entities.V_CargaDescarga
            // becomes one store row of AgrocoopModel.Store.V_CargaDescarga. The constructor
            // arguments follow the store type's column order, in which Usuario_modificacion is
            // fourth and Desc_maquina comes right after Descripcion. That order differs from the
            // conceptual view in GetView1015, so column lists must not be copied between the two
            // methods. Because arguments are matched by position, a shifted list would put a value
            // into the wrong column or fail type checking when the view is parsed.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_CargaDescarga", 
@"
    SELECT VALUE -- Constructing V_CargaDescarga
        [AgrocoopModel.Store.V_CargaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_CargaDescarga.Numero], T1.[V_CargaDescarga.Usuario_modificacion], T1.[V_CargaDescarga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada], T1.[V_CargaDescarga.Fecha_entrada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_CargaDescarga.Fk_articulo], T1.[V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga.Tipo], T1.[V_CargaDescarga.Fk_persona], T1.[V_CargaDescarga.Fk_transportista], T1.[V_CargaDescarga.Precinto], T1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[V_CargaDescarga.DNI_conductor], T1.[V_CargaDescarga.Nombre_conductor], T1.[V_CargaDescarga.Peso_bruto_salida], T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[V_CargaDescarga.Matricula_contendor], T1.[V_CargaDescarga.Matricula], T1.[V_CargaDescarga.Usuario], T1.[V_CargaDescarga.Fecha_modificacion], T1.[V_CargaDescarga.Comentario], T1.[V_CargaDescarga.Fk_centro], T1.[V_CargaDescarga.Comentario_interno], T1.[V_CargaDescarga.Cerrada], T1.[V_CargaDescarga.Descripcion], T1.[V_CargaDescarga.Desc_maquina], T1.[V_CargaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_serie], T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certificado_verif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga.Transportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado], T1.[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario], T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V_CargaDescarga.Acta_m_rep_vendedor], T1.[V_CargaDescarga.Acta_m_rep_comprador], T1.[V_CargaDescarga.Acta_m_fecha], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaDescarga.SerieTipoDoc_asociado], T1.[V_CargaDescarga.Serie_asociado], T1.[V_CargaDescarga.Numero_asociado])
    FROM (
        SELECT 
            T.Id AS [V_CargaDescarga.Id], 
            T.Serie AS [V_CargaDescarga.Serie], 
            T.Numero AS [V_CargaDescarga.Numero], 
            T.Usuario_modificacion AS [V_CargaDescarga.Usuario_modificacion], 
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
            T.Desc_maquina AS [V_CargaDescarga.Desc_maquina], 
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
            T.Acta_m_observaciones AS [V_CargaDescarga.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [V_CargaDescarga.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [V_CargaDescarga.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [V_CargaDescarga.Acta_m_fecha], 
            T.Peso_carga AS [V_CargaDescarga.Peso_carga], 
            T.SerieTipoDoc_asociado AS [V_CargaDescarga.SerieTipoDoc_asociado], 
            T.Serie_asociado AS [V_CargaDescarga.Serie_asociado], 
            T.Numero_asociado AS [V_CargaDescarga.Numero_asociado], 
            True AS _from0
        FROM Entities.V_CargaDescarga AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for Entities.V_CargaDescarga.
        /// </summary>
        KeyValuePair<string, string> GetView1015()
        {
            // Query-direction view for V_CargaDescarga, built from the store extent of the same
            // name. Here the constructor follows the conceptual type's property order, in which
            // Desc_maquina comes after Nombre_consignatario and Usuario_modificacion is the last
            // argument. For example, the store column T.Usuario_modificacion is aliased
            // [V_CargaDescarga.Usuario_modificacion] and ends up in the final position, although
            // GetView1014 passes it fourth. Every column is carried through unchanged and with the
            // same name on both sides, so only the argument order separates this view from its
            // update counterpart.
            return new KeyValuePair<string, string>("Entities.V_CargaDescarga", 
@"
    SELECT VALUE -- Constructing V_CargaDescarga
        [AgrocoopModel.V_CargaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_CargaDescarga.Numero], T1.[V_CargaDescarga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada], T1.[V_CargaDescarga.Fecha_entrada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_CargaDescarga.Fk_articulo], T1.[V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga.Tipo], T1.[V_CargaDescarga.Fk_persona], T1.[V_CargaDescarga.Fk_transportista], T1.[V_CargaDescarga.Precinto], T1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[V_CargaDescarga.DNI_conductor], T1.[V_CargaDescarga.Nombre_conductor], T1.[V_CargaDescarga.Peso_bruto_salida], T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[V_CargaDescarga.Matricula_contendor], T1.[V_CargaDescarga.Matricula], T1.[V_CargaDescarga.Usuario], T1.[V_CargaDescarga.Fecha_modificacion], T1.[V_CargaDescarga.Comentario], T1.[V_CargaDescarga.Fk_centro], T1.[V_CargaDescarga.Comentario_interno], T1.[V_CargaDescarga.Cerrada], T1.[V_CargaDescarga.Descripcion], T1.[V_CargaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_serie], T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certificado_verif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga.Transportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado], T1.[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario], T1.[V_CargaDescarga.Desc_maquina], T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V_CargaDescarga.Acta_m_rep_vendedor], T1.[V_CargaDescarga.Acta_m_rep_comprador], T1.[V_CargaDescarga.Acta_m_fecha], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaDescarga.SerieTipoDoc_asociado], T1.[V_CargaDescarga.Serie_asociado], T1.[V_CargaDescarga.Numero_asociado], T1.[V_CargaDescarga.Usuario_modificacion])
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
        FROM AgrocoopModelStoreContainer.V_CargaDescarga AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view for AgrocoopModelStoreContainer.V_DocLinEstados.
        /// </summary>
        KeyValuePair<string, string> GetView1016()
        {
            // Update-direction view for V_DocLinEstados: each entity in Entities.V_DocLinEstados
            // becomes one AgrocoopModel.Store.V_DocLinEstados row. The store type's order puts
            // Fk_persona first, Fecha_hora fifth and PendienteAnuladoParte eighteenth, and the
            // constructor arguments must keep exactly that order. Names match one to one between
            // the two sides, so adding a column means adding one inner alias and one constructor
            // argument here, plus the same pair in GetView1017 at the conceptual type's position.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DocLinEstados", 
@"
    SELECT VALUE -- Constructing V_DocLinEstados
        [AgrocoopModel.Store.V_DocLinEstados](T1.[V_DocLinEstados.Fk_persona], T1.[V_DocLinEstados.Fk_centro], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocLinEstados.Id], T1.[V_DocLinEstados.Fecha_hora], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_DocLinEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo_descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_DocLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[V_DocLinEstados.Pendiente], T1.[V_DocLinEstados.PendienteAnuladoParte], T1.[V_DocLinEstados.AsociadoTotal], T1.[V_DocLinEstados.AsociadoParcial], T1.[V_DocLinEstados.AnuladoTotal], T1.[V_DocLinEstados.AsociadoAnuladoTotal])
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
        }
        /// <summary>
        /// Gets the view for Entities.V_DocLinEstados.
        /// </summary>
        KeyValuePair<string, string> GetView1017()
        {
            // Query-direction view for V_DocLinEstados read from the store extent. The conceptual
            // type lists its properties in a different order from the store type: Fecha_hora is
            // twentieth, PendienteAnuladoParte twenty-first and Fk_persona last, twenty-second.
            // For example, T.Fk_persona, which GetView1016 passes first, is aliased
            // [V_DocLinEstados.Fk_persona] and placed at the end here. The inner projection
            // already follows the constructor order, which makes a misplaced column easy to spot
            // by comparing the two lists line by line.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstados", 
@"
    SELECT VALUE -- Constructing V_DocLinEstados
        [AgrocoopModel.V_DocLinEstados](T1.[V_DocLinEstados.Fk_centro], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocLinEstados.Id], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_DocLinEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo_descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_DocLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[V_DocLinEstados.Pendiente], T1.[V_DocLinEstados.AsociadoTotal], T1.[V_DocLinEstados.AsociadoParcial], T1.[V_DocLinEstados.AnuladoTotal], T1.[V_DocLinEstados.AsociadoAnuladoTotal], T1.[V_DocLinEstados.Fecha_hora], T1.[V_DocLinEstados.PendienteAnuladoParte], T1.[V_DocLinEstados.Fk_persona])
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
        FROM AgrocoopModelStoreContainer.V_DocLinEstados AS T
    ) AS T1");
        }
    }
}
