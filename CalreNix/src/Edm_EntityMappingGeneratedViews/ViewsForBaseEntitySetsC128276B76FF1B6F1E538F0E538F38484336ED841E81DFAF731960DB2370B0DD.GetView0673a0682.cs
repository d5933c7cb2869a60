/*
 * Supplies Entity Framework, through the EntityViewContainer base class, with ready-made query
 * mapping views for ten entity sets of the Entities container, one private method per set. Each
 * method returns a pair whose key is the container-qualified entity set name and whose value is an
 * Entity SQL query. The query reads every column of the matching table in
 * AgrocoopModelStoreContainer and passes the columns, in order, to the constructor of the
 * AgrocoopModel entity type. Short queries are single verbatim literals, and long ones are
 * assembled from fixed StringBuilder fragments. The methods share no state, can be called in any
 * order, and build a new pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the buzon_documento set. Thirteen store columns are projected
        /// one-to-one with no conversion, each aliased as [buzon_documento.column], and passed in
        /// that order to the entity constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView673()
        {
            // The inner SELECT renames each table column, and the outer SELECT VALUE builds the
            // entity from those aliases. Entity SQL type constructors take their arguments by
            // position, so the argument order must follow the property order of the conceptual
            // type; reordering would put values into the wrong properties or fail type checking.
            // The "-- Constructing" comment runs to the end of its line, so the line break after
            // it must stay or the rest of the query would be commented out.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.buzon_documento", @"
    SELECT VALUE -- Constructing buzon_documento
        [AgrocoopModel.buzon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[buzon_documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extension], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion], T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion], T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T1.[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])
    FROM (
        SELECT 
            T.id AS [buzon_documento.id], 
            T.nombre AS [buzon_documento.nombre], 
            T.fecha AS [buzon_documento.fecha], 
            T.fk_persona AS [buzon_documento.fk_persona], 
            T.extension AS [buzon_documento.extension], 
            T.fk_tipo_documento AS [buzon_documento.fk_tipo_documento], 
            T.Fecha_creacion AS [buzon_documento.Fecha_creacion], 
            T.Fecha_ultima_descarga AS [buzon_documento.Fecha_ultima_descarga], 
            T.id_exportacion AS [buzon_documento.id_exportacion], 
            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], 
            T.Usuario_descarga AS [buzon_documento.Usuario_descarga], 
            T.Fecha_importacion AS [buzon_documento.Fecha_importacion], 
            T.Identificacion AS [buzon_documento.Identificacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.buzon_documento AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for buzon_documento_contenido from two columns, fk_documento and
        /// contenido, using the same inner-rename, outer-construct shape as the other single-table
        /// views here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView674()
        {
            // The constructor receives fk_documento first and contenido second, matching the order
            // of the inner projection; the key string must name the set exactly as the Entities
            // container declares it.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.buzon_documento_contenido", @"
    SELECT VALUE -- Constructing buzon_documento_contenido
        [AgrocoopModel.buzon_documento_contenido](T1.[buzon_documento_contenido.fk_documento], T1.[buzon_documento_contenido.contenido])
    FROM (
        SELECT 
            T.fk_documento AS [buzon_documento_contenido.fk_documento], 
            T.contenido AS [buzon_documento_contenido.contenido], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.buzon_documento_contenido AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for buzon_tipo_documento from three columns, id, codigo and descripcion,
        /// copied straight from the store table without casts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView675()
        {
            // Each inner alias is bracketed because it contains a dot; the outer reference must
            // repeat the same bracketed name, for example T1.[buzon_tipo_documento.codigo] reads
            // T.codigo.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.buzon_tipo_documento", @"
    SELECT VALUE -- Constructing buzon_tipo_documento
        [AgrocoopModel.buzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_documento.codigo], T1.[buzon_tipo_documento.descripcion])
    FROM (
        SELECT 
            T.id AS [buzon_tipo_documento.id], 
            T.codigo AS [buzon_tipo_documento.codigo], 
            T.descripcion AS [buzon_tipo_documento.descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.buzon_tipo_documento AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Fichajes set, whose entity type is named Fichaje, from 28 store
        /// columns. The query text is assembled from many short fragments instead of one literal,
        /// and only their exact concatenation matters, not where the fragments are split.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView676()
        {
            // Reserves 2550 characters up front so the appends below can usually fill the buffer
            // without reallocating; if the text were longer the builder would simply grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2550);
            // This first fragment carries the leading line break, the constructor comment with its
            // own line break, and the start of the type constructor, ending mid-reference at "T1."
            // so the next fragment supplies the first argument name.
            builder.Append(@"
    SELECT VALUE -- Constructing Fichajes
        [AgrocoopModel.Fichaje](T1.");
            // Six columns (id, Observaciones, Incidencia, Supervisado, Origen, Cerrado) use plain
            // aliases such as Fichaje_id, with no dot and no brackets, while the rest use
            // bracketed [Fichaje.X] aliases. Each outer reference must use exactly the form its
            // inner alias was given.
            builder.Append(@"Fichaje_id, T1.[Fichaje.Fk_operario], T1.[Fichaje.Fecha_entrada], T1.[Fichaje.Fe");
            // Fragments cut identifiers mid-word, here "Fe" from the previous append joined with
            // "cha_salida"; any edit must keep neighbouring fragments adjacent and in order, or
            // names will be broken.
            builder.Append(@"cha_salida], T1.[Fichaje.Salida_obligada], T1.[Fichaje.Fk_centro], T1.Fichaje_Ob");
            builder.Append(@"servaciones, T1.Fichaje_Incidencia, T1.[Fichaje.Tipo_incidencia], T1.[Fichaje.Or");
            builder.Append(@"igen_huella], T1.[Fichaje.Fk_concepto], T1.[Fichaje.Fecha_entrada_ofi], T1.[Fich");
            builder.Append(@"aje.Fecha_salida_ofi], T1.[Fichaje.Incidencia_historica], T1.[Fichaje.Usuario_cr");
            builder.Append(@"eacion], T1.[Fichaje.Fecha_creacion], T1.[Fichaje.Usuario_modificacion], T1.[Fic");
            builder.Append(@"haje.Fecha_modificacion], T1.Fichaje_Supervisado, T1.Fichaje_Origen, T1.[Fichaje");
            builder.Append(@".Fk_persona], T1.[Fichaje.Metodo_fichaje], T1.[Fichaje.Origen_s], T1.[Fichaje.Me");
            builder.Append(@"todo_fichaje_s], T1.[Fichaje.Maquina_e], T1.[Fichaje.Maquina_s], T1.[Fichaje.Fk_");
            // Closes the constructor argument list and opens the inner SELECT; this fragment ends
            // with a bare "T", which the next append completes into T.id.
            builder.Append(@"perfil_calculo], T1.Fichaje_Cerrado)
    FROM (
        SELECT 
            T");
            // Inner projection begins with the key-like id column under the plain alias
            // Fichaje_id, which is the first constructor argument above.
            builder.Append(@".id AS Fichaje_id, 
            T.Fk_operario AS [Fichaje.Fk_operario], 
     ");
            builder.Append(@"       T.Fecha_entrada AS [Fichaje.Fecha_entrada], 
            T.Fecha_salida ");
            builder.Append(@"AS [Fichaje.Fecha_salida], 
            T.Salida_obligada AS [Fichaje.Salida_ob");
            builder.Append(@"ligada], 
            T.Fk_centro AS [Fichaje.Fk_centro], 
            T.Obser");
            // Observaciones and Incidencia are aliased without the type prefix in brackets,
            // matching T1.Fichaje_Observaciones and T1.Fichaje_Incidencia in the constructor.
            builder.Append(@"vaciones AS Fichaje_Observaciones, 
            T.Incidencia AS Fichaje_Inciden");
            builder.Append(@"cia, 
            T.Tipo_incidencia AS [Fichaje.Tipo_incidencia], 
           ");
            builder.Append(@" T.Origen_huella AS [Fichaje.Origen_huella], 
            T.Fk_concepto AS [Fic");
            builder.Append(@"haje.Fk_concepto], 
            T.Fecha_entrada_ofi AS [Fichaje.Fecha_entrada_o");
            builder.Append(@"fi], 
            T.Fecha_salida_ofi AS [Fichaje.Fecha_salida_ofi], 
         ");
            builder.Append(@"   T.Incidencia_historica AS [Fichaje.Incidencia_historica], 
            T.Usu");
            builder.Append(@"ario_creacion AS [Fichaje.Usuario_creacion], 
            T.Fecha_creacion AS [");
            builder.Append(@"Fichaje.Fecha_creacion], 
            T.Usuario_modificacion AS [Fichaje.Usuari");
            builder.Append(@"o_modificacion], 
            T.Fecha_modificacion AS [Fichaje.Fecha_modificaci");
            // Supervisado and Origen follow the same plain-alias form as id, while the surrounding
            // audit columns keep the bracketed form.
            builder.Append(@"on], 
            T.Supervisado AS Fichaje_Supervisado, 
            T.Origen ");
            builder.Append(@"AS Fichaje_Origen, 
            T.Fk_persona AS [Fichaje.Fk_persona], 
       ");
            builder.Append(@"     T.Metodo_fichaje AS [Fichaje.Metodo_fichaje], 
            T.Origen_s AS [");
            builder.Append(@"Fichaje.Origen_s], 
            T.Metodo_fichaje_s AS [Fichaje.Metodo_fichaje_s");
            builder.Append(@"], 
            T.Maquina_e AS [Fichaje.Maquina_e], 
            T.Maquina_s A");
            builder.Append(@"S [Fichaje.Maquina_s], 
            T.Fk_perfil_calculo AS [Fichaje.Fk_perfil_c");
            builder.Append(@"alculo], 
            T.Cerrado AS Fichaje_Cerrado, 
            True AS _from");
            // Completes the constant alias as "_from0" (split from the previous fragment) and
            // names the store table Fichajes, then closes the derived table as T1, which the outer
            // query reads from.
            builder.Append(@"0
        FROM AgrocoopModelStoreContainer.Fichajes AS T
    ) AS T1");
            // The key uses the set name Entities.Fichajes, while the query constructs the type
            // AgrocoopModel.Fichaje; the two names differ and each must stay as written.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Fichajes", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Contratos_compra_impuestos from 13 columns, from Id through
        /// Repercutir_total_documento, all copied without conversion into the entity constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView677()
        {
            // Because the literal is verbatim, its leading line break and indentation become part
            // of the query; Entity SQL ignores this whitespace apart from the line break that ends
            // the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Contratos_compra_impuestos", @"
    SELECT VALUE -- Constructing Contratos_compra_impuestos
        [AgrocoopModel.Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], T1.[Contratos_compra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], T1.[Contratos_compra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], T1.[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe_iva], T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impuestos.Importe_recargo], T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_compra_impuestos.Importe_irpf], T1.[Contratos_compra_impuestos.Importe_total], T1.[Contratos_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_impuestos.Id], 
            T.Serie AS [Contratos_compra_impuestos.Serie], 
            T.Numero AS [Contratos_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Contratos_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Contratos_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Contratos_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Contratos_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Contratos_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Contratos_compra_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Contratos_compra_ivas from 16 columns; Importe_base_irpf comes last,
        /// after Importe_total, because argument order follows the entity type rather than any
        /// grouping of related amounts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView678()
        {
            // Inner aliases and outer references pair up one to one, so adding a column means
            // adding it in both places at the matching constructor position.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Contratos_compra_ivas", @"
    SELECT VALUE -- Constructing Contratos_compra_ivas
        [AgrocoopModel.Contratos_compra_ivas](T1.[Contratos_compra_ivas.Id], T1.[Contratos_compra_ivas.Serie], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva], T1.[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp], T1.[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base], T1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], T1.[Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo], T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf], T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_ivas.Id], 
            T.Serie AS [Contratos_compra_ivas.Serie], 
            T.Numero AS [Contratos_compra_ivas.Numero], 
            T.Codigo_iva AS [Contratos_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Contratos_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Contratos_compra_ivas.Importe_base], 
            T.Valor_iva AS [Contratos_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Contratos_compra_ivas.Importe_total], 
            T.Importe_base_irpf AS [Contratos_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Contratos_compra_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Contratos_compra_lineas, the widest mapping here, from every column
        /// of its store table. Only one column is converted on the way; the rest are copied as they
        /// are.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView679()
        {
            // Reserves 8367 characters for the query text so the many small appends below can fill
            // the buffer without repeated growth.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8367);
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_compra_lineas
        [AgrocoopMod");
            // The constructor list is spread across fragments that split names such as
            // "Contratos_compr" and "a_lineas"; only the joined text is parsed, so fragment
            // boundaries carry no meaning.
            builder.Append(@"el.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], T1.[Contratos_compr");
            builder.Append(@"a_lineas.Serie], T1.[Contratos_compra_lineas.Numero], T1.[Contratos_compra_linea");
            builder.Append(@"s.Linea], T1.[Contratos_compra_lineas.Fk_articulo], T1.[Contratos_compra_lineas.");
            builder.Append(@"Articulo_descripcion], T1.[Contratos_compra_lineas.No_inventariable], T1.[Contra");
            builder.Append(@"tos_compra_lineas.Fk_articulo_kit], T1.[Contratos_compra_lineas.Linea_kit], T1.[");
            builder.Append(@"Contratos_compra_lineas.Precio_coste_articulo], T1.[Contratos_compra_lineas.Prec");
            builder.Append(@"io_bruto], T1.[Contratos_compra_lineas.Precio_neto], T1.[Contratos_compra_lineas");
            builder.Append(@".Bultos], T1.[Contratos_compra_lineas.Cantidad], T1.[Contratos_compra_lineas.Imp");
            builder.Append(@"orte_bruto], T1.[Contratos_compra_lineas.Imp_dto_pp], T1.[Contratos_compra_linea");
            builder.Append(@"s.Imp_dto_esp], T1.[Contratos_compra_lineas.Tipo_calculo_dto1], T1.[Contratos_co");
            builder.Append(@"mpra_lineas.Valor_dto1], T1.[Contratos_compra_lineas.Importe_dto1], T1.[Contrato");
            builder.Append(@"s_compra_lineas.Tipo_calculo_dto2], T1.[Contratos_compra_lineas.Aplicacion_dto2]");
            builder.Append(@", T1.[Contratos_compra_lineas.Valor_dto2], T1.[Contratos_compra_lineas.Importe_d");
            builder.Append(@"to2], T1.[Contratos_compra_lineas.Tipo_calculo_comisiones], T1.[Contratos_compra");
            builder.Append(@"_lineas.Valor_comision1], T1.[Contratos_compra_lineas.Importe_comision1], T1.[Co");
            builder.Append(@"ntratos_compra_lineas.Valor_comision2], T1.[Contratos_compra_lineas.Importe_comi");
            builder.Append(@"sion2], T1.[Contratos_compra_lineas.Importe_base], T1.[Contratos_compra_lineas.V");
            builder.Append(@"alor_iva], T1.[Contratos_compra_lineas.Importe_iva], T1.[Contratos_compra_lineas");
            builder.Append(@".Valor_recargo], T1.[Contratos_compra_lineas.Importe_recargo], T1.[Contratos_com");
            builder.Append(@"pra_lineas.Valor_irpf], T1.[Contratos_compra_lineas.Importe_irpf], T1.[Contratos");
            builder.Append(@"_compra_lineas.Importe_otros_impuestos], T1.[Contratos_compra_lineas.Importe_tot");
            builder.Append(@"al_linea], T1.[Contratos_compra_lineas.Centro_analitico1], T1.[Contratos_compra_");
            builder.Append(@"lineas.Centro_analitico2], T1.[Contratos_compra_lineas.Codigo_iva], T1.[Contrato");
            builder.Append(@"s_compra_lineas.Aplicacion_irpf], T1.[Contratos_compra_lineas.Tipo_doc_asociado]");
            builder.Append(@", T1.[Contratos_compra_lineas.Serie_doc_asociado], T1.[Contratos_compra_lineas.N");
            builder.Append(@"umero_doc_asociado], T1.[Contratos_compra_lineas.Id_doc_asociado], T1.[Contratos");
            builder.Append(@"_compra_lineas.Cantidad_anulada], T1.[Contratos_compra_lineas.Anular_restante], ");
            builder.Append(@"T1.[Contratos_compra_lineas.Observaciones], T1.[Contratos_compra_lineas.Orden], ");
            builder.Append(@"T1.[Contratos_compra_lineas.Promocion], T1.[Contratos_compra_lineas.PVP], T1.[Co");
            builder.Append(@"ntratos_compra_lineas.Importe_impuestos_incluidos], T1.[Contratos_compra_lineas.");
            builder.Append(@"Importe_neto], T1.[Contratos_compra_lineas.Tarifa_iva_incluido], T1.[Contratos_c");
            builder.Append(@"ompra_lineas.Precio_tarifa], T1.[Contratos_compra_lineas.Precio_con_dtos_linea],");
            builder.Append(@" T1.[Contratos_compra_lineas.Grado], T1.[Contratos_compra_lineas.Añada], T1.[Con");
            builder.Append(@"tratos_compra_lineas.Grado_oficial], T1.[Contratos_compra_lineas.Observaciones_i");
            builder.Append(@"nternas], T1.[Contratos_compra_lineas.TinaAlmacenaje], T1.[Contratos_compra_line");
            builder.Append(@"as.NumCualificacion], T1.[Contratos_compra_lineas.SistemaExtraccion], T1.[Contra");
            builder.Append(@"tos_compra_lineas.Procedencia], T1.[Contratos_compra_lineas.OtrosBaixos], T1.[Co");
            builder.Append(@"ntratos_compra_lineas.OtrosOlivaMorta], T1.[Contratos_compra_lineas.OtrosCorrect");
            // Ends the constructor list with the OtrosCorrecte argument and starts the inner
            // projection, whose aliases must appear in the same order as the arguments just
            // listed.
            builder.Append(@"e])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_lineas.I");
            builder.Append(@"d], 
            T.Serie AS [Contratos_compra_lineas.Serie], 
            T.Nu");
            builder.Append(@"mero AS [Contratos_compra_lineas.Numero], 
            T.Linea AS [Contratos_co");
            builder.Append(@"mpra_lineas.Linea], 
            T.Fk_articulo AS [Contratos_compra_lineas.Fk_a");
            builder.Append(@"rticulo], 
            T.Articulo_descripcion AS [Contratos_compra_lineas.Artic");
            builder.Append(@"ulo_descripcion], 
            T.No_inventariable AS [Contratos_compra_lineas.N");
            builder.Append(@"o_inventariable], 
            T.Fk_articulo_kit AS [Contratos_compra_lineas.Fk");
            builder.Append(@"_articulo_kit], 
            T.Linea_kit AS [Contratos_compra_lineas.Linea_kit]");
            builder.Append(@", 
            T.Precio_coste_articulo AS [Contratos_compra_lineas.Precio_coste");
            builder.Append(@"_articulo], 
            T.Precio_bruto AS [Contratos_compra_lineas.Precio_brut");
            builder.Append(@"o], 
            T.Precio_neto AS [Contratos_compra_lineas.Precio_neto], 
    ");
            // Bultos is the only column in this view wrapped in CAST to Edm.Int32, so the entity
            // property receives a 32-bit integer whatever the store column's declared type; every
            // other column passes through unchanged.
            builder.Append(@"        CAST(T.Bultos AS [Edm.Int32]) AS [Contratos_compra_lineas.Bultos], 
   ");
            builder.Append(@"         T.Cantidad AS [Contratos_compra_lineas.Cantidad], 
            T.Impor");
            builder.Append(@"te_bruto AS [Contratos_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp ");
            builder.Append(@"AS [Contratos_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contrat");
            builder.Append(@"os_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Contratos_c");
            builder.Append(@"ompra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Contratos_compra");
            builder.Append(@"_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Contratos_compra_lineas.Im");
            builder.Append(@"porte_dto1], 
            T.Tipo_calculo_dto2 AS [Contratos_compra_lineas.Tipo_");
            builder.Append(@"calculo_dto2], 
            T.Aplicacion_dto2 AS [Contratos_compra_lineas.Aplic");
            builder.Append(@"acion_dto2], 
            T.Valor_dto2 AS [Contratos_compra_lineas.Valor_dto2],");
            builder.Append(@" 
            T.Importe_dto2 AS [Contratos_compra_lineas.Importe_dto2], 
     ");
            builder.Append(@"       T.Tipo_calculo_comisiones AS [Contratos_compra_lineas.Tipo_calculo_comisi");
            builder.Append(@"ones], 
            T.Valor_comision1 AS [Contratos_compra_lineas.Valor_comisio");
            builder.Append(@"n1], 
            T.Importe_comision1 AS [Contratos_compra_lineas.Importe_comis");
            builder.Append(@"ion1], 
            T.Valor_comision2 AS [Contratos_compra_lineas.Valor_comisio");
            builder.Append(@"n2], 
            T.Importe_comision2 AS [Contratos_compra_lineas.Importe_comis");
            builder.Append(@"ion2], 
            T.Importe_base AS [Contratos_compra_lineas.Importe_base], 
   ");
            // This fragment carries two full projection lines at once; fragment lengths vary and
            // do not line up with columns.
            builder.Append(@"         T.Valor_iva AS [Contratos_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_lineas.Importe_iva], 
            T.Valor_rec");
            builder.Append(@"argo AS [Contratos_compra_lineas.Valor_recargo], 
            T.Importe_recargo");
            builder.Append(@" AS [Contratos_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Co");
            builder.Append(@"ntratos_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_co");
            builder.Append(@"mpra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Contratos");
            builder.Append(@"_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS ");
            builder.Append(@"[Contratos_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1");
            builder.Append(@" AS [Contratos_compra_lineas.Centro_analitico1], 
            T.Centro_analitic");
            builder.Append(@"o2 AS [Contratos_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS");
            builder.Append(@" [Contratos_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Contr");
            builder.Append(@"atos_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Contr");
            builder.Append(@"atos_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Co");
            builder.Append(@"ntratos_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado A");
            builder.Append(@"S [Contratos_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado");
            builder.Append(@" AS [Contratos_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada ");
            builder.Append(@"AS [Contratos_compra_lineas.Cantidad_anulada], 
            T.Anular_restante A");
            builder.Append(@"S [Contratos_compra_lineas.Anular_restante], 
            T.Observaciones AS [C");
            builder.Append(@"ontratos_compra_lineas.Observaciones], 
            T.Orden AS [Contratos_compr");
            builder.Append(@"a_lineas.Orden], 
            T.Promocion AS [Contratos_compra_lineas.Promocion");
            builder.Append(@"], 
            T.PVP AS [Contratos_compra_lineas.PVP], 
            T.Importe");
            builder.Append(@"_impuestos_incluidos AS [Contratos_compra_lineas.Importe_impuestos_incluidos], 
");
            builder.Append(@"            T.Importe_neto AS [Contratos_compra_lineas.Importe_neto], 
       ");
            builder.Append(@"     T.Tarifa_iva_incluido AS [Contratos_compra_lineas.Tarifa_iva_incluido], 
 ");
            builder.Append(@"           T.Precio_tarifa AS [Contratos_compra_lineas.Precio_tarifa], 
       ");
            builder.Append(@"     T.Precio_con_dtos_linea AS [Contratos_compra_lineas.Precio_con_dtos_linea],");
            // The store column for Añada is written in brackets and split across this append and
            // the next ("[Añad" then "a]"); the two halves must stay together, as must the
            // bracketed alias that follows.
            builder.Append(@" 
            T.Grado AS [Contratos_compra_lineas.Grado], 
            T.[Añad");
            builder.Append(@"a] AS [Contratos_compra_lineas.Añada], 
            T.Grado_oficial AS [Contrat");
            builder.Append(@"os_compra_lineas.Grado_oficial], 
            T.Observaciones_internas AS [Cont");
            builder.Append(@"ratos_compra_lineas.Observaciones_internas], 
            T.TinaAlmacenaje AS [");
            builder.Append(@"Contratos_compra_lineas.TinaAlmacenaje], 
            T.NumCualificacion AS [Co");
            builder.Append(@"ntratos_compra_lineas.NumCualificacion], 
            T.SistemaExtraccion AS [C");
            builder.Append(@"ontratos_compra_lineas.SistemaExtraccion], 
            T.Procedencia AS [Contr");
            builder.Append(@"atos_compra_lineas.Procedencia], 
            T.OtrosBaixos AS [Contratos_compr");
            builder.Append(@"a_lineas.OtrosBaixos], 
            T.OtrosOlivaMorta AS [Contratos_compra_line");
            builder.Append(@"as.OtrosOlivaMorta], 
            T.OtrosCorrecte AS [Contratos_compra_lineas.O");
            // Completes the last projection, adds the constant True column named _from0, and
            // begins the FROM clause, whose container name is split across this and the next
            // append.
            builder.Append(@"trosCorrecte], 
            True AS _from0
        FROM AgrocoopModelStoreCont");
            // Finishes the table reference and closes the derived table as T1, the alias every
            // outer argument reads from.
            builder.Append(@"ainer.Contratos_compra_lineas AS T
    ) AS T1");
            // The key Entities.Contratos_compra_lineas identifies the set this view serves, and
            // the value is the fully joined query text.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Contratos_compra_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Contratos_compra_lineas_impuestos from 16 columns, including the
        /// fk_Id_linea column with its mixed-case prefix, passed unchanged to the entity
        /// constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView680()
        {
            // Reserves 2402 characters for the assembled query so the appends below need not grow
            // the buffer in the usual case.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2402);
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos
        [A");
            builder.Append(@"grocoopModel.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_lineas_impu");
            builder.Append(@"estos.Id], T1.[Contratos_compra_lineas_impuestos.fk_Id_linea], T1.[Contratos_com");
            builder.Append(@"pra_lineas_impuestos.Codigo_impuesto], T1.[Contratos_compra_lineas_impuestos.Can");
            builder.Append(@"tidad], T1.[Contratos_compra_lineas_impuestos.Tipo_valor], T1.[Contratos_compra_");
            builder.Append(@"lineas_impuestos.Valor_impuesto], T1.[Contratos_compra_lineas_impuestos.Importe_");
            builder.Append(@"base], T1.[Contratos_compra_lineas_impuestos.Codigo_iva], T1.[Contratos_compra_l");
            builder.Append(@"ineas_impuestos.Valor_iva], T1.[Contratos_compra_lineas_impuestos.Importe_iva], ");
            builder.Append(@"T1.[Contratos_compra_lineas_impuestos.Valor_recargo], T1.[Contratos_compra_linea");
            builder.Append(@"s_impuestos.Importe_recargo], T1.[Contratos_compra_lineas_impuestos.Valor_irpf],");
            builder.Append(@" T1.[Contratos_compra_lineas_impuestos.Importe_irpf], T1.[Contratos_compra_linea");
            builder.Append(@"s_impuestos.Aplicacion_irpf], T1.[Contratos_compra_lineas_impuestos.Importe_tota");
            // Closes the constructor after Importe_total and opens the inner SELECT, whose first
            // alias starts here and is finished by the next fragment.
            builder.Append(@"l])
    FROM (
        SELECT 
            T.Id AS [Contratos_compra_lineas_i");
            // The alias for fk_Id_linea keeps the exact casing of the store column; Entity SQL
            // compares identifiers without regard to case, but the constructor reference is
            // written to match.
            builder.Append(@"mpuestos.Id], 
            T.fk_Id_linea AS [Contratos_compra_lineas_impuestos.");
            builder.Append(@"fk_Id_linea], 
            T.Codigo_impuesto AS [Contratos_compra_lineas_impues");
            builder.Append(@"tos.Codigo_impuesto], 
            T.Cantidad AS [Contratos_compra_lineas_impue");
            builder.Append(@"stos.Cantidad], 
            T.Tipo_valor AS [Contratos_compra_lineas_impuestos");
            builder.Append(@".Tipo_valor], 
            T.Valor_impuesto AS [Contratos_compra_lineas_impuest");
            builder.Append(@"os.Valor_impuesto], 
            T.Importe_base AS [Contratos_compra_lineas_imp");
            builder.Append(@"uestos.Importe_base], 
            T.Codigo_iva AS [Contratos_compra_lineas_imp");
            builder.Append(@"uestos.Codigo_iva], 
            T.Valor_iva AS [Contratos_compra_lineas_impues");
            builder.Append(@"tos.Valor_iva], 
            T.Importe_iva AS [Contratos_compra_lineas_impuesto");
            builder.Append(@"s.Importe_iva], 
            T.Valor_recargo AS [Contratos_compra_lineas_impues");
            builder.Append(@"tos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_compra_lineas_");
            builder.Append(@"impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_compra_line");
            builder.Append(@"as_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_compra_line");
            builder.Append(@"as_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Contratos_compra");
            builder.Append(@"_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Contratos_");
            builder.Append(@"compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FR");
            // The keyword FROM is split as "FR" and "OM" across two appends; this fragment
            // supplies the table name and starts the closing alias.
            builder.Append(@"OM AgrocoopModelStoreContainer.Contratos_compra_lineas_impuestos AS T
    ) AS ");
            // Supplies only "T1", completing the derived-table alias; without it the outer query's
            // T1 references would have nothing to bind to.
            builder.Append(@"T1");
            // Returns the set name and the joined text as the view pair, with no trimming of the
            // leading line break and spaces.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Contratos_compra_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Series_contratos_compra from five columns: Serie, Descripcion,
        /// Ultimo_numero, Cerrada and Report_habitual. Serie comes first, in the position other
        /// views give to Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView681()
        {
            // The same two-level shape is used here: the inner query aliases each column and adds
            // the constant True column, and the outer query constructs the entity from the aliases
            // by position.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Series_contratos_compra", @"
    SELECT VALUE -- Constructing Series_contratos_compra
        [AgrocoopModel.Series_contratos_compra](T1.[Series_contratos_compra.Serie], T1.[Series_contratos_compra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], T1.[Series_contratos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_compra.Serie], 
            T.Descripcion AS [Series_contratos_compra.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_compra.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_compra.Cerrada], 
            T.Report_habitual AS [Series_contratos_compra.Report_habitual], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_contratos_compra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_accion from 11 columns, copying each without conversion,
        /// from Id through Fk_id_opcion, into the entity constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView682()
        {
            // Long names such as Fk_expediente_seccion_especifica appear twice, once as the inner
            // alias and once as the outer reference, and both spellings must match exactly for the
            // view to compile.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Expediente_accion", @"
    SELECT VALUE -- Constructing Expediente_accion
        [AgrocoopModel.Expediente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], T1.[Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], T1.[Expediente_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], T1.[Expediente_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], T1.[Expediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_nc], T1.[Expediente_accion.Fk_id_opcion])
    FROM (
        SELECT 
            T.Id AS [Expediente_accion.Id], 
            T.Fk_accion AS [Expediente_accion.Fk_accion], 
            T.Valor AS [Expediente_accion.Valor], 
            T.Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], 
            T.Comentario_status AS [Expediente_accion.Comentario_status], 
            T.Notas_auditor AS [Expediente_accion.Notas_auditor], 
            T.Usuario_modificacion AS [Expediente_accion.Usuario_modificacion], 
            T.Fecha_modificacion AS [Expediente_accion.Fecha_modificacion], 
            T.Fk_expediente_seccion_especifica AS [Expediente_accion.Fk_expediente_seccion_especifica], 
            T.Genera_nc AS [Expediente_accion.Genera_nc], 
            T.Fk_id_opcion AS [Expediente_accion.Fk_id_opcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_accion AS T
    ) AS T1");
        }
    }
}
