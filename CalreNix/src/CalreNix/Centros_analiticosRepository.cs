/*
 * Reads the Centros_analiticos table by integer Codigo and lists it a page at a time, filtered by
 * a free-text search and an optional extra condition. GetWPages and GetWPag build the same Entity
 * SQL filter, so the page count a caller gets matches the pages GetWPag can return. Every query
 * except GetById goes through db, a context built on first use from variablesConexion; GetById
 * uses the base class ObjectSet instead. Results for remote callers travel inside an ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{


    public class Centros_analiticosRepository : Repository<Centros_analiticos>
    {

        public DataManager _dataManager;

        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();


        public Centros_analiticosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Created lazily and cached, so a value assigned through the setter is what all
                // later queries use.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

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



        public Centros_analiticos GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(int Codigo)
        {
            // SingleOrDefault throws if the Codigo is duplicated instead of answering true.
            return db.Centros_analiticos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Counts the rows that pass the filter and converts that count into a number of pages of
        /// VariablesGlobales.TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string eSql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is written right after "it.", so it must be an Entity SQL
                        // condition starting with a property of the row; it and the search are
                        // joined by AND inside parentheses.
                        eSql += "(it." + sqlAnd + " AND (";
                    }
                    // The search text is passed as a parameter wrapped in % so LIKE matches it
                    // anywhere, e.g. "12" becomes "%12%" and matches Codigo 312 or a Descripcion
                    // containing 12.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Codigo is cast to a string so the numeric key can be matched by LIKE; the
                    // "||" joins the two tests as OR.
                    eSql += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.Descripcion LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSql += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With no search and no extra condition, this always-true predicate lets
                        // Where return every row.
                        eSql = "1=1";
                    }
                }

                int cuantos = db.Centros_analiticos.Where(eSql, parametros.ToArray()).Count();

                // Rounds up: with a page size of 20, 45 rows give 45 / 20 = 2 plus 1 for the
                // remainder, so 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return cuantos % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    cuantos / VariablesGlobales.TAMAÑO_PAG :
                    cuantos / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// Returns the rows of page nPag, counting from 0, under the same filter as GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string eSql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eSql += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    eSql += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.Descripcion LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSql += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        eSql = "1=1";
                    }
                }

                // Ordering by the key comes before Skip because LINQ to Entities only supports
                // Skip on sorted input; it also keeps page contents stable between calls. Page 2
                // with a page size of 20 skips 40 rows and takes the next 20.
                var auxRes = db.Centros_analiticos.Where(eSql, parametros.ToArray()).OrderBy("it.Codigo")
                                 .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);


                ObjGlobal resEntidades = new ObjGlobal();
                // ToList runs the query here, so any database error surfaces inside this try.
                resEntidades.Serializa(auxRes.ToList());


                return resEntidades;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Centros_analiticos auxElem = aux.DeSerializa<Centros_analiticos>();
            return Existe(auxElem.Codigo);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidades = new ObjGlobal();
            try
            {
                Centros_analiticos auxObj = obj.DeSerializa<Centros_analiticos>();
                Centros_analiticos auxRes = db.Centros_analiticos.FirstOrDefault(e => e.Codigo == auxObj.Codigo);


                if (auxRes != null)
                {
                    resEntidades.Estado = true;
                    resEntidades.Serializa(auxRes);
                    return resEntidades;
                }
            }
            catch (Exception ex)
            {

                resEntidades.Estado = false;
                resEntidades.Mensaje = ex.Message;
                resEntidades.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resEntidades.AddException(ex);
                return resEntidades;

            }
            // When no row has this Codigo the ObjGlobal goes back with neither Estado nor a
            // payload set by this method.
            return resEntidades;
        }







    }
}
