/*
 * Supplies Entity Framework with pre-built mapping views. Each method pairs a conceptual entity
 * set name, such as Entities.Paises, with an Entity SQL query that builds that set's entities from
 * a table in SolrelorModelStoreContainer. Every query has the same shape: an inner SELECT reads
 * the store columns and renames each one, and an outer SELECT VALUE passes those aliases by
 * position to a SolrelorModel entity constructor. The methods share no state and need no call
 * order, since each returns a new KeyValuePair built from constant strings. The class derives from
 * EntityViewContainer, the System.Data.Mapping base class for such views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implements strongly typed views for user defined entity types.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Maps Entities.Familias_activos one to one onto the store table of the same name. The
        /// three columns Codigo, Descripcion and Tipo_inmovilizado reach the constructor in that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView468()
        {
            // Square brackets make each dotted alias a single identifier.
            // T1.[Familias_activos.Codigo] reads the column named Familias_activos.Codigo, not a
            // member Codigo of something called Familias_activos, so the dot must stay inside the
            // brackets on both sides.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Familias_activos",
                @"
    SELECT VALUE -- Constructing Familias_activos
        [SolrelorModel.Familias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripcion], T1.[Familias_activos.Tipo_inmovilizado])
    FROM (
        SELECT 
            T.Codigo AS [Familias_activos.Codigo], 
            T.Descripcion AS [Familias_activos.Descripcion], 
            T.Tipo_inmovilizado AS [Familias_activos.Tipo_inmovilizado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Familias_activos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds Fincas_cultivos from 16 store columns. The constructor takes them by position, so
        /// the argument list in the outer SELECT must match the property order of
        /// SolrelorModel.Fincas_cultivos one for one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView469()
        {
            // The pairs Fecha_plant_desde/Fecha_plant_hasta, Semana_desde/Semana_hasta and
            // Marco_plantacion1/Marco_plantacion2 each sit side by side. Swapping the two halves
            // of a pair keeps the count and every other position, so the shape of the query would
            // not reveal the swap.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Fincas_cultivos",
                @"
    SELECT VALUE -- Constructing Fincas_cultivos
        [SolrelorModel.Fincas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[Fincas_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.Fecha_plant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.Semana_desde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plantacion1], T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_elementos], T1.[Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha_anejos], T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Fincas_cultivos.Id], 
            T.Id_finca AS [Fincas_cultivos.Id_finca], 
            T.Id_parcela AS [Fincas_cultivos.Id_parcela], 
            T.Article AS [Fincas_cultivos.Article], 
            T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], 
            T.Fecha_plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], 
            T.Semana_desde AS [Fincas_cultivos.Semana_desde], 
            T.Semana_hasta AS [Fincas_cultivos.Semana_hasta], 
            T.Marco_plantacion1 AS [Fincas_cultivos.Marco_plantacion1], 
            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plantacion2], 
            T.Num_elementos AS [Fincas_cultivos.Num_elementos], 
            T.Pie AS [Fincas_cultivos.Pie], 
            T.Clon AS [Fincas_cultivos.Clon], 
            T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], 
            T.Superficie AS [Fincas_cultivos.Superficie], 
            T.Observaciones AS [Fincas_cultivos.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fincas_cultivos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds Fincas_parcelas from 24 columns. Id_finca and Id_parcela lead the list both in
        /// the inner projection and in the constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView470()
        {
            // Año_plantacion is the one source column written in brackets, as T.[Año_plantacion],
            // and it is the 22nd constructor argument. Renaming it means editing the inner select
            // and that argument together. Do_1, Do_2 and Do_3 are adjacent, so their relative
            // order must also match the entity.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Fincas_parcelas",
                @"
    SELECT VALUE -- Constructing Fincas_parcelas
        [SolrelorModel.Fincas_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas_parcelas.Id_parcela], T1.[Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descripcion], T1.[Fincas_parcelas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fincas_parcelas.Tipo_agricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcelas.Id_recinto], T1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parcelas.Do_3], T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], T1.[Fincas_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Fincas_parcelas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.Declara_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rvc], T1.[Fincas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[Fincas_parcelas.Cava_guarda_superior])
    FROM (
        SELECT 
            T.Id_finca AS [Fincas_parcelas.Id_finca], 
            T.Id_parcela AS [Fincas_parcelas.Id_parcela], 
            T.Tipo_seccion AS [Fincas_parcelas.Tipo_seccion], 
            T.Descripcion AS [Fincas_parcelas.Descripcion], 
            T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], 
            T.Observaciones AS [Fincas_parcelas.Observaciones], 
            T.Tipo_agricultura AS [Fincas_parcelas.Tipo_agricultura], 
            T.Superficie AS [Fincas_parcelas.Superficie], 
            T.Id_recinto AS [Fincas_parcelas.Id_recinto], 
            T.Do_1 AS [Fincas_parcelas.Do_1], 
            T.Do_2 AS [Fincas_parcelas.Do_2], 
            T.Do_3 AS [Fincas_parcelas.Do_3], 
            T.Parcela_vitivinicola AS [Fincas_parcelas.Parcela_vitivinicola], 
            T.Estado AS [Fincas_parcelas.Estado], 
            T.Secano_regadio AS [Fincas_parcelas.Secano_regadio], 
            T.Num_elementos AS [Fincas_parcelas.Num_elementos], 
            T.Tipo_riego AS [Fincas_parcelas.Tipo_riego], 
            T.Tipo_cultivo AS [Fincas_parcelas.Tipo_cultivo], 
            T.Declara_DUN AS [Fincas_parcelas.Declara_DUN], 
            T.Fk_variedad AS [Fincas_parcelas.Fk_variedad], 
            T.Codigo_pv_rvc AS [Fincas_parcelas.Codigo_pv_rvc], 
            T.[Año_plantacion] AS [Fincas_parcelas.Año_plantacion], 
            T.Destino_uva AS [Fincas_parcelas.Destino_uva], 
            T.Cava_guarda_superior AS [Fincas_parcelas.Cava_guarda_superior], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fincas_parcelas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Formas_envio from only Codigo and Descripcion. A new store column needs both a
        /// new alias in the inner select and a new argument at the matching constructor position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView471()
        {
            // The outer FROM wraps the inner select as T1. Every constructor argument is therefore
            // read through T1, using the alias spelled exactly as it is in the inner select.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Formas_envio",
                @"
    SELECT VALUE -- Constructing Formas_envio
        [SolrelorModel.Formas_envio](T1.[Formas_envio.Codigo], T1.[Formas_envio.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Formas_envio.Codigo], 
            T.Descripcion AS [Formas_envio.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Formas_envio AS T
    ) AS T1");
        }

        /// <summary>
        /// The set and the store table are both called Idiomas, but the constructed type is the
        /// singular SolrelorModel.Idioma. The key string names the set, not the type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView472()
        {
            // Two alias styles appear in one query. Idioma_Codigo and Idioma_Descripcion are plain
            // identifiers read without brackets, while [Idioma.Aux_codigo] needs brackets because
            // of its dot. The outer list must use the same form as each inner alias.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Idiomas",
                @"
    SELECT VALUE -- Constructing Idiomas
        [SolrelorModel.Idioma](T1.Idioma_Codigo, T1.Idioma_Descripcion, T1.[Idioma.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS Idioma_Codigo, 
            T.Descripcion AS Idioma_Descripcion, 
            T.Aux_codigo AS [Idioma.Aux_codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Idiomas AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds SolrelorModel.Impuesto for Entities.Impuestos from 9 columns, passed in this
        /// order: Codigo, Descripcion, Tipo_impuesto, Tipo_valor, Valor_impuesto,
        /// Repercutir_total_documento, Tipo_iva, Codigo_iva, Id_ecoembes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView473()
        {
            // Tipo_impuesto, Tipo_valor and Valor_impuesto are adjacent, and Tipo_iva sits just
            // before Codigo_iva. If a column is inserted, every argument after it moves by one, so
            // both lists and the entity's properties must shift together.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Impuestos",
                @"
    SELECT VALUE -- Constructing Impuestos
        [SolrelorModel.Impuesto](T1.Impuesto_Codigo, T1.Impuesto_Descripcion, T1.[Impuesto.Tipo_impuesto], T1.[Impuesto.Tipo_valor], T1.[Impuesto.Valor_impuesto], T1.[Impuesto.Repercutir_total_documento], T1.[Impuesto.Tipo_iva], T1.[Impuesto.Codigo_iva], T1.[Impuesto.Id_ecoembes])
    FROM (
        SELECT 
            T.Codigo AS Impuesto_Codigo, 
            T.Descripcion AS Impuesto_Descripcion, 
            T.Tipo_impuesto AS [Impuesto.Tipo_impuesto], 
            T.Tipo_valor AS [Impuesto.Tipo_valor], 
            T.Valor_impuesto AS [Impuesto.Valor_impuesto], 
            T.Repercutir_total_documento AS [Impuesto.Repercutir_total_documento], 
            T.Tipo_iva AS [Impuesto.Tipo_iva], 
            T.Codigo_iva AS [Impuesto.Codigo_iva], 
            T.Id_ecoembes AS [Impuesto.Id_ecoembes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds SolrelorModel.Incoterm for Entities.Incoterms from two columns, Codigo and
        /// Descripcion, both under plain underscore aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView474()
        {
            // The store set is the singular SolrelorModelStoreContainer.Incoterm, while the key
            // uses the plural Incoterms. Neither name can be derived from the other, so each must
            // be edited on its own.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Incoterms",
                @"
    SELECT VALUE -- Constructing Incoterms
        [SolrelorModel.Incoterm](T1.Incoterm_Codigo, T1.Incoterm_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Incoterm_Codigo, 
            T.Descripcion AS Incoterm_Descripcion, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Incoterm AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds SolrelorModel.Iva for Entities.Ivas from 20 columns. For example, Pc_iva is the
        /// third argument and Cuenta_iva the seventh, and those positions hold only while the inner
        /// and outer lists keep the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView475()
        {
            // Four aliases, Iva_Codigo, Iva_Descripcion, Iva_Mensaje and Iva_Activo, are plain
            // names read without brackets, and the other sixteen are dotted and bracketed. The
            // runs Pc_iva, Pc_re, Pc_irpf and Cuenta_iva, Cuenta_re, Cuenta_irpf mirror each
            // other, so a shift within one run is easy to miss.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Ivas",
                @"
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
        /// Builds Ivas_grupos_articulos from Codigo, Descripcion and Aux_codigo. Its query has the
        /// same shape as the Ivas_grupos_personas view, and only the names differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView476()
        {
            // The entity set, the constructed type and the store table all use the name
            // Ivas_grupos_articulos, and every alias carries it as a bracketed prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Ivas_grupos_articulos",
                @"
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
        /// Builds Ivas_grupos_personas from the same three columns, Codigo, Descripcion and
        /// Aux_codigo, in the same order as the articulos view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView477()
        {
            // The key, the type name, all three aliases on both sides and the FROM table each
            // repeat Ivas_grupos_personas. They must all change together, or the outer select will
            // refer to aliases the inner select does not define.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Ivas_grupos_personas",
                @"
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
        /// Builds Ivas_personas_articulos from three columns, Grupo_persona, Grupo_articulo and
        /// Codigo_iva, in that order. It has no Codigo or Descripcion column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView478()
        {
            // Grupo_persona and Grupo_articulo sit side by side in the constructor call.
            // Exchanging them keeps the argument count, so the count alone would not reveal the
            // exchange.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Ivas_personas_articulos",
                @"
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
        /// Besides Liquidacion, the aliases Mensaje_Codigo and Mensaje_Descripcion are also plain
        /// names read without brackets. Descripcion_corta sits between them as the second argument,
        /// so Descripcion is third.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView479()
        {
            // The entity set Mensajes reads from the store set Mensaje. The property Liquidacion
            // comes through the alias Mensaje_Liquidacion. The 23 arguments must stay in the same
            // order as the properties of SolrelorModel.Mensaje.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Mensajes",
                @"
    SELECT VALUE -- Constructing Mensajes
        [SolrelorModel.Mensaje](T1.Mensaje_Codigo, T1.[Mensaje.Descripcion_corta], T1.Mensaje_Descripcion, T1.[Mensaje.Ped_venta], T1.[Mensaje.Alb_venta], T1.[Mensaje.Alb_venta_iiee_vino], T1.[Mensaje.Alb_venta_fito], T1.[Mensaje.Fac_venta], T1.[Mensaje.Fac_venta_iiee_vino], T1.[Mensaje.Fac_venta_fito], T1.[Mensaje.Op_lanzada], T1.[Mensaje.Op_cerrada], T1.[Mensaje.Traspaso_entre_centros], T1.[Mensaje.Pie_documento], T1.[Mensaje.Lateral_documento], T1.[Mensaje.Pres_venta], T1.[Mensaje.Fact_simpl], T1.Mensaje_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje.Hoja_carga], T1.[Mensaje.Ped_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo])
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
            True AS _from0
        FROM SolrelorModelStoreContainer.Mensaje AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Motivos_devolucion from 5 columns, passed by position in this order: Codigo,
        /// Descripcion, Habil_marcajes, Habil_devoluciones, Obligatorio_observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView480()
        {
            // Habil_marcajes and Habil_devoluciones are the third and fourth arguments and sit
            // next to each other. If either one moves, check their order against the entity's
            // properties.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Motivos_devolucion",
                @"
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
        /// Builds Movimientos_N43 from 28 columns, the longest argument list in these views. The
        /// set, the type and the store table all share the name Movimientos_N43.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView481()
        {
            // The Concepto columns are ordered by suffix first: Concepto1_1, Concepto2_1,
            // Concepto1_2, Concepto2_2 and so on up to Concepto2_5, filling arguments 17 to 26.
            // The last column keeps its lowercase spelling, fk_control_importacion, on both sides
            // of the alias.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Movimientos_N43",
                @"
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
        }
        
        /// <summary>
        /// Of the ten aliases, Municipio_Id, Municipio_Descripcion, Municipio_Ine,
        /// Municipio_Latitud and Municipio_Longitud are plain names, and the other five are dotted
        /// and bracketed. The store table is Municipios, while the type is the singular Municipio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView482()
        {
            // The constructor order for Municipio is Id, Descripcion, Codigo_provincia,
            // Codigo_pais, Ine, Codigo_catastral, Latitud, Longitud, Autorizado_braririx,
            // Fk_comarca. Latitud and Longitud sit side by side, so swapping them gives no error
            // and only produces wrong coordinates.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Municipios",
                @"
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
        /// Builds SolrelorModel.Pais for Entities.Paises from 11 columns, starting with Id_isonum,
        /// Id_iso2 and Id_iso3.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView483()
        {
            // As in the Municipio view, Latitud and Longitud are adjacent arguments, here the
            // sixth and seventh, under the plain aliases Pais_Latitud and Pais_Longitud.
            // Pais_Descripcion is the only other alias without brackets, and
            // Identificacion_empresa1 and Identificacion_empresa2 also sit side by side.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                "Entities.Paises",
                @"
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
    }
}
