/*
 * Provides data access for Centro rows whose Codigo is an integer: lookup by code, existence
 * tests, the next free code, a paged free-text search and an update. The two search methods turn
 * the caller's text and optional extra condition into an Entity SQL predicate on the "it" alias.
 * GetWPages counts the matches to report a page total, and GetWPag fetches one ordered page
 * through db. Calls that arrive as ObjGlobal are deserialized to Centro and passed to the typed
 * methods, and results go back serialized inside ObjGlobal. The constructor must set
 * variablesConexion before db or dataManager is first read, because both are built from it.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{

    public class CentroRepository : Repository<Centro>
    {

        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter only lasts until the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        private Entities _db;

        /// <summary>
        /// The context is created on first read from variablesConexion.CadenaConexio and reused
        /// after that, so later changes to variablesConexion do not reach an existing context;
        /// assigning null makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        /// <summary>
        /// Obtiene centro por codigo
        /// </summary>
        public Centro GetById(int Codigo)
        {
            // Reads through the inherited ObjectSet, not db; returns null when no centro has the
            // code, and SingleOrDefault throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba si existe
        /// </summary>
        public bool Existe(int  Codigo)
        {
            // Runs the same lookup against db; the result is true when exactly one row matches,
            // and repeated codes make SingleOrDefault throw.
            return db.Centros.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        #region Gestion del numero libre de campo

        public override object GetNumeroLibre()
        {
            // Takes the highest existing code; on an empty table FirstOrDefault yields 0.
            int Codigo = (from x in db.Centros orderby x.Codigo descending select x.Codigo).FirstOrDefault();
            // Codes 3, 7 and 12 give 13, and an empty table gives 0 and so 1; gaps below the
            // maximum are never reused.
            return Codigo == 0 ? 1 : Codigo + 1;
        }

        public Boolean ExistsCodigo(int codigo)
        {
            // Any asks only whether a row exists without loading it, and unlike Existe it does not
            // throw on repeated codes.
            return db.Centros.Any(x => x.Codigo == codigo);
        }

        #endregion

        #region Paginacion

        /// <summary>
        /// Metodo que devuelve el numero de paginas para una busqueda de centros
        /// </summary>
        /// <param name="sqlAnd">Condiciones para añadir a la query (sin where y el primer operador)</param>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                // Text search branch: the text is matched as a substring of each listed column,
                // and the caller's condition, if any, is combined with AND.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the text inside the Entity SQL string literal,
                    // so "d'or" is sent as "d''or" and read back as d'or.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // "it." is prefixed to sqlAnd, so the caller passes a condition that
                        // starts with a property name, such as "Fk_seccion = 2"; the "(" and "AND
                        // (" opened here are closed by the "))" added after the LIKE list, so the
                        // caller's condition is ANDed with the whole OR chain.
                        sql += "(it." + sqlAnd + " AND (";
                    }

                        // Numeric columns are cast to System.String so that LIKE can compare them,
                        // and "||" is Entity SQL OR, so one matching column is enough: the text
                        // "46" matches Codigo 146 or a Codigo_postal that contains 46.
                        sql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_comarca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_provincia LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Codigo_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_almacen_habitual LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_fac_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_pres_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_ped_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_fac_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_rec_fac_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_op LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Telefono_1 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Telefono_2 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Movil LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fax LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_venta_tpv LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_indicador_extension LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_prefijo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_codigo_empresa LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.gs1_contador AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Letra_inicio_lote_automatico LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_plantilla1 AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_plantilla2 AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_punto_descarga LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_usuario LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_password LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_liq LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_bascula_habitual LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_empresa_safata LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Letra_ref_local_emcs LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Nif LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Razon_social LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_aut_comp_salida LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_autorizado_por LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_firma_nombre LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_icg LIKE '%" + sqlWhere + "%'";
                        // With sqlAnd "Fk_seccion = 2" and text "x", the finished filter reads
                        // "(it.Fk_seccion = 2 AND (  CAST( it.Codigo AS System.String) LIKE '%x%'
                        // || ... ))"; without sqlAnd the OR chain stands alone with no outer
                        // parentheses.
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    // Without search text only the caller's condition is applied, wrapped as
                    // "(it.condition)".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // "1=1" gives Where a predicate that every row meets, so an empty search
                        // counts the whole table.
                        sql = "1=1";
                    }
                }
                // Where parses sql as an Entity SQL predicate when the query runs; a malformed
                // sqlAnd surfaces here as an exception, which the catch passes on to the caller.
                int calc = db.Centros.Where(sql).Count();
                // Ceiling division: with a page size of 20, 45 matches give 45/20 = 2, plus 1 for
                // the remainder, so 3 pages; 40 matches give exactly 2, and 0 matches give 0.
                return calc % VariablesGlobales.TAMAÑO_PAG == 0 ? calc / VariablesGlobales.TAMAÑO_PAG : calc / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo que devuelve los centros requeridos de una busqueda
        /// </summary>
        /// <param name="sqlAnd">Condiciones para añadir a la query (sin where y el primer operador)</param>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                // The filter built here must stay identical to the one in GetWPages, or the page
                // count the caller received will not describe the pages this method returns.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }

                        sql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_comarca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_provincia LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Codigo_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_almacen_habitual LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_fac_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_pres_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_ped_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_fac_compra LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_rec_fac_venta LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_op LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Telefono_1 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Telefono_2 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Movil LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fax LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_venta_tpv LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_indicador_extension LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_prefijo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.gs1_codigo_empresa LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.gs1_contador AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Letra_inicio_lote_automatico LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_plantilla1 AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_plantilla2 AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_punto_descarga LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_usuario LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Rvc_password LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_serie_alb_liq LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_bascula_habitual LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_empresa_safata LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Letra_ref_local_emcs LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Nif LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Razon_social LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_aut_comp_salida LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_autorizado_por LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Dav_firma_nombre LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_icg LIKE '%" + sqlWhere + "%'";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Ordering by Codigo gives Skip a fixed order, which LINQ to Entities requires
                // before Skip. nPag counts from zero: with a page size of 20, nPag 0 returns rows
                // 1 to 20, nPag 2 skips 40 and returns rows 41 to 60, and a page past the end
                // yields an empty list.
                IQueryable<Centro> aux = db.Centros.Where(sql).OrderBy("it.Codigo").Skip<Centro>(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                // ToList runs the query, and the list is serialized into a new ObjGlobal whose
                // Estado is not set here.
                obj.Serializa<List<Centro>>(aux.ToList<Centro>());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Codigo of the deserialized centro is used; its other fields have no effect on
            // the result.
            Centro obj = (aux.DeSerializa<Centro>());
                return Existe(obj.Codigo);
        }
        
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Centro Centro = obj.DeSerializa<Centro>();
                // FirstOrDefault returns the first match even if codes repeat, where Existe would
                // throw.
                Centro aux2 = db.Centros.FirstOrDefault(e => e.Codigo == Centro.Codigo);
                // When nothing matches, control falls through to the final return, and the caller
                // gets an ObjGlobal with no Estado or payload set by this method.
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Centro>(aux2);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so both levels reach the caller in Mensaje.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        #endregion

        #region Guardar/Editar

        /// <summary>
        /// Metodo que actualiza una entidad en la base
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // The serialized payload is routed to the typed overload, which reports success or
            // failure in the returned ObjGlobal.
            Centro obj = (aux.DeSerializa<Centro>());
            return Update(obj);
        }
        
        /// <summary>
        /// Metodo que actualiza una entidad en la base
        /// </summary>
        public ObjGlobal Update(Centro obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj into db together with the change state it carries, and
                // SaveChanges then writes it; both run inside the try, so any failure is returned
                // in aux and not thrown.
                db.Centros.ApplyChanges(obj);                
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Centro>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                // obj is serialized back on failure too, so the caller receives its unsaved data
                // along with the error message.
                aux.Serializa<Centro>(obj);
                return aux;
            }
        }

        #endregion
        /// <summary>
        /// Conexion context con la BBDD
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The field initializer creates a default VariablesServicio before this body runs;
        /// assigning aux here replaces it, so db and dataManager read afterwards use the caller's
        /// connection settings.
        /// </summary>
        public CentroRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
    }

}
