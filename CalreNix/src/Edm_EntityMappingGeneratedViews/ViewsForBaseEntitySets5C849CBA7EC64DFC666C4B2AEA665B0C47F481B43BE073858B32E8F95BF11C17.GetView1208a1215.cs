/*
 * Holds ready-made Entity SQL mapping views for four extents, V_OpComponentesLotesReales,
 * V_SalidasEntradasMesAño, Precios_autoconsumo and Precios_autoconsumo_lineas, each in two
 * directions. Every method returns a pair whose key names the extent being defined and whose value
 * is the query that builds it. A key under SolrelorModelStoreContainer gets a store-type row built
 * from the Entities set of the same name. A key under Entities gets a model entity built from the
 * store extent. Each query renames every source column in an inner SELECT and then passes those
 * aliases by position to a type constructor in the outer SELECT VALUE. No view filters, joins or
 * computes anything, so each source row maps to exactly one target row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;

    #region Views for extent 'BaseEntitySets'
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_OpComponentesLotesReales: the key is the store extent,
        /// and the query reads the conceptual set Entities.V_OpComponentesLotesReales, turning each
        /// entity into one SolrelorModel.Store row. GetView1209 describes the same mapping the
        /// other way. A column added or renamed in one query therefore needs the matching change in
        /// the other, and within each query it must change both in the inner alias and in the
        /// constructor argument.
        /// </summary>
        private KeyValuePair<String, String> GetView1208()
        {
            // The text is assembled in short Append chunks rather than one literal, and the chunk
            // breaks fall mid-identifier, as in "Solrelor" + "Model.Store". An edit must keep the
            // joined text valid, not each chunk. The capacity only presizes the buffer; if the
            // text outgrows it, StringBuilder grows instead of failing.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7596);
            // The type constructor is positional: its arguments are matched in order to the
            // declared properties of SolrelorModel.Store.V_OpComponentesLotesReales, so their
            // sequence must follow that type and not the inner SELECT. Here Fuera_escandallo comes
            // right after Desc_color, whereas GetView1209 passes it last.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n        [Solrelor");
            builder.Append("Model.Store.V_OpComponentesLotesReales](T1.[V_OpComponentesLotesReales.Id], T1.[");
            builder.Append("V_OpComponentesLotesReales.Fk_articulo_componente], T1.[V_OpComponentesLotesReal");
            builder.Append("es.Desc_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo_articulo], T1.[V_OpC");
            builder.Append("omponentesLotesReales.Fk_almacen], T1.[V_OpComponentesLotesReales.Desc_almacen],");
            builder.Append(" T1.[V_OpComponentesLotesReales.Lote], T1.[V_OpComponentesLotesReales.Lote_etiqu");
            builder.Append("eta], T1.[V_OpComponentesLotesReales.Fecha], T1.[V_OpComponentesLotesReales.Cant");
            builder.Append("idad_op], T1.[V_OpComponentesLotesReales.Cantidad], T1.[V_OpComponentesLotesReal");
            builder.Append("es.Litros_componente], T1.[V_OpComponentesLotesReales.Kg_componente], T1.[V_OpCo");
            builder.Append("mponentesLotesReales.Cantidad_teorica], T1.[V_OpComponentesLotesReales.Cantidad_");
            builder.Append("cierre], T1.[V_OpComponentesLotesReales.Litros_art_principal], T1.[V_OpComponent");
            builder.Append("esLotesReales.Precio], T1.[V_OpComponentesLotesReales.Orden], T1.[V_OpComponente");
            builder.Append("sLotesReales.Num_eti_desde], T1.[V_OpComponentesLotesReales.Num_eti_hasta], T1.[");
            builder.Append("V_OpComponentesLotesReales.Fk_do], T1.[V_OpComponentesLotesReales.Desc_do], T1.[");
            builder.Append("V_OpComponentesLotesReales.Fk_cierre], T1.[V_OpComponentesLotesReales.Fk_op], T1");
            builder.Append(".[V_OpComponentesLotesReales.Fk_serie], T1.[V_OpComponentesLotesReales.Numero], ");
            builder.Append("T1.[V_OpComponentesLotesReales.Fecha_cierre], T1.[V_OpComponentesLotesReales.Id_");
            builder.Append("cierre], T1.[V_OpComponentesLotesReales.Lote_cierre], T1.[V_OpComponentesLotesRe");
            builder.Append("ales.Lote_etiqueta_cierre], T1.[V_OpComponentesLotesReales.Num_cierre], T1.[V_Op");
            builder.Append("ComponentesLotesReales.Fk_op_componentes], T1.[V_OpComponentesLotesReales.Art_se");
            builder.Append("llo_do], T1.[V_OpComponentesLotesReales.Fecha_orden], T1.[V_OpComponentesLotesRe");
            builder.Append("ales.Fecha_lote], T1.[V_OpComponentesLotesReales.Codigo_persona], T1.[V_OpCompon");
            builder.Append("entesLotesReales.NombreCompleto], T1.[V_OpComponentesLotesReales.Codigo_proveedo");
            builder.Append("r], T1.[V_OpComponentesLotesReales.Desc_articulo_op], T1.[V_OpComponentesLotesRe");
            builder.Append("ales.Fk_articulo_op], T1.[V_OpComponentesLotesReales.Centro], T1.[V_OpComponente");
            builder.Append("sLotesReales.Desc_centro], T1.[V_OpComponentesLotesReales.Codigo_cliente], T1.[V");
            builder.Append("_OpComponentesLotesReales.Nombre_cliente], T1.[V_OpComponentesLotesReales.Lote_e");
            builder.Append("tiqueta_comp], T1.[V_OpComponentesLotesReales.Añada], T1.[V_OpComponentesLotesRe");
            builder.Append("ales.Tipologia], T1.[V_OpComponentesLotesReales.Importe], T1.[V_OpComponentesLot");
            builder.Append("esReales.Pmp], T1.[V_OpComponentesLotesReales.Pmp_lote], T1.[V_OpComponentesLote");
            builder.Append("sReales.Producto_supervisor], T1.[V_OpComponentesLotesReales.Tipo_op], T1.[V_OpC");
            builder.Append("omponentesLotesReales.Fk_envase], T1.[V_OpComponentesLotesReales.Desc_envase], T");
            builder.Append("1.[V_OpComponentesLotesReales.Fk_color], T1.[V_OpComponentesLotesReales.Desc_col");
            builder.Append("or], T1.[V_OpComponentesLotesReales.Fuera_escandallo], T1.[V_OpComponentesLotesR");
            builder.Append("eales.Fk_do_art_componente], T1.[V_OpComponentesLotesReales.Desc_do_art_componen");
            builder.Append("te], T1.[V_OpComponentesLotesReales.Añada_art_principal_Cierre], T1.[V_OpCompone");
            // The inner query gives each source column an alias of the form
            // V_OpComponentesLotesReales.Property, which the constructor above reads back as
            // T1.[alias]. Every T1 reference in the constructor must match an alias here character
            // for character, and the two lists must name the same properties.
            builder.Append("ntesLotesReales.Fk_articulo_tipo])\r\n    FROM (\r\n        SELECT \r\n            T.I");
            builder.Append("d AS [V_OpComponentesLotesReales.Id], \r\n            T.Fk_articulo_componente AS ");
            builder.Append("[V_OpComponentesLotesReales.Fk_articulo_componente], \r\n            T.Desc_articu");
            builder.Append("lo AS [V_OpComponentesLotesReales.Desc_articulo], \r\n            T.Desc_tipo_arti");
            builder.Append("culo AS [V_OpComponentesLotesReales.Desc_tipo_articulo], \r\n            T.Fk_alma");
            builder.Append("cen AS [V_OpComponentesLotesReales.Fk_almacen], \r\n            T.Desc_almacen AS ");
            builder.Append("[V_OpComponentesLotesReales.Desc_almacen], \r\n            T.Lote AS [V_OpComponen");
            builder.Append("tesLotesReales.Lote], \r\n            T.Lote_etiqueta AS [V_OpComponentesLotesReal");
            builder.Append("es.Lote_etiqueta], \r\n            T.Fecha AS [V_OpComponentesLotesReales.Fecha], ");
            builder.Append("\r\n            T.Cantidad_op AS [V_OpComponentesLotesReales.Cantidad_op], \r\n     ");
            builder.Append("       T.Cantidad AS [V_OpComponentesLotesReales.Cantidad], \r\n            T.Litr");
            builder.Append("os_componente AS [V_OpComponentesLotesReales.Litros_componente], \r\n            T");
            builder.Append(".Kg_componente AS [V_OpComponentesLotesReales.Kg_componente], \r\n            T.Ca");
            builder.Append("ntidad_teorica AS [V_OpComponentesLotesReales.Cantidad_teorica], \r\n            T");
            builder.Append(".Cantidad_cierre AS [V_OpComponentesLotesReales.Cantidad_cierre], \r\n            ");
            builder.Append("T.Litros_art_principal AS [V_OpComponentesLotesReales.Litros_art_principal], \r\n ");
            builder.Append("           T.Precio AS [V_OpComponentesLotesReales.Precio], \r\n            T.Orde");
            builder.Append("n AS [V_OpComponentesLotesReales.Orden], \r\n            T.Num_eti_desde AS [V_OpC");
            builder.Append("omponentesLotesReales.Num_eti_desde], \r\n            T.Num_eti_hasta AS [V_OpComp");
            builder.Append("onentesLotesReales.Num_eti_hasta], \r\n            T.Fk_do AS [V_OpComponentesLote");
            builder.Append("sReales.Fk_do], \r\n            T.Desc_do AS [V_OpComponentesLotesReales.Desc_do],");
            builder.Append(" \r\n            T.Fk_cierre AS [V_OpComponentesLotesReales.Fk_cierre], \r\n        ");
            builder.Append("    T.Fk_op AS [V_OpComponentesLotesReales.Fk_op], \r\n            T.Fk_serie AS [");
            builder.Append("V_OpComponentesLotesReales.Fk_serie], \r\n            T.Numero AS [V_OpComponentes");
            builder.Append("LotesReales.Numero], \r\n            T.Fecha_cierre AS [V_OpComponentesLotesReales");
            builder.Append(".Fecha_cierre], \r\n            T.Id_cierre AS [V_OpComponentesLotesReales.Id_cier");
            builder.Append("re], \r\n            T.Lote_cierre AS [V_OpComponentesLotesReales.Lote_cierre], \r\n");
            builder.Append("            T.Lote_etiqueta_cierre AS [V_OpComponentesLotesReales.Lote_etiqueta_");
            builder.Append("cierre], \r\n            T.Num_cierre AS [V_OpComponentesLotesReales.Num_cierre], ");
            builder.Append("\r\n            T.Fk_op_componentes AS [V_OpComponentesLotesReales.Fk_op_component");
            builder.Append("es], \r\n            T.Art_sello_do AS [V_OpComponentesLotesReales.Art_sello_do], ");
            builder.Append("\r\n            T.Fecha_orden AS [V_OpComponentesLotesReales.Fecha_orden], \r\n     ");
            builder.Append("       T.Fecha_lote AS [V_OpComponentesLotesReales.Fecha_lote], \r\n            T.");
            builder.Append("Codigo_persona AS [V_OpComponentesLotesReales.Codigo_persona], \r\n            T.N");
            builder.Append("ombreCompleto AS [V_OpComponentesLotesReales.NombreCompleto], \r\n            T.Co");
            builder.Append("digo_proveedor AS [V_OpComponentesLotesReales.Codigo_proveedor], \r\n            T");
            builder.Append(".Desc_articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_op], \r\n          ");
            builder.Append("  T.Fk_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r\n           ");
            builder.Append(" T.Centro AS [V_OpComponentesLotesReales.Centro], \r\n            T.Desc_centro AS");
            builder.Append(" [V_OpComponentesLotesReales.Desc_centro], \r\n            T.Codigo_cliente AS [V_");
            builder.Append("OpComponentesLotesReales.Codigo_cliente], \r\n            T.Nombre_cliente AS [V_O");
            builder.Append("pComponentesLotesReales.Nombre_cliente], \r\n            T.Lote_etiqueta_comp AS [");
            // Names containing ñ, such as Añada here and Añada_art_principal_Cierre below, are
            // bracketed where they are read from T, while plain ASCII names such as T.Tipologia
            // stay bare. The aliases are bracketed throughout because they contain a dot.
            builder.Append("V_OpComponentesLotesReales.Lote_etiqueta_comp], \r\n            T.[Añada] AS [V_Op");
            builder.Append("ComponentesLotesReales.Añada], \r\n            T.Tipologia AS [V_OpComponentesLote");
            builder.Append("sReales.Tipologia], \r\n            T.Importe AS [V_OpComponentesLotesReales.Impor");
            builder.Append("te], \r\n            T.Pmp AS [V_OpComponentesLotesReales.Pmp], \r\n            T.Pm");
            builder.Append("p_lote AS [V_OpComponentesLotesReales.Pmp_lote], \r\n            T.Producto_superv");
            builder.Append("isor AS [V_OpComponentesLotesReales.Producto_supervisor], \r\n            T.Tipo_o");
            builder.Append("p AS [V_OpComponentesLotesReales.Tipo_op], \r\n            T.Fk_envase AS [V_OpCom");
            builder.Append("ponentesLotesReales.Fk_envase], \r\n            T.Desc_envase AS [V_OpComponentesL");
            builder.Append("otesReales.Desc_envase], \r\n            T.Fk_color AS [V_OpComponentesLotesReales");
            builder.Append(".Fk_color], \r\n            T.Desc_color AS [V_OpComponentesLotesReales.Desc_color");
            builder.Append("], \r\n            T.Fuera_escandallo AS [V_OpComponentesLotesReales.Fuera_escanda");
            builder.Append("llo], \r\n            T.Fk_do_art_componente AS [V_OpComponentesLotesReales.Fk_do_");
            builder.Append("art_componente], \r\n            T.Desc_do_art_componente AS [V_OpComponentesLotes");
            builder.Append("Reales.Desc_do_art_componente], \r\n            T.[Añada_art_principal_Cierre] AS ");
            builder.Append("[V_OpComponentesLotesReales.Añada_art_principal_Cierre], \r\n            T.Fk_arti");
            // The constant _from0 column is carried in each inner row with the value True; the
            // constructor above lists only the property aliases. The FROM reads the conceptual set
            // Entities, which is what makes this the store-side direction.
            builder.Append("culo_tipo AS [V_OpComponentesLotesReales.Fk_articulo_tipo], \r\n            True A");
            builder.Append("S _from0\r\n        FROM Entities.V_OpComponentesLotesReales AS T\r\n    ) AS T1");
            // The key names the target under SolrelorModelStoreContainer, while the query's FROM
            // names the source under Entities. In every method of this file the key and the FROM
            // name opposite containers.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpComponentesLotesReales", builder.ToString());
        }
        /// <summary>
        /// This is the read direction. It builds SolrelorModel.V_OpComponentesLotesReales entities
        /// from the store view SolrelorModelStoreContainer.V_OpComponentesLotesReales. Its column
        /// list is the same as in GetView1208, but the constructor order follows the model type.
        /// </summary>
        private KeyValuePair<String, String> GetView1209()
        {
            // The 13 extra characters of capacity over GetView1208 match the differences in the
            // text itself. The FROM extent SolrelorModelStoreContainer is 19 characters longer
            // than Entities, and the constructed type drops "Store.", which is 6 characters, so
            // 7596 + 19 − 6 = 7609.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7609);
            // Chunk boundaries stop lining up with GetView1208 from the next chunk on, because the
            // type name here is shorter. Any comparison of the two methods has to be done on the
            // joined text, not chunk by chunk.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n        [Solrelor");
            builder.Append("Model.V_OpComponentesLotesReales](T1.[V_OpComponentesLotesReales.Id], T1.[V_OpCo");
            builder.Append("mponentesLotesReales.Fk_articulo_componente], T1.[V_OpComponentesLotesReales.Des");
            builder.Append("c_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo_articulo], T1.[V_OpCompone");
            builder.Append("ntesLotesReales.Fk_almacen], T1.[V_OpComponentesLotesReales.Desc_almacen], T1.[V");
            builder.Append("_OpComponentesLotesReales.Lote], T1.[V_OpComponentesLotesReales.Lote_etiqueta], ");
            builder.Append("T1.[V_OpComponentesLotesReales.Fecha], T1.[V_OpComponentesLotesReales.Cantidad_o");
            builder.Append("p], T1.[V_OpComponentesLotesReales.Cantidad], T1.[V_OpComponentesLotesReales.Lit");
            builder.Append("ros_componente], T1.[V_OpComponentesLotesReales.Kg_componente], T1.[V_OpComponen");
            builder.Append("tesLotesReales.Cantidad_teorica], T1.[V_OpComponentesLotesReales.Cantidad_cierre");
            builder.Append("], T1.[V_OpComponentesLotesReales.Litros_art_principal], T1.[V_OpComponentesLote");
            builder.Append("sReales.Precio], T1.[V_OpComponentesLotesReales.Orden], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Num_eti_desde], T1.[V_OpComponentesLotesReales.Num_eti_hasta], T1.[V_OpCo");
            builder.Append("mponentesLotesReales.Fk_do], T1.[V_OpComponentesLotesReales.Desc_do], T1.[V_OpCo");
            builder.Append("mponentesLotesReales.Fk_cierre], T1.[V_OpComponentesLotesReales.Fk_op], T1.[V_Op");
            builder.Append("ComponentesLotesReales.Fk_serie], T1.[V_OpComponentesLotesReales.Numero], T1.[V_");
            builder.Append("OpComponentesLotesReales.Fecha_cierre], T1.[V_OpComponentesLotesReales.Id_cierre");
            builder.Append("], T1.[V_OpComponentesLotesReales.Lote_cierre], T1.[V_OpComponentesLotesReales.L");
            builder.Append("ote_etiqueta_cierre], T1.[V_OpComponentesLotesReales.Num_cierre], T1.[V_OpCompon");
            builder.Append("entesLotesReales.Fk_op_componentes], T1.[V_OpComponentesLotesReales.Art_sello_do");
            builder.Append("], T1.[V_OpComponentesLotesReales.Fecha_orden], T1.[V_OpComponentesLotesReales.F");
            builder.Append("echa_lote], T1.[V_OpComponentesLotesReales.Codigo_persona], T1.[V_OpComponentesL");
            builder.Append("otesReales.NombreCompleto], T1.[V_OpComponentesLotesReales.Codigo_proveedor], T1");
            builder.Append(".[V_OpComponentesLotesReales.Desc_articulo_op], T1.[V_OpComponentesLotesReales.F");
            builder.Append("k_articulo_op], T1.[V_OpComponentesLotesReales.Centro], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Desc_centro], T1.[V_OpComponentesLotesReales.Codigo_cliente], T1.[V_OpCom");
            builder.Append("ponentesLotesReales.Nombre_cliente], T1.[V_OpComponentesLotesReales.Lote_etiquet");
            builder.Append("a_comp], T1.[V_OpComponentesLotesReales.Añada], T1.[V_OpComponentesLotesReales.T");
            builder.Append("ipologia], T1.[V_OpComponentesLotesReales.Importe], T1.[V_OpComponentesLotesReal");
            builder.Append("es.Pmp], T1.[V_OpComponentesLotesReales.Pmp_lote], T1.[V_OpComponentesLotesReale");
            builder.Append("s.Producto_supervisor], T1.[V_OpComponentesLotesReales.Tipo_op], T1.[V_OpCompone");
            builder.Append("ntesLotesReales.Fk_envase], T1.[V_OpComponentesLotesReales.Desc_envase], T1.[V_O");
            builder.Append("pComponentesLotesReales.Fk_color], T1.[V_OpComponentesLotesReales.Desc_color], T");
            builder.Append("1.[V_OpComponentesLotesReales.Fk_do_art_componente], T1.[V_OpComponentesLotesRea");
            builder.Append("les.Desc_do_art_componente], T1.[V_OpComponentesLotesReales.Añada_art_principal_");
            builder.Append("Cierre], T1.[V_OpComponentesLotesReales.Fk_articulo_tipo], T1.[V_OpComponentesLo");
            // Fuera_escandallo is the last constructor argument here, after Fk_articulo_tipo, and
            // the inner SELECT below also lists it last. Only the outer order has to match the
            // model type, because the inner columns are referenced by alias, not by position.
            builder.Append("tesReales.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [");
            builder.Append("V_OpComponentesLotesReales.Id], \r\n            T.Fk_articulo_componente AS [V_OpC");
            builder.Append("omponentesLotesReales.Fk_articulo_componente], \r\n            T.Desc_articulo AS ");
            builder.Append("[V_OpComponentesLotesReales.Desc_articulo], \r\n            T.Desc_tipo_articulo A");
            builder.Append("S [V_OpComponentesLotesReales.Desc_tipo_articulo], \r\n            T.Fk_almacen AS");
            builder.Append(" [V_OpComponentesLotesReales.Fk_almacen], \r\n            T.Desc_almacen AS [V_OpC");
            builder.Append("omponentesLotesReales.Desc_almacen], \r\n            T.Lote AS [V_OpComponentesLot");
            builder.Append("esReales.Lote], \r\n            T.Lote_etiqueta AS [V_OpComponentesLotesReales.Lot");
            builder.Append("e_etiqueta], \r\n            T.Fecha AS [V_OpComponentesLotesReales.Fecha], \r\n    ");
            builder.Append("        T.Cantidad_op AS [V_OpComponentesLotesReales.Cantidad_op], \r\n           ");
            builder.Append(" T.Cantidad AS [V_OpComponentesLotesReales.Cantidad], \r\n            T.Litros_com");
            builder.Append("ponente AS [V_OpComponentesLotesReales.Litros_componente], \r\n            T.Kg_co");
            builder.Append("mponente AS [V_OpComponentesLotesReales.Kg_componente], \r\n            T.Cantidad");
            builder.Append("_teorica AS [V_OpComponentesLotesReales.Cantidad_teorica], \r\n            T.Canti");
            builder.Append("dad_cierre AS [V_OpComponentesLotesReales.Cantidad_cierre], \r\n            T.Litr");
            builder.Append("os_art_principal AS [V_OpComponentesLotesReales.Litros_art_principal], \r\n       ");
            builder.Append("     T.Precio AS [V_OpComponentesLotesReales.Precio], \r\n            T.Orden AS [");
            builder.Append("V_OpComponentesLotesReales.Orden], \r\n            T.Num_eti_desde AS [V_OpCompone");
            builder.Append("ntesLotesReales.Num_eti_desde], \r\n            T.Num_eti_hasta AS [V_OpComponente");
            builder.Append("sLotesReales.Num_eti_hasta], \r\n            T.Fk_do AS [V_OpComponentesLotesReale");
            builder.Append("s.Fk_do], \r\n            T.Desc_do AS [V_OpComponentesLotesReales.Desc_do], \r\n   ");
            builder.Append("         T.Fk_cierre AS [V_OpComponentesLotesReales.Fk_cierre], \r\n            T.");
            builder.Append("Fk_op AS [V_OpComponentesLotesReales.Fk_op], \r\n            T.Fk_serie AS [V_OpCo");
            builder.Append("mponentesLotesReales.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotesR");
            builder.Append("eales.Numero], \r\n            T.Fecha_cierre AS [V_OpComponentesLotesReales.Fecha");
            builder.Append("_cierre], \r\n            T.Id_cierre AS [V_OpComponentesLotesReales.Id_cierre], \r");
            builder.Append("\n            T.Lote_cierre AS [V_OpComponentesLotesReales.Lote_cierre], \r\n      ");
            builder.Append("      T.Lote_etiqueta_cierre AS [V_OpComponentesLotesReales.Lote_etiqueta_cierre");
            builder.Append("], \r\n            T.Num_cierre AS [V_OpComponentesLotesReales.Num_cierre], \r\n    ");
            builder.Append("        T.Fk_op_componentes AS [V_OpComponentesLotesReales.Fk_op_componentes], \r");
            builder.Append("\n            T.Art_sello_do AS [V_OpComponentesLotesReales.Art_sello_do], \r\n    ");
            builder.Append("        T.Fecha_orden AS [V_OpComponentesLotesReales.Fecha_orden], \r\n           ");
            builder.Append(" T.Fecha_lote AS [V_OpComponentesLotesReales.Fecha_lote], \r\n            T.Codigo");
            builder.Append("_persona AS [V_OpComponentesLotesReales.Codigo_persona], \r\n            T.NombreC");
            builder.Append("ompleto AS [V_OpComponentesLotesReales.NombreCompleto], \r\n            T.Codigo_p");
            builder.Append("roveedor AS [V_OpComponentesLotesReales.Codigo_proveedor], \r\n            T.Desc_");
            builder.Append("articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_op], \r\n            T.Fk");
            builder.Append("_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r\n            T.Cen");
            builder.Append("tro AS [V_OpComponentesLotesReales.Centro], \r\n            T.Desc_centro AS [V_Op");
            builder.Append("ComponentesLotesReales.Desc_centro], \r\n            T.Codigo_cliente AS [V_OpComp");
            builder.Append("onentesLotesReales.Codigo_cliente], \r\n            T.Nombre_cliente AS [V_OpCompo");
            builder.Append("nentesLotesReales.Nombre_cliente], \r\n            T.Lote_etiqueta_comp AS [V_OpCo");
            builder.Append("mponentesLotesReales.Lote_etiqueta_comp], \r\n            T.[Añada] AS [V_OpCompon");
            builder.Append("entesLotesReales.Añada], \r\n            T.Tipologia AS [V_OpComponentesLotesReale");
            builder.Append("s.Tipologia], \r\n            T.Importe AS [V_OpComponentesLotesReales.Importe], \r");
            builder.Append("\n            T.Pmp AS [V_OpComponentesLotesReales.Pmp], \r\n            T.Pmp_lote");
            builder.Append(" AS [V_OpComponentesLotesReales.Pmp_lote], \r\n            T.Producto_supervisor A");
            builder.Append("S [V_OpComponentesLotesReales.Producto_supervisor], \r\n            T.Tipo_op AS [");
            builder.Append("V_OpComponentesLotesReales.Tipo_op], \r\n            T.Fk_envase AS [V_OpComponent");
            builder.Append("esLotesReales.Fk_envase], \r\n            T.Desc_envase AS [V_OpComponentesLotesRe");
            builder.Append("ales.Desc_envase], \r\n            T.Fk_color AS [V_OpComponentesLotesReales.Fk_co");
            builder.Append("lor], \r\n            T.Desc_color AS [V_OpComponentesLotesReales.Desc_color], \r\n ");
            builder.Append("           T.Fk_do_art_componente AS [V_OpComponentesLotesReales.Fk_do_art_compo");
            builder.Append("nente], \r\n            T.Desc_do_art_componente AS [V_OpComponentesLotesReales.De");
            builder.Append("sc_do_art_componente], \r\n            T.[Añada_art_principal_Cierre] AS [V_OpComp");
            builder.Append("onentesLotesReales.Añada_art_principal_Cierre], \r\n            T.Fk_articulo_tipo");
            builder.Append(" AS [V_OpComponentesLotesReales.Fk_articulo_tipo], \r\n            T.Fuera_escanda");
            builder.Append("llo AS [V_OpComponentesLotesReales.Fuera_escandallo], \r\n            True AS _fro");
            // The FROM reads the store extent, so each store row yields one SolrelorModel entity.
            // There is no WHERE clause, so no row is left out.
            builder.Append("m0\r\n        FROM SolrelorModelStoreContainer.V_OpComponentesLotesReales AS T\r\n  ");
            builder.Append("  ) AS T1");
            // Keyed under Entities, the conceptual container, which is the inverse of the key
            // returned by GetView1208.
            return new KeyValuePair<string, string>("Entities.V_OpComponentesLotesReales", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_SalidasEntradasMesAño, built from the Entities set of that name.
        /// It returns a single literal instead of using a StringBuilder but has the same two-level
        /// shape as GetView1208. Its eleven constructor arguments follow the property order of
        /// SolrelorModel.Store.V_SalidasEntradasMesAño.
        /// </summary>
        private KeyValuePair<String, String> GetView1210()
        {
            // The source extent itself is bracketed, Entities.[V_SalidasEntradasMesAño], because
            // its name contains ñ, and so is the Año column read from T. The query does no
            // arithmetic: each of the _s and _e values is copied exactly as read.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasEntradasMesAño", "\r\n    SELECT VALUE -- Constructing V_SalidasEntradasMesAño\r\n        [SolrelorModel.Store.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMesAño.Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño.Mes], T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_s], T1.[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s], T1.[V_SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T1.[V_SalidasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], \r\n            T.[Año] AS [V_SalidasEntradasMesAño.Año], \r\n            T.Mes AS [V_SalidasEntradasMesAño.Mes], \r\n            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], \r\n            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], \r\n            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], \r\n            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], \r\n            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], \r\n            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], \r\n            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], \r\n            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], \r\n            True AS _from0\r\n        FROM Entities.[V_SalidasEntradasMesAño] AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Reverse of GetView1210: keyed under Entities and built from
        /// SolrelorModelStoreContainer.[V_SalidasEntradasMesAño]. The two queries must keep the
        /// same eleven properties.
        /// </summary>
        private KeyValuePair<String, String> GetView1211()
        {
            // The constructor order must follow the property order of
            // SolrelorModel.V_SalidasEntradasMesAño. At present that order matches the store type
            // exactly.
            return new KeyValuePair<string, string>("Entities.V_SalidasEntradasMesAño", "\r\n    SELECT VALUE -- Constructing V_SalidasEntradasMesAño\r\n        [SolrelorModel.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMesAño.Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño.Mes], T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_s], T1.[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s], T1.[V_SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T1.[V_SalidasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], \r\n            T.[Año] AS [V_SalidasEntradasMesAño.Año], \r\n            T.Mes AS [V_SalidasEntradasMesAño.Mes], \r\n            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], \r\n            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], \r\n            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], \r\n            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], \r\n            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], \r\n            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], \r\n            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], \r\n            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.[V_SalidasEntradasMesAño] AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for Precios_autoconsumo, copying three properties, Id, Fk_campaña and
        /// Descripcion, from Entities.Precios_autoconsumo. Its inverse is GetView1214, not the next
        /// method, because the two store-side views for the Precios extents come first and the two
        /// Entities-side views follow.
        /// </summary>
        private KeyValuePair<String, String> GetView1212()
        {
            // Fk_campaña is bracketed when read from T because of the ñ. Renaming it means editing
            // the bracketed reference, the alias and the constructor argument, both here and in
            // GetView1214.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo", "\r\n    SELECT VALUE -- Constructing Precios_autoconsumo\r\n        [SolrelorModel.Store.Precios_autoconsumo](T1.[Precios_autoconsumo.Id], T1.[Precios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_autoconsumo.Id], \r\n            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], \r\n            T.Descripcion AS [Precios_autoconsumo.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Precios_autoconsumo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for Precios_autoconsumo_lineas, built from the Entities set of that
        /// name. Its five properties go to the constructor in the order Id, Fk_Id, Fk_articulo,
        /// Precio1, Precio2, and its inverse is GetView1215.
        /// </summary>
        private KeyValuePair<String, String> GetView1213()
        {
            // Fk_Id is carried as a plain scalar column. No join to Precios_autoconsumo appears,
            // so any link between the two extents is not expressed in this view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo_lineas", "\r\n    SELECT VALUE -- Constructing Precios_autoconsumo_lineas\r\n        [SolrelorModel.Store.Precios_autoconsumo_lineas](T1.[Precios_autoconsumo_lineas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_lineas.Fk_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsumo_lineas.Precio2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_autoconsumo_lineas.Id], \r\n            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], \r\n            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], \r\n            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], \r\n            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], \r\n            True AS _from0\r\n        FROM Entities.Precios_autoconsumo_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Entities-side view for Precios_autoconsumo, the inverse of GetView1212: the key is
        /// Entities.Precios_autoconsumo, and the query builds SolrelorModel.Precios_autoconsumo
        /// from the store extent.
        /// </summary>
        private KeyValuePair<String, String> GetView1214()
        {
            // Apart from the key, the constructed type name and the FROM container, this text
            // matches GetView1212 character for character, so a property change has to be made in
            // both.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo", "\r\n    SELECT VALUE -- Constructing Precios_autoconsumo\r\n        [SolrelorModel.Precios_autoconsumo](T1.[Precios_autoconsumo.Id], T1.[Precios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_autoconsumo.Id], \r\n            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], \r\n            T.Descripcion AS [Precios_autoconsumo.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Precios_autoconsumo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Entities-side view for Precios_autoconsumo_lineas, the inverse of GetView1213, reading
        /// from SolrelorModelStoreContainer.Precios_autoconsumo_lineas.
        /// </summary>
        private KeyValuePair<String, String> GetView1215()
        {
            // Precio1 and Precio2 stay separate properties, passed fourth and fifth to the
            // constructor. As in GetView1213, the argument order must follow the declared
            // properties of the constructed type, here SolrelorModel.Precios_autoconsumo_lineas.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo_lineas", "\r\n    SELECT VALUE -- Constructing Precios_autoconsumo_lineas\r\n        [SolrelorModel.Precios_autoconsumo_lineas](T1.[Precios_autoconsumo_lineas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_lineas.Fk_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsumo_lineas.Precio2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Precios_autoconsumo_lineas.Id], \r\n            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], \r\n            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], \r\n            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], \r\n            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Precios_autoconsumo_lineas AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
