/*
 * Maps eighteen conceptual entity sets of the AgrocoopModel onto their store tables by giving each
 * set a key and an Entity SQL query that rebuilds entities from table rows. Each private method
 * returns a pair: the key is "Entities." plus the set name, and the value is a query that reads
 * one table of AgrocoopModelStoreContainer. No query has a filter, join or ordering, so every
 * stored row yields one entity. The class derives from EntityViewContainer in System.Data.Mapping,
 * the Entity Framework type through which such views are supplied instead of being worked out at
 * run time. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Every view here has the same shape. An outer SELECT VALUE calls the entity type's
        /// constructor, which takes its arguments by position. An inner SELECT renames each store
        /// column to the alias that argument reads. For Personas_colaboradores that is 6 columns,
        /// Id through Numero, in the same order on both levels.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView495()
        {
            // The "-- Constructing" text is an Entity SQL comment that runs to the end of its
            // line, so the type constructor must stay on the next line or it would be commented
            // out. Bracketed aliases such as [Personas_colaboradores.Id] escape the dot, which
            // would otherwise be read as member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_colaboradores", @"
    SELECT VALUE -- Constructing Personas_colaboradores
        [AgrocoopModel.Personas_colaboradores](T1.[Personas_colaboradores.Id], T1.[Personas_colaboradores.Fk_persona], T1.[Personas_colaboradores.Fecha_alta], T1.[Personas_colaboradores.Fecha_baja], T1.[Personas_colaboradores.Tipo], T1.[Personas_colaboradores.Numero])
    FROM (
        SELECT 
            T.Id AS [Personas_colaboradores.Id], 
            T.Fk_persona AS [Personas_colaboradores.Fk_persona], 
            T.Fecha_alta AS [Personas_colaboradores.Fecha_alta], 
            T.Fecha_baja AS [Personas_colaboradores.Fecha_baja], 
            T.Tipo AS [Personas_colaboradores.Tipo], 
            T.Numero AS [Personas_colaboradores.Numero], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_colaboradores AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Personas_cuentas entities from 14 columns, Codigo through Bic. Because the
        /// constructor is positional, adding or reordering a column means changing three things
        /// together: the inner alias list, the outer argument list and the entity type's property
        /// order. A wrong argument count makes the query invalid, and a swapped pair of same-typed
        /// columns would put each value in the other's property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView496()
        {
            // Key and query must name the same set. The key's Personas_cuentas is the set whose
            // contents this query defines, and the store side reads the table of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_cuentas", @"
    SELECT VALUE -- Constructing Personas_cuentas
        [AgrocoopModel.Personas_cuentas](T1.[Personas_cuentas.Codigo], T1.[Personas_cuentas.Codigo_persona], T1.[Personas_cuentas.Entidad], T1.[Personas_cuentas.Oficina], T1.[Personas_cuentas.Dc], T1.[Personas_cuentas.Cuenta], T1.[Personas_cuentas.Iban], T1.[Personas_cuentas.Predeterminada], T1.[Personas_cuentas.Descripcion], T1.[Personas_cuentas.Sepa_19_adeudos], T1.[Personas_cuentas.Sepa_34_transferencias], T1.[Personas_cuentas.Sepa_58], T1.[Personas_cuentas.Cuenta_seccion_credito], T1.[Personas_cuentas.Bic])
    FROM (
        SELECT 
            T.Codigo AS [Personas_cuentas.Codigo], 
            T.Codigo_persona AS [Personas_cuentas.Codigo_persona], 
            T.Entidad AS [Personas_cuentas.Entidad], 
            T.Oficina AS [Personas_cuentas.Oficina], 
            T.Dc AS [Personas_cuentas.Dc], 
            T.Cuenta AS [Personas_cuentas.Cuenta], 
            T.Iban AS [Personas_cuentas.Iban], 
            T.Predeterminada AS [Personas_cuentas.Predeterminada], 
            T.Descripcion AS [Personas_cuentas.Descripcion], 
            T.Sepa_19_adeudos AS [Personas_cuentas.Sepa_19_adeudos], 
            T.Sepa_34_transferencias AS [Personas_cuentas.Sepa_34_transferencias], 
            T.Sepa_58 AS [Personas_cuentas.Sepa_58], 
            T.Cuenta_seccion_credito AS [Personas_cuentas.Cuenta_seccion_credito], 
            T.Bic AS [Personas_cuentas.Bic], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_cuentas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Two-column view for Personas_grupos_contables. Codigo and Descripcion map straight
        /// across with no conversion, so an empty table gives an empty set rather than an error.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView497()
        {
            // SELECT VALUE yields the constructed entity itself, not a row wrapping it, which is
            // what an entity set's contents must be.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_contables", @"
    SELECT VALUE -- Constructing Personas_grupos_contables
        [AgrocoopModel.Personas_grupos_contables](T1.[Personas_grupos_contables.Codigo], T1.[Personas_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_contables.Codigo], 
            T.Descripcion AS [Personas_grupos_contables.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos_contables AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Personas_grupos_dto adds Notas as a third argument after Codigo and Descripcion. The
        /// inner SELECT only has to supply the aliases; the outer list fixes which property each
        /// value fills.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView498()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_dto", @"
    SELECT VALUE -- Constructing Personas_grupos_dto
        [AgrocoopModel.Personas_grupos_dto](T1.[Personas_grupos_dto.Codigo], T1.[Personas_grupos_dto.Descripcion], T1.[Personas_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_dto.Codigo], 
            T.Descripcion AS [Personas_grupos_dto.Descripcion], 
            T.Notas AS [Personas_grupos_dto.Notas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos_dto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Personas_imagenes has no Codigo or Id column here. Persona is passed first and Imagen
        /// second, each copied from the column of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView499()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_imagenes", @"
    SELECT VALUE -- Constructing Personas_imagenes
        [AgrocoopModel.Personas_imagenes](T1.[Personas_imagenes.Persona], T1.[Personas_imagenes.Imagen])
    FROM (
        SELECT 
            T.Persona AS [Personas_imagenes.Persona], 
            T.Imagen AS [Personas_imagenes.Imagen], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_imagenes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Plantilla_parametros_liq_valor takes 4 arguments: Codigo, Fk_plantilla,
        /// Valor_parametro_hasta and Precio. The view only projects. It does not compare or sort
        /// Valor_parametro_hasta, so rows come back in whatever order the store returns them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView500()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_parametros_liq_valor", @"
    SELECT VALUE -- Constructing Plantilla_parametros_liq_valor
        [AgrocoopModel.Plantilla_parametros_liq_valor](T1.[Plantilla_parametros_liq_valor.Codigo], T1.[Plantilla_parametros_liq_valor.Fk_plantilla], T1.[Plantilla_parametros_liq_valor.Valor_parametro_hasta], T1.[Plantilla_parametros_liq_valor.Precio])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_parametros_liq_valor.Codigo], 
            T.Fk_plantilla AS [Plantilla_parametros_liq_valor.Fk_plantilla], 
            T.Valor_parametro_hasta AS [Plantilla_parametros_liq_valor.Valor_parametro_hasta], 
            T.Precio AS [Plantilla_parametros_liq_valor.Precio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Plantilla_repartos takes 3 arguments. Fk_tipo_reparto is carried as a plain value, not
        /// resolved to a related entity, since the query joins nothing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView501()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_repartos", @"
    SELECT VALUE -- Constructing Plantilla_repartos
        [AgrocoopModel.Plantilla_repartos](T1.[Plantilla_repartos.Codigo], T1.[Plantilla_repartos.Descripcion], T1.[Plantilla_repartos.Fk_tipo_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos.Codigo], 
            T.Descripcion AS [Plantilla_repartos.Descripcion], 
            T.Fk_tipo_reparto AS [Plantilla_repartos.Fk_tipo_reparto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Plantilla_repartos_desglose takes 4 arguments. Porcentaje is passed unchanged, so
        /// nothing here checks that the rows of one Fk_reparto add up to any total.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView502()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_repartos_desglose", @"
    SELECT VALUE -- Constructing Plantilla_repartos_desglose
        [AgrocoopModel.Plantilla_repartos_desglose](T1.[Plantilla_repartos_desglose.Codigo], T1.[Plantilla_repartos_desglose.Fk_reparto], T1.[Plantilla_repartos_desglose.Fk_plantilla], T1.[Plantilla_repartos_desglose.Porcentaje])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos_desglose.Codigo], 
            T.Fk_reparto AS [Plantilla_repartos_desglose.Fk_reparto], 
            T.Fk_plantilla AS [Plantilla_repartos_desglose.Fk_plantilla], 
            T.Porcentaje AS [Plantilla_repartos_desglose.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_repartos_desglose AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Here the entity set and type names differ: the key and store table use Portes, while the
        /// constructor is AgrocoopModel.Porte. Aliases come in two forms, Porte_Codigo and
        /// Porte_Descripcion versus bracketed [Porte.Abreviatura_aragones] and [Porte.Codigo_sage].
        /// Either form works as long as the inner alias and the outer reference are spelled
        /// identically, so renaming one side alone breaks the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView503()
        {
            // Four arguments, in the order Codigo, Descripcion, Abreviatura_aragones, Codigo_sage.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Portes", @"
    SELECT VALUE -- Constructing Portes
        [AgrocoopModel.Porte](T1.Porte_Codigo, T1.Porte_Descripcion, T1.[Porte.Abreviatura_aragones], T1.[Porte.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS Porte_Codigo, 
            T.Descripcion AS Porte_Descripcion, 
            T.Abreviatura_aragones AS [Porte.Abreviatura_aragones], 
            T.Codigo_sage AS [Porte.Codigo_sage], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Portes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Pres_venta_doc takes 4 arguments, Id, Fk_serie, Fk_numero and Fk_id_doc, each copied
        /// from the column of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView504()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_doc", @"
    SELECT VALUE -- Constructing Pres_venta_doc
        [AgrocoopModel.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_doc.Id], 
            T.Fk_serie AS [Pres_venta_doc.Fk_serie], 
            T.Fk_numero AS [Pres_venta_doc.Fk_numero], 
            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Pres_venta_doc AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Pres_venta_impuestos takes 13 arguments, Id through Repercutir_total_documento. Amounts
        /// such as Importe_iva and Importe_total are read as stored, not recomputed from
        /// Importe_base and Valor_iva. A stored total that disagrees with its parts therefore
        /// reaches the entity unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView505()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_impuestos", @"
    SELECT VALUE -- Constructing Pres_venta_impuestos
        [AgrocoopModel.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_impuestos.Id], 
            T.Serie AS [Pres_venta_impuestos.Serie], 
            T.Numero AS [Pres_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Pres_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Pres_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Pres_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Pres_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Pres_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Pres_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Pres_venta_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Pres_venta_ivas takes 16 arguments. The outer list ends with Importe_total, Importe_neto
        /// and Importe_base_irpf, matching the inner aliases. Importe_base_irpf sits last rather
        /// than beside Importe_base, and that position, not the name, decides which property
        /// receives it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView506()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_ivas", @"
    SELECT VALUE -- Constructing Pres_venta_ivas
        [AgrocoopModel.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_ivas.Id], 
            T.Serie AS [Pres_venta_ivas.Serie], 
            T.Numero AS [Pres_venta_ivas.Numero], 
            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Pres_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Pres_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Pres_venta_ivas.Importe_base], 
            T.Valor_iva AS [Pres_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Pres_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Pres_venta_ivas.Importe_total], 
            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Pres_venta_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// This view has the same query shape as the string-literal views, but the text goes into a
        /// StringBuilder first. The builder gets one Append of a single constant literal and is
        /// read once by ToString, so the returned text is exactly that literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView507()
        {
            // 2192 is only the initial capacity. If the text is longer the builder grows, so the
            // number affects allocation, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            builder.Append(@"
    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos
        [AgrocoopModel.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pres_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_impuesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impuestos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1.[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Importe_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_impuestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Pres_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Pres_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Pres_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Pres_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Pres_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Pres_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Pres_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Pres_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Pres_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Pres_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Pres_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Pres_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Pres_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Pres_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Pres_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Pres_venta_lineas_impuestos AS T
    ) AS T1");
            // Pres_venta_lineas_impuestos takes 16 arguments, Id through Importe_total.
            // fk_Id_linea starts in lower case and is spelled that way in the inner SELECT, the
            // alias and the outer reference alike.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Provincias is another set whose type name differs: the constructor is
        /// AgrocoopModel.Provincia. It takes 3 arguments; Codigo and Descripcion use underscore
        /// aliases, while Fk_ccaa uses a bracketed one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView508()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Provincias", @"
    SELECT VALUE -- Constructing Provincias
        [AgrocoopModel.Provincia](T1.Provincia_Codigo, T1.Provincia_Descripcion, T1.[Provincia.Fk_ccaa])
    FROM (
        SELECT 
            T.Codigo AS Provincia_Codigo, 
            T.Descripcion AS Provincia_Descripcion, 
            T.Fk_ccaa AS [Provincia.Fk_ccaa], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Provincias AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Relacion_Conceptos_propios_banco takes 13 arguments, and its range pairs are not in a
        /// uniform order. Amp_reg22 and Amp_reg23 pass hasta before desde, while Nif_reg23 passes
        /// desde before hasta. Since arguments bind by position, reordering these to look
        /// consistent would swap the bounds unless the entity type changes with them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView509()
        {
            // As in GetView507, 2172 only presizes the buffer; the single Append followed by
            // ToString returns the literal unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2172);
            builder.Append(@"
    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco
        [AgrocoopModel.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_banco.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conceptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_adelante])
    FROM (
        SELECT 
            T.Codigo AS [Relacion_Conceptos_propios_banco.Codigo], 
            T.Fk_Entidad AS [Relacion_Conceptos_propios_banco.Fk_Entidad], 
            T.Id_Concepto_banco AS [Relacion_Conceptos_propios_banco.Id_Concepto_banco], 
            T.Fk_concepto_agrocoop AS [Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], 
            T.Descripcion_concepto_banco AS [Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], 
            T.Amp_reg22_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg22_hasta], 
            T.Amp_reg22_desde AS [Relacion_Conceptos_propios_banco.Amp_reg22_desde], 
            T.Amp_reg23_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg23_hasta], 
            T.Amp_reg23_desde AS [Relacion_Conceptos_propios_banco.Amp_reg23_desde], 
            T.Nif_reg23_desde AS [Relacion_Conceptos_propios_banco.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [Relacion_Conceptos_propios_banco.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [Relacion_Conceptos_propios_banco.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [Relacion_Conceptos_propios_banco.Busquedas_dias_adelante], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco AS T
    ) AS T1");
            // The key's set name, the store table and the entity type all use the same name,
            // Relacion_Conceptos_propios_banco, unlike Portes, Provincias and Secciones.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Relacion_Conceptos_propios_banco", builder.ToString());
        }
        
        /// <summary>
        /// The largest view here: 22 arguments building AgrocoopModel.Seccione for the Secciones
        /// set. Codigo, Descripcion and Estado use underscore aliases (Seccione_Codigo,
        /// Seccione_Descripcion, Seccione_Estado); the other 19 use bracketed [Seccione.X] aliases.
        /// Estado is sixth, between Liquidacion_albaranes_multiple and Eti_plantilla_path, so its
        /// different alias style does not mean it is out of order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView510()
        {
            // Capacity 2729 only presizes the builder, as in the other StringBuilder views; the
            // literal alone decides the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2729);
            builder.Append(@"
    SELECT VALUE -- Constructing Secciones
        [AgrocoopModel.Seccione](T1.Seccione_Codigo, T1.Seccione_Descripcion, T1.[Seccione.Tipo_seccion], T1.[Seccione.Envio_rvc], T1.[Seccione.Liquidacion_albaranes_multiple], T1.Seccione_Estado, T1.[Seccione.Eti_plantilla_path], T1.[Seccione.Eti_plantilla_imp_antes_de_tarar], T1.[Seccione.Ticket_imprimir], T1.[Seccione.Ticket_imprimir_antes_de_tarar], T1.[Seccione.Eti_plantilla_num_copias], T1.[Seccione.Ticket_num_copias], T1.[Seccione.Imp_max_sin_iva_liq_inmediata], T1.[Seccione.Fk_serie_liquidacion_regimen_general], T1.[Seccione.Fk_serie_liquidacion_regimen_agrario], T1.[Seccione.Fk_libro_regimen_general], T1.[Seccione.Fk_libro_regimen_agrario], T1.[Seccione.Fk_serie_pago_regimen_general], T1.[Seccione.Fk_serie_pago_regimen_agrario], T1.[Seccione.Imagen_pie_cosecha], T1.[Seccione.Liq_inm_bascula_quilos_brutos], T1.[Seccione.Liq_rend_quilos_brutos])
    FROM (
        SELECT 
            T.Codigo AS Seccione_Codigo, 
            T.Descripcion AS Seccione_Descripcion, 
            T.Tipo_seccion AS [Seccione.Tipo_seccion], 
            T.Envio_rvc AS [Seccione.Envio_rvc], 
            T.Liquidacion_albaranes_multiple AS [Seccione.Liquidacion_albaranes_multiple], 
            T.Estado AS Seccione_Estado, 
            T.Eti_plantilla_path AS [Seccione.Eti_plantilla_path], 
            T.Eti_plantilla_imp_antes_de_tarar AS [Seccione.Eti_plantilla_imp_antes_de_tarar], 
            T.Ticket_imprimir AS [Seccione.Ticket_imprimir], 
            T.Ticket_imprimir_antes_de_tarar AS [Seccione.Ticket_imprimir_antes_de_tarar], 
            T.Eti_plantilla_num_copias AS [Seccione.Eti_plantilla_num_copias], 
            T.Ticket_num_copias AS [Seccione.Ticket_num_copias], 
            T.Imp_max_sin_iva_liq_inmediata AS [Seccione.Imp_max_sin_iva_liq_inmediata], 
            T.Fk_serie_liquidacion_regimen_general AS [Seccione.Fk_serie_liquidacion_regimen_general], 
            T.Fk_serie_liquidacion_regimen_agrario AS [Seccione.Fk_serie_liquidacion_regimen_agrario], 
            T.Fk_libro_regimen_general AS [Seccione.Fk_libro_regimen_general], 
            T.Fk_libro_regimen_agrario AS [Seccione.Fk_libro_regimen_agrario], 
            T.Fk_serie_pago_regimen_general AS [Seccione.Fk_serie_pago_regimen_general], 
            T.Fk_serie_pago_regimen_agrario AS [Seccione.Fk_serie_pago_regimen_agrario], 
            T.Imagen_pie_cosecha AS [Seccione.Imagen_pie_cosecha], 
            T.Liq_inm_bascula_quilos_brutos AS [Seccione.Liq_inm_bascula_quilos_brutos], 
            T.Liq_rend_quilos_brutos AS [Seccione.Liq_rend_quilos_brutos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Secciones AS T
    ) AS T1");
            // Pairs the Secciones key with the built text. The set name here is plural while the
            // constructor above names Seccione, so searching by one name will not find the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Secciones", builder.ToString());
        }
        
        /// <summary>
        /// Series_albaranes_compra takes 7 arguments, Serie through Proceso_act_tarifa_auto.
        /// Ultimo_numero is read as stored; this view never increments or reserves numbers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView511()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_compra", @"
    SELECT VALUE -- Constructing Series_albaranes_compra
        [AgrocoopModel.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_compra.Serie], 
            T.Descripcion AS [Series_albaranes_compra.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_albaranes_compra.No_calculo_pmp], 
            T.Cerrada AS [Series_albaranes_compra.Cerrada], 
            T.Report_habitual AS [Series_albaranes_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_albaranes_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_albaranes_compra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Series_albaranes_liq takes 13 arguments, Serie through Centros_permitidos.
        /// Fk_centro_habitual, Fk_seccion_habitual and Centros_permitidos are copied as plain
        /// values. No join checks them against other tables, so a value with no match still yields
        /// an entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView512()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_albaranes_liq", @"
    SELECT VALUE -- Constructing Series_albaranes_liq
        [AgrocoopModel.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_liq.Serie], 
            T.Descripcion AS [Series_albaranes_liq.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], 
            T.Cerrada AS [Series_albaranes_liq.Cerrada], 
            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], 
            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], 
            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], 
            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], 
            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], 
            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], 
            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], 
            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], 
            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_albaranes_liq AS T
    ) AS T1");
        }
    }
}
