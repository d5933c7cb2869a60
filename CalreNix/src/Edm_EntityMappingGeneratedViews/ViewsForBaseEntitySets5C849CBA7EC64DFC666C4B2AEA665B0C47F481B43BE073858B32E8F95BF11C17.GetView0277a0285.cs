/*
 * Supplies nine Entity Framework mapping views, each a pair whose key names a set in
 * "AgrocoopModelStoreContainer" and whose value is an Entity SQL query that builds rows of the
 * matching AgrocoopModel.Store type from the set of the same name under Entities. The methods
 * share no state and need no call order, since each builds a new pair from literals and calling
 * one twice gives equal results. They are private members of an EntityViewContainer subclass, so
 * only code inside the class can call them. Every query has the same two levels: an inner SELECT
 * that renames each property to an alias, and an outer SELECT VALUE that passes those aliases to
 * the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps Entities.FT_Descripcion onto the store set of the same name; the store type
        /// receives three values, Codigo, Descripcion and Fk_documentacion, in that order, and
        /// nothing is computed or converted on the way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView277()
        {
            // The key is the container name, a dot, then the set name, here
            // "AgrocoopModelStoreContainer.FT_Descripcion". The query depends on the line breaks
            // kept by the verbatim string: "-- Constructing FT_Descripcion" is an Entity SQL
            // comment that runs to the end of its line. If the lines were joined into one, the
            // constructor call and everything after it would become part of that comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.FT_Descripcion", @"
    SELECT VALUE -- Constructing FT_Descripcion
        [AgrocoopModel.Store.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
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
        /// Maps Entities.FT_identificadores onto its store set with two values, Codigo then
        /// Descripcion; it is the narrowest view here, with the same shape as the others.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView278()
        {
            // The inner SELECT has no WHERE clause and no join, so each row of
            // Entities.FT_identificadores yields one store row, and an empty set yields an empty
            // view. The aliases are bracketed because they contain a dot, and the outer list must
            // spell them the same way, brackets included, or the name will not resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.FT_identificadores", @"
    SELECT VALUE -- Constructing FT_identificadores
        [AgrocoopModel.Store.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM Entities.FT_identificadores AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Cargas_descargas onto its store set, passing 37 values from Id through
        /// Usuario_modificacion; the column names are used exactly as written on both sides,
        /// including Matricula_contendor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView279()
        {
            // The arguments of an Entity SQL type constructor are matched by position, so the nth
            // value in this list fills the nth declared property of
            // AgrocoopModel.Store.Cargas_descargas: Id is first and Usuario_modificacion is 37th.
            // To add a column, add it both to the inner SELECT and to the constructor list at the
            // position where the store type declares it. A value placed one slot off would land in
            // the neighbouring property or fail type checking.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cargas_descargas", @"
    SELECT VALUE -- Constructing Cargas_descargas
        [AgrocoopModel.Store.Cargas_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_entrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida], T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Cargas_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_transportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedor_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_conductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_contenedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas.Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificacion], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Cargas_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_descargas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descargas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Cargas_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1.[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprador], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[Cargas_descargas.Usuario_modificacion])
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
        }
        /// <summary>
        /// Maps Entities.Palets_lineas onto its store set with 11 values, from Id and Fk_palet
        /// through Fecha_caducidad; GTIN14 and GTIN13 are separate properties and are copied
        /// separately.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView280()
        {
            // Each property is copied under its own name, with no cast or computed value, so the
            // view only renames columns. If a property on the Entities side is renamed, only the
            // T.Name part of its line changes, while the alias and its use in the constructor list
            // stay paired as they are.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Palets_lineas", @"
    SELECT VALUE -- Constructing Palets_lineas
        [AgrocoopModel.Store.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])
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
        /// Maps Entities.Palets onto its store set with 40 values, from SSCC through
        /// Hora_fabricacion; it is the widest view here and the only one that mixes two alias
        /// styles.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView281()
        {
            // Seven columns (SSCC, GTIN14, Lote, Cantidad, Multiproducto, Bultos and GTIN13) use
            // plain aliases such as Palets_SSCC, read back without brackets as T1.Palets_SSCC,
            // while the rest use bracketed dotted aliases like [Palets.Fk_articulo]. Either style
            // resolves as long as the alias and its outer reference match. Their constructor
            // positions still count: SSCC is 1st, Cantidad 8th, Multiproducto 12th, Bultos 23rd
            // and GTIN13 24th.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Palets", @"
    SELECT VALUE -- Constructing Palets
        [AgrocoopModel.Store.Palets](T1.Palets_SSCC, T1.Palets_GTIN14, T1.Palets_Lote, T1.[Palets.Codigo_barras_sscc], T1.[Palets.Codigo_barras_sscc_texto], T1.[Palets.Codigo_barras_2], T1.[Palets.Codigo_barras_2_texto], T1.Palets_Cantidad, T1.[Palets.Cajas_por_palet], T1.[Palets.Unidades_por_caja], T1.[Palets.Fk_articulo], T1.Palets_Multiproducto, T1.[Palets.Fk_centro], T1.[Palets.Fk_almacen], T1.[Palets.Fecha_hora], T1.[Palets.Fecha_hora_salida], T1.[Palets.Entrada_SerieTipoDoc], T1.[Palets.Entrada_Serie], T1.[Palets.Entrada_Numero], T1.[Palets.Salida_SerieTipoDoc], T1.[Palets.Salida_Serie], T1.[Palets.Salida_Numero], T1.Palets_Bultos, T1.Palets_GTIN13, T1.[Palets.Numero_palet_x_de_y], T1.[Palets.Total_palets_y], T1.[Palets.Num_grupo], T1.[Palets.Fk_cliente], T1.[Palets.Nombre_cliente], T1.[Palets.Nombre_articulo], T1.[Palets.Fecha_hora_registrada], T1.[Palets.Fk_cierre], T1.[Palets.Sin_logo], T1.[Palets.Entrada_linea], T1.[Palets.Fecha_caducidad], T1.[Palets.Ref_cliente], T1.[Palets.Fecha_fabricacion], T1.[Palets.Fk_empresa], T1.[Palets.Nombre_empresa], T1.[Palets.Hora_fabricacion])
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
            True AS _from0
        FROM Entities.Palets AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Copages_lineas onto its store set with 26 values, from Id and Fk_cabecera
        /// through Rendimiento, including pricing columns such as Pmp, Pmp_lote, Precio and
        /// Forzar_precio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView282()
        {
            // The property Añada has a non-ASCII letter, so on the source side it is written as
            // the escaped identifier T.[Añada], unlike its plain neighbours such as T.Lote; its
            // alias is bracketed like every other dotted alias. Keep the brackets on both when
            // editing, because the copy in the constructor list, 11th of 26, must match the alias
            // exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Copages_lineas", @"
    SELECT VALUE -- Constructing Copages_lineas
        [AgrocoopModel.Store.Copages_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Copages_lineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S], T1.[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Observaciones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento], T1.[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lineas.Fk_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.[Copages_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codigo_reparto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[Copages_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num_eti_hasta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], T1.[Copages_lineas.Rendimiento])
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
            True AS _from0
        FROM Entities.Copages_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Archivo_RVC onto its store set with 31 values, from Codigo through
        /// Id_importacion; the three DO entry columns and the three Kilos_grado columns are each
        /// separate properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView283()
        {
            // As in the Copages_lineas view, Fk_campaña has a non-ASCII letter and is read as
            // T.[Fk_campaña]. It is the 14th constructor argument, between Hl and Fk_centro, and
            // that position has to match the store type's declaration. The columns DO1_entrada,
            // DO2_entrada and DO3_entrada fill slots 17 to 19 in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Archivo_RVC", @"
    SELECT VALUE -- Constructing Archivo_RVC
        [AgrocoopModel.Store.Archivo_RVC](T1.[Archivo_RVC.Codigo], T1.[Archivo_RVC.Codigo_interno], T1.[Archivo_RVC.Bodega], T1.[Archivo_RVC.NIF], T1.[Archivo_RVC.Variedad], T1.[Archivo_RVC.Aptitud], T1.[Archivo_RVC.Peso], T1.[Archivo_RVC.Grado], T1.[Archivo_RVC.Fecha_hora], T1.[Archivo_RVC.Correcta], T1.[Archivo_RVC.Partida], T1.[Archivo_RVC.Recibido_DO], T1.[Archivo_RVC.Hl], T1.[Archivo_RVC.Fk_campaña], T1.[Archivo_RVC.Fk_centro], T1.[Archivo_RVC.Id_articulo], T1.[Archivo_RVC.DO1_entrada], T1.[Archivo_RVC.DO2_entrada], T1.[Archivo_RVC.DO3_entrada], T1.[Archivo_RVC.DO_asignada], T1.[Archivo_RVC.Kilos_grado], T1.[Archivo_RVC.Kilos_grado_1a], T1.[Archivo_RVC.Kilos_grado_2a], T1.[Archivo_RVC.Lote], T1.[Archivo_RVC.Variedad_cava], T1.[Archivo_RVC.Tina], T1.[Archivo_RVC.Serie], T1.[Archivo_RVC.Numero], T1.[Archivo_RVC.Fecha_hora_importacion], T1.[Archivo_RVC.Usuario_importacion], T1.[Archivo_RVC.Id_importacion])
    FROM (
        SELECT 
            T.Codigo AS [Archivo_RVC.Codigo], 
            T.Codigo_interno AS [Archivo_RVC.Codigo_interno], 
            T.Bodega AS [Archivo_RVC.Bodega], 
            T.NIF AS [Archivo_RVC.NIF], 
            T.Variedad AS [Archivo_RVC.Variedad], 
            T.Aptitud AS [Archivo_RVC.Aptitud], 
            T.Peso AS [Archivo_RVC.Peso], 
            T.Grado AS [Archivo_RVC.Grado], 
            T.Fecha_hora AS [Archivo_RVC.Fecha_hora], 
            T.Correcta AS [Archivo_RVC.Correcta], 
            T.Partida AS [Archivo_RVC.Partida], 
            T.Recibido_DO AS [Archivo_RVC.Recibido_DO], 
            T.Hl AS [Archivo_RVC.Hl], 
            T.[Fk_campaña] AS [Archivo_RVC.Fk_campaña], 
            T.Fk_centro AS [Archivo_RVC.Fk_centro], 
            T.Id_articulo AS [Archivo_RVC.Id_articulo], 
            T.DO1_entrada AS [Archivo_RVC.DO1_entrada], 
            T.DO2_entrada AS [Archivo_RVC.DO2_entrada], 
            T.DO3_entrada AS [Archivo_RVC.DO3_entrada], 
            T.DO_asignada AS [Archivo_RVC.DO_asignada], 
            T.Kilos_grado AS [Archivo_RVC.Kilos_grado], 
            T.Kilos_grado_1a AS [Archivo_RVC.Kilos_grado_1a], 
            T.Kilos_grado_2a AS [Archivo_RVC.Kilos_grado_2a], 
            T.Lote AS [Archivo_RVC.Lote], 
            T.Variedad_cava AS [Archivo_RVC.Variedad_cava], 
            T.Tina AS [Archivo_RVC.Tina], 
            T.Serie AS [Archivo_RVC.Serie], 
            T.Numero AS [Archivo_RVC.Numero], 
            T.Fecha_hora_importacion AS [Archivo_RVC.Fecha_hora_importacion], 
            T.Usuario_importacion AS [Archivo_RVC.Usuario_importacion], 
            T.Id_importacion AS [Archivo_RVC.Id_importacion], 
            True AS _from0
        FROM Entities.Archivo_RVC AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Escandallo_cabecera onto its store set with 16 values, from Id and
        /// Fk_articulo through Fk_maquina, including the two Pc_margen_desv_alerta columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView284()
        {
            // The two long Pc_margen_desv_alerta_prod_hora names differ only by the _pers suffix
            // and sit 14th and 15th in both lists. Swapping them in only one list would still
            // parse but would put each value in the other's property. Fk_maquina is 16th and last.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Escandallo_cabecera", @"
    SELECT VALUE -- Constructing Escandallo_cabecera
        [AgrocoopModel.Store.Escandallo_cabecera](T1.[Escandallo_cabecera.Id], T1.[Escandallo_cabecera.Fk_articulo], T1.[Escandallo_cabecera.Descripcion], T1.[Escandallo_cabecera.Observaciones], T1.[Escandallo_cabecera.Tipo], T1.[Escandallo_cabecera.Fk_ficha_tecnica], T1.[Escandallo_cabecera.Fk_centro_habitual], T1.[Escandallo_cabecera.Num_revision], T1.[Escandallo_cabecera.Fecha_revision], T1.[Escandallo_cabecera.Tiempo_preparacion], T1.[Escandallo_cabecera.Personas_necesarias], T1.[Escandallo_cabecera.Unidades_hora], T1.[Escandallo_cabecera.Dato_referencia], T1.[Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora], T1.[Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora_pers], T1.[Escandallo_cabecera.Fk_maquina])
    FROM (
        SELECT 
            T.Id AS [Escandallo_cabecera.Id], 
            T.Fk_articulo AS [Escandallo_cabecera.Fk_articulo], 
            T.Descripcion AS [Escandallo_cabecera.Descripcion], 
            T.Observaciones AS [Escandallo_cabecera.Observaciones], 
            T.Tipo AS [Escandallo_cabecera.Tipo], 
            T.Fk_ficha_tecnica AS [Escandallo_cabecera.Fk_ficha_tecnica], 
            T.Fk_centro_habitual AS [Escandallo_cabecera.Fk_centro_habitual], 
            T.Num_revision AS [Escandallo_cabecera.Num_revision], 
            T.Fecha_revision AS [Escandallo_cabecera.Fecha_revision], 
            T.Tiempo_preparacion AS [Escandallo_cabecera.Tiempo_preparacion], 
            T.Personas_necesarias AS [Escandallo_cabecera.Personas_necesarias], 
            T.Unidades_hora AS [Escandallo_cabecera.Unidades_hora], 
            T.Dato_referencia AS [Escandallo_cabecera.Dato_referencia], 
            T.Pc_margen_desv_alerta_prod_hora AS [Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora], 
            T.Pc_margen_desv_alerta_prod_hora_pers AS [Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora_pers], 
            T.Fk_maquina AS [Escandallo_cabecera.Fk_maquina], 
            True AS _from0
        FROM Entities.Escandallo_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Contratos_venta_lineas_lotes onto its store set with eight values: Id,
        /// fk_Id_linea, Almacen, Lote, Lote_etiqueta, Precio_coste_lote, Cantidad and Pmp.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView285()
        {
            // fk_Id_linea keeps its lowercase prefix in the source reference, the alias and the
            // constructor list, so keep that spelling on all three if the column is ever edited.
            // As in every view here, the eight inner aliases and the eight constructor arguments
            // pair one to one in the same order, with Id first and Pmp eighth.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Contratos_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Contratos_venta_lineas_lotes
        [AgrocoopModel.Store.Contratos_venta_lineas_lotes](T1.[Contratos_venta_lineas_lotes.Id], T1.[Contratos_venta_lineas_lotes.fk_Id_linea], T1.[Contratos_venta_lineas_lotes.Almacen], T1.[Contratos_venta_lineas_lotes.Lote], T1.[Contratos_venta_lineas_lotes.Lote_etiqueta], T1.[Contratos_venta_lineas_lotes.Precio_coste_lote], T1.[Contratos_venta_lineas_lotes.Cantidad], T1.[Contratos_venta_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Contratos_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Contratos_venta_lineas_lotes.Almacen], 
            T.Lote AS [Contratos_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Contratos_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Contratos_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Contratos_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Contratos_venta_lineas_lotes.Pmp], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas_lotes AS T
    ) AS T1");
        }
    }
}
