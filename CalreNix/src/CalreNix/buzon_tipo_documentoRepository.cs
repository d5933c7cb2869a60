/*
 * Serves buzon_tipo_documento rows, keyed by an integer id, for single lookups, paged searches and
 * updates, with most results wrapped in an ObjGlobal. Lookups by id either load the row alone or
 * together with its buzon_documento collection. GetWPages and GetWPag share one filter built from
 * a search over id, codigo and descripcion plus an optional caller condition, so counts and pages
 * agree. Update takes an object that carries its own change state and writes it through db, the
 * same lazily built context every query here uses except GetById.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{


    public class buzon_tipo_documentoRepository : Repository<buzon_tipo_documento>
    {

        public DataManager _dataManager;

        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();


        public buzon_tipo_documentoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The context is created from variablesConexion.CadenaConexio on first use and
                // then cached for all later calls.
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



        public buzon_tipo_documento GetById(int id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public bool Existe(int id)
        {
            // Any duplicate id makes SingleOrDefault throw instead of returning true.
            return db.buzon_tipo_documento.SingleOrDefault(e => e.id == id) != null;
        }

        public buzon_tipo_documento GetByIdIncludes(int id)
        {
            // Include loads the related buzon_documento collection in the same query, so it is
            // populated on the returned object without a second trip.
            return db.buzon_tipo_documento.Include("buzon_documento").SingleOrDefault(e => e.id == id);
        }
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidad = new ObjGlobal();
            try
            {
                buzon_tipo_documento busElem = obj.DeSerializa<buzon_tipo_documento>();
                // This placeholder is overwritten by the query below; a miss leaves auxRes null
                // and skips the success branch.
                buzon_tipo_documento auxRes = new buzon_tipo_documento();

                // The key comes from the deserialized request object; only its id is used.
                auxRes = db.buzon_tipo_documento.Include("buzon_documento").SingleOrDefault(e => e.id == busElem.id);
                if (auxRes != null)
                {
                    resEntidad.Estado = true;
                    resEntidad.Serializa(auxRes);
                    return resEntidad;
                }
            }
            catch (Exception ex)
            {

                resEntidad.Estado = false;
                resEntidad.Mensaje = ex.Message;
                resEntidad.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resEntidad.AddException(ex);
                return resEntidad;

            }
            // Reached on a miss: the caller gets an ObjGlobal whose Estado and payload this method
            // never set.
            return resEntidad;
        }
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
                        // The optional condition is placed after "it." and combined with the
                        // search by AND, giving e.g. "(it.activo = true AND (… LIKE @busqueda ||
                        // … ))".
                        eSql += "(it." + sqlAnd + " AND (";
                    }
                    // Search text travels as a parameter padded with %, so "fac" becomes "%fac%"
                    // and matches the text anywhere in a field.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // id is cast to a string so LIKE can test it alongside the text columns; "||"
                    // ORs the three tests.
                    eSql += "  CAST( it.id AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.codigo LIKE @busqueda";
                    eSql += "  ||  it.descripcion LIKE @busqueda";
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
                        // Empty search and empty condition fall back to a predicate that matches
                        // every row.
                        eSql = "1=1";
                    }
                }

                int cuantos = db.buzon_tipo_documento.Where(eSql, parametros.ToArray()).Count();

                // Ceiling division: 41 rows with a page size of 20 give 2 full pages plus 1 for
                // the 1 leftover row, so 3 pages; 0 rows give 0.
                return cuantos % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    cuantos / VariablesGlobales.TAMAÑO_PAG :
                    cuantos / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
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
                    eSql += "  CAST( it.id AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.codigo LIKE @busqueda";
                    eSql += "  ||  it.descripcion LIKE @busqueda";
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

                // nPag is zero-based: page 0 skips nothing. Sorting by id first is required by
                // LINQ to Entities before Skip and keeps page boundaries repeatable.
                var auxRes = db.buzon_tipo_documento.Where(eSql, parametros.ToArray()).OrderBy("it.id")
                                 .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);


                ObjGlobal resEntidades = new ObjGlobal();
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
            buzon_tipo_documento auxElem = aux.DeSerializa<buzon_tipo_documento>();
            return Existe(auxElem.id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidades = new ObjGlobal();
            try
            {
                buzon_tipo_documento auxObj = obj.DeSerializa<buzon_tipo_documento>();
                buzon_tipo_documento auxRes = db.buzon_tipo_documento.FirstOrDefault(e => e.id == auxObj.id);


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
            return resEntidades;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            buzon_tipo_documento auxElem = aux.DeSerializa<buzon_tipo_documento>();
            return Update(auxElem);
        }
        /// <summary>
        /// Persists obj and reports the result in an ObjGlobal, returning the object itself on
        /// success and on failure.
        /// </summary>
        public ObjGlobal Update(buzon_tipo_documento obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the object graph to db using the change state each entity
                // carries, so only what the object marks as added, modified or deleted is written.
                db.buzon_tipo_documento.ApplyChanges(obj);

                // SaveChanges sends the attached changes to the database; an error here lands in
                // the catch.
                db.SaveChanges();
                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";
                respuesta.Serializa(obj);
                return respuesta;
            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                // The object is serialized back even on failure so the caller keeps the data it
                // tried to save along with the error message.
                respuesta.Serializa(obj);
                return respuesta;
            }
        }





    }
}
