/*
 * Builds the Entity SQL text that describes one store-side entity set in terms of the conceptual
 * model, and pairs it with that set's qualified name. The method makes a fresh string builder,
 * appends a single fixed query, and returns the name and the finished text together. It reads no
 * fields and changes no state, so calls may come in any order and each call produces the same
 * pair. The class derives from EntityViewContainer from the Entity Framework mapping namespace,
 * which lets views be supplied ready-made instead of being produced from the mapping when it is
 * loaded.
 */
using System.Collections.Generic;
using System.Data.Mapping;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    #region Container ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Produces its result from one constant query with no parameters or branches, so it cannot
        /// vary between calls and has no empty, null or failing input of its own to handle. Any
        /// error in the query text, such as a mistyped property name or a missing parenthesis,
        /// shows up only when the framework parses the view and not when this method runs. The
        /// query's column list repeats the store type's properties, so a schema change means the
        /// alias list, the constructor arguments and the key's set name must all be updated
        /// together.
        /// </summary>
        private KeyValuePair<string, string> GetView1292()
        {
            // The number passed here is only the builder's starting capacity. It changes how much
            // memory is reserved and how often the buffer grows, but it has no effect on the text
            // that is produced. If the appended query is longer than this, the builder grows on
            // its own. If it is shorter, the spare room is simply left unused. Editing the query
            // therefore needs no change to this number for the code to stay correct.
            StringBuilder builder = new StringBuilder(14316);
            // The type constructor in the SELECT VALUE clause is positional. Its 102 arguments
            // must follow the property order of the store type
            // SolrelorModel.Store.V_FacturasVentaClientesArticulos. A column added, dropped or
            // moved on one side only would put values into the wrong properties, or make the view
            // fail to build. The bracketed aliases such as [V_FacturasVentaClientesArticulos.Id]
            // need their brackets because they contain a dot, and each must match, character for
            // character, the name used in the outer projection. The inner query reads the
            // conceptual set Entities.V_FacturasVentaClientesArticulos and copies every property
            // unchanged, so the store row and the entity share the same column names one to one.
            // The extra column _from0 is always True and is never used in the outer projection;
            // dropping it would change only the inner row shape.
            builder.Append(@"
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

            // The key names the target set by its container, SolrelorModelStoreContainer, while
            // the query builds rows of the type
            // SolrelorModel.Store.V_FacturasVentaClientesArticulos. The first is the name of the
            // entity container and the second is the namespace of the type, so the two are
            // expected to differ and must not be made to match. The key has to equal the set's
            // name in the loaded store model exactly, or the view cannot be tied to its set.
            // ToString creates a new string from the builder's contents on every call.
            return
                new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_FacturasVentaClientesArticulos", builder.ToString());
        }
    }

    #endregion
}
