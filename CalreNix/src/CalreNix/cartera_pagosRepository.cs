/*
 * Manages cartera_pagos rows, keyed by Guid, for lookups, free-text searches, paged listings and
 * updates, returning most results inside an ObjGlobal. The search matches the text against the id,
 * several foreign keys, the documento, the remesa series and number, and the asiento, optionally
 * ANDed with a caller-supplied Entity SQL condition. GetW returns every match at once, whereas
 * GetWPages and GetWPag split the same matches into pages of VariablesGlobales.TAMAÑO_PAG rows.
 * All queries except GetById go through db, a context created once from variablesConexion;
 * GetByIdIncludes loads the divisa, forma de pago, asiento and vencimientos relations together
 * with the row. Update writes back an object that carries its own change state.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{


    public class cartera_pagosRepository : Repository<cartera_pagos>
    {

        public DataManager _dataManager;

        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();


        public cartera_pagosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Lazily built from the connection string and cached; assigning through the setter
                // replaces the context that every later query uses.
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



        public cartera_pagos GetById(Guid id)
        {
            // Reads through the base class ObjectSet, tied to the context given to the
            // constructor, not through db.
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public bool Existe(Guid id)
        {
            // SingleOrDefault throws if two rows share the Guid, so this never answers true for a
            // duplicated id.
            return db.cartera_pagos.SingleOrDefault(e => e.id == id) != null;
        }

        public cartera_pagos GetByIdIncludes(Guid id)
        {
            // Each Include names a navigation property to load in the same query: Divisa,
            // Formas_de_pago, Asientos_cabecera and cartera_vencimientos arrive populated on the
            // returned payment.
            return db.cartera_pagos.Include("Divisa").Include("Formas_de_pago").Include("Asientos_cabecera").Include("cartera_vencimientos").SingleOrDefault(e => e.id == id);
        }
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidad = new ObjGlobal();
            try
            {
                cartera_pagos busElem = obj.DeSerializa<cartera_pagos>();
                // Placeholder only; the query result replaces it, and a miss leaves it null.
                cartera_pagos auxRes = new cartera_pagos();

                auxRes = db.cartera_pagos.Include("Divisa").Include("Formas_de_pago").Include("Asientos_cabecera").Include("cartera_vencimientos").SingleOrDefault(e => e.id == busElem.id);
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
            // Reached when no payment has this id: this method sets neither Estado nor a payload
            // on what it returns.
            return resEntidad;
        }
        /// <summary>
        /// Returns every matching payment in one list, with no paging; on success Estado is true
        /// and the list is the payload.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resEntidades = new ObjGlobal();
            List<cartera_pagos> res = new List<cartera_pagos>();
            string eSql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Unlike the paged methods, these tests compare against "" only, so a
                // whitespace-only search is still used as a search.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // Here the condition and the search are joined as "it.<sqlAnd> AND ( … )"
                        // with no outer parentheses, e.g. "it.fk_divisa_pago = 1 AND (  CAST(
                        // it.id …) LIKE @busqueda … )".
                        eSql += "it." + sqlAnd + " AND (";
                    }
                    // The search text is sent as a parameter wrapped in %, so "R-07" matches any
                    // field containing R-07.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Guid and numeric columns are cast to strings so one LIKE parameter can test
                    // text and non-text fields alike, ORed together by "||".
                    eSql += "  CAST( it.id AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.fk_forma_pago_final AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.fk_divisa_pago AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.documento LIKE @busqueda";
                    eSql += "  ||  it.serie_remesa LIKE @busqueda";
                    eSql += "  ||  CAST( it.numero_remesa AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.Fk_asiento AS System.String) LIKE @busqueda";
                    if (sqlAnd != "") { eSql += ")"; }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        eSql += "it." + sqlAnd;
                    }
                    else
                    {
                        // No search and no condition: this predicate matches every row.
                        eSql = "1=1";
                    }
                }

                ObjectQuery<cartera_pagos> auxRes = db.cartera_pagos.Where(eSql, parametros.ToArray());

                // ToList executes the query, so errors from the filter or the database are raised
                // here and caught below.
                res = auxRes.ToList();

                resEntidades.Estado = true;
                resEntidades.Serializa(res);

                return resEntidades;


            }
            catch (Exception ex)
            {
                resEntidades.Estado = false;
                resEntidades.Mensaje = ex.Message;
                resEntidades.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // On failure the payload is whatever res holds, an empty list when the query never
                // completed.
                resEntidades.Serializa(res);
                resEntidades.AddException(ex);
                return resEntidades;
            }
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string eSql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // These checks treat null, empty and whitespace-only input alike as no filter.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        eSql += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    eSql += "  CAST( it.id AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.fk_forma_pago_final AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.fk_divisa_pago AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.documento LIKE @busqueda";
                    eSql += "  ||  it.serie_remesa LIKE @busqueda";
                    eSql += "  ||  CAST( it.numero_remesa AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.Fk_asiento AS System.String) LIKE @busqueda";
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

                int cuantos = db.cartera_pagos.Where(eSql, parametros.ToArray()).Count();

                // Pages needed, rounded up: with a page size of 20, 61 rows give 3 full pages plus
                // 1 for the leftover row, so 4; 60 give 3 and 0 give 0.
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
                    eSql += "  ||  CAST( it.fk_forma_pago_final AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.fk_divisa_pago AS System.String) LIKE @busqueda";
                    eSql += "  ||  it.documento LIKE @busqueda";
                    eSql += "  ||  it.serie_remesa LIKE @busqueda";
                    eSql += "  ||  CAST( it.numero_remesa AS System.String) LIKE @busqueda";
                    eSql += "  ||  CAST( it.Fk_asiento AS System.String) LIKE @busqueda";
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

                // nPag counts from 0 and skips TAMAÑO_PAG rows per page. Sorting by id is required
                // before Skip in LINQ to Entities; since id is a Guid, pages follow the database's
                // ordering of Guid values, not insertion order.
                var auxRes = db.cartera_pagos.Where(eSql, parametros.ToArray()).OrderBy("it.id")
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
            cartera_pagos auxElem = aux.DeSerializa<cartera_pagos>();
            // Only the id of the deserialized payment is used for the check.
            return Existe(auxElem.id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidades = new ObjGlobal();
            try
            {
                cartera_pagos auxObj = obj.DeSerializa<cartera_pagos>();
                cartera_pagos auxRes = db.cartera_pagos.FirstOrDefault(e => e.id == auxObj.id);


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
            cartera_pagos auxElem = aux.DeSerializa<cartera_pagos>();
            return Update(auxElem);
        }
        /// <summary>
        /// Writes obj to the database and returns it inside an ObjGlobal with a status and message,
        /// whether or not the save worked.
        /// </summary>
        public ObjGlobal Update(cartera_pagos obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the payment and its related objects to db according to the
                // change state they carry, so the save writes only what those states mark.
                db.cartera_pagos.ApplyChanges(obj);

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
                // The payment goes back to the caller even on failure, together with the error
                // message and the exception recorded by AddException.
                respuesta.Serializa(obj);
                return respuesta;
            }
        }







    }
}
