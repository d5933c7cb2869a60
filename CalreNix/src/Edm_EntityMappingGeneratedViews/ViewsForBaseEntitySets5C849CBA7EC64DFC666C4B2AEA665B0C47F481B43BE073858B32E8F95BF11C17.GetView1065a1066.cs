/*
 * Gives Entity Framework two mapping views as Entity SQL text, one for ContratosCompra and one for
 * ContratosCompraLineas. Each private method fills its own StringBuilder with one query and
 * returns it paired with the name of the extent that the view belongs to. GetView1065 maps a store
 * table into conceptual entities, and GetView1066 maps conceptual entities back into store rows.
 * The methods share no fields and no builder, so they can be called in any order and any number of
 * times; each call returns a fresh pair with identical text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;

#pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the read-side view for ContratosCompras in two layers. The derived table T1
        /// renames each column of store row T to an alias, and SELECT VALUE then calls the entity
        /// constructor once per row with those aliases. For example, T.Serie becomes
        /// ContratosCompra_Serie, which is the first constructor argument and so fills the entity's
        /// first property. No WHERE clause is present, so every table row yields one entity, and an
        /// empty table yields an empty set rather than an error. The C# compiler sees only a
        /// string, so a misspelled alias or column shows up only when the text is parsed as Entity
        /// SQL.
        /// </summary>
        private KeyValuePair<String, String> GetView1065()
        {
            // 12216 is only the builder's starting capacity in characters. If the appended text is
            // longer, the builder grows during Append. If it is shorter, the spare room goes
            // unused. Either way ToString returns exactly the appended text. Editing the query
            // therefore never requires changing this number; a mismatch only changes how often
            // memory is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12216);
            // This Entity SQL is the query view: it reads the store table
            // SolrelorModelStoreContainer.ContratosCompra and builds SolrelorModel.ContratosCompra
            // entities. The constructor call is positional, so its arguments must follow the
            // declaration order of the entity type's properties, not the order of the inner
            // SELECT. Many neighbouring arguments share a type: the Importe_* amounts, the
            // Dir_fiscal_* and Dir_envio_* texts, and the three Dia_pago values. Two of them
            // swapped would still parse and type-check, and each value would then land silently in
            // the other property. Each alias in the inner SELECT must be spelled the same in the
            // outer constructor. Aliases that contain a dot need square brackets; the underscore
            // ones do not. Renaming a store column only changes the T.column side, and the alias
            // can stay as it is.
            builder.Append(@"
    SELECT VALUE -- Constructing ContratosCompras
        [SolrelorModel.ContratosCompra](T1.ContratosCompra_Serie, T1.ContratosCompra_Numero, T1.[ContratosCompra.Fecha_hora], T1.[ContratosCompra.Fecha_hora_real], T1.[ContratosCompra.Codigo_persona], T1.ContratosCompra_Divisa, T1.[ContratosCompra.Forma_pago], T1.[ContratosCompra.Forma_envio], T1.[ContratosCompra.Dia_pago1], T1.[ContratosCompra.Dia_pago2], T1.[ContratosCompra.Dia_pago3], T1.[ContratosCompra.Codigo_direccion_fiscal], T1.[ContratosCompra.Codigo_direccion_envio], T1.[ContratosCompra.Codigo_transportista], T1.ContratosCompra_Representante1, T1.ContratosCompra_Representante2, T1.[ContratosCompra.Dto_pp], T1.[ContratosCompra.Dto_esp], T1.[ContratosCompra.Su_referencia], T1.[ContratosCompra.Notas_internas], T1.[ContratosCompra.Notas_factura], T1.ContratosCompra_Bloqueo, T1.[ContratosCompra.Dir_fiscal_desc], T1.[ContratosCompra.Dir_fiscal_via], T1.[ContratosCompra.Dir_fiscal_direccion], T1.[ContratosCompra.Dir_fiscal_numero], T1.[ContratosCompra.Dir_fiscal_piso], T1.[ContratosCompra.Dir_fiscal_puerta], T1.[ContratosCompra.Dir_fiscal_municipio], T1.[ContratosCompra.Dir_fiscal_cp], T1.[ContratosCompra.Dir_fiscal_comarca], T1.[ContratosCompra.Dir_fiscal_provincia], T1.[ContratosCompra.Dir_fiscal_pais], T1.[ContratosCompra.Desc_forma_pago], T1.[ContratosCompra.Desc_divisa], T1.[ContratosCompra.Desc_forma_envio], T1.ContratosCompra_Matricula, T1.[ContratosCompra.Nombre_cliente], T1.[ContratosCompra.Nombre_transportista], T1.[ContratosCompra.Nombre_representante1], T1.[ContratosCompra.Nombre_representante2], T1.[ContratosCompra.Total_factura], T1.[ContratosCompra.Identificacion_cliente], T1.[ContratosCompra.Dir_envio_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCompra.Direccion_envio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra.Dir_envio_piso], T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir_envio_cp], T1.[ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_envio_comarca], T1.[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_envio_pais], T1.[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_envio_rc], T1.[ContratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod_cliente], T1.[ContratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro], T1.[ContratosCompra.Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[ContratosCompra.Centros_via_publica], T1.[ContratosCompra.Centros_direccion], T1.[ContratosCompra.Centro_direccion_numero], T1.[ContratosCompra.Centros_puerta], T1.[ContratosCompra.Centro_municipio], T1.[ContratosCompra.Centro_codigo_postal], T1.[ContratosCompra.Centro_provincia], T1.[ContratosCompra.Centro_pais], T1.[ContratosCompra.Centro_telefono1], T1.[ContratosCompra.Centro_telefono2], T1.[ContratosCompra.Centro_movil], T1.[ContratosCompra.Centro_email1], T1.[ContratosCompra.Centro_email2], T1.[ContratosCompra.Centro_piso], T1.[ContratosCompra.Fecha_prevista_entrega], T1.ContratosCompra_Valorado, T1.ContratosCompra_Cantidad, T1.[ContratosCompra.Precio_medio], T1.[ContratosCompra.Numero_lineas], T1.[ContratosCompra.Importe_bruto], T1.[ContratosCompra.Importe_dto1], T1.[ContratosCompra.Importe_dto2], T1.[ContratosCompra.Importe_comision1], T1.[ContratosCompra.Importe_comision2], T1.[ContratosCompra.Importe_base], T1.[ContratosCompra.Importe_iva], T1.[ContratosCompra.Importe_recargo], T1.[ContratosCompra.Importe_irpf], T1.[ContratosCompra.Estado_asociado], T1.[ContratosCompra.desc_portes], T1.[ContratosCompra.Desc_incoterm_extension], T1.[ContratosCompra.Fk_incoterm], T1.[ContratosCompra.Desc_incoterm], T1.[ContratosCompra.Fecha_inicio], T1.[ContratosCompra.Fecha_fin], T1.[ContratosCompra.Tipo_precio], T1.[ContratosCompra.Tipo_precio_descripcion], T1.[ContratosCompra.Persona_contacto], T1.[ContratosCompra.Fecha_modificacion], T1.[ContratosCompra.Usuario_creacion], T1.[ContratosCompra.Usuario_modificacion], T1.[ContratosCompra.Fecha_creacion], T1.[ContratosCompra.Fk_empresa], T1.[ContratosCompra.Decimales_precio], T1.[ContratosCompra.Idioma_reportes], T1.[ContratosCompra.Tipo_contrato], T1.[ContratosCompra.Estado_contrato], T1.[ContratosCompra.Num_firmas_realizadas], T1.[ContratosCompra.Num_firmas_necesarias], T1.[ContratosCompra.Num_firmas_pendientes], T1.[ContratosCompra.Firma_completa])
    FROM (
        SELECT 
            T.Serie AS ContratosCompra_Serie, 
            T.Numero AS ContratosCompra_Numero, 
            T.Fecha_hora AS [ContratosCompra.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosCompra.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosCompra.Codigo_persona], 
            T.Divisa AS ContratosCompra_Divisa, 
            T.Forma_pago AS [ContratosCompra.Forma_pago], 
            T.Forma_envio AS [ContratosCompra.Forma_envio], 
            T.Dia_pago1 AS [ContratosCompra.Dia_pago1], 
            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], 
            T.Dia_pago3 AS [ContratosCompra.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosCompra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosCompra.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosCompra.Codigo_transportista], 
            T.Representante1 AS ContratosCompra_Representante1, 
            T.Representante2 AS ContratosCompra_Representante2, 
            T.Dto_pp AS [ContratosCompra.Dto_pp], 
            T.Dto_esp AS [ContratosCompra.Dto_esp], 
            T.Su_referencia AS [ContratosCompra.Su_referencia], 
            T.Notas_internas AS [ContratosCompra.Notas_internas], 
            T.Notas_factura AS [ContratosCompra.Notas_factura], 
            T.Bloqueo AS ContratosCompra_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosCompra.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosCompra.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosCompra.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosCompra.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosCompra.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosCompra.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosCompra.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosCompra.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosCompra.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosCompra.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosCompra.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosCompra.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosCompra.Desc_divisa], 
            T.Desc_forma_envio AS [ContratosCompra.Desc_forma_envio], 
            T.Matricula AS ContratosCompra_Matricula, 
            T.Nombre_cliente AS [ContratosCompra.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosCompra.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosCompra.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosCompra.Nombre_representante2], 
            T.Total_factura AS [ContratosCompra.Total_factura], 
            T.Identificacion_cliente AS [ContratosCompra.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosCompra.Dir_envio_via], 
            T.Direccion_envio AS [ContratosCompra.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosCompra.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosCompra.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosCompra.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosCompra.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosCompra.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosCompra.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosCompra.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosCompra.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosCompra.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosCompra.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosCompra.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosCompra.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosCompra.Tags_cliente], 
            T.Desc_centro AS [ContratosCompra.Desc_centro], 
            T.Desc_serie AS [ContratosCompra.Desc_serie], 
            T.Fk_centro AS [ContratosCompra.Fk_centro], 
            T.Centros_via_publica AS [ContratosCompra.Centros_via_publica], 
            T.Centros_direccion AS [ContratosCompra.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosCompra.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosCompra.Centros_puerta], 
            T.Centro_municipio AS [ContratosCompra.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosCompra.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosCompra.Centro_provincia], 
            T.Centro_pais AS [ContratosCompra.Centro_pais], 
            T.Centro_telefono1 AS [ContratosCompra.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosCompra.Centro_telefono2], 
            T.Centro_movil AS [ContratosCompra.Centro_movil], 
            T.Centro_email1 AS [ContratosCompra.Centro_email1], 
            T.Centro_email2 AS [ContratosCompra.Centro_email2], 
            T.Centro_piso AS [ContratosCompra.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosCompra.Fecha_prevista_entrega], 
            T.Valorado AS ContratosCompra_Valorado, 
            T.Cantidad AS ContratosCompra_Cantidad, 
            T.Precio_medio AS [ContratosCompra.Precio_medio], 
            T.Numero_lineas AS [ContratosCompra.Numero_lineas], 
            T.Importe_bruto AS [ContratosCompra.Importe_bruto], 
            T.Importe_dto1 AS [ContratosCompra.Importe_dto1], 
            T.Importe_dto2 AS [ContratosCompra.Importe_dto2], 
            T.Importe_comision1 AS [ContratosCompra.Importe_comision1], 
            T.Importe_comision2 AS [ContratosCompra.Importe_comision2], 
            T.Importe_base AS [ContratosCompra.Importe_base], 
            T.Importe_iva AS [ContratosCompra.Importe_iva], 
            T.Importe_recargo AS [ContratosCompra.Importe_recargo], 
            T.Importe_irpf AS [ContratosCompra.Importe_irpf], 
            T.Estado_asociado AS [ContratosCompra.Estado_asociado], 
            T.desc_portes AS [ContratosCompra.desc_portes], 
            T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosCompra.Desc_incoterm], 
            T.Fecha_inicio AS [ContratosCompra.Fecha_inicio], 
            T.Fecha_fin AS [ContratosCompra.Fecha_fin], 
            T.Tipo_precio AS [ContratosCompra.Tipo_precio], 
            T.Tipo_precio_descripcion AS [ContratosCompra.Tipo_precio_descripcion], 
            T.Persona_contacto AS [ContratosCompra.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosCompra.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosCompra.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosCompra.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosCompra.Fecha_creacion], 
            T.Fk_empresa AS [ContratosCompra.Fk_empresa], 
            T.Decimales_precio AS [ContratosCompra.Decimales_precio], 
            T.Idioma_reportes AS [ContratosCompra.Idioma_reportes], 
            T.Tipo_contrato AS [ContratosCompra.Tipo_contrato], 
            T.Estado_contrato AS [ContratosCompra.Estado_contrato], 
            T.Num_firmas_realizadas AS [ContratosCompra.Num_firmas_realizadas], 
            T.Num_firmas_necesarias AS [ContratosCompra.Num_firmas_necesarias], 
            T.Num_firmas_pendientes AS [ContratosCompra.Num_firmas_pendientes], 
            T.Firma_completa AS [ContratosCompra.Firma_completa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.ContratosCompra AS T
    ) AS T1");

            // The key is the conceptual set name, because a read-side view is attached to the set
            // it produces, not to the table it reads. Note the plural: the set is
            // ContratosCompras, while both the entity type and the store table in FROM are
            // ContratosCompra. Using the singular here would name an extent that this query does
            // not describe. ToString turns the builder's contents into the string that travels in
            // the pair, and the builder is not used afterwards.
            return new KeyValuePair<string, string>("Entities.ContratosCompras", builder.ToString());
        }
        /// <summary>
        /// Builds the write-side view for ContratosCompraLineas, which runs in the opposite
        /// direction from GetView1065. FROM names the conceptual set
        /// Entities.ContratosCompraLineas, so T.Fecha, T.Id and the other T members are entity
        /// properties, not table columns. Again there is no WHERE, so each entity produces exactly
        /// one store row. For example, T.Fecha becomes ContratosCompraLineas_Fecha and is the first
        /// argument, so it fills the first column of the store type. Renaming an entity property
        /// means changing only its T side here.
        /// </summary>
        private KeyValuePair<String, String> GetView1066()
        {
            // The text after -- on the next line is an Entity SQL line comment that runs to the
            // end of its line. The line breaks kept by this verbatim literal therefore matter. If
            // the query were joined onto one line, everything after -- would be ignored, including
            // the constructor and the FROM clause, and parsing would fail. The literal contains no
            // double quotes, so nothing in it needs doubling. The leading newline and indentation
            // are whitespace, which Entity SQL ignores.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8494);
            // This is the update view, which runs the other way: it reads the conceptual set
            // Entities.ContratosCompraLineas and builds rows of the store type
            // SolrelorModel.Store.ContratosCompraLineas. Entity Framework uses this to work out the
            // table writes when changes are saved. Here the positional arguments must follow the
            // column order of the store type, and the constructor takes one argument per store
            // column. A column added to the table therefore has to appear here too, fed from a
            // conceptual property. As above, columns of equal type that are swapped go unnoticed
            // until the wrong values are written.
            builder.Append(@"
    SELECT VALUE -- Constructing ContratosCompraLineas
        [SolrelorModel.Store.ContratosCompraLineas](T1.ContratosCompraLineas_Fecha, T1.[ContratosCompraLineas.Codigo_persona], T1.ContratosCompraLineas_NombreCompleto, T1.ContratosCompraLineas_Id, T1.ContratosCompraLineas_Serie, T1.[ContratosCompraLineas.Grado_oficial], T1.ContratosCompraLineas_Grado, T1.ContratosCompraLineas_Numero, T1.ContratosCompraLineas_Linea, T1.[ContratosCompraLineas.Fk_articulo], T1.[ContratosCompraLineas.Articulo_descripcion], T1.[ContratosCompraLineas.No_inventariable], T1.[ContratosCompraLineas.Fk_articulo_kit], T1.[ContratosCompraLineas.Linea_kit], T1.[ContratosCompraLineas.Precio_coste_articulo], T1.[ContratosCompraLineas.Precio_bruto], T1.[ContratosCompraLineas.Precio_neto], T1.ContratosCompraLineas_Bultos, T1.ContratosCompraLineas_Cantidad, T1.[ContratosCompraLineas.Importe_bruto], T1.[ContratosCompraLineas.Imp_dto_pp], T1.[ContratosCompraLineas.Imp_dto_esp], T1.[ContratosCompraLineas.Tipo_calculo_dto1], T1.[ContratosCompraLineas.Valor_dto1], T1.[ContratosCompraLineas.Importe_dto1], T1.[ContratosCompraLineas.Tipo_calculo_dto2], T1.[ContratosCompraLineas.Aplicacion_dto2], T1.[ContratosCompraLineas.Valor_dto2], T1.[ContratosCompraLineas.Importe_dto2], T1.[ContratosCompraLineas.Tipo_calculo_comisiones], T1.[ContratosCompraLineas.Valor_comision1], T1.[ContratosCompraLineas.Importe_comision1], T1.[ContratosCompraLineas.Valor_comision2], T1.[ContratosCompraLineas.Importe_comision2], T1.[ContratosCompraLineas.Importe_base], T1.[ContratosCompraLineas.Valor_iva], T1.[ContratosCompraLineas.Importe_iva], T1.[ContratosCompraLineas.Valor_recargo], T1.[ContratosCompraLineas.Importe_recargo], T1.[ContratosCompraLineas.Valor_irpf], T1.[ContratosCompraLineas.Importe_irpf], T1.[ContratosCompraLineas.Importe_otros_impuestos], T1.[ContratosCompraLineas.Importe_total_linea], T1.[ContratosCompraLineas.Centro_analitico1], T1.[ContratosCompraLineas.Centro_analitico2], T1.[ContratosCompraLineas.Codigo_iva], T1.[ContratosCompraLineas.Aplicacion_irpf], T1.[ContratosCompraLineas.Tipo_doc_asociado], T1.[ContratosCompraLineas.Serie_doc_asociado], T1.[ContratosCompraLineas.Numero_doc_asociado], T1.[ContratosCompraLineas.Id_doc_asociado], T1.[ContratosCompraLineas.Cantidad_anulada], T1.[ContratosCompraLineas.Anular_restante], T1.ContratosCompraLineas_Observaciones, T1.[ContratosCompraLineas.Observaciones_internas], T1.ContratosCompraLineas_Orden, T1.ContratosCompraLineas_Promocion, T1.ContratosCompraLineas_PVP, T1.[ContratosCompraLineas.Importe_impuestos_incluidos], T1.[ContratosCompraLineas.Importe_neto], T1.[ContratosCompraLineas.Tarifa_iva_incluido], T1.[ContratosCompraLineas.Precio_tarifa], T1.[ContratosCompraLineas.Precio_con_dtos_linea], T1.[ContratosCompraLineas.Aux_codigo], T1.[ContratosCompraLineas.Fk_articulo_agrupacion], T1.[ContratosCompraLineas.Desc_articulo_agrupacion], T1.ContratosCompraLineas_TinaAlmacenaje, T1.ContratosCompraLineas_NumCualificacion, T1.ContratosCompraLineas_SistemaExtraccion, T1.ContratosCompraLineas_Procedencia, T1.ContratosCompraLineas_OtrosBaixos, T1.[ContratosCompraLineas.Estado_asociado])
    FROM (
        SELECT 
            T.Fecha AS ContratosCompraLineas_Fecha, 
            T.Codigo_persona AS [ContratosCompraLineas.Codigo_persona], 
            T.NombreCompleto AS ContratosCompraLineas_NombreCompleto, 
            T.Id AS ContratosCompraLineas_Id, 
            T.Serie AS ContratosCompraLineas_Serie, 
            T.Grado_oficial AS [ContratosCompraLineas.Grado_oficial], 
            T.Grado AS ContratosCompraLineas_Grado, 
            T.Numero AS ContratosCompraLineas_Numero, 
            T.Linea AS ContratosCompraLineas_Linea, 
            T.Fk_articulo AS [ContratosCompraLineas.Fk_articulo], 
            T.Articulo_descripcion AS [ContratosCompraLineas.Articulo_descripcion], 
            T.No_inventariable AS [ContratosCompraLineas.No_inventariable], 
            T.Fk_articulo_kit AS [ContratosCompraLineas.Fk_articulo_kit], 
            T.Linea_kit AS [ContratosCompraLineas.Linea_kit], 
            T.Precio_coste_articulo AS [ContratosCompraLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [ContratosCompraLineas.Precio_bruto], 
            T.Precio_neto AS [ContratosCompraLineas.Precio_neto], 
            T.Bultos AS ContratosCompraLineas_Bultos, 
            T.Cantidad AS ContratosCompraLineas_Cantidad, 
            T.Importe_bruto AS [ContratosCompraLineas.Importe_bruto], 
            T.Imp_dto_pp AS [ContratosCompraLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [ContratosCompraLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [ContratosCompraLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [ContratosCompraLineas.Valor_dto1], 
            T.Importe_dto1 AS [ContratosCompraLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [ContratosCompraLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [ContratosCompraLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [ContratosCompraLineas.Valor_dto2], 
            T.Importe_dto2 AS [ContratosCompraLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [ContratosCompraLineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [ContratosCompraLineas.Valor_comision1], 
            T.Importe_comision1 AS [ContratosCompraLineas.Importe_comision1], 
            T.Valor_comision2 AS [ContratosCompraLineas.Valor_comision2], 
            T.Importe_comision2 AS [ContratosCompraLineas.Importe_comision2], 
            T.Importe_base AS [ContratosCompraLineas.Importe_base], 
            T.Valor_iva AS [ContratosCompraLineas.Valor_iva], 
            T.Importe_iva AS [ContratosCompraLineas.Importe_iva], 
            T.Valor_recargo AS [ContratosCompraLineas.Valor_recargo], 
            T.Importe_recargo AS [ContratosCompraLineas.Importe_recargo], 
            T.Valor_irpf AS [ContratosCompraLineas.Valor_irpf], 
            T.Importe_irpf AS [ContratosCompraLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [ContratosCompraLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [ContratosCompraLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [ContratosCompraLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [ContratosCompraLineas.Centro_analitico2], 
            T.Codigo_iva AS [ContratosCompraLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [ContratosCompraLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [ContratosCompraLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [ContratosCompraLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [ContratosCompraLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [ContratosCompraLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [ContratosCompraLineas.Cantidad_anulada], 
            T.Anular_restante AS [ContratosCompraLineas.Anular_restante], 
            T.Observaciones AS ContratosCompraLineas_Observaciones, 
            T.Observaciones_internas AS [ContratosCompraLineas.Observaciones_internas], 
            T.Orden AS ContratosCompraLineas_Orden, 
            T.Promocion AS ContratosCompraLineas_Promocion, 
            T.PVP AS ContratosCompraLineas_PVP, 
            T.Importe_impuestos_incluidos AS [ContratosCompraLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [ContratosCompraLineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [ContratosCompraLineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [ContratosCompraLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [ContratosCompraLineas.Precio_con_dtos_linea], 
            T.Aux_codigo AS [ContratosCompraLineas.Aux_codigo], 
            T.Fk_articulo_agrupacion AS [ContratosCompraLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [ContratosCompraLineas.Desc_articulo_agrupacion], 
            T.TinaAlmacenaje AS ContratosCompraLineas_TinaAlmacenaje, 
            T.NumCualificacion AS ContratosCompraLineas_NumCualificacion, 
            T.SistemaExtraccion AS ContratosCompraLineas_SistemaExtraccion, 
            T.Procedencia AS ContratosCompraLineas_Procedencia, 
            T.OtrosBaixos AS ContratosCompraLineas_OtrosBaixos, 
            T.Estado_asociado AS [ContratosCompraLineas.Estado_asociado], 
            True AS _from0
        FROM Entities.ContratosCompraLineas AS T
    ) AS T1");

            // The key is the store extent name, because a write-side view belongs to the table it
            // fills. In both methods, the key and the FROM clause name opposite containers. Here
            // the key says SolrelorModelStoreContainer and FROM reads Entities, while GetView1065
            // does the reverse. Putting Entities in this key would pair the view with a conceptual
            // set instead of the table, so the rows it describes would be attached to the wrong
            // extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineas", builder.ToString());
        }
    }
}
