/*
 * Supplies Entity Framework mapping views as Entity SQL text, one method per entity set, for the
 * view container this partial class derives from. Each method builds one query in a StringBuilder
 * and returns it paired with the name of the extent that the query defines. Two sets are covered:
 * V_PrevisionesLineas in both directions (store extent from the conceptual set, and conceptual set
 * from the store extent), and V_ExpedientesMarcas in the store direction only. The methods share
 * no state; each builds its text from scratch on every call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Class containing view maps for the conceptual model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Defines the store extent AgrocoopModelStoreContainer.V_PrevisionesLineas in terms of the
        /// conceptual set Entities.V_PrevisionesLineas. The inner query copies every column of the
        /// conceptual row under a dotted alias, and the outer SELECT VALUE feeds those aliases to
        /// the store type's constructor. Each row of the conceptual set becomes one store row, with
        /// no filter or join. GetView1175 maps the same set in the opposite direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1174()
        {
            // The capacity is only a starting size for the buffer. If the appended text were
            // longer, the StringBuilder would grow rather than fail, so editing the query does not
            // require changing this number.
            System.Text.StringBuilder @__esql = new System.Text.StringBuilder(5451);
            // The type constructor takes its arguments by position, so the order of the T1 columns
            // in the constructor call must follow the member order of
            // AgrocoopModel.Store.V_PrevisionesLineas, not the order of the inner SELECT. The
            // "\r\n" after the "-- Constructing" remark is required, because an Entity SQL line
            // comment runs to the end of the line and would otherwise swallow the constructor
            // call. Alias names contain a dot and so must be wrapped in brackets, and the Añada
            // column is bracketed as well.
            @__esql.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_PrevisionesLineas\r\n" +
                "        [AgrocoopModel.Store.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], \r\n" +
                "            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], \r\n" +
                "            T.Serie AS [V_PrevisionesLineas.Serie], \r\n" +
                "            T.Numero AS [V_PrevisionesLineas.Numero], \r\n" +
                "            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], \r\n" +
                "            T.Fecha AS [V_PrevisionesLineas.Fecha], \r\n" +
                "            T.Hora AS [V_PrevisionesLineas.Hora], \r\n" +
                "            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], \r\n" +
                "            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], \r\n" +
                "            T.Representante1 AS [V_PrevisionesLineas.Representante1], \r\n" +
                "            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], \r\n" +
                "            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], \r\n" +
                "            T.Representante2 AS [V_PrevisionesLineas.Representante2], \r\n" +
                "            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], \r\n" +
                "            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], \r\n" +
                "            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], \r\n" +
                "            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], \r\n" +
                "            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], \r\n" +
                "            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], \r\n" +
                "            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], \r\n" +
                "            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], \r\n" +
                "            T.Id AS [V_PrevisionesLineas.Id], \r\n" +
                "            T.Linea AS [V_PrevisionesLineas.Linea], \r\n" +
                "            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], \r\n" +
                "            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], \r\n" +
                "            T.Bultos AS [V_PrevisionesLineas.Bultos], \r\n" +
                "            T.Cantidad AS [V_PrevisionesLineas.Cantidad], \r\n" +
                "            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], \r\n" +
                "            T.Importe_base AS [V_PrevisionesLineas.Importe_base], \r\n" +
                "            T.Observaciones AS [V_PrevisionesLineas.Observaciones], \r\n" +
                "            T.Orden AS [V_PrevisionesLineas.Orden], \r\n" +
                "            T.PVP AS [V_PrevisionesLineas.PVP], \r\n" +
                "            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], \r\n" +
                "            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], \r\n" +
                "            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], \r\n" +
                "            T.[Añada] AS [V_PrevisionesLineas.Añada], \r\n" +
                "            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], \r\n" +
                "            T.Desc_do AS [V_PrevisionesLineas.Desc_do], \r\n" +
                "            T.fk_do AS [V_PrevisionesLineas.fk_do], \r\n" +
                "            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], \r\n" +
                "            T.Capacidad AS [V_PrevisionesLineas.Capacidad], \r\n" +
                "            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], \r\n" +
                "            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], \r\n" +
                "            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_PrevisionesLineas AS T\r\n" +
                "    ) AS T1");
            // The key is the full container-qualified name of the extent this query defines. It
            // differs from the set named in the FROM clause, so swapping the two would attach the
            // view to the wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PrevisionesLineas", @__esql.ToString());
        }
        
        /// <summary>
        /// Defines the conceptual set Entities.V_PrevisionesLineas by reading the store extent
        /// AgrocoopModelStoreContainer.V_PrevisionesLineas. It has the same shape as GetView1174
        /// with the source and target reversed. It copies the same 48 columns one to one and
        /// applies no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1175()
        {
            // The initial size is a little larger than in GetView1174 because the text differs
            // slightly. The value is a hint only; the buffer grows if the text is longer.
            System.Text.StringBuilder @__esql = new System.Text.StringBuilder(5464);
            // This constructor call lists Campo_filtro after fk_do and Añada after Peso_neto,
            // while GetView1174 places them earlier. The positional arguments must match the
            // member order of the conceptual type AgrocoopModel.V_PrevisionesLineas, which differs
            // from the store type. For example, moving Añada back next to Desc_cuenta_contable
            // here would pass its value into whichever member is declared at that position. The
            // inner SELECT has been reordered to match, but only the constructor order matters.
            @__esql.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_PrevisionesLineas\r\n" +
                "        [AgrocoopModel.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], \r\n" +
                "            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], \r\n" +
                "            T.Serie AS [V_PrevisionesLineas.Serie], \r\n" +
                "            T.Numero AS [V_PrevisionesLineas.Numero], \r\n" +
                "            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], \r\n" +
                "            T.Fecha AS [V_PrevisionesLineas.Fecha], \r\n" +
                "            T.Hora AS [V_PrevisionesLineas.Hora], \r\n" +
                "            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], \r\n" +
                "            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], \r\n" +
                "            T.Representante1 AS [V_PrevisionesLineas.Representante1], \r\n" +
                "            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], \r\n" +
                "            T.Representante2 AS [V_PrevisionesLineas.Representante2], \r\n" +
                "            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], \r\n" +
                "            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], \r\n" +
                "            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], \r\n" +
                "            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], \r\n" +
                "            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], \r\n" +
                "            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], \r\n" +
                "            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], \r\n" +
                "            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], \r\n" +
                "            T.Id AS [V_PrevisionesLineas.Id], \r\n" +
                "            T.Linea AS [V_PrevisionesLineas.Linea], \r\n" +
                "            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], \r\n" +
                "            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], \r\n" +
                "            T.Bultos AS [V_PrevisionesLineas.Bultos], \r\n" +
                "            T.Cantidad AS [V_PrevisionesLineas.Cantidad], \r\n" +
                "            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], \r\n" +
                "            T.Importe_base AS [V_PrevisionesLineas.Importe_base], \r\n" +
                "            T.Observaciones AS [V_PrevisionesLineas.Observaciones], \r\n" +
                "            T.Orden AS [V_PrevisionesLineas.Orden], \r\n" +
                "            T.PVP AS [V_PrevisionesLineas.PVP], \r\n" +
                "            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], \r\n" +
                "            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], \r\n" +
                "            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], \r\n" +
                "            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], \r\n" +
                "            T.Desc_do AS [V_PrevisionesLineas.Desc_do], \r\n" +
                "            T.fk_do AS [V_PrevisionesLineas.fk_do], \r\n" +
                "            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], \r\n" +
                "            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], \r\n" +
                "            T.Capacidad AS [V_PrevisionesLineas.Capacidad], \r\n" +
                "            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], \r\n" +
                "            T.[Añada] AS [V_PrevisionesLineas.Añada], \r\n" +
                "            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], \r\n" +
                "            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM AgrocoopModelStoreContainer.V_PrevisionesLineas AS T\r\n" +
                "    ) AS T1");
            // The key names the conceptual set, which mirrors the return in GetView1174. Together
            // the two methods give the conceptual and store sides of V_PrevisionesLineas a view in
            // each direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PrevisionesLineas", @__esql.ToString());
        }
        
        /// <summary>
        /// Defines the store extent AgrocoopModelStoreContainer.V_ExpedientesMarcas from the
        /// conceptual set Entities.V_ExpedientesMarcas. It uses the same two-level pattern: an
        /// inner SELECT renames each of the 35 columns to a dotted alias, and an outer SELECT VALUE
        /// builds one store row per conceptual row. No conceptual-side view for this set is built
        /// in this code.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1176()
        {
            // This is a starting capacity sized for this query; exceeding it only makes the buffer
            // grow.
            System.Text.StringBuilder @__esql = new System.Text.StringBuilder(4271);
            // The 35 constructor arguments follow the member order of
            // AgrocoopModel.Store.V_ExpedientesMarcas, which here matches the order of the inner
            // SELECT. Adding or removing a column means changing both the alias list and the
            // constructor call at the same position. The line break after the "-- Constructing"
            // remark keeps the comment from hiding the constructor.
            @__esql.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_ExpedientesMarcas\r\n" +
                "        [AgrocoopModel.Store.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Trazas_adicionales], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_ExpedientesMarcas.Id], \r\n" +
                "            T.Conforme AS [V_ExpedientesMarcas.Conforme], \r\n" +
                "            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], \r\n" +
                "            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], \r\n" +
                "            T.Serie AS [V_ExpedientesMarcas.Serie], \r\n" +
                "            T.Numero AS [V_ExpedientesMarcas.Numero], \r\n" +
                "            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], \r\n" +
                "            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], \r\n" +
                "            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], \r\n" +
                "            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], \r\n" +
                "            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], \r\n" +
                "            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], \r\n" +
                "            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], \r\n" +
                "            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], \r\n" +
                "            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], \r\n" +
                "            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], \r\n" +
                "            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], \r\n" +
                "            T.Variedad AS [V_ExpedientesMarcas.Variedad], \r\n" +
                "            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], \r\n" +
                "            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], \r\n" +
                "            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], \r\n" +
                "            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], \r\n" +
                "            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], \r\n" +
                "            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], \r\n" +
                "            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], \r\n" +
                "            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], \r\n" +
                "            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], \r\n" +
                "            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], \r\n" +
                "            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], \r\n" +
                "            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], \r\n" +
                "            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], \r\n" +
                "            T.Estado AS [V_ExpedientesMarcas.Estado], \r\n" +
                "            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], \r\n" +
                "            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], \r\n" +
                "            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_ExpedientesMarcas AS T\r\n" +
                "    ) AS T1");
            // Returns the store extent name paired with the query. The key uses the
            // AgrocoopModelStoreContainer prefix, while the FROM clause reads from the Entities
            // container.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ExpedientesMarcas", @__esql.ToString());
        }
    }
}
