/*
 * Supplies ready-made Entity Framework mapping views as Entity SQL text for ten store-side entity
 * sets, one method per set. Each method pairs a store extent name in SolrelorModelStoreContainer
 * with a query. The query reads every entity of the same-named set in the conceptual container
 * Entities and rebuilds it as the matching SolrelorModel.Store type, copying each property
 * unchanged into the column of the same name. The methods share no state, call nothing and build a
 * new pair on each call, so their order does not matter. The class is partial and derives from
 * System.Data.Mapping.EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView133()
        {
            // Builds the view for Liquidaciones_ivas. The inner SELECT reads each entity of
            // Entities.Liquidaciones_ivas with no filter and renames its 19 properties to aliases
            // such as [Liquidaciones_ivas.Importe_base]. The brackets are needed because those
            // aliases contain a dot. The outer SELECT VALUE passes the aliases by position to the
            // SolrelorModel.Store.Liquidaciones_ivas constructor, so their order must match that
            // type's property order. Valor_iva and Importe_iva land in their own columns only
            // because both lists place them seventh and eighth. A new column has to be added to
            // both lists at the same position.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Liquidaciones_ivas",
                "\r\n    SELECT VALUE -- Constructing Liquidaciones_ivas\r\n" +
                "        [SolrelorModel.Store.Liquidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liquidacion], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto], T1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base], T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liquidaciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquidaciones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_ivas.Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[Liquidaciones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liquidaciones_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liquidaciones_ivas.Importe_base_irpf])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Liquidaciones_ivas.Id], \r\n" +
                "            T.Fk_liquidacion AS [Liquidaciones_ivas.Fk_liquidacion], \r\n" +
                "            T.Codigo_iva AS [Liquidaciones_ivas.Codigo_iva], \r\n" +
                "            T.Importe_bruto AS [Liquidaciones_ivas.Importe_bruto], \r\n" +
                "            T.Importe_ret_antes_imp AS [Liquidaciones_ivas.Importe_ret_antes_imp], \r\n" +
                "            T.Importe_base AS [Liquidaciones_ivas.Importe_base], \r\n" +
                "            T.Valor_iva AS [Liquidaciones_ivas.Valor_iva], \r\n" +
                "            T.Importe_iva AS [Liquidaciones_ivas.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [Liquidaciones_ivas.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [Liquidaciones_ivas.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [Liquidaciones_ivas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [Liquidaciones_ivas.Importe_irpf], \r\n" +
                "            T.Importe_imp_incluidos AS [Liquidaciones_ivas.Importe_imp_incluidos], \r\n" +
                "            T.Importe_ret_despues_imp AS [Liquidaciones_ivas.Importe_ret_despues_imp], \r\n" +
                "            T.Importe_final AS [Liquidaciones_ivas.Importe_final], \r\n" +
                "            T.Cantidad_bruta AS [Liquidaciones_ivas.Cantidad_bruta], \r\n" +
                "            T.Cantidad_neta AS [Liquidaciones_ivas.Cantidad_neta], \r\n" +
                "            T.Aplicacion_irpf AS [Liquidaciones_ivas.Aplicacion_irpf], \r\n" +
                "            T.Importe_base_irpf AS [Liquidaciones_ivas.Importe_base_irpf], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Liquidaciones_ivas AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView134()
        {
            // Builds the view for Series_traspasos, which has four properties and starts with
            // Serie, while most views here start with Id. The text "-- Constructing
            // Series_traspasos" is an Entity SQL line comment that runs to the end of its line.
            // The \r\n after it is what keeps the constructor call from being commented out, while
            // the leading \r\n and the indentation are only layout. The constant True AS _from0 is
            // projected by the inner query but is not an argument of the constructor, so it never
            // reaches a column. Descripcion is second in both lists, so it fills the second
            // property.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Series_traspasos",
                "\r\n    SELECT VALUE -- Constructing Series_traspasos\r\n" +
                "        [SolrelorModel.Store.Series_traspasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [Series_traspasos.Serie], \r\n" +
                "            T.Descripcion AS [Series_traspasos.Descripcion], \r\n" +
                "            T.Ultimo_numero AS [Series_traspasos.Ultimo_numero], \r\n" +
                "            T.Cerrada AS [Series_traspasos.Cerrada], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Series_traspasos AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView135()
        {
            // Builds the view for Traspasos_lineas from its 17 properties, several of which come
            // in origin and destination pairs, such as Fk_almacen and Fk_almacen_destino, or
            // Lote_etiqueta and Lote_etiqueta_destino. Arguments are matched by position, not by
            // alias name. If two arguments of the same type were exchanged, for example
            // Precio_origen and Precio_destino (14th and 15th), the constructor would still accept
            // them, but each price would be stored in the other's column with no error raised.
            // When editing, keep every pair in the same relative order in the alias list and the
            // constructor list.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Traspasos_lineas",
                "\r\n    SELECT VALUE -- Constructing Traspasos_lineas\r\n" +
                "        [SolrelorModel.Store.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Traspasos_lineas.Id], \r\n" +
                "            T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], \r\n" +
                "            T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], \r\n" +
                "            T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], \r\n" +
                "            T.Fk_lote AS [Traspasos_lineas.Fk_lote], \r\n" +
                "            T.Cantidad AS [Traspasos_lineas.Cantidad], \r\n" +
                "            T.Observaciones AS [Traspasos_lineas.Observaciones], \r\n" +
                "            T.Linea AS [Traspasos_lineas.Linea], \r\n" +
                "            T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], \r\n" +
                "            T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], \r\n" +
                "            T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], \r\n" +
                "            T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], \r\n" +
                "            T.Peso_neto AS [Traspasos_lineas.Peso_neto], \r\n" +
                "            T.Precio_origen AS [Traspasos_lineas.Precio_origen], \r\n" +
                "            T.Precio_destino AS [Traspasos_lineas.Precio_destino], \r\n" +
                "            T.Lote_destino AS [Traspasos_lineas.Lote_destino], \r\n" +
                "            T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Traspasos_lineas AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView136()
        {
            // Builds the view for Hoja_carga_cabecera, the widest type in this file with 37
            // properties, all copied one to one. Total_palets (14th) and Total_pales (36th) are
            // separate properties with separate columns, and both must stay in both lists.
            // Removing one as a supposed duplicate would shift every later argument by one place
            // and break the match with the store type. Matricula1 and Matricula2 are likewise two
            // distinct columns. Fk_perfil_jornada is the last argument, so a new trailing column
            // would go after it in both the inner SELECT and the constructor call.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Hoja_carga_cabecera",
                "\r\n    SELECT VALUE -- Constructing Hoja_carga_cabecera\r\n" +
                "        [SolrelorModel.Store.Hoja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabecera.Serie], T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro], T1.[Hoja_carga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1.[Hoja_carga_cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T1.[Hoja_carga_cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1.[Hoja_carga_cabecera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_carga_cabecera.Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_cabecera.Cantidad_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabecera.Fk_portes], T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.Peso_bruto], T1.[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Prioridad], T1.[Hoja_carga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_fin], T1.[Hoja_carga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana], T1.[Hoja_carga_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1.[Hoja_carga_cabecera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_destinatario], T1.[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.Usuario_modificacion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_cabecera.Fecha_modificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[Hoja_carga_cabecera.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1.[Hoja_carga_cabecera.Fk_perfil_jornada])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Hoja_carga_cabecera.Id], \r\n" +
                "            T.Serie AS [Hoja_carga_cabecera.Serie], \r\n" +
                "            T.Numero AS [Hoja_carga_cabecera.Numero], \r\n" +
                "            T.Fk_centro AS [Hoja_carga_cabecera.Fk_centro], \r\n" +
                "            T.Fecha_hora AS [Hoja_carga_cabecera.Fecha_hora], \r\n" +
                "            T.Fecha_carga AS [Hoja_carga_cabecera.Fecha_carga], \r\n" +
                "            T.Fk_transportista AS [Hoja_carga_cabecera.Fk_transportista], \r\n" +
                "            T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], \r\n" +
                "            T.Matricula2 AS [Hoja_carga_cabecera.Matricula2], \r\n" +
                "            T.Fk_forma_envio AS [Hoja_carga_cabecera.Fk_forma_envio], \r\n" +
                "            T.Notas AS [Hoja_carga_cabecera.Notas], \r\n" +
                "            T.Notas_internas AS [Hoja_carga_cabecera.Notas_internas], \r\n" +
                "            T.Estado AS [Hoja_carga_cabecera.Estado], \r\n" +
                "            T.Total_palets AS [Hoja_carga_cabecera.Total_palets], \r\n" +
                "            T.Cantidad_total AS [Hoja_carga_cabecera.Cantidad_total], \r\n" +
                "            T.Peso_total AS [Hoja_carga_cabecera.Peso_total], \r\n" +
                "            T.Fk_portes AS [Hoja_carga_cabecera.Fk_portes], \r\n" +
                "            T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], \r\n" +
                "            T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], \r\n" +
                "            T.Peso_neto AS [Hoja_carga_cabecera.Peso_neto], \r\n" +
                "            T.Prioridad AS [Hoja_carga_cabecera.Prioridad], \r\n" +
                "            T.Impreso AS [Hoja_carga_cabecera.Impreso], \r\n" +
                "            T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_fin], \r\n" +
                "            T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], \r\n" +
                "            T.Emcs_aduana AS [Hoja_carga_cabecera.Emcs_aduana], \r\n" +
                "            T.Emcs_precintos AS [Hoja_carga_cabecera.Emcs_precintos], \r\n" +
                "            T.Pais_emcs AS [Hoja_carga_cabecera.Pais_emcs], \r\n" +
                "            T.Fk_destinatario AS [Hoja_carga_cabecera.Fk_destinatario], \r\n" +
                "            T.Fk_direccion_destinatario AS [Hoja_carga_cabecera.Fk_direccion_destinatario], \r\n" +
                "            T.Usuario_creacion AS [Hoja_carga_cabecera.Usuario_creacion], \r\n" +
                "            T.Usuario_modificacion AS [Hoja_carga_cabecera.Usuario_modificacion], \r\n" +
                "            T.Fecha_creacion AS [Hoja_carga_cabecera.Fecha_creacion], \r\n" +
                "            T.Fecha_modificacion AS [Hoja_carga_cabecera.Fecha_modificacion], \r\n" +
                "            T.Estado_control_carga AS [Hoja_carga_cabecera.Estado_control_carga], \r\n" +
                "            T.Notas_para_albaran AS [Hoja_carga_cabecera.Notas_para_albaran], \r\n" +
                "            T.Total_pales AS [Hoja_carga_cabecera.Total_pales], \r\n" +
                "            T.Fk_perfil_jornada AS [Hoja_carga_cabecera.Fk_perfil_jornada], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Hoja_carga_cabecera AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView137()
        {
            // Builds the view for Op_cierres from its 16 properties. The eighth, Añada, has a
            // non-ASCII letter. The inner SELECT reads it as T.[Añada] in brackets, and its alias
            // keeps the same spelling. The name must be spelled exactly as the property is, so the
            // source file's encoding has to keep the ñ intact, or the identifier no longer
            // resolves. The other fields, from Fecha to Coste_maximo, are copied unchanged.
            // Hora_inicio and Hora_fin stay separate from Fecha_inicio here, and the view combines
            // no date and time values.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Op_cierres",
                "\r\n    SELECT VALUE -- Constructing Op_cierres\r\n" +
                "        [SolrelorModel.Store.Op_cierres](T1.[Op_cierres.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op_cierres.Fk_op], T1.[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cierres.Ref_interna], T1.[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_cierres.Precio], T1.[Op_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[Op_cierres.Hora_fin], T1.[Op_cierres.Numero_personas], T1.[Op_cierres.Coste_minimo], T1.[Op_cierres.Coste_maximo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Op_cierres.Id], \r\n" +
                "            T.Fecha AS [Op_cierres.Fecha], \r\n" +
                "            T.Cantidad AS [Op_cierres.Cantidad], \r\n" +
                "            T.Fk_op AS [Op_cierres.Fk_op], \r\n" +
                "            T.Lote AS [Op_cierres.Lote], \r\n" +
                "            T.Lote_etiqueta AS [Op_cierres.Lote_etiqueta], \r\n" +
                "            T.Ref_interna AS [Op_cierres.Ref_interna], \r\n" +
                "            T.[Añada] AS [Op_cierres.Añada], \r\n" +
                "            T.Observaciones AS [Op_cierres.Observaciones], \r\n" +
                "            T.Precio AS [Op_cierres.Precio], \r\n" +
                "            T.Fecha_inicio AS [Op_cierres.Fecha_inicio], \r\n" +
                "            T.Hora_inicio AS [Op_cierres.Hora_inicio], \r\n" +
                "            T.Hora_fin AS [Op_cierres.Hora_fin], \r\n" +
                "            T.Numero_personas AS [Op_cierres.Numero_personas], \r\n" +
                "            T.Coste_minimo AS [Op_cierres.Coste_minimo], \r\n" +
                "            T.Coste_maximo AS [Op_cierres.Coste_maximo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Op_cierres AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView138()
        {
            // Builds the view for Personas_TPV from its eight properties, starting with Id.
            // Fk_municipio and Municipio are both carried across as separate columns, and the view
            // does not derive one from the other or check that they agree. Whatever the entity
            // holds in each is written as is. Like every view here, it reads all entities of
            // Entities.Personas_TPV with no WHERE clause, so each entity corresponds to exactly
            // one store row. The constructor receives the aliases in the same order as the inner
            // SELECT lists them.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Personas_TPV",
                "\r\n    SELECT VALUE -- Constructing Personas_TPV\r\n" +
                "        [SolrelorModel.Store.Personas_TPV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion], T1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TPV.Municipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Personas_TPV.Id], \r\n" +
                "            T.Nombre AS [Personas_TPV.Nombre], \r\n" +
                "            T.Direccion AS [Personas_TPV.Direccion], \r\n" +
                "            T.Codigo_postal AS [Personas_TPV.Codigo_postal], \r\n" +
                "            T.Fk_municipio AS [Personas_TPV.Fk_municipio], \r\n" +
                "            T.Municipio AS [Personas_TPV.Municipio], \r\n" +
                "            T.Telefono AS [Personas_TPV.Telefono], \r\n" +
                "            T.Email AS [Personas_TPV.Email], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Personas_TPV AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView139()
        {
            // Builds the view for Movimientos_caja from 15 properties. Its first argument is
            // Codigo rather than Id, so the leading position follows this type's own property
            // order and not a shared pattern. Fk_cierre_caja shares a name with the Cierres_caja
            // view below, but this view joins nothing and reads only Entities.Movimientos_caja.
            // Serie_factura and Numero_factura are two separate arguments, seventh and eighth
            // positions after Fk_cierre_caja. E_S, Importe and Cerrado_TPV are passed through
            // without any conversion or sign handling.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Movimientos_caja",
                "\r\n    SELECT VALUE -- Constructing Movimientos_caja\r\n" +
                "        [SolrelorModel.Store.Movimientos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[Movimientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T1.[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimientos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_caja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1.[Movimientos_caja.Fk_cc_contrapartida_contable], T1.[Movimientos_caja.Fk_forma_pago], T1.[Movimientos_caja.Fk_vencimiento])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Movimientos_caja.Codigo], \r\n" +
                "            T.Terminal AS [Movimientos_caja.Terminal], \r\n" +
                "            T.Fecha AS [Movimientos_caja.Fecha], \r\n" +
                "            T.E_S AS [Movimientos_caja.E_S], \r\n" +
                "            T.Importe AS [Movimientos_caja.Importe], \r\n" +
                "            T.Cerrado_TPV AS [Movimientos_caja.Cerrado_TPV], \r\n" +
                "            T.Fk_cierre_caja AS [Movimientos_caja.Fk_cierre_caja], \r\n" +
                "            T.Serie_factura AS [Movimientos_caja.Serie_factura], \r\n" +
                "            T.Numero_factura AS [Movimientos_caja.Numero_factura], \r\n" +
                "            T.Concepto AS [Movimientos_caja.Concepto], \r\n" +
                "            T.Usuario AS [Movimientos_caja.Usuario], \r\n" +
                "            T.Fecha_real AS [Movimientos_caja.Fecha_real], \r\n" +
                "            T.Fk_cc_contrapartida_contable AS [Movimientos_caja.Fk_cc_contrapartida_contable], \r\n" +
                "            T.Fk_forma_pago AS [Movimientos_caja.Fk_forma_pago], \r\n" +
                "            T.Fk_vencimiento AS [Movimientos_caja.Fk_vencimiento], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Movimientos_caja AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView140()
        {
            // Builds the view for Cierres_caja from 21 properties. The amount fields,
            // Importe_inicial, Importe_cierre_entradas, Importe_cierre_salidas,
            // Importe_final_caja, Importe_total_efectivo and Importe_diferencia_esperado_efectivo,
            // are each copied from the entity. Nothing here computes one from the others, so any
            // totals must already be set on the entity before it is saved. Usuario_Contabilizacion
            // keeps its mixed-case spelling in both the inner query and the alias.
            // Num_cierre_externo is the 21st and last argument.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Cierres_caja",
                "\r\n    SELECT VALUE -- Constructing Cierres_caja\r\n" +
                "        [SolrelorModel.Store.Cierres_caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_caja.Usuario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fecha_cierre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_operacion], T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T1.[Cierres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T1.[Cierres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esperado_efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja.Usuario_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_centro], T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Contabilizacion], T1.[Cierres_caja.Fk_asiento_contabilizacion], T1.[Cierres_caja.Num_cierre_externo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Cierres_caja.Id], \r\n" +
                "            T.Usuario_inicia AS [Cierres_caja.Usuario_inicia], \r\n" +
                "            T.Usuario_cierra AS [Cierres_caja.Usuario_cierra], \r\n" +
                "            T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertura_caja], \r\n" +
                "            T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], \r\n" +
                "            T.Importe_inicial AS [Cierres_caja.Importe_inicial], \r\n" +
                "            T.Fecha_operacion AS [Cierres_caja.Fecha_operacion], \r\n" +
                "            T.Terminal AS [Cierres_caja.Terminal], \r\n" +
                "            T.Importe_cierre_entradas AS [Cierres_caja.Importe_cierre_entradas], \r\n" +
                "            T.Importe_cierre_salidas AS [Cierres_caja.Importe_cierre_salidas], \r\n" +
                "            T.Importe_final_caja AS [Cierres_caja.Importe_final_caja], \r\n" +
                "            T.Importe_total_efectivo AS [Cierres_caja.Importe_total_efectivo], \r\n" +
                "            T.Importe_diferencia_esperado_efectivo AS [Cierres_caja.Importe_diferencia_esperado_efectivo], \r\n" +
                "            T.Modificado_importe_inicial AS [Cierres_caja.Modificado_importe_inicial], \r\n" +
                "            T.Usuario_modifica AS [Cierres_caja.Usuario_modifica], \r\n" +
                "            T.Fecha_modificacion AS [Cierres_caja.Fecha_modificacion], \r\n" +
                "            T.Fk_centro AS [Cierres_caja.Fk_centro], \r\n" +
                "            T.Fecha_hora_contabilizacion AS [Cierres_caja.Fecha_hora_contabilizacion], \r\n" +
                "            T.Usuario_Contabilizacion AS [Cierres_caja.Usuario_Contabilizacion], \r\n" +
                "            T.Fk_asiento_contabilizacion AS [Cierres_caja.Fk_asiento_contabilizacion], \r\n" +
                "            T.Num_cierre_externo AS [Cierres_caja.Num_cierre_externo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Cierres_caja AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView141()
        {
            // Builds the view for Movimientos_temporales, the second widest type here with 25
            // properties. SerieTipoDoc is written without underscores, unlike its neighbours, and
            // must keep that exact name. Precio_coste_articulo, Precio and Precio_coste_lote sit
            // 14th to 16th. Bultos, Cantidad and Importe_base follow at 17th to 19th. Importe_base
            // is read from the entity and not calculated from Cantidad and Precio.
            // Tipo_doc_asociado, Serie_doc_asociado and Numero_doc_asociado are three plain
            // columns, and the view does not look up the document they point to.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Movimientos_temporales",
                "\r\n    SELECT VALUE -- Constructing Movimientos_temporales\r\n" +
                "        [SolrelorModel.Store.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_temporales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temporales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_temporales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movimientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[Movimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[Movimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporales.Lote_etiqueta])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Movimientos_temporales.Id], \r\n" +
                "            T.E_S_N AS [Movimientos_temporales.E_S_N], \r\n" +
                "            T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], \r\n" +
                "            T.Fecha_hora_real AS [Movimientos_temporales.Fecha_hora_real], \r\n" +
                "            T.SerieTipoDoc AS [Movimientos_temporales.SerieTipoDoc], \r\n" +
                "            T.Tipo_movimiento AS [Movimientos_temporales.Tipo_movimiento], \r\n" +
                "            T.Movimiento AS [Movimientos_temporales.Movimiento], \r\n" +
                "            T.Linea AS [Movimientos_temporales.Linea], \r\n" +
                "            T.Articulo AS [Movimientos_temporales.Articulo], \r\n" +
                "            T.Articulo_descripcion AS [Movimientos_temporales.Articulo_descripcion], \r\n" +
                "            T.Almacen AS [Movimientos_temporales.Almacen], \r\n" +
                "            T.Lote AS [Movimientos_temporales.Lote], \r\n" +
                "            T.No_inventariable AS [Movimientos_temporales.No_inventariable], \r\n" +
                "            T.Precio_coste_articulo AS [Movimientos_temporales.Precio_coste_articulo], \r\n" +
                "            T.Precio AS [Movimientos_temporales.Precio], \r\n" +
                "            T.Precio_coste_lote AS [Movimientos_temporales.Precio_coste_lote], \r\n" +
                "            T.Bultos AS [Movimientos_temporales.Bultos], \r\n" +
                "            T.Cantidad AS [Movimientos_temporales.Cantidad], \r\n" +
                "            T.Importe_base AS [Movimientos_temporales.Importe_base], \r\n" +
                "            T.Usuario AS [Movimientos_temporales.Usuario], \r\n" +
                "            T.Tipo_doc_asociado AS [Movimientos_temporales.Tipo_doc_asociado], \r\n" +
                "            T.Serie_doc_asociado AS [Movimientos_temporales.Serie_doc_asociado], \r\n" +
                "            T.Numero_doc_asociado AS [Movimientos_temporales.Numero_doc_asociado], \r\n" +
                "            T.Fk_centro AS [Movimientos_temporales.Fk_centro], \r\n" +
                "            T.Lote_etiqueta AS [Movimientos_temporales.Lote_etiqueta], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Movimientos_temporales AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<String, String> GetView142()
        {
            // Builds the view for Facturas_simpl_formas_pago, which has four properties and no Id.
            // It starts with Serie and Numero, followed by Fk_forma_pago and Importe. The view
            // puts no restriction on how many rows share a Serie and Numero, since it copies each
            // entity to one row regardless. As in the other views, the constant _from0 column is
            // projected but left out of the constructor arguments. The four aliases must stay in
            // the order the store type declares its properties.
            return new global::System.Collections.Generic.KeyValuePair<String, String>(
                "SolrelorModelStoreContainer.Facturas_simpl_formas_pago",
                "\r\n    SELECT VALUE -- Constructing Facturas_simpl_formas_pago\r\n" +
                "        [SolrelorModel.Store.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Facturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Facturas_simpl_formas_pago.Importe])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [Facturas_simpl_formas_pago.Serie], \r\n" +
                "            T.Numero AS [Facturas_simpl_formas_pago.Numero], \r\n" +
                "            T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_pago], \r\n" +
                "            T.Importe AS [Facturas_simpl_formas_pago.Importe], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Facturas_simpl_formas_pago AS T\r\n" +
                "    ) AS T1");
        }
    }
}
