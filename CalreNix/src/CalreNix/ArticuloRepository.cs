/*
 * Data access for articles (Articulo): single and bulk lookups, paged text search, saving with an
 * audit entry and an optional copy into a second database, sales tariff recalculation,
 * maximum-stock estimates, tariff listings and new-code proposals. Queries take three paths: the
 * base Repository's ObjectSet over the context given to the constructor, the lazily created
 * Entities exposed as db and built from variablesConexion.CadenaConexio, and DataManager for raw
 * DataSets, parameters and auditing. Most results for callers are wrapped in ObjGlobal, which
 * carries Estado, Mensaje and a serialized payload, and several methods catch exceptions and
 * report them there instead of throwing. GetWPages and GetWPag build the same Entity SQL filter,
 * so the page count matches the pages served.
 */
namespace CalreNix {
    using BelteFen;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Aplicacion;
    using System.Text;
    using SD = System.Data;
    using Globales;
    using Mapster;
    using System.Reflection;
    using System.Transactions;

    /// <summary>
    /// Repository for Articulo built on Repository&lt;Articulo&gt;. It overrides the base's paging,
    /// lookup, update and free-number hooks and adds article-specific queries. Its only state is
    /// the connection variables and two lazily built helpers, so one instance keeps the same
    /// Entities context for its whole life.
    /// </summary>
    public class ArticuloRepository : Repository<Articulo> {

