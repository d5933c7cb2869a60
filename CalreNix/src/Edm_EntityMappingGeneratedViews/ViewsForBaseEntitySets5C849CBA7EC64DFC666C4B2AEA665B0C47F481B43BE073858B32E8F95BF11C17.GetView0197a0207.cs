/*
 * Supplies prebuilt mapping views to an EntityViewContainer, one private GetViewN method per store
 * table set, each returning a pair of the set's qualified name and an Entity SQL query. Every
 * query has the same two levels. An inner SELECT reads one entity set of the Entities container,
 * gives each property a bracketed alias and adds a constant _from0 column. The outer SELECT VALUE
 * passes the aliases, in a fixed order, to the store row type's constructor. The methods share no
 * state and can be called in any order, since each call builds a new string from literals alone.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    sealed public partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        #region Methods

        /// <summary>
        /// Each GetViewN method returns one view as a pair. The key names a table set in
        /// SolrelorModelStoreContainer. The value is an Entity SQL query that reads the matching set
        /// of the Entities container and constructs a store row from each entity, so it describes
        /// how table rows are computed from entity instances. The key is matched against the store
        /// set name, so it must be spelled exactly as in the store container.
        /// </summary>
        private KeyValuePair<string, string> GetView197()
        {
            // The number is only the builder's starting capacity, so an edited query that grows
            // past 6876 characters still works because the builder simply grows. Keeping the
            // number near the text length avoids reallocation while appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6876);
            // The text opens with a line break, which the query parser skips as whitespace. The
            // "--" starts an Entity SQL line comment that ends at the next line break. That is why
            // "\r\n" must stay between "Constructing Pres_venta_lineas" and the type name; without
            // it the constructor would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n        [Solrelor");
            // Fragments are joined with no separator, and the splits fall mid-name ("Solrelor" and
            // "Model" above form one type name). Inserting a space or line break at a split would
            // break the identifier.
            builder.Append("Model.Store.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_l");
            // Each T1.[Pres_venta_lineas.X] is one escaped identifier whose dot is part of the
            // name, not a member access. It must match, character for character, an alias made in
            // the inner SELECT below, or the query will not resolve.
            builder.Append("ineas.Serie], T1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea],");
            builder.Append(" T1.[Pres_venta_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descrip");
            builder.Append("cion], T1.[Pres_venta_lineas.No_inventariable], T1.[Pres_venta_lineas.Fk_ar");
            builder.Append("ticulo_kit], T1.[Pres_venta_lineas.Linea_kit], T1.[Pres_venta_lineas.Precio");
            builder.Append("_coste_articulo], T1.[Pres_venta_lineas.Precio_bruto], T1.[Pres_venta_linea");
            builder.Append("s.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_venta_lineas.Cantid");
            builder.Append("ad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp_dto_pp");
            builder.Append("], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_d");
            builder.Append("to1], T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1");
            builder.Append("], T1.[Pres_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacio");
            builder.Append("n_dto2], T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dt");
            // Constructor arguments are taken by position, so this list must stay in the same
            // order as the members of the store row type. Swapping two same-typed columns here
            // would put their values in each other's columns without any error.
            builder.Append("o2], T1.[Pres_venta_lineas.Tipo_calculo_comisiones], T1.[Pres_venta_lineas.");
            builder.Append("Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], T1.[Pres_venta_l");
            builder.Append("ineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_v");
            builder.Append("enta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta_");
            builder.Append("lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_li");
            builder.Append("neas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.");
            builder.Append("Importe_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_line");
            builder.Append("as.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_");
            builder.Append("venta_lineas.Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres");
            builder.Append("_venta_lineas.Aplicacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], T1.");
            builder.Append("[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_ve");
            builder.Append("nta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pre");
            builder.Append("s_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.");
            builder.Append("Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_ve");
            builder.Append("nta_lineas.Fk_expediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_");
            builder.Append("venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tarifa_iva_incluido], ");
            builder.Append("T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], T1.[Pres_");
            builder.Append("venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.");
            builder.Append("[Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto");
            // The constructor list closes here, and the derived table T1 opens in the same
            // fragment. Every T1 reference above is resolved against the aliases this inner SELECT
            // defines.
            builder.Append("], T1.[Pres_venta_lineas.Observaciones_internas])\r\n    FROM (\r\n        SELECT ");
            // Each line renames an entity property, read through T, to the bracketed alias used by
            // the outer constructor. For example, T.Serie becomes [Pres_venta_lineas.Serie], and
            // the outer query reads it back as T1.[Pres_venta_lineas.Serie].
            builder.Append("\r\n            T.Id AS [Pres_venta_lineas.Id], \r\n            T.Serie AS [Pres_");
            builder.Append("venta_lineas.Serie], \r\n            T.Numero AS [Pres_venta_lineas.Numero], ");
            builder.Append("\r\n            T.Linea AS [Pres_venta_lineas.Linea], \r\n            T.Fk_artic");
            builder.Append("ulo AS [Pres_venta_lineas.Fk_articulo], \r\n            T.Articulo_descripcion");
            builder.Append(" AS [Pres_venta_lineas.Articulo_descripcion], \r\n            T.No_inventariable");
            builder.Append(" AS [Pres_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS ");
            builder.Append("[Pres_venta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Pres_venta_l");
            builder.Append("ineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Pres_venta_lineas.");
            builder.Append("Precio_coste_articulo], \r\n            T.Precio_bruto AS [Pres_venta_lineas.Pre");
            builder.Append("cio_bruto], \r\n            T.Precio_neto AS [Pres_venta_lineas.Precio_neto],");
            builder.Append(" \r\n            T.Bultos AS [Pres_venta_lineas.Bultos], \r\n            T.Cantida");
            builder.Append("d AS [Pres_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Pres_venta");
            builder.Append("_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_");
            builder.Append("pp], \r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], \r\n       ");
            builder.Append("     T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], \r\n          ");
            builder.Append("  T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], \r\n            T.Importe_dt");
            builder.Append("o1 AS [Pres_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [");
            builder.Append("Pres_venta_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Pres");
            builder.Append("_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Pres_venta_lineas");
            builder.Append(".Valor_dto2], \r\n            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2],");
            builder.Append(" \r\n            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comis");
            builder.Append("iones], \r\n            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1],");
            builder.Append(" \r\n            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], \r\n ");
            builder.Append("           T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], \r\n       ");
            builder.Append("     T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], \r\n          ");
            builder.Append("  T.Importe_base AS [Pres_venta_lineas.Importe_base], \r\n            T.Valor_iva");
            builder.Append(" AS [Pres_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Pres_venta_lin");
            builder.Append("eas.Importe_iva], \r\n            T.Valor_recargo AS [Pres_venta_lineas.Valor_reca");
            builder.Append("rgo], \r\n            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], ");
            builder.Append("\r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], \r\n            T.Importe");
            builder.Append("_irpf AS [Pres_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuest");
            builder.Append("os AS [Pres_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_tota");
            builder.Append("l_linea AS [Pres_venta_lineas.Importe_total_linea], \r\n            T.Centro_analiti");
            builder.Append("co1 AS [Pres_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS");
            builder.Append(" [Pres_venta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Pres_venta_");
            builder.Append("lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Pres_venta_lineas.Apli");
            builder.Append("cacion_irpf], \r\n            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_");
            builder.Append("anulada], \r\n            T.Observaciones AS [Pres_venta_lineas.Observaciones], ");
            builder.Append("\r\n            T.Orden AS [Pres_venta_lineas.Orden], \r\n            T.Descripcion");
            builder.Append("_dto1 AS [Pres_venta_lineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 A");
            builder.Append("S [Pres_venta_lineas.Descripcion_dto2], \r\n            T.Promocion AS [Pres_venta");
            builder.Append("_lineas.Promocion], \r\n            T.PVP AS [Pres_venta_lineas.PVP], \r\n            ");
            // The split falls inside the alias name, and the next fragment begins with "]".
            // Joined, the two fragments give [Pres_venta_lineas.Importe_impuestos_incluidos] with
            // no gap inside the brackets.
            builder.Append("T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos");
            builder.Append("], \r\n            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], \r\n            ");
            builder.Append("T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], \r\n            T.Serie_expediente");
            builder.Append(" AS [Pres_venta_lineas.Serie_expediente], \r\n            T.Numero_expediente AS [Pre");
            builder.Append("s_venta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Pres_ven");
            builder.Append("ta_lineas.Tarifa_iva_incluido], \r\n            T.Peso_bruto AS [Pres_venta_lineas.Pe");
            builder.Append("so_bruto], \r\n            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], \r\n        ");
            builder.Append("    T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], \r\n            T.Precio");
            builder.Append("_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], \r\n            T.Fk_f");
            builder.Append("icha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], \r\n            T.Cantidad_por_");
            builder.Append("bulto AS [Pres_venta_lineas.Cantidad_por_bulto], \r\n            T.Observaciones");
            // The constant column _from0 is selected in the inner query but never passed to the
            // constructor above. It therefore does not reach the store row.
            builder.Append("_internas AS [Pres_venta_lineas.Observaciones_internas], \r\n            True AS _");
            // With no WHERE clause, every entity in Entities.Pres_venta_lineas yields exactly one
            // store row, so the mapping is one entity to one row. An empty entity set yields an
            // empty view, not an error.
            builder.Append("from0\r\n        FROM Entities.Pres_venta_lineas AS T\r\n    ) AS T1");
            // The returned key must name the same set the query constructs. The builder's text is
            // turned into a string only here, after every fragment has been appended in order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Works like the other views but builds its text from joined literals. Joining string
        /// literals with + gives one constant string in C#, so no builder is needed at run time.
        /// </summary>
        private KeyValuePair<string, string> GetView198()
        {
            // Property names here mix lower case (id, fk_codigo_reparto, importe, fk_linea) with
            // capitalized ones (Fk_liquidacion, Porcentaje). Each alias repeats its property's
            // spelling exactly, and the outer constructor reads the same aliases in the same
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos" +
                    "\r\n        [SolrelorModel.Store.Liquidaciones_lineas_repartos](T1.[Liquidacio" +
                    "nes_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], " +
                    "T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], " +
                    "T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.id AS [Liquidaciones_lineas_repartos.id], " +
                    "\r\n            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], " +
                    "\r\n            T.importe AS [Liquidaciones_lineas_repartos.importe], " +
                    "\r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], " +
                    "\r\n            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], " +
                    "\r\n            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Liquidaciones_lineas_repartos AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Libros_grupo_mov table set, built from one constant string like
        /// GetView198.
        /// </summary>
        private KeyValuePair<string, string> GetView199()
        {
            // The literal is split inside the bracketed type name, and the pieces are joined with
            // no separator. Any character added at a split point would change the name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_grupo_mov", "\r\n    SELECT VALUE -- Constructing Libros_grupo_mov\r\n        [Agr" +
                    "ocoopModel.Store.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_g" +
                    "rupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov." +
                    "Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro" +
                    "])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Movimiento AS [Libros_grupo_mov.Movimiento], " +
                    "\r\n            T.Fecha AS [Libros_grupo_mov.Fecha], " +
                    "\r\n            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], " +
                    "\r\n            T.Observaciones AS [Libros_grupo_mov.Observaciones], " +
                    "\r\n            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], " +
                    "\r\n            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Libros_grupo_mov AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Representante_visita table set. Its structure is the same as
        /// the other constant-string views.
        /// </summary>
        private KeyValuePair<string, string> GetView200()
        {
            // Eight values are passed to the constructor, in the same order as the eight aliases
            // selected below. A column added to the store type needs an entry in both lists, at
            // matching positions.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Representante_visita", "\r\n    SELECT VALUE -- Constructing Representante_visita\r\n        [Agro" +
                    "coopModel.Store.Representante_visita](T1.[Representante_visita.Id], T1.[Represent" +
                    "ante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representant" +
                    "e_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visi" +
                    "ta.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representa" +
                    "nte_visita.Es_visita_prevista])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Representante_visita.Id], " +
                    "\r\n            T.Fecha AS [Representante_visita.Fecha], " +
                    "\r\n            T.Fk_representante AS [Representante_visita.Fk_representante], " +
                    "\r\n            T.Fk_cliente AS [Representante_visita.Fk_cliente], " +
                    "\r\n            T.Realizada AS [Representante_visita.Realizada], " +
                    "\r\n            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], " +
                    "\r\n            T.Fk_expediente AS [Representante_visita.Fk_expediente], " +
                    "\r\n            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Representante_visita AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the Liquidaciones_parametros view with a StringBuilder, one fragment per select
        /// line. The key is added only at the return.
        /// </summary>
        private KeyValuePair<string, string> GetView201()
        {
            // The capacity 2317 is a sizing hint, like the one in GetView197. The query stays
            // correct if its length changes.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2317);
            // As in GetView197, the store type name is split across fragments. "[Solrelor" and
            // "Model.Store..." join into one name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_parametros\r\n        [Solrelor");
            builder.Append("Model.Store.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1");
            builder.Append(".[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Li");
            builder.Append("nea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_paramet");
            builder.Append("ros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_p");
            builder.Append("arametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquid");
            builder.Append("aciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor");
            builder.Append("], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_paramet");
            builder.Append("ros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidacion");
            builder.Append("es_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valo");
            builder.Append("r_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_para");
            // The closing ")" ends the constructor's argument list. The line break that follows in
            // the next fragment only affects layout.
            builder.Append("metros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])");
            // From here on, each fragment holds exactly one select line, so a column can be added
            // or removed by adding or removing one Append call. The matching T1 argument above
            // must be edited too.
            builder.Append("\r\n    FROM (\r\n        SELECT ");
            builder.Append("\r\n            T.Id AS [Liquidaciones_parametros.Id], ");
            builder.Append("\r\n            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], ");
            builder.Append("\r\n            T.Linea AS [Liquidaciones_parametros.Linea], ");
            builder.Append("\r\n            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], ");
            builder.Append("\r\n            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], ");
            builder.Append("\r\n            T.Valor AS [Liquidaciones_parametros.Valor], ");
            builder.Append("\r\n            T.Descripcion AS [Liquidaciones_parametros.Descripcion], ");
            builder.Append("\r\n            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], ");
            builder.Append("\r\n            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], ");
            builder.Append("\r\n            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], ");
            builder.Append("\r\n            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], ");
            builder.Append("\r\n            T.Param_desde AS [Liquidaciones_parametros.Param_desde], ");
            builder.Append("\r\n            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], ");
            builder.Append("\r\n            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], ");
            builder.Append("\r\n            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], ");
            builder.Append("\r\n            T.Limite AS [Liquidaciones_parametros.Limite], ");
            builder.Append("\r\n            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], ");
            builder.Append("\r\n            T.Param_texto AS [Liquidaciones_parametros.Param_texto], ");
            // The constant _from0 column is selected here but left out of the constructor
            // arguments, as in the other views.
            builder.Append("\r\n            True AS _from0");
            // This fragment closes the inner query and names the derived table T1, the alias that
            // every argument in the constructor list reads from.
            builder.Append("\r\n        FROM Entities.Liquidaciones_parametros AS T\r\n    ) AS T1");
            // The key string is separate from the query text. Renaming the table means changing
            // both this key and the type name inside the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_parametros", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Liquidaciones_lineas_param. Its four constructor arguments are
        /// matched by position to the four aliases selected below.
        /// </summary>
        private KeyValuePair<string, string> GetView202()
        {
            // This view selects no Id column, only the four properties listed. The constructor
            // receives exactly those values, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_lineas_param", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_param\r\n        " +
                    "[SolrelorModel.Store.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param." +
                    "Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas" +
                    "_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], " +
                    "\r\n            T.Linea AS [Liquidaciones_lineas_param.Linea], " +
                    "\r\n            T.Parametro AS [Liquidaciones_lineas_param.Parametro], " +
                    "\r\n            T.Valor AS [Liquidaciones_lineas_param.Valor], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Liquidaciones_lineas_param AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Denom_origen_variedad, which has two columns. The structure is the
        /// same as in the larger views.
        /// </summary>
        private KeyValuePair<string, string> GetView203()
        {
            // The constructor takes Codigo and then Descripcion, matching the order of the two
            // aliases in the inner select.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_variedad", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad\r\n        [Ag" +
                    "rocoopModel.Store.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[" +
                    "Denom_origen_variedad.Descripcion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Denom_origen_variedad.Codigo], " +
                    "\r\n            T.Descripcion AS [Denom_origen_variedad.Descripcion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Denom_origen_variedad AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Denom_origen_variedad_limites, built from one constant string.
        /// </summary>
        private KeyValuePair<string, string> GetView204()
        {
            // The literal is split mid-identifier in several places, for example "Qu" +
            // "ilos_hectarea" and "Factor_correc" + "ion". These pieces must be joined without
            // adding anything between them.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_variedad_limites", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad_limites\r\n     " +
                    "   [SolrelorModel.Store.Denom_origen_variedad_limites](T1.[Denom_origen_variedad_li" +
                    "mites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], T1.[Denom_origen_" +
                    "variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Qu" +
                    "ilos_hectarea], T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen" +
                    "_variedad_limites.Grado_minimo], T1.[Denom_origen_variedad_limites.Factor_correc" +
                    "ion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Denom_origen_variedad_limites.Id], " +
                    "\r\n            T.Fk_denom_origen AS [Denom_origen_variedad_limites.Fk_denom_origen], " +
                    "\r\n            T.Fk_denom_origen_variedad AS [Denom_origen_variedad_limites.Fk_denom_origen_variedad], " +
                    "\r\n            T.Quilos_hectarea AS [Denom_origen_variedad_limites.Quilos_hectarea], " +
                    "\r\n            T.Fk_campanya AS [Denom_origen_variedad_limites.Fk_campanya], " +
                    "\r\n            T.Grado_minimo AS [Denom_origen_variedad_limites.Grado_minimo], " +
                    "\r\n            T.Factor_correcion AS [Denom_origen_variedad_limites.Factor_correcion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Denom_origen_variedad_limites AS T" +
                    "\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Articulos_desc_idioma. It selects four properties, each mapped one
        /// to one to a column of the store row.
        /// </summary>
        private KeyValuePair<string, string> GetView205()
        {
            // The type name is split as "[Agr" + "ocoopModel..." and the two pieces form one
            // identifier once joined.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_desc_idioma\r\n        [Agr" +
                    "ocoopModel.Store.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Artic" +
                    "ulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articul" +
                    "os_desc_idioma.Traduccion])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Articulos_desc_idioma.Id], " +
                    "\r\n            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], " +
                    "\r\n            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], " +
                    "\r\n            T.Traduccion AS [Articulos_desc_idioma.Traduccion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Articulos_desc_idioma AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Articulos_referencia_persona, which has seven properties. It has no
        /// filter, so every entity yields one row.
        /// </summary>
        private KeyValuePair<string, string> GetView206()
        {
            // Both the constructor list and the select list keep the same order: Id, Fk_persona,
            // Fk_articulo, the two reference fields, and then the two label names.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_referencia_persona", "\r\n    SELECT VALUE -- Constructing Articulos_referencia_persona\r\n   " +
                    "     [SolrelorModel.Store.Articulos_referencia_persona](T1.[Articulos_referencia_pe" +
                    "rsona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referenci" +
                    "a_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], " +
                    "T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_refer" +
                    "encia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_eti" +
                    "queta_palet])" +
                    "\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Articulos_referencia_persona.Id], " +
                    "\r\n            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], " +
                    "\r\n            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], " +
                    "\r\n            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], " +
                    "\r\n            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], " +
                    "\r\n            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], " +
                    "\r\n            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Articulos_referencia_persona AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Expediente_no_conformidad view with a StringBuilder, in the same way as
        /// GetView197 and GetView201.
        /// </summary>
        private KeyValuePair<string, string> GetView207()
        {
            // The capacity 2111 is an initial size only. Appending more text than this grows the
            // builder rather than failing.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2111);
            // The line break after "Constructing Expediente_no_conformidad" ends the Entity SQL
            // comment before the type name begins. It must not be removed.
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad\r\n        [SolrelorM");
            builder.Append("odel.Store.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1");
            builder.Append(".[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expedi");
            builder.Append("ente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no");
            builder.Append("_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_crea");
            builder.Append("cion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no");
            builder.Append("_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.");
            builder.Append("[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conform");
            builder.Append("idad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_corre");
            builder.Append("ctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expedient");
            // This fragment ends with "SELECT \r" and the next begins with "\n". Joined, they form
            // one "\r\n" line break, so a fragment split inside a CR LF pair is harmless as long
            // as nothing is inserted between the two fragments.
            builder.Append("e_no_conformidad.Fecha_cierre_accion_correctora])\r\n    FROM (\r\n        SELECT \r");
            builder.Append("\n            T.Id AS [Expediente_no_conformidad.Id], \r\n            T.Numero AS ");
            builder.Append("[Expediente_no_conformidad.Numero], \r\n            T.Fk_expediente AS [Expediente_no_conf");
            builder.Append("ormidad.Fk_expediente], \r\n            T.Fk_expediente_tarea AS [Expediente_no_co");
            builder.Append("nformidad.Fk_expediente_tarea], \r\n            T.Fk_expediente_accion AS [Expedient");
            builder.Append("e_no_conformidad.Fk_expediente_accion], \r\n            T.Fecha_creacion AS [Expe");
            builder.Append("diente_no_conformidad.Fecha_creacion], \r\n            T.Tipo_no_conformidad AS [");
            builder.Append("Expediente_no_conformidad.Tipo_no_conformidad], \r\n            T.Descripcion AS [E");
            builder.Append("xpediente_no_conformidad.Descripcion], \r\n            T.Observaciones AS [Expedien");
            builder.Append("te_no_conformidad.Observaciones], \r\n            T.Observaciones_internas AS [Exped");
            builder.Append("iente_no_conformidad.Observaciones_internas], \r\n            T.Accion_correctora");
            builder.Append(" AS [Expediente_no_conformidad.Accion_correctora], \r\n            T.Respuesta_accio");
            builder.Append("n_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], \r\n         ");
            builder.Append("   T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion");
            builder.Append("], \r\n            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad");
            // As in every view, the constant _from0 column is added last and is not part of the
            // constructor list. The FROM clause is split mid-word, so "Entiti" joins with "es" in
            // the next fragment.
            builder.Append(".Fecha_cierre_accion_correctora], \r\n            True AS _from0\r\n        FROM Entiti");
            builder.Append("es.Expediente_no_conformidad AS T\r\n    ) AS T1");
            // The key and the constructed type both name Expediente_no_conformidad. Only the
            // finished builder text is returned as the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_no_conformidad", builder.ToString());
        }

        #endregion
    }
}
