/*
 * Supplies Entity Framework query views for a run of entity sets in the Entities container, with
 * each private method returning one key/value pair. The key names the entity set. The value is an
 * Entity SQL query that reads the matching table of SolrelorModelStoreContainer and turns each of
 * its rows into an instance of a SolrelorModel entity type. Every query here has the same
 * two-level shape: an inner SELECT renames each store column to an alias, and the outer SELECT
 * VALUE passes those aliases by position to the entity type's constructor. The methods share no
 * state and can be called in any order. Longer queries are assembled in a StringBuilder, and
 * shorter ones are returned as a single verbatim literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        #region Contained Views
             
        /// <summary>
        /// Maps the entity set Entities.Ivas onto the store table Ivas and builds each row as the
        /// type SolrelorModel.Iva. The set name is plural and the type is singular. The arguments to
        /// the type constructor are positional and must follow the property order of Iva. Here that
        /// is 20 columns, from Codigo through Codigo_alralia.
        /// </summary>
        private KeyValuePair<string, string> GetView485()
        {
            // Four aliases use the underscore form (Iva_Codigo, Iva_Descripcion, Iva_Mensaje,
            // Iva_Activo) and the rest use the bracketed dotted form, where the brackets are
            // needed because the alias contains a dot. The outer list must spell each alias
            // exactly as the inner SELECT defines it, so renaming an alias in only one place
            // leaves the outer reference unresolved.
            return new KeyValuePair<string, string>(@"Entities.Ivas", @"
    SELECT VALUE -- Constructing Ivas
        [SolrelorModel.Iva](T1.Iva_Codigo, T1.Iva_Descripcion, T1.[Iva.Pc_iva], T1.[Iva.Pc_re], T1.[Iva.Pc_irpf], T1.[Iva.Aplicacion_irpf], T1.[Iva.Cuenta_iva], T1.[Iva.Cuenta_re], T1.[Iva.Cuenta_irpf], T1.[Iva.Pc_deducible], T1.[Iva.Cuenta_no_deducible], T1.[Iva.Clase_iva], T1.[Iva.Clase_retencion], T1.[Iva.Aux_codigo], T1.[Iva.Subclase_iva], T1.[Iva.Valor_iva_contable], T1.[Iva.Fk_cc_contrapartida], T1.Iva_Mensaje, T1.Iva_Activo, T1.[Iva.Codigo_alralia])
    FROM (
        SELECT 
            T.Codigo AS Iva_Codigo, 
            T.Descripcion AS Iva_Descripcion, 
            T.Pc_iva AS [Iva.Pc_iva], 
            T.Pc_re AS [Iva.Pc_re], 
            T.Pc_irpf AS [Iva.Pc_irpf], 
            T.Aplicacion_irpf AS [Iva.Aplicacion_irpf], 
            T.Cuenta_iva AS [Iva.Cuenta_iva], 
            T.Cuenta_re AS [Iva.Cuenta_re], 
            T.Cuenta_irpf AS [Iva.Cuenta_irpf], 
            T.Pc_deducible AS [Iva.Pc_deducible], 
            T.Cuenta_no_deducible AS [Iva.Cuenta_no_deducible], 
            T.Clase_iva AS [Iva.Clase_iva], 
            T.Clase_retencion AS [Iva.Clase_retencion], 
            T.Aux_codigo AS [Iva.Aux_codigo], 
            T.Subclase_iva AS [Iva.Subclase_iva], 
            T.Valor_iva_contable AS [Iva.Valor_iva_contable], 
            T.Fk_cc_contrapartida AS [Iva.Fk_cc_contrapartida], 
            T.Mensaje AS Iva_Mensaje, 
            T.Activo AS Iva_Activo, 
            T.Codigo_alralia AS [Iva.Codigo_alralia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ivas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Ivas_grupos_articulos onto the store table of the same name and builds
        /// SolrelorModel.Ivas_grupos_articulos from three columns, passed in the order Codigo,
        /// Descripcion, Aux_codigo. Here the set, the type and the table all share one name.
        /// </summary>
        private KeyValuePair<string, string> GetView486()
        {
            // The query has no WHERE clause, so each row of the table becomes one entity. A new
            // table column has no effect here until it is added both to the inner list and to the
            // constructor call, at the position matching the entity's property order.
            return new KeyValuePair<string, string>(@"Entities.Ivas_grupos_articulos", @"
    SELECT VALUE -- Constructing Ivas_grupos_articulos
        [SolrelorModel.Ivas_grupos_articulos](T1.[Ivas_grupos_articulos.Codigo], T1.[Ivas_grupos_articulos.Descripcion], T1.[Ivas_grupos_articulos.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS [Ivas_grupos_articulos.Codigo], 
            T.Descripcion AS [Ivas_grupos_articulos.Descripcion], 
            T.Aux_codigo AS [Ivas_grupos_articulos.Aux_codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ivas_grupos_articulos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Same shape as the articulos view, but for Entities.Ivas_grupos_personas and its table
        /// and type of the same name. It uses the same three columns, Codigo, Descripcion and
        /// Aux_codigo, in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView487()
        {
            // Only the set, type, table and alias prefixes differ from the articulos view. Each
            // query is a separate literal, so an edit made to one of these two views is not
            // carried over to the other.
            return new KeyValuePair<string, string>(@"Entities.Ivas_grupos_personas", @"
    SELECT VALUE -- Constructing Ivas_grupos_personas
        [SolrelorModel.Ivas_grupos_personas](T1.[Ivas_grupos_personas.Codigo], T1.[Ivas_grupos_personas.Descripcion], T1.[Ivas_grupos_personas.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS [Ivas_grupos_personas.Codigo], 
            T.Descripcion AS [Ivas_grupos_personas.Descripcion], 
            T.Aux_codigo AS [Ivas_grupos_personas.Aux_codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ivas_grupos_personas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Ivas_personas_articulos onto its table and builds
        /// SolrelorModel.Ivas_personas_articulos from three columns, in the order Grupo_persona,
        /// Grupo_articulo, Codigo_iva.
        /// </summary>
        private KeyValuePair<string, string> GetView488()
        {
            // Each value is copied as stored. The view performs no join or lookup against the
            // group tables or Ivas, so the three columns reach the entity as plain values.
            return new KeyValuePair<string, string>(@"Entities.Ivas_personas_articulos", @"
    SELECT VALUE -- Constructing Ivas_personas_articulos
        [SolrelorModel.Ivas_personas_articulos](T1.[Ivas_personas_articulos.Grupo_persona], T1.[Ivas_personas_articulos.Grupo_articulo], T1.[Ivas_personas_articulos.Codigo_iva])
    FROM (
        SELECT 
            T.Grupo_persona AS [Ivas_personas_articulos.Grupo_persona], 
            T.Grupo_articulo AS [Ivas_personas_articulos.Grupo_articulo], 
            T.Codigo_iva AS [Ivas_personas_articulos.Codigo_iva], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ivas_personas_articulos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Mensajes onto the store table Mensaje and builds SolrelorModel.Mensaje.
        /// The set name is plural while the table and type names are singular. The constructor
        /// takes 25 positional arguments, running from Codigo through Fk_empresa.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // The number passed is only the builder's starting capacity. If the appended text is
            // longer, the builder grows, so the resulting query is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2288);
            // This first fragment ends in the middle of an argument, with "T1.", so it must stay
            // directly before the next Append, with nothing inserted between them.
            builder.Append(@"
    SELECT VALUE -- Constructing Mensajes
        [SolrelorModel.Mensaje](T1.");
            // The join of the two fragments produces "(T1.Mensaje_Codigo,
            // T1.[Mensaje.Descripcion_corta], ...". Codigo, Descripcion and Liquidacion use
            // underscore aliases and the other 22 columns use bracketed dotted aliases. Each
            // spelling must match its inner definition.
            builder.Append(@"Mensaje_Codigo, T1.[Mensaje.Descripcion_corta], T1.Mensaje_Descripcion, T1.[Mensaje.Ped_venta], T1.[Mensaje.Alb_venta], T1.[Mensaje.Alb_venta_iiee_vino], T1.[Mensaje.Alb_venta_fito], T1.[Mensaje.Fac_venta], T1.[Mensaje.Fac_venta_iiee_vino], T1.[Mensaje.Fac_venta_fito], T1.[Mensaje.Op_lanzada], T1.[Mensaje.Op_cerrada], T1.[Mensaje.Traspaso_entre_centros], T1.[Mensaje.Pie_documento], T1.[Mensaje.Lateral_documento], T1.[Mensaje.Pres_venta], T1.[Mensaje.Fact_simpl], T1.Mensaje_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje.Hoja_carga], T1.[Mensaje.Ped_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo], T1.[Mensaje.Ps_calidad], T1.[Mensaje.Fk_empresa])
    FROM (
        SELECT 
            T.Codigo AS Mensaje_Codigo, 
            T.Descripcion_corta AS [Mensaje.Descripcion_corta], 
            T.Descripcion AS Mensaje_Descripcion, 
            T.Ped_venta AS [Mensaje.Ped_venta], 
            T.Alb_venta AS [Mensaje.Alb_venta], 
            T.Alb_venta_iiee_vino AS [Mensaje.Alb_venta_iiee_vino], 
            T.Alb_venta_fito AS [Mensaje.Alb_venta_fito], 
            T.Fac_venta AS [Mensaje.Fac_venta], 
            T.Fac_venta_iiee_vino AS [Mensaje.Fac_venta_iiee_vino], 
            T.Fac_venta_fito AS [Mensaje.Fac_venta_fito], 
            T.Op_lanzada AS [Mensaje.Op_lanzada], 
            T.Op_cerrada AS [Mensaje.Op_cerrada], 
            T.Traspaso_entre_centros AS [Mensaje.Traspaso_entre_centros], 
            T.Pie_documento AS [Mensaje.Pie_documento], 
            T.Lateral_documento AS [Mensaje.Lateral_documento], 
            T.Pres_venta AS [Mensaje.Pres_venta], 
            T.Fact_simpl AS [Mensaje.Fact_simpl], 
            T.Liquidacion AS Mensaje_Liquidacion, 
            T.Fac_compra AS [Mensaje.Fac_compra], 
            T.Hoja_carga AS [Mensaje.Hoja_carga], 
            T.Ped_compra AS [Mensaje.Ped_compra], 
            T.Alb_compra AS [Mensaje.Alb_compra], 
            T.Mensaje_impeditivo AS [Mensaje.Mensaje_impeditivo], 
            T.Ps_calidad AS [Mensaje.Ps_calidad], 
            T.Fk_empresa AS [Mensaje.Fk_empresa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Mensaje AS T
    ) AS T1");
            // The key names the plural set Entities.Mensajes, even though the query reads the
            // singular table SolrelorModelStoreContainer.Mensaje.
            return new KeyValuePair<string, string>(@"Entities.Mensajes", builder.ToString());
        }
    
        /// <summary>
        /// Maps Entities.Motivos_devolucion onto its table and builds
        /// SolrelorModel.Motivos_devolucion from five columns, in the order Codigo, Descripcion,
        /// Habil_marcajes, Habil_devoluciones, Obligatorio_observaciones.
        /// </summary>
        private KeyValuePair<string, string> GetView490()
        {
            // Habil_marcajes and Habil_devoluciones sit next to each other. If the constructor
            // receives them in the wrong order and both have the same type, the query still runs
            // and their values silently trade places.
            return new KeyValuePair<string, string>(@"Entities.Motivos_devolucion", @"
    SELECT VALUE -- Constructing Motivos_devolucion
        [SolrelorModel.Motivos_devolucion](T1.[Motivos_devolucion.Codigo], T1.[Motivos_devolucion.Descripcion], T1.[Motivos_devolucion.Habil_marcajes], T1.[Motivos_devolucion.Habil_devoluciones], T1.[Motivos_devolucion.Obligatorio_observaciones])
    FROM (
        SELECT 
            T.Codigo AS [Motivos_devolucion.Codigo], 
            T.Descripcion AS [Motivos_devolucion.Descripcion], 
            T.Habil_marcajes AS [Motivos_devolucion.Habil_marcajes], 
            T.Habil_devoluciones AS [Motivos_devolucion.Habil_devoluciones], 
            T.Obligatorio_observaciones AS [Motivos_devolucion.Obligatorio_observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Motivos_devolucion AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Movimientos_N43 onto its table and builds SolrelorModel.Movimientos_N43
        /// from 28 positional columns, running from Codigo through fk_control_importacion.
        /// </summary>
        private KeyValuePair<string, string> GetView491()
        {
            // Only the initial capacity, and the builder grows past it if the query text is
            // longer. Unlike the Mensajes view, the whole query here goes in through a single
            // Append call.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3014);
            // The ten Concepto columns alternate, in the order Concepto1_1, Concepto2_1,
            // Concepto1_2, and so on up to Concepto2_5. The constructor call must keep that
            // interleaved order rather than listing all Concepto1 columns first.
            // fk_control_importacion keeps its lowercase prefix in the column, the alias and the
            // constructor argument.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos_N43
        [SolrelorModel.Movimientos_N43](T1.[Movimientos_N43.Codigo], T1.[Movimientos_N43.Entidad], T1.[Movimientos_N43.Oficina], T1.[Movimientos_N43.Numero_cuenta], T1.[Movimientos_N43.Fk_cuenta_contable], T1.[Movimientos_N43.Fk_contrapartida], T1.[Movimientos_N43.Clave_oficina_origen], T1.[Movimientos_N43.Fecha_operacion], T1.[Movimientos_N43.Fecha_valor], T1.[Movimientos_N43.Concepto_comun], T1.[Movimientos_N43.Concepto_propio], T1.[Movimientos_N43.Debe_haber], T1.[Movimientos_N43.Importe], T1.[Movimientos_N43.Num_documento], T1.[Movimientos_N43.Referencia1], T1.[Movimientos_N43.Referencia2], T1.[Movimientos_N43.Concepto1_1], T1.[Movimientos_N43.Concepto2_1], T1.[Movimientos_N43.Concepto1_2], T1.[Movimientos_N43.Concepto2_2], T1.[Movimientos_N43.Concepto1_3], T1.[Movimientos_N43.Concepto2_3], T1.[Movimientos_N43.Concepto1_4], T1.[Movimientos_N43.Concepto2_4], T1.[Movimientos_N43.Concepto1_5], T1.[Movimientos_N43.Concepto2_5], T1.[Movimientos_N43.Pendiente_saldar], T1.[Movimientos_N43.fk_control_importacion])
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
        FROM SolrelorModelStoreContainer.Movimientos_N43 AS T
    ) AS T1");
            // The key and the store table both use the name Movimientos_N43, and the entity type
            // name matches them.
            return new KeyValuePair<string, string>(@"Entities.Movimientos_N43", builder.ToString());
        }
    
        /// <summary>
        /// Maps Entities.Municipios onto the store table Municipios and builds
        /// SolrelorModel.Municipio from ten columns, from Id through Fk_comarca. Its first argument
        /// is Id, where most of the neighbouring views start with Codigo.
        /// </summary>
        private KeyValuePair<string, string> GetView492()
        {
            // Id, Descripcion, Ine, Latitud and Longitud use underscore aliases, and the other
            // five columns use bracketed dotted aliases. Latitud comes before Longitud in both
            // lists, and swapping them would exchange the coordinates without any error.
            return new KeyValuePair<string, string>(@"Entities.Municipios", @"
    SELECT VALUE -- Constructing Municipios
        [SolrelorModel.Municipio](T1.Municipio_Id, T1.Municipio_Descripcion, T1.[Municipio.Codigo_provincia], T1.[Municipio.Codigo_pais], T1.Municipio_Ine, T1.[Municipio.Codigo_catastral], T1.Municipio_Latitud, T1.Municipio_Longitud, T1.[Municipio.Autorizado_braririx], T1.[Municipio.Fk_comarca])
    FROM (
        SELECT 
            T.Id AS Municipio_Id, 
            T.Descripcion AS Municipio_Descripcion, 
            T.Codigo_provincia AS [Municipio.Codigo_provincia], 
            T.Codigo_pais AS [Municipio.Codigo_pais], 
            T.Ine AS Municipio_Ine, 
            T.Codigo_catastral AS [Municipio.Codigo_catastral], 
            T.Latitud AS Municipio_Latitud, 
            T.Longitud AS Municipio_Longitud, 
            T.Autorizado_braririx AS [Municipio.Autorizado_braririx], 
            T.Fk_comarca AS [Municipio.Fk_comarca], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Municipios AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Paises onto the store table Paises and builds SolrelorModel.Pais from
        /// eleven columns. The first three are the Id_isonum, Id_iso2 and Id_iso3 columns, in that
        /// order.
        /// </summary>
        private KeyValuePair<string, string> GetView493()
        {
            // Descripcion, Latitud and Longitud use underscore aliases, and the rest use bracketed
            // dotted aliases. The two Identificacion_empresa columns close the argument list, with
            // 1 before 2.
            return new KeyValuePair<string, string>(@"Entities.Paises", @"
    SELECT VALUE -- Constructing Paises
        [SolrelorModel.Pais](T1.[Pais.Id_isonum], T1.[Pais.Id_iso2], T1.[Pais.Id_iso3], T1.Pais_Descripcion, T1.[Pais.Texto_factura], T1.Pais_Latitud, T1.Pais_Longitud, T1.[Pais.Aux_mo], T1.[Pais.Codigo_sage], T1.[Pais.Identificacion_empresa1], T1.[Pais.Identificacion_empresa2])
    FROM (
        SELECT 
            T.Id_isonum AS [Pais.Id_isonum], 
            T.Id_iso2 AS [Pais.Id_iso2], 
            T.Id_iso3 AS [Pais.Id_iso3], 
            T.Descripcion AS Pais_Descripcion, 
            T.Texto_factura AS [Pais.Texto_factura], 
            T.Latitud AS Pais_Latitud, 
            T.Longitud AS Pais_Longitud, 
            T.Aux_mo AS [Pais.Aux_mo], 
            T.Codigo_sage AS [Pais.Codigo_sage], 
            T.Identificacion_empresa1 AS [Pais.Identificacion_empresa1], 
            T.Identificacion_empresa2 AS [Pais.Identificacion_empresa2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Paises AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Parametros_analisis onto its table and builds
        /// SolrelorModel.Parametros_analisis from 18 positional columns, from Codigo through
        /// No_imp_variedad_pri.
        /// </summary>
        private KeyValuePair<string, string> GetView494()
        {
            // Only the initial capacity, and the builder grows if the text is longer than that.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2195);
            // Valor_max comes before Valor_min, and Bloqueado comes before Bloqueo. Both pairs are
            // easy to swap by mistake, and a swap between columns of the same type would pass
            // without any error while misassigning values.
            builder.Append(@"
    SELECT VALUE -- Constructing Parametros_analisis
        [SolrelorModel.Parametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analisis.Descripcion], T1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Observaciones], T1.[Parametros_analisis.Valor_max], T1.[Parametros_analisis.Valor_min], T1.[Parametros_analisis.Bloqueado], T1.[Parametros_analisis.Bloqueo], T1.[Parametros_analisis.Fk_unidad], T1.[Parametros_analisis.Num_decimales], T1.[Parametros_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_parametro], T1.[Parametros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Parametros_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_conformidad], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_imp_variedad_pri])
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
        FROM SolrelorModelStoreContainer.Parametros_analisis AS T
    ) AS T1");
            // Returns the set name together with the text the builder assembled from its single
            // Append.
            return new KeyValuePair<string, string>(@"Entities.Parametros_analisis", builder.ToString());
        }
    
        /// <summary>
        /// Maps Entities.Ped_compra_impuestos onto its table and builds
        /// SolrelorModel.Ped_compra_impuestos from 13 columns, from Id through
        /// Repercutir_total_documento.
        /// </summary>
        private KeyValuePair<string, string> GetView495()
        {
            // The amount columns follow the pattern rate, then amount: Valor_iva and Importe_iva,
            // then Valor_recargo and Importe_recargo, then Valor_irpf and Importe_irpf, ending
            // with Importe_total. The constructor must receive them in that same sequence.
            return new KeyValuePair<string, string>(@"Entities.Ped_compra_impuestos", @"
    SELECT VALUE -- Constructing Ped_compra_impuestos
        [SolrelorModel.Ped_compra_impuestos](T1.[Ped_compra_impuestos.Id], T1.[Ped_compra_impuestos.Serie], T1.[Ped_compra_impuestos.Numero], T1.[Ped_compra_impuestos.Codigo_impuesto], T1.[Ped_compra_impuestos.Importe_base], T1.[Ped_compra_impuestos.Valor_iva], T1.[Ped_compra_impuestos.Importe_iva], T1.[Ped_compra_impuestos.Valor_recargo], T1.[Ped_compra_impuestos.Importe_recargo], T1.[Ped_compra_impuestos.Valor_irpf], T1.[Ped_compra_impuestos.Importe_irpf], T1.[Ped_compra_impuestos.Importe_total], T1.[Ped_compra_impuestos.Repercutir_total_documento])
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
        FROM SolrelorModelStoreContainer.Ped_compra_impuestos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Ped_compra_ivas onto its table and builds SolrelorModel.Ped_compra_ivas
        /// from 16 columns, from Id through Importe_base_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView496()
        {
            // This view has the same leading columns and rate/amount pairs as
            // Ped_compra_impuestos, but adds Imp_dto_pp and Imp_dto_esp before Importe_base, and
            // Importe_neto and Importe_base_irpf after Importe_total. Because of this, argument
            // positions in the two views do not line up after Codigo_iva.
            return new KeyValuePair<string, string>(@"Entities.Ped_compra_ivas", @"
    SELECT VALUE -- Constructing Ped_compra_ivas
        [SolrelorModel.Ped_compra_ivas](T1.[Ped_compra_ivas.Id], T1.[Ped_compra_ivas.Serie], T1.[Ped_compra_ivas.Numero], T1.[Ped_compra_ivas.Codigo_iva], T1.[Ped_compra_ivas.Imp_dto_pp], T1.[Ped_compra_ivas.Imp_dto_esp], T1.[Ped_compra_ivas.Importe_base], T1.[Ped_compra_ivas.Valor_iva], T1.[Ped_compra_ivas.Importe_iva], T1.[Ped_compra_ivas.Valor_recargo], T1.[Ped_compra_ivas.Importe_recargo], T1.[Ped_compra_ivas.Valor_irpf], T1.[Ped_compra_ivas.Importe_irpf], T1.[Ped_compra_ivas.Importe_total], T1.[Ped_compra_ivas.Importe_neto], T1.[Ped_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_ivas.Id], 
            T.Serie AS [Ped_compra_ivas.Serie], 
            T.Numero AS [Ped_compra_ivas.Numero], 
            T.Codigo_iva AS [Ped_compra_ivas.Codigo_iva], 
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
            T.Importe_neto AS [Ped_compra_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Ped_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_compra_ivas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps Entities.Ped_compra_lineas_impuestos onto its table and builds
        /// SolrelorModel.Ped_compra_lineas_impuestos from 16 positional columns, from Id through
        /// Importe_total.
        /// </summary>
        private KeyValuePair<string, string> GetView497()
        {
            // Only the initial capacity, and the builder grows if the assembled text needs more
            // room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            // The columns fk_Id_linea, Cantidad, Tipo_valor, Valor_impuesto and Aplicacion_irpf
            // appear here and in no other purchase tax view in this class. Aplicacion_irpf sits
            // just after Importe_irpf, so it is the next to last argument, before Importe_total.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos
        [SolrelorModel.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T1.[Ped_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Codigo_impuesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_impuestos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_compra_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iva], T1.[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.Importe_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lineas_impuestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.[Ped_compra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Aplicacion_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])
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
        FROM SolrelorModelStoreContainer.Ped_compra_lineas_impuestos AS T
    ) AS T1");
            // The key, the table and the entity type all share the name
            // Ped_compra_lineas_impuestos, so the query text is the only place where that name
            // appears with the SolrelorModel and store container prefixes.
            return new KeyValuePair<string, string>(@"Entities.Ped_compra_lineas_impuestos", builder.ToString());
        }

        #endregion
    }
}