        /// <summary>
        /// Backing field for db. It stays null until db is first read, and after that it holds the
        /// cached context.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The context goes to the base class, where GetById reads it through ObjectSet. aux
        /// supplies the connection strings that db, dataManager and the copy to the second database
        /// read.
        /// </summary>
        public ArticuloRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }
        /// <summary>
        /// Connection settings. The default instance from the initializer is replaced by the
        /// constructor argument, so after construction this field holds aux.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// An Entities context separate from the base context. The first get creates it from
        /// CadenaConexio and later gets return that same instance. The setter lets a caller supply
        /// its own context, and setting null makes the next get build a new one.
        /// </summary>
        public Entities db {
            get {
                if (_db != null) {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set {
                _db = value;
            }
        }
        /// <summary>
        /// Holds the last DataManager handed out by the getter or given through the setter.
        /// </summary>
        public DataManager _dataManager;
        public DataManager dataManager {
            get {
                // Each get builds a new DataManager from variablesConexion and stores it here. A
                // value given through the setter is therefore replaced on the next read, and the
                // instance state of one DataManager does not carry over to the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Returns the images of the component articles in the cost breakdowns that belong to one
        /// technical sheet, as a List&lt;ImageClass&gt; serialized inside an ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal GetListImageClass_By_FT(string codigoFT) {
            ObjGlobal obj = new ObjGlobal();
            try {
                // Joining header to lines yields every component (Fk_articulo_inferior). The left
                // joins to Articulos and Articulos_imagenes are narrowed by I.Articulo IS NOT
                // NULL, so a component without an image drops out and a component with several
                // images gives one row per image. NEWID() gives every row a new GUID as Id_Foto on
                // each call, so the ids change from one call to the next.
                string strSql = @"select A.Descripcion as Nombre,I.Imagen as ImageArray,NEWID() as Id_Foto FROM Escandallo_cabecera C INNER JOIN Escandallo_linea L ON C.Id=L.Fk_escandallo_cabecera
                    LEFT OUTER JOIN Articulos A ON L.Fk_articulo_inferior = A.Codigo LEFT OUTER JOIN Articulos_imagenes I ON A.Codigo = I.Articulo
                    where I.Articulo IS NOT NULL AND C.Fk_ficha_tecnica = @codigoFT";
                // ExecuteStoreQuery maps the columns Nombre, ImageArray and Id_Foto onto
                // ImageClass properties by name. A null codigoFT is sent as an empty string rather
                // than as a null parameter value.
                List<ImageClass> resultado = db.ExecuteStoreQuery<ImageClass>(strSql, new System.Data.SqlClient.SqlParameter("@codigoFT", codigoFT ?? string.Empty)).ToList();

                // Estado is true even when the list is empty, so Estado alone does not tell
                // whether any image was found.
                obj.Estado = true;
                obj.Serializa<List<ImageClass>>(resultado);
            } catch (Exception ex) {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;
        }
        /// <summary>
        /// Returns a DataSet with one table, named Articulos, holding every row of
        /// V_ArticulosNombre plus an Orden column. ROW_NUMBER over (SELECT 1) numbers the rows in
        /// whatever order the server returns them, so Orden is a 1-based sequence and not a sort on
        /// any column.
        /// </summary>
        public System.Data.DataSet GetDatasetV_ArticulosNombreByCondiciones(ArticulosCondicion condicion) {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = dataManager.TornaDataSetConsulta("SELECT ROW_NUMBER() OVER (ORDER BY (SELECT 1)) as Orden,* FROM V_ArticulosNombre");
            // Sets the table name to Articulos whatever name TornaDataSetConsulta gave it. Code
            // that reads this DataSet by table name depends on that name.
            ds.Tables[0].TableName = "Articulos";
            return ds;
        }
        /// <summary>
        /// Looks up through the base ObjectSet, not db, so the returned entity belongs to the
        /// constructor's context. SingleOrDefault returns null when nothing matches and throws if
        /// more than one row has the code.
        /// </summary>
        public Articulo GetById(string Codigo) {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        /// <summary>
        /// Loads one article with its related references and collections eagerly, including nested
        /// paths such as Articulos_kits.Articulo1, Articulos_impuestos.Impuesto and
        /// Articulos_agrupaciones.Articulos_grupos. The graph is therefore filled by this query
        /// rather than by later loads.
        /// </summary>
        public Articulo GetByIdIncludeDefault(string codigo) {
            // A null code returns a new empty Articulo instead of null. A non-null code that
            // matches nothing returns null.
            if (codigo != null) {
                return db.Articulos.Include("Art_almazara")
                            .Include("Articulos_kits").Include("Articulos_kits.Articulo1")
                            .Include("Articulos_centros").Include("Art_bodega")
                            .Include("Art_fruta_dulce").Include("Art_fruta_seca")
                            .Include("Articulos_referencia_persona").Include("Art_huerta")
                            .Include("Art_suministros").Include("Articulos_impuestos")
                            .Include("Articulos_impuestos.Impuesto").Include("Articulos_agrupaciones").Include("Articulos_agrupaciones.Articulos_grupos").Include("Articulos_campos_usuario")
                            .Include("Articulos_imagenes").Include("Articulos_codigos_barras").SingleOrDefault(e => e.Codigo == codigo);
            } else {
                return new Articulo();
            }
        }
        /// <summary>
        /// Loads the matching row through db and reports whether one was found. SingleOrDefault
        /// throws if more than one row has the code.
        /// </summary>
        public bool Existe(string Codigo) {
            var query = db.Articulos.SingleOrDefault(e => e.Codigo == Codigo);
            return (query != null);
        }
        /// <summary>
        /// Returns the article's Art_sello_do flag, or false when the code is unknown.
        /// </summary>
        public bool EsUnSello(string Codigo) {
            var query = db.Articulos.FirstOrDefault(x => x.Codigo == Codigo);
            if (query != null) {
                return query.Art_sello_do;
            }
            return false;
        }
        /// <summary>
        /// Contains over the list is translated into an IN condition on Codigo, so all matching
        /// articles come back in one query. Codes with no article are simply absent, and row order
        /// follows the database.
        /// </summary>
        public List<Articulo> Articulos_GetByIds(List<string> codigosArticulo) {
            return db.Articulos.Where(x => codigosArticulo.Contains(x.Codigo)).ToList();
        }
        /// <summary>
        /// The auxCodigo != null test sits inside the predicate. A null auxCodigo therefore matches
        /// no row and the method returns null, instead of comparing the column against null.
        /// </summary>
        public Articulo GetByAuxCodigo(string auxCodigo) {
            var query = db.Articulos.FirstOrDefault(x => (auxCodigo != null && x.Aux_codigo == auxCodigo));
            if (query == null) {
                query = null;
            }
            return query;
        }
        /// <summary>
        /// Returns zero both when the code is unknown and when Peso_teorico is null, so a zero
        /// result cannot be told apart from a real weight of zero.
        /// </summary>
        public Decimal Articulo_GetPesoTeoricoById(string codigo) {
            var query = db.Articulos.FirstOrDefault(x => (x.Codigo == codigo));
            if (query == null) {
                return Decimal.Zero;
            }
            return query.Peso_teorico.GetValueOrDefault();
        }

        /// <summary>
        /// Counts the articles that match the search and returns how many pages of
        /// VariablesGlobales.TAMAÑO_PAG rows they fill. The predicate is Entity SQL for
        /// ObjectQuery.Where: it is the row alias and || means OR. sqlWhere is searched as a
        /// substring in every listed column. sqlAnd, when given, is an extra condition written from
        /// a property name onward.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd) {
            string sql_Where = "";
            List<System.Data.Objects.ObjectParameter> parametros = new List<System.Data.Objects.ObjectParameter>();
            try {
                // Example: sqlWhere ABC with sqlAnd "Estado = 1" gives (it.Estado = 1 AND (
                // it.Codigo LIKE @filtro || ... )) with @filtro set to %ABC%. Without sqlAnd, the
                // OR chain stands alone.
                if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                    // The search text is wrapped in % on both sides and passed as the filtro
                    // parameter, so it matches anywhere in a value and is not spliced into the
                    // query text. Any % or _ typed into the search still acts as a LIKE wildcard.
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // sqlAnd is appended to the text as written with the prefix it., so it must
                    // start with an Articulo property name.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "(it." + sqlAnd + " AND (";
                    sql_Where += "  it.Codigo LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion LIKE @filtro";
                    sql_Where += "  ||  it.Tipo_seccion LIKE @filtro";
                    // Non-string columns are cast to System.String so LIKE can test them as text.
                    // For example, a stored value of 21 matches the search 2.
                    sql_Where += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion_abreviada LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cuenta_compras LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cuenta_ventas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_almacen_entradas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_almacen_salidas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_entrada AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_salida AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fito_categoria AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fito_registro LIKE @filtro";
                    sql_Where += "  ||  it.Tags LIKE @filtro";
                    sql_Where += "  ||  it.Aux_codigo LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_envase LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_calibre AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_proveedor_habitual LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_dto_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_dto_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Notas LIKE @filtro";
                    sql_Where += "  ||  it.Notas_internas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_secundario LIKE @filtro";
                    sql_Where += "  ||  it.Lote_por_defecto_compras LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_existencias LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_var_existencias LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_activo LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_amort_acumulada LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_deterioro LIKE @filtro";
                    sql_Where += "  ||  it.Fk_denom_origen_variedad LIKE @filtro";
                    sql_Where += "  ||  it.Fk_color LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_cobertura_estoc_max AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_dosis AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_codigo_arancelario LIKE @filtro";
                    sql_Where += "  ||  it.Color_referencia LIKE @filtro";
                    sql_Where += "  ||  it.Usuario LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_CN LIKE @filtro";
                    sql_Where += "  ||  it.Epigrafe_IIEE LIKE @filtro";
                    sql_Where += "  ||  it.Subepigrafe_clave_IIEE LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_caducidad AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_marca AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_entrada_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_salida_en_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_habitual AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_categoria_libro_habitual LIKE @filtro";
                    sql_Where += "  ||  it.Fk_art_agrup_autoconsumo LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_iva_autoconsumo AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion_caja LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Regularizacion_maxima AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_articulo_referencia_coste LIKE @filtro";
                    sql_Where += "  ||  it.Silicie_clave_producto LIKE @filtro";
                    sql_Where += "  ||  it.Silicie_epigrafe_producto LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_muestra_bascula LIKE @filtro";
                    sql_Where += "  ||  it.Fk_art_agrup_calc_primas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_comisiones_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_comisiones_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Unidades_optimas_produccion AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_epigrafe LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_nc LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_desc_comercial LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_categoria_vino LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_externo_tipo_emb LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_interno_tipo_emb LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_externo_tipo_emb_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_fiscal_producto_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_nc_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_zona_vinicola LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_operacion_vino_1 LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_seccion_obligada AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Reto_formulado LIKE @filtro";
                    sql_Where += "  ||  it.Reto_nombre_oficial LIKE @filtro";
                    sql_Where += "  ||  it.Reto_titular LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cliente_habitual LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_bloqueo_utilizacion AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_serie_copage_desde_cosechas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_serie_ped_venta LIKE @filtro";
                    sql_Where += "  ||  it.Ruta_hc LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_caja LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_palet LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE @filtro";
                    sql_Where += "  ||  it.Desc_tipo_prod_etiq_caja LIKE @filtro";
                    sql_Where += "  ||  it.Especie LIKE @filtro";
                    sql_Where += "  ||  it.Categoria LIKE @filtro";
                    sql_Where += "  ||  it.rpt_etiqueta_palet LIKE @filtro";
                    sql_Where += "  ||  it.Texto_alb_fac LIKE @filtro";
                    sql_Where += "  ||  it.Desc_SAP LIKE @filtro";
                    sql_Where += "  ||  it.Unidades_venta LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad1 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad2 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad3 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin1 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin2 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin3 LIKE @filtro";
                    sql_Where += "  ||  it.Reto_carga_maxima_vehiculo LIKE @filtro";
                    sql_Where += "  ||  it.Reto_codigo_UN LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Reto_cantidad_1_1_3_6 AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Tipo_gas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Inventario_ciclico_dias AS System.String) LIKE @filtro";
                    // Closes both the inner OR group and the outer group around sqlAnd opened
                    // above.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "))";
                } else {
                    // Without search text the filter is sqlAnd alone, or 1=1 so that every article
                    // is counted when neither argument is given.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "(it." + sqlAnd + ")";
                    else sql_Where = "1=1";
                }
                // Where(string, ObjectParameter[]) applies the Entity SQL text. The parameter list
                // is empty when there is no search text, which is also the only case where @filtro
                // does not appear in the text.
                int nRegistros = db.Articulos.Where(sql_Where, parametros.ToArray()).Count();
                // Ceiling division. With a page size of 20, 45 rows give 45 / 20 = 2 plus 1 for
                // the remainder, so 3 pages; 40 rows give exactly 2 pages; 0 rows give 0 pages.
                return (nRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? (nRegistros / VariablesGlobales.TAMAÑO_PAG) : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Returns one page of articles as a serialized List&lt;Articulo&gt;, using the same filter
        /// text that GetWPages counts with. Any change to the column list must be made in both
        /// methods so the page count stays in line with the pages served. nPag is zero-based.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd) {
            string sql_Where = "";
            List<System.Data.Objects.ObjectParameter> parametros = new List<System.Data.Objects.ObjectParameter>();
            try {
                if (!string.IsNullOrWhiteSpace(sqlWhere)) {
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Same shape as in GetWPages: sqlAnd wraps the OR chain as (it.<sqlAnd> AND (
                    // ... )), and the search text reaches the query only through @filtro.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "(it." + sqlAnd + " AND (";
                    sql_Where += "  it.Codigo LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion LIKE @filtro";
                    sql_Where += "  ||  it.Tipo_seccion LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion_abreviada LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cuenta_compras LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cuenta_ventas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_almacen_entradas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_almacen_salidas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_entrada AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_salida AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fito_categoria AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fito_registro LIKE @filtro";
                    sql_Where += "  ||  it.Tags LIKE @filtro";
                    sql_Where += "  ||  it.Aux_codigo LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_envase LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_calibre AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_proveedor_habitual LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_dto_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_dto_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Notas LIKE @filtro";
                    sql_Where += "  ||  it.Notas_internas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_secundario LIKE @filtro";
                    sql_Where += "  ||  it.Lote_por_defecto_compras LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_existencias LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_var_existencias LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_activo LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_amort_acumulada LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cc_deterioro LIKE @filtro";
                    sql_Where += "  ||  it.Fk_denom_origen_variedad LIKE @filtro";
                    sql_Where += "  ||  it.Fk_color LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_cobertura_estoc_max AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_dosis AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_codigo_arancelario LIKE @filtro";
                    sql_Where += "  ||  it.Color_referencia LIKE @filtro";
                    sql_Where += "  ||  it.Usuario LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_CN LIKE @filtro";
                    sql_Where += "  ||  it.Epigrafe_IIEE LIKE @filtro";
                    sql_Where += "  ||  it.Subepigrafe_clave_IIEE LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_caducidad AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_marca AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_entrada_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_salida_en_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_libro_habitual AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_categoria_libro_habitual LIKE @filtro";
                    sql_Where += "  ||  it.Fk_art_agrup_autoconsumo LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_iva_autoconsumo AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Descripcion_caja LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Regularizacion_maxima AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_articulo_referencia_coste LIKE @filtro";
                    sql_Where += "  ||  it.Silicie_clave_producto LIKE @filtro";
                    sql_Where += "  ||  it.Silicie_epigrafe_producto LIKE @filtro";
                    sql_Where += "  ||  it.Codigo_muestra_bascula LIKE @filtro";
                    sql_Where += "  ||  it.Fk_art_agrup_calc_primas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_comisiones_ventas AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_grupo_comisiones_compras AS System.String) LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Unidades_optimas_produccion AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_epigrafe LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_nc LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_desc_comercial LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_categoria_vino LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_externo_tipo_emb LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_interno_tipo_emb LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_emp_externo_tipo_emb_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_fiscal_producto_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_codigo_nc_exp LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_zona_vinicola LIKE @filtro";
                    sql_Where += "  ||  it.Emcs_operacion_vino_1 LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Fk_seccion_obligada AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Reto_formulado LIKE @filtro";
                    sql_Where += "  ||  it.Reto_nombre_oficial LIKE @filtro";
                    sql_Where += "  ||  it.Reto_titular LIKE @filtro";
                    sql_Where += "  ||  it.Fk_cliente_habitual LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Dias_bloqueo_utilizacion AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Fk_serie_copage_desde_cosechas LIKE @filtro";
                    sql_Where += "  ||  it.Fk_serie_ped_venta LIKE @filtro";
                    sql_Where += "  ||  it.Ruta_hc LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_caja LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_palet LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE @filtro";
                    sql_Where += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE @filtro";
                    sql_Where += "  ||  it.Desc_tipo_prod_etiq_caja LIKE @filtro";
                    sql_Where += "  ||  it.Especie LIKE @filtro";
                    sql_Where += "  ||  it.Categoria LIKE @filtro";
                    sql_Where += "  ||  it.rpt_etiqueta_palet LIKE @filtro";
                    sql_Where += "  ||  it.Texto_alb_fac LIKE @filtro";
                    sql_Where += "  ||  it.Desc_SAP LIKE @filtro";
                    sql_Where += "  ||  it.Unidades_venta LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad1 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad2 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad3 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin1 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin2 LIKE @filtro";
                    sql_Where += "  ||  it.Periodo_inactividad_fin3 LIKE @filtro";
                    sql_Where += "  ||  it.Reto_carga_maxima_vehiculo LIKE @filtro";
                    sql_Where += "  ||  it.Reto_codigo_UN LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Reto_cantidad_1_1_3_6 AS System.String) LIKE @filtro";
                    sql_Where += "  ||  it.Tipo_gas LIKE @filtro";
                    sql_Where += "  ||  CAST( it.Inventario_ciclico_dias AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "))";

                } else {
                    // Without search text, only sqlAnd filters the rows, or 1=1 when there is no
                    // sqlAnd, which returns pages over all articles.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql_Where += "(it." + sqlAnd + ")";
                    else sql_Where = "1=1";
                }
                // Ordering by Codigo gives Skip and Take a fixed sequence. Page nPag covers rows
                // TAMAÑO_PAG × nPag + 1 through TAMAÑO_PAG × (nPag + 1); for example, nPag 2 with
                // 20 rows per page gives rows 41 to 60. A page past the end yields an empty list.
                var query = db.Articulos.Where(sql_Where, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new Globales.ObjGlobal();
                // ToList runs the query before serializing. Estado is not set on this result.
                obj.Serializa<List<Articulo>>(query.ToList<Articulo>());
                return obj;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Deserializes the Articulo from the ObjGlobal and checks only its Codigo; the other
        /// fields of the sent object are not read.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux) {
            Articulo articulo = aux.DeSerializa<Articulo>();
            return Existe(articulo.Codigo);
        }
        /// <summary>
        /// Fetches the article whose Codigo matches the one in the request. Estado is set true and
        /// the article serialized only when a row is found. When none is found, the new ObjGlobal
        /// comes back with no payload and Estado untouched. On an exception, Estado is false and
        /// the message is attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj) {
            ObjGlobal resultado = new ObjGlobal();
            try {
                Articulo articulo = obj.DeSerializa<Articulo>();
                var query = db.Articulos.FirstOrDefault(e => e.Codigo == articulo.Codigo);
                if (query != null) {
                    resultado.Estado = true;
                    resultado.Serializa<Articulo>(query);
                    return resultado;
                }
            } catch (Exception ex) {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
        /// <summary>
        /// Deserializes the article and hands it to UpdateArticulo, which performs the whole save.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj) {
            Articulo Articulo = obj.DeSerializa<Articulo>();
            return UpdateArticulo(Articulo);
        }
        /// <summary>
        /// Saves an article, new or changed as recorded by its self-tracking ChangeTracker, in two
        /// stages. Stage one runs inside a TransactionScope: it registers new tags, writes an audit
        /// entry, adjusts some fields and applies the changes, and any failure returns at once with
        /// Estado false. Stage two runs only after stage one succeeds: it copies the article into
        /// the database named by Parametros.BDD_Alta_Articulos when the code is missing there. Its
        /// errors go to LiteralList and leave Estado as it was.
        /// </summary>
        public ObjGlobal UpdateArticulo(Articulo art) {
            var resultado = new ObjGlobal();
            // Uses a context of its own, disposed at the end, so this save does not touch the
            // cached db context.
            using (Entities context = new Entities(dataManager.Variables.CadenaConexio)) {
                // Loads all existing tag descriptions so only new tags are passed on. Example:
                // Tags "a;;b" with a already known gives ["b"]; the empty piece between the
                // semicolons is dropped.
                var tagsDesc = context.Tags_descripciones.Select(x => x.Descripcion).ToList();
                List<string> tags = (!string.IsNullOrEmpty(art.Tags) ? art.Tags.Split(';').ToList() : new List<string>()).Where(x => (!string.IsNullOrEmpty(x) && !tagsDesc.Contains(x))).ToList();
                // Complete is called only at the end of the try block. On either catch path, the
                // scope is disposed without it and the transaction is not committed.
                using (TransactionScope transaction = new TransactionScope()) {
                    try {
                        // The tags repository receives this same context and the same connection
                        // variables.
                        Tags_descripcionesRepository tagsRepo = new Tags_descripcionesRepository(context, dataManager.Variables);
                        tagsRepo.saveTags(tags, context);
                        // The audit payload is the incoming article mapped to ArticulosDto with
                        // the MC_Docs Mapster config. ReferenceHandler.Preserve writes $id/$ref
                        // markers, so cycles in the object graph do not stop serialization.
                        string objAnterior = System.Text.Json.JsonSerializer.Serialize(
                          art.Adapt<ArticulosDto>(MapsterConfigClass.MC_Docs),
                          new System.Text.Json.JsonSerializerOptions { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve }
                        );
                        // The audit entry is written before the article is applied and saved.
                        dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Actualizar,
                            Globales.TipoObjeto.Articulo.ToString(), AuditoriaTipoAccion.Modificar, "Guardar" + " artículo " + art.Codigo + " - " + art.Descripcion, "", objAnterior);
                        //comprobamos que existe el proveedor en el articulo
                        if (art.Fk_proveedor_habitual.HasValue()) {
                            // A habitual supplier code with no matching Personas row is cleared
                            // instead of being saved.
                            var datoProveedor = context.Personas.Any(x => x.Codigo == art.Fk_proveedor_habitual);
                            if (!datoProveedor) {
                                art.Fk_proveedor_habitual = null;
                            }
                        }
                        // A new article with no EMCS commercial description takes its Descripcion
                        // as that description.
                        if (art.ChangeTracker.State == ObjectState.Added && art.Emcs_desc_comercial.IsNullOrEmptyOrWhiteSpace()) art.Emcs_desc_comercial = art.Descripcion;

                        // For each tax row being added, the Impuesto navigation is removed while
                        // Codigo_impuesto is kept. The code is held aside because nulling the
                        // navigation can clear the key, and tracking is paused so the edit is not
                        // recorded. Only the key then goes to ApplyChanges.
                        for (int i = 0; i < art.Articulos_impuestos.Count; i++) {
                            var item = art.Articulos_impuestos[i];
                            if (item.ChangeTracker.State == ObjectState.Added) {
                                var codImp = item.Codigo_impuesto;
                                item.StopTracking();
                                item.Impuesto = null;
                                item.Codigo_impuesto = codImp;
                                item.StartTracking();
                            }
                        }
                        // Completar derives the three lot-selection settings (Ventas, Tpv,
                        // Compras) from Estado_inventario and their current values. The results
                        // overwrite the article's fields before saving.
                        SeleccionLotesArticulo ArtSeleccLote = SeleccionLotesArticuloHelper.Completar(art.Estado_inventario, art.Seleccion_lotes, art.Seleccion_lotes_tpv, art.Seleccion_lotes_compras);
                        art.Seleccion_lotes = ArtSeleccLote.Ventas;
                        art.Seleccion_lotes_tpv = ArtSeleccLote.Tpv;
                        art.Seleccion_lotes_compras = ArtSeleccLote.Compras;

                        // ApplyChanges replays the states recorded in the article graph onto the
                        // context, and SaveChanges writes them. Both run inside the scope.
                        context.Articulos.ApplyChanges(art);
                        context.SaveChanges();
                        resultado.Estado = true;
                        resultado.Mensaje = "Artículo actualizada correctamente";
                        transaction.Complete();
                    } catch (OptimisticConcurrencyException oce) {
                        resultado.Estado = false;
                        resultado.Mensaje = "Concurrencia";
                        return resultado;
                    } catch (Exception ex) {
                        // Any other error returns the message followed by the inner message after
                        // " - ". On both error paths, the copy stage is skipped.
                        resultado.Estado = false;
                        string mensaje = ex.Message;
                        mensaje += (ex.InnerException != null) ? " - " + ex.InnerException.Message : string.Empty;
                        resultado.Mensaje = mensaje;
                        return resultado;
                    }
                }
                // Runs after the scope has been disposed, so writes made here are outside the
                // transaction above and cannot undo the main save.
                try {
                    // Only the first Parametros row is read. If there is none, reading
                    // BDD_Alta_Articulos throws and the catch below records this as a copy error.
                    Parametro Parametro = context.Parametros.FirstOrDefault();
                    // An empty or whitespace BDD_Alta_Articulos turns the copy off.
                    if (Parametro.BDD_Alta_Articulos.IsNullOrEmptyOrWhiteSpace() == false) {
                        // Passes the target database name to SetDatabase_BDAux, then builds
                        // contextAux from variablesConexion.CadenaConexio_BDAux.
                        dataManager.SetDatabase_BDAux(Parametro.BDD_Alta_Articulos);

                        Entities contextAux = new Entities(variablesConexion.CadenaConexio_BDAux);
                        // The copy happens only if the target has no article with this code, so an
                        // existing article there is never updated. Saving an article that was
                        // already copied does nothing at this step.
                        if (!contextAux.Articulos.Any(x => x.Codigo == art.Codigo)) {
                            // The clone is marked Added and tracking is stopped, so the field
                            // clears below are not recorded and ApplyChanges inserts the clone as
                            // a new row in the target.
                            Articulo newObj = Globales.Funciones.Clone<Articulo>(art);
                            newObj.MarkAsAdded().StopTracking();
                            // Each foreign key of the clone is checked against the target database
                            // and set to null when the referenced code is missing there, so the
                            // insert does not fail on a reference that exists only in the source.
                            // Example: Fk_marca 7 with no Marcas row 7 in the target is saved as
                            // null.
                            if (newObj.Fk_almacen_entradas != null) {
                                if (!contextAux.Almacenes.Any(x => x.Codigo == newObj.Fk_almacen_entradas)) {
                                    newObj.Fk_almacen_entradas = null;
                                }
                            }
                            if (newObj.Fk_almacen_salidas != null) {
                                if (!contextAux.Almacenes.Any(x => x.Codigo == newObj.Fk_almacen_salidas)) {
                                    newObj.Fk_almacen_salidas = null;
                                }
                            }
                            if (newObj.Fk_art_agrup_autoconsumo != null) {
                                if (!contextAux.Articulos.Any(x => x.Codigo == newObj.Fk_art_agrup_autoconsumo)) {
                                    newObj.Fk_art_agrup_autoconsumo = null;
                                }
                            }
                            if (newObj.Fk_envase != null) {
                                if (!contextAux.Articulos.Any(x => x.Codigo == newObj.Fk_envase)) {
                                    newObj.Fk_envase = null;
                                }
                            }
                            if (newObj.Fk_grupo_dto_compras != null) {
                                if (!contextAux.Articulos_grupos_dto.Any(x => x.Codigo == newObj.Fk_grupo_dto_compras)) {
                                    newObj.Fk_grupo_dto_compras = null;
                                }
                            }
                            if (newObj.Fk_grupo_dto_ventas != null) {
                                if (!contextAux.Articulos_grupos_dto.Any(x => x.Codigo == newObj.Fk_grupo_dto_ventas)) {
                                    newObj.Fk_grupo_dto_ventas = null;
                                }
                            }
                            if (newObj.Fk_articulo_tipo != null) {
                                if (!contextAux.Articulos_tipos.Any(x => x.Codigo == newObj.Fk_articulo_tipo)) {
                                    newObj.Fk_articulo_tipo = null;
                                }
                            }
                            if (newObj.Fk_cuenta_compras != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cuenta_compras)) {
                                    newObj.Fk_cuenta_compras = null;
                                }
                            }
                            if (newObj.Fk_cuenta_ventas != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cuenta_ventas)) {
                                    newObj.Fk_cuenta_ventas = null;
                                }
                            }
                            if (newObj.Fk_cuenta_devoluciones_compras != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cuenta_devoluciones_compras)) {
                                    newObj.Fk_cuenta_devoluciones_compras = null;
                                }
                            }
                            if (newObj.Fk_cuenta_devoluciones_ventas != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cuenta_devoluciones_ventas)) {
                                    newObj.Fk_cuenta_devoluciones_ventas = null;
                                }
                            }
                            if (newObj.Fk_grupo_calibre != null) {
                                if (!contextAux.Calibres_grupos.Any(x => x.Codigo == newObj.Fk_grupo_calibre)) {
                                    newObj.Fk_grupo_calibre = null;
                                }
                            }
                            if (newObj.Fito_categoria != null) {
                                if (!contextAux.Cat_fitosanitarios.Any(x => x.Codigo == newObj.Fito_categoria)) {
                                    newObj.Fito_categoria = null;
                                }
                            }
                            if (newObj.Fk_cc_activo != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cc_activo)) {
                                    newObj.Fk_cc_activo = null;
                                }
                            }
                            if (newObj.Fk_cc_amort_acumulada != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cc_amort_acumulada)) {
                                    newObj.Fk_cc_amort_acumulada = null;
                                }
                            }
                            if (newObj.Fk_cc_deterioro != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cc_deterioro)) {
                                    newObj.Fk_cc_deterioro = null;
                                }
                            }
                            if (newObj.Fk_cc_existencias != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cc_existencias)) {
                                    newObj.Fk_cc_existencias = null;
                                }
                            }
                            if (newObj.Fk_cc_var_existencias != null) {
                                if (!contextAux.Asientos_cuentas_contables.Any(x => x.Codigo == newObj.Fk_cc_var_existencias)) {
                                    newObj.Fk_cc_var_existencias = null;
                                }
                            }
                            if (newObj.Fk_centro_habitual != null) {
                                if (!contextAux.Centros.Any(x => x.Codigo == newObj.Fk_centro_habitual)) {
                                    newObj.Fk_centro_habitual = null;
                                }
                            }
                            if (newObj.Fk_codigo_arancelario != null) {
                                if (!contextAux.Codigos_arancelarios.Any(x => x.Codigo == newObj.Fk_codigo_arancelario)) {
                                    newObj.Fk_codigo_arancelario = null;
                                }
                            }
                            if (newObj.Fk_color != null) {
                                if (!contextAux.Libros_color.Any(x => x.Codigo == newObj.Fk_color)) {
                                    newObj.Fk_color = null;
                                }
                            }
                            if (newObj.Fk_grupo_comisiones_compras != null) {
                                if (!contextAux.Articulos_grupos_comisiones.Any(x => x.Codigo == newObj.Fk_grupo_comisiones_compras)) {
                                    newObj.Fk_grupo_comisiones_compras = null;
                                }
                            }
                            if (newObj.Fk_grupo_comisiones_ventas != null) {
                                if (!contextAux.Articulos_grupos_comisiones.Any(x => x.Codigo == newObj.Fk_grupo_comisiones_ventas)) {
                                    newObj.Fk_grupo_comisiones_ventas = null;
                                }
                            }
                            if (newObj.Fk_do != null) {
                                if (!contextAux.Denom_origen.Any(x => x.Codigo == newObj.Fk_do)) {
                                    newObj.Fk_do = null;
                                }
                            }
                            if (newObj.Fk_articulo_agrupacion != null) {
                                if (!contextAux.Articulos.Any(x => x.Codigo == newObj.Fk_articulo_agrupacion)) {
                                    newObj.Fk_articulo_agrupacion = null;
                                }
                            }
                            if (newObj.Fk_art_agrup_calc_primas != null) {
                                if (!contextAux.Articulos.Any(x => x.Codigo == newObj.Fk_art_agrup_calc_primas)) {
                                    newObj.Fk_art_agrup_calc_primas = null;
                                }
                            }
                            if (newObj.Fk_articulo_referencia_coste != null) {
                                if (!contextAux.Articulos.Any(x => x.Codigo == newObj.Fk_articulo_referencia_coste)) {
                                    newObj.Fk_articulo_referencia_coste = null;
                                }
                            }
                            if (newObj.Fk_categoria_libro_habitual != null) {
                                if (!contextAux.Libros_categorias.Any(x => x.Codigo == newObj.Fk_categoria_libro_habitual)) {
                                    newObj.Fk_categoria_libro_habitual = null;
                                }
                            }
                            if (newObj.Fk_libro_habitual != null) {
                                if (!contextAux.Libros.Any(x => x.Codigo == newObj.Fk_libro_habitual)) {
                                    newObj.Fk_libro_habitual = null;
                                }
                            }
                            if (newObj.Fk_libro_entrada_compras != null) {
                                if (!contextAux.Libros.Any(x => x.Codigo == newObj.Fk_libro_entrada_compras)) {
                                    newObj.Fk_libro_entrada_compras = null;
                                }
                            }
                            if (newObj.Fk_libro_salida_en_ventas != null) {
                                if (!contextAux.Libros.Any(x => x.Codigo == newObj.Fk_libro_salida_en_ventas)) {
                                    newObj.Fk_libro_salida_en_ventas = null;
                                }
                            }
                            if (newObj.Fk_grupo_iva_autoconsumo != null) {
                                if (!contextAux.Ivas_grupos_articulos.Any(x => x.Codigo == newObj.Fk_grupo_iva_autoconsumo)) {
                                    newObj.Fk_grupo_iva_autoconsumo = null;
                                }
                            }
                            if (newObj.Grupo_iva_emitido != null) {
                                if (!contextAux.Ivas_grupos_articulos.Any(x => x.Codigo == newObj.Grupo_iva_emitido)) {
                                    newObj.Grupo_iva_emitido = null;
                                }
                            }
                            if (newObj.Grupo_iva_recibido != null) {
                                if (!contextAux.Ivas_grupos_articulos.Any(x => x.Codigo == newObj.Grupo_iva_recibido)) {
                                    newObj.Grupo_iva_recibido = null;
                                }
                            }
                            if (newObj.Fk_marca != null) {
                                if (!contextAux.Marcas.Any(x => x.Codigo == newObj.Fk_marca)) {
                                    newObj.Fk_marca = null;
                                }
                            }
                            if (newObj.Fk_proveedor_habitual != null) {
                                if (!contextAux.Personas.Any(x => x.Codigo == newObj.Fk_proveedor_habitual)) {
                                    newObj.Fk_proveedor_habitual = null;
                                }
                            }
                            if (newObj.Tipo_seccion != null) {
                                if (!contextAux.Tipos_secciones.Any(x => x.Codigo == newObj.Tipo_seccion)) {
                                    newObj.Tipo_seccion = null;
                                }
                            }
                            if (newObj.Fk_unidad_salida != null) {
                                if (!contextAux.Unidades.Any(x => x.Codigo == newObj.Fk_unidad_salida)) {
                                    newObj.Fk_unidad_salida = null;
                                }
                            }
                            if (newObj.Fk_unidad_entrada != null) {
                                if (!contextAux.Unidades.Any(x => x.Codigo == newObj.Fk_unidad_entrada)) {
                                    newObj.Fk_unidad_entrada = null;
                                }
                            }
                            if (newObj.Fk_unidad_dosis != null) {
                                if (!contextAux.Unidades.Any(x => x.Codigo == newObj.Fk_unidad_dosis)) {
                                    newObj.Fk_unidad_dosis = null;
                                }
                            }
                            if (newObj.Fk_unidad_c_neta_corregida != null) {
                                if (!contextAux.Unidades.Any(x => x.Codigo == newObj.Fk_unidad_c_neta_corregida)) {
                                    newObj.Fk_unidad_c_neta_corregida = null;
                                }
                            }
                            if (newObj.Fk_denom_origen_variedad != null) {
                                if (!contextAux.Denom_origen_variedad.Any(x => x.Codigo == newObj.Fk_denom_origen_variedad)) {
                                    newObj.Fk_denom_origen_variedad = null;
                                }
                            }
                            // Inserts the adjusted clone into the target and puts the success
                            // message, naming the target database, into string1.
                            contextAux.Articulos.ApplyChanges(newObj);
                            contextAux.SaveChanges();
                            resultado.string1 = "Artículo creado correctamente en la empresa " + Parametro.BDD_Alta_Articulos;
                        }
                    }
                } catch (Exception ex) {
                    // Any failure during the copy, such as a connection or insert error, is added
                    // to LiteralList, using the inner message when there is one and the outer
                    // message otherwise. Estado keeps the value set by the main save.
                    string mensaje = "";
                    mensaje += "ERROR AL COPIAR ARTICULO EN OTRA EMPRESA: " + ((ex.InnerException != null) ? ex.InnerException.Message : ex.Message);
                    resultado.LiteralList.AddError(mensaje);
                }
                // Returns from inside the using block, so the context is disposed after the result
                // is built.
                return resultado;
            }
        }

        /// <summary>
        /// Comprobación recursiva de los hijos de un kit
        /// </summary>
        /// <param name="art">Articulo</param>
        /// <param name="ArtLista">Lista Con Articulo</param>
        /// <returns>Devuelve true o false dependiendo si puede llevar a cabo elcambio</returns>
        private bool ComprobacionKitRecursiva(Articulo art, string[] ArtLista) {
            ArtLista[ArtLista.Length + 1] = art.Codigo;
            bool ComprobaremosHijos = true;
            // Walks every child kit line of art. When a child code already appears in ArtLista,
            // the result becomes false and stays false for the rest of the walk.
            foreach (var item in art.Articulos_kits1) {
                for (int i = 0; i < ArtLista.Length; i++) {
                    if (ArtLista[i] == item.Articulo_hijo) {
                        ComprobaremosHijos = false;
                        break;
                    }
                }
                // Descends only into children that are kits themselves, and only while no repeat
                // has been found. The same array is passed down, so codes seen higher up are
                // checked at every level.
                if (item.Articulo1.Articulos_kits1.Any()) {
                    if (ComprobaremosHijos) ComprobaremosHijos = ComprobacionKitRecursiva(item.Articulo1, ArtLista);
                }
            }
            return ComprobaremosHijos;
        }
        // Queremos obtener un filtro Sql del tipo:
        // AND ( Tabla.Cod = '1' OR Tabla.Cod = '2' ... ) dependiendo de lo que nos venga en la lista de strings

        public string SqlArticulos(List<string> listaArticulos, string tabla, string nombreCampo) {
            // Example: ["1", "O'K"] with tabla T and nombreCampo Cod gives " AND ( T.Cod = '1' OR
            // T.Cod = 'O''K')". An empty list gives an empty string, so the result can be appended
            // to a WHERE clause without a check.
            StringBuilder sb = new StringBuilder();
            tabla += ".";
            foreach (var articulo in listaArticulos) {
                // Null entries become empty strings, and each single quote is doubled so the value
                // stays within its SQL string literal.
                string articuloSql = (articulo ?? string.Empty).Replace("'", "''");
                // The first value opens with AND ( and each later value adds OR. An empty builder
                // marks the first pass.
                sb.Append(string.IsNullOrEmpty(sb.ToString()) ? " AND ( " + tabla + nombreCampo + " = '" + articuloSql + "'" :
                                                                " OR  " + tabla + nombreCampo + " = '" + articuloSql + "'");
            }
            // The closing parenthesis is added only when something was opened.
            if (!string.IsNullOrEmpty(sb.ToString())) {
                sb.Append(")");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes a new maximum stock for one article. The article code goes in as a parameter,
        /// while EstocMaxNuevo is placed into the SQL text by string.Format. Returns true when at
        /// least one row was updated and false when the code matched none.
        /// </summary>
        public bool RecalculoEstocMaximoSet(Globales.ArtEstocMaxDTO dato) {
            string sqlUpdate = string.Format("UPDATE articulos SET Estoc_maximo={0} WHERE Codigo=@codigo", dato.EstocMaxNuevo);
            int nAfectados = db.ExecuteStoreCommand(sqlUpdate, new System.Data.SqlClient.SqlParameter("@codigo", dato.Codigo_articulo ?? string.Empty));
            if (nAfectados != 0) {
                return true;
            } else {
                return false;
            }
        }
        /// <summary>
        /// Writes recalculated sales tariffs for a list of articles, in the shape that
        /// UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS builds. Each item updates the
        /// columns for its own tariff number, so items for different tariffs of the same article
        /// touch different columns.
        /// </summary>
        public ObjGlobal UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE(List<Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta> lista) {
            Globales.ObjGlobal obj = new Globales.ObjGlobal();
            using (TransactionScope transaction = new TransactionScope()) {
                // One timestamp, taken before the loop, is written to every updated row, so all
                // rows of a run share the same update date.
                DateTime Fecha_act_tarifa = System.DateTime.Now;
                try {
                    foreach (Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta item in lista) {
                        // Num_tarifa_venta selects the column set. For tariff 3, the statement
                        // sets Margen_compra_tarifa3, Tarifa3, Fecha_act_tarifa3 and
                        // Tarifa3_anterior, and the last one receives the value from before the
                        // recalculation. Numbers and the date are written into the text by
                        // DecimalSqlServer and DTSqlServer; only the article code is a parameter.
                        string sqlUpdate = string.Format(@"UPDATE articulos SET 
                                    Margen_compra_tarifa{0} = {1}
                                    , Tarifa{2} =  {3}
                                    , Fecha_act_tarifa{4} = {5}
                                    , Tarifa{6}_anterior =  {7}
                                    WHERE codigo = @codigo"
                                    , item.Num_tarifa_venta
                                    , Globales.Funciones.DecimalSqlServer(item.Margen_sobre_compra_final)
                                    , item.Num_tarifa_venta
                                    , Globales.Funciones.DecimalSqlServer(item.Valor_tarifa_venta_final)
                                    , item.Num_tarifa_venta
                                    , Globales.Funciones.DTSqlServer(Fecha_act_tarifa)
                                    , item.Num_tarifa_venta
                                    , Globales.Funciones.DecimalSqlServer(item.Valor_tarifa_venta_original));
                        db.ExecuteStoreCommand(sqlUpdate, new System.Data.SqlClient.SqlParameter("@codigo", item.Articulo ?? string.Empty));
                    }

                    // The updates above are direct store commands. SaveChanges also writes
                    // anything pending on db, and Complete commits only after every item has
                    // succeeded.
                    db.SaveChanges();
                    transaction.Complete();
                    obj.Estado = true;
                    obj.Mensaje = "Tarifas actualizadas correctamente";
                    return obj;
                } catch (Exception ex) {
                    obj.Estado = false;
                    obj.Mensaje = ex.Message;
                    obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    obj.AddException(ex);
                    return obj;
                }
            }
        }
        /// <summary>
        /// Computes proposed sales tariffs for the chosen articles and tariff numbers without
        /// saving them. Each proposal starts from a base purchase tariff and applies a margin
        /// change, optional VAT, a fixed addition and a rounding rule. The list is serialized in
        /// the shape that UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE takes.
        /// </summary>
        public ObjGlobal UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS(Globales.CondicionUtilidadRecalculoTarifaVenta cond) {
            ObjGlobal obj = new ObjGlobal();
            try {
                List<Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta> resultado = new List<Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta>();
                List<Articulo> arts = db.Articulos.Where(x => cond.ListArticulos.Contains(x.Codigo)).ToList();
                // Only the first Parametros row is used. It supplies the person VAT group for this
                // process and the per-tariff flags that mark a tariff as VAT-inclusive.
                Parametro param = db.Parametros.FirstOrDefault();
                foreach (Articulo art in arts) {
                    // The article's VAT is found through the Ivas_personas_articulos row for that
                    // person group and the article's Grupo_iva_emitido. Without such a row,
                    // ivaArticulo stays null and no VAT is added, even to VAT-inclusive tariffs.
                    var iva = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == param.Fk_grupo_iva_per_act_auto_tarifa && x.Grupo_articulo == art.Grupo_iva_emitido);
                    Iva ivaArticulo = null;
                    if (iva != null) {
                        ivaArticulo = db.Ivas.FirstOrDefault(x => x.Codigo == iva.Codigo_iva);
                    }
                    // Produces one row per requested tariff number for each article; TarifasVenta
                    // holds those numbers as bytes.
                    foreach (byte item in cond.TarifasVenta) {
                        // An article whose base purchase tariff is zero yields no rows for any
                        // tariff, because every price here is built from that base.
                        if (art.GetPropiedadReflex("Tarifa" + cond.TarifaCompraBase + "_compra").ToDecimal() == 0) continue;
                        Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta dto = new Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta();
                        dto.Articulo = art.Codigo;
                        dto.Descripcion = art.Descripcion;
                        dto.Num_tarifa_venta = item;
                        // Properties are read by built name: TarifaCompraBase 1 reads
                        // Tarifa1_compra, and tariff 2 reads Margen_compra_tarifa2 and Tarifa2.
                        dto.Valor_tarifa_compra = art.GetPropiedadReflex("Tarifa" + cond.TarifaCompraBase + "_compra").ToDecimal();
                        dto.Margen_sobre_compra_original = art.GetPropiedadReflex("Margen_compra_tarifa" + item).ToDecimal();
                        dto.Pc_incrementar_decrementar = cond.MargenIncrementarDecrementar.ToDecimal();
                        dto.Valor_tarifa_venta_original = art.GetPropiedadReflex("Tarifa" + item).ToDecimal();
                        dto.Tarifa_iva_incluido = param.GetPropiedadReflex("Tarifa" + item + "_iva_incluido").ToBool();
                        
                        // Worked example: purchase price 10, current margin 20 and change 5 give a
                        // margin of 25 and a price of 10 × (1 + 25/100) = 12.50. The change is
                        // added to the margin in points, not applied as a percentage of it.
                        dto.Margen_sobre_compra_final = dto.Margen_sobre_compra_original + dto.Pc_incrementar_decrementar;
                        dto.Valor_tarifa_venta_final = dto.Valor_tarifa_compra * (Decimal.One + dto.Margen_sobre_compra_final.ToDecimal() / 100);

                        // For a VAT-inclusive tariff with a known VAT, the VAT amount, rounded to
                        // 6 decimals, is added. At 21 %, 12.50 × 21 / 100 = 2.625, giving 15.125.
                        if (dto.Tarifa_iva_incluido && ivaArticulo != null) {
                            dto.Pc_iva = ivaArticulo.Pc_iva;                            
                            dto.Valor_tarifa_venta_final = dto.Valor_tarifa_venta_final + DraveFen.CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, dto.Valor_tarifa_venta_final.ToDecimal() * dto.Pc_iva.ToDecimal() / 100, 6);
                        }
                        // SumarAntesDeRedondear is added after VAT and before rounding, so it is
                        // part of the amount the rounding rule sees.
                        dto.Valor_tarifa_venta_final = dto.Valor_tarifa_venta_final + cond.SumarAntesDeRedondear;

                        // cond.Redondeo chooses the rounding rule. SubirPunto99 rounds to whole
                        // units with RedondeoArriba and subtracts 0.01, so if 15.125 goes up to 16
                        // the tariff becomes 15.99. SubirMultipo5 uses El5MasCerca2Decimales at
                        // two decimals. SinRedondeo, like any value not listed, keeps the computed
                        // value.
                        switch ((Globales.RedondeoTarifasEnum)cond.Redondeo) {
                            case Globales.RedondeoTarifasEnum.SubirMultipo5:
                                dto.Valor_tarifa_venta_final = DraveFen.CoopFunciones.Redondear(RedondeoEnum.El5MasCerca2Decimales, dto.Valor_tarifa_venta_final.ToDecimal(), 2);
                                break;
                            case Globales.RedondeoTarifasEnum.SubirPunto99:
                                dto.Valor_tarifa_venta_final = DraveFen.CoopFunciones.Redondear(RedondeoEnum.RedondeoArriba, dto.Valor_tarifa_venta_final.ToDecimal(), 0) - 0.01M;
                                break;
                            case Globales.RedondeoTarifasEnum.SinRedondeo:
                                break;
                        }
                        resultado.Add(dto);
                    }

                }
                // Estado is set true only after all rows are built. Any exception ends in the
                // catch, with Estado false and no payload.
                obj.Serializa<List<Globales.DTO_Utilidades_articulo_recalculo_tarifas_venta>>(resultado);
                obj.Estado = true;
            } catch (Exception er) {
                obj.Estado = false;
                obj.Mensaje = er.Message;
                obj.Mensaje += (er.InnerException != null && er.InnerException.Message != null) ? "\r" + er.InnerException.Message : string.Empty;
                obj.AddException(er);
            }
            return obj;
        }
        /// <summary>
        /// Sums, per article, the quantities in a date range from Alb_venta and Facturas_simpl
        /// lines (when AlbaranesSalida is set) and from Op_componentes_lotes_real (when
        /// OrdenesFabricacion is set). Each sum comes back with the article's description, current
        /// Estoc_maximo and Dias_cobertura_estoc_max as a base for a new maximum.
        /// </summary>
        public List<Globales.ArtEstocMaxDTO> RecalculoEstocMaximoGet(Globales.CondicionUtilidadEstocMax condicion) {
            string articulos = "";
            // With no article list, every article that has rows in the chosen sources is included.
            // Otherwise GetAggregateListSql turns the codes into the text of an IN list.
            if (condicion.ListArticulos != null && condicion.ListArticulos.Any()) {
                articulos = Globales.Funciones.GetAggregateListSql(condicion.ListArticulos, false, false);
            }

            #region Query
            List<string> listSql = new List<string>();
            string sql, sqlAlb, sqlFactSimp, sqlOp;
            if (condicion.AlbaranesSalida) {
                sqlAlb = @"SELECT Alb_venta_lineas.Fk_articulo As codigo_articulo, Alb_venta_lineas.Cantidad As Cantidad
                    FROM Alb_venta
                    INNER JOIN Alb_venta_lineas
                    ON Alb_venta.Serie = Alb_venta_lineas.Serie
                    AND Alb_venta.Numero = Alb_venta_lineas.Numero
                    WHERE 1=1";
                // A start date at or below SqlDateTime.MinValue, or an end date at or above
                // SqlDateTime.MaxValue, adds no bound, so those values give an open range on that
                // side.
                if (condicion.FechaInicio > System.Data.SqlTypes.SqlDateTime.MinValue.Value) {
                    // The start bound uses FechaConHoraMinima with CONVERT style 103 (dd/mm/yyyy),
                    // while the end bound uses DTSqlServerHoraMax's own literal. Both values are
                    // placed into the SQL text.
                    sqlAlb += " AND Alb_venta.Fecha_hora >= CONVERT(DATETIME, '" + Globales.Funciones.FechaConHoraMinima(condicion.FechaInicio) + "', 103)";
                }
                if (condicion.FechaFin < System.Data.SqlTypes.SqlDateTime.MaxValue.Value) {
                    sqlAlb += " AND Alb_venta.Fecha_hora <= " + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin);
                }
                if (articulos != "") {
                    sqlAlb += string.Format(" AND Fk_articulo IN ({0})", articulos);
                }
                listSql.Add(sqlAlb);
                // ISNULL turns a null Cantidad on these lines into 0.
                sqlFactSimp = @"SELECT Facturas_simpl_lineas.Fk_articulo As codigo_articulo, ISNULL(Facturas_simpl_lineas.Cantidad,0) As Cantidad
                    FROM Facturas_simpl_cabecera
                    INNER JOIN Facturas_simpl_lineas
                    ON Facturas_simpl_cabecera.Serie = Facturas_simpl_lineas.Serie
                    AND Facturas_simpl_cabecera.Numero = Facturas_simpl_lineas.Numero
                    WHERE 1=1";
                if (condicion.FechaInicio > System.Data.SqlTypes.SqlDateTime.MinValue.Value) {
                    sqlFactSimp += " AND Facturas_simpl_cabecera.Fecha_hora >= CONVERT(DATETIME, '" + Globales.Funciones.FechaConHoraMinima(condicion.FechaInicio) + "', 103)";
                }
                if (condicion.FechaFin < System.Data.SqlTypes.SqlDateTime.MaxValue.Value) {
                    sqlFactSimp += " AND Facturas_simpl_cabecera.Fecha_hora <= " + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin);
                }
                if (articulos != "") {
                    sqlFactSimp += string.Format(" AND Facturas_simpl_lineas.Fk_articulo IN ({0})", articulos);
                }
                listSql.Add(sqlFactSimp);
            }
            // Quantities from production orders are dated by Op.Fecha_inicio.
            if (condicion.OrdenesFabricacion) {
                sqlOp = @"SELECT Op_componentes_lotes_real.Fk_articulo_componente As codigo_articulo, Op_componentes_lotes_real.Cantidad As Cantidad
                    FROM Op
                    INNER JOIN Op_componentes_lotes_real
                    ON Op.Id = Op_componentes_lotes_real.Fk_op
                    WHERE 1=1";
                if (condicion.FechaInicio > System.Data.SqlTypes.SqlDateTime.MinValue.Value) {
                    sqlOp += " AND Op.Fecha_inicio >= CONVERT(DATETIME, '" + Globales.Funciones.FechaConHoraMinima(condicion.FechaInicio) + "', 103)";
                }
                if (condicion.FechaFin < System.Data.SqlTypes.SqlDateTime.MaxValue.Value) {
                    sqlOp += " AND Op.Fecha_inicio <= " + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin);
                }
                if (articulos != "") {
                    sqlOp += string.Format(" AND Fk_articulo_componente IN ({0})", articulos);
                }
                listSql.Add(sqlOp);
            }
            // Precondition: at least one source must be selected, because the UNION ALL inside the
            // parentheses needs at least one member.
            sql = @"SELECT a.Codigo_articulo, Articulos.Descripcion, ISNULL(Articulos.Estoc_maximo,0) As EstocMaxActual, ISNULL(Articulos.Dias_cobertura_estoc_max,0) AS Dias_cobertura_estoc_max, SUM(a.cantidad) as Cantidad
            FROM
                (";
            // UNION ALL keeps repeated rows, whereas UNION would merge two lines with the same
            // article and quantity. Example: two lines of 5 units for article A sum to 10.
            sql += string.Join(" UNION ALL ", listSql);
            // The inner join drops codes with no Articulos row. Rows are grouped per article and
            // ordered by code, and a null Estoc_maximo or null coverage days show as 0.
            sql += @") As a
                INNER JOIN Articulos
                ON Articulos.Codigo=a.codigo_articulo
                GROUP BY a.codigo_articulo,Articulos.Descripcion, Articulos.Dias_cobertura_estoc_max, Articulos.Estoc_maximo
                ORDER BY a.codigo_articulo";
            #endregion
            // ExecuteStoreQuery fills ArtEstocMaxDTO by matching column names, so the aliases
            // above must stay in line with its property names.
            return db.ExecuteStoreQuery<Globales.ArtEstocMaxDTO>(sql).ToList();
        }
        /// <summary>
        /// Dispatches small lookups by operation code. Only ARTICULOS_GET_ALMACEN_ENTRADA is
        /// handled; any other code returns Estado false with no payload.
        /// </summary>
        public ObjGlobal OperacionesEspeciales(OperacionEspecial operacion, ObjGlobal obj) {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            switch (operacion) {
                // Returns the article's entry warehouse code with Estado true. A null or unknown
                // code, or an article without that field set, returns an empty string with Estado
                // false.
                case Globales.OperacionEspecial.ARTICULOS_GET_ALMACEN_ENTRADA:
                    string codigo = obj.DeSerializa<string>();
                    var art = db.Articulos.FirstOrDefault(x => (codigo != null && x.Codigo == codigo));
                    if (art != null && art.Fk_almacen_entradas.HasValue()) {
                        resultado.Serializa<string>(art.Fk_almacen_entradas);
                        resultado.Estado = true;
                    } else {
                        resultado.Serializa<string>("");
                    }
                    break;
                default:
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// Builds the data for a tariff listing report. There is one row per article, or per
        /// article and group when the report is ordered by group, with the chosen tariff, the
        /// previous tariff, the VAT rate and the last purchase price. It can then apply a person's
        /// discounts and fills in both the net and the VAT-inclusive price. The DataSet returned
        /// has one table, Tarifas.
        /// </summary>
        public System.Data.DataSet GetDatasetTarifas(ArticulosCondicion Condicion) {
            // Divisor for percentage discounts.
            const int CIENTO = 100;
            System.Data.DataSet ds = new System.Data.DataSet();
            // Parameters are read through Parametros_RefrescaParametros.
            Parametro param = dataManager.Parametros_RefrescaParametros();

            //Este dataset es para obtener por defecto el estilo en el informe, miraremos nuestro parámetro de precio ivainc, si hay porcentaje de iva
            bool? precioIvainc = (bool?)param.GetType().GetTypeInfo().GetDeclaredProperty(string.Format("Tarifa{0}_iva_incluido", Condicion.NumeroTarifa)).GetValue(param);
            // Group columns and joins are added only for the two orderings by group. An article in
            // several groups then appears once per group.
            bool mostrarAgrupaciones = (Condicion.Orden == TipoOrdenInformeArticulos.CodigoGrupo_CodigoArticulo || Condicion.Orden == TipoOrdenInformeArticulos.CodigoGrupo_DescripcionArticulo);
            // ULT_PRECIO finds each article's last purchase price from two sources. One is the
            // newest AC movement in V_movimientos with quantity and price above 0, for articles
            // whose Tipo_recuperacion_precio is 3 or 4. The other is the newest FC invoice line
            // with Precio_bruto above 0, where that type is not 3. The full outer join pairs the
            // two, and the later date wins; a missing date counts as 01-01-2018, and on a tie the
            // AC side is taken.
            string sqlArticulos = $@"select A.Codigo AS Articulo
,CASE WHEN AI.Traduccion IS NULL THEN A.Descripcion ELSE AI.Traduccion END As NombreArticulo

{(mostrarAgrupaciones ? ",CAST(AG.Codigo as smallint) as CodigoGrupo,CASE WHEN AGI.Traduccion IS NULL THEN AG.Descripcion ELSE AGI.Traduccion END As NombreAgrupacion" : "")}
,Tarifa{Condicion.NumeroTarifa} as {(Extensores.ToBool(precioIvainc) ? "PVP" : "Precio")}
,Tarifa{Condicion.NumeroTarifa}_anterior as Tarifa_anterior
,A.Estado
,I.Pc_iva AS Pc_IVA
,ULT_PRECIO.Precio_ultima_compra AS UltimoPrecioCompra
,CAST({(Extensores.ToBool(precioIvainc) ? "1" : "0")} AS BIT) AS TarifaIvaIncluido
,CAST(0 AS BIT) AS TarifaEspecifica
FROM V_ArticulosNombre A LEFT OUTER JOIN Articulos_desc_idioma AI ON A.Codigo=AI.Fk_articulo AND AI.Fk_idioma=@idioma

{(mostrarAgrupaciones ? $" LEFT OUTER JOIN Articulos_agrupaciones AAG ON A.Codigo=AAG.Codigo_articulo LEFT OUTER JOIN Articulos_grupos AG ON AAG.Codigo_grupo=AG.Codigo\r\nLEFT OUTER JOIN Articulos_grupos_desc_idioma AGI ON AG.Codigo=AGI.Fk_articulos_grupos AND AGI.Fk_idioma=@idioma " : "")}

LEFT OUTER JOIN Ivas_personas_articulos IPA ON A.Grupo_iva_emitido=IPA.Grupo_articulo AND IPA.Grupo_persona={Condicion.GrupoIvaVentaCliente}
LEFT OUTER JOIN Ivas I ON IPA.Codigo_iva=I.Codigo
LEFT OUTER JOIN
                    (SELECT 					
					CASE WHEN  ISNULL(F_Fecha_hora,CAST('01-01-2018' as date))>ISNULL(A_Fecha_hora,CAST('01-01-2018' as date)) THEN F_Fecha_hora ELSE A_Fecha_hora END as Fecha_ultima_compra
					,CASE WHEN  ISNULL(F_Fecha_hora,CAST('01-01-2018' as date))>ISNULL(A_Fecha_hora,CAST('01-01-2018' as date)) THEN F_Articulo ELSE A_Articulo END as ArticuloUltimoPrecio
					,CASE WHEN  ISNULL(F_Fecha_hora,CAST('01-01-2018' as date))>ISNULL(A_Fecha_hora,CAST('01-01-2018' as date)) THEN F_Precio ELSE A_Precio END as Precio_ultima_compra
					,CASE WHEN  ISNULL(F_Fecha_hora,CAST('01-01-2018' as date))>ISNULL(A_Fecha_hora,CAST('01-01-2018' as date)) THEN F_UltPrecioAlbaranOFactura ELSE A_UltPrecioAlbaranOFactura END as UltPrecioAlbaranOFactura					
					FROM
					(
					
					SELECT * 
					FROM 
			            (SELECT FINAL.Articulo as A_Articulo,FINAL.Precio as A_Precio,FINAL.Fecha_hora as A_Fecha_hora,'A' as A_UltPrecioAlbaranOFactura FROM
				            (
				            select A.Articulo as Articulo, A.Precio as Precio,A.Fecha_hora,ROW_NUMBER() OVER(PARTITION BY A.Articulo ORDER BY A.Articulo, A.Fecha_hora DESC) AS Rown
				            from
				            V_movimientos A
				            LEFT OUTER JOIN Articulos ON A.Articulo=Articulos.Codigo     
				            WHERE SerieTipoDoc='AC'  AND Articulos.Tipo_recuperacion_precio IN (3,4)  AND A.Cantidad>0 AND A.Precio>0
				            ) AS FINAL
				            WHERE Rown=1
				            ) A
		            FULL OUTER JOIN
			            (SELECT FINAL.Articulo as F_Articulo,FINAL.Precio as F_Precio,FINAL.Fecha_hora as F_Fecha_hora,'F' as F_UltPrecioAlbaranOFactura FROM
				            (
				            select A.Fk_articulo as Articulo, A.Precio_bruto as Precio,A.Fecha_hora,ROW_NUMBER() OVER(PARTITION BY A.Fk_articulo ORDER BY A.Fk_articulo, A.Fecha_hora DESC) AS Rown
				            from
				            V_Mov_facturas_compra A
				            LEFT OUTER JOIN Articulos ON A.Fk_articulo=Articulos.Codigo     
				            WHERE SerieTipoDoc='FC'  AND ISNULL(Articulos.Tipo_recuperacion_precio,0)<>3 AND A.Cantidad>0 AND A.Precio_bruto>0
				            ) AS FINAL
				            WHERE Rown=1
				            ) B ON A.A_Articulo=B.F_Articulo
						) ULT_PRECIO ) ULT_PRECIO ON A.Codigo=ULT_PRECIO.ArticuloUltimoPrecio
WHERE 1=1";
            if (Condicion.EstadoArticulo != TiposEstadosConsultaArticulosEnum.Todos) {
                sqlArticulos += $"AND A.Estado = {(byte)Condicion.EstadoArticulo}";
            }
            // Listed codes become an IN list. ArticuloEmpiezaPor becomes a prefix LIKE with single
            // quotes doubled, so AB gives LIKE 'AB%'.
            if (Condicion.ListArticulos.Any()) {
                sqlArticulos += $"AND A.Codigo IN ({Funciones.GetAggregateListSql(Condicion.ListArticulos, false, false)})";
            }
            if (Condicion.ArticuloEmpiezaPor.HasValue()) {
                sqlArticulos += "AND A.Codigo LIKE '" + Condicion.ArticuloEmpiezaPor.Replace("'", "''") + "%'";
            }
            // The creation date is compared on the date part only.
            if (Condicion.Fecha_creacion_articulo.HasValue) {
                sqlArticulos += " AND CAST(A.Fecha_alta as date)=" + Funciones.DateOnlySqlServer(Condicion.Fecha_creacion_articulo.ToDateTime());
            }
            // Range bounds on Fecha_alta and Fecha_act_tarifa use the column whose name ends in
            // the tariff number. Each bound is applied only when EsFechaValida accepts it.
            if (Condicion.FechaInicio.EsFechaValida()) {
                sqlArticulos += String.Format(" AND A.Fecha_alta{0}>={1}", Condicion.NumeroTarifa, Funciones.DTSqlServerHoraMin(Condicion.FechaInicio.ToDateTime()));
            }
            if (Condicion.FechaFin.EsFechaValida()) {
                sqlArticulos += String.Format(" AND A.Fecha_alta{0}<={1}", Condicion.NumeroTarifa, Funciones.DTSqlServerHoraMax(Condicion.FechaFin.ToDateTime()));
            }
            // Matches the exact day of the tariff's update date, ignoring the time.
            if (Condicion.Fecha_act_tarifa.HasValue) {
                sqlArticulos += String.Format(" AND CAST(A.Fecha_act_tarifa{0} as date)={1}", Condicion.NumeroTarifa, Funciones.DateOnlySqlServer(Condicion.Fecha_act_tarifa.ToDateTime()));
            }
            if (Condicion.Fecha_act_tarifa_inicio.EsFechaValida()) {
                sqlArticulos += String.Format(" AND A.Fecha_act_tarifa{0}>={1}", Condicion.NumeroTarifa, Funciones.DTSqlServerHoraMin(Condicion.Fecha_act_tarifa_inicio.ToDateTime()));
            }
            if (Condicion.Fecha_act_tarifa_fin.EsFechaValida()) {
                sqlArticulos += String.Format(" AND A.Fecha_act_tarifa{0}<={1}", Condicion.NumeroTarifa, Funciones.DTSqlServerHoraMax(Condicion.Fecha_act_tarifa_fin.ToDateTime()));
            }

            // Runs the assembled text with @idioma as its only parameter. Descriptions and group
            // names take the translation for that language when one exists and the base text
            // otherwise. Columns map by name onto ListadoTarifasDTO, so the alias of the tariff
            // column, PVP or Precio, decides which property receives it.
            System.Collections.Generic.List<ListadoTarifasDTO> query = db.ExecuteStoreQuery<ListadoTarifasDTO>(sqlArticulos,
                new System.Data.SqlClient.SqlParameter("@idioma", Convert.ToString(Condicion.IdiomaArticulos) ?? string.Empty)).ToList();

            // Defaults are 6 decimals for net prices and 2 for VAT-inclusive prices. Both are
            // replaced by Divisa1's settings when it defines a non-zero Decimales_precio, in which
            // case Decimales_pvp is taken as it is.
            byte decimalesPrecio = 6;
            byte decPVP = 2;
            if (param.Divisa1 != null && param.Divisa1.Decimales_precio.ToByte() != 0) {
                decimalesPrecio = param.Divisa1.Decimales_precio.ToByte();
                decPVP = param.Divisa1.Decimales_pvp.ToByte();
            }

            // Discounts apply only when a person is given and AplicarDescuentosATarifa is set. The
            // person and all discount rows valid on the date are loaded once, before the loop.
            bool buscarPrecioDeDescuentoPersona = (Condicion.Fk_persona != null && (Condicion.AplicarDescuentosATarifa.ToBool()));
            Persona persona = null;
            List<Dtos_articulo_persona> dtosPersona = null;
            List<Dtos_grupos_articulo_persona> dtosGrupoPersona = null;
            if (buscarPrecioDeDescuentoPersona) {
                persona = db.Personas.FirstOrDefault(x => x.Codigo == Condicion.Fk_persona);
                // Without a date, the current time is used and written back into the condition.
                if (Condicion.FechaAplicaciondescuentos == null) Condicion.FechaAplicaciondescuentos = DateTime.Now;

                DateTime? fechaDtos = Condicion.FechaAplicaciondescuentos;
                // Keeps rows for this person and general rows (Fk_persona null) that are valid on
                // the date, newest Fecha_desde first, so each FirstOrDefault below picks the most
                // recently started match.
                dtosPersona = db.Dtos_articulo_persona.Where(x => (x.Fk_persona == Condicion.Fk_persona || x.Fk_persona ==
                                                                     null) && x.Fecha_desde <= fechaDtos && x.Fecha_hasta >= fechaDtos).ToList().OrderByDescending(x => x.Fecha_desde).ToList();
                dtosGrupoPersona = db.Dtos_grupos_articulo_persona.Where(x => x.Fecha_desde <= fechaDtos && x.Fecha_hasta >= fechaDtos).ToList()
                                                                 .OrderByDescending(x => x.Fecha_desde).ToList();
            }
            // Each row is adjusted in place; this same list becomes the DataTable at the end.
            foreach (var item in query) {
                if (buscarPrecioDeDescuentoPersona) {
                    // Lookup order for a direct discount: this person and this article; then this
                    // person for any article (Fk_articulo null); then any person for this article.
                    Dtos_articulo_persona descuento = dtosPersona.FirstOrDefault(x => (x.Fk_articulo == item.Articulo && x.Fk_persona != null)) ??
                                                           dtosPersona.FirstOrDefault(x => (x.Fk_articulo == null && x.Fk_persona != null)) ??
                                                           dtosPersona.FirstOrDefault(x => (x.Fk_articulo == item.Articulo && x.Fk_persona == null));
                    // When there is no direct discount, group discounts are tried in this order:
                    // article group with person group, person group alone, then article group
                    // alone. A match is copied into a new Dtos_articulo_persona so the calculation
                    // below treats both kinds the same way.
                    if (descuento == null) {
                        // The article is read again for each row to get Fk_grupo_dto_ventas, which
                        // the report query does not return.
                        Articulo art = db.Articulos.FirstOrDefault(x => x.Codigo == item.Articulo);
                        short? grupoArticulo = art?.Fk_grupo_dto_ventas;
                        short? grupoPersona = persona?.Fk_grupo_dto_cliente;
                        Dtos_grupos_articulo_persona dtoGrupo = (grupoArticulo.HasValue && grupoPersona.HasValue) ?
                                                            dtosGrupoPersona.FirstOrDefault(x => (x.Fk_grupo_dto_articulo == grupoArticulo && x.Fk_grupo_dto_persona == grupoPersona)) : null;

                        if (dtoGrupo == null) {
                            dtoGrupo = grupoPersona.HasValue ? dtosGrupoPersona.FirstOrDefault(x => (x.Fk_grupo_dto_articulo == null && x.Fk_grupo_dto_persona == grupoPersona)) : null;

                            if (dtoGrupo == null) {
                                dtoGrupo = grupoArticulo.HasValue ? dtosGrupoPersona.FirstOrDefault(x => (x.Fk_grupo_dto_articulo == grupoArticulo && x.Fk_grupo_dto_persona == null)) : null;
                            }
                        }

                        if (dtoGrupo != null) {
                            descuento = new Dtos_articulo_persona();
                            descuento.Valor_dto1 = dtoGrupo.Valor_dto1;
                            descuento.Valor_dto2 = dtoGrupo.Valor_dto2;
                            descuento.Tipo_dto1 = dtoGrupo.Tipo_dto1;
                            descuento.Tipo_dto2 = dtoGrupo.Tipo_dto2;
                            descuento.Aplicacion_dto2 = dtoGrupo.Aplicacion_dto2;
                        }
                    }
                    // Both amounts start at zero, so a missing or zero discount leaves the price
                    // unchanged.
                    decimal valor_dto1 = 0, valor_dto2 = 0;
                    if (descuento != null) {
                        // Discounts apply to the stored tariff, which is VAT-inclusive or net
                        // according to precioIvainc.
                        decimal precioActual = 0;
                        if (Extensores.ToBool(precioIvainc)) {
                            precioActual = Extensores.ToDecimal(item.PVP);
                        } else {
                            precioActual = Extensores.ToDecimal(item.Precio);
                        }
                        // A zero or null first discount is skipped, and a null type counts as a
                        // percentage. As a percentage, 10 on a price of 100 takes off 10; as
                        // Importe, the value is subtracted as an amount.
                        if (descuento.Valor_dto1 != null && descuento.Valor_dto1 != 0) {
                            if (descuento.Tipo_dto1 == null) descuento.Tipo_dto1 = (byte)BelteFen.TipoDescuentoEnum.Porcentaje;
                            switch (descuento.Tipo_dto1) {
                                case (byte)BelteFen.TipoDescuentoEnum.Porcentaje:
                                    valor_dto1 = ((precioActual * descuento.Valor_dto1) / CIENTO).Value;
                                    break;
                                case (byte)BelteFen.TipoDescuentoEnum.Importe:
                                    valor_dto1 = descuento.Valor_dto1.Value;
                                    break;
                            }
                        }
                        if (descuento.Valor_dto2 != null && descuento.Valor_dto2 != 0) {
                            if (descuento.Tipo_dto2 == null) descuento.Tipo_dto2 = (byte)BelteFen.TipoDescuentoEnum.Porcentaje;
                            switch (descuento.Tipo_dto2) {
                                case (byte)BelteFen.TipoDescuentoEnum.Porcentaje:
                                    // When Aplicacion_dto2 is 0, the second percentage applies to
                                    // the price after the first discount; any other value applies
                                    // it to the original price. Example with 100, 10 % and 5 %:
                                    // chained gives (100 - 10) × 5 / 100 = 4.5 and a price of
                                    // 85.50; on the original price it gives 5 and 85.00.
                                    if (descuento.Aplicacion_dto2 == 0) {
                                        valor_dto2 = (((precioActual - valor_dto1) * Extensores.ToDecimal(descuento.Valor_dto2)) / CIENTO);
                                    } else {
                                        valor_dto2 = ((precioActual * Extensores.ToDecimal(descuento.Valor_dto2)) / CIENTO);
                                    }
                                    break;
                                case (byte)BelteFen.TipoDescuentoEnum.Importe:
                                    valor_dto2 = descuento.Valor_dto2.ToDecimal();
                                    break;
                            }
                        }
                        // Both amounts are subtracted. The result is rounded half away from zero
                        // to the decimals of the price kind in use and written back to the same
                        // field.
                        precioActual = precioActual - valor_dto1 - valor_dto2;
                        if (Extensores.ToBool(precioIvainc)) {
                            item.PVP = Math.Round(precioActual, decPVP, MidpointRounding.AwayFromZero);
                        } else {
                            item.Precio = Math.Round(precioActual, decimalesPrecio, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // The other price is derived from the stored one. A VAT-inclusive 121 at 21 %
                // gives a net price of 121 / 1.21 = 100, and a net 100 at 21 % gives 121. With
                // zero VAT the two prices are equal.
                if (Extensores.ToBool(precioIvainc)) {
                    if (Extensores.ToDecimal(item.Pc_IVA) != 0) {
                        item.Precio = Math.Round(Extensores.ToDecimal(item.PVP) / (1 + Extensores.ToDecimal(item.Pc_IVA) / 100), decimalesPrecio, MidpointRounding.AwayFromZero);
                    } else {
                        item.Precio = item.PVP;
                    }
                } else {
                    if (Extensores.ToDecimal(item.Pc_IVA) != 0) {
                        item.PVP = Math.Round(Extensores.ToDecimal(item.Precio) * (1 + Extensores.ToDecimal(item.Pc_IVA) / 100), decPVP, MidpointRounding.AwayFromZero);
                    } else {
                        item.PVP = item.Precio;
                    }
                }
                // Adds the text for the article's state from ColEstadosArticulo; an unlisted state
                // leaves it null.
                item.EstadoArticuloDescripcion = Globales.EnumColecciones.ColEstadosArticulo.FirstOrDefault(x => (x.byteCodigo == item.EstadoArticulo.ToByte()))?.Descripcion;
            }

            // Turns the adjusted list into a DataTable named Tarifas, the only table in the
            // returned DataSet.
            System.Data.DataTable dtResultado = query.ToDataTable<ListadoTarifasDTO>("Tarifas");
            ds.Tables.Add(dtResultado);
            return ds;
        }

        /// <summary>
        /// Proposes the next article code that begins with start, within the length limit from the
        /// Parametros row whose Codigo is 1 (15 when that limit is unset). Returns FINAL when
        /// incrementing moves the code out of the prefix, and an empty string when that Parametros
        /// row is missing.
        /// </summary>
        public string GetNextCodigoByStart(string start) {
            Parametro parametros = db.Parametros.FirstOrDefault(x => x.Codigo == 1);
            if (parametros != null) {
                byte digitos = parametros.Digitos_codigo_articulo ?? 15;
                // Only codes that carry the prefix and are no longer than the limit are
                // candidates.
                var listCodigos = db.Articulos.Select(x => x.Codigo).Where(x => x.StartsWith(start) && x.Length <= digitos).ToList();
                if (listCodigos.Any()) {
                    // The longest codes are incremented first, because among codes of equal length
                    // with zero padding the string order follows the numbers; for example, AB009
                    // sorts before AB010.
                    int maxLenght = listCodigos.Max(x => x.Length);
                    var listMaxLenght = listCodigos.Where(x => x.Length == maxLenght);
                    var listMinLenght = listCodigos.Where(x => !(x.Length == maxLenght));
                    string nextCodigo = getNextCodigoByListCodigos(listMaxLenght);

                    // If the proposal already exists, the highest of the shorter codes is
                    // incremented instead, provided any shorter codes exist.
                    if (db.Articulos.Any(x => x.Codigo == nextCodigo)) {
                        string codMenosLargos = getNextCodigoByListCodigos(listMinLenght);
                        if (!string.IsNullOrEmpty(codMenosLargos)) {
                            nextCodigo = codMenosLargos;
                        }
                    }
                    // Example: start 9 with a highest code of 99 gives 100, which no longer begins
                    // with 9, so FINAL is returned.
                    if (!nextCodigo.StartsWith(start)) {
                        return "FINAL";
                    }
                    return nextCodigo;
                } else {
                    // When no code has the prefix yet, zeros pad the code to the full length and
                    // it ends in 1. For example, start AB with 6 digits gives AB0001, using 6 - 2
                    // - 1 = 3 zeros.
                    StringBuilder sb = new StringBuilder();
                    int digitosConvertir = digitos - start.Length - 1;
                    sb.Append(start);
                    sb.Append('0', digitosConvertir);
                    sb.Append(1);
                    return sb.ToString();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Takes the highest code by string order and adds 1 to every run of digits in it, keeping
        /// each run's width with leading zeros: AB009 gives AB010 and A1B09 gives A2B10. A run that
        /// outgrows its width, such as 99 becoming 100, makes the code longer. An empty list gives
        /// an empty string.
        /// </summary>
        private string getNextCodigoByListCodigos(IEnumerable<string> listCodigos) {
            string codigoMaximo = listCodigos.OrderByDescending(x => x).Select(x => x).FirstOrDefault();
            if (codigoMaximo != null) {
                return System.Text.RegularExpressions.Regex.Replace(codigoMaximo, @"\d+", m => { return (long.Parse(m.Value) + 1).ToString().PadLeft(m.Value.Length, '0'); });
            }
            return string.Empty;
        }
        /// <summary>
        /// Que devuelve el número disponible para dar de alta un articulo.
        /// </summary>
        /// <returns>Numero disponible siguiente.</returns>
        public override Object GetNumeroLibre() {
            try {
                // TRY_CAST skips codes that are not numbers. The highest numeric value plus 1 is
                // returned as text without leading zeros; for example, codes 0007, 12 and AB give
                // 13.
                List<decimal> res = db.ExecuteStoreQuery<decimal>("select TOP 1 TRY_CAST(Codigo as decimal) from articulos where TRY_CAST(Codigo as decimal) IS NOT NULL order by TRY_CAST(Codigo as decimal) DESC").ToList();
                // When no code is numeric, an empty string is returned, and the catch below
                // returns the same for any error.
                if (res.Count == 0) {
                    return "";
                }
                return (res[0] + 1).ToString();

            } catch (Exception ex) {
                return "";
            }
        }
    }
}
