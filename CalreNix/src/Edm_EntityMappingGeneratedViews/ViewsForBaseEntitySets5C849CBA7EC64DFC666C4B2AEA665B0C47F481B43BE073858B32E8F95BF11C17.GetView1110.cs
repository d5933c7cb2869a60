/*
 * Builds the Entity SQL text of one mapping view for an Entity Framework view container, so the
 * mapping can read it from this class instead of deriving it at run time. The view defines the
 * store entity set PedidosCompra in terms of the conceptual set Entities.PedidosCompras. It reads
 * every row of that set with no filter, and each row becomes one store PedidosCompra. The method
 * keeps no state and has no inputs, so every call returns the same name and the same text. Because
 * the method is private, it can be reached only through other members of this partial class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
        {
        /// <summary>
        /// Returns a pair whose key names the store extent and whose value is the view text. Inner
        /// column aliases are made from the property names and match those in the outer
        /// constructor. The view works from the conceptual side toward the store side, which is how
        /// Entity Framework gets a store row from each tracked PedidosCompras entity when it saves
        /// changes. The view has no WHERE, type test or join, so each conceptual entity gives
        /// exactly one store row. Any property missing from the inner SELECT would have no value
        /// for the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1110()
        {
            // The number is only the builder's starting capacity in characters. If the appended
            // text is longer, StringBuilder grows on its own, so a wrong value changes the
            // allocation but never the string that is returned. The text is a verbatim C# literal,
            // so the line breaks are kept in the returned string. They matter because "--
            // Constructing PedidosCompra" is an Entity SQL line comment that runs to the end of
            // its line. If the constructor were joined onto that line, it would be commented out
            // and the query would be cut after SELECT VALUE. Any double quote added to the literal
            // must be written twice.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13797);
            // The constructor arguments are positional and must follow the property order of the
            // store type SolrelorModel.Store.PedidosCompra, not the order of the inner SELECT. If
            // one argument is moved or left out, the values shift into the wrong store properties,
            // or Entity Framework rejects the view because the types do not match. Each inner
            // column reads one property of the conceptual set Entities.PedidosCompras under an
            // alias that the outer constructor then picks up. So renaming a property on either
            // side means changing the property name, its alias and its argument together. Some
            // aliases are bracketed with a dot and others joined with an underscore. They are only
            // matched as text between the two levels, so keep each alias exactly as written in
            // both places. The _from0 column is a constant true that the outer projection does not
            // read. Changes to the model should be made by regenerating this text, not by editing
            // it, so it keeps matching the mapping that Entity Framework loads.
            builder.Append(@"
    SELECT VALUE -- Constructing PedidosCompra
        [SolrelorModel.Store.PedidosCompra](T1.PedidosCompra_Serie, T1.PedidosCompra_Numero, T1.[PedidosCompra.Fecha_hora], T1.[PedidosCompra.Fecha_hora_real], T1.[PedidosCompra.Codigo_persona], T1.PedidosCompra_Divisa, T1.[PedidosCompra.Forma_pago], T1.[PedidosCompra.Forma_envio], T1.[PedidosCompra.Dia_pago1], T1.[PedidosCompra.Dia_pago2], T1.[PedidosCompra.Dia_pago3], T1.[PedidosCompra.Codigo_direccion_fiscal], T1.[PedidosCompra.Codigo_direccion_envio], T1.[PedidosCompra.Codigo_transportista], T1.PedidosCompra_Representante1, T1.PedidosCompra_Representante2, T1.[PedidosCompra.Dto_pp], T1.[PedidosCompra.Dto_esp], T1.[PedidosCompra.Su_referencia], T1.[PedidosCompra.Notas_internas], T1.[PedidosCompra.Notas_factura], T1.PedidosCompra_Bloqueo, T1.[PedidosCompra.Dir_fiscal_desc], T1.[PedidosCompra.Dir_fiscal_via], T1.[PedidosCompra.Dir_fiscal_direccion], T1.[PedidosCompra.Dir_fiscal_numero], T1.[PedidosCompra.Dir_fiscal_piso], T1.[PedidosCompra.Dir_fiscal_puerta], T1.[PedidosCompra.Dir_fiscal_municipio], T1.[PedidosCompra.Dir_fiscal_cp], T1.[PedidosCompra.Dir_fiscal_comarca], T1.[PedidosCompra.Dir_fiscal_provincia], T1.[PedidosCompra.Dir_fiscal_pais], T1.[PedidosCompra.Desc_forma_pago], T1.[PedidosCompra.Desc_divisa], T1.[PedidosCompra.Decimales_precio], T1.[PedidosCompra.Desc_forma_envio], T1.PedidosCompra_Matricula, T1.[PedidosCompra.Nombre_cliente], T1.[PedidosCompra.Nombre_transportista], T1.[PedidosCompra.Nombre_representante1], T1.[PedidosCompra.Nombre_representante2], T1.[PedidosCompra.Total_factura], T1.[PedidosCompra.Identificacion_cliente], T1.[PedidosCompra.Dir_envio_desc], T1.[PedidosCompra.Dir_envio_via], T1.[PedidosCompra.Direccion_envio], T1.[PedidosCompra.Dir_envio_numero], T1.[PedidosCompra.Dir_envio_piso], T1.[PedidosCompra.Dir_envio_puerta], T1.[PedidosCompra.Dir_envio_cp], T1.[PedidosCompra.Dir_envio_municipio], T1.[PedidosCompra.Dir_envio_comarca], T1.[PedidosCompra.Dir_envio_provincia], T1.[PedidosCompra.Dir_envio_pais], T1.[PedidosCompra.Dir_envio_warehouse], T1.[PedidosCompra.Dir_envio_rc], T1.[PedidosCompra.Dir_envio_cae], T1.[PedidosCompra.Nuestro_cod_cliente], T1.[PedidosCompra.Tags_cliente], T1.[PedidosCompra.Desc_centro], T1.[PedidosCompra.Desc_serie], T1.[PedidosCompra.Fk_centro], T1.[PedidosCompra.Centros_via_publica], T1.[PedidosCompra.Centros_direccion], T1.[PedidosCompra.Centro_direccion_numero], T1.[PedidosCompra.Centros_puerta], T1.[PedidosCompra.Centro_municipio], T1.[PedidosCompra.Centro_codigo_postal], T1.[PedidosCompra.Centro_provincia], T1.[PedidosCompra.Centro_pais], T1.[PedidosCompra.Centro_telefono1], T1.[PedidosCompra.Centro_telefono2], T1.[PedidosCompra.Centro_movil], T1.[PedidosCompra.Centro_email1], T1.[PedidosCompra.Centro_email2], T1.[PedidosCompra.Centro_piso], T1.[PedidosCompra.Fecha_prevista_entrega], T1.PedidosCompra_Valorado, T1.PedidosCompra_Cantidad, T1.[PedidosCompra.Precio_medio], T1.[PedidosCompra.Numero_lineas], T1.[PedidosCompra.Importe_bruto], T1.[PedidosCompra.Importe_dto1], T1.[PedidosCompra.Importe_dto2], T1.[PedidosCompra.Importe_comision1], T1.[PedidosCompra.Importe_comision2], T1.[PedidosCompra.Importe_base], T1.[PedidosCompra.Importe_iva], T1.[PedidosCompra.Importe_recargo], T1.[PedidosCompra.Importe_irpf], T1.[PedidosCompra.Estado_asociado], T1.[PedidosCompra.Codigo_persona_destino], T1.[PedidosCompra.Tipo_precio], T1.[PedidosCompra.Tipo_precio_descripcion], T1.[PedidosCompra.Codigo_direccion_destino], T1.PedidosCompra_NombrePersonaDestino, T1.PedidosCompra_DescDirDestino, T1.PedidosCompra_ViaPublicaDestino, T1.PedidosCompra_DireccionDestino, T1.PedidosCompra_NumeroDestino, T1.PedidosCompra_PisoDestino, T1.PedidosCompra_PuertaDestino, T1.PedidosCompra_MunicipioDestino, T1.PedidosCompra_CPDestino, T1.PedidosCompra_ComarcaDestino, T1.PedidosCompra_PaisDestino, T1.PedidosCompra_CaeDestino, T1.[PedidosCompra.desc_portes], T1.[PedidosCompra.Desc_incoterm_extension], T1.[PedidosCompra.Fk_incoterm], T1.[PedidosCompra.Desc_incoterm], T1.[PedidosCompra.Persona_telefono_particular], T1.[PedidosCompra.Persona_telefono_trabajo], T1.[PedidosCompra.Persona_movil], T1.PedidosCompra_Fax, T1.[PedidosCompra.Persona_email1], T1.[PedidosCompra.Persona_email2], T1.[PedidosCompra.Acta_m_observaciones], T1.[PedidosCompra.Acta_m_rep_vendedor], T1.[PedidosCompra.Acta_m_rep_comprador], T1.[PedidosCompra.Acta_m_fecha], T1.[PedidosCompra.Conductor_nombre], T1.[PedidosCompra.Conductor_dni], T1.[PedidosCompra.Persona_contacto], T1.[PedidosCompra.Usuario_creacion], T1.[PedidosCompra.Usuario_modificacion], T1.[PedidosCompra.Fecha_creacion], T1.[PedidosCompra.Fecha_modificacion], T1.[PedidosCompra.Fecha_confirm_prov], T1.[PedidosCompra.Numero_EMCS], T1.[PedidosCompra.Fk_empresa], T1.[PedidosCompra.Idioma_reportes])
    FROM (
        SELECT 
            T.Serie AS PedidosCompra_Serie, 
            T.Numero AS PedidosCompra_Numero, 
            T.Fecha_hora AS [PedidosCompra.Fecha_hora], 
            T.Fecha_hora_real AS [PedidosCompra.Fecha_hora_real], 
            T.Codigo_persona AS [PedidosCompra.Codigo_persona], 
            T.Divisa AS PedidosCompra_Divisa, 
            T.Forma_pago AS [PedidosCompra.Forma_pago], 
            T.Forma_envio AS [PedidosCompra.Forma_envio], 
            T.Dia_pago1 AS [PedidosCompra.Dia_pago1], 
            T.Dia_pago2 AS [PedidosCompra.Dia_pago2], 
            T.Dia_pago3 AS [PedidosCompra.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [PedidosCompra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [PedidosCompra.Codigo_direccion_envio], 
            T.Codigo_transportista AS [PedidosCompra.Codigo_transportista], 
            T.Representante1 AS PedidosCompra_Representante1, 
            T.Representante2 AS PedidosCompra_Representante2, 
            T.Dto_pp AS [PedidosCompra.Dto_pp], 
            T.Dto_esp AS [PedidosCompra.Dto_esp], 
            T.Su_referencia AS [PedidosCompra.Su_referencia], 
            T.Notas_internas AS [PedidosCompra.Notas_internas], 
            T.Notas_factura AS [PedidosCompra.Notas_factura], 
            T.Bloqueo AS PedidosCompra_Bloqueo, 
            T.Dir_fiscal_desc AS [PedidosCompra.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [PedidosCompra.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [PedidosCompra.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [PedidosCompra.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [PedidosCompra.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [PedidosCompra.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [PedidosCompra.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [PedidosCompra.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [PedidosCompra.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [PedidosCompra.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [PedidosCompra.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [PedidosCompra.Desc_forma_pago], 
            T.Desc_divisa AS [PedidosCompra.Desc_divisa], 
            T.Decimales_precio AS [PedidosCompra.Decimales_precio], 
            T.Desc_forma_envio AS [PedidosCompra.Desc_forma_envio], 
            T.Matricula AS PedidosCompra_Matricula, 
            T.Nombre_cliente AS [PedidosCompra.Nombre_cliente], 
            T.Nombre_transportista AS [PedidosCompra.Nombre_transportista], 
            T.Nombre_representante1 AS [PedidosCompra.Nombre_representante1], 
            T.Nombre_representante2 AS [PedidosCompra.Nombre_representante2], 
            T.Total_factura AS [PedidosCompra.Total_factura], 
            T.Identificacion_cliente AS [PedidosCompra.Identificacion_cliente], 
            T.Dir_envio_desc AS [PedidosCompra.Dir_envio_desc], 
            T.Dir_envio_via AS [PedidosCompra.Dir_envio_via], 
            T.Direccion_envio AS [PedidosCompra.Direccion_envio], 
            T.Dir_envio_numero AS [PedidosCompra.Dir_envio_numero], 
            T.Dir_envio_piso AS [PedidosCompra.Dir_envio_piso], 
            T.Dir_envio_puerta AS [PedidosCompra.Dir_envio_puerta], 
            T.Dir_envio_cp AS [PedidosCompra.Dir_envio_cp], 
            T.Dir_envio_municipio AS [PedidosCompra.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [PedidosCompra.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [PedidosCompra.Dir_envio_provincia], 
            T.Dir_envio_pais AS [PedidosCompra.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [PedidosCompra.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [PedidosCompra.Dir_envio_rc], 
            T.Dir_envio_cae AS [PedidosCompra.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [PedidosCompra.Nuestro_cod_cliente], 
            T.Tags_cliente AS [PedidosCompra.Tags_cliente], 
            T.Desc_centro AS [PedidosCompra.Desc_centro], 
            T.Desc_serie AS [PedidosCompra.Desc_serie], 
            T.Fk_centro AS [PedidosCompra.Fk_centro], 
            T.Centros_via_publica AS [PedidosCompra.Centros_via_publica], 
            T.Centros_direccion AS [PedidosCompra.Centros_direccion], 
            T.Centro_direccion_numero AS [PedidosCompra.Centro_direccion_numero], 
            T.Centros_puerta AS [PedidosCompra.Centros_puerta], 
            T.Centro_municipio AS [PedidosCompra.Centro_municipio], 
            T.Centro_codigo_postal AS [PedidosCompra.Centro_codigo_postal], 
            T.Centro_provincia AS [PedidosCompra.Centro_provincia], 
            T.Centro_pais AS [PedidosCompra.Centro_pais], 
            T.Centro_telefono1 AS [PedidosCompra.Centro_telefono1], 
            T.Centro_telefono2 AS [PedidosCompra.Centro_telefono2], 
            T.Centro_movil AS [PedidosCompra.Centro_movil], 
            T.Centro_email1 AS [PedidosCompra.Centro_email1], 
            T.Centro_email2 AS [PedidosCompra.Centro_email2], 
            T.Centro_piso AS [PedidosCompra.Centro_piso], 
            T.Fecha_prevista_entrega AS [PedidosCompra.Fecha_prevista_entrega], 
            T.Valorado AS PedidosCompra_Valorado, 
            T.Cantidad AS PedidosCompra_Cantidad, 
            T.Precio_medio AS [PedidosCompra.Precio_medio], 
            T.Numero_lineas AS [PedidosCompra.Numero_lineas], 
            T.Importe_bruto AS [PedidosCompra.Importe_bruto], 
            T.Importe_dto1 AS [PedidosCompra.Importe_dto1], 
            T.Importe_dto2 AS [PedidosCompra.Importe_dto2], 
            T.Importe_comision1 AS [PedidosCompra.Importe_comision1], 
            T.Importe_comision2 AS [PedidosCompra.Importe_comision2], 
            T.Importe_base AS [PedidosCompra.Importe_base], 
            T.Importe_iva AS [PedidosCompra.Importe_iva], 
            T.Importe_recargo AS [PedidosCompra.Importe_recargo], 
            T.Importe_irpf AS [PedidosCompra.Importe_irpf], 
            T.Estado_asociado AS [PedidosCompra.Estado_asociado], 
            T.Codigo_persona_destino AS [PedidosCompra.Codigo_persona_destino], 
            T.Tipo_precio AS [PedidosCompra.Tipo_precio], 
            T.Tipo_precio_descripcion AS [PedidosCompra.Tipo_precio_descripcion], 
            T.Codigo_direccion_destino AS [PedidosCompra.Codigo_direccion_destino], 
            T.NombrePersonaDestino AS PedidosCompra_NombrePersonaDestino, 
            T.DescDirDestino AS PedidosCompra_DescDirDestino, 
            T.ViaPublicaDestino AS PedidosCompra_ViaPublicaDestino, 
            T.DireccionDestino AS PedidosCompra_DireccionDestino, 
            T.NumeroDestino AS PedidosCompra_NumeroDestino, 
            T.PisoDestino AS PedidosCompra_PisoDestino, 
            T.PuertaDestino AS PedidosCompra_PuertaDestino, 
            T.MunicipioDestino AS PedidosCompra_MunicipioDestino, 
            T.CPDestino AS PedidosCompra_CPDestino, 
            T.ComarcaDestino AS PedidosCompra_ComarcaDestino, 
            T.PaisDestino AS PedidosCompra_PaisDestino, 
            T.CaeDestino AS PedidosCompra_CaeDestino, 
            T.desc_portes AS [PedidosCompra.desc_portes], 
            T.Desc_incoterm_extension AS [PedidosCompra.Desc_incoterm_extension], 
            T.Fk_incoterm AS [PedidosCompra.Fk_incoterm], 
            T.Desc_incoterm AS [PedidosCompra.Desc_incoterm], 
            T.Persona_telefono_particular AS [PedidosCompra.Persona_telefono_particular], 
            T.Persona_telefono_trabajo AS [PedidosCompra.Persona_telefono_trabajo], 
            T.Persona_movil AS [PedidosCompra.Persona_movil], 
            T.Fax AS PedidosCompra_Fax, 
            T.Persona_email1 AS [PedidosCompra.Persona_email1], 
            T.Persona_email2 AS [PedidosCompra.Persona_email2], 
            T.Acta_m_observaciones AS [PedidosCompra.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [PedidosCompra.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [PedidosCompra.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [PedidosCompra.Acta_m_fecha], 
            T.Conductor_nombre AS [PedidosCompra.Conductor_nombre], 
            T.Conductor_dni AS [PedidosCompra.Conductor_dni], 
            T.Persona_contacto AS [PedidosCompra.Persona_contacto], 
            T.Usuario_creacion AS [PedidosCompra.Usuario_creacion], 
            T.Usuario_modificacion AS [PedidosCompra.Usuario_modificacion], 
            T.Fecha_creacion AS [PedidosCompra.Fecha_creacion], 
            T.Fecha_modificacion AS [PedidosCompra.Fecha_modificacion], 
            T.Fecha_confirm_prov AS [PedidosCompra.Fecha_confirm_prov], 
            T.Numero_EMCS AS [PedidosCompra.Numero_EMCS], 
            T.Fk_empresa AS [PedidosCompra.Fk_empresa], 
            T.Idioma_reportes AS [PedidosCompra.Idioma_reportes], 
            True AS _from0
        FROM Entities.PedidosCompras AS T
    ) AS T1");

            // The key must be the store entity set qualified by its container name, written
            // exactly as SolrelorModelStoreContainer.PedidosCompra. Entity Framework uses this
            // name to decide which extent the text defines. If it doesn't match, this view is
            // attached to the wrong set, or to none, even when the query itself is valid. ToString
            // copies out everything appended so far. Because the builder is local and gets a
            // single Append, the value is that one literal, including its leading newline and
            // indentation, which Entity SQL treats as whitespace.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompra", builder.ToString());
        }
    }
}
