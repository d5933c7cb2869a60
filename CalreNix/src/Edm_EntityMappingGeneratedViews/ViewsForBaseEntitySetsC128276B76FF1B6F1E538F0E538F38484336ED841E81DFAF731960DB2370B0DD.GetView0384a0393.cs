/*
 * Each private method here builds the Entity SQL text of one view and returns it paired with the
 * name of a store entity set in AgrocoopModelStoreContainer. The view reads every row of a
 * conceptual set under Entities and rebuilds it as a row of the matching AgrocoopModel.Store type.
 * The query has two levels: an inner SELECT renames each source property to an alias, and an outer
 * SELECT VALUE passes those aliases to the store type's constructor. The methods share no state
 * and can run in any order; each one allocates its own StringBuilder, appends a single literal and
 * returns.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {

        /// <summary>
        /// Builds the view for the Liquidaciones store set, the widest in this group. Most aliases
        /// are bracketed dotted names such as [Liquidaciones.Fk_divisa], but some columns (Id,
        /// Serie, Numero, Fecha, Texto, Contador, Bloqueo, Matricula, Porte, Observaciones) use
        /// plain underscore aliases such as Liquidaciones_Id. The outer list must repeat each alias
        /// in exactly the form the inner SELECT gives it, so renaming one side alone leaves the
        /// outer reference unresolved.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView384()
        {
            // The argument is only the builder's starting capacity. If the appended text is
            // longer, the builder grows, and if it is shorter, the space goes unused. Changing the
            // number affects allocation but never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8674);
            // The verbatim @ literal keeps its line breaks, and that matters: "-- Constructing
            // Liquidaciones" is an Entity SQL line comment that ends at the newline. Joining the
            // lines would comment out the constructor call that follows. Constructor arguments are
            // positional, so their order must follow the property order of
            // AgrocoopModel.Store.Liquidaciones; swapping two same-typed columns would still parse
            // but would silently store each value in the other property.
            builder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones
        [AgrocoopModel.Store.Liquidaciones](T1.Liquidaciones_Id, T1.Liquidaciones_Serie, T1.Liquidaciones_Numero, T1.Liquidaciones_Fecha, T1.[Liquidaciones.Fk_divisa], T1.[Liquidaciones.Importe_final], T1.[Liquidaciones.Fk_persona], T1.[Liquidaciones.Tipo_liquidacion], T1.[Liquidaciones.Fk_Seccion], T1.[Liquidaciones.Fk_Campaña], T1.[Liquidaciones.Numero_factura_socio], T1.[Liquidaciones.Clase_liquidacion], T1.Liquidaciones_Texto, T1.[Liquidaciones.Importe_pagar], T1.[Liquidaciones.Importe_iva], T1.[Liquidaciones.Importe_irpf], T1.[Liquidaciones.Importe_base], T1.[Liquidaciones.Fecha_integracion], T1.[Liquidaciones.Fk_c_contable_integrada], T1.Liquidaciones_Contador, T1.[Liquidaciones.Fk_cuenta_banco_empresa], T1.[Liquidaciones.Importe_ret_antes_imp], T1.[Liquidaciones.Importe_ret_despues_imp], T1.[Liquidaciones.Importe_bruto], T1.[Liquidaciones.Importe_recargo], T1.[Liquidaciones.Importe_imp_incluidos], T1.[Liquidaciones.Importe_antes_penal], T1.[Liquidaciones.Importe_bonif], T1.[Liquidaciones.Importe_penal], T1.[Liquidaciones.Fk_direccion_fiscal], T1.[Liquidaciones.Fk_direccion_envio], T1.[Liquidaciones.Fk_forma_pago], T1.Liquidaciones_Bloqueo, T1.[Liquidaciones.Ivas_modificados], T1.[Liquidaciones.Regimen_ss], T1.[Liquidaciones.Num_liq_importada], T1.[Liquidaciones.Fecha_recepcion], T1.[Liquidaciones.Dev_serie], T1.[Liquidaciones.Dev_numero], T1.[Liquidaciones.Dev_descripcion], T1.[Liquidaciones.Fk_mot_devolucion], T1.[Liquidaciones.Dev_fecha], T1.[Liquidaciones.Fecha_cerrado], T1.[Liquidaciones.No_calcular_irpf], T1.[Liquidaciones.Fk_cuenta_banco_cliente], T1.[Liquidaciones.Codigo_transportista], T1.Liquidaciones_Matricula, T1.[Liquidaciones.Notas_internas], T1.[Liquidaciones.Notas_factura], T1.Liquidaciones_Porte, T1.[Liquidaciones.Forma_envio], T1.Liquidaciones_Observaciones, T1.[Liquidaciones.Observaciones_internas], T1.[Liquidaciones.Serie_liq_rectificada], T1.[Liquidaciones.Id_liq_rectificada], T1.[Liquidaciones.Numero_liq_rectificada], T1.[Liquidaciones.Fecha_liq_rectificada], T1.[Liquidaciones.Importe_pagos_cuenta], T1.[Liquidaciones.Numero_autofactura_persona], T1.[Liquidaciones.Fk_buzon_documentos], T1.[Liquidaciones.Num_asiento], T1.[Liquidaciones.Sistema_liquidaciones], T1.[Liquidaciones.Num_asiento2], T1.[Liquidaciones.Fk_libro], T1.[Liquidaciones.Libro_orden], T1.[Liquidaciones.numero_remesa], T1.[Liquidaciones.Gen_irpf_negativos], T1.[Liquidaciones.No_gen_venc_rect_y_borrar_pend_prov], T1.[Liquidaciones.Fk_empresa], T1.[Liquidaciones.Fk_centro], T1.[Liquidaciones.Fecha_creacion], T1.[Liquidaciones.Fecha_modificacion], T1.[Liquidaciones.Usuario_creacion], T1.[Liquidaciones.Usuario_modificacion], T1.[Liquidaciones.Fecha_validar_integracion], T1.[Liquidaciones.Tipo_precio_liq_trans], T1.[Liquidaciones.Fecha_operacion], T1.[Liquidaciones.Su_referencia], T1.[Liquidaciones.Serie_fac_proveedor], T1.[Liquidaciones.Numero_fac_proveedor], T1.[Liquidaciones.Id_filtro], T1.[Liquidaciones.Id_gen_otra_empresa])
    FROM (
        SELECT 
            T.Id AS Liquidaciones_Id, 
            T.Serie AS Liquidaciones_Serie, 
            T.Numero AS Liquidaciones_Numero, 
            T.Fecha AS Liquidaciones_Fecha, 
            T.Fk_divisa AS [Liquidaciones.Fk_divisa], 
            T.Importe_final AS [Liquidaciones.Importe_final], 
            T.Fk_persona AS [Liquidaciones.Fk_persona], 
            T.Tipo_liquidacion AS [Liquidaciones.Tipo_liquidacion], 
            T.Fk_Seccion AS [Liquidaciones.Fk_Seccion], 
            T.[Fk_Campaña] AS [Liquidaciones.Fk_Campaña], 
            T.Numero_factura_socio AS [Liquidaciones.Numero_factura_socio], 
            T.Clase_liquidacion AS [Liquidaciones.Clase_liquidacion], 
            T.Texto AS Liquidaciones_Texto, 
            T.Importe_pagar AS [Liquidaciones.Importe_pagar], 
            T.Importe_iva AS [Liquidaciones.Importe_iva], 
            T.Importe_irpf AS [Liquidaciones.Importe_irpf], 
            T.Importe_base AS [Liquidaciones.Importe_base], 
            T.Fecha_integracion AS [Liquidaciones.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [Liquidaciones.Fk_c_contable_integrada], 
            T.Contador AS Liquidaciones_Contador, 
            T.Fk_cuenta_banco_empresa AS [Liquidaciones.Fk_cuenta_banco_empresa], 
            T.Importe_ret_antes_imp AS [Liquidaciones.Importe_ret_antes_imp], 
            T.Importe_ret_despues_imp AS [Liquidaciones.Importe_ret_despues_imp], 
            T.Importe_bruto AS [Liquidaciones.Importe_bruto], 
            T.Importe_recargo AS [Liquidaciones.Importe_recargo], 
            T.Importe_imp_incluidos AS [Liquidaciones.Importe_imp_incluidos], 
            T.Importe_antes_penal AS [Liquidaciones.Importe_antes_penal], 
            T.Importe_bonif AS [Liquidaciones.Importe_bonif], 
            T.Importe_penal AS [Liquidaciones.Importe_penal], 
            T.Fk_direccion_fiscal AS [Liquidaciones.Fk_direccion_fiscal], 
            T.Fk_direccion_envio AS [Liquidaciones.Fk_direccion_envio], 
            T.Fk_forma_pago AS [Liquidaciones.Fk_forma_pago], 
            T.Bloqueo AS Liquidaciones_Bloqueo, 
            T.Ivas_modificados AS [Liquidaciones.Ivas_modificados], 
            T.Regimen_ss AS [Liquidaciones.Regimen_ss], 
            T.Num_liq_importada AS [Liquidaciones.Num_liq_importada], 
            T.Fecha_recepcion AS [Liquidaciones.Fecha_recepcion], 
            T.Dev_serie AS [Liquidaciones.Dev_serie], 
            T.Dev_numero AS [Liquidaciones.Dev_numero], 
            T.Dev_descripcion AS [Liquidaciones.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Liquidaciones.Fk_mot_devolucion], 
            T.Dev_fecha AS [Liquidaciones.Dev_fecha], 
            T.Fecha_cerrado AS [Liquidaciones.Fecha_cerrado], 
            T.No_calcular_irpf AS [Liquidaciones.No_calcular_irpf], 
            T.Fk_cuenta_banco_cliente AS [Liquidaciones.Fk_cuenta_banco_cliente], 
            T.Codigo_transportista AS [Liquidaciones.Codigo_transportista], 
            T.Matricula AS Liquidaciones_Matricula, 
            T.Notas_internas AS [Liquidaciones.Notas_internas], 
            T.Notas_factura AS [Liquidaciones.Notas_factura], 
            T.Porte AS Liquidaciones_Porte, 
            T.Forma_envio AS [Liquidaciones.Forma_envio], 
            T.Observaciones AS Liquidaciones_Observaciones, 
            T.Observaciones_internas AS [Liquidaciones.Observaciones_internas], 
            T.Serie_liq_rectificada AS [Liquidaciones.Serie_liq_rectificada], 
            T.Id_liq_rectificada AS [Liquidaciones.Id_liq_rectificada], 
            T.Numero_liq_rectificada AS [Liquidaciones.Numero_liq_rectificada], 
            T.Fecha_liq_rectificada AS [Liquidaciones.Fecha_liq_rectificada], 
            T.Importe_pagos_cuenta AS [Liquidaciones.Importe_pagos_cuenta], 
            T.Numero_autofactura_persona AS [Liquidaciones.Numero_autofactura_persona], 
            T.Fk_buzon_documentos AS [Liquidaciones.Fk_buzon_documentos], 
            T.Num_asiento AS [Liquidaciones.Num_asiento], 
            T.Sistema_liquidaciones AS [Liquidaciones.Sistema_liquidaciones], 
            T.Num_asiento2 AS [Liquidaciones.Num_asiento2], 
            T.Fk_libro AS [Liquidaciones.Fk_libro], 
            T.Libro_orden AS [Liquidaciones.Libro_orden], 
            T.numero_remesa AS [Liquidaciones.numero_remesa], 
            T.Gen_irpf_negativos AS [Liquidaciones.Gen_irpf_negativos], 
            T.No_gen_venc_rect_y_borrar_pend_prov AS [Liquidaciones.No_gen_venc_rect_y_borrar_pend_prov], 
            T.Fk_empresa AS [Liquidaciones.Fk_empresa], 
            T.Fk_centro AS [Liquidaciones.Fk_centro], 
            T.Fecha_creacion AS [Liquidaciones.Fecha_creacion], 
            T.Fecha_modificacion AS [Liquidaciones.Fecha_modificacion], 
            T.Usuario_creacion AS [Liquidaciones.Usuario_creacion], 
            T.Usuario_modificacion AS [Liquidaciones.Usuario_modificacion], 
            T.Fecha_validar_integracion AS [Liquidaciones.Fecha_validar_integracion], 
            T.Tipo_precio_liq_trans AS [Liquidaciones.Tipo_precio_liq_trans], 
            T.Fecha_operacion AS [Liquidaciones.Fecha_operacion], 
            T.Su_referencia AS [Liquidaciones.Su_referencia], 
            T.Serie_fac_proveedor AS [Liquidaciones.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [Liquidaciones.Numero_fac_proveedor], 
            T.Id_filtro AS [Liquidaciones.Id_filtro], 
            T.Id_gen_otra_empresa AS [Liquidaciones.Id_gen_otra_empresa], 
            True AS _from0
        FROM Entities.Liquidaciones AS T
    ) AS T1");
            // The key tells which store entity set this text describes, and ToString copies the
            // builder's contents into the returned value. Key and text are built together in one
            // method, so a view cannot end up under another set's name unless the literal string
            // here is edited.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Primas_articulo_maquina, with ten columns, all aliased in the
        /// bracketed dotted form. Tracing one column: the inner T.PPH becomes
        /// [Primas_articulo_maquina.PPH], which is the seventh name in the outer list. It is
        /// therefore the seventh constructor argument, after Id, Fk_articulo, Fk_maquina,
        /// Fecha_inicio, Produccion_hora and Personas_por_turno.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView385()
        {
            // Starting capacity only; the builder grows if the query is longer, so the text
            // returned is the same whatever this number is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1928);
            // Dotted aliases are wrapped in brackets because an unbracketed dot in Entity SQL
            // means member access. T1.Primas_articulo_maquina.Id would be read as a property path
            // rather than one column name.
            builder.Append(@"
    SELECT VALUE -- Constructing Primas_articulo_maquina
        [AgrocoopModel.Store.Primas_articulo_maquina](T1.[Primas_articulo_maquina.Id], T1.[Primas_articulo_maquina.Fk_articulo], T1.[Primas_articulo_maquina.Fk_maquina], T1.[Primas_articulo_maquina.Fecha_inicio], T1.[Primas_articulo_maquina.Produccion_hora], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[Primas_articulo_maquina.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Primas_articulo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desviacion_PPH])
    FROM (
        SELECT 
            T.Id AS [Primas_articulo_maquina.Id], 
            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], 
            T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], 
            T.Fecha_inicio AS [Primas_articulo_maquina.Fecha_inicio], 
            T.Produccion_hora AS [Primas_articulo_maquina.Produccion_hora], 
            T.Personas_por_turno AS [Primas_articulo_maquina.Personas_por_turno], 
            T.PPH AS [Primas_articulo_maquina.PPH], 
            T.Prima_prod_personal_directo AS [Primas_articulo_maquina.Prima_prod_personal_directo], 
            T.Prima_prod_personal_indirecto AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], 
            T.Pc_desviacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], 
            True AS _from0
        FROM Entities.Primas_articulo_maquina AS T
    ) AS T1");
            // Pairs the text with AgrocoopModelStoreContainer.Primas_articulo_maquina; the name
            // after the container prefix matches the set read in the inner FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Primas_articulo_maquina", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Liquidaciones_terceros, whose nine columns start with Serie and
        /// Numero rather than an Id. Like every view here, the query has no WHERE clause, so each
        /// row of Entities.Liquidaciones_terceros produces exactly one store row, and an empty
        /// source set yields an empty view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView386()
        {
            // Initial capacity only; it has no effect on the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1229);
            // The nine outer arguments map one to one onto the nine inner aliases in the same
            // order: Serie, Numero, Fecha, Tipo_liq_tercero, Tipo_calculo, Fk_operario,
            // Total_liquidacion, Usuario_creacion and Fecha_creacion. Adding a property to the
            // store type means adding it in both lists at its declared position.
            builder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones_terceros
        [AgrocoopModel.Store.Liquidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquidaciones_terceros.Numero], T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_terceros.Tipo_liq_tercero], T1.[Liquidaciones_terceros.Tipo_calculo], T1.[Liquidaciones_terceros.Fk_operario], T1.[Liquidaciones_terceros.Total_liquidacion], T1.[Liquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones_terceros.Fecha_creacion])
    FROM (
        SELECT 
            T.Serie AS [Liquidaciones_terceros.Serie], 
            T.Numero AS [Liquidaciones_terceros.Numero], 
            T.Fecha AS [Liquidaciones_terceros.Fecha], 
            T.Tipo_liq_tercero AS [Liquidaciones_terceros.Tipo_liq_tercero], 
            T.Tipo_calculo AS [Liquidaciones_terceros.Tipo_calculo], 
            T.Fk_operario AS [Liquidaciones_terceros.Fk_operario], 
            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquidacion], 
            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion], 
            T.Fecha_creacion AS [Liquidaciones_terceros.Fecha_creacion], 
            True AS _from0
        FROM Entities.Liquidaciones_terceros AS T
    ) AS T1");
            // The returned key names Liquidaciones_terceros, which differs from
            // Liquidaciones_terceros_lineas in the next method only by its suffix. Copying between
            // the two methods must carry the full set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_terceros", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Liquidaciones_terceros_lineas, with twenty-four columns that all use
        /// bracketed dotted aliases. Each property name appears three times: as the source column
        /// T.X, as the alias [Liquidaciones_terceros_lineas.X] and as
        /// T1.[Liquidaciones_terceros_lineas.X] in the constructor. All three must stay identical,
        /// spelling included, as with Prima_prod_personasl_indirecto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView387()
        {
            // Starting capacity for the builder; a longer query only causes the builder to grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3469);
            // Argument positions follow the inner column order. For example, Linea is the fourth
            // argument after Id, Serie and Numero, and Importe_prima_indirecta is the
            // twenty-fourth and last. Inserting a column in one list but not the other shifts
            // every later argument by one position.
            builder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas
        [AgrocoopModel.Store.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_lineas.Id], T1.[Liquidaciones_terceros_lineas.Serie], T1.[Liquidaciones_terceros_lineas.Numero], T1.[Liquidaciones_terceros_lineas.Linea], T1.[Liquidaciones_terceros_lineas.SerieTipoDoc], T1.[Liquidaciones_terceros_lineas.Serie_doc], T1.[Liquidaciones_terceros_lineas.Numero_doc], T1.[Liquidaciones_terceros_lineas.Fecha_doc], T1.[Liquidaciones_terceros_lineas.Cantidad_doc], T1.[Liquidaciones_terceros_lineas.Fk_centro], T1.[Liquidaciones_terceros_lineas.Fk_maquina], T1.[Liquidaciones_terceros_lineas.Prod_por_hora_teorico], T1.[Liquidaciones_terceros_lineas.PPH_teorico], T1.[Liquidaciones_terceros_lineas.Personas_por_turno_teorico], T1.[Liquidaciones_terceros_lineas.Personas_por_turno_real], T1.[Liquidaciones_terceros_lineas.Prima_prod_personal_directo], T1.[Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], T1.[Liquidaciones_terceros_lineas.Cantidad_horas_prod], T1.[Liquidaciones_terceros_lineas.Prod_por_hora_real], T1.[Liquidaciones_terceros_lineas.PPH_real], T1.[Liquidaciones_terceros_lineas.Cantidad_a_primar], T1.[Liquidaciones_terceros_lineas.Total_linea], T1.[Liquidaciones_terceros_lineas.Importe_prima_directa], T1.[Liquidaciones_terceros_lineas.Importe_prima_indirecta])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_terceros_lineas.Id], 
            T.Serie AS [Liquidaciones_terceros_lineas.Serie], 
            T.Numero AS [Liquidaciones_terceros_lineas.Numero], 
            T.Linea AS [Liquidaciones_terceros_lineas.Linea], 
            T.SerieTipoDoc AS [Liquidaciones_terceros_lineas.SerieTipoDoc], 
            T.Serie_doc AS [Liquidaciones_terceros_lineas.Serie_doc], 
            T.Numero_doc AS [Liquidaciones_terceros_lineas.Numero_doc], 
            T.Fecha_doc AS [Liquidaciones_terceros_lineas.Fecha_doc], 
            T.Cantidad_doc AS [Liquidaciones_terceros_lineas.Cantidad_doc], 
            T.Fk_centro AS [Liquidaciones_terceros_lineas.Fk_centro], 
            T.Fk_maquina AS [Liquidaciones_terceros_lineas.Fk_maquina], 
            T.Prod_por_hora_teorico AS [Liquidaciones_terceros_lineas.Prod_por_hora_teorico], 
            T.PPH_teorico AS [Liquidaciones_terceros_lineas.PPH_teorico], 
            T.Personas_por_turno_teorico AS [Liquidaciones_terceros_lineas.Personas_por_turno_teorico], 
            T.Personas_por_turno_real AS [Liquidaciones_terceros_lineas.Personas_por_turno_real], 
            T.Prima_prod_personal_directo AS [Liquidaciones_terceros_lineas.Prima_prod_personal_directo], 
            T.Prima_prod_personasl_indirecto AS [Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], 
            T.Cantidad_horas_prod AS [Liquidaciones_terceros_lineas.Cantidad_horas_prod], 
            T.Prod_por_hora_real AS [Liquidaciones_terceros_lineas.Prod_por_hora_real], 
            T.PPH_real AS [Liquidaciones_terceros_lineas.PPH_real], 
            T.Cantidad_a_primar AS [Liquidaciones_terceros_lineas.Cantidad_a_primar], 
            T.Total_linea AS [Liquidaciones_terceros_lineas.Total_linea], 
            T.Importe_prima_directa AS [Liquidaciones_terceros_lineas.Importe_prima_directa], 
            T.Importe_prima_indirecta AS [Liquidaciones_terceros_lineas.Importe_prima_indirecta], 
            True AS _from0
        FROM Entities.Liquidaciones_terceros_lineas AS T
    ) AS T1");
            // Returns the pair keyed by AgrocoopModelStoreContainer.Liquidaciones_terceros_lineas,
            // with the full query text as the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_terceros_lineas", builder.ToString());
        }

        /// <summary>
        /// Builds the smallest view in this group: Series_liquidaciones_terceros with two columns.
        /// For each source row, the result is one store row built as
        /// [AgrocoopModel.Store.Series_liquidaciones_terceros](Serie, Descripcion), with Serie in
        /// the first position and Descripcion in the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView388()
        {
            // Initial capacity only; it does not cap the length of the appended text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(490);
            // Even with two columns, the inner SELECT still renames both through dotted aliases,
            // and the outer constructor reads them back under the same bracketed names.
            builder.Append(@"
    SELECT VALUE -- Constructing Series_liquidaciones_terceros
        [AgrocoopModel.Store.Series_liquidaciones_terceros](T1.[Series_liquidaciones_terceros.Serie], T1.[Series_liquidaciones_terceros.Descripcion])
    FROM (
        SELECT 
            T.Serie AS [Series_liquidaciones_terceros.Serie], 
            T.Descripcion AS [Series_liquidaciones_terceros.Descripcion], 
            True AS _from0
        FROM Entities.Series_liquidaciones_terceros AS T
    ) AS T1");
            // Key and view text are returned together as one KeyValuePair, and nothing is kept on
            // the instance between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_liquidaciones_terceros", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Articulos_grupos_comisiones, a two-column set of Codigo and
        /// Descripcion. Here Codigo takes the first constructor position instead of Serie.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView389()
        {
            // Starting capacity only; the returned string depends solely on the appended literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(553);
            // Codigo and Descripcion enter the constructor in that order, following the inner
            // SELECT, so the first argument is always the source Codigo.
            builder.Append(@"
    SELECT VALUE -- Constructing Articulos_grupos_comisiones
        [AgrocoopModel.Store.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codigo], T1.[Articulos_grupos_comisiones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_comisiones.Codigo], 
            T.Descripcion AS [Articulos_grupos_comisiones.Descripcion], 
            True AS _from0
        FROM Entities.Articulos_grupos_comisiones AS T
    ) AS T1");
            // Pairs the text with AgrocoopModelStoreContainer.Articulos_grupos_comisiones.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_grupos_comisiones", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Personas_grupos_comisiones. It has the same shape as the method
        /// above, with Codigo and Descripcion, and differs only in the set and type names. Each
        /// copy still has to be edited on its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView390()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(528);
            // The store type, the alias prefix and the source set all spell
            // Personas_grupos_comisiones, and each of those places must change together.
            builder.Append(@"
    SELECT VALUE -- Constructing Personas_grupos_comisiones
        [AgrocoopModel.Store.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo], T1.[Personas_grupos_comisiones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_comisiones.Codigo], 
            T.Descripcion AS [Personas_grupos_comisiones.Descripcion], 
            True AS _from0
        FROM Entities.Personas_grupos_comisiones AS T
    ) AS T1");
            // Returns the pair keyed by AgrocoopModelStoreContainer.Personas_grupos_comisiones.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_grupos_comisiones", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Comisiones_grupos_articulo_persona with eleven columns, running from
        /// Id through three Fk_grupo_comision_* keys, a Fecha_desde/Fecha_hasta range, Tipo_calculo
        /// and two Valor/Importe pairs. The query copies the date columns as they are and does not
        /// filter on them, so every row appears whatever its range.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView391()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2444);
            // Position matters most where neighbouring columns look alike. Valor_comision1,
            // Importe_comision1, Valor_comision2 and Importe_comision2 are arguments eight to
            // eleven, and reordering them in only one list would swap the values between
            // properties if their types allow it.
            builder.Append(@"
    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona
        [AgrocoopModel.Store.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos_articulo_persona.Id], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], T1.[Comisiones_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_grupos_articulo_persona.Fecha_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1.[Comisiones_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona.Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1.[Comisiones_grupos_articulo_persona.Importe_comision2])
    FROM (
        SELECT 
            T.Id AS [Comisiones_grupos_articulo_persona.Id], 
            T.Fk_grupo_comision_persona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], 
            T.Fk_grupo_comision_articulo AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], 
            T.Fk_grupo_comision_representante AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], 
            T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], 
            T.Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], 
            T.Valor_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], 
            T.Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], 
            T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], 
            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe_comision2], 
            True AS _from0
        FROM Entities.Comisiones_grupos_articulo_persona AS T
    ) AS T1");
            // Pairs the text with AgrocoopModelStoreContainer.Comisiones_grupos_articulo_persona.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Comisiones_grupos_articulo_persona", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Operarios_historico with five columns: Id, Fk_operario, Fecha_alta,
        /// Fecha_baja and Observaciones. The view copies each value unchanged and applies no
        /// conversion or default to any of them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView392()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(993);
            // The five outer arguments follow the five inner aliases one to one, so Fecha_baja,
            // for example, is the fourth argument.
            builder.Append(@"
    SELECT VALUE -- Constructing Operarios_historico
        [AgrocoopModel.Store.Operarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_historico.Fk_operario], T1.[Operarios_historico.Fecha_alta], T1.[Operarios_historico.Fecha_baja], T1.[Operarios_historico.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Operarios_historico.Id], 
            T.Fk_operario AS [Operarios_historico.Fk_operario], 
            T.Fecha_alta AS [Operarios_historico.Fecha_alta], 
            T.Fecha_baja AS [Operarios_historico.Fecha_baja], 
            T.Observaciones AS [Operarios_historico.Observaciones], 
            True AS _from0
        FROM Entities.Operarios_historico AS T
    ) AS T1");
            // Returns the pair keyed by AgrocoopModelStoreContainer.Operarios_historico.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Operarios_historico", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Doc_transporte, the last set in this group, with six columns that
        /// start with Numero rather than an Id. As in the other methods, the inner FROM reads
        /// Entities.Doc_transporte and the outer constructor rebuilds
        /// AgrocoopModel.Store.Doc_transporte from the aliased columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView393()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(738);
            // Arguments in order are Numero, Fecha, Fk_empresa, Fk_persona, Usuario_creacion and
            // Fecha_creacion, matching the inner SELECT list position by position.
            builder.Append(@"
    SELECT VALUE -- Constructing Doc_transporte
        [AgrocoopModel.Store.Doc_transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1.[Doc_transporte.Fk_empresa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte.Usuario_creacion], T1.[Doc_transporte.Fecha_creacion])
    FROM (
        SELECT 
            T.Numero AS [Doc_transporte.Numero], 
            T.Fecha AS [Doc_transporte.Fecha], 
            T.Fk_empresa AS [Doc_transporte.Fk_empresa], 
            T.Fk_persona AS [Doc_transporte.Fk_persona], 
            T.Usuario_creacion AS [Doc_transporte.Usuario_creacion], 
            T.Fecha_creacion AS [Doc_transporte.Fecha_creacion], 
            True AS _from0
        FROM Entities.Doc_transporte AS T
    ) AS T1");
            // Returns the pair keyed by AgrocoopModelStoreContainer.Doc_transporte. Like every
            // method here, it builds a new string on each call and stores nothing on the instance.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Doc_transporte", builder.ToString());
        }
    }
}
