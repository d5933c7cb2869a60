/*
 * Provides data access for Maquina rows whose Codigo is a string: lookup, existence checks, a
 * paged free-text search and an update. Each search turns the caller's text and optional condition
 * into an Entity SQL predicate on the "it" alias. It then counts the matches for a page total, or
 * fetches one page ordered by Codigo through db. Input that arrives as ObjGlobal is deserialized
 * to Maquina and handed to the typed methods, and single-entity results carry Estado and Mensaje
 * back in ObjGlobal. variablesConexion, set by the constructor, must be in place before db or
 * dataManager is first read.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{

    public class MaquinaRepository : Repository<Maquina>
    {
        
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built from variablesConexion and stored in _dataManager on
                // every read, so a value assigned through the setter only lasts until the next
                // read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        private Entities _db;

        public Entities db
        {
            // Built once, on first read, from the connection string in variablesConexion and then
            // reused; a null assignment makes the next read create a new context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        /// <summary>
        /// Obtiene maquina por codigo
        /// </summary>
        public Maquina GetById(string Codigo)
        {
            // Queries the inherited ObjectSet rather than db, using exact string equality; returns
            // null when nothing matches and throws if the code appears more than once.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba si existe
        /// </summary>
        public bool Existe(string Codigo)
        {
            // Runs against db: true only when exactly one machine has the code, and repeated codes
            // make SingleOrDefault throw.
            return db.Maquinas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        #region Gestion del numero libre de campo

        public override object GetNumeroLibre()
        {
            string Codigo = (from x in db.Maquinas orderby x.Codigo descending select x.Codigo).FirstOrDefault();
            return "";
        }

        public Boolean ExistsCodigo(String codigo)
        {
            // Counts every matching row, so the result is true for one or more matches and, unlike
            // Existe, does not throw on repeated codes.
            var resultado = db.Maquinas.Where(x => x.Codigo == codigo).Count();
            return resultado > 0;
        }

        #endregion

        #region Paginacion

        /// <summary>
        /// Metodo que devuelve el numero de paginas para una busqueda de maquinas
        /// </summary>
        /// <param name="sqlAnd">Condiciones para añadir a la query (sin where y el primer operador)</param>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                // Search branch: the text must appear somewhere in one of the listed columns, and
                // the caller's condition, if any, must hold as well.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Single quotes are doubled so the text stays inside the quoted LIKE literal:
                    // "d'or" becomes "d''or".
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The caller's condition gets "it." in front, so it must begin with a
                        // property name, such as "Fk_centro = 4"; the parentheses opened here
                        // close after the LIKE list.
                        sql += "(it." + sqlAnd + " AND (";
                    }

                        // Codigo is already text, while numeric columns such as Baudios and
                        // Fk_centro are cast to System.String first; the text "12" therefore
                        // matches Fk_centro 12 or 112, and a match in any one column is enough.
                        sql += "  it.Codigo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Num_muestras_minimo AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Regexp LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Baudios AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Bits_datos AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Comentarios LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Marca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Modelo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_serie LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_certificado_verif_periodica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_certificado_ENAC LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Ip LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_peso LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_programacion_especifica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_inicio LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_fin LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Numero_terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Umbral_recepcion_datos AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_alternativo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_departamento LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_peso_parcial LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Timer_peticion_peso_ms AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Regexp_peso_parcial LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Orden_cuaderno_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Password LIKE '%" + sqlWhere + "%'";
                        // Closes the "(" and "AND (" opened above, giving "(it.Fk_centro = 4 AND (
                        // it.Codigo LIKE '%x%' || ... ))".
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
                        // With neither text nor condition, "1=1" selects every machine.
                        sql = "1=1";
                    }
                }
                int calc = db.Maquinas.Where(sql).Count();
                // Rounds the page count up: with a page size of 25, 51 machines give 51/25 = 2
                // plus 1 for the remainder, so 3 pages, while 50 give 2.
                return calc % VariablesGlobales.TAMAÑO_PAG == 0 ? calc / VariablesGlobales.TAMAÑO_PAG : calc / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo que devuelve las maquinas requeridas de una busqueda
        /// </summary>
        /// <param name="sqlAnd">Condiciones para añadir a la query (sin where y el primer operador)</param>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                // This filter must match GetWPages exactly, so that the page total and the page
                // contents agree.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }

                        sql += "  it.Codigo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Num_muestras_minimo AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Regexp LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Baudios AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Bits_datos AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Comentarios LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Marca LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Modelo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_serie LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_certificado_verif_periodica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Num_certificado_ENAC LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Ip LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_peso LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_programacion_especifica LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_inicio LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_fin LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Numero_terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Umbral_recepcion_datos AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Codigo_alternativo LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Fk_departamento LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Texto_peticion_peso_parcial LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Timer_peticion_peso_ms AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Regexp_peso_parcial LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  CAST( it.Orden_cuaderno_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                        sql += "  ||  it.Password LIKE '%" + sqlWhere + "%'";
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
                // Codigo is a string, so ordering is textual and "10" sorts before "9"; the fixed
                // order is what lets Skip work in LINQ to Entities. nPag counts from zero, so with
                // a page size of 25, nPag 1 returns rows 26 to 50.
                IQueryable<Maquina> aux = db.Maquinas.Where(sql).OrderBy("it.Codigo").Skip<Maquina>(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                // ToList runs the query, and only the list is placed in the returned ObjGlobal;
                // Estado is left as constructed.
                obj.Serializa<List<Maquina>>(aux.ToList<Maquina>());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the deserialized Codigo is used for the check.
            Maquina obj = (aux.DeSerializa<Maquina>());
                return Existe(obj.Codigo);
        }
        
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Maquina Maquina = obj.DeSerializa<Maquina>();
                Maquina aux2 = db.Maquinas.FirstOrDefault(e => e.Codigo == Maquina.Codigo);
                // If no machine matches, the final return hands back an ObjGlobal with nothing set
                // by this method.
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Maquina>(aux2);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Mensaje gets the exception message, followed by the inner message after a
                // carriage return when there is one.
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
            // Deserializes the payload and updates it through the typed overload.
            Maquina obj = (aux.DeSerializa<Maquina>());
            return Update(obj);
        }
        
        /// <summary>
        /// Metodo que actualiza una entidad en la base
        /// </summary>
        public ObjGlobal Update(Maquina obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj into db with the change state it carries, and
                // SaveChanges persists it; an error at either step is caught below.
                db.Maquinas.ApplyChanges(obj);                
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Maquina>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                // The machine is returned in the result even after a failure, so the caller can
                // show or retry the same data.
                aux.Serializa<Maquina>(obj);
                return aux;
            }
        }

        #endregion
        /// <summary>
        /// Conexion context con la BBDD
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The default VariablesServicio created by the field initializer is replaced here by aux,
        /// before anything can build db or dataManager from it.
        /// </summary>
        public MaquinaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
    }

}
