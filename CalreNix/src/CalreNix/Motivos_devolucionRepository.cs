/*
 * Reads and writes return reasons through Entity Framework and wraps results in ObjGlobal for the
 * caller. Most work goes through a lazily built db context opened from variablesConexion's
 * connection string. GetById is the exception and uses the base ObjectSet from the constructor's
 * context. GetWPages gives a page count and GetWPag returns one zero-based page, both using the
 * same Entity SQL filter over Codigo and Descripcion. Update and GetByIdGlobal catch failures and
 * report them through Estado and Mensaje instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;

using System.Data.EntityClient;
using System.Data.SqlClient;

using Globales;
namespace CalreNix
{
    public class Motivos_devolucionRepository : Repository<Motivos_devolucion>
    {


        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Returns the highest stored Codigo plus one, for example 12 gives 13. An empty table
        /// makes FirstOrDefault yield 0, so the first code is 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            var num = db.Motivos_devolucion
                .OrderByDescending(x => x.Codigo)
                .Select(z => z.Codigo)
                 .FirstOrDefault();

            return num == 0 ? (short)1 : (short)(num + 1);
        }

        /// <summary>
        /// Holds the connection string used to build db and DataManager; the constructor replaces
        /// this default with the caller's instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Motivos_devolucionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// Built on first read and then reused; it is a different context from the one the base
        /// class receives.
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
     /// Every read creates a new DataManager and overwrites _dataManager, so a value set through
     /// the setter is not returned later.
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
        /// Uses the base ObjectSet; returns null when nothing matches and throws if several rows
        /// share the code.
        /// </summary>
        public Motivos_devolucion GetById(Int16 Codigo)
        {
            return ObjectSet.SingleOrDefault<Motivos_devolucion>(e => e.Codigo == Codigo);

        }

        /// <summary>
        /// Reads through db, so only saved rows count.
        /// </summary>
        public Boolean Existe(Int16 Codigo)
        {

            Motivos_devolucion obj = db.Motivos_devolucion.Where(e => e.Codigo == Codigo).SingleOrDefault<Motivos_devolucion>();
            return obj != null ? true : false;
        }

        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    strWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither input, "1=1" lets the Where call run with no filter.
                        strWhere = "1=1";
                    }
                }

                var query = db.Motivos_devolucion.Where(strWhere, parametros.ToArray());
                Int32 count = query.Count();
                // Rounds up. With a page size of 20, 41 rows give 3 pages and 40 rows give 2.
                return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : count / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {

            string strWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    strWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere = "1=1";
                    }
                }

                // Ordering by Codigo makes Skip and Take return consistent pages; page 0 starts at
                // the first row.
                var query = db.Motivos_devolucion.Where(strWhere, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objs = new ObjGlobal();//objeto de retorno
                objs.Serializa(query.ToList());
                return objs;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Reloads the row by the Codigo in the payload. If it is missing, no entity is attached
        /// and Estado keeps its default; exceptions are captured in Mensaje and AddException.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal restGlobal = new ObjGlobal();
            try
            {
                Motivos_devolucion lobjMotivos_devolucion = obj.DeSerializa<Motivos_devolucion>();
                lobjMotivos_devolucion = db.Motivos_devolucion.FirstOrDefault(e => e.Codigo == lobjMotivos_devolucion.Codigo );




                if (lobjMotivos_devolucion != null)
                {
                    restGlobal.Estado = true;
                    restGlobal.Serializa(lobjMotivos_devolucion);
                }

            }
            catch (Exception ex)
            {
                restGlobal.Estado = false;
                restGlobal.Mensaje = ex.Message;
                restGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;

                restGlobal.AddException(ex);
            }

            return restGlobal;

        }
        /// <summary>
        /// The entity is deserialized only to read its Codigo for Existe.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Motivos_devolucion lobjMotivos_devolucion = aux.DeSerializa<Motivos_devolucion>();

            return Existe(lobjMotivos_devolucion.Codigo );
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {

            Motivos_devolucion obj = aux.DeSerializa<Motivos_devolucion>();
            return Update(obj);
        }

    

        /// <summary>
        /// Changes are applied to db's set and saved together. The entity is serialized into the
        /// result on both the success and the error path.
        /// </summary>
        public ObjGlobal Update(Motivos_devolucion obj)
        {
            ObjGlobal restGlobal = new ObjGlobal();

            try
            {

                this.db.Motivos_devolucion.ApplyChanges(obj);
                db.SaveChanges();
                restGlobal.Estado = true;
                restGlobal.Mensaje = "Actualizado correctamente";
                restGlobal.Serializa(obj);
                return restGlobal;
            }
            catch (Exception ex)
            {
                restGlobal.Estado = false;
                restGlobal.Mensaje = ex.Message;
                restGlobal.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                restGlobal.AddException(ex);
                restGlobal.Serializa(obj);
                return restGlobal;
            }
        }



    }
}
