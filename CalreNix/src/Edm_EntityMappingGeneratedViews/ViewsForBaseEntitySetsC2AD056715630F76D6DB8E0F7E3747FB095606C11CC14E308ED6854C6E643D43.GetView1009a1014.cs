/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method returns a pair:
 * the key names an extent in container.set form, and the value is the query that builds that
 * extent's rows from the other side of the mapping. Validacion_control_pesos and V_ArticulosFito
 * each have two mirrored views: one keyed by SolrelorModelStoreContainer that reads from the
 * Entities container, and one keyed by Entities that reads back from the store container.
 * Huellas_dactilares has only an Entities-keyed view, and PresupuestosVenta only a store-keyed
 * one. The methods share no state, so call order does not matter, and each call builds a new pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the conceptual set Huellas_dactilares in the Entities container,
        /// built from the store set of the same name. The key string must keep the exact
        /// container.set spelling, because that string is what ties this query to the extent it
        /// defines.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1009()
        {
            // The query has two steps. The inner SELECT reads each store row T and renames its
            // columns to dotted aliases. The outer SELECT VALUE passes those aliases, by position,
            // to the SolrelorModel.Huellas_dactilares constructor. For example, T.Id becomes
            // [Huellas_dactilares.Id], the first constructor argument, so it fills the first
            // property of the type. Tipo is the fourth argument and fills the fourth property.
            // Because the string is verbatim, its leading newline and indentation are part of the
            // query text. Entity SQL ignores that whitespace, and it treats the text after "--" as
            // a line comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Huellas_dactilares", @"
    SELECT VALUE -- Constructing Huellas_dactilares
        [SolrelorModel.Huellas_dactilares](T1.[Huellas_dactilares.Id], T1.[Huellas_dactilares.Identificador], T1.[Huellas_dactilares.Plantilla], T1.[Huellas_dactilares.Tipo])
    FROM (
        SELECT 
            T.Id AS [Huellas_dactilares.Id], 
            T.Identificador AS [Huellas_dactilares.Identificador], 
            T.Plantilla AS [Huellas_dactilares.Plantilla], 
            T.Tipo AS [Huellas_dactilares.Tipo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Huellas_dactilares AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for Validacion_control_pesos. The key is the
        /// SolrelorModelStoreContainer extent, and the rows come from the conceptual set
        /// Entities.Validacion_control_pesos. It mirrors GetView1011, which maps the same eight
        /// columns in the other direction. Adding, removing or renaming a column means editing both
        /// views, or the two sides stop matching.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1010()
        {
            // The constructor builds SolrelorModel.Store.Validacion_control_pesos from eight
            // positional arguments. Each argument must appear in the same position as the matching
            // store property and use an alias from the inner SELECT. For example,
            // Cantidad_lote_hasta is the sixth argument, so moving it in the inner list alone
            // changes nothing, but moving it in the constructor list shifts which value lands in
            // which property.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Validacion_control_pesos", @"
    SELECT VALUE -- Constructing Validacion_control_pesos
        [SolrelorModel.Store.Validacion_control_pesos](T1.[Validacion_control_pesos.Id], T1.[Validacion_control_pesos.Cantidad_lote], T1.[Validacion_control_pesos.Orden], T1.[Validacion_control_pesos.Muestras_acumuladas], T1.[Validacion_control_pesos.Criterio_aceptacion], T1.[Validacion_control_pesos.Cantidad_lote_hasta], T1.[Validacion_control_pesos.Criterio_rechazo], T1.[Validacion_control_pesos.Valor_t_raiz])
    FROM (
        SELECT 
            T.Id AS [Validacion_control_pesos.Id], 
            T.Cantidad_lote AS [Validacion_control_pesos.Cantidad_lote], 
            T.Orden AS [Validacion_control_pesos.Orden], 
            T.Muestras_acumuladas AS [Validacion_control_pesos.Muestras_acumuladas], 
            T.Criterio_aceptacion AS [Validacion_control_pesos.Criterio_aceptacion], 
            T.Cantidad_lote_hasta AS [Validacion_control_pesos.Cantidad_lote_hasta], 
            T.Criterio_rechazo AS [Validacion_control_pesos.Criterio_rechazo], 
            T.Valor_t_raiz AS [Validacion_control_pesos.Valor_t_raiz], 
            True AS _from0
        FROM Entities.Validacion_control_pesos AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the conceptual view for Validacion_control_pesos. The key is the Entities
        /// extent, and the rows come from SolrelorModelStoreContainer.Validacion_control_pesos.
        /// Apart from the swapped key, constructed type and FROM source, the text matches
        /// GetView1010 line for line, which keeps the round trip between the two sides column for
        /// column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1011()
        {
            // This view constructs SolrelorModel.Validacion_control_pesos, the conceptual type,
            // rather than the SolrelorModel.Store type used in GetView1010. The FROM clause reads
            // the store container, so each entity property is filled from the store column of the
            // same name, for example T.Criterio_rechazo into the seventh argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Validacion_control_pesos", @"
    SELECT VALUE -- Constructing Validacion_control_pesos
        [SolrelorModel.Validacion_control_pesos](T1.[Validacion_control_pesos.Id], T1.[Validacion_control_pesos.Cantidad_lote], T1.[Validacion_control_pesos.Orden], T1.[Validacion_control_pesos.Muestras_acumuladas], T1.[Validacion_control_pesos.Criterio_aceptacion], T1.[Validacion_control_pesos.Cantidad_lote_hasta], T1.[Validacion_control_pesos.Criterio_rechazo], T1.[Validacion_control_pesos.Valor_t_raiz])
    FROM (
        SELECT 
            T.Id AS [Validacion_control_pesos.Id], 
            T.Cantidad_lote AS [Validacion_control_pesos.Cantidad_lote], 
            T.Orden AS [Validacion_control_pesos.Orden], 
            T.Muestras_acumuladas AS [Validacion_control_pesos.Muestras_acumuladas], 
            T.Criterio_aceptacion AS [Validacion_control_pesos.Criterio_aceptacion], 
            T.Cantidad_lote_hasta AS [Validacion_control_pesos.Cantidad_lote_hasta], 
            T.Criterio_rechazo AS [Validacion_control_pesos.Criterio_rechazo], 
            T.Valor_t_raiz AS [Validacion_control_pesos.Valor_t_raiz], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Validacion_control_pesos AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for V_ArticulosFito, filled from the conceptual set
        /// Entities.V_ArticulosFito. It is paired with GetView1013, and the six columns must stay
        /// in the same order in both views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1012()
        {
            // The six constructor arguments follow the order Codigo, Descripcion, Fito_categoria,
            // Expr1, Aux_codigo, Carnet_aplicador. Each comes from the inner alias of the same
            // name, so the nth column read from T becomes the nth property of
            // SolrelorModel.Store.V_ArticulosFito. Expr1 is carried like any other column, with no
            // special handling.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosFito", @"
    SELECT VALUE -- Constructing V_ArticulosFito
        [SolrelorModel.Store.V_ArticulosFito](T1.[V_ArticulosFito.Codigo], T1.[V_ArticulosFito.Descripcion], T1.[V_ArticulosFito.Fito_categoria], T1.[V_ArticulosFito.Expr1], T1.[V_ArticulosFito.Aux_codigo], T1.[V_ArticulosFito.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosFito.Codigo], 
            T.Descripcion AS [V_ArticulosFito.Descripcion], 
            T.Fito_categoria AS [V_ArticulosFito.Fito_categoria], 
            T.Expr1 AS [V_ArticulosFito.Expr1], 
            T.Aux_codigo AS [V_ArticulosFito.Aux_codigo], 
            T.Carnet_aplicador AS [V_ArticulosFito.Carnet_aplicador], 
            True AS _from0
        FROM Entities.V_ArticulosFito AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the conceptual view for V_ArticulosFito. The key is Entities.V_ArticulosFito,
        /// and the rows come from SolrelorModelStoreContainer.V_ArticulosFito, which is the reverse
        /// of GetView1012.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1013()
        {
            // The text matches GetView1012 except that it constructs SolrelorModel.V_ArticulosFito
            // and reads the store container. A change to one of these two queries must be repeated
            // in the other to keep the same six columns in the same positions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosFito", @"
    SELECT VALUE -- Constructing V_ArticulosFito
        [SolrelorModel.V_ArticulosFito](T1.[V_ArticulosFito.Codigo], T1.[V_ArticulosFito.Descripcion], T1.[V_ArticulosFito.Fito_categoria], T1.[V_ArticulosFito.Expr1], T1.[V_ArticulosFito.Aux_codigo], T1.[V_ArticulosFito.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosFito.Codigo], 
            T.Descripcion AS [V_ArticulosFito.Descripcion], 
            T.Fito_categoria AS [V_ArticulosFito.Fito_categoria], 
            T.Expr1 AS [V_ArticulosFito.Expr1], 
            T.Aux_codigo AS [V_ArticulosFito.Aux_codigo], 
            T.Carnet_aplicador AS [V_ArticulosFito.Carnet_aplicador], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosFito AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for PresupuestosVenta. Its value is a single large query
        /// that maps each stored column of a sales quote, from series and number through addresses,
        /// totals and audit fields, to the same-named property of
        /// SolrelorModel.Store.PresupuestosVenta. The rows come from the conceptual set
        /// Entities.PresupuestosVentas. That set name ends in "s" and so differs from the type name
        /// PresupuestosVenta and the key's set name, and both spellings must be kept as they are.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1014()
        {
            // The builder starts with room for 13476 characters so the long query can be appended
            // without the buffer growing. This number only affects memory allocation: if the text
            // turns out longer, StringBuilder grows on its own, and the returned string is the
            // same either way. Only one Append follows, so the result is exactly the verbatim
            // literal below.
            System.Text.StringBuilder builder_1014 = new System.Text.StringBuilder(13476);
            // The arguments in the constructor call are positional. They must follow the property
            // order of SolrelorModel.Store.PresupuestosVenta exactly, and every T1 name must match
            // an alias in the inner SELECT below. Some aliases use an underscore form such as
            // PresupuestosVenta_Serie instead of the bracketed dotted form, so copy each alias
            // exactly as written.
            builder_1014.Append(@"
    SELECT VALUE -- Constructing PresupuestosVenta
        [SolrelorModel.Store.PresupuestosVenta](T1.PresupuestosVenta_Serie, T1.[PresupuestosVenta.Fk_empresa], T1.PresupuestosVenta_Numero, T1.[PresupuestosVenta.Fecha_hora], T1.PresupuestosVenta_Fecha, T1.PresupuestosVenta_Hora, T1.[PresupuestosVenta.Fecha_hora_real], T1.[PresupuestosVenta.Codigo_cliente], T1.PresupuestosVenta_Divisa, T1.[PresupuestosVenta.Forma_pago], T1.[PresupuestosVenta.Forma_envio], T1.[PresupuestosVenta.Dia_pago1], T1.[PresupuestosVenta.Dia_pago2], T1.[PresupuestosVenta.Dia_pago3], T1.[PresupuestosVenta.Codigo_direccion_fiscal], T1.[PresupuestosVenta.Codigo_direccion_envio], T1.[PresupuestosVenta.Codigo_transportista], T1.PresupuestosVenta_Representante1, T1.PresupuestosVenta_Representante2, T1.[PresupuestosVenta.Dto_pp], T1.[PresupuestosVenta.Dto_esp], T1.[PresupuestosVenta.Su_referencia], T1.[PresupuestosVenta.Notas_internas], T1.[PresupuestosVenta.Notas_factura], T1.PresupuestosVenta_Bloqueo, T1.[PresupuestosVenta.Dir_fiscal_desc], T1.[PresupuestosVenta.Dir_fiscal_via], T1.[PresupuestosVenta.Dir_fiscal_direccion], T1.[PresupuestosVenta.Dir_fiscal_numero], T1.[PresupuestosVenta.Dir_fiscal_piso], T1.[PresupuestosVenta.Dir_fiscal_puerta], T1.[PresupuestosVenta.Dir_fiscal_municipio], T1.[PresupuestosVenta.Dir_fiscal_cp], T1.[PresupuestosVenta.Dir_fiscal_comarca], T1.[PresupuestosVenta.Dir_fiscal_provincia], T1.[PresupuestosVenta.Dir_fiscal_pais], T1.[PresupuestosVenta.Dir_fiscal_cae], T1.[PresupuestosVenta.Dir_fiscal_warehouse], T1.[PresupuestosVenta.Dir_fiscal_rc], T1.[PresupuestosVenta.Desc_forma_pago], T1.[PresupuestosVenta.Desc_divisa], T1.[PresupuestosVenta.Decimales_precio], T1.[PresupuestosVenta.Desc_forma_envio], T1.PresupuestosVenta_Matricula, T1.[PresupuestosVenta.Nombre_cliente], T1.[PresupuestosVenta.Nombre_transportista], T1.[PresupuestosVenta.Nombre_representante1], T1.[PresupuestosVenta.Nombre_representante2], T1.[PresupuestosVenta.Total_factura], T1.[PresupuestosVenta.Tipo_identificacion_cliente], T1.[PresupuestosVenta.Identificacion_cliente], T1.[PresupuestosVenta.Dir_envio_desc], T1.[PresupuestosVenta.Dir_envio_via], T1.[PresupuestosVenta.Direccion_envio], T1.[PresupuestosVenta.Dir_envio_numero], T1.[PresupuestosVenta.Dir_envio_piso], T1.[PresupuestosVenta.Dir_envio_puerta], T1.[PresupuestosVenta.Dir_envio_cp], T1.[PresupuestosVenta.Dir_envio_municipio], T1.[PresupuestosVenta.Dir_envio_comarca], T1.[PresupuestosVenta.Dir_envio_provincia], T1.[PresupuestosVenta.Dir_envio_pais], T1.[PresupuestosVenta.Dir_envio_telefono], T1.[PresupuestosVenta.Dir_envio_email], T1.[PresupuestosVenta.Dir_envio_warehouse], T1.[PresupuestosVenta.Dir_envio_rc], T1.[PresupuestosVenta.Dir_envio_cae], T1.[PresupuestosVenta.Nuestro_cod_cliente], T1.[PresupuestosVenta.Tipo_impresion_documentos], T1.[PresupuestosVenta.Tags_cliente], T1.[PresupuestosVenta.Desc_centro], T1.[PresupuestosVenta.Desc_serie], T1.[PresupuestosVenta.Fk_centro], T1.PresupuestosVenta_Estado, T1.[PresupuestosVenta.Importe_entrega_previa], T1.[PresupuestosVenta.Es_proforma], T1.[PresupuestosVenta.Iban_empresa], T1.PresupuestosVenta_Cantidad, T1.[PresupuestosVenta.Precio_medio], T1.[PresupuestosVenta.Numero_lineas], T1.[PresupuestosVenta.Importe_bruto], T1.[PresupuestosVenta.Importe_dto1], T1.[PresupuestosVenta.Importe_dto2], T1.[PresupuestosVenta.Importe_comision1], T1.[PresupuestosVenta.Importe_comision2], T1.[PresupuestosVenta.Importe_base], T1.[PresupuestosVenta.Importe_iva], T1.[PresupuestosVenta.Importe_recargo], T1.[PresupuestosVenta.Importe_irpf], T1.[PresupuestosVenta.Estado_asociado], T1.PresupuestosVenta_Iban, T1.[PresupuestosVenta.Desc_banco_empresa], T1.[PresupuestosVenta.Recoger_banco_cliente], T1.[PresupuestosVenta.Recoger_banco_empresa], T1.[PresupuestosVenta.Iban_cliente], T1.[PresupuestosVenta.Centros_via_publica], T1.[PresupuestosVenta.Centros_direccion], T1.[PresupuestosVenta.Centro_direccion_numero], T1.[PresupuestosVenta.Centros_puerta], T1.[PresupuestosVenta.Centro_municipio], T1.[PresupuestosVenta.Centro_codigo_postal], T1.[PresupuestosVenta.Centro_provincia], T1.[PresupuestosVenta.Centro_pais], T1.[PresupuestosVenta.Centro_telefono1], T1.[PresupuestosVenta.Centro_telefono2], T1.[PresupuestosVenta.Centro_movil], T1.[PresupuestosVenta.Centro_email1], T1.[PresupuestosVenta.Centro_email2], T1.[PresupuestosVenta.Centro_piso], T1.[PresupuestosVenta.Fk_incoterm], T1.[PresupuestosVenta.Desc_incoterm], T1.[PresupuestosVenta.Desc_incoterm_extension], T1.[PresupuestosVenta.Peso_bruto], T1.[PresupuestosVenta.Peso_neto], T1.[PresupuestosVenta.Desc_portes], T1.[PresupuestosVenta.Persona_contacto], T1.[PresupuestosVenta.Fecha_modificacion], T1.[PresupuestosVenta.Usuario_creacion], T1.[PresupuestosVenta.Usuario_modificacion], T1.[PresupuestosVenta.Fecha_creacion], T1.[PresupuestosVenta.Idioma_reportes])
    FROM (
        SELECT 
            T.Serie AS PresupuestosVenta_Serie, 
            T.Fk_empresa AS [PresupuestosVenta.Fk_empresa], 
            T.Numero AS PresupuestosVenta_Numero, 
            T.Fecha_hora AS [PresupuestosVenta.Fecha_hora], 
            T.Fecha AS PresupuestosVenta_Fecha, 
            T.Hora AS PresupuestosVenta_Hora, 
            T.Fecha_hora_real AS [PresupuestosVenta.Fecha_hora_real], 
            T.Codigo_cliente AS [PresupuestosVenta.Codigo_cliente], 
            T.Divisa AS PresupuestosVenta_Divisa, 
            T.Forma_pago AS [PresupuestosVenta.Forma_pago], 
            T.Forma_envio AS [PresupuestosVenta.Forma_envio], 
            T.Dia_pago1 AS [PresupuestosVenta.Dia_pago1], 
            T.Dia_pago2 AS [PresupuestosVenta.Dia_pago2], 
            T.Dia_pago3 AS [PresupuestosVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [PresupuestosVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [PresupuestosVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [PresupuestosVenta.Codigo_transportista], 
            T.Representante1 AS PresupuestosVenta_Representante1, 
            T.Representante2 AS PresupuestosVenta_Representante2, 
            T.Dto_pp AS [PresupuestosVenta.Dto_pp], 
            T.Dto_esp AS [PresupuestosVenta.Dto_esp], 
            T.Su_referencia AS [PresupuestosVenta.Su_referencia], 
            T.Notas_internas AS [PresupuestosVenta.Notas_internas], 
            T.Notas_factura AS [PresupuestosVenta.Notas_factura], 
            T.Bloqueo AS PresupuestosVenta_Bloqueo, 
            T.Dir_fiscal_desc AS [PresupuestosVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [PresupuestosVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [PresupuestosVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [PresupuestosVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [PresupuestosVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [PresupuestosVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [PresupuestosVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [PresupuestosVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [PresupuestosVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [PresupuestosVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [PresupuestosVenta.Dir_fiscal_pais], 
            T.Dir_fiscal_cae AS [PresupuestosVenta.Dir_fiscal_cae], 
            T.Dir_fiscal_warehouse AS [PresupuestosVenta.Dir_fiscal_warehouse], 
            T.Dir_fiscal_rc AS [PresupuestosVenta.Dir_fiscal_rc], 
            T.Desc_forma_pago AS [PresupuestosVenta.Desc_forma_pago], 
            T.Desc_divisa AS [PresupuestosVenta.Desc_divisa], 
            T.Decimales_precio AS [PresupuestosVenta.Decimales_precio], 
            T.Desc_forma_envio AS [PresupuestosVenta.Desc_forma_envio], 
            T.Matricula AS PresupuestosVenta_Matricula, 
            T.Nombre_cliente AS [PresupuestosVenta.Nombre_cliente], 
            T.Nombre_transportista AS [PresupuestosVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [PresupuestosVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [PresupuestosVenta.Nombre_representante2], 
            T.Total_factura AS [PresupuestosVenta.Total_factura], 
            T.Tipo_identificacion_cliente AS [PresupuestosVenta.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [PresupuestosVenta.Identificacion_cliente], 
            T.Dir_envio_desc AS [PresupuestosVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [PresupuestosVenta.Dir_envio_via], 
            T.Direccion_envio AS [PresupuestosVenta.Direccion_envio], 
            T.Dir_envio_numero AS [PresupuestosVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [PresupuestosVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [PresupuestosVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [PresupuestosVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [PresupuestosVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [PresupuestosVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [PresupuestosVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [PresupuestosVenta.Dir_envio_pais], 
            T.Dir_envio_telefono AS [PresupuestosVenta.Dir_envio_telefono], 
            T.Dir_envio_email AS [PresupuestosVenta.Dir_envio_email], 
            T.Dir_envio_warehouse AS [PresupuestosVenta.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [PresupuestosVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [PresupuestosVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [PresupuestosVenta.Nuestro_cod_cliente], 
            T.Tipo_impresion_documentos AS [PresupuestosVenta.Tipo_impresion_documentos], 
            T.Tags_cliente AS [PresupuestosVenta.Tags_cliente], 
            T.Desc_centro AS [PresupuestosVenta.Desc_centro], 
            T.Desc_serie AS [PresupuestosVenta.Desc_serie], 
            T.Fk_centro AS [PresupuestosVenta.Fk_centro], 
            T.Estado AS PresupuestosVenta_Estado, 
            T.Importe_entrega_previa AS [PresupuestosVenta.Importe_entrega_previa], 
            T.Es_proforma AS [PresupuestosVenta.Es_proforma], 
            T.Iban_empresa AS [PresupuestosVenta.Iban_empresa], 
            T.Cantidad AS PresupuestosVenta_Cantidad, 
            T.Precio_medio AS [PresupuestosVenta.Precio_medio], 
            T.Numero_lineas AS [PresupuestosVenta.Numero_lineas], 
            T.Importe_bruto AS [PresupuestosVenta.Importe_bruto], 
            T.Importe_dto1 AS [PresupuestosVenta.Importe_dto1], 
            T.Importe_dto2 AS [PresupuestosVenta.Importe_dto2], 
            T.Importe_comision1 AS [PresupuestosVenta.Importe_comision1], 
            T.Importe_comision2 AS [PresupuestosVenta.Importe_comision2], 
            T.Importe_base AS [PresupuestosVenta.Importe_base], 
            T.Importe_iva AS [PresupuestosVenta.Importe_iva], 
            T.Importe_recargo AS [PresupuestosVenta.Importe_recargo], 
            T.Importe_irpf AS [PresupuestosVenta.Importe_irpf], 
            T.Estado_asociado AS [PresupuestosVenta.Estado_asociado], 
            T.Iban AS PresupuestosVenta_Iban, 
            T.Desc_banco_empresa AS [PresupuestosVenta.Desc_banco_empresa], 
            T.Recoger_banco_cliente AS [PresupuestosVenta.Recoger_banco_cliente], 
            T.Recoger_banco_empresa AS [PresupuestosVenta.Recoger_banco_empresa], 
            T.Iban_cliente AS [PresupuestosVenta.Iban_cliente], 
            T.Centros_via_publica AS [PresupuestosVenta.Centros_via_publica], 
            T.Centros_direccion AS [PresupuestosVenta.Centros_direccion], 
            T.Centro_direccion_numero AS [PresupuestosVenta.Centro_direccion_numero], 
            T.Centros_puerta AS [PresupuestosVenta.Centros_puerta], 
            T.Centro_municipio AS [PresupuestosVenta.Centro_municipio], 
            T.Centro_codigo_postal AS [PresupuestosVenta.Centro_codigo_postal], 
            T.Centro_provincia AS [PresupuestosVenta.Centro_provincia], 
            T.Centro_pais AS [PresupuestosVenta.Centro_pais], 
            T.Centro_telefono1 AS [PresupuestosVenta.Centro_telefono1], 
            T.Centro_telefono2 AS [PresupuestosVenta.Centro_telefono2], 
            T.Centro_movil AS [PresupuestosVenta.Centro_movil], 
            T.Centro_email1 AS [PresupuestosVenta.Centro_email1], 
            T.Centro_email2 AS [PresupuestosVenta.Centro_email2], 
            T.Centro_piso AS [PresupuestosVenta.Centro_piso], 
            T.Fk_incoterm AS [PresupuestosVenta.Fk_incoterm], 
            T.Desc_incoterm AS [PresupuestosVenta.Desc_incoterm], 
            T.Desc_incoterm_extension AS [PresupuestosVenta.Desc_incoterm_extension], 
            T.Peso_bruto AS [PresupuestosVenta.Peso_bruto], 
            T.Peso_neto AS [PresupuestosVenta.Peso_neto], 
            T.Desc_portes AS [PresupuestosVenta.Desc_portes], 
            T.Persona_contacto AS [PresupuestosVenta.Persona_contacto], 
            T.Fecha_modificacion AS [PresupuestosVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [PresupuestosVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [PresupuestosVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [PresupuestosVenta.Fecha_creacion], 
            T.Idioma_reportes AS [PresupuestosVenta.Idioma_reportes], 
            True AS _from0
        FROM Entities.PresupuestosVentas AS T
    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.PresupuestosVenta, and
            // ToString turns the single appended literal into the query value. Unlike the other
            // methods, this one returns its pair only after the builder is filled, so any text
            // added to the query must be appended before this line.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PresupuestosVenta", builder_1014.ToString());
        }
    }
}
