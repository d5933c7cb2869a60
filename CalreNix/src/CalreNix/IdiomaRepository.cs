/*
 * Serves Idioma rows keyed by the string Codigo: lookup, existence checks, updates, the next free
 * numeric code, and paged, filtered listings for tables. GetWPages and GetWPag build the same
 * Entity SQL predicate from a free-text filter plus an extra condition, so the page count and each
 * page describe the same set of rows. Everything except GetById runs against the lazily created db
 * context, which is built from the connection settings passed to the constructor.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using Globales;
    
    public class IdiomaRepository : Repository<Idioma>
    {
        public DataManager _dataManager;
        private Entities _db;
        public override object GetNumeroLibre()
        {
            // Only codes that SQL Server can parse as decimals are considered, and sorting by the
            // cast value orders them numerically, so codes 3, 10 and ES give 10 as the top value
            // rather than 3.
            ObjectResult<decimal> aux = db.ExecuteStoreQuery<decimal>("select TOP 1 CAST(Codigo as decimal) from Idiomas where TRY_PARSE(Codigo as decimal) IS NOT NULL order by CAST(Codigo as decimal) DESC");
            // With no numeric codes the query is empty, FirstOrDefault yields 0 and the result is
            // "1"; with the codes above the result is "11".
            return (aux.FirstOrDefault() + 1).ToString();
        }
        

        public Idioma GetByAuxCodigo(string auxCodigo)
        {
            // A null auxCodigo makes the predicate false for every row, so the result is null even
            // if some rows have a null Aux_codigo.
            var res = db.Idiomas.FirstOrDefault(x => (auxCodigo != null && x.Aux_codigo == auxCodigo));
            return res ?? null;
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        
        #region Construccion
        public IdiomaRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        #endregion
    
        #region Propiedades
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #endregion
        
        public Idioma GetById(string Codigo)
        {
        	return ObjectSet.SingleOrDefault(e=>e.Codigo==Codigo);
        }
    
        public bool Existe(string Codigo)
        {
        	// Codigo is compared exactly; a second row with the same Codigo would make
        	// SingleOrDefault throw.
        	return db.Idiomas.SingleOrDefault(e=>e.Codigo== Codigo)!=null;
        }
        
        #region Metodos de paginacion de tablas
        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows the combined filter yields.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string q = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is an Entity SQL fragment that must begin with a property name,
                        // because it is prefixed with the it alias; the free-text group is nested
                        // inside it, giving (it.sqlAnd AND (... || ...)).
                        q += "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, || is OR, so a row matches when any of the three columns
                    // contains the filter.
                    q += "  it.Codigo LIKE @filtro";
                        q += "  ||  it.Descripcion LIKE @filtro";
                        q += "  ||  it.Aux_codigo LIKE @filtro";
                    // The filter is passed as a parameter wrapped in % on both sides, which makes
                    // it a contains match.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        q += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        q += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither argument, every row is counted.
                        q = "1=1";
                    }
                }

                int total=db.Idiomas.Where(q, parametros.ToArray()).Count();
                // Rounds up: for a page size of 20, 40 rows give 2 pages and 45 rows give 2 + 1 =
                // 3, while no rows give 0.
                return total % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? total / Globales.VariablesGlobales.TAMAÑO_PAG : (total / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }
        /// <summary>
        /// nPag is zero based, so page 0 skips no rows and page 2 skips twice TAMAÑO_PAG rows.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {

            string q = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        q += "(it." + sqlAnd + " AND (";
                    }
                    q += "  it.Codigo LIKE @filtro";
                    q += "  ||  it.Descripcion LIKE @filtro";
                    q += "  ||  it.Aux_codigo LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        q += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        q += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        q = "1=1";
                    }
                }

                // Ordering by Codigo before Skip and Take keeps pages stable between calls; the
                // query only runs when ToList is called below.
                var aux2 = db.Idiomas.Where(q, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // The envelope holds just the list of at most TAMAÑO_PAG Idioma rows; Estado and
                // Mensaje are not set.
                aux.Serializa(aux2.ToList());
                return aux;
            }
            catch (Exception aux)
            {
                throw aux;
            }

        }
        #endregion
        
	
        #region Consultar_Insert_Update_Delete
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Idioma idioma=aux.DeSerializa<Idioma>();
            // Only the Codigo of the deserialized object is used.
            return Existe(idioma.Codigo);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Idioma Idioma = obj.DeSerializa<Idioma>();
                // With no match, Estado and the payload stay unset at the final return.
                var Idiomaobj = db.Idiomas.FirstOrDefault(e => e.Codigo == Idioma.Codigo);
                if (Idiomaobj != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Idioma>(Idiomaobj);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Idioma Idioma = aux.DeSerializa<Idioma>();
            return Update(Idioma);
        }
        public ObjGlobal Update(Idioma obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // The entity's own change tracker state chooses insert, update or delete when
                // SaveChanges runs.
                db.Idiomas.ApplyChanges(obj);
                db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Idioma>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Idioma>(obj);
                return aux;
            }
        }
        #endregion

    }
}
