/*
 * Supplies two Entity Framework mapping views, each an Entity SQL query text paired with the name
 * of the entity set it defines. Both methods follow the same path. A StringBuilder first collects
 * an outer SELECT VALUE that calls a named type constructor. It then adds an inner subquery that
 * reads every row of one store-side set and renames each column with an entity-prefixed alias, and
 * the constructor reads those aliases back. The methods share no state and each builds a fresh
 * builder, so they can be called in any order and any number of times with identical text each
 * time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the query view for the Alb_venta entity set. The text is constant: nothing
        /// depends on arguments or fields, so every call returns the same string. A mismatch
        /// between this text and the conceptual or store model surfaces only when Entity Framework
        /// parses the view, not when this C# code is built, because the query lives entirely inside
        /// string literals.
        /// </summary>
        private KeyValuePair<string, string> GetView796()
        {
            // Default capacity; the builder grows as the appends below add text, and only the
            // final ToString result leaves the method.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // SELECT VALUE makes the query yield the constructed Alb_venta instances themselves
            // rather than rows wrapping them. Everything after the double dash is an Entity SQL
            // comment that runs to the end of the line.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta");
            // This line break ends the comment opened on the previous append. Without it, the
            // constructor on the following appends would become part of the comment and the query
            // would have no projection.
            builder.Append("\r\n");
            // Named type constructor for the conceptual type Alb_venta in the SolrelorModel
            // namespace. Its opening parenthesis is closed only at the end of the next append, so
            // these two appends must stay together and in this order.
            builder.Append("        [SolrelorModel.Alb_venta](");
            // Arguments are matched to the properties of Alb_venta by position, not by name, so
            // this order must follow the order in which the type declares its properties. Each
            // argument must also name an alias produced by the inner select. The square brackets
            // are required because each alias contains a dot. For example, the first argument
            // T1.[Alb_venta.Serie] reads the value the subquery took from store column Serie, and
            // it fills the first declared property.
            builder.Append("T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1.[Alb_venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa], T1.[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1], T1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transportista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.Representante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Alb_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_direccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripcion], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_venta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[Alb_venta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_venta.Tarifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entregado_a_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[Alb_venta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Tarifa_iva_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta.Horario_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_entrega], T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[Alb_venta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Contenedores], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.Total_bultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador], T1.[Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente], T1.[Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[Alb_venta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1.[Alb_venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_venta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_venta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_nombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_venta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_presentacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emcs], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_venta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion], T1.[Alb_venta.Remesa_pre_pedido], T1.[Alb_venta.Origen_creacion])");
            builder.Append("\r\n");
            // Opens the derived table whose closing parenthesis and alias T1 come at the end of
            // the method. The outer constructor can see only the columns this subquery exposes.
            builder.Append("    FROM (");
            builder.Append("\r\n");
            builder.Append("        SELECT ");
            builder.Append("\r\n");
            // Each select item copies one store column under an alias made of the entity name, a
            // dot and the column name. The trailing comma and space separate it from the next
            // item. The line breaks between items only lay the text out; the one after the top
            // comment is the only break the query needs.
            builder.Append("            T.Serie AS [Alb_venta.Serie], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero AS [Alb_venta.Numero], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_hora AS [Alb_venta.Fecha_hora], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_hora_real AS [Alb_venta.Fecha_hora_real], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_cliente AS [Alb_venta.Codigo_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Divisa AS [Alb_venta.Divisa], ");
            builder.Append("\r\n");
            builder.Append("            T.Forma_pago AS [Alb_venta.Forma_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.Forma_envio AS [Alb_venta.Forma_envio], ");
            builder.Append("\r\n");
            builder.Append("            T.Dia_pago1 AS [Alb_venta.Dia_pago1], ");
            builder.Append("\r\n");
            builder.Append("            T.Dia_pago2 AS [Alb_venta.Dia_pago2], ");
            builder.Append("\r\n");
            builder.Append("            T.Dia_pago3 AS [Alb_venta.Dia_pago3], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_transportista AS [Alb_venta.Codigo_transportista], ");
            builder.Append("\r\n");
            builder.Append("            T.Matricula AS [Alb_venta.Matricula], ");
            builder.Append("\r\n");
            builder.Append("            T.Representante1 AS [Alb_venta.Representante1], ");
            builder.Append("\r\n");
            builder.Append("            T.Representante2 AS [Alb_venta.Representante2], ");
            builder.Append("\r\n");
            builder.Append("            T.Dto_pp AS [Alb_venta.Dto_pp], ");
            builder.Append("\r\n");
            builder.Append("            T.Dto_esp AS [Alb_venta.Dto_esp], ");
            builder.Append("\r\n");
            builder.Append("            T.Su_referencia AS [Alb_venta.Su_referencia], ");
            builder.Append("\r\n");
            builder.Append("            T.Notas_internas AS [Alb_venta.Notas_internas], ");
            builder.Append("\r\n");
            builder.Append("            T.Notas_factura AS [Alb_venta.Notas_factura], ");
            builder.Append("\r\n");
            builder.Append("            T.Bloqueo AS [Alb_venta.Bloqueo], ");
            builder.Append("\r\n");
            builder.Append("            T.Porte AS [Alb_venta.Porte], ");
            builder.Append("\r\n");
            builder.Append("            T.Ivas_modificados AS [Alb_venta.Ivas_modificados], ");
            builder.Append("\r\n");
            builder.Append("            T.Impuestos_modificados AS [Alb_venta.Impuestos_modificados], ");
            builder.Append("\r\n");
            builder.Append("            T.Total_factura AS [Alb_venta.Total_factura], ");
            builder.Append("\r\n");
            builder.Append("            T.Total_cobrar_pagar AS [Alb_venta.Total_cobrar_pagar], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Alb_venta.Codigo_direccion_fiscal], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_direccion_envio AS [Alb_venta.Codigo_direccion_envio], ");
            builder.Append("\r\n");
            builder.Append("            T.Ultima_fecha_impresion AS [Alb_venta.Ultima_fecha_impresion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_centro AS [Alb_venta.Fk_centro], ");
            builder.Append("\r\n");
            builder.Append("            T.Dev_serie AS [Alb_venta.Dev_serie], ");
            builder.Append("\r\n");
            builder.Append("            T.Dev_numero AS [Alb_venta.Dev_numero], ");
            builder.Append("\r\n");
            builder.Append("            T.Dev_descripcion AS [Alb_venta.Dev_descripcion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_mot_devolucion AS [Alb_venta.Fk_mot_devolucion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_cierre_inv AS [Alb_venta.Fecha_cierre_inv], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_hoja_carga_cabecera AS [Alb_venta.Fk_hoja_carga_cabecera], ");
            builder.Append("\r\n");
            builder.Append("            T.Id AS [Alb_venta.Id], ");
            builder.Append("\r\n");
            builder.Append("            T.Cae AS [Alb_venta.Cae], ");
            builder.Append("\r\n");
            builder.Append("            T.Usuario_creacion AS [Alb_venta.Usuario_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Usuario_modificacion AS [Alb_venta.Usuario_modificacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_creacion AS [Alb_venta.Fecha_creacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_incoterm AS [Alb_venta.Fk_incoterm], ");
            builder.Append("\r\n");
            builder.Append("            T.Peso_bruto AS [Alb_venta.Peso_bruto], ");
            builder.Append("\r\n");
            builder.Append("            T.Peso_neto AS [Alb_venta.Peso_neto], ");
            builder.Append("\r\n");
            builder.Append("            T.Validado AS [Alb_venta.Validado], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_destinatario AS [Alb_venta.Fk_destinatario], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_direccion_destinatario AS [Alb_venta.Fk_direccion_destinatario], ");
            builder.Append("\r\n");
            builder.Append("            T.Cae_destinatario AS [Alb_venta.Cae_destinatario], ");
            builder.Append("\r\n");
            builder.Append("            T.Tarifa AS [Alb_venta.Tarifa], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [Alb_venta.Fk_cuenta_banco_empresa], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_entregado_a_cuenta AS [Alb_venta.Importe_entregado_a_cuenta], ");
            builder.Append("\r\n");
            builder.Append("            T.Estado_facturacion AS [Alb_venta.Estado_facturacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Valorado AS [Alb_venta.Valorado], ");
            builder.Append("\r\n");
            builder.Append("            T.Destino_salida_aceite AS [Alb_venta.Destino_salida_aceite], ");
            builder.Append("\r\n");
            builder.Append("            T.Origen_aceite AS [Alb_venta.Origen_aceite], ");
            builder.Append("\r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [Alb_venta.Tarifa_iva_incluido], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_consolidacion_inventario AS [Alb_venta.Fecha_consolidacion_inventario], ");
            builder.Append("\r\n");
            builder.Append("            T.Horario_entrega AS [Alb_venta.Horario_entrega], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_recogida AS [Alb_venta.Fecha_recogida], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_limite_entrega AS [Alb_venta.Fecha_limite_entrega], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_entrega_concreta AS [Alb_venta.Fecha_entrega_concreta], ");
            builder.Append("\r\n");
            builder.Append("            T.Dias_entrega AS [Alb_venta.Dias_entrega], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_empresa AS [Alb_venta.Fk_empresa], ");
            builder.Append("\r\n");
            builder.Append("            T.Desc_incoterm_extension AS [Alb_venta.Desc_incoterm_extension], ");
            builder.Append("\r\n");
            builder.Append("            T.Contenedores AS [Alb_venta.Contenedores], ");
            builder.Append("\r\n");
            builder.Append("            T.Precintos AS [Alb_venta.Precintos], ");
            builder.Append("\r\n");
            builder.Append("            T.Total_pales AS [Alb_venta.Total_pales], ");
            builder.Append("\r\n");
            builder.Append("            T.Total_bultos AS [Alb_venta.Total_bultos], ");
            builder.Append("\r\n");
            builder.Append("            T.Total_cantidad AS [Alb_venta.Total_cantidad], ");
            builder.Append("\r\n");
            // The lower-case num_carnet_aplicador is spelled the same way in the store reference,
            // in the alias and in the constructor argument T1.[Alb_venta.num_carnet_aplicador].
            // Keeping the three spellings identical keeps the argument pointing at this select
            // item.
            builder.Append("            T.num_carnet_aplicador AS [Alb_venta.num_carnet_aplicador], ");
            builder.Append("\r\n");
            builder.Append("            T.Dni_propietario_carnet_aplicador AS [Alb_venta.Dni_propietario_carnet_aplicador], ");
            builder.Append("\r\n");
            builder.Append("            T.Nombre_cliente AS [Alb_venta.Nombre_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Identificacion_cliente AS [Alb_venta.Identificacion_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Direccion_completa AS [Alb_venta.Direccion_completa], ");
            builder.Append("\r\n");
            builder.Append("            T.Municipio AS [Alb_venta.Municipio], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_postal AS [Alb_venta.Codigo_postal], ");
            builder.Append("\r\n");
            builder.Append("            T.Provincia AS [Alb_venta.Provincia], ");
            builder.Append("\r\n");
            builder.Append("            T.Pais AS [Alb_venta.Pais], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_EMCS AS [Alb_venta.Numero_EMCS], ");
            builder.Append("\r\n");
            builder.Append("            T.Autoconsumo AS [Alb_venta.Autoconsumo], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_modificacion AS [Alb_venta.Fecha_modificacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_calidad AS [Alb_venta.Fk_calidad], ");
            builder.Append("\r\n");
            builder.Append("            T.Terminal AS [Alb_venta.Terminal], ");
            builder.Append("\r\n");
            builder.Append("            T.Acta_m_observaciones AS [Alb_venta.Acta_m_observaciones], ");
            builder.Append("\r\n");
            builder.Append("            T.Acta_m_rep_vendedor AS [Alb_venta.Acta_m_rep_vendedor], ");
            builder.Append("\r\n");
            builder.Append("            T.Acta_m_rep_comprador AS [Alb_venta.Acta_m_rep_comprador], ");
            builder.Append("\r\n");
            builder.Append("            T.Acta_m_fecha AS [Alb_venta.Acta_m_fecha], ");
            builder.Append("\r\n");
            builder.Append("            T.Conductor_nombre AS [Alb_venta.Conductor_nombre], ");
            builder.Append("\r\n");
            builder.Append("            T.Conductor_dni AS [Alb_venta.Conductor_dni], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_tarjeta AS [Alb_venta.Numero_tarjeta], ");
            builder.Append("\r\n");
            builder.Append("            T.Tpv AS [Alb_venta.Tpv], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_carga_descarga AS [Alb_venta.Fk_carga_descarga], ");
            builder.Append("\r\n");
            builder.Append("            T.Persona_contacto AS [Alb_venta.Persona_contacto], ");
            builder.Append("\r\n");
            builder.Append("            T.Remesado_bbva AS [Alb_venta.Remesado_bbva], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_control AS [Alb_venta.Fecha_control], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_presentacion_EMCS AS [Alb_venta.Fecha_presentacion_EMCS], ");
            builder.Append("\r\n");
            builder.Append("            T.Bascula AS [Alb_venta.Bascula], ");
            builder.Append("\r\n");
            builder.Append("            T.Id_filtro AS [Alb_venta.Id_filtro], ");
            builder.Append("\r\n");
            builder.Append("            T.Provisional AS [Alb_venta.Provisional], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cierre_caja AS [Alb_venta.Fk_cierre_caja], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_doc_transporte AS [Alb_venta.Fk_doc_transporte], ");
            builder.Append("\r\n");
            builder.Append("            T.Emcs_aduana AS [Alb_venta.Emcs_aduana], ");
            builder.Append("\r\n");
            builder.Append("            T.Peso_bruto_arc AS [Alb_venta.Peso_bruto_arc], ");
            builder.Append("\r\n");
            builder.Append("            T.Pais_emcs AS [Alb_venta.Pais_emcs], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [Alb_venta.Fecha_prevista_entrega], ");
            builder.Append("\r\n");
            builder.Append("            T.Codigo_ropo AS [Alb_venta.Codigo_ropo], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_reto AS [Alb_venta.Fecha_reto], ");
            builder.Append("\r\n");
            builder.Append("            T.Telefono AS [Alb_venta.Telefono], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_integracion AS [Alb_venta.Fecha_integracion], ");
            builder.Append("\r\n");
            builder.Append("            T.Remesa_pre_pedido AS [Alb_venta.Remesa_pre_pedido], ");
            builder.Append("\r\n");
            // This is the last mapped column, yet it still ends with a comma because one more item
            // follows.
            builder.Append("            T.Origen_creacion AS [Alb_venta.Origen_creacion], ");
            builder.Append("\r\n");
            // A constant Boolean column with no Alb_venta prefix, which the outer constructor does
            // not read. It is the only item without a trailing comma, so it closes the select
            // list. Dropping it would leave the comma on the line above dangling.
            builder.Append("            True AS _from0");
            builder.Append("\r\n");
            // The subquery reads the Alb_venta set of the store-side container and aliases it T,
            // so every select item above can qualify its column. There is no WHERE clause, so each
            // store row yields exactly one entity.
            builder.Append("        FROM SolrelorModelStoreContainer.Alb_venta AS T");
            builder.Append("\r\n");
            // Closes the derived table and names it T1, the prefix every constructor argument
            // uses. Renaming it here means renaming it in all of those arguments as well.
            builder.Append("    ) AS T1");
            // The key is the container-qualified set name, Entities then Alb_venta, and the value
            // is the whole assembled query. Both strings must refer to the same set because they
            // are returned together as one view.
            return new KeyValuePair<string, string>("Entities.Alb_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the query view for the cartera_vencimientos entity set with the same shape as the
        /// Alb_venta view: a comment, a type constructor over positional arguments, then a subquery
        /// over one store set. It shares nothing with that method, including the builder, so the
        /// two results are independent.
        /// </summary>
        private KeyValuePair<string, string> GetView797()
        {
            // A new builder per call, so a repeated call never sees text left over from an earlier
            // one.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The entity name in this comment is only text for readers of the query. The type
            // actually constructed is the one named after the following line break, which also
            // ends the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos");
            builder.Append("\r\n");
            // Unlike the Alb_venta view, the constructor name, its opening parenthesis and all of
            // its arguments sit in one append; this changes nothing in the resulting query. Names
            // mix lower case (id, cobro_pago) with capitalised ones (Importe_original, Cerrado),
            // and each argument spells its alias exactly as the inner select defines it. For
            // example, the third argument T1.[cartera_vencimientos.SerieTipoDoc] is the value from
            // store column SerieTipoDoc and fills the third declared property.
            builder.Append("        [SolrelorModel.cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimientos.cobro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.serie_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimientos.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_vencimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_vencimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[cartera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.[cartera_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto], T1.[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_integracion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_vencimientos.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T1.[cartera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_pago], T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk_cc_cliente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimientos.Fk_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_vencimientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Importe_base], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codigo_iva], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimientos.Grupo_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cartera_vencimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit], T1.[cartera_vencimientos.Importe_ret_despues_imp])");
            builder.Append("\r\n");
            // Derived table again; the outer query reaches its columns only through the alias T1
            // given at the end.
            builder.Append("    FROM (");
            builder.Append("\r\n");
            builder.Append("        SELECT ");
            builder.Append("\r\n");
            // The mapping begins with id, so the first select item lines up with the first
            // constructor argument. The match still works by alias name, though, not by the item's
            // place in this list.
            builder.Append("            T.id AS [cartera_vencimientos.id], ");
            builder.Append("\r\n");
            builder.Append("            T.cobro_pago AS [cartera_vencimientos.cobro_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.SerieTipoDoc AS [cartera_vencimientos.SerieTipoDoc], ");
            builder.Append("\r\n");
            builder.Append("            T.serie_documento AS [cartera_vencimientos.serie_documento], ");
            builder.Append("\r\n");
            builder.Append("            T.numero_documento AS [cartera_vencimientos.numero_documento], ");
            builder.Append("\r\n");
            builder.Append("            T.fecha_documento AS [cartera_vencimientos.fecha_documento], ");
            builder.Append("\r\n");
            builder.Append("            T.fecha_vencimiento AS [cartera_vencimientos.fecha_vencimiento], ");
            builder.Append("\r\n");
            builder.Append("            T.fk_persona AS [cartera_vencimientos.fk_persona], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_original AS [cartera_vencimientos.Importe_original], ");
            builder.Append("\r\n");
            builder.Append("            T.importe_cobrado AS [cartera_vencimientos.importe_cobrado], ");
            builder.Append("\r\n");
            builder.Append("            T.importe_vencimiento AS [cartera_vencimientos.importe_vencimiento], ");
            builder.Append("\r\n");
            builder.Append("            T.fk_divisa AS [cartera_vencimientos.fk_divisa], ");
            builder.Append("\r\n");
            builder.Append("            T.fk_forma_pago AS [cartera_vencimientos.fk_forma_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.fk_pago AS [cartera_vencimientos.fk_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.observaciones AS [cartera_vencimientos.observaciones], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.Fk_cuenta_banco_empresa], ");
            builder.Append("\r\n");
            builder.Append("            T.Cerrado AS [cartera_vencimientos.Cerrado], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera], ");
            builder.Append("\r\n");
            builder.Append("            T.Concepto AS [cartera_vencimientos.Concepto], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cuenta_cliente AS [cartera_vencimientos.Fk_cuenta_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_integracion_contable AS [cartera_vencimientos.Fecha_integracion_contable], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_asiento AS [cartera_vencimientos.Numero_asiento], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cuenta_contable_gastos], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos], ");
            builder.Append("\r\n");
            builder.Append("            T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cc_contrapartida AS [cartera_vencimientos.Fk_cc_contrapartida], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_cc_cliente AS [cartera_vencimientos.Fk_cc_cliente], ");
            builder.Append("\r\n");
            builder.Append("            T.Num_registro_caja AS [cartera_vencimientos.Num_registro_caja], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_asiento_linea AS [cartera_vencimientos.Fk_asiento_linea], ");
            builder.Append("\r\n");
            builder.Append("            T.Serie_fac_proveedor AS [cartera_vencimientos.Serie_fac_proveedor], ");
            builder.Append("\r\n");
            builder.Append("            T.Numero_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_representante AS [cartera_vencimientos.Fk_representante], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_representante2 AS [cartera_vencimientos.Fk_representante2], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_venc_origen AS [cartera_vencimientos.Fk_venc_origen], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_irpf AS [cartera_vencimientos.Importe_irpf], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_base AS [cartera_vencimientos.Importe_base], ");
            builder.Append("\r\n");
            builder.Append("            T.Importe_iva AS [cartera_vencimientos.Importe_iva], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_codigo_iva AS [cartera_vencimientos.Fk_codigo_iva], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_tipo_documentacion AS [cartera_vencimientos.Fk_tipo_documentacion], ");
            builder.Append("\r\n");
            builder.Append("            T.Grupo_vencimientos AS [cartera_vencimientos.Grupo_vencimientos], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_serie_pago_cuenta AS [cartera_vencimientos.Fk_serie_pago_cuenta], ");
            builder.Append("\r\n");
            builder.Append("            T.Fk_numero_pago_cuenta AS [cartera_vencimientos.Fk_numero_pago_cuenta], ");
            builder.Append("\r\n");
            builder.Append("            T.Fecha_scredit AS [cartera_vencimientos.Fecha_scredit], ");
            builder.Append("\r\n");
            // Last mapped column; its trailing comma is needed because the constant column
            // follows.
            builder.Append("            T.Importe_ret_despues_imp AS [cartera_vencimientos.Importe_ret_despues_imp], ");
            builder.Append("\r\n");
            // Same constant Boolean column as in the Alb_venta view. Again the constructor does
            // not read it, and again it ends the select list without a comma.
            builder.Append("            True AS _from0");
            builder.Append("\r\n");
            // Reads every row of the store-side cartera_vencimientos set with no filter, so the
            // entity set maps one to one onto that store set's rows.
            builder.Append("        FROM SolrelorModelStoreContainer.cartera_vencimientos AS T");
            builder.Append("\r\n");
            // Closes the subquery and gives it the alias T1 that every constructor argument above
            // depends on.
            builder.Append("    ) AS T1");
            // Pairs the container-qualified set name, Entities then cartera_vencimientos, with the
            // finished query text. A single ToString runs after every append, so the returned
            // string is complete.
            return new KeyValuePair<string, string>("Entities.cartera_vencimientos", builder.ToString());
        }
    }
}
