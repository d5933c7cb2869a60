/*
 * Supplies ready-made Entity Framework mapping views for two entity sets, V_PrevisionesLineas and
 * V_ExpedientesMarcas, in both directions of the mapping between the conceptual Entities container
 * and the AgrocoopModelStoreContainer store container. Each private method returns a pair: the key
 * names one entity set, and the value is an Entity SQL query that builds that set's rows from the
 * matching set on the other side. The methods come in pairs. The even-numbered one rebuilds the
 * store-side set from the conceptual set, and the next one does the reverse. No method reads state
 * or calls another; each returns fixed text, so the order of calls does not matter. Both
 * directions must track the conceptual and store models column by column.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Collections.Generic;
    using global::System.Linq;
    
    #region Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD
    
    /// <summary>
    /// Precompiled mapping views between the Entities and AgrocoopModelStoreContainer entity sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        #region Views
    
        /// <summary>
        /// Returns the view for the AgrocoopModelStoreContainer.V_PrevisionesLineas entity set
        /// </summary>
        /// <returns>The generated view</returns>
        private KeyValuePair<String,String> GetView1156()
        {
            // Store-side view of V_PrevisionesLineas. It is a straight one-to-one projection of
            // Entities.V_PrevisionesLineas with no filter or join, so each conceptual row yields
            // exactly one store row, and every column keeps its own name. The inner SELECT gives
            // each column a dotted alias, which must be bracketed because of the period. The outer
            // type constructor reads those aliases back through T1. Entity SQL binds constructor
            // arguments by position rather than by alias, so the 48 arguments must follow the
            // store type's property order. Here Campo_filtro is the twelfth argument and Añada the
            // thirty-ninth.
            return new KeyValuePair<String,String>(@"AgrocoopModelStoreContainer.V_PrevisionesLineas",
            @"
    SELECT VALUE -- Constructing V_PrevisionesLineas
        [AgrocoopModel.Store.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])
    FROM (
        SELECT 
            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], 
            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], 
            T.Serie AS [V_PrevisionesLineas.Serie], 
            T.Numero AS [V_PrevisionesLineas.Numero], 
            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], 
            T.Fecha AS [V_PrevisionesLineas.Fecha], 
            T.Hora AS [V_PrevisionesLineas.Hora], 
            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], 
            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], 
            T.Representante1 AS [V_PrevisionesLineas.Representante1], 
            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], 
            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], 
            T.Representante2 AS [V_PrevisionesLineas.Representante2], 
            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], 
            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], 
            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], 
            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], 
            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], 
            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], 
            T.Id AS [V_PrevisionesLineas.Id], 
            T.Linea AS [V_PrevisionesLineas.Linea], 
            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], 
            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], 
            T.Bultos AS [V_PrevisionesLineas.Bultos], 
            T.Cantidad AS [V_PrevisionesLineas.Cantidad], 
            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], 
            T.Importe_base AS [V_PrevisionesLineas.Importe_base], 
            T.Observaciones AS [V_PrevisionesLineas.Observaciones], 
            T.Orden AS [V_PrevisionesLineas.Orden], 
            T.PVP AS [V_PrevisionesLineas.PVP], 
            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], 
            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], 
            T.[Añada] AS [V_PrevisionesLineas.Añada], 
            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_PrevisionesLineas.Desc_do], 
            T.fk_do AS [V_PrevisionesLineas.fk_do], 
            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_PrevisionesLineas.Capacidad], 
            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], 
            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], 
            True AS _from0
        FROM Entities.V_PrevisionesLineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Entities.V_PrevisionesLineas entity set
        /// </summary>
        /// <returns>The generated view</returns>
        private KeyValuePair<String,String> GetView1157()
        {
            // Conceptual view of V_PrevisionesLineas, the reverse of the method above: the same 48
            // columns are projected one-to-one from the store set
            // AgrocoopModelStoreContainer.V_PrevisionesLineas. The argument order differs from the
            // store-side constructor because it follows the conceptual type's properties.
            // Campo_filtro moves from twelfth to forty-second, and Añada from thirty-ninth to
            // forty-sixth, while the columns between them shift up by one. Since binding is
            // positional, swapping two arguments of the same type would silently fill the wrong
            // properties. Keep the inner SELECT list and the constructor list changed together.
            return new KeyValuePair<String,String>(@"Entities.V_PrevisionesLineas",
            @"
    SELECT VALUE -- Constructing V_PrevisionesLineas
        [AgrocoopModel.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])
    FROM (
        SELECT 
            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], 
            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], 
            T.Serie AS [V_PrevisionesLineas.Serie], 
            T.Numero AS [V_PrevisionesLineas.Numero], 
            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], 
            T.Fecha AS [V_PrevisionesLineas.Fecha], 
            T.Hora AS [V_PrevisionesLineas.Hora], 
            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], 
            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], 
            T.Representante1 AS [V_PrevisionesLineas.Representante1], 
            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], 
            T.Representante2 AS [V_PrevisionesLineas.Representante2], 
            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], 
            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], 
            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], 
            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], 
            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], 
            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], 
            T.Id AS [V_PrevisionesLineas.Id], 
            T.Linea AS [V_PrevisionesLineas.Linea], 
            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], 
            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], 
            T.Bultos AS [V_PrevisionesLineas.Bultos], 
            T.Cantidad AS [V_PrevisionesLineas.Cantidad], 
            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], 
            T.Importe_base AS [V_PrevisionesLineas.Importe_base], 
            T.Observaciones AS [V_PrevisionesLineas.Observaciones], 
            T.Orden AS [V_PrevisionesLineas.Orden], 
            T.PVP AS [V_PrevisionesLineas.PVP], 
            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], 
            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], 
            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_PrevisionesLineas.Desc_do], 
            T.fk_do AS [V_PrevisionesLineas.fk_do], 
            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], 
            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_PrevisionesLineas.Capacidad], 
            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], 
            T.[Añada] AS [V_PrevisionesLineas.Añada], 
            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_PrevisionesLineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the AgrocoopModelStoreContainer.V_ExpedientesMarcas entity set
        /// </summary>
        /// <returns>The generated view</returns>
        private KeyValuePair<String,String> GetView1158()
        {
            // Store-side view of V_ExpedientesMarcas, built by a one-to-one projection of the
            // conceptual Entities.V_ExpedientesMarcas set with no filter, so store rows and
            // conceptual rows correspond exactly. The constructor takes 35 positional arguments in
            // the store type's property order, with Trazas_adicionales fourth, right after
            // Tiempo_estimado. Every alias is prefixed with the set name and bracketed, so the
            // outer query can pick each column from T1 without clashing with the source alias T.
            // The text inside the verbatim string, including the line breaks and the double-dash
            // remark, is passed to the Entity SQL parser as it stands.
            return new KeyValuePair<String,String>(@"AgrocoopModelStoreContainer.V_ExpedientesMarcas",
            @"
    SELECT VALUE -- Constructing V_ExpedientesMarcas
        [AgrocoopModel.Store.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Trazas_adicionales], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto])
    FROM (
        SELECT 
            T.Id AS [V_ExpedientesMarcas.Id], 
            T.Conforme AS [V_ExpedientesMarcas.Conforme], 
            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], 
            T.Serie AS [V_ExpedientesMarcas.Serie], 
            T.Numero AS [V_ExpedientesMarcas.Numero], 
            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], 
            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], 
            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], 
            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], 
            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], 
            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], 
            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], 
            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], 
            T.Variedad AS [V_ExpedientesMarcas.Variedad], 
            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], 
            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], 
            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], 
            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], 
            T.Estado AS [V_ExpedientesMarcas.Estado], 
            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], 
            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], 
            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], 
            True AS _from0
        FROM Entities.V_ExpedientesMarcas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Entities.V_ExpedientesMarcas entity set
        /// </summary>
        /// <returns>The generated view</returns>
        private KeyValuePair<String,String> GetView1159()
        {
            // Conceptual view of V_ExpedientesMarcas: the same 35 columns come one-to-one from
            // AgrocoopModelStoreContainer.V_ExpedientesMarcas. Here Trazas_adicionales is the last
            // of the 35 arguments instead of the fourth, matching the conceptual type's order.
            // Every column from Serie through Fk_categoria_producto therefore sits one position
            // earlier than in the store-side view. A property added to or removed from the
            // conceptual type has to be reflected both here and in the method above, at the
            // position each type declares.
            return new KeyValuePair<String,String>(@"Entities.V_ExpedientesMarcas",
            @"
    SELECT VALUE -- Constructing V_ExpedientesMarcas
        [AgrocoopModel.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto], T1.[V_ExpedientesMarcas.Trazas_adicionales])
    FROM (
        SELECT 
            T.Id AS [V_ExpedientesMarcas.Id], 
            T.Conforme AS [V_ExpedientesMarcas.Conforme], 
            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], 
            T.Serie AS [V_ExpedientesMarcas.Serie], 
            T.Numero AS [V_ExpedientesMarcas.Numero], 
            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], 
            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], 
            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], 
            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], 
            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], 
            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], 
            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], 
            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], 
            T.Variedad AS [V_ExpedientesMarcas.Variedad], 
            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], 
            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], 
            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], 
            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], 
            T.Estado AS [V_ExpedientesMarcas.Estado], 
            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], 
            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], 
            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], 
            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_ExpedientesMarcas AS T
    ) AS T1");
        }
        #endregion
    }
    #endregion
}
