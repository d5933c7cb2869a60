/*
 * Reads V_ArticulosNombre rows: single lookups by Codigo, an existence check, a report of articles
 * without movements in V_Movimientos, and free-text searches across 102 columns returned whole or
 * one fixed-size page at a time. The report builds raw store SQL and runs it with
 * ExecuteStoreQuery. The searches build an Entity SQL predicate on the query alias "it" and inline
 * the search text as a quoted literal after doubling its single quotes. Every query except GetById
 * goes through the Entities context that db creates on first use from variablesConexion. GetWPages
 * and GetWPag build the same predicate, so the page count and the page contents agree when both
 * get the same arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Globales;
using static Globales.Funciones;
using System.Data.Objects;

namespace CalreNix
{
    public class V_ArticulosNombreRepository : Repository<V_ArticulosNombre>
    {

        /// <summary>
        /// Backing field for dataManager; every read of that property overwrites it with a new
        /// instance.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Returns articles without movements; tipo chooses the test. Values 1, 2 and 3 each add
        /// their own filter. Any other value, null included, leaves the bare SELECT, so every
        /// article is returned. inicio and fin each bound the movement dates only when they are
        /// given.
        /// </summary>
        public ObservableCollection<V_ArticulosNombre> GetArticulosSinMovimiento(DateTime? inicio, DateTime? fin, byte? tipo)
        {
            // Only A's columns are selected, so each row maps onto V_ArticulosNombre even when
            // tipo 1 adds joins.
            string sql = "SELECT A.* FROM V_ArticulosNombre A ";
            if (tipo == 2 || tipo == 3)
            {
                // tipo 2 and 3 keep articles whose Codigo is absent from the moved articles. The
                // IS NOT NULL test matters: in SQL Server, NOT IN against a list that holds a NULL
                // matches no row at all.
                sql += " WHERE Codigo NOT IN (SELECT DISTINCT Articulo FROM V_Movimientos WHERE Articulo IS NOT NULL ";
                if (inicio != null)
                {
                    // The date text from the Funciones helper is appended straight into the SQL,
                    // so it must be in a form SQL Server accepts inline.
                    sql += " AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(inicio.ToDateTime());
                }
                if (fin != null)
                {
                    sql += " AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(fin.ToDateTime());
                }
                // tipo 3 narrows which movements count. An article whose only movements have other
                // series types therefore still comes back as without movement.
                if (tipo == 3)
                {
                    //Compras,ventas,Facturas de Salida y movimientos de almacén
                    sql += " AND SerieTipoDoc IN('AC','AV','FS','AL')";
                }
                // Closes the NOT IN subquery opened above.
                sql += ")";

            }
            // tipo 1 counts an article as without movement when it has no movement other than 'AI'
            // in the range, whether or not it has 'AI' ones.
            if (tipo == 1)
            {
                //Puede existir almacen o no
                string filtro = "";
                // The date bounds are built once into filtro and inserted into both subqueries
                // below, so the two always cover the same range.
                if (inicio != null)
                {
                    filtro += " AND Fecha_hora >= " + Funciones.DTSqlServerHoraMin(inicio.ToDateTime());
                }
                if (fin != null)
                {
                    filtro += " AND Fecha_hora <= " + Funciones.DTSqlServerHoraMax(fin.ToDateTime());
                }
                // DISTINCT lists each Articulo at most once per derived table, so the joins cannot
                // duplicate articles. Example: only 'AI' movements means M_AI is set and M_SIN_AI
                // is null, so the article is kept. 'AI' plus 'AV' sets M_SIN_AI, so it is dropped.
                // No movements leaves both null, so it is kept. The WHERE therefore comes down to
                // M_SIN_AI.Articulo IS NULL.
                sql += @"
                LEFT OUTER JOIN
                (SELECT DISTINCT Articulo FROM V_Movimientos WHERE SerieTipoDoc='AI' " + filtro + @") M_AI
                ON A.Codigo=M_AI.Articulo
                LEFT OUTER JOIN (SELECT DISTINCT Articulo FROM V_Movimientos WHERE SerieTipoDoc<>'AI' " + filtro + @") M_SIN_AI 
                ON A.Codigo = M_SIN_AI.Articulo 
                WHERE (M_AI.Articulo IS NOT NULL AND M_SIN_AI.Articulo IS NULL) OR (M_AI.Articulo IS NULL AND M_SIN_AI.Articulo IS NULL)";
            }
            // Runs the text as store SQL on the db context, maps result columns to
            // V_ArticulosNombre properties by name, and returns them as an ObservableCollection.
            return db.ExecuteStoreQuery<V_ArticulosNombre>(sql).ToObservableCollection();
        }

        /// <summary>
        /// Replaced by the constructor argument; db and dataManager read their connection settings
        /// from here.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// The context goes to the base Repository. GetById queries the base's ObjectSet, while
        /// every other query here uses db.
        /// </summary>
        public V_ArticulosNombreRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context) //pasamos al constructor de la base (Repository) el contexto
        {
            variablesConexion = aux;
        }


        public Entities db
        {
            // Creates Entities from variablesConexion.CadenaConexio on first read and reuses it,
            // so a later change to variablesConexion is not picked up unless db is reassigned.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Builds a fresh DataManager on every read, replacing whatever the setter stored.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// SingleOrDefault gives null when no article has this Codigo and throws when several do.
        /// </summary>
        public V_ArticulosNombre GetById(string Codigo)
        {

            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }


        /// <summary>
        /// Same rule as GetById, but queried through db; duplicate codes throw instead of returning
        /// true.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.V_ArticulosNombre.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }



        /// <summary>
        /// Unpaged search. Only "" counts as empty here, so a whitespace-only sqlWhere becomes a
        /// search for that whitespace, unlike in GetWPages and GetWPag.
        /// </summary>
        public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {

            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            // Declared outside try so the catch can still serialize it; it stays empty when the
            // query fails.
            List<V_ArticulosNombre> list = new List<V_ArticulosNombre>();
            // Receives the Entity SQL predicate, or "1=1" when there is nothing to filter.
            string sqlTmp = "";

            try
            {
                // Doubling single quotes keeps the text inside the '...' literals below: "it's"
                // becomes "it''s", which Entity SQL reads back as it's. A null sqlWhere stays
                // null.
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // sqlAnd is appended after "it." as written, so it must be a valid
                        // condition on a property, such as Codigo = 'A1'. The AND joins it to the
                        // bracketed OR list.
                        sqlTmp = sqlTmp + "it." + sqlAnd + " AND (";
                    }
                    // Each term matches the escaped text anywhere in one column. "||" is Entity
                    // SQL's OR, so an article matches when any of the 102 columns contains the
                    // text. Example: "vino" gives it.Codigo LIKE '%vino%' || it.Descripcion LIKE
                    // '%vino%' and so on.
                    sqlTmp = sqlTmp + "  it.Codigo LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_abreviada LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'"; 
                    // Numeric columns are cast to System.String so the same LIKE pattern can match
                    // their digits. Every CAST term below works the same way.
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_articulo LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_envase LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Tags LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_proveedor_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.NomProveedorHabitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_cliente_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.NomClienteHabitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_ventas AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_compras AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_ventas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_compras LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_ventas AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_compras AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Unidades_optimas_produccion AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_bloqueo_utilizacion AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fito_categoria AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_cat_fitosanitaria LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fito_registro LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_compras LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_ventas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Lote_por_defecto_compras LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_entradas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_salidas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_codigo_arancelario LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'"; 
                    // A null column makes its LIKE term unknown rather than true, so such an
                    // article can still match, but only through another column.
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_color LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_salida AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Usuario LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Codigo_CN LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Epigrafe_IIEE LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Subepigrafe_clave_IIEE LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_caducidad AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_categoria_libro_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_categoria_libro_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_libro_habitual AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_libro_habitual LIKE '%" + sqlWhere + "%'"; 
                    // Note columns are searched as well, so an article can match through its
                    // free-text notes alone.
                    sqlTmp = sqlTmp + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Notas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_iva_autoconsumo AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Codigo_grupo_habitual AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_caja LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipologia LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_referencia_coste LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Silicie_clave_producto LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Silicie_epigrafe_producto LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Regularizacion_maxima AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_centro_habitual LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_cc_existencias LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_seccion_obligada AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.GruposArticulo LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.NombresGruposArticulos LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_cobertura_estoc_max AS System.String) LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_epigrafe LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_desc_comercial LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_categoria_vino LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_interno_tipo_emb LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb_exp LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_fiscal_producto_exp LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc_exp LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_zona_vinicola LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Emcs_operacion_vino_1 LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Reto_formulado LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Reto_nombre_oficial LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Reto_titular LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_copage_desde_cosechas LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Ruta_hc LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_prod_etiq_caja LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Especie LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Impuestos LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Texto_alb_fac LIKE '%" + sqlWhere + "%'"; 
                    sqlTmp = sqlTmp + "  ||  it.Ref_articulo_proveedor LIKE '%" + sqlWhere + "%'"; 
                    // Last term. GetWPages and GetWPag repeat this list, and those two must change
                    // together so page counts match page contents.
                    sqlTmp = sqlTmp + "  ||  it.Desc_ref_articulo_proveedor LIKE '%" + sqlWhere + "%'"; 
                    if (sqlAnd != "")
                    {
                        // Closes the bracket opened after AND. Without it, AND would bind only to
                        // the first LIKE term and the rest would bypass sqlAnd.
                        sqlTmp = sqlTmp + ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        sqlTmp = sqlTmp + "it." + sqlAnd;
                    }
                    else
                    {
                        // No filter at all: the always-true predicate returns every article.
                        sqlTmp = "1=1";
                    }
                    
                }
                // The parameter array is empty because the search text is already inlined in the
                // literals.
                ObjectQuery<V_ArticulosNombre> queryFinal = db.V_ArticulosNombre.Where(sqlTmp, new ObjectParameter[]{});
                // ToList runs the query; this is GetW's only database round trip.
                list = queryFinal.ToList();


                objG.Estado = true;
                objG.Serializa(list);

                return objG;
            }


            catch (Exception ex)
            {
                // On failure the object carries Estado false, the message plus any inner message
                // after "\r", the list (empty unless ToList had already run) and the exception.
                // GetW returns the object instead of throwing.
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.Serializa(list);
                objG.AddException(ex);
                return objG;
            }
        }

        /// <summary>
        /// Counts pages for the same search GetWPag pages through. Null and whitespace-only
        /// arguments both count as absent here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            
            string sqlTmp = "";

            try
            {
                // Same quote doubling as in GetW, done before the blank test.
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Unlike GetW, the whole condition gets one more pair of parentheses,
                        // closed by the "))" below. The grouping is explicit, but the predicate
                        // means the same.
                        sqlTmp = sqlTmp + "(it." + sqlAnd + " AND (";
                    }
                    sqlTmp = sqlTmp + "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_abreviada LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_articulo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_envase LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_proveedor_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NomProveedorHabitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cliente_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NomClienteHabitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_ventas AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_compras AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_ventas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_ventas AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_compras AS System.String) LIKE '%" + sqlWhere + "%'";
                    // The order of the terms doesn't change which rows match, only the set of
                    // columns does, because they are all joined by OR.
                    sqlTmp = sqlTmp + "  ||  CAST( it.Unidades_optimas_produccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_bloqueo_utilizacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fito_categoria AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_cat_fitosanitaria LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fito_registro LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_ventas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Lote_por_defecto_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_entradas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_salidas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_color LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_salida AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Codigo_CN LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Epigrafe_IIEE LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Subepigrafe_clave_IIEE LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_caducidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_categoria_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_categoria_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_libro_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_iva_autoconsumo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Codigo_grupo_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_caja LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipologia LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_referencia_coste LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Silicie_clave_producto LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Silicie_epigrafe_producto LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Regularizacion_maxima AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_centro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cc_existencias LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_seccion_obligada AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.GruposArticulo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NombresGruposArticulos LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_cobertura_estoc_max AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_epigrafe LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_desc_comercial LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_categoria_vino LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_interno_tipo_emb LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_fiscal_producto_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_zona_vinicola LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_operacion_vino_1 LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_formulado LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_nombre_oficial LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_titular LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_copage_desde_cosechas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Ruta_hc LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_prod_etiq_caja LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Especie LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Impuestos LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Texto_alb_fac LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Ref_articulo_proveedor LIKE '%" + sqlWhere + "%'";
                    // Last term; keep this list in step with GetWPag so the rows counted are the
                    // rows paged.
                    sqlTmp = sqlTmp + "  ||  it.Desc_ref_articulo_proveedor LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both the OR-list bracket and the outer one opened with sqlAnd.
                        sqlTmp = sqlTmp + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Only the sqlAnd condition, still prefixed with "it." and bracketed.
                        sqlTmp = sqlTmp + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // Nothing to filter, so every article is counted.
                        sqlTmp = "1=1";
                    }
                                    
                }
                // Count is translated into one aggregate query, so the matching rows are not
                // loaded.
                var c = db.V_ArticulosNombre.Where(sqlTmp, new ObjectParameter[]{}).Count();
                // Rounds up to whole pages. With a page size of 25, 51 articles give 51/25 = 2
                // remainder 1, so 3 pages; 50 give 2; none give 0, and a caller looping over page
                // numbers then fetches nothing.
                return (c % VariablesGlobales.TAMAÑO_PAG == 0) ? c / VariablesGlobales.TAMAÑO_PAG : (c / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                
                // Errors reach the caller as exceptions; unlike GetW, no ObjGlobal is built on
                // failure.
                throw ex;
            }
        }


        /// <summary>
        /// Returns page nPag, counted from zero, of the search GetWPages counts. The returned
        /// ObjGlobal holds only the serialized list; Estado and Mensaje are not set here.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlTmp = "";

            try
            {
                // Same escaping as in GetW and GetWPages, so the predicate below reads the text
                // the same way GetWPages does.
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlTmp = sqlTmp + "(it." + sqlAnd + " AND (";
                    }
                    sqlTmp = sqlTmp + "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_abreviada LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_articulo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_envase LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_proveedor_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NomProveedorHabitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cliente_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NomClienteHabitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_ventas AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_dto_compras AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_ventas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_dto_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_ventas AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_comisiones_compras AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Unidades_optimas_produccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_bloqueo_utilizacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fito_categoria AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_cat_fitosanitaria LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fito_registro LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cuenta_ventas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Lote_por_defecto_compras LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_entradas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_almacen_salidas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    // CAST terms like this turn numeric codes into text, so searching "12" also
                    // finds an article whose Fk_do is 120 or 312.
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_color LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_salida AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Codigo_CN LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Epigrafe_IIEE LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Subepigrafe_clave_IIEE LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_caducidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_consumo_preferente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_categoria_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_categoria_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_libro_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_libro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_grupo_iva_autoconsumo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Codigo_grupo_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_grupo_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Descripcion_caja LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipologia LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_articulo_referencia_coste LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Silicie_clave_producto LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Silicie_epigrafe_producto LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Regularizacion_maxima AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_centro_habitual LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_cc_existencias LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Fk_seccion_obligada AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.GruposArticulo LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.NombresGruposArticulos LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  CAST( it.Dias_cobertura_estoc_max AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_epigrafe LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_desc_comercial LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_categoria_vino LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_interno_tipo_emb LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_emp_externo_tipo_emb_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_fiscal_producto_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_codigo_nc_exp LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_zona_vinicola LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Emcs_operacion_vino_1 LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_formulado LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_nombre_oficial LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Reto_titular LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_copage_desde_cosechas LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Ruta_hc LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Desc_tipo_prod_etiq_caja LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Especie LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Impuestos LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Texto_alb_fac LIKE '%" + sqlWhere + "%'";
                    sqlTmp = sqlTmp + "  ||  it.Ref_articulo_proveedor LIKE '%" + sqlWhere + "%'";
                    // Last term of the third copy of the column list.
                    sqlTmp = sqlTmp + "  ||  it.Desc_ref_articulo_proveedor LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both brackets; the predicate is now the one GetWPages counts
                        // with.
                        sqlTmp = sqlTmp + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlTmp = sqlTmp + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlTmp = "1=1";
                    }
                }
                // Ordering by Codigo gives each article one fixed position, and LINQ to Entities
                // needs it before Skip. Page 3 with a page size of 25 skips 75 rows and takes rows
                // 76 to 100. Past the last page the list is empty.
                var l = db.V_ArticulosNombre.Where(sqlTmp, new ObjectParameter[]{}).OrderBy(s => s.Codigo).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                objG.Serializa(l.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                // As in GetWPages, failures propagate to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Only the Codigo of the deserialized article is used. The check goes through Existe, so
        /// duplicate codes throw.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_ArticulosNombre V_ArticulosNombre = aux.DeSerializa<V_ArticulosNombre>();
            return Existe(V_ArticulosNombre.Codigo);
        }

        /// <summary>
        /// Looks up the article by the Codigo inside obj. FirstOrDefault returns the first match
        /// without throwing on duplicates.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objeto = new Globales.ObjGlobal();

            try
            {
                V_ArticulosNombre V_ArticulosNombre = obj.DeSerializa<V_ArticulosNombre>();
                var artOut = db.V_ArticulosNombre.FirstOrDefault(e => e.Codigo == V_ArticulosNombre.Codigo);

                if (artOut != null)
                {
                    objeto.Estado = true;
                    // Found: Estado is true and the full row is serialized.
                    objeto.Serializa(artOut);
                    return objeto;
                }
            }
            catch (Exception ex)
            {
                // Errors come back inside the object, with Estado false, the combined messages and
                // the exception.
                objeto.Estado = false;
                objeto.Mensaje = ex.Message;
                objeto.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objeto.AddException(ex);
                return objeto;
            }
            // Not found: nothing is serialized and Estado was never set to true, which is how a
            // caller tells this case from a hit.
            return objeto;
        }

    }
}
