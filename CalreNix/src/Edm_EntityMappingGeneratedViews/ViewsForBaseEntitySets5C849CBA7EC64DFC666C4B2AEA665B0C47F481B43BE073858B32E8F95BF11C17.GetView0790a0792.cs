/*
 * Supplies Entity SQL mapping views for three entity sets of the Entities container, on a class
 * derived from EntityViewContainer, the Entity Framework type through which precompiled views
 * reach the mapping layer. Each private method fills its own StringBuilder with one query and
 * returns it paired with the set's qualified name, so the methods share no state and can run in
 * any order. Each query reads one table of SolrelorModelStoreContainer with no filter, renames its
 * columns to aliases in a derived table T1, and passes those aliases by position to the entity
 * type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Facturas_venta set, in which every row of the Facturas_venta
        /// store table becomes one SolrelorModel.Facturas_venta entity. SELECT VALUE makes the
        /// result a collection of those entities themselves rather than rows that wrap them. The
        /// method takes no input and reads no field, so every call returns an equal pair built from
        /// the same literal text. For example, a table row with Serie 'A' and Numero 7 travels as
        /// T.Serie to [Facturas_venta.Serie] to the first constructor argument, and T.Numero to
        /// [Facturas_venta.Numero] to the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView790()
        {
            // The number is only the builder's starting buffer size. If the appended text is
            // longer the buffer grows, and if it is shorter the spare room is simply unused, so
            // the returned string is the same either way. Editing the query below therefore does
            // not require changing this value.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(10902);
            // Entity SQL, not T-SQL. The arguments of [SolrelorModel.Facturas_venta](...) are
            // matched to the entity's properties by position, not by alias, so these 103 arguments
            // must stay in the property order of that type. Adding or reordering a column means
            // editing the constructor list and the inner SELECT together. The aliases are
            // bracketed because they contain a dot, and each one must be spelled the same in the
            // inner SELECT and in its T1 reference. The inner query has no WHERE, so every row of
            // the table yields exactly one entity. Text after "--" to the end of a line is a query
            // comment. The line breaks and indentation kept by the verbatim string do not affect
            // how the query is parsed.
            sb.Append(@"
    SELECT VALUE -- Constructing Facturas_venta
        [SolrelorModel.Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[Facturas_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_venta.Codigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago], T1.[Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_venta.Dia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transportista], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[Facturas_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dto_esp], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T1.[Facturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta.Porte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_modificados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pagar], T1.[Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_direccion_envio], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta.Fk_centro], T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[Facturas_venta.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Facturas_venta.Fecha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Facturas_venta.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuenta_banco_empresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id], T1.[Facturas_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_venta.Usuario_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta.Fk_incoterm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1.[Facturas_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Facturas_venta.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_venta.Importe_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Facturas_venta.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T1.[Facturas_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_inventario], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogida], T1.[Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_concreta], T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa], T1.[Facturas_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], T1.[Facturas_venta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_venta.Total_pales], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_cantidad], T1.[Facturas_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propietario_carnet_aplicador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Identificacion_cliente], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta.Municipio], T1.[Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia], T1.[Facturas_venta.Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_venta.Numero_EMCS], T1.[Facturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha_operacion], T1.[Facturas_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Estado_SII], T1.[Facturas_venta.Justificante_SII], T1.[Facturas_venta.Iva_criterio_caja], T1.[Facturas_venta.Persona_contacto], T1.[Facturas_venta.Fk_buzon_documentos], T1.[Facturas_venta.SerieTipoDoc_link], T1.[Facturas_venta.Serie_link], T1.[Facturas_venta.Numero_link], T1.[Facturas_venta.Fk_campana], T1.[Facturas_venta.Numero_remesa], T1.[Facturas_venta.Fecha_validar_integracion], T1.[Facturas_venta.Id_filtro], T1.[Facturas_venta.Peso_bruto_arc], T1.[Facturas_venta.Gen_otra_empresa], T1.[Facturas_venta.Codigo_ropo], T1.[Facturas_venta.Fk_seccion], T1.[Facturas_venta.Fk_divisa_cliente], T1.[Facturas_venta.Cambio_divisa_cliente])
    FROM (
        SELECT 
            T.Serie AS [Facturas_venta.Serie], 
            T.Numero AS [Facturas_venta.Numero], 
            T.Fecha_hora AS [Facturas_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Facturas_venta.Fecha_hora_real], 
            T.Codigo_cliente AS [Facturas_venta.Codigo_cliente], 
            T.Divisa AS [Facturas_venta.Divisa], 
            T.Forma_pago AS [Facturas_venta.Forma_pago], 
            T.Forma_envio AS [Facturas_venta.Forma_envio], 
            T.Dia_pago1 AS [Facturas_venta.Dia_pago1], 
            T.Dia_pago2 AS [Facturas_venta.Dia_pago2], 
            T.Dia_pago3 AS [Facturas_venta.Dia_pago3], 
            T.Codigo_transportista AS [Facturas_venta.Codigo_transportista], 
            T.Matricula AS [Facturas_venta.Matricula], 
            T.Representante1 AS [Facturas_venta.Representante1], 
            T.Representante2 AS [Facturas_venta.Representante2], 
            T.Dto_pp AS [Facturas_venta.Dto_pp], 
            T.Dto_esp AS [Facturas_venta.Dto_esp], 
            T.Su_referencia AS [Facturas_venta.Su_referencia], 
            T.Notas_internas AS [Facturas_venta.Notas_internas], 
            T.Notas_factura AS [Facturas_venta.Notas_factura], 
            T.Bloqueo AS [Facturas_venta.Bloqueo], 
            T.Porte AS [Facturas_venta.Porte], 
            T.Ivas_modificados AS [Facturas_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Facturas_venta.Impuestos_modificados], 
            T.Total_factura AS [Facturas_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Facturas_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Facturas_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Facturas_venta.Codigo_direccion_envio], 
            T.Ultima_fecha_impresion AS [Facturas_venta.Ultima_fecha_impresion], 
            T.Fk_centro AS [Facturas_venta.Fk_centro], 
            T.Dev_serie AS [Facturas_venta.Dev_serie], 
            T.Dev_numero AS [Facturas_venta.Dev_numero], 
            T.Dev_descripcion AS [Facturas_venta.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Facturas_venta.Fk_mot_devolucion], 
            T.Fecha_integracion AS [Facturas_venta.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [Facturas_venta.Fk_c_contable_integrada], 
            T.Contador AS [Facturas_venta.Contador], 
            T.Dev_fecha AS [Facturas_venta.Dev_fecha], 
            T.Fk_cuenta_banco_empresa AS [Facturas_venta.Fk_cuenta_banco_empresa], 
            T.Fecha_cierre_inv AS [Facturas_venta.Fecha_cierre_inv], 
            T.Id AS [Facturas_venta.Id], 
            T.Cae AS [Facturas_venta.Cae], 
            T.Usuario_creacion AS [Facturas_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Facturas_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Facturas_venta.Fecha_creacion], 
            T.Fk_incoterm AS [Facturas_venta.Fk_incoterm], 
            T.Peso_bruto AS [Facturas_venta.Peso_bruto], 
            T.Peso_neto AS [Facturas_venta.Peso_neto], 
            T.Cae_destinatario AS [Facturas_venta.Cae_destinatario], 
            T.Fk_destinatario AS [Facturas_venta.Fk_destinatario], 
            T.Fk_direccion_destinatario AS [Facturas_venta.Fk_direccion_destinatario], 
            T.Tarifa AS [Facturas_venta.Tarifa], 
            T.Importe_entrega_cuenta AS [Facturas_venta.Importe_entrega_cuenta], 
            T.Serie_factura_final AS [Facturas_venta.Serie_factura_final], 
            T.Numero_factura_final AS [Facturas_venta.Numero_factura_final], 
            T.Factura_cobro_anticipado AS [Facturas_venta.Factura_cobro_anticipado], 
            T.Tarifa_iva_incluido AS [Facturas_venta.Tarifa_iva_incluido], 
            T.Fecha_consolidacion_inventario AS [Facturas_venta.Fecha_consolidacion_inventario], 
            T.Horario_entrega AS [Facturas_venta.Horario_entrega], 
            T.Fecha_recogida AS [Facturas_venta.Fecha_recogida], 
            T.Fecha_limite_entrega AS [Facturas_venta.Fecha_limite_entrega], 
            T.Fecha_entrega_concreta AS [Facturas_venta.Fecha_entrega_concreta], 
            T.Dias_entrega AS [Facturas_venta.Dias_entrega], 
            T.Ref_alternativa AS [Facturas_venta.Ref_alternativa], 
            T.Fk_empresa AS [Facturas_venta.Fk_empresa], 
            T.Desc_incoterm_extension AS [Facturas_venta.Desc_incoterm_extension], 
            T.Contenedores AS [Facturas_venta.Contenedores], 
            T.Precintos AS [Facturas_venta.Precintos], 
            T.Total_pales AS [Facturas_venta.Total_pales], 
            T.Total_bultos AS [Facturas_venta.Total_bultos], 
            T.Total_cantidad AS [Facturas_venta.Total_cantidad], 
            T.num_carnet_aplicador AS [Facturas_venta.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [Facturas_venta.Dni_propietario_carnet_aplicador], 
            T.Nombre_cliente AS [Facturas_venta.Nombre_cliente], 
            T.Identificacion_cliente AS [Facturas_venta.Identificacion_cliente], 
            T.Direccion_completa AS [Facturas_venta.Direccion_completa], 
            T.Municipio AS [Facturas_venta.Municipio], 
            T.Codigo_postal AS [Facturas_venta.Codigo_postal], 
            T.Provincia AS [Facturas_venta.Provincia], 
            T.Pais AS [Facturas_venta.Pais], 
            T.Contenido_neto AS [Facturas_venta.Contenido_neto], 
            T.Numero_EMCS AS [Facturas_venta.Numero_EMCS], 
            T.Fecha_modificacion AS [Facturas_venta.Fecha_modificacion], 
            T.Fecha_operacion AS [Facturas_venta.Fecha_operacion], 
            T.Fecha_ultimo_envio AS [Facturas_venta.Fecha_ultimo_envio], 
            T.Estado_SII AS [Facturas_venta.Estado_SII], 
            T.Justificante_SII AS [Facturas_venta.Justificante_SII], 
            T.Iva_criterio_caja AS [Facturas_venta.Iva_criterio_caja], 
            T.Persona_contacto AS [Facturas_venta.Persona_contacto], 
            T.Fk_buzon_documentos AS [Facturas_venta.Fk_buzon_documentos], 
            T.SerieTipoDoc_link AS [Facturas_venta.SerieTipoDoc_link], 
            T.Serie_link AS [Facturas_venta.Serie_link], 
            T.Numero_link AS [Facturas_venta.Numero_link], 
            T.Fk_campana AS [Facturas_venta.Fk_campana], 
            T.Numero_remesa AS [Facturas_venta.Numero_remesa], 
            T.Fecha_validar_integracion AS [Facturas_venta.Fecha_validar_integracion], 
            T.Id_filtro AS [Facturas_venta.Id_filtro], 
            T.Peso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], 
            T.Gen_otra_empresa AS [Facturas_venta.Gen_otra_empresa], 
            T.Codigo_ropo AS [Facturas_venta.Codigo_ropo], 
            T.Fk_seccion AS [Facturas_venta.Fk_seccion], 
            T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_cliente], 
            T.Cambio_divisa_cliente AS [Facturas_venta.Cambio_divisa_cliente], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta AS T
    ) AS T1");
            // The key is the container name, a dot, then the entity set name, and it has to match
            // the set declared in the conceptual model; here the set is spelled the same as the
            // entity type and the table. The value is the complete query text. Renaming the set in
            // the model means changing this string as well, or the view is paired with a name that
            // no set carries.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Facturas_venta", sb.ToString());
        }

        /// <summary>
        /// Builds the view for the Patrons set, whose entities are of type SolrelorModel.Patron and
        /// come one per row from the Patron store table, with no filter. Unlike the other two
        /// views, some columns use plain aliases such as Patron_Codigo or Patron_Divisa while the
        /// rest use bracketed dotted aliases such as [Patron.Fecha_hora]. Both forms are legal, but
        /// each reference in the constructor list must use the exact form of its alias, so a column
        /// cannot switch style in only one of the two places.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView791()
        {
            // Starting capacity only; as in GetView790, the query text may be shorter or longer
            // than this without changing the result.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(3949);
            // Constructor arguments are bound by position: the first argument, T1.Patron_Codigo,
            // carries the table's Codigo column, so a row with Codigo 5 and Serie 'B' yields a
            // Patron built with 5 and then 'B' as its first two values. The argument list must
            // keep the property order of SolrelorModel.Patron. Moving a column in the inner SELECT
            // alone changes nothing, because it is referenced by alias, while moving it in the
            // argument list alone can put values into the wrong properties.
            sb.Append(@"
    SELECT VALUE -- Constructing Patrons
        [SolrelorModel.Patron](T1.Patron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha_hora], T1.[Patron.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divisa, T1.[Patron.Forma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Patron.Dia_pago2], T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patron_Matricula, T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto_pp], T1.[Patron.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], T1.[Patron.Notas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_modificados], T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Patron.Total_cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_direccion_envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[Patron.Dev_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron.Fk_mot_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_integrada], T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_empresa], T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patron.Fecha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento])
    FROM (
        SELECT 
            T.Codigo AS Patron_Codigo, 
            T.Serie AS Patron_Serie, 
            T.Numero AS Patron_Numero, 
            T.Fecha_hora AS [Patron.Fecha_hora], 
            T.Fecha_hora_real AS [Patron.Fecha_hora_real], 
            T.Codigo_cliente AS [Patron.Codigo_cliente], 
            T.Divisa AS Patron_Divisa, 
            T.Forma_pago AS [Patron.Forma_pago], 
            T.Forma_envio AS [Patron.Forma_envio], 
            T.Dia_pago1 AS [Patron.Dia_pago1], 
            T.Dia_pago2 AS [Patron.Dia_pago2], 
            T.Dia_pago3 AS [Patron.Dia_pago3], 
            T.Codigo_transportista AS [Patron.Codigo_transportista], 
            T.Matricula AS Patron_Matricula, 
            T.Representante1 AS Patron_Representante1, 
            T.Representante2 AS Patron_Representante2, 
            T.Dto_pp AS [Patron.Dto_pp], 
            T.Dto_esp AS [Patron.Dto_esp], 
            T.Su_referencia AS [Patron.Su_referencia], 
            T.Notas_internas AS [Patron.Notas_internas], 
            T.Notas_factura AS [Patron.Notas_factura], 
            T.Bloqueo AS Patron_Bloqueo, 
            T.Porte AS Patron_Porte, 
            T.Ivas_modificados AS [Patron.Ivas_modificados], 
            T.Impuestos_modificados AS [Patron.Impuestos_modificados], 
            T.Total_factura AS [Patron.Total_factura], 
            T.Total_cobrar_pagar AS [Patron.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Patron.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Patron.Codigo_direccion_envio], 
            T.Ultima_fecha_impresion AS [Patron.Ultima_fecha_impresion], 
            T.Fk_centro AS [Patron.Fk_centro], 
            T.Dev_serie AS [Patron.Dev_serie], 
            T.Dev_numero AS [Patron.Dev_numero], 
            T.Dev_descripcion AS [Patron.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Patron.Fk_mot_devolucion], 
            T.Fecha_integracion AS [Patron.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [Patron.Fk_c_contable_integrada], 
            T.Contador AS Patron_Contador, 
            T.Dev_fecha AS [Patron.Dev_fecha], 
            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cuenta_banco_empresa], 
            T.Fecha_inicio_periodo AS [Patron.Fecha_inicio_periodo], 
            T.Fecha_fin_periodo AS [Patron.Fecha_fin_periodo], 
            T.Fecha_ultima_factura AS [Patron.Fecha_ultima_factura], 
            T.Periodicidad AS Patron_Periodicidad, 
            T.Tipo_documento AS [Patron.Tipo_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Patron AS T
    ) AS T1");
            // The key names the entity set Patrons, not the type Patron or the table Patron. Those
            // three names differ here, and only the set name belongs in the key, qualified by the
            // Entities container.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Patrons", sb.ToString());
        }

        /// <summary>
        /// Builds the view for the Ped_compra set, one SolrelorModel.Ped_compra entity per row of
        /// the Ped_compra store table, with no filter. Its columns overlap the other two views in
        /// name but not in full: it reads Codigo_persona where they read Codigo_cliente, and it has
        /// no Ultima_fecha_impresion. A change made to one of these views therefore does not carry
        /// over to the others and has to be made in each query on its own terms.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView792()
        {
            // Starting capacity only, with no effect on the returned text.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(5409);
            // All aliases here are bracketed dotted names, each matched by the same spelling in
            // the constructor list. For example, T.Codigo_persona is read as
            // [Ped_compra.Codigo_persona] and passed as the fifth argument, after Serie, Numero,
            // Fecha_hora and Fecha_hora_real. The order of that list must follow the property
            // order of SolrelorModel.Ped_compra, since binding is positional here just as it is
            // for Facturas_venta.
            sb.Append(@"
    SELECT VALUE -- Constructing Ped_compra
        [SolrelorModel.Ped_compra](T1.[Ped_compra.Serie], T1.[Ped_compra.Numero], T1.[Ped_compra.Fecha_hora], T1.[Ped_compra.Fecha_hora_real], T1.[Ped_compra.Codigo_persona], T1.[Ped_compra.Divisa], T1.[Ped_compra.Forma_pago], T1.[Ped_compra.Forma_envio], T1.[Ped_compra.Dia_pago1], T1.[Ped_compra.Dia_pago2], T1.[Ped_compra.Dia_pago3], T1.[Ped_compra.Codigo_transportista], T1.[Ped_compra.Matricula], T1.[Ped_compra.Representante1], T1.[Ped_compra.Representante2], T1.[Ped_compra.Dto_pp], T1.[Ped_compra.Dto_esp], T1.[Ped_compra.Su_referencia], T1.[Ped_compra.Notas_internas], T1.[Ped_compra.Notas_factura], T1.[Ped_compra.Bloqueo], T1.[Ped_compra.Porte], T1.[Ped_compra.Ivas_modificados], T1.[Ped_compra.Impuestos_modificados], T1.[Ped_compra.Total_factura], T1.[Ped_compra.Total_cobrar_pagar], T1.[Ped_compra.Codigo_direccion_fiscal], T1.[Ped_compra.Codigo_direccion_envio], T1.[Ped_compra.Fk_centro], T1.[Ped_compra.Id], T1.[Ped_compra.Cae], T1.[Ped_compra.Usuario_creacion], T1.[Ped_compra.Usuario_modificacion], T1.[Ped_compra.Fecha_creacion], T1.[Ped_compra.Tarifa], T1.[Ped_compra.Fecha_prevista_entrega], T1.[Ped_compra.Valorado], T1.[Ped_compra.Tarifa_iva_incluido], T1.[Ped_compra.Codigo_persona_destino], T1.[Ped_compra.Tipo_precio], T1.[Ped_compra.Codigo_direccion_destino], T1.[Ped_compra.Fk_calidad], T1.[Ped_compra.Fk_incoterm], T1.[Ped_compra.Desc_incoterm_extension], T1.[Ped_compra.Acta_m_observaciones], T1.[Ped_compra.Acta_m_rep_vendedor], T1.[Ped_compra.Acta_m_rep_comprador], T1.[Ped_compra.Acta_m_fecha], T1.[Ped_compra.Conductor_nombre], T1.[Ped_compra.Conductor_dni], T1.[Ped_compra.Persona_contacto], T1.[Ped_compra.Fk_prepedido], T1.[Ped_compra.Fecha_modificacion], T1.[Ped_compra.Fecha_confirm_prov], T1.[Ped_compra.Numero_EMCS], T1.[Ped_compra.Fk_empresa])
    FROM (
        SELECT 
            T.Serie AS [Ped_compra.Serie], 
            T.Numero AS [Ped_compra.Numero], 
            T.Fecha_hora AS [Ped_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Ped_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Ped_compra.Codigo_persona], 
            T.Divisa AS [Ped_compra.Divisa], 
            T.Forma_pago AS [Ped_compra.Forma_pago], 
            T.Forma_envio AS [Ped_compra.Forma_envio], 
            T.Dia_pago1 AS [Ped_compra.Dia_pago1], 
            T.Dia_pago2 AS [Ped_compra.Dia_pago2], 
            T.Dia_pago3 AS [Ped_compra.Dia_pago3], 
            T.Codigo_transportista AS [Ped_compra.Codigo_transportista], 
            T.Matricula AS [Ped_compra.Matricula], 
            T.Representante1 AS [Ped_compra.Representante1], 
            T.Representante2 AS [Ped_compra.Representante2], 
            T.Dto_pp AS [Ped_compra.Dto_pp], 
            T.Dto_esp AS [Ped_compra.Dto_esp], 
            T.Su_referencia AS [Ped_compra.Su_referencia], 
            T.Notas_internas AS [Ped_compra.Notas_internas], 
            T.Notas_factura AS [Ped_compra.Notas_factura], 
            T.Bloqueo AS [Ped_compra.Bloqueo], 
            T.Porte AS [Ped_compra.Porte], 
            T.Ivas_modificados AS [Ped_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Ped_compra.Impuestos_modificados], 
            T.Total_factura AS [Ped_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Ped_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Ped_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Ped_compra.Codigo_direccion_envio], 
            T.Fk_centro AS [Ped_compra.Fk_centro], 
            T.Id AS [Ped_compra.Id], 
            T.Cae AS [Ped_compra.Cae], 
            T.Usuario_creacion AS [Ped_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Ped_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Ped_compra.Fecha_creacion], 
            T.Tarifa AS [Ped_compra.Tarifa], 
            T.Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entrega], 
            T.Valorado AS [Ped_compra.Valorado], 
            T.Tarifa_iva_incluido AS [Ped_compra.Tarifa_iva_incluido], 
            T.Codigo_persona_destino AS [Ped_compra.Codigo_persona_destino], 
            T.Tipo_precio AS [Ped_compra.Tipo_precio], 
            T.Codigo_direccion_destino AS [Ped_compra.Codigo_direccion_destino], 
            T.Fk_calidad AS [Ped_compra.Fk_calidad], 
            T.Fk_incoterm AS [Ped_compra.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Ped_compra.Desc_incoterm_extension], 
            T.Acta_m_observaciones AS [Ped_compra.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [Ped_compra.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [Ped_compra.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [Ped_compra.Acta_m_fecha], 
            T.Conductor_nombre AS [Ped_compra.Conductor_nombre], 
            T.Conductor_dni AS [Ped_compra.Conductor_dni], 
            T.Persona_contacto AS [Ped_compra.Persona_contacto], 
            T.Fk_prepedido AS [Ped_compra.Fk_prepedido], 
            T.Fecha_modificacion AS [Ped_compra.Fecha_modificacion], 
            T.Fecha_confirm_prov AS [Ped_compra.Fecha_confirm_prov], 
            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], 
            T.Fk_empresa AS [Ped_compra.Fk_empresa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_compra AS T
    ) AS T1");
            // The key pairs the Entities container with the set name Ped_compra, which is spelled
            // like the type and the table. Renaming the set in the model means changing this
            // string to match, independently of the keys returned by the other two methods.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Ped_compra", sb.ToString());
        }
    }
}
