/*
 * Builds one precomputed Entity SQL mapping view, which turns each entity in
 * Entities.ContratosVentas into a row of the store type SolrelorModel.Store.ContratosVenta.
 * GetView1086 puts the query text together in a StringBuilder and returns it paired with the name
 * of the store set that the query defines. The class derives from EntityViewContainer in
 * System.Data.Mapping, the Entity Framework base type for containers of precomputed views. The
 * method reads and writes no fields, needs no earlier call, and builds a new string each time, so
 * repeated calls return equal pairs.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and returns a pair of two strings. The key names the store set, and the
        /// value is the Entity SQL that fills that set. The two must change together: pointing the
        /// key at another set while keeping this query would describe that set with ContratosVenta
        /// rows. Nothing is cached, so each call pays the cost of building the text again.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1086()
        {
            // The number 10975 is only the builder's starting capacity. If an edit makes the query
            // longer, the builder grows by itself, so the result stays correct and the number
            // affects only how often memory is reallocated. The whole query is one verbatim
            // literal, so line breaks stay in the text, and any double quote added inside it must
            // be written twice. The inner SELECT renames each column, and the outer constructor
            // reads the new names in order. For example, T.Serie becomes ContratosVenta_Serie, the
            // first argument. T.Fecha_hora becomes [ContratosVenta.Fecha_hora], the third. The
            // inner column True AS _from0 is never read by the outer constructor, so it does not
            // change the rows built.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(10975);
            // The constructor for SolrelorModel.Store.ContratosVenta takes its arguments by
            // position, so their order must follow the property order of that store type. A column
            // added, removed or swapped in the inner SELECT needs the same change in the outer
            // list, or values land in the wrong store columns or the view fails to validate. Each
            // inner alias must also match the name the outer list uses, in both forms: the
            // underscore form such as ContratosVenta_Serie and the bracketed dotted form such as
            // [ContratosVenta.Fecha_hora]. The brackets are needed because a bare dot would be
            // read as member access. The query has no WHERE clause, so every entity in
            // Entities.ContratosVentas maps to exactly one store row, and an empty set yields an
            // empty view. Values pass through unchanged, including nulls. Derived amounts such as
            // Total_factura, Importe_base or Importe_iva are copied as stored and are not
            // recomputed here.
            eSQL.Append(@"
    SELECT VALUE -- Constructing ContratosVenta
        [SolrelorModel.Store.ContratosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta.Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_persona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVenta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista], T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.[ContratosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia], T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.ContratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fiscal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fiscal_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_provincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Decimales_precio], T1.[ContratosVenta.Desc_forma_envio], T1.ContratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.Nombre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVenta.Nombre_representante2], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta.Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta.Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_envio_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_puerta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio], T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia], T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1.[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[ContratosVenta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta.Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1.[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1.[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[ContratosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosVenta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_entrega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVenta.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_bruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[ContratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[ContratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.Importe_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_asociado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[ContratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[ContratosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[ContratosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta.Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_reportes])
    FROM (
        SELECT 
            T.Serie AS ContratosVenta_Serie, 
            T.Numero AS ContratosVenta_Numero, 
            T.Fecha_hora AS [ContratosVenta.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosVenta.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosVenta.Codigo_persona], 
            T.Divisa AS ContratosVenta_Divisa, 
            T.Forma_pago AS [ContratosVenta.Forma_pago], 
            T.Forma_envio AS [ContratosVenta.Forma_envio], 
            T.Dia_pago1 AS [ContratosVenta.Dia_pago1], 
            T.Dia_pago2 AS [ContratosVenta.Dia_pago2], 
            T.Dia_pago3 AS [ContratosVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosVenta.Codigo_transportista], 
            T.Representante1 AS ContratosVenta_Representante1, 
            T.Representante2 AS ContratosVenta_Representante2, 
            T.Dto_pp AS [ContratosVenta.Dto_pp], 
            T.Dto_esp AS [ContratosVenta.Dto_esp], 
            T.Su_referencia AS [ContratosVenta.Su_referencia], 
            T.Notas_internas AS [ContratosVenta.Notas_internas], 
            T.Notas_factura AS [ContratosVenta.Notas_factura], 
            T.Bloqueo AS ContratosVenta_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosVenta.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosVenta.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosVenta.Desc_divisa], 
            T.Decimales_precio AS [ContratosVenta.Decimales_precio], 
            T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], 
            T.Matricula AS ContratosVenta_Matricula, 
            T.Nombre_cliente AS [ContratosVenta.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosVenta.Nombre_representante2], 
            T.Total_factura AS [ContratosVenta.Total_factura], 
            T.Identificacion_cliente AS [ContratosVenta.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], 
            T.Direccion_envio AS [ContratosVenta.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosVenta.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosVenta.Tags_cliente], 
            T.Desc_centro AS [ContratosVenta.Desc_centro], 
            T.Desc_serie AS [ContratosVenta.Desc_serie], 
            T.Fk_centro AS [ContratosVenta.Fk_centro], 
            T.Centros_via_publica AS [ContratosVenta.Centros_via_publica], 
            T.Centros_direccion AS [ContratosVenta.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosVenta.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosVenta.Centros_puerta], 
            T.Centro_municipio AS [ContratosVenta.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosVenta.Centro_provincia], 
            T.Centro_pais AS [ContratosVenta.Centro_pais], 
            T.Centro_telefono1 AS [ContratosVenta.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosVenta.Centro_telefono2], 
            T.Centro_movil AS [ContratosVenta.Centro_movil], 
            T.Centro_email1 AS [ContratosVenta.Centro_email1], 
            T.Centro_email2 AS [ContratosVenta.Centro_email2], 
            T.Centro_piso AS [ContratosVenta.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosVenta.Fecha_prevista_entrega], 
            T.Valorado AS ContratosVenta_Valorado, 
            T.Cantidad AS ContratosVenta_Cantidad, 
            T.Precio_medio AS [ContratosVenta.Precio_medio], 
            T.Numero_lineas AS [ContratosVenta.Numero_lineas], 
            T.Importe_bruto AS [ContratosVenta.Importe_bruto], 
            T.Importe_dto1 AS [ContratosVenta.Importe_dto1], 
            T.Importe_dto2 AS [ContratosVenta.Importe_dto2], 
            T.Importe_comision1 AS [ContratosVenta.Importe_comision1], 
            T.Importe_comision2 AS [ContratosVenta.Importe_comision2], 
            T.Importe_base AS [ContratosVenta.Importe_base], 
            T.Importe_iva AS [ContratosVenta.Importe_iva], 
            T.Importe_recargo AS [ContratosVenta.Importe_recargo], 
            T.Importe_irpf AS [ContratosVenta.Importe_irpf], 
            T.Estado_asociado AS [ContratosVenta.Estado_asociado], 
            T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], 
            T.Fecha_fin AS [ContratosVenta.Fecha_fin], 
            T.Persona_contacto AS [ContratosVenta.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], 
            T.Fk_empresa AS [ContratosVenta.Fk_empresa], 
            T.Desc_incoterm_extension AS [ContratosVenta.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosVenta.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosVenta.Desc_incoterm], 
            T.Idioma_reportes AS [ContratosVenta.Idioma_reportes], 
            True AS _from0
        FROM Entities.ContratosVentas AS T
    ) AS T1");
            // The key takes the form container.set, here SolrelorModelStoreContainer then
            // ContratosVenta, joined by a dot. ToString turns the built text into the immutable
            // string stored in the pair, so later changes to eSQL would not reach it. The builder
            // is local, though, and nothing touches it after this line.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVenta", eSQL.ToString());
        }
    }
}
