/*
 * Exposes the model's entity sets as ObjectSet properties on an Entity Framework ObjectContext, so
 * callers can query, add, attach and delete entities through one context. Every getter follows the
 * same path: it checks its own backing field, and only when that field is null does it call
 * CreateObjectSet with the set's name, store the result and return it. The sets share the
 * context's connection, change tracking and SaveChanges. Entities read through different
 * properties of one context instance are therefore tracked and saved together. No getter depends
 * on another, so they can be read in any order.
 */
namespace CalreNix
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    #region Contextos
    
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Movimientos_caja> Movimientos_caja
        {
            // The getter does no database work; it only hands out the set object, and the store is
            // queried only when a query built on the set is enumerated.
            get
            {
                // Trace: on the first read the field is null, so CreateObjectSet builds the set
                // named "Movimientos_caja". The assignment stores it and, being an expression,
                // also yields it as the return value. A later read finds the field non-null and
                // returns the stored set without another call.
                return _movimientos_caja  ?? (_movimientos_caja = CreateObjectSet<Movimientos_caja>("Movimientos_caja"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Cierres_caja> Cierres_caja
        {
            // Each property has its own backing field, so reading this set never creates any other
            // set.
            get
            {
                // The name string is resolved against the model's default container. If no set
                // named "Cierres_caja" matches this entity type, the failure appears on the first
                // read of this property, not when the context is constructed.
                return _cierres_caja  ?? (_cierres_caja = CreateObjectSet<Cierres_caja>("Cierres_caja"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_estoc_lote> V_estoc_lote
        {
            get
            {
                // The type argument fixes the element type of the set, and it must match the
                // entity type the model maps to the named set. Otherwise CreateObjectSet rejects
                // the pair.
                return _v_estoc_lote  ?? (_v_estoc_lote = CreateObjectSet<V_estoc_lote>("V_estoc_lote"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Movimientos_estoc> V_Movimientos_estoc
        {
            get
            {
                // The stored set is bound to this context instance, so it is unusable once the
                // context is disposed. A new context builds its own sets again on first read.
                return _v_Movimientos_estoc  ?? (_v_Movimientos_estoc = CreateObjectSet<V_Movimientos_estoc>("V_Movimientos_estoc"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_estoc_articulo> V_estoc_articulo
        {
            get
            {
                // With the default merge option, rows read through this set are attached to the
                // context's change tracking. The same key read twice then resolves to the same
                // object instance within this context.
                return _v_estoc_articulo  ?? (_v_estoc_articulo = CreateObjectSet<V_estoc_articulo>("V_estoc_articulo"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago
        {
            get
            {
                // AddObject on this set marks the entity as Added. Nothing is written until
                // SaveChanges runs on the context, which persists pending changes from all sets in
                // one call.
                return _facturas_simpl_formas_pago  ?? (_facturas_simpl_formas_pago = CreateObjectSet<Facturas_simpl_formas_pago>("Facturas_simpl_formas_pago"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Formas_de_pago> Formas_de_pago
        {
            get
            {
                // Two reads of this property return the same ObjectSet. Settings changed on it,
                // such as its MergeOption, therefore stay in effect for later reads through this
                // context.
                return _formas_de_pago  ?? (_formas_de_pago = CreateObjectSet<Formas_de_pago>("Formas_de_pago"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Inventario_cabecera> Inventario_cabecera
        {
            get
            {
                // The set is created independently of Inventario_linea below. The two share no
                // field or creation call even though their names pair up.
                return _inventario_cabecera  ?? (_inventario_cabecera = CreateObjectSet<Inventario_cabecera>("Inventario_cabecera"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Inventario_linea> Inventario_linea
        {
            get
            {
                // Relationships between this set and any other are defined by the model's
                // associations. The property itself carries no relationship information; it only
                // selects the set.
                return _inventario_linea  ?? (_inventario_linea = CreateObjectSet<Inventario_linea>("Inventario_linea"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Asientos_tipo_reparto> Asientos_tipo_reparto
        {
            // The getter takes no parameters and has no setter, so callers can only read the set,
            // never swap it for another object.
            get
            {
                // The null test in ?? is the only trigger for creation; no separate flag records
                // whether the set was built.
                return _asientos_tipo_reparto  ?? (_asientos_tipo_reparto = CreateObjectSet<Asientos_tipo_reparto>("Asientos_tipo_reparto"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Dtos_grupos_articulo_persona> Dtos_grupos_articulo_persona
        {
            get
            {
                // The set name string is written out in full rather than derived from the
                // property. Renaming only the property leaves queries working, but changing the
                // string requires a set with the new name in the model.
                return _dtos_grupos_articulo_persona  ?? (_dtos_grupos_articulo_persona = CreateObjectSet<Dtos_grupos_articulo_persona>("Dtos_grupos_articulo_persona"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Sepa_archivo_csb> Sepa_archivo_csb
        {
            get
            {
                // An aggregate such as Count over this set runs its store query immediately,
                // unlike a Where or Select, which stays deferred until enumerated.
                return _sepa_archivo_csb  ?? (_sepa_archivo_csb = CreateObjectSet<Sepa_archivo_csb>("Sepa_archivo_csb"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Lotes_analisis> Lotes_analisis
        {
            get
            {
                // DeleteObject on this set marks a tracked entity as Deleted, and the row is
                // removed from the store only at the next SaveChanges.
                return _lotes_analisis  ?? (_lotes_analisis = CreateObjectSet<Lotes_analisis>("Lotes_analisis"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Plantilla_actualizacion> Plantilla_actualizacion
        {
            get
            {
                // Include on this set, given a navigation path string, loads related entities in
                // the same query. The path must name navigation properties of the entity type, or
                // the query fails when it runs.
                return _plantilla_actualizacion  ?? (_plantilla_actualizacion = CreateObjectSet<Plantilla_actualizacion>("Plantilla_actualizacion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Plantilla_actualizacion_parametro> Plantilla_actualizacion_parametro
        {
            get
            {
                // Like Plantilla_actualizacion above, this set is created on its own first read.
                // Loading one set does not preload the other.
                return _plantilla_actualizacion_parametro  ?? (_plantilla_actualizacion_parametro = CreateObjectSet<Plantilla_actualizacion_parametro>("Plantilla_actualizacion_parametro"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Series_copages> Series_copages
        {
            get
            {
                // Trace: a context is created and code reads Series_copages twice in one method.
                // The first read builds and stores the set, and the second returns that same
                // object, so reference equality between the two reads holds.
                return _series_copages  ?? (_series_copages = CreateObjectSet<Series_copages>("Series_copages"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes
        {
            get
            {
                // Attach on this set adds an existing entity to the context as Unchanged. It is
                // not inserted at SaveChanges unless its state is changed.
                return _ped_venta_lineas_lotes  ?? (_ped_venta_lineas_lotes = CreateObjectSet<Ped_venta_lineas_lotes>("Ped_venta_lineas_lotes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Copage> Copages
        {
            get
            {
                // The set name "Copages" is plural while the entity type is Copage.
                // CreateObjectSet matches on the string, so queries on this property yield Copage
                // objects.
                return _copages  ?? (_copages = CreateObjectSet<Copage>("Copages"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_PersonaInformacion> V_PersonaInformacion
        {
            get
            {
                // A ToTraceString call on a query built from this set shows the store command
                // without running it.
                return _v_PersonaInformacion  ?? (_v_PersonaInformacion = CreateObjectSet<V_PersonaInformacion>("V_PersonaInformacion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Asientos_cuentas_contables> Asientos_cuentas_contables
        {
            get
            {
                // ApplyCurrentValues on this set copies scalar values from a detached object onto
                // the tracked entity with the same key. The tracked entity must already be in the
                // context.
                return _asientos_cuentas_contables  ?? (_asientos_cuentas_contables = CreateObjectSet<Asientos_cuentas_contables>("Asientos_cuentas_contables"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Plantilla_conversion> Plantilla_conversion
        {
            get
            {
                // Plantilla_conversion and Plantilla_conversion_linea below each keep a separate
                // backing field and name string, so changes to one getter do not affect the other.
                return _plantilla_conversion  ?? (_plantilla_conversion = CreateObjectSet<Plantilla_conversion>("Plantilla_conversion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Plantilla_conversion_linea> Plantilla_conversion_linea
        {
            get
            {
                // Because the set is created lazily, a context that never reads
                // Plantilla_conversion_linea never resolves this set name at all. A wrong name can
                // therefore go unnoticed until this getter is first used.
                return _plantilla_conversion_linea  ?? (_plantilla_conversion_linea = CreateObjectSet<Plantilla_conversion_linea>("Plantilla_conversion_linea"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_HojasCargaCabecera> V_HojasCargaCabecera
        {
            get
            {
                // Queries over this set use the context's connection string and metadata. The set
                // itself holds no connection details.
                return _v_HojasCargaCabecera  ?? (_v_HojasCargaCabecera = CreateObjectSet<V_HojasCargaCabecera>("V_HojasCargaCabecera"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Safata> V_Safata
        {
            get
            {
                // The getter is only an accessor: whatever the model maps to "V_Safata" is what
                // queries on this property return.
                return _v_Safata  ?? (_v_Safata = CreateObjectSet<V_Safata>("V_Safata"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libro> Libros
        {
            get
            {
                // The set is named "Libros" while its entity type is Libro. The string passed
                // here, not the type name, selects the set.
                return _libros  ?? (_libros = CreateObjectSet<Libro>("Libros"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_categorias> Libros_categorias
        {
            get
            {
                // Stored on first read like every other set here. The field is then reused for the
                // lifetime of this context instance.
                return _libros_categorias  ?? (_libros_categorias = CreateObjectSet<Libros_categorias>("Libros_categorias"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_clase_doc_acomp> Libros_clase_doc_acomp
        {
            get
            {
                // Queries composed from this set with LINQ operators stay deferred. Each
                // enumeration of the same query sends a new store command.
                return _libros_clase_doc_acomp  ?? (_libros_clase_doc_acomp = CreateObjectSet<Libros_clase_doc_acomp>("Libros_clase_doc_acomp"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_color> Libros_color
        {
            get
            {
                // Entities added through this set and through other sets in one context are saved
                // by a single SaveChanges call on the context.
                return _libros_color  ?? (_libros_color = CreateObjectSet<Libros_color>("Libros_color"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_tipos_movimientos> Libros_tipos_movimientos
        {
            get
            {
                return _libros_tipos_movimientos  ?? (_libros_tipos_movimientos = CreateObjectSet<Libros_tipos_movimientos>("Libros_tipos_movimientos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_tipos_practicas> Libros_tipos_practicas
        {
            get
            {
                // CreateObjectSet is called with the entity set name only. The context's default
                // container supplies the container part of the name.
                return _libros_tipos_practicas  ?? (_libros_tipos_practicas = CreateObjectSet<Libros_tipos_practicas>("Libros_tipos_practicas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Relacion_personas> Relacion_personas
        {
            get
            {
                // Tracked entities of this set are kept by the context after a query, so
                // re-reading them with the default merge option does not overwrite local unsaved
                // edits.
                return _relacion_personas  ?? (_relacion_personas = CreateObjectSet<Relacion_personas>("Relacion_personas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Tipos_cyc> Tipos_cyc
        {
            get
            {
                // The returned set implements IQueryable for the entity type, so standard LINQ
                // operators can be applied directly to this property.
                return _tipos_cyc  ?? (_tipos_cyc = CreateObjectSet<Tipos_cyc>("Tipos_cyc"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Accion> Accions
        {
            get
            {
                // The set name is "Accions" while the type is Accion. The mismatch is harmless
                // because creation matches on the string.
                return _accions  ?? (_accions = CreateObjectSet<Accion>("Accions"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Accion_opciones> Accion_opciones
        {
            get
            {
                // The set is built only on first read, so merely constructing the context costs
                // nothing for this property.
                return _accion_opciones  ?? (_accion_opciones = CreateObjectSet<Accion_opciones>("Accion_opciones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_AlbVentaEstados> V_AlbVentaEstados
        {
            get
            {
                // Like every getter here, the result depends only on this context instance; two
                // contexts hold two distinct set objects for "V_AlbVentaEstados".
                return _v_AlbVentaEstados  ?? (_v_AlbVentaEstados = CreateObjectSet<V_AlbVentaEstados>("V_AlbVentaEstados"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_PresVentaEstados> V_PresVentaEstados
        {
            get
            {
                return _v_PresVentaEstados  ?? (_v_PresVentaEstados = CreateObjectSet<V_PresVentaEstados>("V_PresVentaEstados"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<AlbaranesCompra> AlbaranesCompras
        {
            get
            {
                // The entity type AlbaranesCompra maps to the set "AlbaranesCompras". The string
                // must keep the set's plural spelling, not the type's.
                return _albaranesCompras  ?? (_albaranesCompras = CreateObjectSet<AlbaranesCompra>("AlbaranesCompras"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_tarea_seccion_especifica> Expediente_tarea_seccion_especifica
        {
            get
            {
                // A long set name is passed verbatim. A single mistyped character here fails at
                // the first read of this property, not at compile time.
                return _expediente_tarea_seccion_especifica  ?? (_expediente_tarea_seccion_especifica = CreateObjectSet<Expediente_tarea_seccion_especifica>("Expediente_tarea_seccion_especifica"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Tipo_expediente_accion> Tipo_expediente_accion
        {
            get
            {
                // The property name and the string are identical for this set. Renaming either
                // alone breaks that match, though only the string matters to CreateObjectSet.
                return _tipo_expediente_accion  ?? (_tipo_expediente_accion = CreateObjectSet<Tipo_expediente_accion>("Tipo_expediente_accion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Tipo_expediente_tarea_seccion> Tipo_expediente_tarea_seccion
        {
            get
            {
                return _tipo_expediente_tarea_seccion  ?? (_tipo_expediente_tarea_seccion = CreateObjectSet<Tipo_expediente_tarea_seccion>("Tipo_expediente_tarea_seccion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Tipos_expediente> Tipos_expediente
        {
            get
            {
                // Deferred execution means a query held in a variable and enumerated after
                // SaveChanges sees the saved state of the store.
                return _tipos_expediente  ?? (_tipos_expediente = CreateObjectSet<Tipos_expediente>("Tipos_expediente"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Tipos_expediente_tareas> Tipos_expediente_tareas
        {
            get
            {
                return _tipos_expediente_tareas  ?? (_tipos_expediente_tareas = CreateObjectSet<Tipos_expediente_tareas>("Tipos_expediente_tareas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_tecnico> Expediente_tecnico
        {
            get
            {
                // Once created, the set object is returned as-is. Filters applied by callers
                // produce new query objects and do not alter the stored set.
                return _expediente_tecnico  ?? (_expediente_tecnico = CreateObjectSet<Expediente_tecnico>("Expediente_tecnico"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Documentacion> V_Documentacion
        {
            get
            {
                return _v_Documentacion  ?? (_v_Documentacion = CreateObjectSet<V_Documentacion>("V_Documentacion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Persona_certificado_do> Persona_certificado_do
        {
            get
            {
                // The set is typed by Persona_certificado_do. Queries through it return that type,
                // and AddObject accepts only objects of it.
                return _persona_certificado_do  ?? (_persona_certificado_do = CreateObjectSet<Persona_certificado_do>("Persona_certificado_do"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_tarea> Expediente_tarea
        {
            get
            {
                return _expediente_tarea  ?? (_expediente_tarea = CreateObjectSet<Expediente_tarea>("Expediente_tarea"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_tareas_generales> Expediente_tareas_generales
        {
            get
            {
                // No validation happens here. Constraint checks on entities of this set occur when
                // SaveChanges sends them to the store.
                return _expediente_tareas_generales  ?? (_expediente_tareas_generales = CreateObjectSet<Expediente_tareas_generales>("Expediente_tareas_generales"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_tipo_producto> Libros_tipo_producto
        {
            get
            {
                return _libros_tipo_producto  ?? (_libros_tipo_producto = CreateObjectSet<Libros_tipo_producto>("Libros_tipo_producto"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Entidades_bancarias> Entidades_bancarias
        {
            get
            {
                // The getter is cheap after the first read, just a field read and null check, so
                // callers can read it repeatedly inside loops without rebuilding the set.
                return _entidades_bancarias  ?? (_entidades_bancarias = CreateObjectSet<Entidades_bancarias>("Entidades_bancarias"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Traspaso> Traspasos
        {
            get
            {
                // The set name is "Traspasos" while the entity type is Traspaso.
                return _traspasos  ?? (_traspasos = CreateObjectSet<Traspaso>("Traspasos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Previsione> Previsiones
        {
            get
            {
                // The type Previsione maps to the set "Previsiones". The type name drops the final
                // letters, but only the string is used for lookup.
                return _previsiones  ?? (_previsiones = CreateObjectSet<Previsione>("Previsiones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                return _previsiones_lineas  ?? (_previsiones_lineas = CreateObjectSet<Previsiones_lineas>("Previsiones_lineas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Previsiones_repartos> Previsiones_repartos
        {
            get
            {
                // Previsiones, Previsiones_lineas and this set each build lazily and
                // independently. Reading one does not create the others.
                return _previsiones_repartos  ?? (_previsiones_repartos = CreateObjectSet<Previsiones_repartos>("Previsiones_repartos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_DocLinAsociados> V_DocLinAsociados
        {
            get
            {
                return _v_DocLinAsociados  ?? (_v_DocLinAsociados = CreateObjectSet<V_DocLinAsociados>("V_DocLinAsociados"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos
        {
            get
            {
                // A query joining this set with another set of the same context runs as one store
                // command. Sets from different context instances cannot be combined in one query.
                return _liquidaciones_lineas_repartos  ?? (_liquidaciones_lineas_repartos = CreateObjectSet<Liquidaciones_lineas_repartos>("Liquidaciones_lineas_repartos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_LibrosEstocActual> V_LibrosEstocActual
        {
            get
            {
                return _v_LibrosEstocActual  ?? (_v_LibrosEstocActual = CreateObjectSet<V_LibrosEstocActual>("V_LibrosEstocActual"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_ExpedientesTareasEstado> V_ExpedientesTareasEstado
        {
            get
            {
                // Execute on this set, given a merge option, runs the query at once and returns
                // results tracked according to that option.
                return _v_ExpedientesTareasEstado  ?? (_v_ExpedientesTareasEstado = CreateObjectSet<V_ExpedientesTareasEstado>("V_ExpedientesTareasEstado"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Libros_grupo_mov> Libros_grupo_mov
        {
            get
            {
                return _libros_grupo_mov  ?? (_libros_grupo_mov = CreateObjectSet<Libros_grupo_mov>("Libros_grupo_mov"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Representante_visita> Representante_visita
        {
            get
            {
                // The backing field name is the property name with a leading underscore and a
                // lowercased first letter. The same scheme is used throughout this class.
                return _representante_visita  ?? (_representante_visita = CreateObjectSet<Representante_visita>("Representante_visita"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_ArticulosSoloNombre> V_ArticulosSoloNombre
        {
            get
            {
                return _v_ArticulosSoloNombre  ?? (_v_ArticulosSoloNombre = CreateObjectSet<V_ArticulosSoloNombre>("V_ArticulosSoloNombre"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
                // Queries with no filter on this set return every row mapped to it, and all of
                // those rows are materialized on enumeration.
                return _liquidaciones_parametros  ?? (_liquidaciones_parametros = CreateObjectSet<Liquidaciones_parametros>("Liquidaciones_parametros"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Liquidaciones_lineas_param> Liquidaciones_lineas_param
        {
            get
            {
                return _liquidaciones_lineas_param  ?? (_liquidaciones_lineas_param = CreateObjectSet<Liquidaciones_lineas_param>("Liquidaciones_lineas_param"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<FacturasCompra> FacturasCompras
        {
            get
            {
                // The type FacturasCompra maps to the set "FacturasCompras". As with the other
                // plural sets here, only the string decides the set.
                return _facturasCompras  ?? (_facturasCompras = CreateObjectSet<FacturasCompra>("FacturasCompras"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Denom_origen_variedad> Denom_origen_variedad
        {
            get
            {
                return _denom_origen_variedad  ?? (_denom_origen_variedad = CreateObjectSet<Denom_origen_variedad>("Denom_origen_variedad"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Articulos_desc_idioma> Articulos_desc_idioma
        {
            get
            {
                // Entities loaded through this set are tracked by key, so a second query returning
                // the same key yields the object already in the context.
                return _articulos_desc_idioma  ?? (_articulos_desc_idioma = CreateObjectSet<Articulos_desc_idioma>("Articulos_desc_idioma"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get
            {
                return _articulos_referencia_persona  ?? (_articulos_referencia_persona = CreateObjectSet<Articulos_referencia_persona>("Articulos_referencia_persona"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                return _expediente_no_conformidad  ?? (_expediente_no_conformidad = CreateObjectSet<Expediente_no_conformidad>("Expediente_no_conformidad"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_no_conformidad_accion_correctora> Expediente_no_conformidad_accion_correctora
        {
            get
            {
                // The longest set name in this class is passed verbatim. It must match the model
                // exactly, including underscores and case.
                return _expediente_no_conformidad_accion_correctora  ?? (_expediente_no_conformidad_accion_correctora = CreateObjectSet<Expediente_no_conformidad_accion_correctora>("Expediente_no_conformidad_accion_correctora"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Personas_terceros> Personas_terceros
        {
            get
            {
                return _personas_terceros  ?? (_personas_terceros = CreateObjectSet<Personas_terceros>("Personas_terceros"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Personas_terceros_articulos> Personas_terceros_articulos
        {
            get
            {
                return _personas_terceros_articulos  ?? (_personas_terceros_articulos = CreateObjectSet<Personas_terceros_articulos>("Personas_terceros_articulos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente> Expedientes
        {
            get
            {
                // The set "Expedientes" holds Expediente entities. The property carries the plural
                // name and the type the singular one.
                return _expedientes  ?? (_expedientes = CreateObjectSet<Expediente>("Expedientes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Expediente_marca> Expediente_marca
        {
            get
            {
                return _expediente_marca  ?? (_expediente_marca = CreateObjectSet<Expediente_marca>("Expediente_marca"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Almacene> Almacenes
        {
            get
            {
                // The type Almacene maps to the set "Almacenes". Queries through this property
                // yield Almacene objects.
                return _almacenes  ?? (_almacenes = CreateObjectSet<Almacene>("Almacenes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Previsiones> V_Previsiones
        {
            get
            {
                return _v_Previsiones  ?? (_v_Previsiones = CreateObjectSet<V_Previsiones>("V_Previsiones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get
            {
                return _escandallo_oper_comp  ?? (_escandallo_oper_comp = CreateObjectSet<Escandallo_oper_comp>("Escandallo_oper_comp"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Escandallo_operaciones> Escandallo_operaciones
        {
            get
            {
                // Escandallo_oper_comp above and this set are unrelated at the context level. Each
                // getter touches only its own field.
                return _escandallo_operaciones  ?? (_escandallo_operaciones = CreateObjectSet<Escandallo_operaciones>("Escandallo_operaciones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Op_operaciones> Op_operaciones
        {
            get
            {
                return _op_operaciones  ?? (_op_operaciones = CreateObjectSet<Op_operaciones>("Op_operaciones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Op_operaciones_comp> Op_operaciones_comp
        {
            get
            {
                return _op_operaciones_comp  ?? (_op_operaciones_comp = CreateObjectSet<Op_operaciones_comp>("Op_operaciones_comp"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Op_operaciones_operarios> Op_operaciones_operarios
        {
            get
            {
                return _op_operaciones_operarios  ?? (_op_operaciones_operarios = CreateObjectSet<Op_operaciones_operarios>("Op_operaciones_operarios"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Operacione> Operaciones
        {
            get
            {
                // The type Operacione maps to the set "Operaciones"; the plural string is what
                // CreateObjectSet looks up.
                return _operaciones  ?? (_operaciones = CreateObjectSet<Operacione>("Operaciones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Operarios_operaciones> Operarios_operaciones
        {
            get
            {
                return _operarios_operaciones  ?? (_operarios_operaciones = CreateObjectSet<Operarios_operaciones>("Operarios_operaciones"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Op_operaciones_registro> Op_operaciones_registro
        {
            get
            {
                // Added entities of this set receive store-generated keys, if the model defines
                // any, only after SaveChanges completes.
                return _op_operaciones_registro  ?? (_op_operaciones_registro = CreateObjectSet<Op_operaciones_registro>("Op_operaciones_registro"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get
            {
                return _facturas_simpl_ivas  ?? (_facturas_simpl_ivas = CreateObjectSet<Facturas_simpl_ivas>("Facturas_simpl_ivas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Visitante> Visitantes
        {
            get
            {
                // The set "Visitantes" holds Visitante entities, and "Visitas" below holds Visita.
                // Each pairs a plural set name with a singular type.
                return _visitantes  ?? (_visitantes = CreateObjectSet<Visitante>("Visitantes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Visita> Visitas
        {
            get
            {
                return _visitas  ?? (_visitas = CreateObjectSet<Visita>("Visitas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Huellas_dactilares> Huellas_dactilares
        {
            get
            {
                return _huellas_dactilares  ?? (_huellas_dactilares = CreateObjectSet<Huellas_dactilares>("Huellas_dactilares"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Marcaje> Marcajes
        {
            get
            {
                // The set "Marcajes" holds Marcaje entities. It is built on first read like the
                // rest.
                return _marcajes  ?? (_marcajes = CreateObjectSet<Marcaje>("Marcajes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Validacion_control_pesos> Validacion_control_pesos
        {
            get
            {
                return _validacion_control_pesos  ?? (_validacion_control_pesos = CreateObjectSet<Validacion_control_pesos>("Validacion_control_pesos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<PresupuestosVenta> PresupuestosVentas
        {
            get
            {
                // The type PresupuestosVenta maps to the set "PresupuestosVentas". The added
                // trailing letter belongs to the set name only.
                return _presupuestosVentas  ?? (_presupuestosVentas = CreateObjectSet<PresupuestosVenta>("PresupuestosVentas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Codigos_arancelarios> Codigos_arancelarios
        {
            get
            {
                return _codigos_arancelarios  ?? (_codigos_arancelarios = CreateObjectSet<Codigos_arancelarios>("Codigos_arancelarios"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<OP_control_pesos_linea> OP_control_pesos_linea
        {
            get
            {
                // The backing field lowercases only the first letter of the property, giving
                // _oP_control_pesos_linea. Searches for the field must use that spelling.
                return _oP_control_pesos_linea  ?? (_oP_control_pesos_linea = CreateObjectSet<OP_control_pesos_linea>("OP_control_pesos_linea"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_OpComponentesLotes> V_OpComponentesLotes
        {
            get
            {
                return _v_OpComponentesLotes  ?? (_v_OpComponentesLotes = CreateObjectSet<V_OpComponentesLotes>("V_OpComponentesLotes"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Gastos> V_Gastos
        {
            get
            {
                // Enumerating a query on this set twice runs two store commands. Results can be
                // materialized once with ToList when they are reused.
                return _v_Gastos  ?? (_v_Gastos = CreateObjectSet<V_Gastos>("V_Gastos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                return _lotes_tratamientos  ?? (_lotes_tratamientos = CreateObjectSet<Lotes_tratamientos>("Lotes_tratamientos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Plantillas_calidad_lineas> Plantillas_calidad_lineas
        {
            get
            {
                return _plantillas_calidad_lineas  ?? (_plantillas_calidad_lineas = CreateObjectSet<Plantillas_calidad_lineas>("Plantillas_calidad_lineas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Calidad_lineas> Calidad_lineas
        {
            get
            {
                // Calidad_lineas and V_Calidad below are separate sets with separate fields. A
                // change tracked in one does not appear in queries over the other until saved and
                // re-read.
                return _calidad_lineas  ?? (_calidad_lineas = CreateObjectSet<Calidad_lineas>("Calidad_lineas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Calidad> V_Calidad
        {
            get
            {
                return _v_Calidad  ?? (_v_Calidad = CreateObjectSet<V_Calidad>("V_Calidad"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Sepa_cabecera> Sepa_cabecera
        {
            get
            {
                // The set is created on first read and then reused. Disposing the context ends its
                // use along with every other set here.
                return _sepa_cabecera  ?? (_sepa_cabecera = CreateObjectSet<Sepa_cabecera>("Sepa_cabecera"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_FacturasSimplLineas> V_FacturasSimplLineas
        {
            get
            {
                return _v_FacturasSimplLineas  ?? (_v_FacturasSimplLineas = CreateObjectSet<V_FacturasSimplLineas>("V_FacturasSimplLineas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<URL> URLs
        {
            get
            {
                // The set "URLs" holds URL entities, and its field _uRLs follows the
                // lowercased-first-letter scheme.
                return _uRLs  ?? (_uRLs = CreateObjectSet<URL>("URLs"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_CargaDescarga> V_CargaDescarga
        {
            get
            {
                return _v_CargaDescarga  ?? (_v_CargaDescarga = CreateObjectSet<V_CargaDescarga>("V_CargaDescarga"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_DocLinEstados> V_DocLinEstados
        {
            get
            {
                return _v_DocLinEstados  ?? (_v_DocLinEstados = CreateObjectSet<V_DocLinEstados>("V_DocLinEstados"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_DocLinEstadosPedVenta> V_DocLinEstadosPedVenta
        {
            get
            {
                // V_DocLinEstados, V_DocLinEstadosPedVenta and V_DocLinEstadosPedCompra each
                // resolve their own set name. None of them reuses another's set object.
                return _v_DocLinEstadosPedVenta  ?? (_v_DocLinEstadosPedVenta = CreateObjectSet<V_DocLinEstadosPedVenta>("V_DocLinEstadosPedVenta"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_DocLinEstadosPedCompra> V_DocLinEstadosPedCompra
        {
            get
            {
                return _v_DocLinEstadosPedCompra  ?? (_v_DocLinEstadosPedCompra = CreateObjectSet<V_DocLinEstadosPedCompra>("V_DocLinEstadosPedCompra"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_InventarioLineas> V_InventarioLineas
        {
            get
            {
                return _v_InventarioLineas  ?? (_v_InventarioLineas = CreateObjectSet<V_InventarioLineas>("V_InventarioLineas"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Param_analisis_seccion> Param_analisis_seccion
        {
            get
            {
                // Queries on this set run with the context's command timeout and connection, both
                // shared with every other set in this class.
                return _param_analisis_seccion  ?? (_param_analisis_seccion = CreateObjectSet<Param_analisis_seccion>("Param_analisis_seccion"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Lotes_variedades> Lotes_variedades
        {
            get
            {
                return _lotes_variedades  ?? (_lotes_variedades = CreateObjectSet<Lotes_variedades>("Lotes_variedades"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
                return _alb_liq_lin_part  ?? (_alb_liq_lin_part = CreateObjectSet<Alb_liq_lin_part>("Alb_liq_lin_part"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_Traspasos> V_Traspasos
        {
            get
            {
                // V_Traspasos and Traspasos above are different sets with different element types.
                // Queries on one never return objects of the other.
                return _v_Traspasos  ?? (_v_Traspasos = CreateObjectSet<V_Traspasos>("V_Traspasos"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_OpOperacionesEstado> V_OpOperacionesEstado
        {
            get
            {
                return _v_OpOperacionesEstado  ?? (_v_OpOperacionesEstado = CreateObjectSet<V_OpOperacionesEstado>("V_OpOperacionesEstado"));
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public ObjectSet<V_OpOperacionesOperariosEstado> V_OpOperacionesOperariosEstado
        {
            get
            {
                // Last of the lazily created sets: on first read the field is null and
                // CreateObjectSet builds "V_OpOperacionesOperariosEstado". Every later read in
                // this context returns that stored instance.
                return _v_OpOperacionesOperariosEstado  ?? (_v_OpOperacionesOperariosEstado = CreateObjectSet<V_OpOperacionesOperariosEstado>("V_OpOperacionesOperariosEstado"));
            }
        }
    }

    #endregion
}
