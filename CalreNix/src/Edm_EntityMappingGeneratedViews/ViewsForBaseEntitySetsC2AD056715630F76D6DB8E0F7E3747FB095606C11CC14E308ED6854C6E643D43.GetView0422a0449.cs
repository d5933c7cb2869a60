/*
 * Holds a run of generated view pairs for the Entity Framework mapping of SolrelorModel, as part
 * of a partial EntityViewContainer class. Each private method builds a new KeyValuePair from two
 * string literals and returns it. None of them reads fields, takes arguments or calls another, so
 * they can run in any order, any number of times, with the same result. The first ten pairs fill
 * store tables by reading FROM Entities, and the remaining eighteen fill model sets by reading
 * FROM SolrelorModelStoreContainer. In every view an inner SELECT renames each source column to a
 * dotted alias, and an outer SELECT VALUE passes those aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each GetViewNNN returns one pair: the key names an entity or association set, and the
        /// value is the Entity SQL view that Entity Framework uses for it. A key in
        /// SolrelorModelStoreContainer holds the view that writes a store table from the model. A
        /// key in Entities holds the view that reads a model set from the store. Both the key and
        /// the text must match the set and type names in the model exactly, so change them only by
        /// regenerating from the mapping, never by hand.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView422()
        {
            // The constructor [SolrelorModel.Store.Personas_grupos_articulos] takes its three
            // arguments by position, so Id, Fk_persona, Fk_grupo_articulo must follow that store
            // type's property order. The bracketed aliases only carry values from the inner query
            // to the outer one. The constant True AS _from0 is added to every row; with a single
            // source set it is true for all rows, and the constructor never reads it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_grupos_articulos", @"
    SELECT VALUE -- Constructing Personas_grupos_articulos
        [SolrelorModel.Store.Personas_grupos_articulos](T1.[Personas_grupos_articulos.Id], T1.[Personas_grupos_articulos.Fk_persona], T1.[Personas_grupos_articulos.Fk_grupo_articulo])
    FROM (
        SELECT 
            T.Id AS [Personas_grupos_articulos.Id], 
            T.Fk_persona AS [Personas_grupos_articulos.Fk_persona], 
            T.Fk_grupo_articulo AS [Personas_grupos_articulos.Fk_grupo_articulo], 
            True AS _from0
        FROM Entities.Personas_grupos_articulos AS T
    ) AS T1");
        }
        /// <summary>
        /// Copies the four scalar columns Serie, Numero, Fk_forma_pago and Importe straight across
        /// from the Entities set. Nothing is computed or filtered, so each entity row yields one
        /// store row carrying the same four values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView423()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_fp", @"
    SELECT VALUE -- Constructing Facturas_venta_fp
        [SolrelorModel.Store.Facturas_venta_fp](T1.[Facturas_venta_fp.Serie], T1.[Facturas_venta_fp.Numero], T1.[Facturas_venta_fp.Fk_forma_pago], T1.[Facturas_venta_fp.Importe])
    FROM (
        SELECT 
            T.Serie AS [Facturas_venta_fp.Serie], 
            T.Numero AS [Facturas_venta_fp.Numero], 
            T.Fk_forma_pago AS [Facturas_venta_fp.Fk_forma_pago], 
            T.Importe AS [Facturas_venta_fp.Importe], 
            True AS _from0
        FROM Entities.Facturas_venta_fp AS T
    ) AS T1");
        }
        /// <summary>
        /// Five columns move one to one. Fecha_envio_cliente, Fecha_respuesta_cliente and
        /// Observaciones pass through unchanged, so whatever the model holds for them, null
        /// included, is what the store row receives; the view adds no default or check.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView424()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_fechas", @"
    SELECT VALUE -- Constructing Expediente_tarea_fechas
        [SolrelorModel.Store.Expediente_tarea_fechas](T1.[Expediente_tarea_fechas.Id], T1.[Expediente_tarea_fechas.Fk_cabecera], T1.[Expediente_tarea_fechas.Fecha_envio_cliente], T1.[Expediente_tarea_fechas.Fecha_respuesta_cliente], T1.[Expediente_tarea_fechas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_fechas.Id], 
            T.Fk_cabecera AS [Expediente_tarea_fechas.Fk_cabecera], 
            T.Fecha_envio_cliente AS [Expediente_tarea_fechas.Fecha_envio_cliente], 
            T.Fecha_respuesta_cliente AS [Expediente_tarea_fechas.Fecha_respuesta_cliente], 
            T.Observaciones AS [Expediente_tarea_fechas.Observaciones], 
            True AS _from0
        FROM Entities.Expediente_tarea_fechas AS T
    ) AS T1");
        }
        /// <summary>
        /// The store constructor takes nine arguments, with Cosechas ninth, after the two date
        /// columns. If the property list is reordered, the change must appear in both the outer
        /// argument list and the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView425()
        {
            // On the source side only Fk_campaña is written in brackets, as T.[Fk_campaña], while
            // its neighbours use bare names. Keep that escaped form when editing this text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Docs_firmar", @"
    SELECT VALUE -- Constructing Docs_firmar
        [SolrelorModel.Store.Docs_firmar](T1.[Docs_firmar.Id], T1.[Docs_firmar.Descripcion], T1.[Docs_firmar.Fk_seccion], T1.[Docs_firmar.Fk_campaña], T1.[Docs_firmar.Fk_articulo], T1.[Docs_firmar.Nombre_rpt], T1.[Docs_firmar.Fecha_desde], T1.[Docs_firmar.Fecha_hasta], T1.[Docs_firmar.Cosechas])
    FROM (
        SELECT 
            T.Id AS [Docs_firmar.Id], 
            T.Descripcion AS [Docs_firmar.Descripcion], 
            T.Fk_seccion AS [Docs_firmar.Fk_seccion], 
            T.[Fk_campaña] AS [Docs_firmar.Fk_campaña], 
            T.Fk_articulo AS [Docs_firmar.Fk_articulo], 
            T.Nombre_rpt AS [Docs_firmar.Nombre_rpt], 
            T.Fecha_desde AS [Docs_firmar.Fecha_desde], 
            T.Fecha_hasta AS [Docs_firmar.Fecha_hasta], 
            T.Cosechas AS [Docs_firmar.Cosechas], 
            True AS _from0
        FROM Entities.Docs_firmar AS T
    ) AS T1");
        }
        /// <summary>
        /// Unlike the views above, this one writes an association set. T is an association row, and
        /// Key(T.Personas_contactos) yields the key of the entity at that end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView426()
        {
            // Two properties, Fk_persona and Fk_contacto, are read from the one Personas_contactos
            // key, so that end's key has at least those two members and fills two store columns.
            // Key(T.Cargo).Codigo fills Fk_cargo.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_contactos_cargos", @"
    SELECT VALUE -- Constructing Personas_contactos_cargos
        [SolrelorModel.Store.Personas_contactos_cargos](T1.[Personas_contactos_cargos.Fk_persona], T1.[Personas_contactos_cargos.Fk_contacto], T1.[Personas_contactos_cargos.Fk_cargo])
    FROM (
        SELECT 
            Key(T.Personas_contactos).Fk_persona AS [Personas_contactos_cargos.Fk_persona], 
            Key(T.Personas_contactos).Fk_contacto AS [Personas_contactos_cargos.Fk_contacto], 
            Key(T.Cargo).Codigo AS [Personas_contactos_cargos.Fk_cargo], 
            True AS _from0
        FROM Entities.Personas_contactos_cargos AS T
    ) AS T1");
        }
        /// <summary>
        /// Writes the association whose ends are named Articulos_grupos and Articulos_grupos1. The
        /// first end's Codigo goes to Codigo_padre and the second end's to Codigo_hijo. Swapping
        /// the two Key() expressions would store every link with the two codes reversed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView427()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_escandallo", @"
    SELECT VALUE -- Constructing Articulos_grupos_escandallo
        [SolrelorModel.Store.Articulos_grupos_escandallo](T1.[Articulos_grupos_escandallo.Codigo_padre], T1.[Articulos_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Articulos_grupos).Codigo AS [Articulos_grupos_escandallo.Codigo_padre], 
            Key(T.Articulos_grupos1).Codigo AS [Articulos_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Articulos_grupos_escandallo AS T
    ) AS T1");
        }
        /// <summary>
        /// Follows the same end-to-column rule for Personas_grupos: the Personas_grupos end
        /// supplies Codigo_padre and the Personas_grupos1 end supplies Codigo_hijo. The order of
        /// the ends therefore decides which code of a pair lands in which column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView428()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_grupos_escandallo", @"
    SELECT VALUE -- Constructing Personas_grupos_escandallo
        [SolrelorModel.Store.Personas_grupos_escandallo](T1.[Personas_grupos_escandallo.Codigo_padre], T1.[Personas_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Personas_grupos).Codigo AS [Personas_grupos_escandallo.Codigo_padre], 
            Key(T.Personas_grupos1).Codigo AS [Personas_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Personas_grupos_escandallo AS T
    ) AS T1");
        }
        /// <summary>
        /// The Pais end contributes its Id_isonum key property rather than a Codigo, so the store
        /// column Id_isonum receives that end's key value. The Paises_grupos end contributes Codigo
        /// as Codigo_grupo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView429()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises_agrupaciones", @"
    SELECT VALUE -- Constructing Paises_agrupaciones
        [SolrelorModel.Store.Paises_agrupaciones](T1.[Paises_agrupaciones.Id_isonum], T1.[Paises_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Pais).Id_isonum AS [Paises_agrupaciones.Id_isonum], 
            Key(T.Paises_grupos).Codigo AS [Paises_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Paises_agrupaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Each association row becomes one store row holding the Codigo keys of its Persona and
        /// Marca ends as Fk_persona and Fk_marca. No other property of either entity is read.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView430()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_marca", @"
    SELECT VALUE -- Constructing Persona_marca
        [SolrelorModel.Store.Persona_marca](T1.[Persona_marca.Fk_persona], T1.[Persona_marca.Fk_marca])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Persona_marca.Fk_persona], 
            Key(T.Marca).Codigo AS [Persona_marca.Fk_marca], 
            True AS _from0
        FROM Entities.Persona_marca AS T
    ) AS T1");
        }
        /// <summary>
        /// The Persona end's Codigo becomes Codigo_persona and the Personas_grupos end's Codigo
        /// becomes Codigo_grupo. The constructor takes them by position, so argument order, not the
        /// alias names, decides which store column gets which key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView431()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_agrupaciones", @"
    SELECT VALUE -- Constructing Personas_agrupaciones
        [SolrelorModel.Store.Personas_agrupaciones](T1.[Personas_agrupaciones.Codigo_persona], T1.[Personas_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Personas_agrupaciones.Codigo_persona], 
            Key(T.Personas_grupos).Codigo AS [Personas_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Personas_agrupaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// From here on each view builds a model type, such as [SolrelorModel.Activos_imagenes],
        /// from a SolrelorModelStoreContainer table. The lower-case id appears in the same form in
        /// the source column, the alias and the constructor reference.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView432()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Activos_imagenes", @"
    SELECT VALUE -- Constructing Activos_imagenes
        [SolrelorModel.Activos_imagenes](T1.[Activos_imagenes.id], T1.[Activos_imagenes.Activo], T1.[Activos_imagenes.Imagen])
    FROM (
        SELECT 
            T.id AS [Activos_imagenes.id], 
            T.Activo AS [Activos_imagenes.Activo], 
            T.Imagen AS [Activos_imagenes.Imagen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Activos_imagenes AS T
    ) AS T1");
        }
        /// <summary>
        /// Property names mix lower case (id, fk_codigo_reparto, importe, fk_activo) with
        /// Porcentaje. Each name is written the same way in the source column, the alias and the
        /// constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView433()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Activos_repartos", @"
    SELECT VALUE -- Constructing Activos_repartos
        [SolrelorModel.Activos_repartos](T1.[Activos_repartos.id], T1.[Activos_repartos.fk_codigo_reparto], T1.[Activos_repartos.importe], T1.[Activos_repartos.fk_activo], T1.[Activos_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Activos_repartos.id], 
            T.fk_codigo_reparto AS [Activos_repartos.fk_codigo_reparto], 
            T.importe AS [Activos_repartos.importe], 
            T.fk_activo AS [Activos_repartos.fk_activo], 
            T.Porcentaje AS [Activos_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Activos_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Thirteen values fill [SolrelorModel.Alb_compra_impuestos] in order, from Id to
        /// Repercutir_total_documento. Amount columns such as Importe_iva and Importe_total are
        /// read as stored, not recomputed, so the model sees exactly the figures the table holds.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView434()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_impuestos", @"
    SELECT VALUE -- Constructing Alb_compra_impuestos
        [SolrelorModel.Alb_compra_impuestos](T1.[Alb_compra_impuestos.Id], T1.[Alb_compra_impuestos.Serie], T1.[Alb_compra_impuestos.Numero], T1.[Alb_compra_impuestos.Codigo_impuesto], T1.[Alb_compra_impuestos.Importe_base], T1.[Alb_compra_impuestos.Valor_iva], T1.[Alb_compra_impuestos.Importe_iva], T1.[Alb_compra_impuestos.Valor_recargo], T1.[Alb_compra_impuestos.Importe_recargo], T1.[Alb_compra_impuestos.Valor_irpf], T1.[Alb_compra_impuestos.Importe_irpf], T1.[Alb_compra_impuestos.Importe_total], T1.[Alb_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_impuestos.Id], 
            T.Serie AS [Alb_compra_impuestos.Serie], 
            T.Numero AS [Alb_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Alb_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Alb_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Alb_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Alb_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Alb_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Sixteen arguments, the longest list in this run, a length shared only with
        /// Alb_venta_ivas. Compared with Alb_compra_impuestos, this list has Codigo_iva in place of
        /// Codigo_impuesto, adds Imp_dto_pp, Imp_dto_esp, Importe_neto and Importe_base_irpf, and
        /// drops Repercutir_total_documento. Inserting a property in the middle shifts every later
        /// argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView435()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_ivas", @"
    SELECT VALUE -- Constructing Alb_compra_ivas
        [SolrelorModel.Alb_compra_ivas](T1.[Alb_compra_ivas.Id], T1.[Alb_compra_ivas.Serie], T1.[Alb_compra_ivas.Numero], T1.[Alb_compra_ivas.Codigo_iva], T1.[Alb_compra_ivas.Imp_dto_pp], T1.[Alb_compra_ivas.Imp_dto_esp], T1.[Alb_compra_ivas.Importe_base], T1.[Alb_compra_ivas.Valor_iva], T1.[Alb_compra_ivas.Importe_iva], T1.[Alb_compra_ivas.Valor_recargo], T1.[Alb_compra_ivas.Importe_recargo], T1.[Alb_compra_ivas.Valor_irpf], T1.[Alb_compra_ivas.Importe_irpf], T1.[Alb_compra_ivas.Importe_total], T1.[Alb_compra_ivas.Importe_neto], T1.[Alb_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_ivas.Id], 
            T.Serie AS [Alb_compra_ivas.Serie], 
            T.Numero AS [Alb_compra_ivas.Numero], 
            T.Codigo_iva AS [Alb_compra_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Alb_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Alb_compra_ivas.Importe_base], 
            T.Valor_iva AS [Alb_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Alb_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Alb_compra_ivas.Importe_total], 
            T.Importe_neto AS [Alb_compra_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Alb_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Five columns in the order id, fk_codigo_reparto, importe, fk_linea, Porcentaje. This
        /// matches the Activos_repartos layout except for the fourth column, which is fk_linea here
        /// instead of fk_activo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView436()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_repartos", @"
    SELECT VALUE -- Constructing Alb_compra_repartos
        [SolrelorModel.Alb_compra_repartos](T1.[Alb_compra_repartos.id], T1.[Alb_compra_repartos.fk_codigo_reparto], T1.[Alb_compra_repartos.importe], T1.[Alb_compra_repartos.fk_linea], T1.[Alb_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_compra_repartos.id], 
            T.fk_codigo_reparto AS [Alb_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_compra_repartos.importe], 
            T.fk_linea AS [Alb_compra_repartos.fk_linea], 
            T.Porcentaje AS [Alb_compra_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Eight columns with no Id: Serie, Numero, Linea and Parametro come first, followed by
        /// Valor, Fecha_modif, Usuario_modif and Valor_old. Valor and Valor_old are read as
        /// separate columns, and the view makes no comparison between them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView437()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin_param", @"
    SELECT VALUE -- Constructing Alb_liq_lin_param
        [SolrelorModel.Alb_liq_lin_param](T1.[Alb_liq_lin_param.Serie], T1.[Alb_liq_lin_param.Numero], T1.[Alb_liq_lin_param.Linea], T1.[Alb_liq_lin_param.Parametro], T1.[Alb_liq_lin_param.Valor], T1.[Alb_liq_lin_param.Fecha_modif], T1.[Alb_liq_lin_param.Usuario_modif], T1.[Alb_liq_lin_param.Valor_old])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin_param.Serie], 
            T.Numero AS [Alb_liq_lin_param.Numero], 
            T.Linea AS [Alb_liq_lin_param.Linea], 
            T.Parametro AS [Alb_liq_lin_param.Parametro], 
            T.Valor AS [Alb_liq_lin_param.Valor], 
            T.Fecha_modif AS [Alb_liq_lin_param.Fecha_modif], 
            T.Usuario_modif AS [Alb_liq_lin_param.Usuario_modif], 
            T.Valor_old AS [Alb_liq_lin_param.Valor_old], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_liq_lin_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Matches the Alb_compra_impuestos view column for column, with thirteen arguments in the
        /// same order, but builds SolrelorModel.Alb_venta_impuestos from its own store table. An
        /// edit to one list does not carry over to the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView438()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_impuestos", @"
    SELECT VALUE -- Constructing Alb_venta_impuestos
        [SolrelorModel.Alb_venta_impuestos](T1.[Alb_venta_impuestos.Id], T1.[Alb_venta_impuestos.Serie], T1.[Alb_venta_impuestos.Numero], T1.[Alb_venta_impuestos.Codigo_impuesto], T1.[Alb_venta_impuestos.Importe_base], T1.[Alb_venta_impuestos.Valor_iva], T1.[Alb_venta_impuestos.Importe_iva], T1.[Alb_venta_impuestos.Valor_recargo], T1.[Alb_venta_impuestos.Importe_recargo], T1.[Alb_venta_impuestos.Valor_irpf], T1.[Alb_venta_impuestos.Importe_irpf], T1.[Alb_venta_impuestos.Importe_total], T1.[Alb_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_impuestos.Id], 
            T.Serie AS [Alb_venta_impuestos.Serie], 
            T.Numero AS [Alb_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Alb_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Alb_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Alb_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Alb_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Alb_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Uses the same sixteen-argument layout as Alb_compra_ivas, column for column, reading the
        /// Alb_venta_ivas table into the Alb_venta_ivas type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView439()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_ivas", @"
    SELECT VALUE -- Constructing Alb_venta_ivas
        [SolrelorModel.Alb_venta_ivas](T1.[Alb_venta_ivas.Id], T1.[Alb_venta_ivas.Serie], T1.[Alb_venta_ivas.Numero], T1.[Alb_venta_ivas.Codigo_iva], T1.[Alb_venta_ivas.Imp_dto_pp], T1.[Alb_venta_ivas.Imp_dto_esp], T1.[Alb_venta_ivas.Importe_base], T1.[Alb_venta_ivas.Valor_iva], T1.[Alb_venta_ivas.Importe_iva], T1.[Alb_venta_ivas.Valor_recargo], T1.[Alb_venta_ivas.Importe_recargo], T1.[Alb_venta_ivas.Valor_irpf], T1.[Alb_venta_ivas.Importe_irpf], T1.[Alb_venta_ivas.Importe_total], T1.[Alb_venta_ivas.Importe_neto], T1.[Alb_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_ivas.Id], 
            T.Serie AS [Alb_venta_ivas.Serie], 
            T.Numero AS [Alb_venta_ivas.Numero], 
            T.Codigo_iva AS [Alb_venta_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Alb_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Alb_venta_ivas.Importe_base], 
            T.Valor_iva AS [Alb_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Alb_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Alb_venta_ivas.Importe_total], 
            T.Importe_neto AS [Alb_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Alb_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_venta_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// The simplest shape a view takes here: the type has only Codigo, so the constructor gets
        /// one argument, and each store row yields one entity carrying just that value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView440()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_almazara", @"
    SELECT VALUE -- Constructing Art_almazara
        [SolrelorModel.Art_almazara](T1.[Art_almazara.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_almazara.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_almazara AS T
    ) AS T1");
        }
        /// <summary>
        /// The same one-column shape for Art_bodega. With a single positional argument there is no
        /// order to get wrong, but the type named in the constructor must still be the one the
        /// Entities.Art_bodega set holds.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_bodega", @"
    SELECT VALUE -- Constructing Art_bodega
        [SolrelorModel.Art_bodega](T1.[Art_bodega.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_bodega.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_bodega AS T
    ) AS T1");
        }
        /// <summary>
        /// Reads Codigo from the Art_fruta_dulce table. There is no join, filter or condition, so
        /// every row of the table becomes an entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_fruta_dulce", @"
    SELECT VALUE -- Constructing Art_fruta_dulce
        [SolrelorModel.Art_fruta_dulce](T1.[Art_fruta_dulce.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_dulce.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_fruta_dulce AS T
    ) AS T1");
        }
        /// <summary>
        /// A one-column view for Art_fruta_seca. The row flag _from0 is still produced, even though
        /// the outer SELECT passes on only Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_fruta_seca", @"
    SELECT VALUE -- Constructing Art_fruta_seca
        [SolrelorModel.Art_fruta_seca](T1.[Art_fruta_seca.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_fruta_seca.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_fruta_seca AS T
    ) AS T1");
        }
        /// <summary>
        /// Art_huerta follows the one-column pattern: Codigo is read, aliased as Art_huerta.Codigo,
        /// and passed as the only constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_huerta", @"
    SELECT VALUE -- Constructing Art_huerta
        [SolrelorModel.Art_huerta](T1.[Art_huerta.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_huerta.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_huerta AS T
    ) AS T1");
        }
        /// <summary>
        /// The last of the six one-column Art_ views in this run. Like the others, it reads from a
        /// store table with the same name as the model set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Art_suministros", @"
    SELECT VALUE -- Constructing Art_suministros
        [SolrelorModel.Art_suministros](T1.[Art_suministros.Codigo])
    FROM (
        SELECT 
            T.Codigo AS [Art_suministros.Codigo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Art_suministros AS T
    ) AS T1");
        }
        /// <summary>
        /// Four columns, with fk_articulo and fk_campo_usuario first, then Valor and fk_opcion.
        /// Valor and fk_opcion are copied independently, with no rule in the view linking one to
        /// the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_campos_usuario", @"
    SELECT VALUE -- Constructing Articulos_campos_usuario
        [SolrelorModel.Articulos_campos_usuario](T1.[Articulos_campos_usuario.fk_articulo], T1.[Articulos_campos_usuario.fk_campo_usuario], T1.[Articulos_campos_usuario.Valor], T1.[Articulos_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_articulo AS [Articulos_campos_usuario.fk_articulo], 
            T.fk_campo_usuario AS [Articulos_campos_usuario.fk_campo_usuario], 
            T.Valor AS [Articulos_campos_usuario.Valor], 
            T.fk_opcion AS [Articulos_campos_usuario.fk_opcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_campos_usuario AS T
    ) AS T1");
        }
        /// <summary>
        /// Three columns, Codigo, Descripcion and Notas, in that order. The text columns pass
        /// through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_dto", @"
    SELECT VALUE -- Constructing Articulos_grupos_dto
        [SolrelorModel.Articulos_grupos_dto](T1.[Articulos_grupos_dto.Codigo], T1.[Articulos_grupos_dto.Descripcion], T1.[Articulos_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_dto.Codigo], 
            T.Descripcion AS [Articulos_grupos_dto.Descripcion], 
            T.Notas AS [Articulos_grupos_dto.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_dto AS T
    ) AS T1");
        }
        /// <summary>
        /// Two columns, Articulo and Imagen, with no separate id. Activos_imagenes, by contrast,
        /// starts with its own id before Activo and Imagen.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView448()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_imagenes", @"
    SELECT VALUE -- Constructing Articulos_imagenes
        [SolrelorModel.Articulos_imagenes](T1.[Articulos_imagenes.Articulo], T1.[Articulos_imagenes.Imagen])
    FROM (
        SELECT 
            T.Articulo AS [Articulos_imagenes.Articulo], 
            T.Imagen AS [Articulos_imagenes.Imagen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_imagenes AS T
    ) AS T1");
        }
        /// <summary>
        /// Reads Codigo_articulo, Codigo_impuesto and Unidades. The first two are plain scalar
        /// columns here, not Key() expressions, because this set is read from a table rather than
        /// built from association ends.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView449()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_impuestos", @"
    SELECT VALUE -- Constructing Articulos_impuestos
        [SolrelorModel.Articulos_impuestos](T1.[Articulos_impuestos.Codigo_articulo], T1.[Articulos_impuestos.Codigo_impuesto], T1.[Articulos_impuestos.Unidades])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_impuestos.Codigo_articulo], 
            T.Codigo_impuesto AS [Articulos_impuestos.Codigo_impuesto], 
            T.Unidades AS [Articulos_impuestos.Unidades], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_impuestos AS T
    ) AS T1");
        }
    }
}
