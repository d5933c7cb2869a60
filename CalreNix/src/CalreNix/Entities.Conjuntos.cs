/*
 * Exposes typed ObjectSet properties on the Entities ObjectContext, one per entity set, through
 * which queries, additions and deletions reach the model. Each property follows the same lazy
 * pattern. A private field starts as null; on the first read the getter calls CreateObjectSet with
 * the set's name, stores the result and returns that same instance on every later read. Building
 * the context creates no set, so a set that is never read is never built, and a wrong name only
 * shows up on the first read of that property.
 */
namespace CalreNix
{
    using System.Data.Objects;

    // The entity sets that the data managers read and the mapping views name, beside the sets of the other partials.
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// Example: the first read finds _cartera_pagos null, calls
        /// CreateObjectSet&lt;cartera_pagos&gt;("cartera_pagos"), stores the set and returns it. A
        /// second read finds the field already set and returns the same object without calling
        /// CreateObjectSet again.
        /// </summary>
        public ObjectSet<cartera_pagos> cartera_pagos
        {
            // The assignment inside ?? is itself an expression whose value is the new set, so one
            // statement both fills the cache and returns it.
            get { return _cartera_pagos  ?? (_cartera_pagos = CreateObjectSet<cartera_pagos>("cartera_pagos")); }
        }
        /// <summary>
        /// Only the getter above writes this field, and there is no setter, so callers can't
        /// replace or reset the cached set.
        /// </summary>
        private ObjectSet<cartera_pagos> _cartera_pagos;
        public ObjectSet<Categorias_profesionales> Categorias_profesionales
        {
            // The string must name an entity set whose type matches Categorias_profesionales; if
            // it does not, CreateObjectSet throws on this first read rather than when the context
            // is built.
            get { return _categorias_profesionales  ?? (_categorias_profesionales = CreateObjectSet<Categorias_profesionales>("Categorias_profesionales")); }
        }
        private ObjectSet<Categorias_profesionales> _categorias_profesionales;
        public ObjectSet<Clases_grupos_articulos> Clases_grupos_articulos
        {
            // Reading the property runs no database query. An ObjectSet is an IQueryable, and
            // queries built on it run when they are enumerated.
            get { return _clases_grupos_articulos  ?? (_clases_grupos_articulos = CreateObjectSet<Clases_grupos_articulos>("Clases_grupos_articulos")); }
        }
        private ObjectSet<Clases_grupos_articulos> _clases_grupos_articulos;
        public ObjectSet<Clases_grupos_persona> Clases_grupos_persona
        {
            // The set belongs to this context, so the entities it loads are tracked by this
            // context, and another Entities instance builds its own set.
            get { return _clases_grupos_persona  ?? (_clases_grupos_persona = CreateObjectSet<Clases_grupos_persona>("Clases_grupos_persona")); }
        }
        private ObjectSet<Clases_grupos_persona> _clases_grupos_persona;
        public ObjectSet<Com_autonomas> Com_autonomas
        {
            get { return _com_autonomas  ?? (_com_autonomas = CreateObjectSet<Com_autonomas>("Com_autonomas")); }
        }
        private ObjectSet<Com_autonomas> _com_autonomas;
        public ObjectSet<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_persona
        {
            // A misspelt literal still compiles; it fails only on the first read of this one
            // property, and the other sets keep working.
            get { return _comisiones_grupos_articulo_persona  ?? (_comisiones_grupos_articulo_persona = CreateObjectSet<Comisiones_grupos_articulo_persona>("Comisiones_grupos_articulo_persona")); }
        }
        private ObjectSet<Comisiones_grupos_articulo_persona> _comisiones_grupos_articulo_persona;
        public ObjectSet<Conceptos_control_presencia> Conceptos_control_presencia
        {
            // CreateObjectSet resolves a bare name against the context's default container, so the
            // literal holds only the set name, with no container prefix.
            get { return _conceptos_control_presencia  ?? (_conceptos_control_presencia = CreateObjectSet<Conceptos_control_presencia>("Conceptos_control_presencia")); }
        }
        private ObjectSet<Conceptos_control_presencia> _conceptos_control_presencia;
        public ObjectSet<Contratos_compra> Contratos_compra
        {
            // Contratos_compra and the ContratosCompras set further down are separate sets with
            // separate names, fields and caches, and reading one never creates the other.
            get { return _contratos_compra  ?? (_contratos_compra = CreateObjectSet<Contratos_compra>("Contratos_compra")); }
        }
        private ObjectSet<Contratos_compra> _contratos_compra;
        public ObjectSet<Contratos_compra_impuestos> Contratos_compra_impuestos
        {
            // Contratos_compra_impuestos and Contratos_compra_ivas differ only in their last word,
            // and each literal must match its own property's type.
            get { return _contratos_compra_impuestos  ?? (_contratos_compra_impuestos = CreateObjectSet<Contratos_compra_impuestos>("Contratos_compra_impuestos")); }
        }
        private ObjectSet<Contratos_compra_impuestos> _contratos_compra_impuestos;
        public ObjectSet<Contratos_compra_ivas> Contratos_compra_ivas
        {
            get { return _contratos_compra_ivas  ?? (_contratos_compra_ivas = CreateObjectSet<Contratos_compra_ivas>("Contratos_compra_ivas")); }
        }
        private ObjectSet<Contratos_compra_ivas> _contratos_compra_ivas;
        public ObjectSet<Contratos_compra_lineas> Contratos_compra_lineas
        {
            // Contratos_compra_lineas and the later ContratosCompraLineas are distinct sets, each
            // pairing its own entity type with its own name.
            get { return _contratos_compra_lineas  ?? (_contratos_compra_lineas = CreateObjectSet<Contratos_compra_lineas>("Contratos_compra_lineas")); }
        }
        private ObjectSet<Contratos_compra_lineas> _contratos_compra_lineas;
        public ObjectSet<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos
        {
            // Despite the similar name, this is a different set from
            // ContratosCompraLineasImpuestos below, and the two fields never share an instance.
            get { return _contratos_compra_lineas_impuestos  ?? (_contratos_compra_lineas_impuestos = CreateObjectSet<Contratos_compra_lineas_impuestos>("Contratos_compra_lineas_impuestos")); }
        }
        private ObjectSet<Contratos_compra_lineas_impuestos> _contratos_compra_lineas_impuestos;
        public ObjectSet<ContratosCompraLinea> ContratosCompraLineas
        {
            // The set name is plural while the entity type is singular. The string follows the
            // set, so it reads ContratosCompraLineas rather than the type name.
            get { return _contratosCompraLineas  ?? (_contratosCompraLineas = CreateObjectSet<ContratosCompraLinea>("ContratosCompraLineas")); }
        }
        private ObjectSet<ContratosCompraLinea> _contratosCompraLineas;
        public ObjectSet<ContratosCompraLineasDiario> ContratosCompraLineasDiarios
        {
            // The same plural set and singular type pairing as above: ContratosCompraLineasDiarios
            // holds ContratosCompraLineasDiario entities.
            get { return _contratosCompraLineasDiarios  ?? (_contratosCompraLineasDiarios = CreateObjectSet<ContratosCompraLineasDiario>("ContratosCompraLineasDiarios")); }
        }
        private ObjectSet<ContratosCompraLineasDiario> _contratosCompraLineasDiarios;
        public ObjectSet<ContratosCompraLineasImpuesto> ContratosCompraLineasImpuestos
        {
            get { return _contratosCompraLineasImpuestos  ?? (_contratosCompraLineasImpuestos = CreateObjectSet<ContratosCompraLineasImpuesto>("ContratosCompraLineasImpuestos")); }
        }
        private ObjectSet<ContratosCompraLineasImpuesto> _contratosCompraLineasImpuestos;
        public ObjectSet<ContratosCompraLineasIvasImpuesto> ContratosCompraLineasIvasImpuestos
        {
            get { return _contratosCompraLineasIvasImpuestos  ?? (_contratosCompraLineasIvasImpuestos = CreateObjectSet<ContratosCompraLineasIvasImpuesto>("ContratosCompraLineasIvasImpuestos")); }
        }
        private ObjectSet<ContratosCompraLineasIvasImpuesto> _contratosCompraLineasIvasImpuestos;
        public ObjectSet<ContratosCompra> ContratosCompras
        {
            get { return _contratosCompras  ?? (_contratosCompras = CreateObjectSet<ContratosCompra>("ContratosCompras")); }
        }
        private ObjectSet<ContratosCompra> _contratosCompras;
        public ObjectSet<ContratosVentaLinea> ContratosVentaLineas
        {
            // The venta sets match the compra ones in pattern only; each one is created
            // independently on its own first read.
            get { return _contratosVentaLineas  ?? (_contratosVentaLineas = CreateObjectSet<ContratosVentaLinea>("ContratosVentaLineas")); }
        }
        private ObjectSet<ContratosVentaLinea> _contratosVentaLineas;
        public ObjectSet<ContratosVentaLineasDiario> ContratosVentaLineasDiarios
        {
            get { return _contratosVentaLineasDiarios  ?? (_contratosVentaLineasDiarios = CreateObjectSet<ContratosVentaLineasDiario>("ContratosVentaLineasDiarios")); }
        }
        private ObjectSet<ContratosVentaLineasDiario> _contratosVentaLineasDiarios;
        public ObjectSet<ContratosVentaLineasIvasImpuesto> ContratosVentaLineasIvasImpuestos
        {
            get { return _contratosVentaLineasIvasImpuestos  ?? (_contratosVentaLineasIvasImpuestos = CreateObjectSet<ContratosVentaLineasIvasImpuesto>("ContratosVentaLineasIvasImpuestos")); }
        }
        private ObjectSet<ContratosVentaLineasIvasImpuesto> _contratosVentaLineasIvasImpuestos;
        public ObjectSet<Control_importaciones_N43> Control_importaciones_N43
        {
            // AddObject on this set puts an entity into this context in the Added state, and
            // SaveChanges on the context inserts it.
            get { return _control_importaciones_N43  ?? (_control_importaciones_N43 = CreateObjectSet<Control_importaciones_N43>("Control_importaciones_N43")); }
        }
        private ObjectSet<Control_importaciones_N43> _control_importaciones_N43;
        public ObjectSet<Denom_origen_variedad_limites> Denom_origen_variedad_limites
        {
            get { return _denom_origen_variedad_limites  ?? (_denom_origen_variedad_limites = CreateObjectSet<Denom_origen_variedad_limites>("Denom_origen_variedad_limites")); }
        }
        private ObjectSet<Denom_origen_variedad_limites> _denom_origen_variedad_limites;
        public ObjectSet<FacturasVentaLinea> FacturasVentaLineas
        {
            // Calling Include on this set returns a new query and leaves the cached set unchanged,
            // so one query's include paths do not carry over to later ones.
            get { return _facturasVentaLineas  ?? (_facturasVentaLineas = CreateObjectSet<FacturasVentaLinea>("FacturasVentaLineas")); }
        }
        private ObjectSet<FacturasVentaLinea> _facturasVentaLineas;
        public ObjectSet<FacturasVentaLineasReparto> FacturasVentaLineasRepartos
        {
            get { return _facturasVentaLineasRepartos  ?? (_facturasVentaLineasRepartos = CreateObjectSet<FacturasVentaLineasReparto>("FacturasVentaLineasRepartos")); }
        }
        private ObjectSet<FacturasVentaLineasReparto> _facturasVentaLineasRepartos;
        public ObjectSet<Hist_fpte_cab> Hist_fpte_cab
        {
            // Here the property, the field suffix and the set name all match. Renaming the
            // property needs no change to the string, but changing the string needs a matching set
            // in the model.
            get { return _hist_fpte_cab  ?? (_hist_fpte_cab = CreateObjectSet<Hist_fpte_cab>("Hist_fpte_cab")); }
        }
        private ObjectSet<Hist_fpte_cab> _hist_fpte_cab;
        public ObjectSet<Hist_fpte_lin> Hist_fpte_lin
        {
            get { return _hist_fpte_lin  ?? (_hist_fpte_lin = CreateObjectSet<Hist_fpte_lin>("Hist_fpte_lin")); }
        }
        private ObjectSet<Hist_fpte_lin> _hist_fpte_lin;
        public ObjectSet<Mensajes_edi> Mensajes_edi
        {
            // Attach on this set adds an existing entity to the context in the Unchanged state.
            get { return _mensajes_edi  ?? (_mensajes_edi = CreateObjectSet<Mensajes_edi>("Mensajes_edi")); }
        }
        private ObjectSet<Mensajes_edi> _mensajes_edi;
        public ObjectSet<Movimientos_N43> Movimientos_N43
        {
            get { return _movimientos_N43  ?? (_movimientos_N43 = CreateObjectSet<Movimientos_N43>("Movimientos_N43")); }
        }
        private ObjectSet<Movimientos_N43> _movimientos_N43;
        public ObjectSet<Patron_impuestos> Patron_impuestos
        {
            // DeleteObject on a set marks a tracked entity as Deleted in this context; the row
            // stays in the database until SaveChanges runs.
            get { return _patron_impuestos  ?? (_patron_impuestos = CreateObjectSet<Patron_impuestos>("Patron_impuestos")); }
        }
        private ObjectSet<Patron_impuestos> _patron_impuestos;
        public ObjectSet<Patron_ivas> Patron_ivas
        {
            get { return _patron_ivas  ?? (_patron_ivas = CreateObjectSet<Patron_ivas>("Patron_ivas")); }
        }
        private ObjectSet<Patron_ivas> _patron_ivas;
        public ObjectSet<Patron_lineas> Patron_lineas
        {
            get { return _patron_lineas  ?? (_patron_lineas = CreateObjectSet<Patron_lineas>("Patron_lineas")); }
        }
        private ObjectSet<Patron_lineas> _patron_lineas;
        public ObjectSet<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            get { return _patron_lineas_impuestos  ?? (_patron_lineas_impuestos = CreateObjectSet<Patron_lineas_impuestos>("Patron_lineas_impuestos")); }
        }
        private ObjectSet<Patron_lineas_impuestos> _patron_lineas_impuestos;
        public ObjectSet<Patron_lineas_lotes> Patron_lineas_lotes
        {
            get { return _patron_lineas_lotes  ?? (_patron_lineas_lotes = CreateObjectSet<Patron_lineas_lotes>("Patron_lineas_lotes")); }
        }
        private ObjectSet<Patron_lineas_lotes> _patron_lineas_lotes;
        public ObjectSet<Patron_repartos> Patron_repartos
        {
            get { return _patron_repartos  ?? (_patron_repartos = CreateObjectSet<Patron_repartos>("Patron_repartos")); }
        }
        private ObjectSet<Patron_repartos> _patron_repartos;
        public ObjectSet<Patron> Patrons
        {
            // The set is named Patrons and holds Patron entities, and the string must keep that
            // spelling.
            get { return _patrons  ?? (_patrons = CreateObjectSet<Patron>("Patrons")); }
        }
        private ObjectSet<Patron> _patrons;
        public ObjectSet<Ped_venta_previo_lineas> Ped_venta_previo_lineas
        {
            // Because the same object is returned on every read, setting MergeOption on this set
            // changes it for every later query made through this property on this context.
            get { return _ped_venta_previo_lineas  ?? (_ped_venta_previo_lineas = CreateObjectSet<Ped_venta_previo_lineas>("Ped_venta_previo_lineas")); }
        }
        private ObjectSet<Ped_venta_previo_lineas> _ped_venta_previo_lineas;
        public ObjectSet<Relacion_Conceptos_propios_banco> Relacion_Conceptos_propios_banco
        {
            // Queries on a set use its merge option, AppendOnly unless it is changed, so entities
            // that are already tracked are not overwritten by values read again.
            get { return _relacion_Conceptos_propios_banco  ?? (_relacion_Conceptos_propios_banco = CreateObjectSet<Relacion_Conceptos_propios_banco>("Relacion_Conceptos_propios_banco")); }
        }
        private ObjectSet<Relacion_Conceptos_propios_banco> _relacion_Conceptos_propios_banco;
        public ObjectSet<Rvc_parcelas_excel> Rvc_parcelas_excel
        {
            get { return _rvc_parcelas_excel  ?? (_rvc_parcelas_excel = CreateObjectSet<Rvc_parcelas_excel>("Rvc_parcelas_excel")); }
        }
        private ObjectSet<Rvc_parcelas_excel> _rvc_parcelas_excel;
        public ObjectSet<Series_albaranes_compra> Series_albaranes_compra
        {
            // Each Series_* property caches its own set, so reading several of them builds one
            // ObjectSet per property, never a shared one.
            get { return _series_albaranes_compra  ?? (_series_albaranes_compra = CreateObjectSet<Series_albaranes_compra>("Series_albaranes_compra")); }
        }
        private ObjectSet<Series_albaranes_compra> _series_albaranes_compra;
        public ObjectSet<Series_albaranes_liq> Series_albaranes_liq
        {
            get { return _series_albaranes_liq  ?? (_series_albaranes_liq = CreateObjectSet<Series_albaranes_liq>("Series_albaranes_liq")); }
        }
        private ObjectSet<Series_albaranes_liq> _series_albaranes_liq;
        public ObjectSet<Series_albaranes_venta> Series_albaranes_venta
        {
            get { return _series_albaranes_venta  ?? (_series_albaranes_venta = CreateObjectSet<Series_albaranes_venta>("Series_albaranes_venta")); }
        }
        private ObjectSet<Series_albaranes_venta> _series_albaranes_venta;
        public ObjectSet<Series_contratos_compra> Series_contratos_compra
        {
            get { return _series_contratos_compra  ?? (_series_contratos_compra = CreateObjectSet<Series_contratos_compra>("Series_contratos_compra")); }
        }
        private ObjectSet<Series_contratos_compra> _series_contratos_compra;
        public ObjectSet<Series_facturas_venta_simpl> Series_facturas_venta_simpl
        {
            get { return _series_facturas_venta_simpl  ?? (_series_facturas_venta_simpl = CreateObjectSet<Series_facturas_venta_simpl>("Series_facturas_venta_simpl")); }
        }
        private ObjectSet<Series_facturas_venta_simpl> _series_facturas_venta_simpl;
        public ObjectSet<Series_liquidaciones> Series_liquidaciones
        {
            get { return _series_liquidaciones  ?? (_series_liquidaciones = CreateObjectSet<Series_liquidaciones>("Series_liquidaciones")); }
        }
        private ObjectSet<Series_liquidaciones> _series_liquidaciones;
        public ObjectSet<Series_presupuestos_venta> Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta  ?? (_series_presupuestos_venta = CreateObjectSet<Series_presupuestos_venta>("Series_presupuestos_venta")); }
        }
        private ObjectSet<Series_presupuestos_venta> _series_presupuestos_venta;
        public ObjectSet<Series_previsiones> Series_previsiones
        {
            get { return _series_previsiones  ?? (_series_previsiones = CreateObjectSet<Series_previsiones>("Series_previsiones")); }
        }
        private ObjectSet<Series_previsiones> _series_previsiones;
        public ObjectSet<Series_safata> Series_safata
        {
            get { return _series_safata  ?? (_series_safata = CreateObjectSet<Series_safata>("Series_safata")); }
        }
        private ObjectSet<Series_safata> _series_safata;
        public ObjectSet<V_Activos> V_Activos
        {
            // The cache lasts as long as this context object, and no code here clears it.
            get { return _v_Activos  ?? (_v_Activos = CreateObjectSet<V_Activos>("V_Activos")); }
        }
        private ObjectSet<V_Activos> _v_Activos;
        public ObjectSet<V_ActivosRepartos> V_ActivosRepartos
        {
            get { return _v_ActivosRepartos  ?? (_v_ActivosRepartos = CreateObjectSet<V_ActivosRepartos>("V_ActivosRepartos")); }
        }
        private ObjectSet<V_ActivosRepartos> _v_ActivosRepartos;
        public ObjectSet<V_AlbaranesCompra> V_AlbaranesCompra
        {
            get { return _v_AlbaranesCompra  ?? (_v_AlbaranesCompra = CreateObjectSet<V_AlbaranesCompra>("V_AlbaranesCompra")); }
        }
        private ObjectSet<V_AlbaranesCompra> _v_AlbaranesCompra;
        public ObjectSet<V_AlbCompraLineasLotes> V_AlbCompraLineasLotes
        {
            get { return _v_AlbCompraLineasLotes  ?? (_v_AlbCompraLineasLotes = CreateObjectSet<V_AlbCompraLineasLotes>("V_AlbCompraLineasLotes")); }
        }
        private ObjectSet<V_AlbCompraLineasLotes> _v_AlbCompraLineasLotes;
        public ObjectSet<V_ALbLiqLinPartEstados> V_ALbLiqLinPartEstados
        {
            // The literal keeps the mixed capitals of V_ALbLiqLinPartEstados exactly as they
            // stand, since it is matched against the model's set name.
            get { return _v_ALbLiqLinPartEstados  ?? (_v_ALbLiqLinPartEstados = CreateObjectSet<V_ALbLiqLinPartEstados>("V_ALbLiqLinPartEstados")); }
        }
        private ObjectSet<V_ALbLiqLinPartEstados> _v_ALbLiqLinPartEstados;
        public ObjectSet<V_AlbVentaLineasLotes> V_AlbVentaLineasLotes
        {
            get { return _v_AlbVentaLineasLotes  ?? (_v_AlbVentaLineasLotes = CreateObjectSet<V_AlbVentaLineasLotes>("V_AlbVentaLineasLotes")); }
        }
        private ObjectSet<V_AlbVentaLineasLotes> _v_AlbVentaLineasLotes;
        public ObjectSet<V_ArchivosRVC> V_ArchivosRVC
        {
            get { return _v_ArchivosRVC  ?? (_v_ArchivosRVC = CreateObjectSet<V_ArchivosRVC>("V_ArchivosRVC")); }
        }
        private ObjectSet<V_ArchivosRVC> _v_ArchivosRVC;
        public ObjectSet<V_ArticulosAgrupaciones> V_ArticulosAgrupaciones
        {
            get { return _v_ArticulosAgrupaciones  ?? (_v_ArticulosAgrupaciones = CreateObjectSet<V_ArticulosAgrupaciones>("V_ArticulosAgrupaciones")); }
        }
        private ObjectSet<V_ArticulosAgrupaciones> _v_ArticulosAgrupaciones;
        public ObjectSet<V_ArticulosEAN> V_ArticulosEAN
        {
            get { return _v_ArticulosEAN  ?? (_v_ArticulosEAN = CreateObjectSet<V_ArticulosEAN>("V_ArticulosEAN")); }
        }
        private ObjectSet<V_ArticulosEAN> _v_ArticulosEAN;
        public ObjectSet<V_ArticulosNombre> V_ArticulosNombre
        {
            get { return _v_ArticulosNombre  ?? (_v_ArticulosNombre = CreateObjectSet<V_ArticulosNombre>("V_ArticulosNombre")); }
        }
        private ObjectSet<V_ArticulosNombre> _v_ArticulosNombre;
        public ObjectSet<V_Campañas> V_Campañas
        {
            // The literal contains ñ and must match the model's set name character for character,
            // so saving this file in an encoding that changes the ñ breaks the lookup.
            get { return _v_Campañas  ?? (_v_Campañas = CreateObjectSet<V_Campañas>("V_Campañas")); }
        }
        private ObjectSet<V_Campañas> _v_Campañas;
        public ObjectSet<V_Centros> V_Centros
        {
            get { return _v_Centros  ?? (_v_Centros = CreateObjectSet<V_Centros>("V_Centros")); }
        }
        private ObjectSet<V_Centros> _v_Centros;
        public ObjectSet<V_ContratosCompra> V_ContratosCompra
        {
            // V_ContratosCompra and the ContratosCompras set above are separate sets with separate
            // caches.
            get { return _v_ContratosCompra  ?? (_v_ContratosCompra = CreateObjectSet<V_ContratosCompra>("V_ContratosCompra")); }
        }
        private ObjectSet<V_ContratosCompra> _v_ContratosCompra;
        public ObjectSet<V_FacVentaLineasLotes> V_FacVentaLineasLotes
        {
            get { return _v_FacVentaLineasLotes  ?? (_v_FacVentaLineasLotes = CreateObjectSet<V_FacVentaLineasLotes>("V_FacVentaLineasLotes")); }
        }
        private ObjectSet<V_FacVentaLineasLotes> _v_FacVentaLineasLotes;
        public ObjectSet<V_FincasMunicipios> V_FincasMunicipios
        {
            get { return _v_FincasMunicipios  ?? (_v_FincasMunicipios = CreateObjectSet<V_FincasMunicipios>("V_FincasMunicipios")); }
        }
        private ObjectSet<V_FincasMunicipios> _v_FincasMunicipios;
        public ObjectSet<V_IvasPersonasArticulos> V_IvasPersonasArticulos
        {
            get { return _v_IvasPersonasArticulos  ?? (_v_IvasPersonasArticulos = CreateObjectSet<V_IvasPersonasArticulos>("V_IvasPersonasArticulos")); }
        }
        private ObjectSet<V_IvasPersonasArticulos> _v_IvasPersonasArticulos;
        public ObjectSet<V_LotesCentroAlmacen> V_LotesCentroAlmacen
        {
            // Using this property inside a LINQ query only references the set; no extra set is
            // created per query, because the field already holds it.
            get { return _v_LotesCentroAlmacen  ?? (_v_LotesCentroAlmacen = CreateObjectSet<V_LotesCentroAlmacen>("V_LotesCentroAlmacen")); }
        }
        private ObjectSet<V_LotesCentroAlmacen> _v_LotesCentroAlmacen;
        public ObjectSet<V_Mov_facturas_venta> V_Mov_facturas_venta
        {
            get { return _v_Mov_facturas_venta  ?? (_v_Mov_facturas_venta = CreateObjectSet<V_Mov_facturas_venta>("V_Mov_facturas_venta")); }
        }
        private ObjectSet<V_Mov_facturas_venta> _v_Mov_facturas_venta;
        public ObjectSet<V_MovimientosN43Descripciones> V_MovimientosN43Descripciones
        {
            get { return _v_MovimientosN43Descripciones  ?? (_v_MovimientosN43Descripciones = CreateObjectSet<V_MovimientosN43Descripciones>("V_MovimientosN43Descripciones")); }
        }
        private ObjectSet<V_MovimientosN43Descripciones> _v_MovimientosN43Descripciones;
        public ObjectSet<V_Municipios> V_Municipios
        {
            get { return _v_Municipios  ?? (_v_Municipios = CreateObjectSet<V_Municipios>("V_Municipios")); }
        }
        private ObjectSet<V_Municipios> _v_Municipios;
        public ObjectSet<V_Operarios> V_Operarios
        {
            get { return _v_Operarios  ?? (_v_Operarios = CreateObjectSet<V_Operarios>("V_Operarios")); }
        }
        private ObjectSet<V_Operarios> _v_Operarios;
        public ObjectSet<V_PedVentaDatosExpedicion> V_PedVentaDatosExpedicion
        {
            get { return _v_PedVentaDatosExpedicion  ?? (_v_PedVentaDatosExpedicion = CreateObjectSet<V_PedVentaDatosExpedicion>("V_PedVentaDatosExpedicion")); }
        }
        private ObjectSet<V_PedVentaDatosExpedicion> _v_PedVentaDatosExpedicion;
        public ObjectSet<V_Proyectos> V_Proyectos
        {
            // If CreateObjectSet throws, the assignment never happens and the field stays null, so
            // the next read of the property tries again.
            get { return _v_Proyectos  ?? (_v_Proyectos = CreateObjectSet<V_Proyectos>("V_Proyectos")); }
        }
        private ObjectSet<V_Proyectos> _v_Proyectos;
        public ObjectSet<V_ProyectosArticulos> V_ProyectosArticulos
        {
            get { return _v_ProyectosArticulos  ?? (_v_ProyectosArticulos = CreateObjectSet<V_ProyectosArticulos>("V_ProyectosArticulos")); }
        }
        private ObjectSet<V_ProyectosArticulos> _v_ProyectosArticulos;
        public ObjectSet<V_ProyectosPersonasContactos> V_ProyectosPersonasContactos
        {
            // This is the last set of the group. A new set follows the same shape: a getter-only
            // property with its own type, a private field and its own name string.
            get { return _v_ProyectosPersonasContactos  ?? (_v_ProyectosPersonasContactos = CreateObjectSet<V_ProyectosPersonasContactos>("V_ProyectosPersonasContactos")); }
        }
        private ObjectSet<V_ProyectosPersonasContactos> _v_ProyectosPersonasContactos;
    }
}
