/*
 * Supplies the Entity Framework mapping layer with query views. Each view is a pair of an entity
 * set name and an Entity SQL text that rebuilds that set's entities from a store table. Every
 * method here has one shape: an inner SELECT reads each column of
 * AgrocoopModelStoreContainer.<table> under a bracketed alias "<Type>.<Column>", and the outer
 * SELECT VALUE passes those aliases to the AgrocoopModel.<Type> constructor. No view filters,
 * joins or converts values, so each store row yields one entity. The methods share no state and
 * can be called in any order, and each call returns an equal pair.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Traspasos_lineas set. The Key must name the conceptual
        /// set as container plus set ("Entities." prefix), and the Value must be a complete Entity
        /// SQL query. The method only allocates the pair around a constant literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView557()
        {
            // Type constructor arguments in Entity SQL are positional: they are taken in the order
            // the entity type declares its properties. The 17 values here must therefore keep the
            // declaration order of AgrocoopModel.Traspasos_lineas. Adding a table column means
            // adding an inner alias and an outer argument in the matching slot. Renaming an alias
            // on only one side leaves the outer query naming an alias the inner query no longer
            // defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Traspasos_lineas", @"
    SELECT VALUE -- Constructing Traspasos_lineas
        [AgrocoopModel.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])
    FROM (
        SELECT 
            T.Id AS [Traspasos_lineas.Id], 
            T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], 
            T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], 
            T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], 
            T.Fk_lote AS [Traspasos_lineas.Fk_lote], 
            T.Cantidad AS [Traspasos_lineas.Cantidad], 
            T.Observaciones AS [Traspasos_lineas.Observaciones], 
            T.Linea AS [Traspasos_lineas.Linea], 
            T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], 
            T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], 
            T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], 
            T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], 
            T.Peso_neto AS [Traspasos_lineas.Peso_neto], 
            T.Precio_origen AS [Traspasos_lineas.Precio_origen], 
            T.Precio_destino AS [Traspasos_lineas.Precio_destino], 
            T.Lote_destino AS [Traspasos_lineas.Lote_destino], 
            T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Traspasos_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Hoja_carga_cabecera. At 37 constructor arguments, it is
        /// the widest view in this part. Like the other two widest views, Cierres_caja with 21 and
        /// Movimientos_temporales with 25, it builds its text through a StringBuilder. The narrower
        /// views return the literal directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView558()
        {
            // The capacity only sizes the builder's first buffer. If the appended text is longer,
            // the builder grows, so edits to the query need no change to this number to stay
            // correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4207);
            // The whole verbatim literal goes in through one Append, so ToString yields exactly
            // this text, including the leading line break and indentation after the opening quote.
            // Entity SQL ignores that whitespace and the "-- Constructing" remark, which is a line
            // comment. Total_palets and Total_pales below are two distinct store columns, each
            // mapped to its own argument. Merging them would shift every later argument by one
            // position.
            builder.Append(@"
    SELECT VALUE -- Constructing Hoja_carga_cabecera
        [AgrocoopModel.Hoja_carga_cabecera](T1.[Hoja_carga_cabecera.Id], T1.[Hoja_carga_cabecera.Serie], T1.[Hoja_carga_cabecera.Numero], T1.[Hoja_carga_cabecera.Fk_centro], T1.[Hoja_carga_cabecera.Fecha_hora], T1.[Hoja_carga_cabecera.Fecha_carga], T1.[Hoja_carga_cabecera.Fk_transportista], T1.[Hoja_carga_cabecera.Matricula1], T1.[Hoja_carga_cabecera.Matricula2], T1.[Hoja_carga_cabecera.Fk_forma_envio], T1.[Hoja_carga_cabecera.Notas], T1.[Hoja_carga_cabecera.Notas_internas], T1.[Hoja_carga_cabecera.Estado], T1.[Hoja_carga_cabecera.Total_palets], T1.[Hoja_carga_cabecera.Cantidad_total], T1.[Hoja_carga_cabecera.Peso_total], T1.[Hoja_carga_cabecera.Fk_portes], T1.[Hoja_carga_cabecera.Fk_incoterm], T1.[Hoja_carga_cabecera.Peso_bruto], T1.[Hoja_carga_cabecera.Peso_neto], T1.[Hoja_carga_cabecera.Prioridad], T1.[Hoja_carga_cabecera.Impreso], T1.[Hoja_carga_cabecera.Fecha_hora_carga_fin], T1.[Hoja_carga_cabecera.Usuario_fin], T1.[Hoja_carga_cabecera.Emcs_aduana], T1.[Hoja_carga_cabecera.Emcs_precintos], T1.[Hoja_carga_cabecera.Pais_emcs], T1.[Hoja_carga_cabecera.Fk_destinatario], T1.[Hoja_carga_cabecera.Fk_direccion_destinatario], T1.[Hoja_carga_cabecera.Usuario_creacion], T1.[Hoja_carga_cabecera.Usuario_modificacion], T1.[Hoja_carga_cabecera.Fecha_creacion], T1.[Hoja_carga_cabecera.Fecha_modificacion], T1.[Hoja_carga_cabecera.Estado_control_carga], T1.[Hoja_carga_cabecera.Notas_para_albaran], T1.[Hoja_carga_cabecera.Total_pales], T1.[Hoja_carga_cabecera.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Hoja_carga_cabecera.Id], 
            T.Serie AS [Hoja_carga_cabecera.Serie], 
            T.Numero AS [Hoja_carga_cabecera.Numero], 
            T.Fk_centro AS [Hoja_carga_cabecera.Fk_centro], 
            T.Fecha_hora AS [Hoja_carga_cabecera.Fecha_hora], 
            T.Fecha_carga AS [Hoja_carga_cabecera.Fecha_carga], 
            T.Fk_transportista AS [Hoja_carga_cabecera.Fk_transportista], 
            T.Matricula1 AS [Hoja_carga_cabecera.Matricula1], 
            T.Matricula2 AS [Hoja_carga_cabecera.Matricula2], 
            T.Fk_forma_envio AS [Hoja_carga_cabecera.Fk_forma_envio], 
            T.Notas AS [Hoja_carga_cabecera.Notas], 
            T.Notas_internas AS [Hoja_carga_cabecera.Notas_internas], 
            T.Estado AS [Hoja_carga_cabecera.Estado], 
            T.Total_palets AS [Hoja_carga_cabecera.Total_palets], 
            T.Cantidad_total AS [Hoja_carga_cabecera.Cantidad_total], 
            T.Peso_total AS [Hoja_carga_cabecera.Peso_total], 
            T.Fk_portes AS [Hoja_carga_cabecera.Fk_portes], 
            T.Fk_incoterm AS [Hoja_carga_cabecera.Fk_incoterm], 
            T.Peso_bruto AS [Hoja_carga_cabecera.Peso_bruto], 
            T.Peso_neto AS [Hoja_carga_cabecera.Peso_neto], 
            T.Prioridad AS [Hoja_carga_cabecera.Prioridad], 
            T.Impreso AS [Hoja_carga_cabecera.Impreso], 
            T.Fecha_hora_carga_fin AS [Hoja_carga_cabecera.Fecha_hora_carga_fin], 
            T.Usuario_fin AS [Hoja_carga_cabecera.Usuario_fin], 
            T.Emcs_aduana AS [Hoja_carga_cabecera.Emcs_aduana], 
            T.Emcs_precintos AS [Hoja_carga_cabecera.Emcs_precintos], 
            T.Pais_emcs AS [Hoja_carga_cabecera.Pais_emcs], 
            T.Fk_destinatario AS [Hoja_carga_cabecera.Fk_destinatario], 
            T.Fk_direccion_destinatario AS [Hoja_carga_cabecera.Fk_direccion_destinatario], 
            T.Usuario_creacion AS [Hoja_carga_cabecera.Usuario_creacion], 
            T.Usuario_modificacion AS [Hoja_carga_cabecera.Usuario_modificacion], 
            T.Fecha_creacion AS [Hoja_carga_cabecera.Fecha_creacion], 
            T.Fecha_modificacion AS [Hoja_carga_cabecera.Fecha_modificacion], 
            T.Estado_control_carga AS [Hoja_carga_cabecera.Estado_control_carga], 
            T.Notas_para_albaran AS [Hoja_carga_cabecera.Notas_para_albaran], 
            T.Total_pales AS [Hoja_carga_cabecera.Total_pales], 
            T.Fk_perfil_jornada AS [Hoja_carga_cabecera.Fk_perfil_jornada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Hoja_carga_cabecera AS T
    ) AS T1");
            // The pair is built only after the text is complete. The result has the same Key/Value
            // shape as the methods that return a literal in one expression.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Hoja_carga_cabecera", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Entities.Op_cierres, which has 16 constructor arguments. Every
        /// column is projected unchanged, so values such as Precio or the Coste_minimo/Coste_maximo
        /// pair arrive as stored, with no check that one is below the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView559()
        {
            // The store column Añada is written as T.[Añada], an escaped identifier, while the
            // other store columns appear bare. Its alias, like every alias, is bracketed too.
            // Dropping the brackets would leave a non-ASCII name to the parser's plain identifier
            // rules. Keeping both the column and the alias bracketed matches how the outer
            // T1.[Op_cierres.Añada] refers to it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_cierres", @"
    SELECT VALUE -- Constructing Op_cierres
        [AgrocoopModel.Op_cierres](T1.[Op_cierres.Id], T1.[Op_cierres.Fecha], T1.[Op_cierres.Cantidad], T1.[Op_cierres.Fk_op], T1.[Op_cierres.Lote], T1.[Op_cierres.Lote_etiqueta], T1.[Op_cierres.Ref_interna], T1.[Op_cierres.Añada], T1.[Op_cierres.Observaciones], T1.[Op_cierres.Precio], T1.[Op_cierres.Fecha_inicio], T1.[Op_cierres.Hora_inicio], T1.[Op_cierres.Hora_fin], T1.[Op_cierres.Numero_personas], T1.[Op_cierres.Coste_minimo], T1.[Op_cierres.Coste_maximo])
    FROM (
        SELECT 
            T.Id AS [Op_cierres.Id], 
            T.Fecha AS [Op_cierres.Fecha], 
            T.Cantidad AS [Op_cierres.Cantidad], 
            T.Fk_op AS [Op_cierres.Fk_op], 
            T.Lote AS [Op_cierres.Lote], 
            T.Lote_etiqueta AS [Op_cierres.Lote_etiqueta], 
            T.Ref_interna AS [Op_cierres.Ref_interna], 
            T.[Añada] AS [Op_cierres.Añada], 
            T.Observaciones AS [Op_cierres.Observaciones], 
            T.Precio AS [Op_cierres.Precio], 
            T.Fecha_inicio AS [Op_cierres.Fecha_inicio], 
            T.Hora_inicio AS [Op_cierres.Hora_inicio], 
            T.Hora_fin AS [Op_cierres.Hora_fin], 
            T.Numero_personas AS [Op_cierres.Numero_personas], 
            T.Coste_minimo AS [Op_cierres.Coste_minimo], 
            T.Coste_maximo AS [Op_cierres.Coste_maximo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Op_cierres AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Personas_TPV, with 8 constructor arguments: an Id followed
        /// by contact and address fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView560()
        {
            // A bracketed alias such as [Personas_TPV.Nombre] is one identifier that contains a
            // dot, not member access on something called Personas_TPV. The outer
            // T1.[Personas_TPV.Nombre] reads it as a column of the T1 row. Each inner row also
            // carries _from0, a constant True. The inner SELECT therefore has one column more than
            // the constructor receives: 9 against 8 here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_TPV", @"
    SELECT VALUE -- Constructing Personas_TPV
        [AgrocoopModel.Personas_TPV](T1.[Personas_TPV.Id], T1.[Personas_TPV.Nombre], T1.[Personas_TPV.Direccion], T1.[Personas_TPV.Codigo_postal], T1.[Personas_TPV.Fk_municipio], T1.[Personas_TPV.Municipio], T1.[Personas_TPV.Telefono], T1.[Personas_TPV.Email])
    FROM (
        SELECT 
            T.Id AS [Personas_TPV.Id], 
            T.Nombre AS [Personas_TPV.Nombre], 
            T.Direccion AS [Personas_TPV.Direccion], 
            T.Codigo_postal AS [Personas_TPV.Codigo_postal], 
            T.Fk_municipio AS [Personas_TPV.Fk_municipio], 
            T.Municipio AS [Personas_TPV.Municipio], 
            T.Telefono AS [Personas_TPV.Telefono], 
            T.Email AS [Personas_TPV.Email], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_TPV AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Movimientos_caja, with 15 constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView561()
        {
            // Unlike most views in this part, the first argument is Codigo rather than Id, and
            // Terminal comes second. The slots follow the entity's declared property order.
            // Swapping those two would hand each value to the other property or fail type
            // checking. Cerrado_TPV and Fk_cierre_caja are copied as stored; this view does not
            // relate them to the Cierres_caja rows built in GetView562.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movimientos_caja", @"
    SELECT VALUE -- Constructing Movimientos_caja
        [AgrocoopModel.Movimientos_caja](T1.[Movimientos_caja.Codigo], T1.[Movimientos_caja.Terminal], T1.[Movimientos_caja.Fecha], T1.[Movimientos_caja.E_S], T1.[Movimientos_caja.Importe], T1.[Movimientos_caja.Cerrado_TPV], T1.[Movimientos_caja.Fk_cierre_caja], T1.[Movimientos_caja.Serie_factura], T1.[Movimientos_caja.Numero_factura], T1.[Movimientos_caja.Concepto], T1.[Movimientos_caja.Usuario], T1.[Movimientos_caja.Fecha_real], T1.[Movimientos_caja.Fk_cc_contrapartida_contable], T1.[Movimientos_caja.Fk_forma_pago], T1.[Movimientos_caja.Fk_vencimiento])
    FROM (
        SELECT 
            T.Codigo AS [Movimientos_caja.Codigo], 
            T.Terminal AS [Movimientos_caja.Terminal], 
            T.Fecha AS [Movimientos_caja.Fecha], 
            T.E_S AS [Movimientos_caja.E_S], 
            T.Importe AS [Movimientos_caja.Importe], 
            T.Cerrado_TPV AS [Movimientos_caja.Cerrado_TPV], 
            T.Fk_cierre_caja AS [Movimientos_caja.Fk_cierre_caja], 
            T.Serie_factura AS [Movimientos_caja.Serie_factura], 
            T.Numero_factura AS [Movimientos_caja.Numero_factura], 
            T.Concepto AS [Movimientos_caja.Concepto], 
            T.Usuario AS [Movimientos_caja.Usuario], 
            T.Fecha_real AS [Movimientos_caja.Fecha_real], 
            T.Fk_cc_contrapartida_contable AS [Movimientos_caja.Fk_cc_contrapartida_contable], 
            T.Fk_forma_pago AS [Movimientos_caja.Fk_forma_pago], 
            T.Fk_vencimiento AS [Movimientos_caja.Fk_vencimiento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Movimientos_caja AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Entities.Cierres_caja, with 21 constructor arguments, through the
        /// same builder pattern as GetView558.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView562()
        {
            // As in GetView558, this capacity is only an initial buffer size; longer text still
            // fits because the builder grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2573);
            // Amounts such as Importe_inicial, Importe_final_caja and
            // Importe_diferencia_esperado_efectivo are projected unchanged. The view computes no
            // totals or differences; whatever the table holds is what the entity receives.
            builder.Append(@"
    SELECT VALUE -- Constructing Cierres_caja
        [AgrocoopModel.Cierres_caja](T1.[Cierres_caja.Id], T1.[Cierres_caja.Usuario_inicia], T1.[Cierres_caja.Usuario_cierra], T1.[Cierres_caja.Fecha_apertura_caja], T1.[Cierres_caja.Fecha_cierre_caja], T1.[Cierres_caja.Importe_inicial], T1.[Cierres_caja.Fecha_operacion], T1.[Cierres_caja.Terminal], T1.[Cierres_caja.Importe_cierre_entradas], T1.[Cierres_caja.Importe_cierre_salidas], T1.[Cierres_caja.Importe_final_caja], T1.[Cierres_caja.Importe_total_efectivo], T1.[Cierres_caja.Importe_diferencia_esperado_efectivo], T1.[Cierres_caja.Modificado_importe_inicial], T1.[Cierres_caja.Usuario_modifica], T1.[Cierres_caja.Fecha_modificacion], T1.[Cierres_caja.Fk_centro], T1.[Cierres_caja.Fecha_hora_contabilizacion], T1.[Cierres_caja.Usuario_Contabilizacion], T1.[Cierres_caja.Fk_asiento_contabilizacion], T1.[Cierres_caja.Num_cierre_externo])
    FROM (
        SELECT 
            T.Id AS [Cierres_caja.Id], 
            T.Usuario_inicia AS [Cierres_caja.Usuario_inicia], 
            T.Usuario_cierra AS [Cierres_caja.Usuario_cierra], 
            T.Fecha_apertura_caja AS [Cierres_caja.Fecha_apertura_caja], 
            T.Fecha_cierre_caja AS [Cierres_caja.Fecha_cierre_caja], 
            T.Importe_inicial AS [Cierres_caja.Importe_inicial], 
            T.Fecha_operacion AS [Cierres_caja.Fecha_operacion], 
            T.Terminal AS [Cierres_caja.Terminal], 
            T.Importe_cierre_entradas AS [Cierres_caja.Importe_cierre_entradas], 
            T.Importe_cierre_salidas AS [Cierres_caja.Importe_cierre_salidas], 
            T.Importe_final_caja AS [Cierres_caja.Importe_final_caja], 
            T.Importe_total_efectivo AS [Cierres_caja.Importe_total_efectivo], 
            T.Importe_diferencia_esperado_efectivo AS [Cierres_caja.Importe_diferencia_esperado_efectivo], 
            T.Modificado_importe_inicial AS [Cierres_caja.Modificado_importe_inicial], 
            T.Usuario_modifica AS [Cierres_caja.Usuario_modifica], 
            T.Fecha_modificacion AS [Cierres_caja.Fecha_modificacion], 
            T.Fk_centro AS [Cierres_caja.Fk_centro], 
            T.Fecha_hora_contabilizacion AS [Cierres_caja.Fecha_hora_contabilizacion], 
            T.Usuario_Contabilizacion AS [Cierres_caja.Usuario_Contabilizacion], 
            T.Fk_asiento_contabilizacion AS [Cierres_caja.Fk_asiento_contabilizacion], 
            T.Num_cierre_externo AS [Cierres_caja.Num_cierre_externo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Cierres_caja AS T
    ) AS T1");
            // The key is "Entities.Cierres_caja", matching the set named after "Constructing" in
            // the text. Key and query must describe the same set, or the view would be registered
            // under the wrong name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cierres_caja", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Entities.Movimientos_temporales, with 25 constructor arguments,
        /// built like GetView558 and GetView562.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView563()
        {
            // Like the other builder capacities, this only sets the initial buffer and does not
            // limit the text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3016);
            // Text fields such as Articulo_descripcion are read straight from the store alongside
            // Articulo. The view does no lookup against another table, so both come from this row.
            // E_S_N, SerieTipoDoc and the three *_doc_asociado columns are copied as they are.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos_temporales
        [AgrocoopModel.Movimientos_temporales](T1.[Movimientos_temporales.Id], T1.[Movimientos_temporales.E_S_N], T1.[Movimientos_temporales.Fecha_hora], T1.[Movimientos_temporales.Fecha_hora_real], T1.[Movimientos_temporales.SerieTipoDoc], T1.[Movimientos_temporales.Tipo_movimiento], T1.[Movimientos_temporales.Movimiento], T1.[Movimientos_temporales.Linea], T1.[Movimientos_temporales.Articulo], T1.[Movimientos_temporales.Articulo_descripcion], T1.[Movimientos_temporales.Almacen], T1.[Movimientos_temporales.Lote], T1.[Movimientos_temporales.No_inventariable], T1.[Movimientos_temporales.Precio_coste_articulo], T1.[Movimientos_temporales.Precio], T1.[Movimientos_temporales.Precio_coste_lote], T1.[Movimientos_temporales.Bultos], T1.[Movimientos_temporales.Cantidad], T1.[Movimientos_temporales.Importe_base], T1.[Movimientos_temporales.Usuario], T1.[Movimientos_temporales.Tipo_doc_asociado], T1.[Movimientos_temporales.Serie_doc_asociado], T1.[Movimientos_temporales.Numero_doc_asociado], T1.[Movimientos_temporales.Fk_centro], T1.[Movimientos_temporales.Lote_etiqueta])
    FROM (
        SELECT 
            T.Id AS [Movimientos_temporales.Id], 
            T.E_S_N AS [Movimientos_temporales.E_S_N], 
            T.Fecha_hora AS [Movimientos_temporales.Fecha_hora], 
            T.Fecha_hora_real AS [Movimientos_temporales.Fecha_hora_real], 
            T.SerieTipoDoc AS [Movimientos_temporales.SerieTipoDoc], 
            T.Tipo_movimiento AS [Movimientos_temporales.Tipo_movimiento], 
            T.Movimiento AS [Movimientos_temporales.Movimiento], 
            T.Linea AS [Movimientos_temporales.Linea], 
            T.Articulo AS [Movimientos_temporales.Articulo], 
            T.Articulo_descripcion AS [Movimientos_temporales.Articulo_descripcion], 
            T.Almacen AS [Movimientos_temporales.Almacen], 
            T.Lote AS [Movimientos_temporales.Lote], 
            T.No_inventariable AS [Movimientos_temporales.No_inventariable], 
            T.Precio_coste_articulo AS [Movimientos_temporales.Precio_coste_articulo], 
            T.Precio AS [Movimientos_temporales.Precio], 
            T.Precio_coste_lote AS [Movimientos_temporales.Precio_coste_lote], 
            T.Bultos AS [Movimientos_temporales.Bultos], 
            T.Cantidad AS [Movimientos_temporales.Cantidad], 
            T.Importe_base AS [Movimientos_temporales.Importe_base], 
            T.Usuario AS [Movimientos_temporales.Usuario], 
            T.Tipo_doc_asociado AS [Movimientos_temporales.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Movimientos_temporales.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Movimientos_temporales.Numero_doc_asociado], 
            T.Fk_centro AS [Movimientos_temporales.Fk_centro], 
            T.Lote_etiqueta AS [Movimientos_temporales.Lote_etiqueta], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Movimientos_temporales AS T
    ) AS T1");
            // The key "Entities.Movimientos_temporales" names the conceptual set. The FROM clause
            // reads the store-side table of the same name in AgrocoopModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movimientos_temporales", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Entities.Facturas_simpl_formas_pago, the narrowest view in this
        /// part with 4 constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView564()
        {
            // This entity has no Id column. Its arguments are Serie, Numero, Fk_forma_pago and
            // Importe, in that order, so the inner SELECT has 5 columns once _from0 is counted.
            // Any new column must be added both as an inner alias and as an outer argument at its
            // declared position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_formas_pago", @"
    SELECT VALUE -- Constructing Facturas_simpl_formas_pago
        [AgrocoopModel.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Facturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Facturas_simpl_formas_pago.Importe])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_formas_pago.Serie], 
            T.Numero AS [Facturas_simpl_formas_pago.Numero], 
            T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_pago], 
            T.Importe AS [Facturas_simpl_formas_pago.Importe], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Facturas_simpl_formas_pago AS T
    ) AS T1");
        }
    }
}
