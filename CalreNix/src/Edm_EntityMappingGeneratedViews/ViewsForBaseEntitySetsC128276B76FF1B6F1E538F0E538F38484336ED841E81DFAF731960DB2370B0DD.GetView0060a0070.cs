/*
 * Supplies Entity Framework with one Entity SQL view per store table, each describing that table's
 * rows in terms of the conceptual entity set of the same name under Entities. Every method returns
 * a pair: the key is the container-qualified store set name and the value is the query text. The
 * methods share no state and can be called in any order. Each query has the same two levels. An
 * inner SELECT reads every property of Entities.X as T and renames it. The outer SELECT VALUE
 * passes those aliases positionally to the store type's constructor, so each entity yields exactly
 * one row, with no filter, join or computation.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Municipios table from ten entity properties. Trace for one
        /// value: an entity's Codigo_provincia is read as T.Codigo_provincia, renamed
        /// [Municipios.Codigo_provincia], and passed as the third constructor argument, so it lands
        /// in the store property Codigo_provincia. Aliases containing a dot are bracketed so Entity
        /// SQL reads each as a single identifier rather than as member access; plain underscore
        /// aliases such as Municipios_Id need no brackets.
        /// </summary>
        KeyValuePair<string, string> GetView60()
        {
            // The positional arguments of the store type constructor must follow the declared
            // property order of SolrelorModel.Store.Municipios. Swapping two arguments of the same
            // type would silently write one column's value into the other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Municipios"
                , @"
    SELECT VALUE -- Constructing Municipios
        [SolrelorModel.Store.Municipios](T1.Municipios_Id, T1.Municipios_Descripcion, T1.[Municipios.Codigo_provincia], T1.[Municipios.Codigo_pais], T1.Municipios_Ine, T1.[Municipios.Codigo_catastral], T1.Municipios_Latitud, T1.Municipios_Longitud, T1.[Municipios.Autorizado_braririx], T1.[Municipios.Fk_comarca])
    FROM (
        SELECT 
            T.Id AS Municipios_Id, 
            T.Descripcion AS Municipios_Descripcion, 
            T.Codigo_provincia AS [Municipios.Codigo_provincia], 
            T.Codigo_pais AS [Municipios.Codigo_pais], 
            T.Ine AS Municipios_Ine, 
            T.Codigo_catastral AS [Municipios.Codigo_catastral], 
            T.Latitud AS Municipios_Latitud, 
            T.Longitud AS Municipios_Longitud, 
            T.Autorizado_braririx AS [Municipios.Autorizado_braririx], 
            T.Fk_comarca AS [Municipios.Fk_comarca], 
            True AS _from0
        FROM Entities.Municipios AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Paises table with eleven constructor arguments. The first three
        /// are the Id_isonum, Id_iso2 and Id_iso3 columns, in that order. Their aliases and
        /// constructor positions must stay aligned in the same way as in the Municipios view.
        /// </summary>
        KeyValuePair<string, string> GetView61()
        {
            // The query is a verbatim string, so its line breaks are part of the text. The --
            // Constructing note is an Entity SQL line comment that ends at the following newline.
            // Joining the string onto one line would turn everything after that note into comment
            // and leave an incomplete query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises"
                , @"
    SELECT VALUE -- Constructing Paises
        [SolrelorModel.Store.Paises](T1.[Paises.Id_isonum], T1.[Paises.Id_iso2], T1.[Paises.Id_iso3], T1.Paises_Descripcion, T1.[Paises.Texto_factura], T1.Paises_Latitud, T1.Paises_Longitud, T1.[Paises.Aux_mo], T1.[Paises.Codigo_sage], T1.[Paises.Identificacion_empresa1], T1.[Paises.Identificacion_empresa2])
    FROM (
        SELECT 
            T.Id_isonum AS [Paises.Id_isonum], 
            T.Id_iso2 AS [Paises.Id_iso2], 
            T.Id_iso3 AS [Paises.Id_iso3], 
            T.Descripcion AS Paises_Descripcion, 
            T.Texto_factura AS [Paises.Texto_factura], 
            T.Latitud AS Paises_Latitud, 
            T.Longitud AS Paises_Longitud, 
            T.Aux_mo AS [Paises.Aux_mo], 
            T.Codigo_sage AS [Paises.Codigo_sage], 
            T.Identificacion_empresa1 AS [Paises.Identificacion_empresa1], 
            T.Identificacion_empresa2 AS [Paises.Identificacion_empresa2], 
            True AS _from0
        FROM Entities.Paises AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Parametros_analisis. Unlike the two views above, every alias here
        /// uses the bracketed dotted form. The first constructor argument is Codigo rather than an
        /// Id column, so the row's leading value is whatever the entity holds in Codigo.
        /// </summary>
        KeyValuePair<string, string> GetView62()
        {
            // The constructor takes eighteen arguments, one per inner alias. Adding a property to
            // the store type means adding both a T.X AS alias line and a constructor argument at
            // the matching position. Entity SQL rejects a type constructor call whose argument
            // count differs from the type's property count, so adding only one of the two breaks
            // the query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Parametros_analisis"
                , @"
    SELECT VALUE -- Constructing Parametros_analisis
        [SolrelorModel.Store.Parametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analisis.Descripcion], T1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Observaciones], T1.[Parametros_analisis.Valor_max], T1.[Parametros_analisis.Valor_min], T1.[Parametros_analisis.Bloqueado], T1.[Parametros_analisis.Bloqueo], T1.[Parametros_analisis.Fk_unidad], T1.[Parametros_analisis.Num_decimales], T1.[Parametros_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_parametro], T1.[Parametros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Parametros_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_conformidad], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_imp_variedad_pri])
    FROM (
        SELECT 
            T.Codigo AS [Parametros_analisis.Codigo], 
            T.Descripcion AS [Parametros_analisis.Descripcion], 
            T.Tipo_valor AS [Parametros_analisis.Tipo_valor], 
            T.Observaciones AS [Parametros_analisis.Observaciones], 
            T.Valor_max AS [Parametros_analisis.Valor_max], 
            T.Valor_min AS [Parametros_analisis.Valor_min], 
            T.Bloqueado AS [Parametros_analisis.Bloqueado], 
            T.Bloqueo AS [Parametros_analisis.Bloqueo], 
            T.Fk_unidad AS [Parametros_analisis.Fk_unidad], 
            T.Num_decimales AS [Parametros_analisis.Num_decimales], 
            T.Valor_por_defecto AS [Parametros_analisis.Valor_por_defecto], 
            T.Tipo_parametro AS [Parametros_analisis.Tipo_parametro], 
            T.Fk_grupo AS [Parametros_analisis.Fk_grupo], 
            T.Especificacion AS [Parametros_analisis.Especificacion], 
            T.Param_fijo_legislacion AS [Parametros_analisis.Param_fijo_legislacion], 
            T.Texto_no_conformidad AS [Parametros_analisis.Texto_no_conformidad], 
            T.Texto_conformidad AS [Parametros_analisis.Texto_conformidad], 
            T.No_imp_variedad_pri AS [Parametros_analisis.No_imp_variedad_pri], 
            True AS _from0
        FROM Entities.Parametros_analisis AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_compra_impuestos with thirteen arguments. The sale-side view
        /// for Ped_venta_impuestos uses the identical column list in the identical order, so a
        /// column change made here usually needs the same change there to keep the two tables
        /// parallel.
        /// </summary>
        KeyValuePair<string, string> GetView63()
        {
            // Amounts such as Importe_iva and Importe_total are copied from the entity as they
            // stand; the view does not derive them from Importe_base and the rates. With no WHERE
            // clause, entities whose properties are null pass through as rows with nulls in those
            // columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_impuestos"
                , @"
    SELECT VALUE -- Constructing Ped_compra_impuestos
        [SolrelorModel.Store.Ped_compra_impuestos](T1.[Ped_compra_impuestos.Id], T1.[Ped_compra_impuestos.Serie], T1.[Ped_compra_impuestos.Numero], T1.[Ped_compra_impuestos.Codigo_impuesto], T1.[Ped_compra_impuestos.Importe_base], T1.[Ped_compra_impuestos.Valor_iva], T1.[Ped_compra_impuestos.Importe_iva], T1.[Ped_compra_impuestos.Valor_recargo], T1.[Ped_compra_impuestos.Importe_recargo], T1.[Ped_compra_impuestos.Valor_irpf], T1.[Ped_compra_impuestos.Importe_irpf], T1.[Ped_compra_impuestos.Importe_total], T1.[Ped_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_impuestos.Id], 
            T.Serie AS [Ped_compra_impuestos.Serie], 
            T.Numero AS [Ped_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Ped_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Ped_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Ped_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Ped_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Ped_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Ped_compra_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_compra_ivas with sixteen arguments. Compared with the
        /// Ped_compra_impuestos view, it carries Codigo_iva instead of Codigo_impuesto. It adds
        /// Importe_neto, Imp_dto_pp, Imp_dto_esp and Importe_base_irpf, and it has no
        /// Repercutir_total_documento column.
        /// </summary>
        KeyValuePair<string, string> GetView64()
        {
            // Importe_base_irpf is the sixteenth and last constructor argument, after
            // Importe_total, mirroring its place in the inner SELECT. A new column appended to the
            // store type would follow it in both lists.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_ivas"
                , @"
    SELECT VALUE -- Constructing Ped_compra_ivas
        [SolrelorModel.Store.Ped_compra_ivas](T1.[Ped_compra_ivas.Id], T1.[Ped_compra_ivas.Serie], T1.[Ped_compra_ivas.Numero], T1.[Ped_compra_ivas.Codigo_iva], T1.[Ped_compra_ivas.Importe_neto], T1.[Ped_compra_ivas.Imp_dto_pp], T1.[Ped_compra_ivas.Imp_dto_esp], T1.[Ped_compra_ivas.Importe_base], T1.[Ped_compra_ivas.Valor_iva], T1.[Ped_compra_ivas.Importe_iva], T1.[Ped_compra_ivas.Valor_recargo], T1.[Ped_compra_ivas.Importe_recargo], T1.[Ped_compra_ivas.Valor_irpf], T1.[Ped_compra_ivas.Importe_irpf], T1.[Ped_compra_ivas.Importe_total], T1.[Ped_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_ivas.Id], 
            T.Serie AS [Ped_compra_ivas.Serie], 
            T.Numero AS [Ped_compra_ivas.Numero], 
            T.Codigo_iva AS [Ped_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Ped_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Ped_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_compra_ivas.Importe_base], 
            T.Valor_iva AS [Ped_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_compra_ivas.Importe_total], 
            T.Importe_base_irpf AS [Ped_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Ped_compra_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_compra_lineas_impuestos with sixteen arguments. The second
        /// argument carries fk_Id_linea, spelled with a lowercase prefix unlike the Fk_ columns
        /// elsewhere. The column reference and its alias use that same spelling on both levels of
        /// the query.
        /// </summary>
        KeyValuePair<string, string> GetView65()
        {
            // Each row holds both Codigo_impuesto and Codigo_iva, together with the Valor and
            // Importe pairs for iva, recargo and irpf. Aplicacion_irpf sits fifteenth, between
            // Importe_irpf and Importe_total, so appending or reordering around it shifts the
            // position of Importe_total.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_lineas_impuestos"
                , @"
    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos
        [SolrelorModel.Store.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T1.[Ped_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Codigo_impuesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_impuestos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_compra_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iva], T1.[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.Importe_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lineas_impuestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.[Ped_compra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Aplicacion_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Ped_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Ped_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Ped_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Ped_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Ped_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Ped_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Ped_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Ped_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Ped_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Ped_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Ped_compra_lineas_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_venta_impuestos. It matches the Ped_compra_impuestos view
        /// column for column and position for position; only the entity set, store type and alias
        /// prefix differ.
        /// </summary>
        KeyValuePair<string, string> GetView66()
        {
            // The key names the store set Ped_venta_impuestos, while the FROM clause reads
            // Entities.Ped_venta_impuestos. A mismatch between the two names would attach this
            // query to the wrong table.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_impuestos"
                , @"
    SELECT VALUE -- Constructing Ped_venta_impuestos
        [SolrelorModel.Store.Ped_venta_impuestos](T1.[Ped_venta_impuestos.Id], T1.[Ped_venta_impuestos.Serie], T1.[Ped_venta_impuestos.Numero], T1.[Ped_venta_impuestos.Codigo_impuesto], T1.[Ped_venta_impuestos.Importe_base], T1.[Ped_venta_impuestos.Valor_iva], T1.[Ped_venta_impuestos.Importe_iva], T1.[Ped_venta_impuestos.Valor_recargo], T1.[Ped_venta_impuestos.Importe_recargo], T1.[Ped_venta_impuestos.Valor_irpf], T1.[Ped_venta_impuestos.Importe_irpf], T1.[Ped_venta_impuestos.Importe_total], T1.[Ped_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_impuestos.Id], 
            T.Serie AS [Ped_venta_impuestos.Serie], 
            T.Numero AS [Ped_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Ped_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Ped_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Ped_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Ped_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Ped_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Ped_venta_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_venta_ivas. It mirrors the Ped_compra_ivas view with the same
        /// sixteen columns in the same order, including the three discount and net amounts and
        /// Importe_base_irpf at the end.
        /// </summary>
        KeyValuePair<string, string> GetView67()
        {
            // Imp_dto_pp and Imp_dto_esp sit sixth and seventh, between Importe_neto and
            // Importe_base. Because all three are amounts, an exchange of adjacent aliases would
            // still produce a valid query while storing the wrong figures.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_ivas"
                , @"
    SELECT VALUE -- Constructing Ped_venta_ivas
        [SolrelorModel.Store.Ped_venta_ivas](T1.[Ped_venta_ivas.Id], T1.[Ped_venta_ivas.Serie], T1.[Ped_venta_ivas.Numero], T1.[Ped_venta_ivas.Codigo_iva], T1.[Ped_venta_ivas.Importe_neto], T1.[Ped_venta_ivas.Imp_dto_pp], T1.[Ped_venta_ivas.Imp_dto_esp], T1.[Ped_venta_ivas.Importe_base], T1.[Ped_venta_ivas.Valor_iva], T1.[Ped_venta_ivas.Importe_iva], T1.[Ped_venta_ivas.Valor_recargo], T1.[Ped_venta_ivas.Importe_recargo], T1.[Ped_venta_ivas.Valor_irpf], T1.[Ped_venta_ivas.Importe_irpf], T1.[Ped_venta_ivas.Importe_total], T1.[Ped_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_ivas.Id], 
            T.Serie AS [Ped_venta_ivas.Serie], 
            T.Numero AS [Ped_venta_ivas.Numero], 
            T.Codigo_iva AS [Ped_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Ped_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Ped_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_venta_ivas.Importe_base], 
            T.Valor_iva AS [Ped_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Ped_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Ped_venta_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_venta_lineas_impuestos. It mirrors the purchase line-tax view,
        /// including the lowercase fk_Id_linea in second position and Aplicacion_irpf in fifteenth
        /// position.
        /// </summary>
        KeyValuePair<string, string> GetView68()
        {
            // The inner SELECT renames sixteen properties and the outer constructor consumes
            // exactly those sixteen aliases. The constant _from0 column in the inner SELECT is not
            // among the constructor arguments.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_lineas_impuestos"
                , @"
    SELECT VALUE -- Constructing Ped_venta_lineas_impuestos
        [SolrelorModel.Store.Ped_venta_lineas_impuestos](T1.[Ped_venta_lineas_impuestos.Id], T1.[Ped_venta_lineas_impuestos.fk_Id_linea], T1.[Ped_venta_lineas_impuestos.Codigo_impuesto], T1.[Ped_venta_lineas_impuestos.Cantidad], T1.[Ped_venta_lineas_impuestos.Tipo_valor], T1.[Ped_venta_lineas_impuestos.Valor_impuesto], T1.[Ped_venta_lineas_impuestos.Importe_base], T1.[Ped_venta_lineas_impuestos.Codigo_iva], T1.[Ped_venta_lineas_impuestos.Valor_iva], T1.[Ped_venta_lineas_impuestos.Importe_iva], T1.[Ped_venta_lineas_impuestos.Valor_recargo], T1.[Ped_venta_lineas_impuestos.Importe_recargo], T1.[Ped_venta_lineas_impuestos.Valor_irpf], T1.[Ped_venta_lineas_impuestos.Importe_irpf], T1.[Ped_venta_lineas_impuestos.Aplicacion_irpf], T1.[Ped_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Ped_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Ped_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Ped_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Ped_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Ped_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Ped_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Ped_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Ped_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Ped_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Ped_venta_lineas_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_venta_previo, the widest view here with twenty-five constructor
        /// arguments. Positional mistakes are easiest to make in this view, so the date columns
        /// serve as reference points. Fecha_hora is second, Fecha_entrega ninth, Fecha_modificacion
        /// twenty-second and Fecha_recogida twenty-fourth.
        /// </summary>
        KeyValuePair<string, string> GetView69()
        {
            // The foreign-key columns are spread through the list rather than grouped together.
            // Fk_persona and Fk_representante are third and fourth, Fk_empresa eleventh,
            // Fk_contacto_admin nineteenth and Fk_transportista twenty-third. An inserted column
            // must be placed by counting positions against the store type, not by placing it
            // beside a related column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_previo"
                , @"
    SELECT VALUE -- Constructing Ped_venta_previo
        [SolrelorModel.Store.Ped_venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], T1.[Ped_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Ped_venta_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previo.Tramitar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_entrega], T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1.[Ped_venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_previo.Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[Ped_venta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_contacto_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_previo.Usuario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion], T1.[Ped_venta_previo.Fk_transportista], T1.[Ped_venta_previo.Fecha_recogida], T1.[Ped_venta_previo.Remesa_pre_pedido])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_previo.Id], 
            T.Fecha_hora AS [Ped_venta_previo.Fecha_hora], 
            T.Fk_persona AS [Ped_venta_previo.Fk_persona], 
            T.Fk_representante AS [Ped_venta_previo.Fk_representante], 
            T.Observaciones AS [Ped_venta_previo.Observaciones], 
            T.Estado AS [Ped_venta_previo.Estado], 
            T.Tramitar AS [Ped_venta_previo.Tramitar], 
            T.Pedido_cliente AS [Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [Ped_venta_previo.Fecha_entrega], 
            T.Dias_entrega AS [Ped_venta_previo.Dias_entrega], 
            T.Fk_empresa AS [Ped_venta_previo.Fk_empresa], 
            T.Tipo_documento AS [Ped_venta_previo.Tipo_documento], 
            T.Envase AS [Ped_venta_previo.Envase], 
            T.Etiqueta AS [Ped_venta_previo.Etiqueta], 
            T.Capsula AS [Ped_venta_previo.Capsula], 
            T.Tap AS [Ped_venta_previo.Tap], 
            T.Anyada AS [Ped_venta_previo.Anyada], 
            T.Lote AS [Ped_venta_previo.Lote], 
            T.Fk_contacto_admin AS [Ped_venta_previo.Fk_contacto_admin], 
            T.Estado_solicitud_recogida AS [Ped_venta_previo.Estado_solicitud_recogida], 
            T.Usuario_modificacion AS [Ped_venta_previo.Usuario_modificacion], 
            T.Fecha_modificacion AS [Ped_venta_previo.Fecha_modificacion], 
            T.Fk_transportista AS [Ped_venta_previo.Fk_transportista], 
            T.Fecha_recogida AS [Ped_venta_previo.Fecha_recogida], 
            T.Remesa_pre_pedido AS [Ped_venta_previo.Remesa_pre_pedido], 
            True AS _from0
        FROM Entities.Ped_venta_previo AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_venta_previo_lineas with twenty arguments. Fk_ped_venta_previo
        /// is second, linking each line row to the value that the Ped_venta_previo view writes as
        /// Id. Num_linea is twelfth.
        /// </summary>
        KeyValuePair<string, string> GetView70()
        {
            // Fk_finca1 through Fk_finca4 occupy positions fourteen to seventeen in numeric order.
            // Pol_parcela, C_postal and Fk_envase follow them, so Fk_envase is the last argument
            // of the store constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_previo_lineas"
                , @"
    SELECT VALUE -- Constructing Ped_venta_previo_lineas
        [SolrelorModel.Store.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_previo_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_previo_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto], T1.[Ped_venta_previo_lineas.Fk_finca1], T1.[Ped_venta_previo_lineas.Fk_finca2], T1.[Ped_venta_previo_lineas.Fk_finca3], T1.[Ped_venta_previo_lineas.Fk_finca4], T1.[Ped_venta_previo_lineas.Pol_parcela], T1.[Ped_venta_previo_lineas.C_postal], T1.[Ped_venta_previo_lineas.Fk_envase])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_previo_lineas.Id], 
            T.Fk_ped_venta_previo AS [Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [Ped_venta_previo_lineas.Fk_articulo], 
            T.Cantidad AS [Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [Ped_venta_previo_lineas.Cajas], 
            T.Promocion AS [Ped_venta_previo_lineas.Promocion], 
            T.Dto_adic1 AS [Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [Ped_venta_previo_lineas.Dto_adic2], 
            T.Num_linea AS [Ped_venta_previo_lineas.Num_linea], 
            T.Precio_neto AS [Ped_venta_previo_lineas.Precio_neto], 
            T.Fk_finca1 AS [Ped_venta_previo_lineas.Fk_finca1], 
            T.Fk_finca2 AS [Ped_venta_previo_lineas.Fk_finca2], 
            T.Fk_finca3 AS [Ped_venta_previo_lineas.Fk_finca3], 
            T.Fk_finca4 AS [Ped_venta_previo_lineas.Fk_finca4], 
            T.Pol_parcela AS [Ped_venta_previo_lineas.Pol_parcela], 
            T.C_postal AS [Ped_venta_previo_lineas.C_postal], 
            T.Fk_envase AS [Ped_venta_previo_lineas.Fk_envase], 
            True AS _from0
        FROM Entities.Ped_venta_previo_lineas AS T
    ) AS T1");
        }
    }
}
