/*
 * Supplies Entity SQL views for eight store-side tables, each rebuilding store rows from the
 * conceptual entity set of the same name. Each private method returns a KeyValuePair: the key is
 * the store extent name with the AgrocoopModelStoreContainer prefix, and the value is the query
 * text. No method shares state with another, and they need no call order. Every query has two
 * layers. An inner SELECT reads each property of Entities.X under an alias, and an outer SELECT
 * VALUE passes those aliases by position to the constructor of the matching AgrocoopModel.Store
 * type. Some methods return the verbatim literal directly and others pass it through a
 * StringBuilder first, which gives the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Entidades_bancarias. Its 14 properties pass through unchanged,
        /// listed in the same order in the inner SELECT and in the constructor call, because the
        /// constructor takes values by position. For example, the first argument,
        /// T1.[Entidades_bancarias.Codigo], is the first inner column, T.Codigo, renamed. Adding or
        /// dropping a store column means editing both lists at the same position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView187()
        {
            // The verbatim literal opens with a line break, so the query starts with whitespace,
            // which Entity SQL ignores. The "-- Constructing" text is an Entity SQL comment that
            // runs to the end of its line. The line break after it is what keeps the constructor
            // line from being commented out, so the two must not be joined. Every alias here
            // contains a dot and so is bracketed, and the outer references repeat the exact
            // bracketed spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Entidades_bancarias", @"
    SELECT VALUE -- Constructing Entidades_bancarias
        [AgrocoopModel.Store.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])
    FROM (
        SELECT 
            T.Codigo AS [Entidades_bancarias.Codigo], 
            T.Descripcion AS [Entidades_bancarias.Descripcion], 
            T.Cif AS [Entidades_bancarias.Cif], 
            T.Direccion1 AS [Entidades_bancarias.Direccion1], 
            T.Direccion2 AS [Entidades_bancarias.Direccion2], 
            T.C_postal AS [Entidades_bancarias.C_postal], 
            T.Poblacion AS [Entidades_bancarias.Poblacion], 
            T.Provincia AS [Entidades_bancarias.Provincia], 
            T.Codigo_pais AS [Entidades_bancarias.Codigo_pais], 
            T.Telefono AS [Entidades_bancarias.Telefono], 
            T.Fax AS [Entidades_bancarias.Fax], 
            T.Web AS [Entidades_bancarias.Web], 
            T.Bic AS [Entidades_bancarias.Bic], 
            T.S_credito AS [Entidades_bancarias.S_credito], 
            True AS _from0
        FROM Entities.Entidades_bancarias AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Traspasos. It builds a constructor call with 23 positional
        /// arguments, taken from 23 inner columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView188()
        {
            // 2205 is only the builder's starting capacity. If the query text is longer, the
            // builder grows, so a wrong figure changes allocation but never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2205);
            // Traspasos mixes two alias styles. Some columns get a plain alias such as
            // Traspasos_Id or Traspasos_Matricula1, and others a dotted, bracketed one such as
            // [Traspasos.Fk_serie]. Each outer reference must use exactly the alias its inner
            // column declares, so T1.Traspasos_Id has no brackets while T1.[Traspasos.Fk_serie]
            // needs them.
            builder.Append(@"
    SELECT VALUE -- Constructing Traspasos
        [AgrocoopModel.Store.Traspasos](T1.Traspasos_Id, T1.[Traspasos.Fk_serie], T1.Traspasos_Numero, T1.Traspasos_Fecha, T1.[Traspasos.Fecha_salida], T1.[Traspasos.Fecha_llegada], T1.Traspasos_Observaciones, T1.[Traspasos.Fk_centro_origen], T1.[Traspasos.Fk_centro_destino], T1.Traspasos_Estado, T1.[Traspasos.Fecha_interna_envio], T1.[Traspasos.Fecha_interna_recepcion], T1.[Traspasos.Usuario_envio], T1.[Traspasos.Usuario_recepcion], T1.[Traspasos.Peso_bruto], T1.[Traspasos.Peso_neto], T1.[Traspasos.Usuario_creacion], T1.[Traspasos.Fecha_creacion], T1.[Traspasos.Numero_EMCS], T1.[Traspasos.Fecha_presentacion_EMCS], T1.Traspasos_Matricula1, T1.Traspasos_Matricula2, T1.[Traspasos.Fk_transportista])
    FROM (
        SELECT 
            T.Id AS Traspasos_Id, 
            T.Fk_serie AS [Traspasos.Fk_serie], 
            T.Numero AS Traspasos_Numero, 
            T.Fecha AS Traspasos_Fecha, 
            T.Fecha_salida AS [Traspasos.Fecha_salida], 
            T.Fecha_llegada AS [Traspasos.Fecha_llegada], 
            T.Observaciones AS Traspasos_Observaciones, 
            T.Fk_centro_origen AS [Traspasos.Fk_centro_origen], 
            T.Fk_centro_destino AS [Traspasos.Fk_centro_destino], 
            T.Estado AS Traspasos_Estado, 
            T.Fecha_interna_envio AS [Traspasos.Fecha_interna_envio], 
            T.Fecha_interna_recepcion AS [Traspasos.Fecha_interna_recepcion], 
            T.Usuario_envio AS [Traspasos.Usuario_envio], 
            T.Usuario_recepcion AS [Traspasos.Usuario_recepcion], 
            T.Peso_bruto AS [Traspasos.Peso_bruto], 
            T.Peso_neto AS [Traspasos.Peso_neto], 
            T.Usuario_creacion AS [Traspasos.Usuario_creacion], 
            T.Fecha_creacion AS [Traspasos.Fecha_creacion], 
            T.Numero_EMCS AS [Traspasos.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [Traspasos.Fecha_presentacion_EMCS], 
            T.Matricula1 AS Traspasos_Matricula1, 
            T.Matricula2 AS Traspasos_Matricula2, 
            T.Fk_transportista AS [Traspasos.Fk_transportista], 
            True AS _from0
        FROM Entities.Traspasos AS T
    ) AS T1");
            // The builder holds only the one appended literal, so ToString yields that query
            // unchanged. It is paired with the Traspasos extent name, which has to match the store
            // type the query constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Traspasos", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Previsiones, with 17 properties. Id is the 12th constructor
        /// argument rather than the first. Arguments follow the order of the store type's
        /// properties, not key-first, so moving Id to the front would hand values to the wrong
        /// properties or fail type checking.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView189()
        {
            // Plain aliases (Previsiones_Serie, Previsiones_Numero, Previsiones_Representante1 and
            // 2, Previsiones_Bloqueo, Previsiones_Id) and dotted bracketed ones appear side by
            // side. The outer list spells each one exactly as the inner SELECT declares it.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Previsiones", @"
    SELECT VALUE -- Constructing Previsiones
        [AgrocoopModel.Store.Previsiones](T1.Previsiones_Serie, T1.Previsiones_Numero, T1.[Previsiones.Fecha_hora], T1.[Previsiones.Fecha_hora_real], T1.[Previsiones.Codigo_cliente], T1.Previsiones_Representante1, T1.Previsiones_Representante2, T1.Previsiones_Bloqueo, T1.[Previsiones.Total_factura], T1.[Previsiones.Compra_venta], T1.[Previsiones.Fk_centro], T1.Previsiones_Id, T1.[Previsiones.Usuario_creacion], T1.[Previsiones.Usuario_modificacion], T1.[Previsiones.Fecha_creacion], T1.[Previsiones.Notas_factura], T1.[Previsiones.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS Previsiones_Serie, 
            T.Numero AS Previsiones_Numero, 
            T.Fecha_hora AS [Previsiones.Fecha_hora], 
            T.Fecha_hora_real AS [Previsiones.Fecha_hora_real], 
            T.Codigo_cliente AS [Previsiones.Codigo_cliente], 
            T.Representante1 AS Previsiones_Representante1, 
            T.Representante2 AS Previsiones_Representante2, 
            T.Bloqueo AS Previsiones_Bloqueo, 
            T.Total_factura AS [Previsiones.Total_factura], 
            T.Compra_venta AS [Previsiones.Compra_venta], 
            T.Fk_centro AS [Previsiones.Fk_centro], 
            T.Id AS Previsiones_Id, 
            T.Usuario_creacion AS [Previsiones.Usuario_creacion], 
            T.Usuario_modificacion AS [Previsiones.Usuario_modificacion], 
            T.Fecha_creacion AS [Previsiones.Fecha_creacion], 
            T.Notas_factura AS [Previsiones.Notas_factura], 
            T.Campo_filtro AS [Previsiones.Campo_filtro], 
            True AS _from0
        FROM Entities.Previsiones AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Previsiones_lineas. It has 20 properties, passed in matching order
        /// from inner columns to constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView190()
        {
            // 2196 is an initial capacity hint. The builder grows if the query is longer, so the
            // text is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2196);
            // The Añada column is bracketed both as T.[Añada] and in its alias. Its non-ASCII
            // letter must survive the source file's encoding, or the name will no longer match the
            // model's property. Every alias in this query uses the dotted, bracketed form.
            builder.Append(@"
    SELECT VALUE -- Constructing Previsiones_lineas
        [AgrocoopModel.Store.Previsiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsiones_lineas.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsiones_lineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsiones_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.Importe_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], T1.[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsiones_lineas.Fk_persona])
    FROM (
        SELECT 
            T.Id AS [Previsiones_lineas.Id], 
            T.Serie AS [Previsiones_lineas.Serie], 
            T.Numero AS [Previsiones_lineas.Numero], 
            T.Linea AS [Previsiones_lineas.Linea], 
            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], 
            T.Precio_neto AS [Previsiones_lineas.Precio_neto], 
            T.Bultos AS [Previsiones_lineas.Bultos], 
            T.Cantidad AS [Previsiones_lineas.Cantidad], 
            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], 
            T.Importe_base AS [Previsiones_lineas.Importe_base], 
            T.Observaciones AS [Previsiones_lineas.Observaciones], 
            T.Orden AS [Previsiones_lineas.Orden], 
            T.PVP AS [Previsiones_lineas.PVP], 
            T.Importe_neto AS [Previsiones_lineas.Importe_neto], 
            T.Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], 
            T.[Añada] AS [Previsiones_lineas.Añada], 
            T.Fk_persona AS [Previsiones_lineas.Fk_persona], 
            True AS _from0
        FROM Entities.Previsiones_lineas AS T
    ) AS T1");
            // The extent name is paired with the Previsiones_lineas query that the single Append
            // put into the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Previsiones_lineas", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Previsiones_repartos, with five properties. Four of them, id,
        /// fk_codigo_reparto, importe and fk_linea, are spelled in lower case, and Porcentaje is
        /// capitalised. The inner column, its alias and the outer reference keep each spelling as
        /// it stands.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView191()
        {
            // The constructor receives id, fk_codigo_reparto, importe, fk_linea and Porcentaje in
            // that order. Each inner column is renamed to Previsiones_repartos.<name> and read
            // back through the same bracketed alias.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Previsiones_repartos", @"
    SELECT VALUE -- Constructing Previsiones_repartos
        [AgrocoopModel.Store.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Previsiones_repartos.id], 
            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], 
            T.importe AS [Previsiones_repartos.importe], 
            T.fk_linea AS [Previsiones_repartos.fk_linea], 
            T.Porcentaje AS [Previsiones_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Previsiones_repartos AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Series_previsiones. It keeps the same two-layer shape even though
        /// it has only three properties: Serie, Descripcion and Cerrada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView192()
        {
            // The three constructor arguments come from the three aliased inner columns in the
            // same order. Adding a property to the store type means adding both an inner column
            // and an outer argument at the matching position.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Series_previsiones", @"
    SELECT VALUE -- Constructing Series_previsiones
        [AgrocoopModel.Store.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_previsiones.Serie], 
            T.Descripcion AS [Series_previsiones.Descripcion], 
            T.Cerrada AS [Series_previsiones.Cerrada], 
            True AS _from0
        FROM Entities.Series_previsiones AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Expediente_tarea_general_plantilla, which has four properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView193()
        {
            // The constructor takes Id, Fk_expediente_tarea_general, Tipo_documento and
            // Ruta_documento by position. Each comes from the inner column of the same name under
            // a dotted, bracketed alias.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Expediente_tarea_general_plantilla", @"
    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla
        [AgrocoopModel.Store.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_general_plantilla.Id], 
            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], 
            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], 
            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], 
            True AS _from0
        FROM Entities.Expediente_tarea_general_plantilla AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Fac_compra_lineas. At 68 properties it is the largest view here.
        /// The inner SELECT and the constructor call each list all 68 in the same order, so an edit
        /// in one list needs the matching edit at the same position in the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            // 7518 is the builder's initial capacity. A query longer than that only makes the
            // builder reallocate and does not change the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7518);
            // The 68 columns run from Id through Margen_fac_venta. For example, the 38th inner
            // column, T.Importe_total_linea, becomes the 38th constructor argument,
            // T1.[Fac_compra_lineas.Importe_total_linea]. Every alias uses the dotted, bracketed
            // form, so outer references must keep the brackets.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_lineas
        [AgrocoopModel.Store.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_lineas.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_lineas.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lineas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lineas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bultos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_compra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_lineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas.Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_compra_lineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac_compra_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[Fac_compra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_lineas.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Importe_irpf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_lineas.Importe_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lineas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_lineas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_compra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_compra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fac_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero], T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_compra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas.Id], 
            T.Serie AS [Fac_compra_lineas.Serie], 
            T.Numero AS [Fac_compra_lineas.Numero], 
            T.Linea AS [Fac_compra_lineas.Linea], 
            T.Fk_articulo AS [Fac_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Fac_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Fac_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Fac_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Fac_compra_lineas.Precio_neto], 
            T.Bultos AS [Fac_compra_lineas.Bultos], 
            T.Cantidad AS [Fac_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Fac_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Fac_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Fac_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Fac_compra_lineas.Importe_base], 
            T.Valor_iva AS [Fac_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Fac_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Fac_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Fac_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Fac_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Fac_compra_lineas.Anular_restante], 
            T.Observaciones AS [Fac_compra_lineas.Observaciones], 
            T.Orden AS [Fac_compra_lineas.Orden], 
            T.Fk_do AS [Fac_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Fac_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Fac_compra_lineas.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [Fac_compra_lineas.Fk_cuenta_contable], 
            T.Promocion AS [Fac_compra_lineas.Promocion], 
            T.PVP AS [Fac_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Fac_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Fac_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], 
            T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], 
            T.Cantidad2 AS [Fac_compra_lineas.Cantidad2], 
            T.Precio2 AS [Fac_compra_lineas.Precio2], 
            T.Observaciones_internas AS [Fac_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2], 
            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], 
            True AS _from0
        FROM Entities.Fac_compra_lineas AS T
    ) AS T1");
            // Pairs the Fac_compra_lineas extent name with the query text. The builder holds only
            // that one appended literal, so ToString returns it unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_lineas", builder.ToString());
        }
    }
}
