/*
 * Serves Denom_origen rows to callers through the Repository base and exchanges most data as
 * Globales.ObjGlobal payloads. Nearly every query runs on db, an Entities context created lazily
 * from the connection string in variablesConexion; GetById uses the inherited ObjectSet instead.
 * GetWPages and GetWPag build the same Entity SQL filter from a free-text search and an optional
 * extra condition, so a caller can count the pages and then fetch each one. Lookups and updates
 * unpack an entity from ObjGlobal, act on its Codigo, and report success or the exception text in
 * a new ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Globales;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;

namespace CalreNix
{
    public class Denom_origenRepository : Repository<Denom_origen>
    {

        public DataManager _dataManager;
        private Entities _db;

        #region CREA NUMERO LIBRE


        /// <summary>
        /// Any lets the query stop at the first match, so a duplicated code still just gives true.
        /// </summary>
        public bool ExistsCodigo(Int16 codigo)
        {
            return db.Denom_origen.Any(x => x.Codigo == codigo);
        }

        /// <summary>
        /// Returns the highest Codigo plus one, boxed as an Int16. On an empty table FirstOrDefault
        /// yields 0, so the result is 1. With codes 3, 7 and 5 the result is 8. Gaps below the
        /// maximum are never reused.
        /// </summary>
        public override object GetNumeroLibre()
        {
            var mayorCodigo = db.Denom_origen.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return mayorCodigo == 0 ? (Int16)1 : (Int16)(mayorCodigo + (Int16)1);
        }
        #endregion




            /// <summary>
            /// The constructor replaces this default instance with aux.
            /// </summary>
            public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Denom_origenRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {

            variablesConexion = aux;

        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and reused after that, so the
        /// connection settings must be in place before any query runs. The setter lets a caller
        /// supply its own context.
        /// </summary>
        public Entities db
        {
            get
            {

                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;


            }
        }

        /// <summary>
        /// Every read builds a new DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is replaced on the next read.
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
        /// <summary>
        /// Reads through the inherited ObjectSet instead of db and returns null when no row has the
        /// code.
        /// </summary>
        public Denom_origen GetById(System.Int16 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        /// <summary>
        /// SingleOrDefault throws if more than one row shares the code. It gives null, and so
        /// false, when none does.
        /// </summary>
        public bool Existe(System.Int16 Codigo)
        {
            return db.Denom_origen.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Returns how many pages the filtered rows fill, rounding up.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var sqlW = "";
            var parametros = new List<ObjectParameter>();
            try
            {


                // With a search text, each listed column is compared by LIKE against the text
                // wrapped in % wildcards, so "ab" matches any value containing ab. The text is
                // passed as the @filtro parameter.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must begin with a property name.
                        // With sqlAnd "Descripcion IS NOT NULL" the filter reads "(it.Descripcion
                        // IS NOT NULL AND ( ... ))", and only that first name gets the prefix.
                        sqlW += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Casting Codigo to a string lets the numeric code match the text, so a search
                    // for 12 finds codes 12, 112 and 120.
                    sqlW += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Descripcion LIKE @filtro";
                    sqlW += "  ||  it.Tipo_seccion LIKE @filtro";
                    sqlW += "  ||  it.Codigo_rvc LIKE @filtro";
                    sqlW += "  ||  it.Pliego_condiciones LIKE @filtro";
                    sqlW += "  ||  it.rpt_expepdiente_boletin_analisis LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // The string Where needs a predicate, and 1=1 matches every row.
                        sqlW = "1=1";
                    }
                }

                var contador = db.Denom_origen.Where(sqlW, parametros.ToArray()).Count();
                // Ceiling division with an example page size of 20: 45 rows give 45/20 = 2, plus 1
                // for the remainder, so 3 pages. 40 rows give exactly 2, and no rows give 0.
                return (contador % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? contador / Globales.VariablesGlobales.TAMAÑO_PAG : contador / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same filter as GetWPages and returns one page of entities, serialized as a
        /// list. nPag counts from zero.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var sqlW = "";
            var parametros = new List<ObjectParameter>();
            try
            {


                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sqlW += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Descripcion LIKE @filtro";
                    sqlW += "  ||  it.Tipo_seccion LIKE @filtro";
                    sqlW += "  ||  it.Codigo_rvc LIKE @filtro";
                    sqlW += "  ||  it.Pliego_condiciones LIKE @filtro";
                    sqlW += "  ||  it.rpt_expepdiente_boletin_analisis LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlW = "1=1";
                    }
                }
                // Sorting by Codigo keeps the row order the same across calls. Page nPag skips
                // nPag times the page size, so with a size of 20, page 2 starts at the 41st row.
                var auxFabricante = db.Denom_origen.Where(sqlW, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(auxFabricante.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

      
  
        /// <summary>
        /// Only the Codigo of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal( Globales.ObjGlobal aux )
        {
            Denom_origen av = aux.DeSerializa<Denom_origen>();
            return Existe(av.Codigo);
        }

        /// <summary>
        /// When no row matches and nothing throws, the ObjGlobal is returned as constructed, and
        /// this method does not set Estado.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal auxObj = new Globales.ObjGlobal();
            try
            {
                Denom_origen auxell = obj.DeSerializa<Denom_origen>();
                Denom_origen par = db.Denom_origen.FirstOrDefault(e => e.Codigo == auxell.Codigo );
                if (par != null)
                {
                    auxObj.Estado = true;
                    auxObj.Serializa(par);
                    return auxObj;
                }
            }
            catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                // Adds the inner exception message after a carriage return, so the caller sees
                // both levels of the error.
                auxObj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxObj.AddException(ex);
                return auxObj;
            }


            return auxObj;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Denom_origen av = aux.DeSerializa<Denom_origen>();
            return Update(av);
        }
        /// <summary>
        /// Applies the detached entity's state to db with ApplyChanges, then saves. On failure
        /// Estado is false and Mensaje holds the error text. The entity is serialized back either
        /// way, so the caller gets its data returned.
        /// </summary>
        public Globales.ObjGlobal Update(Denom_origen obj)
        {
            Globales.ObjGlobal objAux = new Globales.ObjGlobal();
            try
            {
                db.Denom_origen.ApplyChanges(obj);
                db.SaveChanges();
                objAux.Estado = true;
                objAux.Mensaje = "Actualizado correctamente";
                objAux.Serializa(obj);
                return objAux;
            }
            catch (Exception ex)
            {
                objAux.Estado = false;
                objAux.Mensaje = ex.Message;
                objAux.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objAux.AddException(ex);
                objAux.Serializa(obj);
                return objAux;
            }
        }
    }
}
