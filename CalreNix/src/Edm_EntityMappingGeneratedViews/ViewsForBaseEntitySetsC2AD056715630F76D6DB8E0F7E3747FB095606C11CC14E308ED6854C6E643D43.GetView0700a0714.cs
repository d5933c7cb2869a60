/*
 * Supplies Entity Framework with ready-made mapping views through the EntityViewContainer base:
 * each private GetView method returns a pair whose key names an entity set in the Entities
 * container and whose value is an Entity SQL query that builds that set's entities from one store
 * table. Every query has two layers. An inner SELECT copies the listed columns of table T into
 * aliases, each named after the set and property, and adds a constant True column named _from0. An
 * outer SELECT VALUE passes those aliases to the entity type's constructor. The methods share no
 * state, so call order does not matter, and each call builds a fresh pair. Short queries are a
 * single concatenated literal, while the longest are assembled with a StringBuilder, and both ways
 * yield plain query text.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    
    /// <summary>
    /// Class for containing view mapping for collections annotated as Views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer {
        /// <summary>
        /// Each GetViewNNN method returns a pair: the entity set name as the key, and the Entity
        /// SQL query that builds that set's entities from the store table as the value. The key
        /// must name the same set that the query constructs. Here "Entities.Series_contratos_venta"
        /// pairs with a query that constructs SolrelorModel.Series_contratos_venta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView700() {
            // The query opens with "\r\n" and is indented with spaces only for layout, but one
            // line break matters. The Entity SQL comment "-- Constructing Series_contratos_venta"
            // runs to the next "\r\n", so dropping that break would comment out the constructor
            // call and leave a query with nothing after SELECT VALUE. Trace one value: T.Serie is
            // aliased [Series_contratos_venta.Serie] inside, read back as
            // T1.[Series_contratos_venta.Serie] outside, and becomes the first constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_contratos_venta", "\r\n    SELECT VALUE -- Constructing Series_contratos_venta\r\n        [SolrelorM" +
                    "odel.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contr" +
                    "atos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_c" +
                    "ontratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Serie AS [Series_contratos_venta.Serie], " +
                    "\r\n            T.Descripcion AS [Series_contratos_venta.Descripcion], \r\n   " +
                    "         T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], \r\n           " +
                    " T.Cerrada AS [Series_contratos_venta.Cerrada], \r\n            T.Report_habitual" +
                    " AS [Series_contratos_venta.Report_habitual], \r\n            True AS _from0\r\n     " +
                    "   FROM SolrelorModelStoreContainer.Series_contratos_venta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds FT_articulo_canal entities from three columns: Id, Fk_codigo_FT and Fk_canal. The
        /// "+" joins only string literals, so the compiler folds them into one constant and no
        /// concatenation runs per call. The fragments break mid-word, as in "[SolrelorModel.FT_" +
        /// "articulo_canal]", so renaming a column means checking across fragment boundaries,
        /// because a plain text search can miss a split name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView701() {
            // Each alias such as [FT_articulo_canal.Id] is bracketed because, unbracketed, the dot
            // would be read as member access on FT_articulo_canal. The bracketed form is one
            // identifier, and the outer reference T1.[FT_articulo_canal.Id] must spell it exactly
            // the same, or the name fails to resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_canal", "\r\n    SELECT VALUE -- Constructing FT_articulo_canal\r\n        [SolrelorModel.FT_" +
                    "articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], " +
                    "T1.[FT_articulo_canal.Fk_canal])\r\n    FROM (\r\n        SELECT \r\n            T.I" +
                    "d AS [FT_articulo_canal.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_canal" +
                    ".Fk_codigo_FT], \r\n            T.Fk_canal AS [FT_articulo_canal.Fk_canal], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_ca" +
                    "nal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same three-column shape as GetView701, with Fk_custServ in place of Fk_canal. The set
        /// name in the key, the type in the constructor and the store table all use
        /// FT_articulo_custServ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView702() {
            // Entity SQL matches type-constructor arguments to the type's properties by position,
            // so Id, Fk_codigo_FT and Fk_custServ must stay in the entity's declared property
            // order. Swapping two arguments of the same type would still parse but would fill the
            // wrong properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_custServ", "\r\n    SELECT VALUE -- Constructing FT_articulo_custServ\r\n        [SolrelorModel.FT_" +
                    "articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_co" +
                    "digo_FT], T1.[FT_articulo_custServ.Fk_custServ])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [FT_articulo_custServ.Id], \r\n            T.Fk_codigo_FT AS" +
                    " [FT_articulo_custServ.Fk_codigo_FT], \r\n            T.Fk_custServ AS [FT_articu" +
                    "lo_custServ.Fk_custServ], \r\n            True AS _from0\r\n        FROM SolrelorMod" +
                    "elStoreContainer.FT_articulo_custServ AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Reads FT_articulo_foto rows with Id, Fk_codigo_FT and Fk_documentacion. Nothing in this
        /// method checks the text, so a misspelled column or type name is found only when the query
        /// is parsed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView703() {
            // The inner SELECT has no WHERE clause, so every row of the store table becomes one
            // FT_articulo_foto entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto\r\n        [SolrelorModel.FT_" +
                    "articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_" +
                    "articulo_foto.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS [FT_articulo_foto.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_foto" +
                    ".Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_articulo_foto.Fk_documenta" +
                    "cion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer." +
                    "FT_articulo_foto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same three columns as GetView703, but for the _NP set and type. Making one view from a
        /// copy of the other means renaming the set in the key, the type in the constructor, the
        /// aliases and the source table all together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView704() {
            // The aliases keep the full set name as their prefix, so
            // [FT_articulo_foto_NP.Fk_documentacion] here and [FT_articulo_foto.Fk_documentacion]
            // in GetView703 are distinct names, even though both views read a column called
            // Fk_documentacion.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto_NP", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto_NP\r\n        [SolrelorModel.FT_" +
                    "articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_" +
                    "FT], T1.[FT_articulo_foto_NP.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [FT_articulo_foto_NP.Id], \r\n            T.Fk_codigo_FT AS " +
                    "[FT_articulo_foto_NP.Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_artic" +
                    "ulo_foto_NP.Fk_documentacion], \r\n            True AS _from0\r\n        FROM Agrocoo" +
                    "pModelStoreContainer.FT_articulo_foto_NP AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds FT_articulos_identificadores entities from five columns: Id, Fk_codigo_FT,
        /// Fk_identificador, Fk_com_on and Observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView705() {
            // Worked count: the inner SELECT yields six columns, the five aliases plus _from0, and
            // the outer constructor takes five of them. _from0 is never passed on, so the
            // constructor's argument count matches the entity's property count, not the inner
            // column count.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos_identificadores", "\r\n    SELECT VALUE -- Constructing FT_articulos_identificadores\r\n        [SolrelorM" +
                    "odel.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_a" +
                    "rticulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_ident" +
                    "ificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identif" +
                    "icadores.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [F" +
                    "T_articulos_identificadores.Id], \r\n            T.Fk_codigo_FT AS [FT_articulos_" +
                    "identificadores.Fk_codigo_FT], \r\n            T.Fk_identificador AS [FT_articulos_" +
                    "identificadores.Fk_identificador], \r\n            T.Fk_com_on AS [FT_articulos_id" +
                    "entificadores.Fk_com_on], \r\n            T.Observaciones AS [FT_articulos_identif" +
                    "icadores.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.FT_articulos_identificadores AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The smallest shape in the class: two columns, Codigo and Descripcion, read from
        /// FT_canales into FT_canales entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView706() {
            // With only two constructor arguments, T1.[FT_canales.Codigo] comes first and
            // T1.[FT_canales.Descripcion] second, matching the type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_canales", "\r\n    SELECT VALUE -- Constructing FT_canales\r\n        [SolrelorModel.FT_ca" +
                    "nales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Codigo AS [FT_canales.Codigo], \r\n            T.Descri" +
                    "pcion AS [FT_canales.Descripcion], \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.FT_canales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same two-column shape as GetView706, for the FT_com_ons set and type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView707() {
            // The literal breaks inside the keyword, as "S" + "ELECT", which is harmless because
            // the folded constant restores it. An edit that places a fragment boundary must keep
            // both halves intact.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_com_ons", "\r\n    SELECT VALUE -- Constructing FT_com_ons\r\n        [SolrelorModel.FT_co" +
                    "m_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Codigo AS [FT_com_ons.Codigo], \r\n            T.Descripci" +
                    "on AS [FT_com_ons.Descripcion], \r\n            True AS _from0\r\n        FROM Agroc" +
                    "oopModelStoreContainer.FT_com_ons AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same two-column shape for FT_CustServ, with set, type and table all named FT_CustServ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView708() {
            // The inner SELECT aliases every column it reads, and the outer SELECT refers only to
            // T1 aliases, never to T, so the store column names appear in one place only: the
            // inner SELECT list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_CustServ", "\r\n    SELECT VALUE -- Constructing FT_CustServ\r\n        [SolrelorModel.FT_Cu" +
                    "stServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Codigo AS [FT_CustServ.Codigo], \r\n            T.Des" +
                    "cripcion AS [FT_CustServ.Descripcion], \r\n            True AS _from0\r\n        FRO" +
                    "M SolrelorModelStoreContainer.FT_CustServ AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds FT_Descripcion entities from Codigo, Descripcion and Fk_documentacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView709() {
            // Here the set and one property share a word, giving the alias
            // [FT_Descripcion.Descripcion]. The part before the dot is the set name and the part
            // after it is the property, so neither half can be dropped.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_Descripcion", "\r\n    SELECT VALUE -- Constructing FT_Descripcion\r\n        [SolrelorModel.FT_D" +
                    "escripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_De" +
                    "scripcion.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Cod" +
                    "igo AS [FT_Descripcion.Codigo], \r\n            T.Descripcion AS [FT_Descripcion." +
                    "Descripcion], \r\n            T.Fk_documentacion AS [FT_Descripcion.Fk_documenta" +
                    "cion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.F" +
                    "T_Descripcion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Two-column view, Codigo and Descripcion, for the FT_identificadores set, built like
        /// GetView706.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView710() {
            // The pair's key "Entities.FT_identificadores" joins the container name Entities and
            // the set name with a dot, and the "Constructing" comment and constructor type repeat
            // the same set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_identificadores", "\r\n    SELECT VALUE -- Constructing FT_identificadores\r\n        [SolrelorModel.FT_" +
                    "identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripci" +
                    "on])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_identificadores" +
                    ".Codigo], \r\n            T.Descripcion AS [FT_identificadores.Descripcion], \r\n   " +
                    "         True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_identificad" +
                    "ores AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds Cargas_descargas entities from 37 columns, from Id through Usuario_modificacion.
        /// Because the text is long, it is assembled piece by piece with a StringBuilder instead of
        /// one concatenated literal. The resulting query has the same two-layer form as the shorter
        /// views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView711() {
            // 4123 is only the builder's starting capacity. Longer text makes it grow, and shorter
            // text leaves spare room, so the value neither limits nor pads the returned query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4123);
            // Appends break names at arbitrary points, as "[SolrelorModel.Carg" + "as_descargas]",
            // so any rename must edit every fragment that holds part of the name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Cargas_descargas\r\n        [SolrelorModel.Carg"); 
            builder.Append("as_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_"); 
            builder.Append("descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_e"); 
            builder.Append("ntrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida]"); 
            builder.Append(", T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Carga"); 
            builder.Append("s_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_tra"); 
            builder.Append("nsportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedo"); 
            builder.Append("r_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_con"); 
            builder.Append("ductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_cont"); 
            builder.Append("enedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas."); 
            builder.Append("Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificaci"); 
            builder.Append("on], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Carg"); 
            builder.Append("as_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_desc"); 
            builder.Append("argas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descar"); 
            builder.Append("gas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Carga"); 
            builder.Append("s_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1"); 
            builder.Append(".[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprad"); 
            builder.Append("or], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[C"); 
            // This fragment ends the outer constructor list with ")" and opens the inner SELECT
            // with "FROM (". The 37 outer references before it and the 37 inner aliases after it
            // must pair up one to one.
            builder.Append("argas_descargas.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n           "); 
            builder.Append(" T.Id AS [Cargas_descargas.Id], \r\n            T.Serie AS [Cargas_descargas.Serie"); 
            builder.Append("], \r\n            T.Numero AS [Cargas_descargas.Numero], \r\n            T.Tara AS "); 
            builder.Append("[Cargas_descargas.Tara], \r\n            T.Peso_bruto_entrada AS [Cargas_descargas"); 
            builder.Append(".Peso_bruto_entrada], \r\n            T.Fecha_entrada AS [Cargas_descargas.Fecha_e"); 
            builder.Append("ntrada], \r\n            T.Fecha_salida AS [Cargas_descargas.Fecha_salida], \r\n    "); 
            builder.Append("        T.Fk_articulo AS [Cargas_descargas.Fk_articulo], \r\n            T.Fk_maqu"); 
            builder.Append("ina AS [Cargas_descargas.Fk_maquina], \r\n            T.Tipo AS [Cargas_descargas."); 
            builder.Append("Tipo], \r\n            T.Fk_persona AS [Cargas_descargas.Fk_persona], \r\n          "); 
            builder.Append("  T.Fk_transportista AS [Cargas_descargas.Fk_transportista], \r\n            T.Pre"); 
            builder.Append("cinto AS [Cargas_descargas.Precinto], \r\n            T.Peso_contenedor_entrada AS"); 
            builder.Append(" [Cargas_descargas.Peso_contenedor_entrada], \r\n            T.DNI_conductor AS [C"); 
            builder.Append("argas_descargas.DNI_conductor], \r\n            T.Nombre_conductor AS [Cargas_desc"); 
            builder.Append("argas.Nombre_conductor], \r\n            T.Peso_bruto_salida AS [Cargas_descargas."); 
            builder.Append("Peso_bruto_salida], \r\n            T.Peso_contenedor_salida AS [Cargas_descargas."); 
            builder.Append("Peso_contenedor_salida], \r\n            T.Matricula_contendor AS [Cargas_descarga"); 
            builder.Append("s.Matricula_contendor], \r\n            T.Matricula AS [Cargas_descargas.Matricula"); 
            builder.Append("], \r\n            T.Usuario AS [Cargas_descargas.Usuario], \r\n            T.Fecha_"); 
            builder.Append("modificacion AS [Cargas_descargas.Fecha_modificacion], \r\n            T.Comentari"); 
            builder.Append("o AS [Cargas_descargas.Comentario], \r\n            T.Fk_centro AS [Cargas_descarg"); 
            builder.Append("as.Fk_centro], \r\n            T.Comentario_interno AS [Cargas_descargas.Comentari"); 
            builder.Append("o_interno], \r\n            T.Cerrada AS [Cargas_descargas.Cerrada], \r\n           "); 
            builder.Append(" T.Fk_consignatario AS [Cargas_descargas.Fk_consignatario], \r\n            T.Nomb"); 
            builder.Append("re_cliente AS [Cargas_descargas.Nombre_cliente], \r\n            T.Nombre_consigna"); 
            builder.Append("tario AS [Cargas_descargas.Nombre_consignatario], \r\n            T.Fk_ped_compra_"); 
            builder.Append("lineas AS [Cargas_descargas.Fk_ped_compra_lineas], \r\n            T.Fk_ped_venta_"); 
            builder.Append("lineas AS [Cargas_descargas.Fk_ped_venta_lineas], \r\n            T.Acta_m_observa"); 
            builder.Append("ciones AS [Cargas_descargas.Acta_m_observaciones], \r\n            T.Acta_m_rep_ve"); 
            builder.Append("ndedor AS [Cargas_descargas.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_com"); 
            builder.Append("prador AS [Cargas_descargas.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha "); 
            builder.Append("AS [Cargas_descargas.Acta_m_fecha], \r\n            T.Fk_almacen AS [Cargas_descar"); 
            builder.Append("gas.Fk_almacen], \r\n            T.Usuario_modificacion AS [Cargas_descargas.Usuar"); 
            // After the last alias comes the constant True AS _from0, and then the FROM clause
            // naming the Cargas_descargas store table as T.
            builder.Append("io_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreC"); 
            builder.Append("ontainer.Cargas_descargas AS T\r\n    ) AS T1");
            // ToString is called once, after the final append, and its result becomes the value
            // paired with the "Entities.Cargas_descargas" key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cargas_descargas", builder.ToString());
        }
        /// <summary>
        /// Builds Palets_lineas entities from eleven columns, among them Fk_palet, GTIN14, GTIN13,
        /// Lote and Fecha_caducidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView712() {
            // This query is longer than the one GetView701 builds, yet it still uses concatenated
            // literals rather than a StringBuilder. The choice does not change the returned text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Palets_lineas", "\r\n    SELECT VALUE -- Constructing Palets_lineas\r\n        [SolrelorModel.Palet" +
                    "s_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GT" +
                    "IN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_li" +
                    "neas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[" +
                    "Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fech" +
                    "a_caducidad])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Palets_linea" +
                    "s.Id], \r\n            T.Fk_palet AS [Palets_lineas.Fk_palet], \r\n            T.GTIN" +
                    "14 AS [Palets_lineas.GTIN14], \r\n            T.Fk_articulo AS [Palets_lineas.Fk_art" +
                    "iculo], \r\n            T.Cantidad AS [Palets_lineas.Cantidad], \r\n            T.L" +
                    "ote AS [Palets_lineas.Lote], \r\n            T.GTIN13 AS [Palets_lineas.GTIN13], \r\n" +
                    "            T.Unidades_por_caja AS [Palets_lineas.Unidades_por_caja], \r\n          " +
                    "  T.Cajas_por_palet AS [Palets_lineas.Cajas_por_palet], \r\n            T.Bultos AS " +
                    "[Palets_lineas.Bultos], \r\n            T.Fecha_caducidad AS [Palets_lineas.Fecha_c" +
                    "aducidad], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer." +
                    "Palets_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Here the set is Palets but the entity type is the singular SolrelorModel.Palet. The key
        /// must keep the set name, and the constructor must keep the type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView713() {
            // 3753 is the builder's starting capacity; the text grows past it if needed, and the
            // value does not limit or pad the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3753);
            // The aliases come in two forms. Unbracketed names like Palet_SSCC have no dot and are
            // read back as T1.Palet_SSCC, while bracketed ones like [Palet.Codigo_barras_sscc]
            // must keep their brackets. Trace: T.SSCC AS Palet_SSCC feeds the first constructor
            // argument, and T.Codigo_barras_sscc AS [Palet.Codigo_barras_sscc] feeds the fourth.
            builder.Append("\r\n    SELECT VALUE -- Constructing Palets\r\n        [SolrelorModel.Palet](T1.Pale"); 
            builder.Append("t_SSCC, T1.Palet_GTIN14, T1.Palet_Lote, T1.[Palet.Codigo_barras_sscc], T1.[Palet"); 
            builder.Append(".Codigo_barras_sscc_texto], T1.[Palet.Codigo_barras_2], T1.[Palet.Codigo_barras_"); 
            builder.Append("2_texto], T1.Palet_Cantidad, T1.[Palet.Cajas_por_palet], T1.[Palet.Unidades_por_"); 
            builder.Append("caja], T1.[Palet.Fk_articulo], T1.Palet_Multiproducto, T1.[Palet.Fk_centro], T1."); 
            builder.Append("[Palet.Fk_almacen], T1.[Palet.Fecha_hora], T1.[Palet.Fecha_hora_salida], T1.[Pal"); 
            builder.Append("et.Entrada_SerieTipoDoc], T1.[Palet.Entrada_Serie], T1.[Palet.Entrada_Numero], T"); 
            builder.Append("1.[Palet.Salida_SerieTipoDoc], T1.[Palet.Salida_Serie], T1.[Palet.Salida_Numero]"); 
            builder.Append(", T1.Palet_Bultos, T1.Palet_GTIN13, T1.[Palet.Numero_palet_x_de_y], T1.[Palet.To"); 
            builder.Append("tal_palets_y], T1.[Palet.Num_grupo], T1.[Palet.Fk_cliente], T1.[Palet.Nombre_cli"); 
            builder.Append("ente], T1.[Palet.Nombre_articulo], T1.[Palet.Fecha_hora_registrada], T1.[Palet.F"); 
            builder.Append("k_cierre], T1.[Palet.Sin_logo], T1.[Palet.Entrada_linea], T1.[Palet.Fecha_caduci"); 
            builder.Append("dad], T1.[Palet.Ref_cliente], T1.[Palet.Fecha_fabricacion], T1.[Palet.Fk_empresa"); 
            builder.Append("], T1.[Palet.Nombre_empresa], T1.[Palet.Hora_fabricacion], T1.[Palet.Peso_bruto_"); 
            // Palet_Especie and Palet_Categoria close the constructor list, and this fragment then
            // begins the FROM that wraps the inner SELECT.
            builder.Append("total], T1.[Palet.Peso_neto_total], T1.Palet_Especie, T1.Palet_Categoria)\r\n    F"); 
            // The inner SELECT must give each column the exact alias form the outer list uses.
            // Writing T.SSCC AS [Palet.SSCC] here would leave T1.Palet_SSCC unresolved.
            builder.Append("ROM (\r\n        SELECT \r\n            T.SSCC AS Palet_SSCC, \r\n            T.GTIN14"); 
            builder.Append(" AS Palet_GTIN14, \r\n            T.Lote AS Palet_Lote, \r\n            T.Codigo_bar"); 
            builder.Append("ras_sscc AS [Palet.Codigo_barras_sscc], \r\n            T.Codigo_barras_sscc_texto"); 
            builder.Append(" AS [Palet.Codigo_barras_sscc_texto], \r\n            T.Codigo_barras_2 AS [Palet."); 
            builder.Append("Codigo_barras_2], \r\n            T.Codigo_barras_2_texto AS [Palet.Codigo_barras_"); 
            builder.Append("2_texto], \r\n            T.Cantidad AS Palet_Cantidad, \r\n            T.Cajas_por_"); 
            builder.Append("palet AS [Palet.Cajas_por_palet], \r\n            T.Unidades_por_caja AS [Palet.Un"); 
            builder.Append("idades_por_caja], \r\n            T.Fk_articulo AS [Palet.Fk_articulo], \r\n        "); 
            builder.Append("    T.Multiproducto AS Palet_Multiproducto, \r\n            T.Fk_centro AS [Palet."); 
            builder.Append("Fk_centro], \r\n            T.Fk_almacen AS [Palet.Fk_almacen], \r\n            T.Fe"); 
            builder.Append("cha_hora AS [Palet.Fecha_hora], \r\n            T.Fecha_hora_salida AS [Palet.Fech"); 
            builder.Append("a_hora_salida], \r\n            T.Entrada_SerieTipoDoc AS [Palet.Entrada_SerieTipo"); 
            builder.Append("Doc], \r\n            T.Entrada_Serie AS [Palet.Entrada_Serie], \r\n            T.En"); 
            builder.Append("trada_Numero AS [Palet.Entrada_Numero], \r\n            T.Salida_SerieTipoDoc AS ["); 
            builder.Append("Palet.Salida_SerieTipoDoc], \r\n            T.Salida_Serie AS [Palet.Salida_Serie]"); 
            builder.Append(", \r\n            T.Salida_Numero AS [Palet.Salida_Numero], \r\n            T.Bultos"); 
            builder.Append(" AS Palet_Bultos, \r\n            T.GTIN13 AS Palet_GTIN13, \r\n            T.Numero"); 
            builder.Append("_palet_x_de_y AS [Palet.Numero_palet_x_de_y], \r\n            T.Total_palets_y AS "); 
            builder.Append("[Palet.Total_palets_y], \r\n            T.Num_grupo AS [Palet.Num_grupo], \r\n      "); 
            builder.Append("      T.Fk_cliente AS [Palet.Fk_cliente], \r\n            T.Nombre_cliente AS [Pal"); 
            builder.Append("et.Nombre_cliente], \r\n            T.Nombre_articulo AS [Palet.Nombre_articulo], "); 
            builder.Append("\r\n            T.Fecha_hora_registrada AS [Palet.Fecha_hora_registrada], \r\n      "); 
            builder.Append("      T.Fk_cierre AS [Palet.Fk_cierre], \r\n            T.Sin_logo AS [Palet.Sin_l"); 
            builder.Append("ogo], \r\n            T.Entrada_linea AS [Palet.Entrada_linea], \r\n            T.Fe"); 
            builder.Append("cha_caducidad AS [Palet.Fecha_caducidad], \r\n            T.Ref_cliente AS [Palet."); 
            builder.Append("Ref_cliente], \r\n            T.Fecha_fabricacion AS [Palet.Fecha_fabricacion], \r\n"); 
            builder.Append("            T.Fk_empresa AS [Palet.Fk_empresa], \r\n            T.Nombre_empresa A"); 
            builder.Append("S [Palet.Nombre_empresa], \r\n            T.Hora_fabricacion AS [Palet.Hora_fabric"); 
            builder.Append("acion], \r\n            T.Peso_bruto_total AS [Palet.Peso_bruto_total], \r\n        "); 
            builder.Append("    T.Peso_neto_total AS [Palet.Peso_neto_total], \r\n            T.Especie AS Pal"); 
            builder.Append("et_Especie, \r\n            T.Categoria AS Palet_Categoria, \r\n            True AS "); 
            // The inner SELECT reads the Palets store table with no filter, so each row yields one
            // Palet entity.
            builder.Append("_from0\r\n        FROM SolrelorModelStoreContainer.Palets AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Palets", builder.ToString());
        }
        /// <summary>
        /// Builds Copages_lineas entities from columns running from Id through Lote_ref_salida,
        /// using the same StringBuilder approach as GetView711 and GetView713.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView714() {
            // 2650 is the builder's starting capacity and does not bound the length of the query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2650);
            // The outer constructor list begins here. Its order, Id, Fk_cabecera, Fk_articulo and
            // so on, must follow the property order of the entity type.
            builder.Append("\r\n    SELECT VALUE -- Constructing Copages_lineas\r\n        [SolrelorModel.Copage"); 
            builder.Append("s_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Copages_l"); 
            builder.Append("ineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S], T1."); 
            builder.Append("[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Observac"); 
            builder.Append("iones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento], T1."); 
            builder.Append("[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lineas.Fk"); 
            builder.Append("_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.[Copag"); 
            builder.Append("es_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codigo_rep"); 
            builder.Append("arto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[Copage"); 
            builder.Append("s_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num_eti_h"); 
            builder.Append("asta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], T1.[Co"); 
            builder.Append("pages_lineas.Rendimiento], T1.[Copages_lineas.Lote_ref_salida])\r\n    FROM (\r\n   "); 
            builder.Append("     SELECT \r\n            T.Id AS [Copages_lineas.Id], \r\n            T.Fk_cabece"); 
            builder.Append("ra AS [Copages_lineas.Fk_cabecera], \r\n            T.Fk_articulo AS [Copages_line"); 
            builder.Append("as.Fk_articulo], \r\n            T.Fk_almacen AS [Copages_lineas.Fk_almacen], \r\n  "); 
            builder.Append("          T.E_S AS [Copages_lineas.E_S], \r\n            T.Lote AS [Copages_lineas"); 
            builder.Append(".Lote], \r\n            T.Cantidad AS [Copages_lineas.Cantidad], \r\n            T.O"); 
            builder.Append("bservaciones AS [Copages_lineas.Observaciones], \r\n            T.Numero_linea AS "); 
            builder.Append("[Copages_lineas.Numero_linea], \r\n            T.Fk_movimiento AS [Copages_lineas."); 
            // Both the column T.[Añada] and its alias [Copages_lineas.Añada] contain a non-ASCII
            // letter, so the source file's encoding must keep that character. If it changed, the
            // column name would no longer match the store or the property.
            builder.Append("Fk_movimiento], \r\n            T.[Añada] AS [Copages_lineas.Añada], \r\n           "); 
            builder.Append(" T.Lote_etiqueta AS [Copages_lineas.Lote_etiqueta], \r\n            T.Fk_alb_liq_l"); 
            builder.Append("in AS [Copages_lineas.Fk_alb_liq_lin], \r\n            T.Fk_motivo AS [Copages_lin"); 
            builder.Append("eas.Fk_motivo], \r\n            T.Pmp AS [Copages_lineas.Pmp], \r\n            T.Pmp"); 
            builder.Append("_lote AS [Copages_lineas.Pmp_lote], \r\n            T.Fk_cc AS [Copages_lineas.Fk_"); 
            builder.Append("cc], \r\n            T.Fk_codigo_reparto AS [Copages_lineas.Fk_codigo_reparto], \r\n"); 
            builder.Append("            T.Precio AS [Copages_lineas.Precio], \r\n            T.Grado_oficial A"); 
            builder.Append("S [Copages_lineas.Grado_oficial], \r\n            T.Grado AS [Copages_lineas.Grado"); 
            builder.Append("], \r\n            T.Num_eti_desde AS [Copages_lineas.Num_eti_desde], \r\n          "); 
            builder.Append("  T.Num_eti_hasta AS [Copages_lineas.Num_eti_hasta], \r\n            T.Forzar_prec"); 
            builder.Append("io AS [Copages_lineas.Forzar_precio], \r\n            T.Fecha_hora AS [Copages_lin"); 
            builder.Append("eas.Fecha_hora], \r\n            T.Rendimiento AS [Copages_lineas.Rendimiento], \r\n"); 
            builder.Append("            T.Lote_ref_salida AS [Copages_lineas.Lote_ref_salida], \r\n           "); 
            // The text ends across two appends, with the FROM clause here and ") AS T1" in the
            // next one, so both fragments are needed for a complete query.
            builder.Append(" True AS _from0\r\n        FROM SolrelorModelStoreContainer.Copages_lineas AS T\r\n "); 
            builder.Append("   ) AS T1");
            // Pairs the assembled query with "Entities.Copages_lineas", the same set the query's
            // "Constructing" comment and constructor name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Copages_lineas", builder.ToString());
        }
    }
}
