/*
 * Queries the V_ExpedientesMarcas view through an Entities context that db creates on first use
 * from the connection string in variablesConexion. Buscar, GetWPages and GetWPag each build an
 * Entity SQL condition text that matches one free-text term with LIKE against many columns,
 * optionally ANDed with a condition supplied by the caller. GetWPages turns the match count into a
 * page count, and GetWPag returns one page of the same filter, serialized into an ObjGlobal. The
 * lookups take the key triple Id, Fk_marca and Fecha_apertura; the Global overrides first read
 * that triple out of a deserialized ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository over the V_ExpedientesMarcas view; the members marked override replace base
    /// Repository members that the controller calls.
    /// </summary>
    public class V_ExpedientesMarcasRepository : Repository<V_ExpedientesMarcas>
    {
        

/// <summary>
/// Overwritten with a fresh DataManager every time the dataManager getter is read.
/// </summary>
public DataManager _dataManager;

        /// <summary>
        /// BUSCAR DESDE VISTA------
        /// </summary>
        public List<V_ExpedientesMarcas> Buscar(string sqlWhere, string sqlAnd = "")
        {
            // Holds the Entity SQL condition text that is passed to Where; it is built up by
            // appending fragments.
            string sqlTotal = "";
            try
            {
                // Doubling single quotes keeps the term inside the '...' literal, so O'Neil
                // becomes O''Neil.
                if (sqlWhere != null)
                    sqlWhere = sqlWhere.Replace("'", "''");

                // A null term skips the Replace and still enters this branch, because null differs
                // from ""; it is concatenated as empty, which gives the pattern '%%'.
                if (sqlWhere != "")
                {
                    // sqlAnd gets the prefix "it.", so it has to start with a property name. With
                    // "Fk_marca = 3" and term "ab" the text is "it.Fk_marca = 3 AND ( ... LIKE
                    // '%ab%' || ... )", and the parentheses make the AND apply to the whole OR
                    // list.
                    if (sqlAnd != "")
                        sqlTotal += "it." + sqlAnd + " AND (";

                    // In Entity SQL || means OR. CAST to System.String lets Guid and numeric
                    // columns be matched as text.
                    sqlTotal += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Id_alternativo LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Numero_certificado LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sqlTotal += "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
                    // Buscar searches these 13 columns, while GetWPages and GetWPag add five more.
                    sqlTotal += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";

                    if (sqlAnd != "")
                        sqlTotal += ")";
                }
                else
                {
                    // With no term, only the caller's condition is used; "1=1" selects every row.
                    if (sqlAnd != "")
                        sqlTotal += "it." + sqlAnd;
                    else
                        sqlTotal = "1=1";
                }                
                
                // This is the string Where overload of ObjectQuery, where "it" is the default
                // alias for each row, and ToList runs the query now.
                return db.V_ExpedientesMarcas.Where(sqlTotal).ToList();
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Default instance that the constructor replaces with the caller's settings.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which backs ObjectSet. Every other query here goes
        /// through db, a separate Entities built from variablesConexion.
        /// </summary>
        public V_ExpedientesMarcasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /*************** Creamos los objetos DataBase y ObjectSet ************************/
        private Entities _db;  
        /// <summary>
        /// Created once on first read and reused for the repository's lifetime, unless the setter
        /// replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if(_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from the current settings, so a value
                // assigned through the setter does not survive the next read.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set { _dataManager = value; }
        }
        /*************** FINAL Creamos los objetos DataBase y ObjectSet ************************/

        /*************** Consultas Genericas ************************/
        public V_ExpedientesMarcas GetById(System.Guid Id, int Fk_marca, System.DateTime Fecha_apertura)
        {
            // SingleOrDefault returns null when no row has this triple and throws when more than
            // one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id && e.Fk_marca == Fk_marca && e.Fecha_apertura == Fecha_apertura);
        }

        /// <summary>
        /// Reports whether the triple exists, using db instead of ObjectSet.
        /// </summary>
        public Boolean Existe(System.Guid Id, int Fk_marca, System.DateTime Fecha_apertura)
        {
            V_ExpedientesMarcas V_ExpedientesMarcas = db.V_ExpedientesMarcas.SingleOrDefault(e => e.Id == Id && e.Fk_marca == Fk_marca && e.Fecha_apertura == Fecha_apertura);
            return V_ExpedientesMarcas != null;
        }

        /// <summary>
        /// Same query as Existe, but returns the entity; no related data is loaded.
        /// </summary>
        public V_ExpedientesMarcas GetByIdIncludes(System.Guid Id, int Fk_marca, System.DateTime Fecha_apertura)
        {
            return db.V_ExpedientesMarcas.SingleOrDefault(e => e.Id == Id && e.Fk_marca == Fk_marca && e.Fecha_apertura == Fecha_apertura);
        }

        //Requeridos por Repository
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // On the not-found path this object is returned without Estado being set.
            ObjGlobal objG = new ObjGlobal();
            try
            {
                // Only Id, Fk_marca and Fecha_apertura of the deserialized object are used as the
                // key.
                V_ExpedientesMarcas auxObj = obj.DeSerializa<V_ExpedientesMarcas>();
                V_ExpedientesMarcas V_ExpedientesMarcas = db.V_ExpedientesMarcas.SingleOrDefault(e => e.Id == auxObj.Id && e.Fk_marca == auxObj.Fk_marca && e.Fecha_apertura == auxObj.Fecha_apertura);

                if (V_ExpedientesMarcas != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_ExpedientesMarcas>(V_ExpedientesMarcas);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            // Reached when no row matched.
            return objG;
        }
        
        /*************** FINAL Consultas Genericas ************************/

        /*************** Sustituimos las funciones de Repository para el Controlador ************************/
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlTotal = "";
            try
            {
                
                // Unlike Buscar, a term that is only whitespace counts as no term here.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // The outer parenthesis wraps the caller's condition together with the OR
                    // list, and both are closed by the "))" further down.
                    if(!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "(it." + sqlAnd + " AND (";

					sqlTotal += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Id_alternativo LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Numero_certificado LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.DescripcionVariedad LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.DescripcionCategoriaProducto LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Usuario_estado LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Fk_categoria_producto LIKE '%" + sqlWhere + "%'";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "))";

                }
                else
                {
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					    sqlTotal += "(it." + sqlAnd + ")";
					else
                        sqlTotal = "1=1";
                }
                // Count runs on the server and returns only the number of matching rows.
                int reg = db.V_ExpedientesMarcas.Where(sqlTotal).Count();

                // Ceiling division by the page size. With a page size of 10, 25 rows give 3 pages,
                // 20 rows give 2, and 0 rows give 0.
                return reg % VariablesGlobales.TAMAÑO_PAG == 0 ? reg / VariablesGlobales.TAMAÑO_PAG : reg / VariablesGlobales.TAMAÑO_PAG + 1; ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
             string sqlTotal = "";
            try
            {

              // Built exactly as in GetWPages, so the page count and the pages describe the same
              // rows.
              if (!string.IsNullOrWhiteSpace(sqlWhere))
              {
                  sqlWhere = sqlWhere.Replace("'", "''");

                  if(!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "(it." + sqlAnd + " AND (";

					sqlTotal += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Id_alternativo LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Numero_certificado LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.DescripcionVariedad LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.DescripcionCategoriaProducto LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Usuario_estado LIKE '%" + sqlWhere + "%'";
					sqlTotal += "  ||  it.Fk_categoria_producto LIKE '%" + sqlWhere + "%'";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "))";

              }
              else
              {
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					    sqlTotal += "(it." + sqlAnd + ")";
					else
                        sqlTotal = "1=1";
              }
               
                 

                // Ordering by the full key gives Skip a stable order. nPag counts from zero: with
                // a page size of 10, nPag 2 skips 20 rows, and the last page is the page count
                // minus one. The query runs at ToList below.
                IQueryable<V_ExpedientesMarcas> V_ExpedientesMarcass = db.V_ExpedientesMarcas.Where(sqlTotal).OrderBy("it.Id, it.Fk_marca, it.Fecha_apertura").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<V_ExpedientesMarcas>>(V_ExpedientesMarcass.ToList<V_ExpedientesMarcas>());
                    
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_ExpedientesMarcas exp = aux.DeSerializa<V_ExpedientesMarcas>();
            // Delegates to Existe with the key triple taken from the deserialized object.
            return this.Existe(exp.Id, exp.Fk_marca, exp.Fecha_apertura);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                V_ExpedientesMarcas auxObj = obj.DeSerializa<V_ExpedientesMarcas>();
                // FirstOrDefault returns the first match when the triple repeats, where
                // GetByIdIncludesGlobal's SingleOrDefault would throw instead.
                V_ExpedientesMarcas V_ExpedientesMarcas = db.V_ExpedientesMarcas.FirstOrDefault(e => e.Id == auxObj.Id && e.Fk_marca == auxObj.Fk_marca && e.Fecha_apertura == auxObj.Fecha_apertura);

                if (V_ExpedientesMarcas != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_ExpedientesMarcas>(V_ExpedientesMarcas);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;            

        }
        /*************** Sustituimos las funciones de Repository para el Controlador ************************/
        
    }
}
