/*
 * Provides data access for FT_com_ons records keyed by the string Codigo, with entities passed in
 * and out inside Globales.ObjGlobal. An Entities context built lazily from the connection string
 * in variablesConexion serves existence checks, lookups, paging and updates; GetById alone reads
 * the ObjectSet of the constructor's context. GetWPages and GetWPag build the same Entity SQL
 * filter over Codigo and Descripcion, one returning a page count and the other one page sorted by
 * Codigo, so their numbering matches only for identical arguments. Success, failure and data
 * travel back through Estado, Mensaje and the serialized payload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using Globales;

namespace CalreNix
{
    public class FT_com_onsRepository : Repository<FT_com_ons>
    {
        public DataManager _dataManager;
        /// <summary>
        /// The constructor overwrites this with the caller's instance, and db reads its
        /// CadenaConexio.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public FT_com_onsRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        Entities _db = null;
        /// <summary>
        /// Created lazily on first access and kept for every later call, so queries and SaveChanges
        /// share one context; the setter can replace it.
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
        /// Every read constructs a fresh DataManager from variablesConexion and stores it, so a
        /// value given to the setter lasts only until the next read.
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
        /// Goes through ObjectSet of the constructor's context, not db; returns null when nothing
        /// matches and throws if Codigo is duplicated.
        /// </summary>
        public FT_com_ons GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }


        public bool Existe(string Codigo)
        {
            return db.FT_com_ons.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }


        /// <summary>
        /// Works out how many pages of VariablesGlobales.TAMAÑO_PAG rows the filter matches.
        /// sqlWhere is search text; sqlAnd is an Entity SQL condition that gets "it." in front and
        /// so must start with a property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            try
            {
                string QueryWhere = "";
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // For sqlAnd "Codigo <> 'X'" and sqlWhere "ab" the final text is
                        // "(it.Codigo <> 'X' AND (  it.Codigo LIKE @filtro  ||  it.Descripcion
                        // LIKE @filtro))".
                        QueryWhere = QueryWhere + "(it." + sqlAnd + " AND (";
                    }
                    // The parameter carries the search text between % signs so LIKE finds it as a
                    // substring.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    QueryWhere = QueryWhere + "  it.Codigo LIKE @filtro";
                    QueryWhere = QueryWhere + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        QueryWhere = QueryWhere + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        QueryWhere = QueryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // Always true, so Where gets a predicate when neither filter is given.
                        QueryWhere = "1=1";
                    }
                }


                int count = db.FT_com_ons.Where(QueryWhere, parametros.ToArray()).Count();
                // Adds one page for a partial remainder: with a page size of 10, 11 rows give 1 +
                // 1 = 2 pages, 10 rows give 1, and 0 rows give 0.
                return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : (count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// Returns page nPag, counting from 0, of the GetWPages filter, serialized as a
        /// List&lt;FT_com_ons&gt;.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            try
            {
                string QueryWhere = "";
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        QueryWhere = QueryWhere + "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    QueryWhere = QueryWhere + "  it.Codigo LIKE @filtro";
                    QueryWhere = QueryWhere + "  ||  it.Descripcion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        QueryWhere = QueryWhere + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        QueryWhere = QueryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        QueryWhere = "1=1";
                    }
                }


                // Ordering by Codigo keeps page contents stable and satisfies LINQ to Entities,
                // which rejects Skip on unsorted input; with page size 10, nPag 3 skips 30 rows
                // and takes the next 10.
                var auxWPag = db.FT_com_ons.Where(QueryWhere, parametros.ToArray())


            .OrderBy("it.Codigo")
            .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
            .Take(VariablesGlobales.TAMAÑO_PAG);



                Globales.ObjGlobal wPag = new Globales.ObjGlobal();
                wPag.Serializa(auxWPag.ToList());
                return wPag;
            }
            catch (Exception error)
            {
                throw error;
            }
        }



        /// <summary>
        /// Only Codigo is read from the payload; exceptions from deserializing or querying are not
        /// caught here.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            FT_com_ons objAux = aux.DeSerializa<FT_com_ons>();
            return Existe(objAux.Codigo);
        }



        /// <summary>
        /// If no row matches, the new ObjGlobal returns without Estado or payload set by this
        /// method; on an exception Estado becomes false and Mensaje gets the error text plus the
        /// inner exception's text after "\r".
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {

                FT_com_ons auxObj = obj.DeSerializa<FT_com_ons>();

                // FirstOrDefault returns the first match, so duplicate Codigo values do not throw
                // here as they would in Existe.
                var auxRes = db.FT_com_ons.FirstOrDefault(e => e.Codigo == auxObj.Codigo);
                if (auxRes != null)
                {
                    aux.Estado = true;
                    aux.Serializa(auxRes);
                    return aux;
                }
            }
            catch (Exception error)
            {
                aux.Estado = false;
                aux.Mensaje = error.Message;
                aux.Mensaje += (error.InnerException != null && error.InnerException.Message != null) ? "\r" + error.InnerException.Message : string.Empty;
                aux.AddException(error);
                return aux;
            }
            return aux;
        }



        /// <summary>
        /// The payload is deserialized outside any try, so a failure there is thrown to the caller.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            FT_com_ons auxObj = aux.DeSerializa<FT_com_ons>();
            return Update(auxObj);
        }
        /// <summary>
        /// ApplyChanges passes obj with its tracked changes to db and SaveChanges persists them;
        /// obj is serialized into the result whether or not saving works, together with Estado and
        /// Mensaje.
        /// </summary>
        public Globales.ObjGlobal Update(FT_com_ons obj)
        {
            Globales.ObjGlobal ret = new Globales.ObjGlobal();
            try
            {
                db.FT_com_ons.ApplyChanges(obj);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa(obj);
                return ret;
            }
            catch (Exception ArgException)
            {
                ret.Estado = false;
                ret.Mensaje = ArgException.Message;
                ret.Mensaje = ret.Mensaje + ((ArgException.InnerException != null) ? ArgException.Message + "\r" + ArgException.InnerException.Message : ArgException.Message);
                ret.AddException(ArgException);
                ret.Serializa(obj);
                return ret;
            }
        }

    }
}
