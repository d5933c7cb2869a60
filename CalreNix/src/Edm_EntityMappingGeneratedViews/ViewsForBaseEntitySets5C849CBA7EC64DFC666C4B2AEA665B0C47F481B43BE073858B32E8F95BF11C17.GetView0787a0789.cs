/*
 * Supplies Entity Framework mapping views as Entity SQL text, one query per entity set, for a
 * container class derived from System.Data.Mapping.EntityViewContainer. Each private method builds
 * a fixed query, pairs it with the name of the entity set it defines, and returns the pair. No
 * method reads or writes shared state, so the methods can run in any order and give the same
 * result on every call. Every query copies one store table of SolrelorModelStoreContainer column
 * by column into the same-named conceptual type of SolrelorModel. None of the queries filters
 * rows, so each table row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    /// <summary>
    /// Класс, представляющий представления сопоставления для элементов SolrelorModel.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Contratos_compra entity set. The query has two layers. The inner
        /// SELECT renames each store column to a dotted alias. The outer SELECT VALUE passes those
        /// aliases to the entity type constructor. The method takes no input and returns the same
        /// key and text on every call.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView787()
        {
            // The number passed in is only an initial capacity for the builder. If the appended
            // text is longer, the StringBuilder grows on its own. A wrong value changes how memory
            // is allocated but never the resulting string.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(5498);
            // Aliases such as [Contratos_compra.Serie] are written in brackets so that Entity SQL
            // reads each one as a single identifier rather than a member access on a variable
            // named Contratos_compra. The type constructor takes its arguments by position, in the
            // order the properties are declared on SolrelorModel.Contratos_compra. Reordering,
            // adding or dropping an argument therefore shifts values into the wrong properties or
            // makes the view fail to match the type. The constant column _from0 is always True and
            // is never read by the outer constructor, so it has no effect on the entity's values.
            // The leading newline, the indentation and the "--" comment line are ignored when the
            // text is parsed.
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_compra
        [SolrelorModel.Contratos_compra](T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Contratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], T1.[Contratos_compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma_pago], T1.[Contratos_compra.Forma_envio], T1.[Contratos_compra.Dia_pago1], T1.[Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_compra.Codigo_transportista], T1.[Contratos_compra.Matricula], T1.[Contratos_compra.Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_pp], T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Contratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], T1.[Contratos_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modificados], T1.[Contratos_compra.Impuestos_modificados], T1.[Contratos_compra.Total_factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], T1.[Contratos_compra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contratos_compra.Usuario_creacion], T1.[Contratos_compra.Usuario_modificacion], T1.[Contratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_compra.Fecha_prevista_entrega], T1.[Contratos_compra.Valorado], T1.[Contratos_compra.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contratos_compra.Tipo_precio], T1.[Contratos_compra.Codigo_direccion_destino], T1.[Contratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[Contratos_compra.Fecha_inicio], T1.[Contratos_compra.Fecha_fin], T1.[Contratos_compra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_compra.Fk_empresa], T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Estado_contrato], T1.[Contratos_compra.Fk_calidad])
    FROM (
        SELECT 
            T.Serie AS [Contratos_compra.Serie], 
            T.Numero AS [Contratos_compra.Numero], 
            T.Fecha_hora AS [Contratos_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_compra.Codigo_persona], 
            T.Divisa AS [Contratos_compra.Divisa], 
            T.Forma_pago AS [Contratos_compra.Forma_pago], 
            T.Forma_envio AS [Contratos_compra.Forma_envio], 
            T.Dia_pago1 AS [Contratos_compra.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_compra.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_compra.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_compra.Codigo_transportista], 
            T.Matricula AS [Contratos_compra.Matricula], 
            T.Representante1 AS [Contratos_compra.Representante1], 
            T.Representante2 AS [Contratos_compra.Representante2], 
            T.Dto_pp AS [Contratos_compra.Dto_pp], 
            T.Dto_esp AS [Contratos_compra.Dto_esp], 
            T.Su_referencia AS [Contratos_compra.Su_referencia], 
            T.Notas_internas AS [Contratos_compra.Notas_internas], 
            T.Notas_factura AS [Contratos_compra.Notas_factura], 
            T.Bloqueo AS [Contratos_compra.Bloqueo], 
            T.Porte AS [Contratos_compra.Porte], 
            T.Ivas_modificados AS [Contratos_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_compra.Impuestos_modificados], 
            T.Total_factura AS [Contratos_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_compra.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_compra.Fk_centro], 
            T.Id AS [Contratos_compra.Id], 
            T.Cae AS [Contratos_compra.Cae], 
            T.Usuario_creacion AS [Contratos_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_compra.Fecha_creacion], 
            T.Tarifa AS [Contratos_compra.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_compra.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_compra.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_compra.Tarifa_iva_incluido], 
            T.Codigo_persona_destino AS [Contratos_compra.Codigo_persona_destino], 
            T.Tipo_precio AS [Contratos_compra.Tipo_precio], 
            T.Codigo_direccion_destino AS [Contratos_compra.Codigo_direccion_destino], 
            T.Fk_incoterm AS [Contratos_compra.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_compra.Desc_incoterm_extension], 
            T.Fecha_inicio AS [Contratos_compra.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_compra.Fecha_fin], 
            T.Persona_contacto AS [Contratos_compra.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_compra.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_compra.Fk_empresa], 
            T.Tipo_contrato AS [Contratos_compra.Tipo_contrato], 
            T.Estado_contrato AS [Contratos_compra.Estado_contrato], 
            T.Fk_calidad AS [Contratos_compra.Fk_calidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Contratos_compra AS T
    ) AS T1");
            // The key joins the container name and the entity set name,
            // "Entities.Contratos_compra". It pairs the query with the extent that the query
            // defines. Each method in this class returns a different key, so the three views stay
            // distinct.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Contratos_venta in the same two-layer form as the purchase view. The
        /// column set is smaller. It has no Codigo_persona_destino, Tipo_precio,
        /// Codigo_direccion_destino, Tipo_contrato, Estado_contrato or Fk_calidad, and Fk_incoterm
        /// and Desc_incoterm_extension come last instead of after Codigo_direccion_destino.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView788()
        {
            // As in the other methods, this number is only a starting capacity and does not limit
            // the length of the query. If the query text grows, the builder expands to fit, and
            // the returned string stays the same.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4730);
            // The argument order here has to follow the property order of
            // SolrelorModel.Contratos_venta, not that of Contratos_compra. For example,
            // Fk_incoterm is the 44th argument here but the 42nd in the purchase view. Copying
            // argument lists between the two methods would therefore misplace values. As in every
            // view in this class, the inner SELECT has no WHERE clause, so every row of the store
            // table becomes an entity.
            builder.Append(@"
    SELECT VALUE -- Constructing Contratos_venta
        [SolrelorModel.Contratos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contratos_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_venta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_transportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1], T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_internas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_venta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_venta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contratos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contratos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_venta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_contacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empresa], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extension])
    FROM (
        SELECT 
            T.Serie AS [Contratos_venta.Serie], 
            T.Numero AS [Contratos_venta.Numero], 
            T.Fecha_hora AS [Contratos_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_venta.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_venta.Codigo_persona], 
            T.Divisa AS [Contratos_venta.Divisa], 
            T.Forma_pago AS [Contratos_venta.Forma_pago], 
            T.Forma_envio AS [Contratos_venta.Forma_envio], 
            T.Dia_pago1 AS [Contratos_venta.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_venta.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_venta.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_venta.Codigo_transportista], 
            T.Matricula AS [Contratos_venta.Matricula], 
            T.Representante1 AS [Contratos_venta.Representante1], 
            T.Representante2 AS [Contratos_venta.Representante2], 
            T.Dto_pp AS [Contratos_venta.Dto_pp], 
            T.Dto_esp AS [Contratos_venta.Dto_esp], 
            T.Su_referencia AS [Contratos_venta.Su_referencia], 
            T.Notas_internas AS [Contratos_venta.Notas_internas], 
            T.Notas_factura AS [Contratos_venta.Notas_factura], 
            T.Bloqueo AS [Contratos_venta.Bloqueo], 
            T.Porte AS [Contratos_venta.Porte], 
            T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_venta.Impuestos_modificados], 
            T.Total_factura AS [Contratos_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_venta.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_venta.Fk_centro], 
            T.Id AS [Contratos_venta.Id], 
            T.Cae AS [Contratos_venta.Cae], 
            T.Usuario_creacion AS [Contratos_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_venta.Fecha_creacion], 
            T.Tarifa AS [Contratos_venta.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_venta.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_venta.Tarifa_iva_incluido], 
            T.Fecha_inicio AS [Contratos_venta.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_venta.Fecha_fin], 
            T.Persona_contacto AS [Contratos_venta.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_venta.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_venta.Fk_empresa], 
            T.Fk_incoterm AS [Contratos_venta.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_venta.Desc_incoterm_extension], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Contratos_venta AS T
    ) AS T1");
            // Returns the query under the key "Entities.Contratos_venta". The key must name the
            // same entity set whose type the query constructs. A mismatch would pair
            // Contratos_venta rows with another extent.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Facturas_simpl_cabecera. This is the widest of the three, but it
        /// uses the same pattern: project every store column under a dotted alias, then pass the
        /// aliases in declared order to the type constructor. Unlike the contract views, its
        /// customer, currency and representative fields are named Fk_cliente, Fk_divisa and
        /// Fk_representante1 and Fk_representante2. Anyone copying column lists between these
        /// methods needs to use this type's own names.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView789()
        {
            // This method has the largest starting capacity of the three because this view has the
            // longest query text. Even so, the value only affects how memory is allocated, never
            // the content of the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(7745);
            // Column and property names must match the store table and the conceptual type
            // exactly, including case. For example, num_carnet_aplicador stays lowercase in the
            // inner projection, in its alias and in the constructor argument. Renaming it in only
            // one of those three places would break the mapping. As in the other views, _from0 is
            // a constant True that the outer constructor ignores, and the argument list follows
            // the declared property order of SolrelorModel.Facturas_simpl_cabecera, ending with
            // Telefono.
            builder.Append(@"
    SELECT VALUE -- Constructing Facturas_simpl_cabecera
        [SolrelorModel.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1.[Facturas_simpl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T1.[Facturas_simpl_cabecera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha_operacion], T1.[Facturas_simpl_cabecera.Tarifa], T1.[Facturas_simpl_cabecera.Iva_incluido], T1.[Facturas_simpl_cabecera.Terminal], T1.[Facturas_simpl_cabecera.Fk_cliente], T1.[Facturas_simpl_cabecera.Fk_divisa], T1.[Facturas_simpl_cabecera.Fk_representante1], T1.[Facturas_simpl_cabecera.Fk_representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T1.[Facturas_simpl_cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia], T1.[Facturas_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_factura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Ivas_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[Facturas_simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima_fecha_impresion], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_simpl_cabecera.Dev_serie], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Facturas_simpl_cabecera.Dev_descripcion], T1.[Facturas_simpl_cabecera.Fk_mot_devolucion], T1.[Facturas_simpl_cabecera.Cerrado_tpv], T1.[Facturas_simpl_cabecera.Fk_cierre_caja], T1.[Facturas_simpl_cabecera.Fk_persona_tpv], T1.[Facturas_simpl_cabecera.Importe_total_entregado], T1.[Facturas_simpl_cabecera.Cambio_entregar], T1.[Facturas_simpl_cabecera.Fecha_cierre_inv], T1.[Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T1.[Facturas_simpl_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionada], T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cabecera.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacion], T1.[Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabecera.Identificacion_cliente], T1.[Facturas_simpl_cabecera.Direccion_completa], T1.[Facturas_simpl_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Codigo_postal], T1.[Facturas_simpl_cabecera.Provincia], T1.[Facturas_simpl_cabecera.Pais], T1.[Facturas_simpl_cabecera.Serie_factura], T1.[Facturas_simpl_cabecera.Numero_factura], T1.[Facturas_simpl_cabecera.Fk_empresa], T1.[Facturas_simpl_cabecera.Con_fitosanitarios], T1.[Facturas_simpl_cabecera.Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_postal_ticket], T1.[Facturas_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabecera.Notas], T1.[Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera.Vales_desde], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabecera.Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_cabecera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas_simpl_cabecera.Telefono])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_cabecera.Serie], 
            T.Numero AS [Facturas_simpl_cabecera.Numero], 
            T.Usuario AS [Facturas_simpl_cabecera.Usuario], 
            T.Fecha_hora AS [Facturas_simpl_cabecera.Fecha_hora], 
            T.Fecha_operacion AS [Facturas_simpl_cabecera.Fecha_operacion], 
            T.Tarifa AS [Facturas_simpl_cabecera.Tarifa], 
            T.Iva_incluido AS [Facturas_simpl_cabecera.Iva_incluido], 
            T.Terminal AS [Facturas_simpl_cabecera.Terminal], 
            T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], 
            T.Fk_divisa AS [Facturas_simpl_cabecera.Fk_divisa], 
            T.Fk_representante1 AS [Facturas_simpl_cabecera.Fk_representante1], 
            T.Fk_representante2 AS [Facturas_simpl_cabecera.Fk_representante2], 
            T.Dto_pp AS [Facturas_simpl_cabecera.Dto_pp], 
            T.Dto_esp AS [Facturas_simpl_cabecera.Dto_esp], 
            T.Su_referencia AS [Facturas_simpl_cabecera.Su_referencia], 
            T.Notas_internas AS [Facturas_simpl_cabecera.Notas_internas], 
            T.Notas_factura AS [Facturas_simpl_cabecera.Notas_factura], 
            T.Bloqueo AS [Facturas_simpl_cabecera.Bloqueo], 
            T.Ivas_modificados AS [Facturas_simpl_cabecera.Ivas_modificados], 
            T.Impuestos_modificados AS [Facturas_simpl_cabecera.Impuestos_modificados], 
            T.Total_factura AS [Facturas_simpl_cabecera.Total_factura], 
            T.Ultima_fecha_impresion AS [Facturas_simpl_cabecera.Ultima_fecha_impresion], 
            T.Fk_centro AS [Facturas_simpl_cabecera.Fk_centro], 
            T.Dev_serie AS [Facturas_simpl_cabecera.Dev_serie], 
            T.Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], 
            T.Dev_descripcion AS [Facturas_simpl_cabecera.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], 
            T.Cerrado_tpv AS [Facturas_simpl_cabecera.Cerrado_tpv], 
            T.Fk_cierre_caja AS [Facturas_simpl_cabecera.Fk_cierre_caja], 
            T.Fk_persona_tpv AS [Facturas_simpl_cabecera.Fk_persona_tpv], 
            T.Importe_total_entregado AS [Facturas_simpl_cabecera.Importe_total_entregado], 
            T.Cambio_entregar AS [Facturas_simpl_cabecera.Cambio_entregar], 
            T.Fecha_cierre_inv AS [Facturas_simpl_cabecera.Fecha_cierre_inv], 
            T.Fecha_consolidacion_inventario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], 
            T.num_carnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], 
            T.Fk_serie_relacionada AS [Facturas_simpl_cabecera.Fk_serie_relacionada], 
            T.Fk_numero_relacionada AS [Facturas_simpl_cabecera.Fk_numero_relacionada], 
            T.Fecha_modificacion AS [Facturas_simpl_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Facturas_simpl_cabecera.Usuario_modificacion], 
            T.Nombre_cliente AS [Facturas_simpl_cabecera.Nombre_cliente], 
            T.Identificacion_cliente AS [Facturas_simpl_cabecera.Identificacion_cliente], 
            T.Direccion_completa AS [Facturas_simpl_cabecera.Direccion_completa], 
            T.Municipio AS [Facturas_simpl_cabecera.Municipio], 
            T.Codigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], 
            T.Provincia AS [Facturas_simpl_cabecera.Provincia], 
            T.Pais AS [Facturas_simpl_cabecera.Pais], 
            T.Serie_factura AS [Facturas_simpl_cabecera.Serie_factura], 
            T.Numero_factura AS [Facturas_simpl_cabecera.Numero_factura], 
            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_empresa], 
            T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanitarios], 
            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], 
            T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], 
            T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], 
            T.Notas AS [Facturas_simpl_cabecera.Notas], 
            T.Facturado AS [Facturas_simpl_cabecera.Facturado], 
            T.Vales_desde AS [Facturas_simpl_cabecera.Vales_desde], 
            T.Vales_hasta AS [Facturas_simpl_cabecera.Vales_hasta], 
            T.Telefono_ticket AS [Facturas_simpl_cabecera.Telefono_ticket], 
            T.Otros AS [Facturas_simpl_cabecera.Otros], 
            T.Codigo_ropo AS [Facturas_simpl_cabecera.Codigo_ropo], 
            T.Fecha_reto AS [Facturas_simpl_cabecera.Fecha_reto], 
            T.Telefono AS [Facturas_simpl_cabecera.Telefono], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_simpl_cabecera AS T
    ) AS T1");
            // Returns the finished text under "Entities.Facturas_simpl_cabecera". Because the
            // builder is created fresh inside the method and filled by a single Append, each call
            // produces an identical string, so callers can request the view repeatedly without
            // side effects.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_cabecera", builder.ToString());
        }
    }
}
