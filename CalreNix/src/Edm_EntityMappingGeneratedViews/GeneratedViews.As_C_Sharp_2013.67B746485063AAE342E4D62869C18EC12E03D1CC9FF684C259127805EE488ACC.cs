/*
 * Maps two database views between the Entity Framework conceptual model and the store model by
 * returning Entity SQL text. Each method fills a StringBuilder with one view query and returns it
 * in a KeyValuePair<string, string>, paired with the qualified name of the entity set that the
 * query produces. The first method reads the store set
 * SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp and builds conceptual SolrelorModel
 * entities. The second reads the conceptual set Entities.V_FacturasVentaClientesArticulos and
 * builds SolrelorModel.Store rows. The methods share no fields and can run in any order, and each
 * call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for EntitySetBase SolrelorModel.V_Plantilla_alb_liq_per_sec_camp.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1305()
        {
            // 4670 is only the builder's starting capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the extra space goes unused. A wrong value
            // therefore costs memory or a reallocation but never changes the returned string. The
            // text is appended once, so ToString yields exactly the literal below.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4670);
            // The inner SELECT reads each column of the store view T and gives it a bracketed
            // alias of the form [V_Plantilla_alb_liq_per_sec_camp.Name], because the dots would
            // otherwise need quoting. The outer SELECT VALUE passes those 33 aliases in order as
            // constructor arguments to SolrelorModel.V_Plantilla_alb_liq_per_sec_camp. Arguments
            // match properties by position, not by name. For example, T.Fk_persona becomes the
            // second alias and so the second argument, which must be the type's second property.
            // _from0 is selected but never passed to the constructor.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp
        [SolrelorModel.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_sec_camp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [V_Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_camp.Desc_persona], 
            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], 
            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], 
            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Desc_serie AS [V_Plantilla_alb_liq_per_sec_camp.Desc_serie], 
            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], 
            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], 
            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], 
            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], 
            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], 
            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], 
            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Desc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], 
            T.Pc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Desc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], 
            T.Pc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Desc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], 
            T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
            // The key is the conceptual set Entities.V_Plantilla_alb_liq_per_sec_camp, not the
            // store set named in the FROM clause, because the query tells how to produce that
            // set's entities from store rows. The value is the complete Entity SQL text. Nothing
            // is cached, so repeated calls build equal but separate strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Plantilla_alb_liq_per_sec_camp", queryBuilder.ToString());
        }

        /// <summary>
        /// Returns the query view for EntitySetBase SolrelorModel.Store.V_FacturasVentaClientesArticulos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1306()
        {
            // This capacity is larger than the one above, as is the text it holds. Both
            // projections below list 101 columns, against 33 in the first view. As before, it is
            // only a starting size: text longer than 14316 characters is still returned whole.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(14316);
            // This query runs in the opposite direction from the one above. It constructs the
            // store-side type SolrelorModel.Store.V_FacturasVentaClientesArticulos from the
            // conceptual set Entities.V_FacturasVentaClientesArticulos, so it describes how entity
            // values map onto the store view's columns. The positional rule still applies: the
            // constructor arguments must follow the store type's property order, not the order of
            // the database view or of the entity class. As in the method above, every inner alias
            // must reappear exactly in the T1 list. _from0 is constant because there is a single
            // source, and it is not consumed. A column added to the database view needs matching
            // entries in both projections here and a property of the same name on the conceptual
            // side. Otherwise T.<name> has nothing to bind to.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing V_FacturasVentaClientesArticulos
        [SolrelorModel.Store.V_FacturasVentaClientesArticulos](T1.[V_FacturasVentaClientesArticulos.Id], T1.[V_FacturasVentaClientesArticulos.Serie], T1.[V_FacturasVentaClientesArticulos.Numero], T1.[V_FacturasVentaClientesArticulos.Fecha_hora], T1.[V_FacturasVentaClientesArticulos.Fecha_hora_real], T1.[V_FacturasVentaClientesArticulos.Codigo_cliente], T1.[V_FacturasVentaClientesArticulos.Cliente_nombre], T1.[V_FacturasVentaClientesArticulos.Divisa], T1.[V_FacturasVentaClientesArticulos.Forma_pago], T1.[V_FacturasVentaClientesArticulos.Forma_envio], T1.[V_FacturasVentaClientesArticulos.Dia_pago1], T1.[V_FacturasVentaClientesArticulos.Dia_pago2], T1.[V_FacturasVentaClientesArticulos.Dia_pago3], T1.[V_FacturasVentaClientesArticulos.Codigo_transportista], T1.[V_FacturasVentaClientesArticulos.Matricula], T1.[V_FacturasVentaClientesArticulos.Representante1], T1.[V_FacturasVentaClientesArticulos.Representante2], T1.[V_FacturasVentaClientesArticulos.Dto_pp], T1.[V_FacturasVentaClientesArticulos.Dto_esp], T1.[V_FacturasVentaClientesArticulos.Su_referencia], T1.[V_FacturasVentaClientesArticulos.Notas_internas], T1.[V_FacturasVentaClientesArticulos.Notas_factura], T1.[V_FacturasVentaClientesArticulos.Porte], T1.[V_FacturasVentaClientesArticulos.Ivas_modificados], T1.[V_FacturasVentaClientesArticulos.Impuestos_modificados], T1.[V_FacturasVentaClientesArticulos.Total_factura], T1.[V_FacturasVentaClientesArticulos.Total_cobrar_pagar], T1.[V_FacturasVentaClientesArticulos.Fk_centro], T1.[V_FacturasVentaClientesArticulos.Dev_serie], T1.[V_FacturasVentaClientesArticulos.Dev_numero], T1.[V_FacturasVentaClientesArticulos.Dev_descripcion], T1.[V_FacturasVentaClientesArticulos.Fk_mot_devolucion], T1.[V_FacturasVentaClientesArticulos.Representante1_codigo], T1.[V_FacturasVentaClientesArticulos.Representante1_nombre], T1.[V_FacturasVentaClientesArticulos.Transportista_codigo], T1.[V_FacturasVentaClientesArticulos.Transportista_nombre], T1.[V_FacturasVentaClientesArticulos.Representante2_codigo], T1.[V_FacturasVentaClientesArticulos.Representante2_nombre], T1.[V_FacturasVentaClientesArticulos.Cliente_email], T1.[V_FacturasVentaClientesArticulos.Cliente_identificacion], T1.[V_FacturasVentaClientesArticulos.Transportista_codigo_postal], T1.[V_FacturasVentaClientesArticulos.Transportista_municipio], T1.[V_FacturasVentaClientesArticulos.Transportista_tipo_identificacion], T1.[V_FacturasVentaClientesArticulos.Articulo_desc_original], T1.[V_FacturasVentaClientesArticulos.Articulo_desc_abreviada], T1.[V_FacturasVentaClientesArticulos.Tipo_seccion], T1.[V_FacturasVentaClientesArticulos.Desc_tipo_seccion], T1.[V_FacturasVentaClientesArticulos.Linea], T1.[V_FacturasVentaClientesArticulos.Articulo], T1.[V_FacturasVentaClientesArticulos.Articulo_descripcion], T1.[V_FacturasVentaClientesArticulos.No_inventariable], T1.[V_FacturasVentaClientesArticulos.Articulo_kit], T1.[V_FacturasVentaClientesArticulos.Linea_kit], T1.[V_FacturasVentaClientesArticulos.Precio_coste_articulo], T1.[V_FacturasVentaClientesArticulos.Precio_bruto], T1.[V_FacturasVentaClientesArticulos.Precio_neto], T1.[V_FacturasVentaClientesArticulos.Bultos], T1.[V_FacturasVentaClientesArticulos.Cantidad], T1.[V_FacturasVentaClientesArticulos.Importe_bruto], T1.[V_FacturasVentaClientesArticulos.Imp_dto_pp], T1.[V_FacturasVentaClientesArticulos.Imp_dto_esp], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_dto1], T1.[V_FacturasVentaClientesArticulos.Valor_dto1], T1.[V_FacturasVentaClientesArticulos.Importe_dto1], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_dto2], T1.[V_FacturasVentaClientesArticulos.Aplicacion_dto2], T1.[V_FacturasVentaClientesArticulos.Valor_dto2], T1.[V_FacturasVentaClientesArticulos.Importe_dto2], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_comisiones], T1.[V_FacturasVentaClientesArticulos.Valor_comision1], T1.[V_FacturasVentaClientesArticulos.Importe_comision1], T1.[V_FacturasVentaClientesArticulos.Valor_comision2], T1.[V_FacturasVentaClientesArticulos.Importe_comision2], T1.[V_FacturasVentaClientesArticulos.Importe_neto], T1.[V_FacturasVentaClientesArticulos.Importe_base], T1.[V_FacturasVentaClientesArticulos.Valor_iva], T1.[V_FacturasVentaClientesArticulos.Importe_iva], T1.[V_FacturasVentaClientesArticulos.Valor_recargo], T1.[V_FacturasVentaClientesArticulos.Importe_recargo], T1.[V_FacturasVentaClientesArticulos.Valor_irpf], T1.[V_FacturasVentaClientesArticulos.Importe_irpf], T1.[V_FacturasVentaClientesArticulos.Importe_otros_impuestos], T1.[V_FacturasVentaClientesArticulos.Importe_total_linea], T1.[V_FacturasVentaClientesArticulos.Centro_analitico1], T1.[V_FacturasVentaClientesArticulos.Centro_analitico2], T1.[V_FacturasVentaClientesArticulos.Codigo_iva], T1.[V_FacturasVentaClientesArticulos.Aplicacion_irpf], T1.[V_FacturasVentaClientesArticulos.Tipo_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Serie_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Numero_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Id_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Cantidad_anulada], T1.[V_FacturasVentaClientesArticulos.Observaciones], T1.[V_FacturasVentaClientesArticulos.Fk_cuenta_contable], T1.[V_FacturasVentaClientesArticulos.Orden], T1.[V_FacturasVentaClientesArticulos.Codigo_centro], T1.[V_FacturasVentaClientesArticulos.Desc_centro], T1.[V_FacturasVentaClientesArticulos.Desc_forma_pago], T1.[V_FacturasVentaClientesArticulos.Desc_forma_envio], T1.[V_FacturasVentaClientesArticulos.Tags_clientes], T1.[V_FacturasVentaClientesArticulos.Tags_articulos])
    FROM (
        SELECT 
            T.Id AS [V_FacturasVentaClientesArticulos.Id], 
            T.Serie AS [V_FacturasVentaClientesArticulos.Serie], 
            T.Numero AS [V_FacturasVentaClientesArticulos.Numero], 
            T.Fecha_hora AS [V_FacturasVentaClientesArticulos.Fecha_hora], 
            T.Fecha_hora_real AS [V_FacturasVentaClientesArticulos.Fecha_hora_real], 
            T.Codigo_cliente AS [V_FacturasVentaClientesArticulos.Codigo_cliente], 
            T.Cliente_nombre AS [V_FacturasVentaClientesArticulos.Cliente_nombre], 
            T.Divisa AS [V_FacturasVentaClientesArticulos.Divisa], 
            T.Forma_pago AS [V_FacturasVentaClientesArticulos.Forma_pago], 
            T.Forma_envio AS [V_FacturasVentaClientesArticulos.Forma_envio], 
            T.Dia_pago1 AS [V_FacturasVentaClientesArticulos.Dia_pago1], 
            T.Dia_pago2 AS [V_FacturasVentaClientesArticulos.Dia_pago2], 
            T.Dia_pago3 AS [V_FacturasVentaClientesArticulos.Dia_pago3], 
            T.Codigo_transportista AS [V_FacturasVentaClientesArticulos.Codigo_transportista], 
            T.Matricula AS [V_FacturasVentaClientesArticulos.Matricula], 
            T.Representante1 AS [V_FacturasVentaClientesArticulos.Representante1], 
            T.Representante2 AS [V_FacturasVentaClientesArticulos.Representante2], 
            T.Dto_pp AS [V_FacturasVentaClientesArticulos.Dto_pp], 
            T.Dto_esp AS [V_FacturasVentaClientesArticulos.Dto_esp], 
            T.Su_referencia AS [V_FacturasVentaClientesArticulos.Su_referencia], 
            T.Notas_internas AS [V_FacturasVentaClientesArticulos.Notas_internas], 
            T.Notas_factura AS [V_FacturasVentaClientesArticulos.Notas_factura], 
            T.Porte AS [V_FacturasVentaClientesArticulos.Porte], 
            T.Ivas_modificados AS [V_FacturasVentaClientesArticulos.Ivas_modificados], 
            T.Impuestos_modificados AS [V_FacturasVentaClientesArticulos.Impuestos_modificados], 
            T.Total_factura AS [V_FacturasVentaClientesArticulos.Total_factura], 
            T.Total_cobrar_pagar AS [V_FacturasVentaClientesArticulos.Total_cobrar_pagar], 
            T.Fk_centro AS [V_FacturasVentaClientesArticulos.Fk_centro], 
            T.Dev_serie AS [V_FacturasVentaClientesArticulos.Dev_serie], 
            T.Dev_numero AS [V_FacturasVentaClientesArticulos.Dev_numero], 
            T.Dev_descripcion AS [V_FacturasVentaClientesArticulos.Dev_descripcion], 
            T.Fk_mot_devolucion AS [V_FacturasVentaClientesArticulos.Fk_mot_devolucion], 
            T.Representante1_codigo AS [V_FacturasVentaClientesArticulos.Representante1_codigo], 
            T.Representante1_nombre AS [V_FacturasVentaClientesArticulos.Representante1_nombre], 
            T.Transportista_codigo AS [V_FacturasVentaClientesArticulos.Transportista_codigo], 
            T.Transportista_nombre AS [V_FacturasVentaClientesArticulos.Transportista_nombre], 
            T.Representante2_codigo AS [V_FacturasVentaClientesArticulos.Representante2_codigo], 
            T.Representante2_nombre AS [V_FacturasVentaClientesArticulos.Representante2_nombre], 
            T.Cliente_email AS [V_FacturasVentaClientesArticulos.Cliente_email], 
            T.Cliente_identificacion AS [V_FacturasVentaClientesArticulos.Cliente_identificacion], 
            T.Transportista_codigo_postal AS [V_FacturasVentaClientesArticulos.Transportista_codigo_postal], 
            T.Transportista_municipio AS [V_FacturasVentaClientesArticulos.Transportista_municipio], 
            T.Transportista_tipo_identificacion AS [V_FacturasVentaClientesArticulos.Transportista_tipo_identificacion], 
            T.Articulo_desc_original AS [V_FacturasVentaClientesArticulos.Articulo_desc_original], 
            T.Articulo_desc_abreviada AS [V_FacturasVentaClientesArticulos.Articulo_desc_abreviada], 
            T.Tipo_seccion AS [V_FacturasVentaClientesArticulos.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_FacturasVentaClientesArticulos.Desc_tipo_seccion], 
            T.Linea AS [V_FacturasVentaClientesArticulos.Linea], 
            T.Articulo AS [V_FacturasVentaClientesArticulos.Articulo], 
            T.Articulo_descripcion AS [V_FacturasVentaClientesArticulos.Articulo_descripcion], 
            T.No_inventariable AS [V_FacturasVentaClientesArticulos.No_inventariable], 
            T.Articulo_kit AS [V_FacturasVentaClientesArticulos.Articulo_kit], 
            T.Linea_kit AS [V_FacturasVentaClientesArticulos.Linea_kit], 
            T.Precio_coste_articulo AS [V_FacturasVentaClientesArticulos.Precio_coste_articulo], 
            T.Precio_bruto AS [V_FacturasVentaClientesArticulos.Precio_bruto], 
            T.Precio_neto AS [V_FacturasVentaClientesArticulos.Precio_neto], 
            T.Bultos AS [V_FacturasVentaClientesArticulos.Bultos], 
            T.Cantidad AS [V_FacturasVentaClientesArticulos.Cantidad], 
            T.Importe_bruto AS [V_FacturasVentaClientesArticulos.Importe_bruto], 
            T.Imp_dto_pp AS [V_FacturasVentaClientesArticulos.Imp_dto_pp], 
            T.Imp_dto_esp AS [V_FacturasVentaClientesArticulos.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [V_FacturasVentaClientesArticulos.Valor_dto1], 
            T.Importe_dto1 AS [V_FacturasVentaClientesArticulos.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [V_FacturasVentaClientesArticulos.Aplicacion_dto2], 
            T.Valor_dto2 AS [V_FacturasVentaClientesArticulos.Valor_dto2], 
            T.Importe_dto2 AS [V_FacturasVentaClientesArticulos.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [V_FacturasVentaClientesArticulos.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [V_FacturasVentaClientesArticulos.Valor_comision1], 
            T.Importe_comision1 AS [V_FacturasVentaClientesArticulos.Importe_comision1], 
            T.Valor_comision2 AS [V_FacturasVentaClientesArticulos.Valor_comision2], 
            T.Importe_comision2 AS [V_FacturasVentaClientesArticulos.Importe_comision2], 
            T.Importe_neto AS [V_FacturasVentaClientesArticulos.Importe_neto], 
            T.Importe_base AS [V_FacturasVentaClientesArticulos.Importe_base], 
            T.Valor_iva AS [V_FacturasVentaClientesArticulos.Valor_iva], 
            T.Importe_iva AS [V_FacturasVentaClientesArticulos.Importe_iva], 
            T.Valor_recargo AS [V_FacturasVentaClientesArticulos.Valor_recargo], 
            T.Importe_recargo AS [V_FacturasVentaClientesArticulos.Importe_recargo], 
            T.Valor_irpf AS [V_FacturasVentaClientesArticulos.Valor_irpf], 
            T.Importe_irpf AS [V_FacturasVentaClientesArticulos.Importe_irpf], 
            T.Importe_otros_impuestos AS [V_FacturasVentaClientesArticulos.Importe_otros_impuestos], 
            T.Importe_total_linea AS [V_FacturasVentaClientesArticulos.Importe_total_linea], 
            T.Centro_analitico1 AS [V_FacturasVentaClientesArticulos.Centro_analitico1], 
            T.Centro_analitico2 AS [V_FacturasVentaClientesArticulos.Centro_analitico2], 
            T.Codigo_iva AS [V_FacturasVentaClientesArticulos.Codigo_iva], 
            T.Aplicacion_irpf AS [V_FacturasVentaClientesArticulos.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [V_FacturasVentaClientesArticulos.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_FacturasVentaClientesArticulos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_FacturasVentaClientesArticulos.Numero_doc_asociado], 
            T.Id_doc_asociado AS [V_FacturasVentaClientesArticulos.Id_doc_asociado], 
            T.Cantidad_anulada AS [V_FacturasVentaClientesArticulos.Cantidad_anulada], 
            T.Observaciones AS [V_FacturasVentaClientesArticulos.Observaciones], 
            T.Fk_cuenta_contable AS [V_FacturasVentaClientesArticulos.Fk_cuenta_contable], 
            T.Orden AS [V_FacturasVentaClientesArticulos.Orden], 
            T.Codigo_centro AS [V_FacturasVentaClientesArticulos.Codigo_centro], 
            T.Desc_centro AS [V_FacturasVentaClientesArticulos.Desc_centro], 
            T.Desc_forma_pago AS [V_FacturasVentaClientesArticulos.Desc_forma_pago], 
            T.Desc_forma_envio AS [V_FacturasVentaClientesArticulos.Desc_forma_envio], 
            T.Tags_clientes AS [V_FacturasVentaClientesArticulos.Tags_clientes], 
            T.Tags_articulos AS [V_FacturasVentaClientesArticulos.Tags_articulos], 
            True AS _from0
        FROM Entities.V_FacturasVentaClientesArticulos AS T
    ) AS T1");
            // The key is the store set
            // SolrelorModelStoreContainer.V_FacturasVentaClientesArticulos, while the FROM clause
            // reads Entities.V_FacturasVentaClientesArticulos. As in the first method, the pair is
            // keyed by the set being constructed, but the direction is the mirror image: there the
            // conceptual set is the key and the store set is the source. Swapping the key with the
            // FROM name would attach the view to the wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacturasVentaClientesArticulos", queryBuilder.ToString());
        }
    }
}
