namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Entity containers and sets being mapped in this view class:
    ///  SolrelorModelStoreContainer.Series_contratos_venta
    ///  SolrelorModelStoreContainer.FT_articulo_canal
    ///  SolrelorModelStoreContainer.FT_articulo_custServ
    ///  SolrelorModelStoreContainer.FT_articulo_foto
    ///  SolrelorModelStoreContainer.FT_articulo_foto_NP
    ///  SolrelorModelStoreContainer.FT_articulos_identificadores
    ///  SolrelorModelStoreContainer.FT_canales
    ///  SolrelorModelStoreContainer.FT_com_ons
    ///  SolrelorModelStoreContainer.FT_CustServ
    ///  SolrelorModelStoreContainer.FT_Descripcion
    ///  SolrelorModelStoreContainer.FT_identificadores
    ///  SolrelorModelStoreContainer.Cargas_descargas
    ///  SolrelorModelStoreContainer.Palets_lineas
    ///  SolrelorModelStoreContainer.Palets
    ///  SolrelorModelStoreContainer.Copages_lineas
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.Series_contratos_venta'
        /// based on Edm entity set 'SolrelorModel.Series_contratos_venta' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.Series_contratos_venta((T.Serie, 
        ///                                             T.Descripcion, 
        ///                                             T.Ultimo_numero, 
        ///                                             T.Cerrada, 
        ///                                             T.Report_habitual))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.Series_contratos_venta)
        ///   where
        ///       true
        ///   select
        ///       (Serie := T.Serie, 
        ///        Descripcion := T.Descripcion, 
        ///        Ultimo_numero := T.Ultimo_numero, 
        ///        Cerrada := T.Cerrada, 
        ///        Report_habitual := T.Report_habitual)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView268()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Series_contratos_venta", @"
    SELECT VALUE -- Constructing Series_contratos_venta
        [SolrelorModel.Store.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_venta.Serie], 
            T.Descripcion AS [Series_contratos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_venta.Cerrada], 
            T.Report_habitual AS [Series_contratos_venta.Report_habitual], 
            True AS _from0
        FROM Entities.Series_contratos_venta AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_articulo_canal'
        /// based on Edm entity set 'SolrelorModel.FT_articulo_canal' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_articulo_canal((T.Id, 
        ///                                        T.Fk_codigo_FT, 
        ///                                        T.Fk_canal))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_articulo_canal)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_codigo_FT := T.Fk_codigo_FT, 
        ///        Fk_canal := T.Fk_canal)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView269()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_articulo_canal", @"
    SELECT VALUE -- Constructing FT_articulo_canal
        [SolrelorModel.Store.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_canal.Id], 
            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], 
            T.Fk_canal AS [FT_articulo_canal.Fk_canal], 
            True AS _from0
        FROM Entities.FT_articulo_canal AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_articulo_custServ'
        /// based on Edm entity set 'SolrelorModel.FT_articulo_custServ' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_articulo_custServ((T.Id, 
        ///                                           T.Fk_codigo_FT, 
        ///                                           T.Fk_custServ))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_articulo_custServ)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_codigo_FT := T.Fk_codigo_FT, 
        ///        Fk_custServ := T.Fk_custServ)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView270()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_articulo_custServ", @"
    SELECT VALUE -- Constructing FT_articulo_custServ
        [SolrelorModel.Store.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_custServ.Id], 
            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], 
            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], 
            True AS _from0
        FROM Entities.FT_articulo_custServ AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_articulo_foto'
        /// based on Edm entity set 'SolrelorModel.FT_articulo_foto' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_articulo_foto((T.Id, 
        ///                                       T.Fk_codigo_FT, 
        ///                                       T.Fk_documentacion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_articulo_foto)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_codigo_FT := T.Fk_codigo_FT, 
        ///        Fk_documentacion := T.Fk_documentacion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView271()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_articulo_foto", @"
    SELECT VALUE -- Constructing FT_articulo_foto
        [SolrelorModel.Store.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_articulo_foto_NP'
        /// based on Edm entity set 'SolrelorModel.FT_articulo_foto_NP' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_articulo_foto_NP((T.Id, 
        ///                                          T.Fk_codigo_FT, 
        ///                                          T.Fk_documentacion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_articulo_foto_NP)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_codigo_FT := T.Fk_codigo_FT, 
        ///        Fk_documentacion := T.Fk_documentacion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView272()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_articulo_foto_NP", @"
    SELECT VALUE -- Constructing FT_articulo_foto_NP
        [SolrelorModel.Store.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto_NP.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto_NP AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_articulos_identificadores'
        /// based on Edm entity set 'SolrelorModel.FT_articulos_identificadores' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_articulos_identificadores((T.Id, 
        ///                                                   T.Fk_codigo_FT, 
        ///                                                   T.Fk_identificador, 
        ///                                                   T.Fk_com_on, 
        ///                                                   T.Observaciones))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_articulos_identificadores)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_codigo_FT := T.Fk_codigo_FT, 
        ///        Fk_identificador := T.Fk_identificador, 
        ///        Fk_com_on := T.Fk_com_on, 
        ///        Observaciones := T.Observaciones)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView273()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_articulos_identificadores", @"
    SELECT VALUE -- Constructing FT_articulos_identificadores
        [SolrelorModel.Store.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])
    FROM (
        SELECT 
            T.Id AS [FT_articulos_identificadores.Id], 
            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], 
            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], 
            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], 
            T.Observaciones AS [FT_articulos_identificadores.Observaciones], 
            True AS _from0
        FROM Entities.FT_articulos_identificadores AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_canales'
        /// based on Edm entity set 'SolrelorModel.FT_canales' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_canales((T.Codigo, T.Descripcion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_canales)
        ///   where
        ///       true
        ///   select
        ///       (Codigo := T.Codigo, 
        ///        Descripcion := T.Descripcion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView274()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_canales", @"
    SELECT VALUE -- Constructing FT_canales
        [SolrelorModel.Store.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_canales.Codigo], 
            T.Descripcion AS [FT_canales.Descripcion], 
            True AS _from0
        FROM Entities.FT_canales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_com_ons'
        /// based on Edm entity set 'SolrelorModel.FT_com_ons' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_com_ons((T.Codigo, T.Descripcion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_com_ons)
        ///   where
        ///       true
        ///   select
        ///       (Codigo := T.Codigo, 
        ///        Descripcion := T.Descripcion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView275()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_com_ons", @"
    SELECT VALUE -- Constructing FT_com_ons
        [SolrelorModel.Store.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_com_ons.Codigo], 
            T.Descripcion AS [FT_com_ons.Descripcion], 
            True AS _from0
        FROM Entities.FT_com_ons AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_CustServ'
        /// based on Edm entity set 'SolrelorModel.FT_CustServ' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_CustServ((T.Codigo, T.Descripcion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_CustServ)
        ///   where
        ///       true
        ///   select
        ///       (Codigo := T.Codigo, 
        ///        Descripcion := T.Descripcion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView276()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_CustServ", @"
    SELECT VALUE -- Constructing FT_CustServ
        [SolrelorModel.Store.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_CustServ.Codigo], 
            T.Descripcion AS [FT_CustServ.Descripcion], 
            True AS _from0
        FROM Entities.FT_CustServ AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_Descripcion'
        /// based on Edm entity set 'SolrelorModel.FT_Descripcion' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_Descripcion((T.Codigo, 
        ///                                     T.Descripcion, 
        ///                                     T.Fk_documentacion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_Descripcion)
        ///   where
        ///       true
        ///   select
        ///       (Codigo := T.Codigo, 
        ///        Descripcion := T.Descripcion, 
        ///        Fk_documentacion := T.Fk_documentacion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView277()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_Descripcion", @"
    SELECT VALUE -- Constructing FT_Descripcion
        [SolrelorModel.Store.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
    FROM (
        SELECT 
            T.Codigo AS [FT_Descripcion.Codigo], 
            T.Descripcion AS [FT_Descripcion.Descripcion], 
            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_Descripcion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.FT_identificadores'
        /// based on Edm entity set 'SolrelorModel.FT_identificadores' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.FT_identificadores((T.Codigo, 
        ///                                         T.Descripcion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.FT_identificadores)
        ///   where
        ///       true
        ///   select
        ///       (Codigo := T.Codigo, 
        ///        Descripcion := T.Descripcion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView278()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_identificadores", @"
    SELECT VALUE -- Constructing FT_identificadores
        [SolrelorModel.Store.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM Entities.FT_identificadores AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.Cargas_descargas'
        /// based on Edm entity set 'SolrelorModel.Cargas_descargas' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.Cargas_descargas((T.Id, 
        ///                                       T.Serie, 
        ///                                       T.Numero, 
        ///                                       T.Tara, 
        ///                                       T.Peso_bruto_entrada, 
        ///                                       T.Fecha_entrada, 
        ///                                       T.Fecha_salida, 
        ///                                       T.Fk_articulo, 
        ///                                       T.Fk_maquina, 
        ///                                       T.Tipo, 
        ///                                       T.Fk_persona, 
        ///                                       T.Fk_transportista, 
        ///                                       T.Precinto, 
        ///                                       T.Peso_contenedor_entrada, 
        ///                                       T.DNI_conductor, 
        ///                                       T.Nombre_conductor, 
        ///                                       T.Peso_bruto_salida, 
        ///                                       T.Peso_contenedor_salida, 
        ///                                       T.Matricula_contendor, 
        ///                                       T.Matricula, 
        ///                                       T.Usuario, 
        ///                                       T.Fecha_modificacion, 
        ///                                       T.Comentario, 
        ///                                       T.Fk_centro, 
        ///                                       T.Comentario_interno, 
        ///                                       T.Cerrada, 
        ///                                       T.Fk_consignatario, 
        ///                                       T.Nombre_cliente, 
        ///                                       T.Nombre_consignatario, 
        ///                                       T.Fk_ped_compra_lineas, 
        ///                                       T.Fk_ped_venta_lineas, 
        ///                                       T.Acta_m_observaciones, 
        ///                                       T.Acta_m_rep_vendedor, 
        ///                                       T.Acta_m_rep_comprador, 
        ///                                       T.Acta_m_fecha, 
        ///                                       T.Fk_almacen, 
        ///                                       T.Usuario_modificacion))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.Cargas_descargas)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Serie := T.Serie, 
        ///        Numero := T.Numero, 
        ///        Tara := T.Tara, 
        ///        Peso_bruto_entrada := T.Peso_bruto_entrada, 
        ///        Fecha_entrada := T.Fecha_entrada, 
        ///        Fecha_salida := T.Fecha_salida, 
        ///        Fk_articulo := T.Fk_articulo, 
        ///        Fk_maquina := T.Fk_maquina, 
        ///        Tipo := T.Tipo, 
        ///        Fk_persona := T.Fk_persona, 
        ///        Fk_transportista := T.Fk_transportista, 
        ///        Precinto := T.Precinto, 
        ///        Peso_contenedor_entrada := T.Peso_contenedor_entrada, 
        ///        DNI_conductor := T.DNI_conductor, 
        ///        Nombre_conductor := T.Nombre_conductor, 
        ///        Peso_bruto_salida := T.Peso_bruto_salida, 
        ///        Peso_contenedor_salida := T.Peso_contenedor_salida, 
        ///        Matricula_contendor := T.Matricula_contendor, 
        ///        Matricula := T.Matricula, 
        ///        Usuario := T.Usuario, 
        ///        Fecha_modificacion := T.Fecha_modificacion, 
        ///        Comentario := T.Comentario, 
        ///        Fk_centro := T.Fk_centro, 
        ///        Comentario_interno := T.Comentario_interno, 
        ///        Cerrada := T.Cerrada, 
        ///        Fk_consignatario := T.Fk_consignatario, 
        ///        Nombre_cliente := T.Nombre_cliente, 
        ///        Nombre_consignatario := T.Nombre_consignatario, 
        ///        Fk_ped_compra_lineas := T.Fk_ped_compra_lineas, 
        ///        Fk_ped_venta_lineas := T.Fk_ped_venta_lineas, 
        ///        Acta_m_observaciones := T.Acta_m_observaciones, 
        ///        Acta_m_rep_vendedor := T.Acta_m_rep_vendedor, 
        ///        Acta_m_rep_comprador := T.Acta_m_rep_comprador, 
        ///        Acta_m_fecha := T.Acta_m_fecha, 
        ///        Fk_almacen := T.Fk_almacen, 
        ///        Usuario_modificacion := T.Usuario_modificacion)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView279()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4110);
            builder.Append(@"
    SELECT VALUE -- Constructing Cargas_descargas
        [SolrelorModel.Store.Cargas_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_entrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida], T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Cargas_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_transportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedor_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_conductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_contenedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas.Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificacion], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Cargas_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_descargas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descargas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Cargas_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1.[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprador], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[Cargas_descargas.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Cargas_descargas.Id], 
            T.Serie AS [Cargas_descargas.Serie], 
            T.Numero AS [Cargas_descargas.Numero], 
            T.Tara AS [Cargas_descargas.Tara], 
            T.Peso_bruto_entrada AS [Cargas_descargas.Peso_bruto_entrada], 
            T.Fecha_entrada AS [Cargas_descargas.Fecha_entrada], 
            T.Fecha_salida AS [Cargas_descargas.Fecha_salida], 
            T.Fk_articulo AS [Cargas_descargas.Fk_articulo], 
            T.Fk_maquina AS [Cargas_descargas.Fk_maquina], 
            T.Tipo AS [Cargas_descargas.Tipo], 
            T.Fk_persona AS [Cargas_descargas.Fk_persona], 
            T.Fk_transportista AS [Cargas_descargas.Fk_transportista], 
            T.Precinto AS [Cargas_descargas.Precinto], 
            T.Peso_contenedor_entrada AS [Cargas_descargas.Peso_contenedor_entrada], 
            T.DNI_conductor AS [Cargas_descargas.DNI_conductor], 
            T.Nombre_conductor AS [Cargas_descargas.Nombre_conductor], 
            T.Peso_bruto_salida AS [Cargas_descargas.Peso_bruto_salida], 
            T.Peso_contenedor_salida AS [Cargas_descargas.Peso_contenedor_salida], 
            T.Matricula_contendor AS [Cargas_descargas.Matricula_contendor], 
            T.Matricula AS [Cargas_descargas.Matricula], 
            T.Usuario AS [Cargas_descargas.Usuario], 
            T.Fecha_modificacion AS [Cargas_descargas.Fecha_modificacion], 
            T.Comentario AS [Cargas_descargas.Comentario], 
            T.Fk_centro AS [Cargas_descargas.Fk_centro], 
            T.Comentario_interno AS [Cargas_descargas.Comentario_interno], 
            T.Cerrada AS [Cargas_descargas.Cerrada], 
            T.Fk_consignatario AS [Cargas_descargas.Fk_consignatario], 
            T.Nombre_cliente AS [Cargas_descargas.Nombre_cliente], 
            T.Nombre_consignatario AS [Cargas_descargas.Nombre_consignatario], 
            T.Fk_ped_compra_lineas AS [Cargas_descargas.Fk_ped_compra_lineas], 
            T.Fk_ped_venta_lineas AS [Cargas_descargas.Fk_ped_venta_lineas], 
            T.Acta_m_observaciones AS [Cargas_descargas.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [Cargas_descargas.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [Cargas_descargas.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [Cargas_descargas.Acta_m_fecha], 
            T.Fk_almacen AS [Cargas_descargas.Fk_almacen], 
            T.Usuario_modificacion AS [Cargas_descargas.Usuario_modificacion], 
            True AS _from0
        FROM Entities.Cargas_descargas AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Cargas_descargas", builder.ToString());
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.Palets_lineas'
        /// based on Edm entity set 'SolrelorModel.Palets_lineas' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.Palets_lineas((T.Id, 
        ///                                    T.Fk_palet, 
        ///                                    T.GTIN14, 
        ///                                    T.Fk_articulo, 
        ///                                    T.Cantidad, 
        ///                                    T.Lote, 
        ///                                    T.GTIN13, 
        ///                                    T.Unidades_por_caja, 
        ///                                    T.Cajas_por_palet, 
        ///                                    T.Bultos, 
        ///                                    T.Fecha_caducidad))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.Palets_lineas)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_palet := T.Fk_palet, 
        ///        GTIN14 := T.GTIN14, 
        ///        Fk_articulo := T.Fk_articulo, 
        ///        Cantidad := T.Cantidad, 
        ///        Lote := T.Lote, 
        ///        GTIN13 := T.GTIN13, 
        ///        Unidades_por_caja := T.Unidades_por_caja, 
        ///        Cajas_por_palet := T.Cajas_por_palet, 
        ///        Bultos := T.Bultos, 
        ///        Fecha_caducidad := T.Fecha_caducidad)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView280()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Palets_lineas", @"
    SELECT VALUE -- Constructing Palets_lineas
        [SolrelorModel.Store.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])
    FROM (
        SELECT 
            T.Id AS [Palets_lineas.Id], 
            T.Fk_palet AS [Palets_lineas.Fk_palet], 
            T.GTIN14 AS [Palets_lineas.GTIN14], 
            T.Fk_articulo AS [Palets_lineas.Fk_articulo], 
            T.Cantidad AS [Palets_lineas.Cantidad], 
            T.Lote AS [Palets_lineas.Lote], 
            T.GTIN13 AS [Palets_lineas.GTIN13], 
            T.Unidades_por_caja AS [Palets_lineas.Unidades_por_caja], 
            T.Cajas_por_palet AS [Palets_lineas.Cajas_por_palet], 
            T.Bultos AS [Palets_lineas.Bultos], 
            T.Fecha_caducidad AS [Palets_lineas.Fecha_caducidad], 
            True AS _from0
        FROM Entities.Palets_lineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.Palets'
        /// based on Edm entity set 'SolrelorModel.Palets' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.Palets((T.SSCC, 
        ///                             T.GTIN14, 
        ///                             T.Lote, 
        ///                             T.Codigo_barras_sscc, 
        ///                             T.Codigo_barras_sscc_texto, 
        ///                             T.Codigo_barras_2, 
        ///                             T.Codigo_barras_2_texto, 
        ///                             T.Cantidad, 
        ///                             T.Cajas_por_palet, 
        ///                             T.Unidades_por_caja, 
        ///                             T.Fk_articulo, 
        ///                             T.Multiproducto, 
        ///                             T.Fk_centro, 
        ///                             T.Fk_almacen, 
        ///                             T.Fecha_hora, 
        ///                             T.Fecha_hora_salida, 
        ///                             T.Entrada_SerieTipoDoc, 
        ///                             T.Entrada_Serie, 
        ///                             T.Entrada_Numero, 
        ///                             T.Salida_SerieTipoDoc, 
        ///                             T.Salida_Serie, 
        ///                             T.Salida_Numero, 
        ///                             T.Bultos, 
        ///                             T.GTIN13, 
        ///                             T.Numero_palet_x_de_y, 
        ///                             T.Total_palets_y, 
        ///                             T.Num_grupo, 
        ///                             T.Fk_cliente, 
        ///                             T.Nombre_cliente, 
        ///                             T.Nombre_articulo, 
        ///                             T.Fecha_hora_registrada, 
        ///                             T.Fk_cierre, 
        ///                             T.Sin_logo, 
        ///                             T.Entrada_linea, 
        ///                             T.Fecha_caducidad, 
        ///                             T.Ref_cliente, 
        ///                             T.Fecha_fabricacion, 
        ///                             T.Fk_empresa, 
        ///                             T.Nombre_empresa, 
        ///                             T.Hora_fabricacion, 
        ///                             T.Peso_bruto_total, 
        ///                             T.Peso_neto_total, 
        ///                             T.Especie, 
        ///                             T.Categoria))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.Palets)
        ///   where
        ///       true
        ///   select
        ///       (SSCC := T.SSCC, 
        ///        GTIN14 := T.GTIN14, 
        ///        Lote := T.Lote, 
        ///        Codigo_barras_sscc := T.Codigo_barras_sscc, 
        ///        Codigo_barras_sscc_texto := T.Codigo_barras_sscc_texto, 
        ///        Codigo_barras_2 := T.Codigo_barras_2, 
        ///        Codigo_barras_2_texto := T.Codigo_barras_2_texto, 
        ///        Cantidad := T.Cantidad, 
        ///        Cajas_por_palet := T.Cajas_por_palet, 
        ///        Unidades_por_caja := T.Unidades_por_caja, 
        ///        Fk_articulo := T.Fk_articulo, 
        ///        Multiproducto := T.Multiproducto, 
        ///        Fk_centro := T.Fk_centro, 
        ///        Fk_almacen := T.Fk_almacen, 
        ///        Fecha_hora := T.Fecha_hora, 
        ///        Fecha_hora_salida := T.Fecha_hora_salida, 
        ///        Entrada_SerieTipoDoc := T.Entrada_SerieTipoDoc, 
        ///        Entrada_Serie := T.Entrada_Serie, 
        ///        Entrada_Numero := T.Entrada_Numero, 
        ///        Salida_SerieTipoDoc := T.Salida_SerieTipoDoc, 
        ///        Salida_Serie := T.Salida_Serie, 
        ///        Salida_Numero := T.Salida_Numero, 
        ///        Bultos := T.Bultos, 
        ///        GTIN13 := T.GTIN13, 
        ///        Numero_palet_x_de_y := T.Numero_palet_x_de_y, 
        ///        Total_palets_y := T.Total_palets_y, 
        ///        Num_grupo := T.Num_grupo, 
        ///        Fk_cliente := T.Fk_cliente, 
        ///        Nombre_cliente := T.Nombre_cliente, 
        ///        Nombre_articulo := T.Nombre_articulo, 
        ///        Fecha_hora_registrada := T.Fecha_hora_registrada, 
        ///        Fk_cierre := T.Fk_cierre, 
        ///        Sin_logo := T.Sin_logo, 
        ///        Entrada_linea := T.Entrada_linea, 
        ///        Fecha_caducidad := T.Fecha_caducidad, 
        ///        Ref_cliente := T.Ref_cliente, 
        ///        Fecha_fabricacion := T.Fecha_fabricacion, 
        ///        Fk_empresa := T.Fk_empresa, 
        ///        Nombre_empresa := T.Nombre_empresa, 
        ///        Hora_fabricacion := T.Hora_fabricacion, 
        ///        Peso_bruto_total := T.Peso_bruto_total, 
        ///        Peso_neto_total := T.Peso_neto_total, 
        ///        Especie := T.Especie, 
        ///        Categoria := T.Categoria)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView281()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3829);
            builder.Append(@"
    SELECT VALUE -- Constructing Palets
        [SolrelorModel.Store.Palets](T1.Palets_SSCC, T1.Palets_GTIN14, T1.Palets_Lote, T1.[Palets.Codigo_barras_sscc], T1.[Palets.Codigo_barras_sscc_texto], T1.[Palets.Codigo_barras_2], T1.[Palets.Codigo_barras_2_texto], T1.Palets_Cantidad, T1.[Palets.Cajas_por_palet], T1.[Palets.Unidades_por_caja], T1.[Palets.Fk_articulo], T1.Palets_Multiproducto, T1.[Palets.Fk_centro], T1.[Palets.Fk_almacen], T1.[Palets.Fecha_hora], T1.[Palets.Fecha_hora_salida], T1.[Palets.Entrada_SerieTipoDoc], T1.[Palets.Entrada_Serie], T1.[Palets.Entrada_Numero], T1.[Palets.Salida_SerieTipoDoc], T1.[Palets.Salida_Serie], T1.[Palets.Salida_Numero], T1.Palets_Bultos, T1.Palets_GTIN13, T1.[Palets.Numero_palet_x_de_y], T1.[Palets.Total_palets_y], T1.[Palets.Num_grupo], T1.[Palets.Fk_cliente], T1.[Palets.Nombre_cliente], T1.[Palets.Nombre_articulo], T1.[Palets.Fecha_hora_registrada], T1.[Palets.Fk_cierre], T1.[Palets.Sin_logo], T1.[Palets.Entrada_linea], T1.[Palets.Fecha_caducidad], T1.[Palets.Ref_cliente], T1.[Palets.Fecha_fabricacion], T1.[Palets.Fk_empresa], T1.[Palets.Nombre_empresa], T1.[Palets.Hora_fabricacion], T1.[Palets.Peso_bruto_total], T1.[Palets.Peso_neto_total], T1.Palets_Especie, T1.Palets_Categoria)
    FROM (
        SELECT 
            T.SSCC AS Palets_SSCC, 
            T.GTIN14 AS Palets_GTIN14, 
            T.Lote AS Palets_Lote, 
            T.Codigo_barras_sscc AS [Palets.Codigo_barras_sscc], 
            T.Codigo_barras_sscc_texto AS [Palets.Codigo_barras_sscc_texto], 
            T.Codigo_barras_2 AS [Palets.Codigo_barras_2], 
            T.Codigo_barras_2_texto AS [Palets.Codigo_barras_2_texto], 
            T.Cantidad AS Palets_Cantidad, 
            T.Cajas_por_palet AS [Palets.Cajas_por_palet], 
            T.Unidades_por_caja AS [Palets.Unidades_por_caja], 
            T.Fk_articulo AS [Palets.Fk_articulo], 
            T.Multiproducto AS Palets_Multiproducto, 
            T.Fk_centro AS [Palets.Fk_centro], 
            T.Fk_almacen AS [Palets.Fk_almacen], 
            T.Fecha_hora AS [Palets.Fecha_hora], 
            T.Fecha_hora_salida AS [Palets.Fecha_hora_salida], 
            T.Entrada_SerieTipoDoc AS [Palets.Entrada_SerieTipoDoc], 
            T.Entrada_Serie AS [Palets.Entrada_Serie], 
            T.Entrada_Numero AS [Palets.Entrada_Numero], 
            T.Salida_SerieTipoDoc AS [Palets.Salida_SerieTipoDoc], 
            T.Salida_Serie AS [Palets.Salida_Serie], 
            T.Salida_Numero AS [Palets.Salida_Numero], 
            T.Bultos AS Palets_Bultos, 
            T.GTIN13 AS Palets_GTIN13, 
            T.Numero_palet_x_de_y AS [Palets.Numero_palet_x_de_y], 
            T.Total_palets_y AS [Palets.Total_palets_y], 
            T.Num_grupo AS [Palets.Num_grupo], 
            T.Fk_cliente AS [Palets.Fk_cliente], 
            T.Nombre_cliente AS [Palets.Nombre_cliente], 
            T.Nombre_articulo AS [Palets.Nombre_articulo], 
            T.Fecha_hora_registrada AS [Palets.Fecha_hora_registrada], 
            T.Fk_cierre AS [Palets.Fk_cierre], 
            T.Sin_logo AS [Palets.Sin_logo], 
            T.Entrada_linea AS [Palets.Entrada_linea], 
            T.Fecha_caducidad AS [Palets.Fecha_caducidad], 
            T.Ref_cliente AS [Palets.Ref_cliente], 
            T.Fecha_fabricacion AS [Palets.Fecha_fabricacion], 
            T.Fk_empresa AS [Palets.Fk_empresa], 
            T.Nombre_empresa AS [Palets.Nombre_empresa], 
            T.Hora_fabricacion AS [Palets.Hora_fabricacion], 
            T.Peso_bruto_total AS [Palets.Peso_bruto_total], 
            T.Peso_neto_total AS [Palets.Peso_neto_total], 
            T.Especie AS Palets_Especie, 
            T.Categoria AS Palets_Categoria, 
            True AS _from0
        FROM Entities.Palets AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Palets", builder.ToString());
        }
        
        /// <summary>
        /// Constructing query view for set 'SolrelorModelStoreContainer.Copages_lineas'
        /// based on Edm entity set 'SolrelorModel.Copages_lineas' from LINQ expression:
        ///   value (result_value0)
        ///       SolrelorModel.Copages_lineas((T.Id, 
        ///                                     T.Fk_cabecera, 
        ///                                     T.Fk_articulo, 
        ///                                     T.Fk_almacen, 
        ///                                     T.E_S, 
        ///                                     T.Lote, 
        ///                                     T.Cantidad, 
        ///                                     T.Observaciones, 
        ///                                     T.Numero_linea, 
        ///                                     T.Fk_movimiento, 
        ///                                     T.'Añada', 
        ///                                     T.Lote_etiqueta, 
        ///                                     T.Fk_alb_liq_lin, 
        ///                                     T.Fk_motivo, 
        ///                                     T.Pmp, 
        ///                                     T.Pmp_lote, 
        ///                                     T.Fk_cc, 
        ///                                     T.Fk_codigo_reparto, 
        ///                                     T.Precio, 
        ///                                     T.Grado_oficial, 
        ///                                     T.Grado, 
        ///                                     T.Num_eti_desde, 
        ///                                     T.Num_eti_hasta, 
        ///                                     T.Forzar_precio, 
        ///                                     T.Fecha_hora, 
        ///                                     T.Rendimiento, 
        ///                                     T.Lote_ref_salida))
        ///   join
        ///   T in 
        ///       value (SolrelorModel.Copages_lineas)
        ///   where
        ///       true
        ///   select
        ///       (Id := T.Id, 
        ///        Fk_cabecera := T.Fk_cabecera, 
        ///        Fk_articulo := T.Fk_articulo, 
        ///        Fk_almacen := T.Fk_almacen, 
        ///        E_S := T.E_S, 
        ///        Lote := T.Lote, 
        ///        Cantidad := T.Cantidad, 
        ///        Observaciones := T.Observaciones, 
        ///        Numero_linea := T.Numero_linea, 
        ///        Fk_movimiento := T.Fk_movimiento, 
        ///        Añada := T.'Añada', 
        ///        Lote_etiqueta := T.Lote_etiqueta, 
        ///        Fk_alb_liq_lin := T.Fk_alb_liq_lin, 
        ///        Fk_motivo := T.Fk_motivo, 
        ///        Pmp := T.Pmp, 
        ///        Pmp_lote := T.Pmp_lote, 
        ///        Fk_cc := T.Fk_cc, 
        ///        Fk_codigo_reparto := T.Fk_codigo_reparto, 
        ///        Precio := T.Precio, 
        ///        Grado_oficial := T.Grado_oficial, 
        ///        Grado := T.Grado, 
        ///        Num_eti_desde := T.Num_eti_desde, 
        ///        Num_eti_hasta := T.Num_eti_hasta, 
        ///        Forzar_precio := T.Forzar_precio, 
        ///        Fecha_hora := T.Fecha_hora, 
        ///        Rendimiento := T.Rendimiento, 
        ///        Lote_ref_salida := T.Lote_ref_salida)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView282()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2637);
            builder.Append(@"
    SELECT VALUE -- Constructing Copages_lineas
        [SolrelorModel.Store.Copages_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Copages_lineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S], T1.[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Observaciones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento], T1.[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lineas.Fk_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.[Copages_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codigo_reparto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[Copages_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num_eti_hasta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], T1.[Copages_lineas.Rendimiento], T1.[Copages_lineas.Lote_ref_salida])
    FROM (
        SELECT 
            T.Id AS [Copages_lineas.Id], 
            T.Fk_cabecera AS [Copages_lineas.Fk_cabecera], 
            T.Fk_articulo AS [Copages_lineas.Fk_articulo], 
            T.Fk_almacen AS [Copages_lineas.Fk_almacen], 
            T.E_S AS [Copages_lineas.E_S], 
            T.Lote AS [Copages_lineas.Lote], 
            T.Cantidad AS [Copages_lineas.Cantidad], 
            T.Observaciones AS [Copages_lineas.Observaciones], 
            T.Numero_linea AS [Copages_lineas.Numero_linea], 
            T.Fk_movimiento AS [Copages_lineas.Fk_movimiento], 
            T.[Añada] AS [Copages_lineas.Añada], 
            T.Lote_etiqueta AS [Copages_lineas.Lote_etiqueta], 
            T.Fk_alb_liq_lin AS [Copages_lineas.Fk_alb_liq_lin], 
            T.Fk_motivo AS [Copages_lineas.Fk_motivo], 
            T.Pmp AS [Copages_lineas.Pmp], 
            T.Pmp_lote AS [Copages_lineas.Pmp_lote], 
            T.Fk_cc AS [Copages_lineas.Fk_cc], 
            T.Fk_codigo_reparto AS [Copages_lineas.Fk_codigo_reparto], 
            T.Precio AS [Copages_lineas.Precio], 
            T.Grado_oficial AS [Copages_lineas.Grado_oficial], 
            T.Grado AS [Copages_lineas.Grado], 
            T.Num_eti_desde AS [Copages_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Copages_lineas.Num_eti_hasta], 
            T.Forzar_precio AS [Copages_lineas.Forzar_precio], 
            T.Fecha_hora AS [Copages_lineas.Fecha_hora], 
            T.Rendimiento AS [Copages_lineas.Rendimiento], 
            T.Lote_ref_salida AS [Copages_lineas.Lote_ref_salida], 
            True AS _from0
        FROM Entities.Copages_lineas AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Copages_lineas", builder.ToString());
        }
    }
}
