/*
 * Supplies pairs of a store entity set name and Entity SQL text that rebuilds that store set's
 * rows from a conceptual entity set. Each GetViewN method stands alone, shares no state with the
 * others and takes no input, so it returns the same pair on every call. The key names a set in
 * AgrocoopModelStoreContainer. The value is a two-level query: the inner SELECT reads columns from
 * the matching Entities set and gives each one an alias, and the outer SELECT VALUE passes those
 * aliases in order to the AgrocoopModel.Store type constructor. Three methods build the text in a
 * StringBuilder instead of returning a literal, and their result has the same form.
 */
using System;
using System.Data.Mapping;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Maps Entities.Personas_anotaciones to the store set of the same name. Entity SQL type
        /// constructor arguments are positional, so the six aliases feed the store type's
        /// properties in order: Codigo goes to the first property and Usuario to the sixth.
        /// Changing the argument order without changing the store type's property order would put
        /// values into the wrong properties or give mismatched types.
        /// </summary>
        private KeyValuePair<String, String> GetView71()
        {
            // The value is a verbatim literal, so its line breaks survive. This matters because
            // the Entity SQL "--" comment runs to the end of its line. If the text were joined
            // onto one line, that comment would swallow the constructor call and the rest of the
            // query.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_anotaciones", @"
    SELECT VALUE -- Constructing Personas_anotaciones
        [AgrocoopModel.Store.Personas_anotaciones](T1.[Personas_anotaciones.Codigo], T1.[Personas_anotaciones.Codigo_persona], T1.[Personas_anotaciones.Fecha], T1.[Personas_anotaciones.Tipo_anotacion], T1.[Personas_anotaciones.Anotacion], T1.[Personas_anotaciones.Usuario])
    FROM (
        SELECT 
            T.Codigo AS [Personas_anotaciones.Codigo], 
            T.Codigo_persona AS [Personas_anotaciones.Codigo_persona], 
            T.Fecha AS [Personas_anotaciones.Fecha], 
            T.Tipo_anotacion AS [Personas_anotaciones.Tipo_anotacion], 
            T.Anotacion AS [Personas_anotaciones.Anotacion], 
            T.Usuario AS [Personas_anotaciones.Usuario], 
            True AS _from0
        FROM Entities.Personas_anotaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_campos_usuario through four columns: fk_persona, fk_campo, Valor
        /// and fk_opcion. There is no WHERE clause or join, so the query yields exactly one store
        /// row for each conceptual row.
        /// </summary>
        private KeyValuePair<String, String> GetView72()
        {
            // Each inner alias, such as [Personas_campos_usuario.fk_campo], is bracketed because
            // it contains a dot. The outer list reaches the same alias through T1, so renaming it
            // on one side only leaves the outer reference unresolved.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_campos_usuario", @"
    SELECT VALUE -- Constructing Personas_campos_usuario
        [AgrocoopModel.Store.Personas_campos_usuario](T1.[Personas_campos_usuario.fk_persona], T1.[Personas_campos_usuario.fk_campo], T1.[Personas_campos_usuario.Valor], T1.[Personas_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_persona AS [Personas_campos_usuario.fk_persona], 
            T.fk_campo AS [Personas_campos_usuario.fk_campo], 
            T.Valor AS [Personas_campos_usuario.Valor], 
            T.fk_opcion AS [Personas_campos_usuario.fk_opcion], 
            True AS _from0
        FROM Entities.Personas_campos_usuario AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_colaboradores, whose first column is Id rather than Codigo. The
        /// query applies no conversion or default to Fecha_alta or Fecha_baja, so a null in either
        /// is passed to the constructor as null.
        /// </summary>
        private KeyValuePair<String, String> GetView73()
        {
            // Six columns in, six constructor arguments out, in the same order. Adding a column
            // means adding it to the inner SELECT, to the constructor list and to the store type,
            // all in the same slot.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_colaboradores", @"
    SELECT VALUE -- Constructing Personas_colaboradores
        [AgrocoopModel.Store.Personas_colaboradores](T1.[Personas_colaboradores.Id], T1.[Personas_colaboradores.Fk_persona], T1.[Personas_colaboradores.Fecha_alta], T1.[Personas_colaboradores.Fecha_baja], T1.[Personas_colaboradores.Tipo], T1.[Personas_colaboradores.Numero])
    FROM (
        SELECT 
            T.Id AS [Personas_colaboradores.Id], 
            T.Fk_persona AS [Personas_colaboradores.Fk_persona], 
            T.Fecha_alta AS [Personas_colaboradores.Fecha_alta], 
            T.Fecha_baja AS [Personas_colaboradores.Fecha_baja], 
            T.Tipo AS [Personas_colaboradores.Tipo], 
            T.Numero AS [Personas_colaboradores.Numero], 
            True AS _from0
        FROM Entities.Personas_colaboradores AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps fourteen columns of Entities.Personas_cuentas. As a trace of the positional rule,
        /// Iban is the seventh inner column and the seventh constructor argument, and Bic is the
        /// fourteenth in both lists.
        /// </summary>
        private KeyValuePair<String, String> GetView74()
        {
            // Returned as one literal despite its length. The StringBuilder methods further down
            // yield the same kind of string, so either form works when the column list changes.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_cuentas", @"
    SELECT VALUE -- Constructing Personas_cuentas
        [AgrocoopModel.Store.Personas_cuentas](T1.[Personas_cuentas.Codigo], T1.[Personas_cuentas.Codigo_persona], T1.[Personas_cuentas.Entidad], T1.[Personas_cuentas.Oficina], T1.[Personas_cuentas.Dc], T1.[Personas_cuentas.Cuenta], T1.[Personas_cuentas.Iban], T1.[Personas_cuentas.Predeterminada], T1.[Personas_cuentas.Descripcion], T1.[Personas_cuentas.Sepa_19_adeudos], T1.[Personas_cuentas.Sepa_34_transferencias], T1.[Personas_cuentas.Sepa_58], T1.[Personas_cuentas.Cuenta_seccion_credito], T1.[Personas_cuentas.Bic])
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
        FROM Entities.Personas_cuentas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_grupos_contables through two columns, Codigo and Descripcion,
        /// which gives a two-argument constructor call.
        /// </summary>
        private KeyValuePair<String, String> GetView75()
        {
            // A plain projection with no filter, so the store set view contains one row for each
            // conceptual Personas_grupos_contables row.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_grupos_contables", @"
    SELECT VALUE -- Constructing Personas_grupos_contables
        [AgrocoopModel.Store.Personas_grupos_contables](T1.[Personas_grupos_contables.Codigo], T1.[Personas_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_contables.Codigo], 
            T.Descripcion AS [Personas_grupos_contables.Descripcion], 
            True AS _from0
        FROM Entities.Personas_grupos_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_grupos_dto through three columns: Codigo, Descripcion and Notas.
        /// </summary>
        private KeyValuePair<String, String> GetView76()
        {
            // The three aliases appear in the outer list in the same order as in the inner SELECT.
            // That order is what ties each one to the matching store property.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_grupos_dto", @"
    SELECT VALUE -- Constructing Personas_grupos_dto
        [AgrocoopModel.Store.Personas_grupos_dto](T1.[Personas_grupos_dto.Codigo], T1.[Personas_grupos_dto.Descripcion], T1.[Personas_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_dto.Codigo], 
            T.Descripcion AS [Personas_grupos_dto.Descripcion], 
            T.Notas AS [Personas_grupos_dto.Notas], 
            True AS _from0
        FROM Entities.Personas_grupos_dto AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_imagenes through only Persona and Imagen. It has no Codigo or Id
        /// column, unlike most sets mapped here.
        /// </summary>
        private KeyValuePair<String, String> GetView77()
        {
            // Imagen is passed through as it stands. The query does no conversion, so the
            // conceptual and store property types have to agree for the constructor call to
            // type-check.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Personas_imagenes", @"
    SELECT VALUE -- Constructing Personas_imagenes
        [AgrocoopModel.Store.Personas_imagenes](T1.[Personas_imagenes.Persona], T1.[Personas_imagenes.Imagen])
    FROM (
        SELECT 
            T.Persona AS [Personas_imagenes.Persona], 
            T.Imagen AS [Personas_imagenes.Imagen], 
            True AS _from0
        FROM Entities.Personas_imagenes AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Plantilla_parametros_liq_valor through four columns: Codigo, Fk_plantilla,
        /// Valor_parametro_hasta and Precio.
        /// </summary>
        private KeyValuePair<String, String> GetView78()
        {
            // Precio is the fourth inner column and the fourth constructor argument. Moving it in
            // one list only would send its value to a different store property.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor", @"
    SELECT VALUE -- Constructing Plantilla_parametros_liq_valor
        [AgrocoopModel.Store.Plantilla_parametros_liq_valor](T1.[Plantilla_parametros_liq_valor.Codigo], T1.[Plantilla_parametros_liq_valor.Fk_plantilla], T1.[Plantilla_parametros_liq_valor.Valor_parametro_hasta], T1.[Plantilla_parametros_liq_valor.Precio])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_parametros_liq_valor.Codigo], 
            T.Fk_plantilla AS [Plantilla_parametros_liq_valor.Fk_plantilla], 
            T.Valor_parametro_hasta AS [Plantilla_parametros_liq_valor.Valor_parametro_hasta], 
            T.Precio AS [Plantilla_parametros_liq_valor.Precio], 
            True AS _from0
        FROM Entities.Plantilla_parametros_liq_valor AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Plantilla_repartos through Codigo, Descripcion and Fk_tipo_reparto.
        /// </summary>
        private KeyValuePair<String, String> GetView79()
        {
            // The key and the constructor type name use the same set name, Plantilla_repartos.
            // This pairs the store container set with the store type it is built from.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Plantilla_repartos", @"
    SELECT VALUE -- Constructing Plantilla_repartos
        [AgrocoopModel.Store.Plantilla_repartos](T1.[Plantilla_repartos.Codigo], T1.[Plantilla_repartos.Descripcion], T1.[Plantilla_repartos.Fk_tipo_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos.Codigo], 
            T.Descripcion AS [Plantilla_repartos.Descripcion], 
            T.Fk_tipo_reparto AS [Plantilla_repartos.Fk_tipo_reparto], 
            True AS _from0
        FROM Entities.Plantilla_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Plantilla_repartos_desglose through four columns, including Fk_reparto and
        /// Fk_plantilla.
        /// </summary>
        private KeyValuePair<String, String> GetView80()
        {
            // Porcentaje is copied unchanged, so the view does no scaling or rounding on it.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Plantilla_repartos_desglose", @"
    SELECT VALUE -- Constructing Plantilla_repartos_desglose
        [AgrocoopModel.Store.Plantilla_repartos_desglose](T1.[Plantilla_repartos_desglose.Codigo], T1.[Plantilla_repartos_desglose.Fk_reparto], T1.[Plantilla_repartos_desglose.Fk_plantilla], T1.[Plantilla_repartos_desglose.Porcentaje])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos_desglose.Codigo], 
            T.Fk_reparto AS [Plantilla_repartos_desglose.Fk_reparto], 
            T.Fk_plantilla AS [Plantilla_repartos_desglose.Fk_plantilla], 
            T.Porcentaje AS [Plantilla_repartos_desglose.Porcentaje], 
            True AS _from0
        FROM Entities.Plantilla_repartos_desglose AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Portes. Codigo and Descripcion use plain aliases, Portes_Codigo and
        /// Portes_Descripcion, which the outer list reads without brackets. The other two columns
        /// use bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<String, String> GetView81()
        {
            // Both alias styles resolve, as long as each alias is spelled the same at both levels.
            // The underscore form needs no brackets because it has no dot.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Portes", @"
    SELECT VALUE -- Constructing Portes
        [AgrocoopModel.Store.Portes](T1.Portes_Codigo, T1.Portes_Descripcion, T1.[Portes.Abreviatura_aragones], T1.[Portes.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS Portes_Codigo, 
            T.Descripcion AS Portes_Descripcion, 
            T.Abreviatura_aragones AS [Portes.Abreviatura_aragones], 
            T.Codigo_sage AS [Portes.Codigo_sage], 
            True AS _from0
        FROM Entities.Portes AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Pres_venta_doc through Id, Fk_serie, Fk_numero and Fk_id_doc.
        /// </summary>
        private KeyValuePair<String, String> GetView82()
        {
            // The query has no join, so the Fk_ columns are copied as plain values. The query
            // itself checks nothing about what they refer to.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Pres_venta_doc", @"
    SELECT VALUE -- Constructing Pres_venta_doc
        [AgrocoopModel.Store.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_doc.Id], 
            T.Fk_serie AS [Pres_venta_doc.Fk_serie], 
            T.Fk_numero AS [Pres_venta_doc.Fk_numero], 
            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], 
            True AS _from0
        FROM Entities.Pres_venta_doc AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps thirteen columns of Entities.Pres_venta_impuestos, from Id through
        /// Repercutir_total_documento.
        /// </summary>
        private KeyValuePair<String, String> GetView83()
        {
            // The query copies Importe_total and the other amount columns as stored and does not
            // recompute them, so the store value holds exactly what the conceptual row holds.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Pres_venta_impuestos", @"
    SELECT VALUE -- Constructing Pres_venta_impuestos
        [AgrocoopModel.Store.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])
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
        FROM Entities.Pres_venta_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Pres_venta_ivas, which with sixteen columns is the widest view here that
        /// still returns a literal directly.
        /// </summary>
        private KeyValuePair<String, String> GetView84()
        {
            // The last two arguments, Importe_total and Importe_base_irpf, occupy slots fifteen
            // and sixteen in both the inner and outer lists.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Pres_venta_ivas", @"
    SELECT VALUE -- Constructing Pres_venta_ivas
        [AgrocoopModel.Store.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_ivas.Id], 
            T.Serie AS [Pres_venta_ivas.Serie], 
            T.Numero AS [Pres_venta_ivas.Numero], 
            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], 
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
            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Pres_venta_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps sixteen columns of Entities.Pres_venta_lineas_impuestos. It builds the text in a
        /// StringBuilder instead of returning a literal.
        /// </summary>
        private KeyValuePair<String, String> GetView85()
        {
            // The constructor argument sets the builder's initial capacity. Text longer than that
            // makes the builder grow, so the capacity affects allocation but never the resulting
            // string.
            StringBuilder builder = new StringBuilder(2179);
            // A single Append of one verbatim literal, so the built text equals the literal, line
            // breaks included.
            builder.Append(@"
    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos
        [AgrocoopModel.Store.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pres_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_impuesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impuestos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1.[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Importe_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_impuestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])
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
        FROM Entities.Pres_venta_lineas_impuestos AS T
    ) AS T1");
            // The key is supplied here, after the text is built. It must still name the same set
            // that the query constructs, Pres_venta_lineas_impuestos.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Pres_venta_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Provincias through Codigo, Descripcion and Fk_ccaa.
        /// </summary>
        private KeyValuePair<String, String> GetView86()
        {
            // Codigo and Descripcion use underscore aliases, and Fk_ccaa uses the bracketed dotted
            // form. The outer list refers to each one in the matching style.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Provincias", @"
    SELECT VALUE -- Constructing Provincias
        [AgrocoopModel.Store.Provincias](T1.Provincias_Codigo, T1.Provincias_Descripcion, T1.[Provincias.Fk_ccaa])
    FROM (
        SELECT 
            T.Codigo AS Provincias_Codigo, 
            T.Descripcion AS Provincias_Descripcion, 
            T.Fk_ccaa AS [Provincias.Fk_ccaa], 
            True AS _from0
        FROM Entities.Provincias AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps thirteen columns of Entities.Relacion_Conceptos_propios_banco through a
        /// StringBuilder.
        /// </summary>
        private KeyValuePair<String, String> GetView87()
        {
            // Initial capacity only. The builder grows if the appended text is longer, so the
            // returned query does not depend on this number.
            StringBuilder builder = new StringBuilder(2159);
            // Columns with a desde and hasta pair, such as Amp_reg22_desde and Amp_reg22_hasta,
            // are not always listed desde first. The constructor order must follow the store
            // type's property order, not the pairing of names.
            builder.Append(@"
    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco
        [AgrocoopModel.Store.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_banco.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conceptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_adelante])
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
        FROM Entities.Relacion_Conceptos_propios_banco AS T
    ) AS T1");
            // Returns the built text paired with the Relacion_Conceptos_propios_banco store set
            // name.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco", builder.ToString());
        }
        /// <summary>
        /// Maps twenty-two columns of Entities.Secciones, the widest view here, through a
        /// StringBuilder.
        /// </summary>
        private KeyValuePair<String, String> GetView88()
        {
            // Sets the initial capacity for the builder. This has no effect on the text that
            // ToString returns.
            StringBuilder builder = new StringBuilder(2761);
            // Codigo, Descripcion and Estado use underscore aliases (Secciones_Codigo and so on),
            // and the rest use bracketed dotted aliases. For example, Estado is the sixth inner
            // column and is read back as T1.Secciones_Estado in the sixth constructor slot.
            builder.Append(@"
    SELECT VALUE -- Constructing Secciones
        [AgrocoopModel.Store.Secciones](T1.Secciones_Codigo, T1.Secciones_Descripcion, T1.[Secciones.Tipo_seccion], T1.[Secciones.Envio_rvc], T1.[Secciones.Liquidacion_albaranes_multiple], T1.Secciones_Estado, T1.[Secciones.Eti_plantilla_path], T1.[Secciones.Eti_plantilla_imp_antes_de_tarar], T1.[Secciones.Ticket_imprimir], T1.[Secciones.Ticket_imprimir_antes_de_tarar], T1.[Secciones.Eti_plantilla_num_copias], T1.[Secciones.Ticket_num_copias], T1.[Secciones.Imp_max_sin_iva_liq_inmediata], T1.[Secciones.Fk_serie_liquidacion_regimen_general], T1.[Secciones.Fk_serie_liquidacion_regimen_agrario], T1.[Secciones.Fk_libro_regimen_general], T1.[Secciones.Fk_libro_regimen_agrario], T1.[Secciones.Fk_serie_pago_regimen_general], T1.[Secciones.Fk_serie_pago_regimen_agrario], T1.[Secciones.Imagen_pie_cosecha], T1.[Secciones.Liq_inm_bascula_quilos_brutos], T1.[Secciones.Liq_rend_quilos_brutos])
    FROM (
        SELECT 
            T.Codigo AS Secciones_Codigo, 
            T.Descripcion AS Secciones_Descripcion, 
            T.Tipo_seccion AS [Secciones.Tipo_seccion], 
            T.Envio_rvc AS [Secciones.Envio_rvc], 
            T.Liquidacion_albaranes_multiple AS [Secciones.Liquidacion_albaranes_multiple], 
            T.Estado AS Secciones_Estado, 
            T.Eti_plantilla_path AS [Secciones.Eti_plantilla_path], 
            T.Eti_plantilla_imp_antes_de_tarar AS [Secciones.Eti_plantilla_imp_antes_de_tarar], 
            T.Ticket_imprimir AS [Secciones.Ticket_imprimir], 
            T.Ticket_imprimir_antes_de_tarar AS [Secciones.Ticket_imprimir_antes_de_tarar], 
            T.Eti_plantilla_num_copias AS [Secciones.Eti_plantilla_num_copias], 
            T.Ticket_num_copias AS [Secciones.Ticket_num_copias], 
            T.Imp_max_sin_iva_liq_inmediata AS [Secciones.Imp_max_sin_iva_liq_inmediata], 
            T.Fk_serie_liquidacion_regimen_general AS [Secciones.Fk_serie_liquidacion_regimen_general], 
            T.Fk_serie_liquidacion_regimen_agrario AS [Secciones.Fk_serie_liquidacion_regimen_agrario], 
            T.Fk_libro_regimen_general AS [Secciones.Fk_libro_regimen_general], 
            T.Fk_libro_regimen_agrario AS [Secciones.Fk_libro_regimen_agrario], 
            T.Fk_serie_pago_regimen_general AS [Secciones.Fk_serie_pago_regimen_general], 
            T.Fk_serie_pago_regimen_agrario AS [Secciones.Fk_serie_pago_regimen_agrario], 
            T.Imagen_pie_cosecha AS [Secciones.Imagen_pie_cosecha], 
            T.Liq_inm_bascula_quilos_brutos AS [Secciones.Liq_inm_bascula_quilos_brutos], 
            T.Liq_rend_quilos_brutos AS [Secciones.Liq_rend_quilos_brutos], 
            True AS _from0
        FROM Entities.Secciones AS T
    ) AS T1");
            // Pairs the built text with the Secciones store set name to complete the view.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Secciones", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Series_albaranes_compra through seven columns, starting with Serie instead
        /// of Codigo or Id.
        /// </summary>
        private KeyValuePair<String, String> GetView89()
        {
            // Ultimo_numero is copied as stored. This query is read-only text and does not advance
            // or compute any number.
            return new KeyValuePair<String, String>("AgrocoopModelStoreContainer.Series_albaranes_compra", @"
    SELECT VALUE -- Constructing Series_albaranes_compra
        [AgrocoopModel.Store.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto])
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
        FROM Entities.Series_albaranes_compra AS T
    ) AS T1");
        }
    }
}
