/*
 * Builds the data access for technical sheets from connection settings and serves key lookups and
 * paged searches. The constructor keeps the settings, and the db and dataManager properties build
 * the Entities context and a DataManager from them when read. Lookups find a sheet by Codigo_FT,
 * bare or with its related entities. GetWPages and GetWPag build the same Entity SQL text search
 * over many columns: the first counts pages, the second returns one ordered page. The Global
 * variants deserialize an FT_articulos only to take its key, serialize results into an ObjGlobal,
 * and report exceptions through Estado and Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using Globales;
using System.Data.Objects;
using BelteFen;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;

namespace CalreNix
{
    public partial class FT_articulosRepository : Repository<FT_articulos>

    {
        #region VARIABLES
        /// <summary>
        /// Connection settings read by db and dataManager; the constructor replaces this default
        /// instance with the one it receives.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        #endregion
        #region CONSTRUCTORES

        /// <summary>
        /// The context goes to the base Repository; db instead builds its own Entities context from
        /// aux's connection string unless one is assigned through its setter.
        /// </summary>
        public FT_articulosRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Creates one Entities context from CadenaConexio on the first read and returns it on
        /// every later call. The string is read only then, so a later change to variablesConexion
        /// does not reach an existing context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from the current variablesConexion and stores it in
        /// _dataManager before returning it.
        /// </summary>
        public DataManager dataManager
        {
            get {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager= value;
            }
        }
        #endregion

        #region Con Transacción



        #endregion
        #region Sin Transacción
        //GET BYID
        public FT_articulos GetById(string Codigo_FT)
        {
            // Uses ObjectSet rather than db, unlike the other lookups here; returns null when
            // nothing matches and throws when the code matches more than one row.
            return ObjectSet.SingleOrDefault(e => e.Codigo_FT == Codigo_FT);
        }

        public Boolean Existe(string Codigo_FT)
        {
            // False when no row has the code, true for one; more than one makes SingleOrDefault
            // throw.
            return db.FT_articulos.SingleOrDefault(e => e.Codigo_FT == Codigo_FT) != null;
        }

        /// <summary>
        /// Loads the sheet with every listed navigation property one level deep (lines, batches,
        /// the Articulo references, Centro, Persona). All Includes are fetched by one query, so
        /// each extra collection widens the result. Returns null when not found.
        /// </summary>
        public FT_articulos GetByIdIncludes(string Codigo_FT)
        {
            return db.FT_articulos
                .Include(nameof(FT_articulos.Contratos_venta_lineas))
                .Include(nameof(FT_articulos.Escandallo_cabecera))
                .Include(nameof(FT_articulos.FT_articulo_canal))
                .Include(nameof(FT_articulos.FT_articulo_custServ))
                .Include(nameof(FT_articulos.FT_articulo_foto))
                .Include(nameof(FT_articulos.FT_articulo_foto_NP))
                .Include(nameof(FT_articulos.FT_Articulo_mensaje))
                .Include(nameof(FT_articulos.FT_articulos_identificadores))
                .Include(nameof(FT_articulos.FT_com_ons))
                .Include(nameof(FT_articulos.FT_com_ons1))
                .Include(nameof(FT_articulos.FT_com_ons2))
                .Include(nameof(FT_articulos.FT_com_ons3))
                .Include(nameof(FT_articulos.FT_com_ons4))
                .Include(nameof(FT_articulos.FT_Descripcion))
                .Include(nameof(FT_articulos.Hoja_carga_linea))
                .Include(nameof(FT_articulos.Hoja_carga_linea1))
                .Include(nameof(FT_articulos.Inventario_linea))
                .Include(nameof(FT_articulos.Lotes))
                .Include(nameof(FT_articulos.Ped_venta_lineas))
                .Include(nameof(FT_articulos.Pres_venta_lineas))
                .Include(nameof(FT_articulos.Denom_origen))
                .Include(nameof(FT_articulos.Ops))
                .Include(nameof(FT_articulos.Articulo))
                .Include(nameof(FT_articulos.Articulo1))
                .Include(nameof(FT_articulos.Articulo2))
                .Include(nameof(FT_articulos.Articulo3))
                .Include(nameof(FT_articulos.Articulo4))
                .Include(nameof(FT_articulos.Articulo5))
                .Include(nameof(FT_articulos.Articulo6))
                .Include(nameof(FT_articulos.Articulo7))
                .Include(nameof(FT_articulos.Articulo8))
                .Include(nameof(FT_articulos.Articulo9))
                .Include(nameof(FT_articulos.Articulo10))
                .Include(nameof(FT_articulos.Centro))
                .Include(nameof(FT_articulos.Persona))
                .SingleOrDefault(e => e.Codigo_FT == Codigo_FT);
        }
        /// <summary>
        /// Same include list as GetByIdIncludes, written inline, with the key taken from the
        /// payload. A match sets Estado true and serializes the loaded graph. With no match the new
        /// ObjGlobal goes back without Estado being set.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal rObjGlobal = new ObjGlobal();
            try
            {
                FT_articulos auxObj = obj.DeSerializa<FT_articulos>();

                FT_articulos objC = db.FT_articulos
                .Include(nameof(FT_articulos.Contratos_venta_lineas))
                .Include(nameof(FT_articulos.Escandallo_cabecera))
                .Include(nameof(FT_articulos.FT_articulo_canal))
                .Include(nameof(FT_articulos.FT_articulo_custServ))
                .Include(nameof(FT_articulos.FT_articulo_foto))
                .Include(nameof(FT_articulos.FT_articulo_foto_NP))
                .Include(nameof(FT_articulos.FT_Articulo_mensaje))
                .Include(nameof(FT_articulos.FT_articulos_identificadores))
                .Include(nameof(FT_articulos.FT_com_ons))
                .Include(nameof(FT_articulos.FT_com_ons1))
                .Include(nameof(FT_articulos.FT_com_ons2))
                .Include(nameof(FT_articulos.FT_com_ons3))
                .Include(nameof(FT_articulos.FT_com_ons4))
                .Include(nameof(FT_articulos.FT_Descripcion))
                .Include(nameof(FT_articulos.Hoja_carga_linea))
                .Include(nameof(FT_articulos.Hoja_carga_linea1))
                .Include(nameof(FT_articulos.Inventario_linea))
                .Include(nameof(FT_articulos.Lotes))
                .Include(nameof(FT_articulos.Ped_venta_lineas))
                .Include(nameof(FT_articulos.Pres_venta_lineas))
                .Include(nameof(FT_articulos.Denom_origen))
                .Include(nameof(FT_articulos.Ops))
                .Include(nameof(FT_articulos.Articulo))
                .Include(nameof(FT_articulos.Articulo1))
                .Include(nameof(FT_articulos.Articulo2))
                .Include(nameof(FT_articulos.Articulo3))
                .Include(nameof(FT_articulos.Articulo4))
                .Include(nameof(FT_articulos.Articulo5))
                .Include(nameof(FT_articulos.Articulo6))
                .Include(nameof(FT_articulos.Articulo7))
                .Include(nameof(FT_articulos.Articulo8))
                .Include(nameof(FT_articulos.Articulo9))
                .Include(nameof(FT_articulos.Articulo10))
                .Include(nameof(FT_articulos.Centro))
                .Include(nameof(FT_articulos.Persona))
                .SingleOrDefault(e => e.Codigo_FT == auxObj.Codigo_FT);

                if (objC != null)
                {
                    rObjGlobal.Estado = true;
                    rObjGlobal.Serializa<FT_articulos>(objC);
                    return rObjGlobal;
                }
            }
            catch (Exception ex)
            {
                // Exceptions come back as a result with Estado false, the messages and the
                // exception attached, without the input serialized.
                rObjGlobal.Estado = false;
                rObjGlobal.Mensaje = ex.Message;
                rObjGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rObjGlobal.AddException(ex);
                return rObjGlobal;
            }
            return rObjGlobal;
        }
        /// <summary>
        /// Counts pages for the filtered sheets. sqlWhere is free text matched with LIKE across the
        /// listed columns. sqlAnd is an Entity SQL condition on one property, given without the
        /// "it." prefix the code adds. Both are optional.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string rExpr = "";
            try
            {
                // The OR chain is wrapped as (it.<sqlAnd> AND (...)) when sqlAnd is present, so
                // the extra condition applies to every alternative and not just the first.
                if (!string.IsNullOrWhiteSpace(sqlWhere))// Si le pasamos el WHERE
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "(it." + sqlAnd + " AND (";
                    }
                    // This column list must stay identical to the one in GetWPag, or the page
                    // count would not describe the pages returned there.
                    rExpr += "  it.Codigo_FT LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo LIKE @filtro";
                    // Numeric columns are cast to System.String so LIKE can test them against the
                    // text.
                    rExpr += "  ||  CAST( it.Fk_DO AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_envase LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_tapon LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_etiqueta LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_palet LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_capsula LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_contra LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_caja LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_malla LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_separador LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_contra LIKE @filtro";
                    rExpr += "  ||  it.Etiqueta_caja LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_caja LIKE @filtro";
                    rExpr += "  ||  it.Fk_lote_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_collita_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_envase_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_juliana_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_caducidad_com_on LIKE @filtro";
                    rExpr += "  ||  CAST( it.Cajas_piso AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Pisos_palet AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Prevision_mensual LIKE @filtro";
                    rExpr += "  ||  it.Estacionalidad LIKE @filtro";
                    rExpr += "  ||  it.Info_relevante_comercial LIKE @filtro";
                    rExpr += "  ||  CAST( it.Edicion AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Observaciones_CustServ LIKE @filtro";
                    rExpr += "  ||  it.Descripcion LIKE @filtro";
                    rExpr += "  ||  it.Clientes LIKE @filtro";
                    rExpr += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    rExpr += "  ||  it.Lote_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_collita_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_envase_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_juliana_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_caducidad_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fk_FT_descripcion LIKE @filtro";
                    rExpr += "  ||  it.Observaciones_nueva_presentacion LIKE @filtro";
                    rExpr += "  ||  it.Fk_GTIN13 LIKE @filtro";
                    rExpr += "  ||  it.Fk_GTIN14 LIKE @filtro";
                    rExpr += "  ||  it.Fk_cliente LIKE @filtro";
                    rExpr += "  ||  CAST( it.Dias_caducidad AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Aux1 LIKE @filtro";
                    rExpr += "  ||  it.Aux2 LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_bozal LIKE @filtro";
                    rExpr += "  ||  it.configuracion_palet LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_eti_frontal AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_sello_do AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_contraetiqueta AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Formato_label_caducidad LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "))";
                    }
                }
                else
                {
                    // With no search text, the predicate is the sqlAnd condition alone, or 1=1 to
                    // match every row when neither is given.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        rExpr += "1=1";
                    }
                }
                // The filtro parameter is supplied only when the predicate names @filtro; the % on
                // both sides matches the text anywhere in a column.
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // "it" is the name ObjectQuery builder methods such as Where give the current
                // element in Entity SQL.
                ObjectQuery<FT_articulos> auxQuery = db.FT_articulos.Where(rExpr, parametros);

                Int32 nCount = auxQuery.Count();
                // Ceiling division: with a page size of 20, 45 rows give 45/20 = 2 plus 1 for the
                // remainder, so 3 pages. 40 rows give exactly 2, and 0 rows give 0.
                return nCount % VariablesGlobales.TAMAÑO_PAG == 0 ? nCount / VariablesGlobales.TAMAÑO_PAG : (nCount / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag of the same filtered set as GetWPages, serialized as a
        /// List&lt;FT_articulos&gt; in a new ObjGlobal whose Estado is not set here.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string rExpr = "";
            try
            {
                // Same predicate construction as GetWPages; a change in one must be repeated in
                // the other.
                if (!string.IsNullOrWhiteSpace(sqlWhere))// Si le pasamos el WHERE
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "(it." + sqlAnd + " AND (";
                    }
                    rExpr += "  it.Codigo_FT LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo LIKE @filtro";
                    rExpr += "  ||  CAST( it.Fk_DO AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_envase LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_tapon LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_etiqueta LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_palet LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_capsula LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_contra LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_caja LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_malla LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_separador LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_contra LIKE @filtro";
                    rExpr += "  ||  it.Etiqueta_caja LIKE @filtro";
                    rExpr += "  ||  it.Descripcion_caja LIKE @filtro";
                    rExpr += "  ||  it.Fk_lote_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_collita_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_envase_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_juliana_com_on LIKE @filtro";
                    rExpr += "  ||  it.Fk_fecha_caducidad_com_on LIKE @filtro";
                    rExpr += "  ||  CAST( it.Cajas_piso AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Pisos_palet AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Prevision_mensual LIKE @filtro";
                    rExpr += "  ||  it.Estacionalidad LIKE @filtro";
                    rExpr += "  ||  it.Info_relevante_comercial LIKE @filtro";
                    rExpr += "  ||  CAST( it.Edicion AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Observaciones_CustServ LIKE @filtro";
                    rExpr += "  ||  it.Descripcion LIKE @filtro";
                    rExpr += "  ||  it.Clientes LIKE @filtro";
                    rExpr += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    rExpr += "  ||  it.Lote_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_collita_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_envase_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_juliana_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fecha_caducidad_com_on_desc LIKE @filtro";
                    rExpr += "  ||  it.Fk_FT_descripcion LIKE @filtro";
                    rExpr += "  ||  it.Observaciones_nueva_presentacion LIKE @filtro";
                    rExpr += "  ||  it.Fk_GTIN13 LIKE @filtro";
                    rExpr += "  ||  it.Fk_GTIN14 LIKE @filtro";
                    rExpr += "  ||  it.Fk_cliente LIKE @filtro";
                    rExpr += "  ||  CAST( it.Dias_caducidad AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Aux1 LIKE @filtro";
                    rExpr += "  ||  it.Aux2 LIKE @filtro";
                    rExpr += "  ||  it.Fk_articulo_bozal LIKE @filtro";
                    rExpr += "  ||  it.configuracion_palet LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_eti_frontal AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_sello_do AS System.String) LIKE @filtro";
                    rExpr += "  ||  CAST( it.Altura_contraetiqueta AS System.String) LIKE @filtro";
                    rExpr += "  ||  it.Formato_label_caducidad LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        rExpr += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        rExpr += "1=1";
                    }
                }
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // Ordering by Codigo_FT gives Skip and Take a fixed sequence. nPag is zero-based:
                // with a page size of 20, page 0 returns rows 1–20 and page 2 skips 40 and returns
                // rows 41–60. A page past the end yields an empty list.
                var objC = db.FT_articulos.Where(rExpr, parametros).OrderBy("it.Codigo_FT").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<FT_articulos>>(objC.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deserializes the payload only to take its Codigo_FT, then delegates to Existe.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            FT_articulos obj = aux.DeSerializa<FT_articulos>();
            return Existe(obj.Codigo_FT);
        }
        /// <summary>
        /// Loads the bare row without related entities. FirstOrDefault means a duplicate code does
        /// not throw here, unlike Existe. With no match the new ObjGlobal is returned without
        /// setting Estado.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rObjGlobal = new ObjGlobal();
            try
            {
                FT_articulos FT_articulos = obj.DeSerializa<FT_articulos>();

                var objC = db.FT_articulos.FirstOrDefault(e => e.Codigo_FT == FT_articulos.Codigo_FT);
                if (objC != null)
                {
                    rObjGlobal.Estado = true;
                    rObjGlobal.Serializa<FT_articulos>(objC);
                    return rObjGlobal;
                }
            }
            catch (Exception ex)
            {
                rObjGlobal.Estado = false;
                rObjGlobal.Mensaje = ex.Message;
                rObjGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rObjGlobal.AddException(ex);
                return rObjGlobal;
            }
            return rObjGlobal;
        }

        #endregion
    }
}
