/*
 * Supplies Entity Framework, through the EntityViewContainer base, with ready-made mapping views
 * as Entity SQL text, one private method per entity set. Each method returns a pair. The key names
 * an entity set in the Entities container. The value is a query that reads every listed column of
 * the table with the same name in AgrocoopModelStoreContainer, renames each column to an alias in
 * an inner SELECT, and passes those aliases by position to the AgrocoopModel entity type
 * constructor in an outer SELECT VALUE. The methods share no fields, so they can be called in any
 * order and any number of times. Short views are joined literals and long ones are built with a
 * StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    #region Entity Views
    #region Container Views
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        #region Storage EntitySetMappings
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[FT_Descripcion]
        /// </summary>
        private KeyValuePair<string, string> GetView698()
        {
            // The inner SELECT aliases Codigo, Descripcion and Fk_documentacion, and the outer
            // SELECT VALUE passes them to the FT_Descripcion constructor in that order, because
            // constructor arguments in Entity SQL bind by position to the entity type's
            // properties. The + between literals is folded at compile time into one constant. The
            // pieces cut through words, so "Descripcio" + "n AS" rejoins to "Descripcion AS". An
            // edit must keep the joined text continuous.
            return new KeyValuePair<string, string>("Entities.FT_Descripcion", 
"\r\n    SELECT VALUE -- Constructing FT_Descripcion\r\n" +
"        [AgrocoopModel.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])" +
"\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_Descripcion.Codigo], \r\n            T.Descripcio" +
"n AS [FT_Descripcion.Descripcion], \r\n            T.Fk_documentacion AS [FT_Descripcion.Fk_documentac" +
"ion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.FT_Descripcion AS T\r\n    ) " +
"AS T1");
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[FT_identificadores]
        /// </summary>
        private KeyValuePair<string, string> GetView699()
        {
            // Same shape as the previous view, with two columns, Codigo and Descripcion. The inner
            // query also projects the constant True AS _from0. The outer SELECT VALUE never reads
            // it, so it reaches no constructor argument. The key "Entities.FT_identificadores"
            // must name the set this query constructs, or the view would be filed under the wrong
            // set.
            return new KeyValuePair<string, string>("Entities.FT_identificadores", 
"\r\n    SELECT VALUE -- Constructing FT_identificadores\r\n" +
"        [AgrocoopModel.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores." +
"Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_identificadores.Codigo], " +
"\r\n            T.Descripcion AS [FT_identificadores.Descripcion], \r\n            True AS _from0\r\n        " +
"FROM AgrocoopModelStoreContainer.FT_identificadores AS T\r\n    ) AS T1");
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Cargas_descargas]
        /// </summary>
        private KeyValuePair<string, string> GetView700()
        {
            // 4123 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows, so an inexact number costs extra allocation, not a different result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4123);
            // The appends are fixed-width slices of one query, so the order of the calls is the
            // order of the text. Slices split names anywhere: "[AgrocoopModel.Carg" here plus
            // "as_descargas]" on the next line give "[AgrocoopModel.Cargas_descargas]".
            builder.Append("\r\n    SELECT VALUE -- Constructing Cargas_descargas\r\n        [AgrocoopModel.Carg");
            builder.Append("as_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_");
            builder.Append("descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_e");
            // The constructor argument list continues across these appends. Each T1 reference is a
            // positional argument, so inserting or removing one shifts every later column onto the
            // wrong property.
            builder.Append("ntrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida]");
            builder.Append(", T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Carga");
            builder.Append("s_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_tra");
            builder.Append("nsportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedo");
            builder.Append("r_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_con");
            builder.Append("ductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_cont");
            // Matricula_contendor is spelled this way in the constructor list, the store column
            // and the alias. The three spellings must stay identical for the reference to resolve.
            builder.Append("enedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas.");
            builder.Append("Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificaci");
            builder.Append("on], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Carg");
            builder.Append("as_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_desc");
            builder.Append("argas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descar");
            builder.Append("gas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Carga");
            builder.Append("s_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1");
            builder.Append(".[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprad");
            builder.Append("or], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[C");
            // The closing parenthesis ends the constructor call (the argument list runs through
            // Usuario_modificacion), and FROM ( SELECT opens the subquery in the middle of this
            // same slice.
            builder.Append("argas_descargas.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n           ");
            // From here each inner line reads a store column T.X and names it
            // [Cargas_descargas.X]. The brackets are needed because the alias contains a dot,
            // which would otherwise be read as member access. The alias must match the T1
            // reference above character for character.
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
            // DNI_conductor and Nombre_conductor follow Peso_contenedor_entrada both here and in
            // the constructor list. The inner order itself does not drive binding; the outer
            // list's order does.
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
            // Cerrada, Fk_consignatario and the two name columns follow, mirroring the outer list
            // one to one.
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
            // True AS _from0 closes the inner projection with no trailing comma. The FROM clause
            // names the store table, which is split across this slice and the next.
            builder.Append("io_modificacion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreC");
            // ") AS T1" closes the subquery under the alias that every outer reference uses.
            // Renaming it would require changing each T1 prefix as well.
            builder.Append("ontainer.Cargas_descargas AS T\r\n    ) AS T1");
            // ToString produces the full query once per call. The key ties the text to the
            // Cargas_descargas set.
            return new KeyValuePair<string, string>("Entities.Cargas_descargas", builder.ToString());
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Palets_lineas]
        /// </summary>
        private KeyValuePair<string, string> GetView701()
        {
            // A constant-concatenation view over eleven columns, from Id to Fecha_caducidad. Both
            // GTIN14 and GTIN13 are carried through as separate arguments. Slices break inside
            // names ("[Pal" + "ets_lineas.GTIN14]"), so edits must keep the joined text intact.
            return new KeyValuePair<string, string>("Entities.Palets_lineas", 
"\r\n    SELECT VALUE -- Constructing Palets_lineas\r\n" +
"        [AgrocoopModel.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Pal" +
"ets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas." +
"Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_pa" +
"let], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])\r\n    FROM (\r\n        SELECT " +
"\r\n            T.Id AS [Palets_lineas.Id], \r\n            T.Fk_palet AS [Palets_lineas.Fk_palet]," +
" \r\n            T.GTIN14 AS [Palets_lineas.GTIN14], \r\n            T.Fk_articulo AS [Palets_lineas.Fk_" +
"articulo], \r\n            T.Cantidad AS [Palets_lineas.Cantidad], \r\n            T.Lote AS [Palets_lin" +
"eas.Lote], \r\n            T.GTIN13 AS [Palets_lineas.GTIN13], \r\n            T.Unidades_por_caja AS [P" +
"alets_lineas.Unidades_por_caja], \r\n            T.Cajas_por_palet AS [Palets_lineas.Cajas_por_palet]," +
" \r\n            T.Bultos AS [Palets_lineas.Bultos], \r\n            T.Fecha_caducidad AS [Palets_linea" +
"s.Fecha_caducidad], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Palets_li" +
"neas AS T\r\n    ) AS T1");
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Palets]
        /// </summary>
        private KeyValuePair<string, string> GetView702()
        {
            // 3448 is again just an initial capacity; the builder expands if the text outgrows it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3448);
            // The constructor names the type AgrocoopModel.Palet, while the key on the return line
            // names the set Entities.Palets. The set and the type are separate names, and each
            // must be written as it is.
            builder.Append("\r\n    SELECT VALUE -- Constructing Palets\r\n        [AgrocoopModel.Palet](T1.Pale");
            // Some aliases are plain identifiers such as Palet_SSCC, Palet_GTIN14 and Palet_Lote,
            // and are referenced unbracketed as T1.Palet_SSCC. Others are dotted and bracketed.
            // Either form works as long as the inner alias and the outer reference agree exactly.
            builder.Append("t_SSCC, T1.Palet_GTIN14, T1.Palet_Lote, T1.[Palet.Codigo_barras_sscc], T1.[Palet");
            builder.Append(".Codigo_barras_sscc_texto], T1.[Palet.Codigo_barras_2], T1.[Palet.Codigo_barras_");
            builder.Append("2_texto], T1.Palet_Cantidad, T1.[Palet.Cajas_por_palet], T1.[Palet.Unidades_por_");
            builder.Append("caja], T1.[Palet.Fk_articulo], T1.Palet_Multiproducto, T1.[Palet.Fk_centro], T1.");
            builder.Append("[Palet.Fk_almacen], T1.[Palet.Fecha_hora], T1.[Palet.Fecha_hora_salida], T1.[Pal");
            builder.Append("et.Entrada_SerieTipoDoc], T1.[Palet.Entrada_Serie], T1.[Palet.Entrada_Numero], T");
            builder.Append("1.[Palet.Salida_SerieTipoDoc], T1.[Palet.Salida_Serie], T1.[Palet.Salida_Numero]");
            // Palet_Bultos and Palet_GTIN13 are unbracketed too, while their neighbours
            // [Palet.Numero_palet_x_de_y] and [Palet.Total_palets_y] need brackets for the dot.
            builder.Append(", T1.Palet_Bultos, T1.Palet_GTIN13, T1.[Palet.Numero_palet_x_de_y], T1.[Palet.To");
            builder.Append("tal_palets_y], T1.[Palet.Num_grupo], T1.[Palet.Fk_cliente], T1.[Palet.Nombre_cli");
            builder.Append("ente], T1.[Palet.Nombre_articulo], T1.[Palet.Fecha_hora_registrada], T1.[Palet.F");
            builder.Append("k_cierre], T1.[Palet.Sin_logo], T1.[Palet.Entrada_linea], T1.[Palet.Fecha_caduci");
            builder.Append("dad], T1.[Palet.Ref_cliente], T1.[Palet.Fecha_fabricacion], T1.[Palet.Fk_empresa");
            // The last constructor argument is [Palet.Hora_fabricacion]. The closing parenthesis
            // and the start of the inner FROM ( SELECT share this slice.
            builder.Append("], T1.[Palet.Nombre_empresa], T1.[Palet.Hora_fabricacion])\r\n    FROM (\r\n        ");
            // The inner projection maps SSCC to Palet_SSCC and GTIN14 to Palet_GTIN14. The slice
            // break here splits "Palet_GTIN1" from "4", which the next append completes.
            builder.Append("SELECT \r\n            T.SSCC AS Palet_SSCC, \r\n            T.GTIN14 AS Palet_GTIN1");
            builder.Append("4, \r\n            T.Lote AS Palet_Lote, \r\n            T.Codigo_barras_sscc AS [Pa");
            builder.Append("let.Codigo_barras_sscc], \r\n            T.Codigo_barras_sscc_texto AS [Palet.Codi");
            builder.Append("go_barras_sscc_texto], \r\n            T.Codigo_barras_2 AS [Palet.Codigo_barras_2");
            builder.Append("], \r\n            T.Codigo_barras_2_texto AS [Palet.Codigo_barras_2_texto], \r\n   ");
            builder.Append("         T.Cantidad AS Palet_Cantidad, \r\n            T.Cajas_por_palet AS [Palet");
            builder.Append(".Cajas_por_palet], \r\n            T.Unidades_por_caja AS [Palet.Unidades_por_caja");
            builder.Append("], \r\n            T.Fk_articulo AS [Palet.Fk_articulo], \r\n            T.Multiprod");
            // Multiproducto becomes the unbracketed Palet_Multiproducto, matching
            // T1.Palet_Multiproducto in the constructor list.
            builder.Append("ucto AS Palet_Multiproducto, \r\n            T.Fk_centro AS [Palet.Fk_centro], \r\n ");
            builder.Append("           T.Fk_almacen AS [Palet.Fk_almacen], \r\n            T.Fecha_hora AS [Pa");
            builder.Append("let.Fecha_hora], \r\n            T.Fecha_hora_salida AS [Palet.Fecha_hora_salida],");
            builder.Append(" \r\n            T.Entrada_SerieTipoDoc AS [Palet.Entrada_SerieTipoDoc], \r\n       ");
            builder.Append("     T.Entrada_Serie AS [Palet.Entrada_Serie], \r\n            T.Entrada_Numero AS");
            builder.Append(" [Palet.Entrada_Numero], \r\n            T.Salida_SerieTipoDoc AS [Palet.Salida_Se");
            builder.Append("rieTipoDoc], \r\n            T.Salida_Serie AS [Palet.Salida_Serie], \r\n           ");
            // Bultos and GTIN13 map to the unbracketed Palet_Bultos and Palet_GTIN13.
            builder.Append(" T.Salida_Numero AS [Palet.Salida_Numero], \r\n            T.Bultos AS Palet_Bulto");
            builder.Append("s, \r\n            T.GTIN13 AS Palet_GTIN13, \r\n            T.Numero_palet_x_de_y A");
            builder.Append("S [Palet.Numero_palet_x_de_y], \r\n            T.Total_palets_y AS [Palet.Total_pa");
            builder.Append("lets_y], \r\n            T.Num_grupo AS [Palet.Num_grupo], \r\n            T.Fk_clie");
            builder.Append("nte AS [Palet.Fk_cliente], \r\n            T.Nombre_cliente AS [Palet.Nombre_clien");
            builder.Append("te], \r\n            T.Nombre_articulo AS [Palet.Nombre_articulo], \r\n            T");
            builder.Append(".Fecha_hora_registrada AS [Palet.Fecha_hora_registrada], \r\n            T.Fk_cier");
            builder.Append("re AS [Palet.Fk_cierre], \r\n            T.Sin_logo AS [Palet.Sin_logo], \r\n       ");
            builder.Append("     T.Entrada_linea AS [Palet.Entrada_linea], \r\n            T.Fecha_caducidad A");
            builder.Append("S [Palet.Fecha_caducidad], \r\n            T.Ref_cliente AS [Palet.Ref_cliente], \r");
            builder.Append("\n            T.Fecha_fabricacion AS [Palet.Fecha_fabricacion], \r\n            T.F");
            builder.Append("k_empresa AS [Palet.Fk_empresa], \r\n            T.Nombre_empresa AS [Palet.Nombre");
            builder.Append("_empresa], \r\n            T.Hora_fabricacion AS [Palet.Hora_fabricacion], \r\n     ");
            // The constant _from0 ends the inner list, and the FROM names the Palets table in the
            // store container.
            builder.Append("       True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Palets AS T\r\n   ");
            // The final slice only closes the subquery as T1.
            builder.Append(" ) AS T1");
            // The pair uses the set name Palets, not the type name Palet used in the constructor.
            return new KeyValuePair<string, string>("Entities.Palets", builder.ToString());
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Copages_lineas]
        /// </summary>
        private KeyValuePair<string, string> GetView703()
        {
            // 2544 is the starting capacity only and does not limit the text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2544);
            builder.Append("\r\n    SELECT VALUE -- Constructing Copages_lineas\r\n        [AgrocoopModel.Copage");
            builder.Append("s_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Copages_l");
            builder.Append("ineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S], T1.");
            builder.Append("[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Observac");
            builder.Append("iones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento], T1.");
            // [Copages_lineas.Añada] contains a non-ASCII letter. It is written the same way here
            // and in the inner alias, so the reference resolves by exact name.
            builder.Append("[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lineas.Fk");
            builder.Append("_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.[Copag");
            // Slices split names such as Fk_codigo_reparto across appends; only the joined text
            // matters.
            builder.Append("es_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codigo_rep");
            builder.Append("arto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[Copage");
            builder.Append("s_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num_eti_h");
            builder.Append("asta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], T1.[Co");
            // Rendimiento is the last argument. The constructor call closes and the subquery opens
            // within this slice.
            builder.Append("pages_lineas.Rendimiento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Co");
            builder.Append("pages_lineas.Id], \r\n            T.Fk_cabecera AS [Copages_lineas.Fk_cabecera], \r");
            builder.Append("\n            T.Fk_articulo AS [Copages_lineas.Fk_articulo], \r\n            T.Fk_a");
            builder.Append("lmacen AS [Copages_lineas.Fk_almacen], \r\n            T.E_S AS [Copages_lineas.E_");
            builder.Append("S], \r\n            T.Lote AS [Copages_lineas.Lote], \r\n            T.Cantidad AS [");
            builder.Append("Copages_lineas.Cantidad], \r\n            T.Observaciones AS [Copages_lineas.Obser");
            builder.Append("vaciones], \r\n            T.Numero_linea AS [Copages_lineas.Numero_linea], \r\n    ");
            // The store column is written T.[Añada] with brackets, which delimit the identifier as
            // a whole, while plain ASCII columns such as T.Fk_movimiento are left unbracketed.
            builder.Append("        T.Fk_movimiento AS [Copages_lineas.Fk_movimiento], \r\n            T.[Añad");
            builder.Append("a] AS [Copages_lineas.Añada], \r\n            T.Lote_etiqueta AS [Copages_lineas.L");
            builder.Append("ote_etiqueta], \r\n            T.Fk_alb_liq_lin AS [Copages_lineas.Fk_alb_liq_lin]");
            builder.Append(", \r\n            T.Fk_motivo AS [Copages_lineas.Fk_motivo], \r\n            T.Pmp A");
            builder.Append("S [Copages_lineas.Pmp], \r\n            T.Pmp_lote AS [Copages_lineas.Pmp_lote], \r");
            builder.Append("\n            T.Fk_cc AS [Copages_lineas.Fk_cc], \r\n            T.Fk_codigo_repart");
            builder.Append("o AS [Copages_lineas.Fk_codigo_reparto], \r\n            T.Precio AS [Copages_line");
            builder.Append("as.Precio], \r\n            T.Grado_oficial AS [Copages_lineas.Grado_oficial], \r\n ");
            builder.Append("           T.Grado AS [Copages_lineas.Grado], \r\n            T.Num_eti_desde AS [");
            builder.Append("Copages_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Copages_lineas.");
            // Forzar_precio, Fecha_hora and Rendimiento complete the inner list in the same order
            // as the constructor arguments.
            builder.Append("Num_eti_hasta], \r\n            T.Forzar_precio AS [Copages_lineas.Forzar_precio],");
            builder.Append(" \r\n            T.Fecha_hora AS [Copages_lineas.Fecha_hora], \r\n            T.Rend");
            builder.Append("imiento AS [Copages_lineas.Rendimiento], \r\n            True AS _from0\r\n        F");
            // The FROM reads Copages_lineas from AgrocoopModelStoreContainer, and the subquery is
            // aliased T1 for the outer references.
            builder.Append("ROM AgrocoopModelStoreContainer.Copages_lineas AS T\r\n    ) AS T1");
            // The key is Entities.Copages_lineas, the same name as the constructed type.
            return new KeyValuePair<string, string>("Entities.Copages_lineas", builder.ToString());
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Archivo_RVC]
        /// </summary>
        private KeyValuePair<string, string> GetView704()
        {
            // 2792 sets the starting buffer; longer text simply grows it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2792);
            // The constructor for Archivo_RVC takes the arguments listed across the following
            // appends, from Codigo to Id_importacion, bound by position.
            builder.Append("\r\n    SELECT VALUE -- Constructing Archivo_RVC\r\n        [AgrocoopModel.Archivo_R");
            builder.Append("VC](T1.[Archivo_RVC.Codigo], T1.[Archivo_RVC.Codigo_interno], T1.[Archivo_RVC.Bo");
            builder.Append("dega], T1.[Archivo_RVC.NIF], T1.[Archivo_RVC.Variedad], T1.[Archivo_RVC.Aptitud]");
            builder.Append(", T1.[Archivo_RVC.Peso], T1.[Archivo_RVC.Grado], T1.[Archivo_RVC.Fecha_hora], T1");
            builder.Append(".[Archivo_RVC.Correcta], T1.[Archivo_RVC.Partida], T1.[Archivo_RVC.Recibido_DO],");
            // [Archivo_RVC.Fk_campaña] carries the letter ñ and must match its inner alias byte
            // for byte.
            builder.Append(" T1.[Archivo_RVC.Hl], T1.[Archivo_RVC.Fk_campaña], T1.[Archivo_RVC.Fk_centro], T");
            builder.Append("1.[Archivo_RVC.Id_articulo], T1.[Archivo_RVC.DO1_entrada], T1.[Archivo_RVC.DO2_e");
            builder.Append("ntrada], T1.[Archivo_RVC.DO3_entrada], T1.[Archivo_RVC.DO_asignada], T1.[Archivo");
            builder.Append("_RVC.Kilos_grado], T1.[Archivo_RVC.Kilos_grado_1a], T1.[Archivo_RVC.Kilos_grado_");
            builder.Append("2a], T1.[Archivo_RVC.Lote], T1.[Archivo_RVC.Variedad_cava], T1.[Archivo_RVC.Tina");
            builder.Append("], T1.[Archivo_RVC.Serie], T1.[Archivo_RVC.Numero], T1.[Archivo_RVC.Fecha_hora_i");
            builder.Append("mportacion], T1.[Archivo_RVC.Usuario_importacion], T1.[Archivo_RVC.Id_importacio");
            // The constructor list ends with Id_importacion, and the inner SELECT starts with
            // Codigo in the same slice.
            builder.Append("n])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Archivo_RVC.Codigo], ");
            builder.Append("\r\n            T.Codigo_interno AS [Archivo_RVC.Codigo_interno], \r\n            T.");
            builder.Append("Bodega AS [Archivo_RVC.Bodega], \r\n            T.NIF AS [Archivo_RVC.NIF], \r\n    ");
            builder.Append("        T.Variedad AS [Archivo_RVC.Variedad], \r\n            T.Aptitud AS [Archiv");
            builder.Append("o_RVC.Aptitud], \r\n            T.Peso AS [Archivo_RVC.Peso], \r\n            T.Grad");
            builder.Append("o AS [Archivo_RVC.Grado], \r\n            T.Fecha_hora AS [Archivo_RVC.Fecha_hora]");
            builder.Append(", \r\n            T.Correcta AS [Archivo_RVC.Correcta], \r\n            T.Partida AS");
            builder.Append(" [Archivo_RVC.Partida], \r\n            T.Recibido_DO AS [Archivo_RVC.Recibido_DO]");
            // T.[Fk_campaña] is bracketed like T.[Añada] in the previous view. Hl, by contrast,
            // needs no brackets.
            builder.Append(", \r\n            T.Hl AS [Archivo_RVC.Hl], \r\n            T.[Fk_campaña] AS [Archi");
            builder.Append("vo_RVC.Fk_campaña], \r\n            T.Fk_centro AS [Archivo_RVC.Fk_centro], \r\n    ");
            builder.Append("        T.Id_articulo AS [Archivo_RVC.Id_articulo], \r\n            T.DO1_entrada ");
            builder.Append("AS [Archivo_RVC.DO1_entrada], \r\n            T.DO2_entrada AS [Archivo_RVC.DO2_en");
            builder.Append("trada], \r\n            T.DO3_entrada AS [Archivo_RVC.DO3_entrada], \r\n            ");
            // The DO1 to DO3 entrada columns and DO_asignada map one to one onto their dotted
            // aliases.
            builder.Append("T.DO_asignada AS [Archivo_RVC.DO_asignada], \r\n            T.Kilos_grado AS [Arch");
            builder.Append("ivo_RVC.Kilos_grado], \r\n            T.Kilos_grado_1a AS [Archivo_RVC.Kilos_grado");
            builder.Append("_1a], \r\n            T.Kilos_grado_2a AS [Archivo_RVC.Kilos_grado_2a], \r\n        ");
            builder.Append("    T.Lote AS [Archivo_RVC.Lote], \r\n            T.Variedad_cava AS [Archivo_RVC.");
            builder.Append("Variedad_cava], \r\n            T.Tina AS [Archivo_RVC.Tina], \r\n            T.Seri");
            builder.Append("e AS [Archivo_RVC.Serie], \r\n            T.Numero AS [Archivo_RVC.Numero], \r\n    ");
            builder.Append("        T.Fecha_hora_importacion AS [Archivo_RVC.Fecha_hora_importacion], \r\n    ");
            builder.Append("        T.Usuario_importacion AS [Archivo_RVC.Usuario_importacion], \r\n          ");
            // Id_importacion is the last real column, followed by the unused constant _from0.
            builder.Append("  T.Id_importacion AS [Archivo_RVC.Id_importacion], \r\n            True AS _from0");
            // The inner query reads the Archivo_RVC store table and is closed as T1.
            builder.Append("\r\n        FROM AgrocoopModelStoreContainer.Archivo_RVC AS T\r\n    ) AS T1");
            // The key binds this text to the Archivo_RVC set.
            return new KeyValuePair<string, string>("Entities.Archivo_RVC", builder.ToString());
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Escandallo_cabecera]
        /// </summary>
        private KeyValuePair<string, string> GetView705()
        {
            // 2101 is an initial capacity; the builder resizes if the query is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2101);
            // The Escandallo_cabecera constructor receives sixteen positional arguments, from Id
            // to Fk_maquina.
            builder.Append("\r\n    SELECT VALUE -- Constructing Escandallo_cabecera\r\n        [AgrocoopModel.E");
            builder.Append("scandallo_cabecera](T1.[Escandallo_cabecera.Id], T1.[Escandallo_cabecera.Fk_arti");
            builder.Append("culo], T1.[Escandallo_cabecera.Descripcion], T1.[Escandallo_cabecera.Observacion");
            builder.Append("es], T1.[Escandallo_cabecera.Tipo], T1.[Escandallo_cabecera.Fk_ficha_tecnica], T");
            builder.Append("1.[Escandallo_cabecera.Fk_centro_habitual], T1.[Escandallo_cabecera.Num_revision");
            builder.Append("], T1.[Escandallo_cabecera.Fecha_revision], T1.[Escandallo_cabecera.Tiempo_prepa");
            builder.Append("racion], T1.[Escandallo_cabecera.Personas_necesarias], T1.[Escandallo_cabecera.U");
            builder.Append("nidades_hora], T1.[Escandallo_cabecera.Dato_referencia], T1.[Escandallo_cabecera");
            // The two percentage-margin names differ only by the _pers suffix. Swapping them would
            // bind each value to the other property without any error.
            builder.Append(".Pc_margen_desv_alerta_prod_hora], T1.[Escandallo_cabecera.Pc_margen_desv_alerta");
            // Fk_maquina ends the constructor call, and the inner SELECT begins in the same slice
            // ("SELE" + "CT").
            builder.Append("_prod_hora_pers], T1.[Escandallo_cabecera.Fk_maquina])\r\n    FROM (\r\n        SELE");
            builder.Append("CT \r\n            T.Id AS [Escandallo_cabecera.Id], \r\n            T.Fk_articulo A");
            builder.Append("S [Escandallo_cabecera.Fk_articulo], \r\n            T.Descripcion AS [Escandallo_");
            builder.Append("cabecera.Descripcion], \r\n            T.Observaciones AS [Escandallo_cabecera.Obs");
            builder.Append("ervaciones], \r\n            T.Tipo AS [Escandallo_cabecera.Tipo], \r\n            T");
            builder.Append(".Fk_ficha_tecnica AS [Escandallo_cabecera.Fk_ficha_tecnica], \r\n            T.Fk_");
            builder.Append("centro_habitual AS [Escandallo_cabecera.Fk_centro_habitual], \r\n            T.Num");
            builder.Append("_revision AS [Escandallo_cabecera.Num_revision], \r\n            T.Fecha_revision ");
            builder.Append("AS [Escandallo_cabecera.Fecha_revision], \r\n            T.Tiempo_preparacion AS [");
            builder.Append("Escandallo_cabecera.Tiempo_preparacion], \r\n            T.Personas_necesarias AS ");
            builder.Append("[Escandallo_cabecera.Personas_necesarias], \r\n            T.Unidades_hora AS [Esc");
            builder.Append("andallo_cabecera.Unidades_hora], \r\n            T.Dato_referencia AS [Escandallo_");
            builder.Append("cabecera.Dato_referencia], \r\n            T.Pc_margen_desv_alerta_prod_hora AS [E");
            builder.Append("scandallo_cabecera.Pc_margen_desv_alerta_prod_hora], \r\n            T.Pc_margen_d");
            // The longer alias is split across three appends here. The joined text must read
            // Pc_margen_desv_alerta_prod_hora_pers.
            builder.Append("esv_alerta_prod_hora_pers AS [Escandallo_cabecera.Pc_margen_desv_alerta_prod_hor");
            builder.Append("a_pers], \r\n            T.Fk_maquina AS [Escandallo_cabecera.Fk_maquina], \r\n     ");
            // The constant _from0 and the FROM clause close the inner query. The table name
            // Escandallo_cabecera continues into the next slice.
            builder.Append("       True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Escandallo_cabec");
            builder.Append("era AS T\r\n    ) AS T1");
            // The key names the Escandallo_cabecera set in the Entities container.
            return new KeyValuePair<string, string>("Entities.Escandallo_cabecera", builder.ToString());
        }
    
        /// <summary>
        /// Gets the (cached) storage entity set mapping view for entity set [AgrocoopModelStoreContainer].[Contratos_venta_lineas_lotes]
        /// </summary>
        private KeyValuePair<string, string> GetView706()
        {
            // A constant-concatenation view over eight columns. fk_Id_linea starts with a
            // lowercase prefix and is written identically in the constructor list, the store
            // column and the alias. Pmp is the last argument, so the inner aliases stop at Pmp
            // before the constant _from0. As in the other views, argument order follows the entity
            // type's properties, not the table's column order.
            return new KeyValuePair<string, string>("Entities.Contratos_venta_lineas_lotes", 
"\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_lotes\r\n" +
"        [AgrocoopModel.Contratos_venta_lineas_lotes](T1.[Contratos_venta_lineas_lotes.Id], T1.[Co" +
"ntratos_venta_lineas_lotes.fk_Id_linea], T1.[Contratos_venta_lineas_lotes.Almacen], T1.[Contratos_ven" +
"ta_lineas_lotes.Lote], T1.[Contratos_venta_lineas_lotes.Lote_etiqueta], T1.[Contratos_venta_lineas_lo" +
"tes.Precio_coste_lote], T1.[Contratos_venta_lineas_lotes.Cantidad], T1.[Contratos_venta_lineas_lotes." +
"Pmp])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas_lotes.Id], \r\n       " +
"     T.fk_Id_linea AS [Contratos_venta_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Contrat" +
"os_venta_lineas_lotes.Almacen], \r\n            T.Lote AS [Contratos_venta_lineas_lotes.Lote], \r\n      " +
"      T.Lote_etiqueta AS [Contratos_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_" +
"lote AS [Contratos_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Contratos_venta" +
"_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Contratos_venta_lineas_lotes.Pmp], \r\n            True A" +
"S _from0\r\n        FROM AgrocoopModelStoreContainer.Contratos_venta_lineas_lotes AS T\r\n    ) AS T1");
        }
        #endregion
    
    }
    #endregion
    
    #endregion
    
}
