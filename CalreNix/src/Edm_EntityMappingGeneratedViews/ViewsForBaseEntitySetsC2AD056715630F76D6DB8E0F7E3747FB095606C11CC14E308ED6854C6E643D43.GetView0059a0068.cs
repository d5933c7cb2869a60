/*
 * Supplies, in a partial class deriving from Entity Framework's EntityViewContainer, Entity SQL
 * views that map conceptual entity sets of SolrelorModel onto store entity sets. Each GetViewNN
 * method returns a pair. The key names a store entity set in SolrelorModelStoreContainer. The
 * value is an Entity SQL query whose inner SELECT reads and aliases columns of the matching
 * Entities set, and whose outer SELECT VALUE passes those aliases to the store type constructor.
 * The methods share no state, and each call builds a fresh string, either from one verbatim
 * literal or by appending fragments to a StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using global::System.Data.Mapping;
    using global::System.Linq;
    using global::System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Movimientos_N43 store set. The inner SELECT renames 28 columns
        /// of Entities.Movimientos_N43 to bracketed aliases such as [Movimientos_N43.Codigo], and
        /// the outer SELECT VALUE passes those 28 aliases to the store constructor. Adding or
        /// removing a column means editing both the alias list and the argument list, so their
        /// counts and names stay in step.
        /// </summary>
        private KeyValuePair<string, string> GetView59()
        {
            // The capacity of 3001 is only an initial size hint. If the appended text runs longer
            // the builder grows, and if it is shorter the spare capacity goes unused, so the
            // returned string does not depend on this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3001);
            // The arguments to the store type constructor are positional. Their order must match
            // the property order of SolrelorModel.Store.Movimientos_N43, not the order of the inner
            // SELECT.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos_N43
        [SolrelorModel.Store.Movimientos_N43](T1.[Movimientos_N43.Codigo], T1.[Movimientos_N43.Entidad], T1.");
            // The fragments are joined with no separator, so cuts fall mid-identifier. This one
            // ends in T1.[Movimientos_N and the next starts with 43.Fk_cuenta_contable], which
            // join to T1.[Movimientos_N43.Fk_cuenta_contable]. Any edit must keep the characters
            // on both sides of each cut in place.
            builder.Append("[Movimientos_N43.Oficina], T1.[Movimientos_N43.Numero_cuenta], T1.[Movimientos_N");
            builder.Append("43.Fk_cuenta_contable], T1.[Movimientos_N43.Fk_contrapartida], T1.[Movimientos_N");
            builder.Append("43.Clave_oficina_origen], T1.[Movimientos_N43.Fecha_operacion], T1.[Movimientos_");
            // Ordinary quoted fragments carry no line breaks, so the constructor argument list
            // comes out as one long line. Only the verbatim literals at the start and end add
            // newlines and indentation, which Entity SQL reads as whitespace.
            builder.Append("N43.Fecha_valor], T1.[Movimientos_N43.Concepto_comun], T1.[Movimientos_N43.Conce");
            builder.Append("pto_propio], T1.[Movimientos_N43.Debe_haber], T1.[Movimientos_N43.Importe], T1.[");
            builder.Append("Movimientos_N43.Num_documento], T1.[Movimientos_N43.Referencia1], T1.[Movimiento");
            builder.Append("s_N43.Referencia2], T1.[Movimientos_N43.Concepto1_1], T1.[Movimientos_N43.Concep");
            builder.Append("to2_1], T1.[Movimientos_N43.Concepto1_2], T1.[Movimientos_N43.Concepto2_2], T1.[");
            builder.Append("Movimientos_N43.Concepto1_3], T1.[Movimientos_N43.Concepto2_3], T1.[Movimientos_");
            builder.Append("N43.Concepto1_4], T1.[Movimientos_N43.Concepto2_4], T1.[Movimientos_N43.Concepto");
            // Pendiente_saldar and fk_control_importacion close the argument list. The last name
            // keeps its lowercase fk prefix, the same spelling given to its alias in the inner
            // SELECT.
            builder.Append("1_5], T1.[Movimientos_N43.Concepto2_5], T1.[Movimientos_N43.Pendiente_saldar], T");
            // The closing verbatim fragment ends the constructor call and then holds the inner
            // SELECT. Its True AS _from0 column is projected alongside the data columns but is not
            // among the constructor arguments, so it does not reach the constructed row.
            builder.Append(@"1.[Movimientos_N43.fk_control_importacion])
    FROM (
        SELECT 
            T.Codigo AS [Movimientos_N43.Codigo], 
            T.Entidad AS [Movimientos_N43.Entidad], 
            T.Oficina AS [Movimientos_N43.Oficina], 
            T.Numero_cuenta AS [Movimientos_N43.Numero_cuenta], 
            T.Fk_cuenta_contable AS [Movimientos_N43.Fk_cuenta_contable], 
            T.Fk_contrapartida AS [Movimientos_N43.Fk_contrapartida], 
            T.Clave_oficina_origen AS [Movimientos_N43.Clave_oficina_origen], 
            T.Fecha_operacion AS [Movimientos_N43.Fecha_operacion], 
            T.Fecha_valor AS [Movimientos_N43.Fecha_valor], 
            T.Concepto_comun AS [Movimientos_N43.Concepto_comun], 
            T.Concepto_propio AS [Movimientos_N43.Concepto_propio], 
            T.Debe_haber AS [Movimientos_N43.Debe_haber], 
            T.Importe AS [Movimientos_N43.Importe], 
            T.Num_documento AS [Movimientos_N43.Num_documento], 
            T.Referencia1 AS [Movimientos_N43.Referencia1], 
            T.Referencia2 AS [Movimientos_N43.Referencia2], 
            T.Concepto1_1 AS [Movimientos_N43.Concepto1_1], 
            T.Concepto2_1 AS [Movimientos_N43.Concepto2_1], 
            T.Concepto1_2 AS [Movimientos_N43.Concepto1_2], 
            T.Concepto2_2 AS [Movimientos_N43.Concepto2_2], 
            T.Concepto1_3 AS [Movimientos_N43.Concepto1_3], 
            T.Concepto2_3 AS [Movimientos_N43.Concepto2_3], 
            T.Concepto1_4 AS [Movimientos_N43.Concepto1_4], 
            T.Concepto2_4 AS [Movimientos_N43.Concepto2_4], 
            T.Concepto1_5 AS [Movimientos_N43.Concepto1_5], 
            T.Concepto2_5 AS [Movimientos_N43.Concepto2_5], 
            T.Pendiente_saldar AS [Movimientos_N43.Pendiente_saldar], 
            T.fk_control_importacion AS [Movimientos_N43.fk_control_importacion], 
            True AS _from0
        FROM Entities.Movimientos_N43 AS T
    ) AS T1");

            // The key SolrelorModelStoreContainer.Movimientos_N43 names the store entity set this
            // view fills. The constructor inside the query uses the type
            // SolrelorModel.Store.Movimientos_N43, and both names end in the same set name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos_N43", builder.ToString());
        }

        /// <summary>
        /// Returns the Municipios view as a single verbatim literal, with no builder. Ten columns
        /// are aliased and passed in the same order to the store constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView60()
        {
            // Aliases come in two forms here. Id, Descripcion, Ine, Latitud and Longitud become
            // unbracketed underscore names such as Municipios_Id, while the others become
            // bracketed dotted names such as [Municipios.Codigo_provincia]. Each outer reference
            // must use the exact form its alias was given, because Municipios_Id and
            // [Municipios.Id] are different names.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Municipios", @"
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
        /// Returns the Paises view: eleven columns, starting with Id_isonum, Id_iso2 and Id_iso3,
        /// are aliased and passed in that order to SolrelorModel.Store.Paises.
        /// </summary>
        private KeyValuePair<string, string> GetView61()
        {
            // As in Municipios, Descripcion, Latitud and Longitud take underscore aliases such as
            // Paises_Descripcion, and the rest take bracketed dotted aliases. The argument list
            // repeats each form exactly as it was aliased.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises", @"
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
        /// Builds the Parametros_analisis view from eighteen columns, Codigo through
        /// No_imp_variedad_pri, using the same append-fragments pattern as the Movimientos_N43
        /// view.
        /// </summary>
        private KeyValuePair<string, string> GetView62()
        {
            // 2182 is a capacity hint only; the returned string does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2182);
            // This first fragment ends mid-name with T1.[Parametros_analis, and the next one opens
            // with is.Descripcion], giving T1.[Parametros_analisis.Descripcion] once joined.
            builder.Append(@"
    SELECT VALUE -- Constructing Parametros_analisis
        [SolrelorModel.Store.Parametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analis");
            builder.Append("is.Descripcion], T1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Ob");
            builder.Append("servaciones], T1.[Parametros_analisis.Valor_max], T1.[Parametros_analisis.Valor_");
            builder.Append("min], T1.[Parametros_analisis.Bloqueado], T1.[Parametros_analisis.Bloqueo], T1.[");
            builder.Append("Parametros_analisis.Fk_unidad], T1.[Parametros_analisis.Num_decimales], T1.[Para");
            builder.Append("metros_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_parametro], T1.");
            builder.Append("[Parametros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Par");
            builder.Append("ametros_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_confo");
            builder.Append("rmidad], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_");
            // The last verbatim fragment finishes [Parametros_analisis.No_imp_variedad_pri], begun
            // in the previous append, and closes the argument list. It then carries the inner
            // SELECT whose aliases those arguments reference.
            builder.Append(@"imp_variedad_pri])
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

            // ToString runs once, after every fragment has been appended, and its result is paired
            // with the Parametros_analisis store set key.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Parametros_analisis", builder.ToString());
        }

        /// <summary>
        /// Returns the Ped_compra_impuestos view: thirteen columns, from Id, Serie and Numero
        /// through Repercutir_total_documento. Each gets a bracketed dotted alias and is passed in
        /// that order to the store constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView63()
        {
            // This column list is the same as the one in the Ped_venta_impuestos view, differing
            // only in entity set, alias prefix and store type. A column change made in one view is
            // not carried over to the other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_impuestos", @"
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
        /// Returns the Ped_compra_ivas view from sixteen columns. Compared with the
        /// Ped_compra_impuestos list, it has Codigo_iva where that one has Codigo_impuesto. It adds
        /// Importe_neto, Imp_dto_pp, Imp_dto_esp and Importe_base_irpf, and it has no
        /// Repercutir_total_documento.
        /// </summary>
        private KeyValuePair<string, string> GetView64()
        {
            // Importe_base_irpf is the last alias in the inner SELECT and the last constructor
            // argument, after Importe_total. Because binding is by position, moving it in only one
            // of the two lists would shift every later value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_ivas", @"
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
        /// Builds the Ped_compra_lineas_impuestos view from sixteen columns with a StringBuilder.
        /// Unlike the Ped_compra_impuestos view, it carries fk_Id_linea, Cantidad, Tipo_valor,
        /// Valor_impuesto, Codigo_iva and Aplicacion_irpf, and it has no Serie or Numero.
        /// </summary>
        private KeyValuePair<string, string> GetView65()
        {
            // 2179 is an initial capacity hint; a longer query simply makes the builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // The opening fragment ends with a lone T, and the next starts with 1.[. The reference
            // T1.[Ped_compra_lineas_impuestos.fk_Id_linea] therefore exists only after both
            // appends.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos
        [SolrelorModel.Store.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T");
            // This fragment ends in T1.[Ped_compra_lineas_impuestos.Cod and the next begins
            // igo_impuesto], so the joined text reads Codigo_impuesto.
            builder.Append("1.[Ped_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Cod");
            builder.Append("igo_impuesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_");
            builder.Append("impuestos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_");
            builder.Append("compra_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iv");
            builder.Append("a], T1.[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.");
            builder.Append("Importe_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lin");
            builder.Append("eas_impuestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.");
            builder.Append("[Ped_compra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Apli");
            // Closes the argument list with Aplicacion_irpf, whose name is split across this and
            // the previous append, and then Importe_total. It then gives the inner SELECT whose
            // sixteen aliases those arguments name.
            builder.Append(@"cacion_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])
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

            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_lineas_impuestos", builder.ToString());
        }

        /// <summary>
        /// Returns the Ped_venta_impuestos view. Its thirteen columns and their order match the
        /// Ped_compra_impuestos view, with only the set, type and alias prefix changed to
        /// Ped_venta_impuestos.
        /// </summary>
        private KeyValuePair<string, string> GetView66()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_impuestos", @"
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
        /// Returns the Ped_venta_ivas view, whose sixteen columns mirror those of the
        /// Ped_compra_ivas view in the same order, ending with Importe_base_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView67()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_ivas", @"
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
        /// Builds the Ped_venta_lineas_impuestos view, matching the Ped_compra_lineas_impuestos
        /// view column for column under the Ped_venta_lineas_impuestos prefix.
        /// </summary>
        private KeyValuePair<string, string> GetView68()
        {
            // 2144 only sizes the builder's first buffer and has no effect on the text produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2144);
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_lineas_impuestos
        [SolrelorModel.Store.Ped_venta_lineas_impuestos](T1.[Ped_venta_lineas_impuestos.Id], T1.[");
            builder.Append("Ped_venta_lineas_impuestos.fk_Id_linea], T1.[Ped_venta_lineas_impuestos.Codigo_i");
            builder.Append("mpuesto], T1.[Ped_venta_lineas_impuestos.Cantidad], T1.[Ped_venta_lineas_impuest");
            builder.Append("os.Tipo_valor], T1.[Ped_venta_lineas_impuestos.Valor_impuesto], T1.[Ped_venta_li");
            builder.Append("neas_impuestos.Importe_base], T1.[Ped_venta_lineas_impuestos.Codigo_iva], T1.[Pe");
            builder.Append("d_venta_lineas_impuestos.Valor_iva], T1.[Ped_venta_lineas_impuestos.Importe_iva]");
            // Here the cut falls right after a closing bracket, so this fragment begins with the
            // comma that separates Importe_iva from Valor_recargo. Dropping that leading comma
            // would run two arguments together.
            builder.Append(", T1.[Ped_venta_lineas_impuestos.Valor_recargo], T1.[Ped_venta_lineas_impuestos.");
            builder.Append("Importe_recargo], T1.[Ped_venta_lineas_impuestos.Valor_irpf], T1.[Ped_venta_line");
            builder.Append("as_impuestos.Importe_irpf], T1.[Ped_venta_lineas_impuestos.Aplicacion_irpf], T1.");
            // The final verbatim fragment supplies the last argument,
            // [Ped_venta_lineas_impuestos.Importe_total], and then the inner SELECT. There True AS
            // _from0 is again projected but not passed to the constructor.
            builder.Append(@"[Ped_venta_lineas_impuestos.Importe_total])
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

            // Each call creates a new builder and a new string, and pairs the string with the key
            // SolrelorModelStoreContainer.Ped_venta_lineas_impuestos.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_lineas_impuestos", builder.ToString());
        }
    }
}
