/*
 * Supplies Entity Framework mapping views for fifteen entity sets of the Entities container, one
 * per private method numbered 691 to 705. Each method returns a pair: the key names an entity set,
 * and the value is an Entity SQL query. The query reads one table from AgrocoopModelStoreContainer
 * and builds AgrocoopModel entities from its columns. The methods share no state and need no call
 * order, because each call builds a new pair from string literals. The EntityViewContainer base
 * type from System.Data.Mapping lets Entity Framework take these views ready-made instead of
 * deriving them from the mapping at run time.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer {        
        /// <summary>
        /// Maps FT_articulo_canal one to one: each store row yields one entity, with Id,
        /// Fk_codigo_FT and Fk_canal passed through unchanged under dotted aliases. The query has
        /// no WHERE clause, so the view covers the whole table, and any filtering belongs to the
        /// queries built on top of it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView691() {
            // The key is the container name, a dot, then the entity set name. It must equal the
            // set name in the conceptual model exactly, because that string, not the method
            // number, ties the query to its set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_canal", @"
    SELECT VALUE -- Constructing FT_articulo_canal
        [AgrocoopModel.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_canal.Id], 
            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], 
            T.Fk_canal AS [FT_articulo_canal.Fk_canal], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_articulo_canal AS T
    ) AS T1");
        }

        /// <summary>
        /// Same shape as GetView691, with Fk_custServ as the third column. Constructor arguments
        /// are positional: [AgrocoopModel.FT_articulo_custServ](a, b, c) assigns a, b and c to the
        /// type's properties in declaration order. Swapping two aliases in the outer list would
        /// silently swap the values when their types agree, or make the query fail when they do
        /// not.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView692() {
            // The -- Constructing text is an Entity SQL comment that runs to the end of its line.
            // The verbatim @ string keeps the real line break after it. If the query were joined
            // onto one line, the comment would swallow the constructor and the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_custServ", @"
    SELECT VALUE -- Constructing FT_articulo_custServ
        [AgrocoopModel.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_custServ.Id], 
            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], 
            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_articulo_custServ AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads FT_articulo_foto, and the inner SELECT renames each store column to a bracketed,
        /// dotted alias such as [FT_articulo_foto.Fk_documentacion]. The brackets make the dot part
        /// of the name. Without them, T1.FT_articulo_foto.Fk_documentacion would be read as member
        /// access through a column called FT_articulo_foto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView693() {
            // _from0 is a constant True projected by the inner query but never passed to the
            // constructor. With a single source table and no condition, every row carries the same
            // value, so it has no effect on the entities built.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto", @"
    SELECT VALUE -- Constructing FT_articulo_foto
        [AgrocoopModel.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_articulo_foto AS T
    ) AS T1");
        }

        /// <summary>
        /// Has the same columns as GetView693, but is bound to the separate FT_articulo_foto_NP
        /// table and entity type. A column change to either table needs its own edit in its own
        /// method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView694() {
            // Here the set name, entity type name and store table name are the same string, but
            // each plays a different role: dictionary key, constructor type and FROM source.
            // Renaming one of them in the model means changing only the matching occurrence.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto_NP", @"
    SELECT VALUE -- Constructing FT_articulo_foto_NP
        [AgrocoopModel.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto_NP.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_articulo_foto_NP AS T
    ) AS T1");
        }

        /// <summary>
        /// Passes five columns through unchanged, including the Observaciones text. The outer
        /// argument list and the inner select list must name the same aliases. The outer order, not
        /// the inner one, decides which property receives which value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView695() {
            // The constructor type is qualified with AgrocoopModel and the FROM source with
            // AgrocoopModelStoreContainer. The first name is resolved in the conceptual model, the
            // second in the storage model, so they are not interchangeable.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos_identificadores", @"
    SELECT VALUE -- Constructing FT_articulos_identificadores
        [AgrocoopModel.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])
    FROM (
        SELECT 
            T.Id AS [FT_articulos_identificadores.Id], 
            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], 
            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], 
            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], 
            T.Observaciones AS [FT_articulos_identificadores.Observaciones], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_articulos_identificadores AS T
    ) AS T1");
        }

        /// <summary>
        /// Worked example: a FT_canales row with Codigo = 3 and Descripcion = 'X' becomes
        /// [FT_canales.Codigo] = 3 and [FT_canales.Descripcion] = 'X' in T1. The constructor then
        /// receives (3, 'X') and sets Codigo and then Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView696() {
            // Uses Codigo as the first constructor argument instead of Id. The view follows
            // whatever properties this entity type declares, not a column layout shared with the
            // other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_canales", @"
    SELECT VALUE -- Constructing FT_canales
        [AgrocoopModel.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_canales.Codigo], 
            T.Descripcion AS [FT_canales.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_canales AS T
    ) AS T1");
        }

        /// <summary>
        /// Same two-column pattern as FT_canales, reading the FT_com_ons table into the FT_com_ons
        /// entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView697() {
            // The alias prefix FT_com_ons only keeps the names in T1 distinct and readable.
            // Changing it is safe only when both the inner alias and the outer reference change
            // together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_com_ons", @"
    SELECT VALUE -- Constructing FT_com_ons
        [AgrocoopModel.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_com_ons.Codigo], 
            T.Descripcion AS [FT_com_ons.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_com_ons AS T
    ) AS T1");
        }

        /// <summary>
        /// Same two-column pattern, for FT_CustServ. The capitalisation here is part of the set,
        /// type and table names, so it must match the model exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView698() {
            // Every row of FT_CustServ produces exactly one FT_CustServ entity, since the inner
            // query neither joins nor filters.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_CustServ", @"
    SELECT VALUE -- Constructing FT_CustServ
        [AgrocoopModel.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_CustServ.Codigo], 
            T.Descripcion AS [FT_CustServ.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_CustServ AS T
    ) AS T1");
        }

        /// <summary>
        /// FT_Descripcion has a Descripcion property as well as its own name. The alias
        /// [FT_Descripcion.Descripcion] is therefore the entity name followed by the property name,
        /// not a doubled entity name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView699() {
            // The third argument, Fk_documentacion, comes from the column of the same name in the
            // FT_Descripcion table. Dropping it from the inner select would leave the outer
            // reference unresolved and the view would not parse.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_Descripcion", @"
    SELECT VALUE -- Constructing FT_Descripcion
        [AgrocoopModel.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
    FROM (
        SELECT 
            T.Codigo AS [FT_Descripcion.Codigo], 
            T.Descripcion AS [FT_Descripcion.Descripcion], 
            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_Descripcion AS T
    ) AS T1");
        }

        /// <summary>
        /// Same two-column pattern, mapping the FT_identificadores table to its entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView700() {
            // The entity set key is the only value that identifies this view. Two methods
            // returning the same key would give one set two competing queries.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_identificadores", @"
    SELECT VALUE -- Constructing FT_identificadores
        [AgrocoopModel.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.FT_identificadores AS T
    ) AS T1");
        }

        /// <summary>
        /// Widest view of the plain kind: 37 store columns, covering weights, dates, foreign keys
        /// and free-text fields, feed the Cargas_descargas constructor one for one. To add a
        /// property, insert its alias in the outer list at the position the property holds in the
        /// entity type, and add the matching column to the inner select.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView701() {
            // The constructor list and the inner select list here both run in the same column
            // order, which makes comparing them line by line the simplest check after an edit.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cargas_descargas", @"
    SELECT VALUE -- Constructing Cargas_descargas
        [AgrocoopModel.Cargas_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_entrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida], T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Cargas_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_transportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedor_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_conductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_contenedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas.Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificacion], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Cargas_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_descargas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descargas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Cargas_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1.[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprador], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[Cargas_descargas.Usuario_modificacion])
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
        FROM AgrocoopModelStoreContainer.Cargas_descargas AS T
    ) AS T1");
        }

        /// <summary>
        /// Reads Palets_lineas and lists GTIN14 before Fk_articulo. This differs from the Palets
        /// view, because each view follows its own entity's declared property order rather than a
        /// shared one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView702() {
            // Fecha_caducidad is the last constructor argument, so a property appended to the
            // entity type goes after it in both lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Palets_lineas", @"
    SELECT VALUE -- Constructing Palets_lineas
        [AgrocoopModel.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])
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
        FROM AgrocoopModelStoreContainer.Palets_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// The entity set is Palets but the constructed type is AgrocoopModel.Palet. The key uses
        /// the set name and the constructor uses the type name, so the two must not be aligned with
        /// each other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView703() {
            // Some columns, such as SSCC, GTIN14, Lote, Cantidad, Multiproducto, Bultos and
            // GTIN13, use plain aliases like Palet_SSCC, and the others use bracketed dotted ones.
            // Both forms are valid as long as the outer list spells each alias exactly as the
            // inner select does. The constructor takes 40 arguments.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Palets", @"
    SELECT VALUE -- Constructing Palets
        [AgrocoopModel.Palet](T1.Palet_SSCC, T1.Palet_GTIN14, T1.Palet_Lote, T1.[Palet.Codigo_barras_sscc], T1.[Palet.Codigo_barras_sscc_texto], T1.[Palet.Codigo_barras_2], T1.[Palet.Codigo_barras_2_texto], T1.Palet_Cantidad, T1.[Palet.Cajas_por_palet], T1.[Palet.Unidades_por_caja], T1.[Palet.Fk_articulo], T1.Palet_Multiproducto, T1.[Palet.Fk_centro], T1.[Palet.Fk_almacen], T1.[Palet.Fecha_hora], T1.[Palet.Fecha_hora_salida], T1.[Palet.Entrada_SerieTipoDoc], T1.[Palet.Entrada_Serie], T1.[Palet.Entrada_Numero], T1.[Palet.Salida_SerieTipoDoc], T1.[Palet.Salida_Serie], T1.[Palet.Salida_Numero], T1.Palet_Bultos, T1.Palet_GTIN13, T1.[Palet.Numero_palet_x_de_y], T1.[Palet.Total_palets_y], T1.[Palet.Num_grupo], T1.[Palet.Fk_cliente], T1.[Palet.Nombre_cliente], T1.[Palet.Nombre_articulo], T1.[Palet.Fecha_hora_registrada], T1.[Palet.Fk_cierre], T1.[Palet.Sin_logo], T1.[Palet.Entrada_linea], T1.[Palet.Fecha_caducidad], T1.[Palet.Ref_cliente], T1.[Palet.Fecha_fabricacion], T1.[Palet.Fk_empresa], T1.[Palet.Nombre_empresa], T1.[Palet.Hora_fabricacion])
    FROM (
        SELECT 
            T.SSCC AS Palet_SSCC, 
            T.GTIN14 AS Palet_GTIN14, 
            T.Lote AS Palet_Lote, 
            T.Codigo_barras_sscc AS [Palet.Codigo_barras_sscc], 
            T.Codigo_barras_sscc_texto AS [Palet.Codigo_barras_sscc_texto], 
            T.Codigo_barras_2 AS [Palet.Codigo_barras_2], 
            T.Codigo_barras_2_texto AS [Palet.Codigo_barras_2_texto], 
            T.Cantidad AS Palet_Cantidad, 
            T.Cajas_por_palet AS [Palet.Cajas_por_palet], 
            T.Unidades_por_caja AS [Palet.Unidades_por_caja], 
            T.Fk_articulo AS [Palet.Fk_articulo], 
            T.Multiproducto AS Palet_Multiproducto, 
            T.Fk_centro AS [Palet.Fk_centro], 
            T.Fk_almacen AS [Palet.Fk_almacen], 
            T.Fecha_hora AS [Palet.Fecha_hora], 
            T.Fecha_hora_salida AS [Palet.Fecha_hora_salida], 
            T.Entrada_SerieTipoDoc AS [Palet.Entrada_SerieTipoDoc], 
            T.Entrada_Serie AS [Palet.Entrada_Serie], 
            T.Entrada_Numero AS [Palet.Entrada_Numero], 
            T.Salida_SerieTipoDoc AS [Palet.Salida_SerieTipoDoc], 
            T.Salida_Serie AS [Palet.Salida_Serie], 
            T.Salida_Numero AS [Palet.Salida_Numero], 
            T.Bultos AS Palet_Bultos, 
            T.GTIN13 AS Palet_GTIN13, 
            T.Numero_palet_x_de_y AS [Palet.Numero_palet_x_de_y], 
            T.Total_palets_y AS [Palet.Total_palets_y], 
            T.Num_grupo AS [Palet.Num_grupo], 
            T.Fk_cliente AS [Palet.Fk_cliente], 
            T.Nombre_cliente AS [Palet.Nombre_cliente], 
            T.Nombre_articulo AS [Palet.Nombre_articulo], 
            T.Fecha_hora_registrada AS [Palet.Fecha_hora_registrada], 
            T.Fk_cierre AS [Palet.Fk_cierre], 
            T.Sin_logo AS [Palet.Sin_logo], 
            T.Entrada_linea AS [Palet.Entrada_linea], 
            T.Fecha_caducidad AS [Palet.Fecha_caducidad], 
            T.Ref_cliente AS [Palet.Ref_cliente], 
            T.Fecha_fabricacion AS [Palet.Fecha_fabricacion], 
            T.Fk_empresa AS [Palet.Fk_empresa], 
            T.Nombre_empresa AS [Palet.Nombre_empresa], 
            T.Hora_fabricacion AS [Palet.Hora_fabricacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Palets AS T
    ) AS T1");
        }

        /// <summary>
        /// Copages_lineas has 26 properties, including Añada. The ñ spelling must stay identical in
        /// the source column, the alias and the outer reference, or the names will not resolve.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView704() {
            // The store column is written T.[Añada] as an escaped identifier, and the alias
            // carries the same character inside its brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Copages_lineas", @"
    SELECT VALUE -- Constructing Copages_lineas
        [AgrocoopModel.Copages_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Copages_lineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S], T1.[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Observaciones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento], T1.[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lineas.Fk_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.[Copages_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codigo_reparto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[Copages_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num_eti_hasta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], T1.[Copages_lineas.Rendimiento])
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
        FROM AgrocoopModelStoreContainer.Copages_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Archivo_RVC is keyed on Codigo and carries Fk_campaña, written as an escaped identifier
        /// in the same way as Añada. The three DO entrada columns and DO_asignada are passed
        /// through side by side, each to its own property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView705() {
            // The last four arguments, from Numero to Id_importacion, close both lists in the same
            // order. Keeping that tail aligned matters when columns are appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Archivo_RVC", @"
    SELECT VALUE -- Constructing Archivo_RVC
        [AgrocoopModel.Archivo_RVC](T1.[Archivo_RVC.Codigo], T1.[Archivo_RVC.Codigo_interno], T1.[Archivo_RVC.Bodega], T1.[Archivo_RVC.NIF], T1.[Archivo_RVC.Variedad], T1.[Archivo_RVC.Aptitud], T1.[Archivo_RVC.Peso], T1.[Archivo_RVC.Grado], T1.[Archivo_RVC.Fecha_hora], T1.[Archivo_RVC.Correcta], T1.[Archivo_RVC.Partida], T1.[Archivo_RVC.Recibido_DO], T1.[Archivo_RVC.Hl], T1.[Archivo_RVC.Fk_campaña], T1.[Archivo_RVC.Fk_centro], T1.[Archivo_RVC.Id_articulo], T1.[Archivo_RVC.DO1_entrada], T1.[Archivo_RVC.DO2_entrada], T1.[Archivo_RVC.DO3_entrada], T1.[Archivo_RVC.DO_asignada], T1.[Archivo_RVC.Kilos_grado], T1.[Archivo_RVC.Kilos_grado_1a], T1.[Archivo_RVC.Kilos_grado_2a], T1.[Archivo_RVC.Lote], T1.[Archivo_RVC.Variedad_cava], T1.[Archivo_RVC.Tina], T1.[Archivo_RVC.Serie], T1.[Archivo_RVC.Numero], T1.[Archivo_RVC.Fecha_hora_importacion], T1.[Archivo_RVC.Usuario_importacion], T1.[Archivo_RVC.Id_importacion])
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
        FROM AgrocoopModelStoreContainer.Archivo_RVC AS T
    ) AS T1");
        }
    }
}
