/*
 * Reads and updates Campos_usuario_opciones rows keyed by a long Codigo, exchanging them with
 * callers inside ObjGlobal. Search is paged: GetWPages counts pages and GetWPag returns one. Both
 * filter on the same text, built from a search term over Codigo, Descripcion and fk_campo plus an
 * optional predicate. Update takes an ObjGlobal, deserializes it and hands the entity to the typed
 * overload, which applies its changes to db and saves them. Apart from GetById, which uses the
 * base ObjectSet, all queries and writes go through the lazily built Entities context in db.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using Globales;
using System.ComponentModel.DataAnnotations;

namespace CalreNix
{
    public class Campos_usuario_opcionesRepository : Repository<Campos_usuario_opciones>
    {
        public DataManager _dataManager;

        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Campos_usuario_opcionesRepository(ObjectContext context,
                                 Globales.VariablesServicio aux)
            : base(context)
        {
            // The field initializer's default VariablesServicio is discarded here; db later reads
            // CadenaConexio from this one.
            variablesConexion = aux;
        }

        /// <summary>
        /// One context per repository instance, made on first access; Update relies on that same
        /// context both to apply and to save changes.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Not cached: each get makes a new DataManager and stores it in the field.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Campos_usuario_opciones GetById(long Codigo)
        {
            // Null when no row has this Codigo; throws if SingleOrDefault finds more than one.
            return ObjectSet.SingleOrDefault(e =>  e.Codigo == Codigo   );
        }

        public bool Existe(long Codigo)
        {
            return db.Campos_usuario_opciones.SingleOrDefault(e =>  e.Codigo == Codigo   ) != null;
        }
               

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereAll = "";
           

            try
            {

                // Term and predicate combine as (it.<sqlAnd> AND (...)). For example, sqlWhere "7"
                // gives @filtro = %7%, which matches Codigo 17 or 70, fk_campo 7, or any
                // Descripcion containing 7.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + " AND (";
                        
                    }
                    // Codigo and fk_campo are cast to strings so LIKE applies; Descripcion is
                    // compared as it is.
                    sqlWhereAll += "  CAST( it.Codigo AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Descripcion LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.fk_campo AS System.String) LIKE @filtro"; 
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "))";
                    }
                   
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With nothing to filter on, 1=1 selects all rows.
                        sqlWhereAll = "1=1";
                    }

                }

                // A blank term leaves the parameter list empty, matching a filter text without
                // @filtro.
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                var oCampos_usuario_opciones = db.Campos_usuario_opciones.Where(sqlWhereAll, parametros);

                int nNumeroRows = oCampos_usuario_opciones.Count<Campos_usuario_opciones>();
                // Ceiling division: with 20 per page, 41 rows need 3 pages and 40 rows need 2.
                return nNumeroRows % VariablesGlobales.TAMAÑO_PAG == 0 ? nNumeroRows / VariablesGlobales.TAMAÑO_PAG : nNumeroRows / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereAll = "";
         
            try
            {
                // Must match the filter in GetWPages so the pages returned add up to the count it
                // reports.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + " AND (";                        
                    }
                    sqlWhereAll += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  it.Descripcion LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.fk_campo AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "))";
                    }
                   
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlWhereAll = "1=1";
                    }
                }
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // Sorting by Codigo fixes the row order that Skip relies on to cut consistent
                // pages.
                var oCampos_usuario_opciones = db.Campos_usuario_opciones.Where(sqlWhereAll, parametros).OrderBy("it.Codigo");

                // Zero-based: nPag 0 is the first page, and nPag 1 with 20 per page skips 20 rows.
                IQueryable<Campos_usuario_opciones> oCampos_usuario_opcionesAux = oCampos_usuario_opciones.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal oObjGlobal = new ObjGlobal();
                oObjGlobal.Serializa(oCampos_usuario_opcionesAux.ToList());
                return oObjGlobal;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                Campos_usuario_opciones oCampos_usuario_opciones = obj.DeSerializa<Campos_usuario_opciones>();
                // Looks up by the deserialized Codigo alone; the stored row is what gets
                // serialized into the result.
                Campos_usuario_opciones oCampos_usuario_opcionesAux = db.Campos_usuario_opciones.FirstOrDefault(e => e.Codigo == oCampos_usuario_opciones.Codigo);
                if (oCampos_usuario_opcionesAux != null)
                {
                    oObjGlobal.Estado = true;
                    oObjGlobal.Serializa(oCampos_usuario_opcionesAux);
                    return oObjGlobal;
                }
            }
            catch (Exception e)
            {
                // Errors are reported in the result rather than thrown: Estado false, messages in
                // Mensaje and the exception attached.
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null || e.InnerException.Message == null ? "" : "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                return oObjGlobal;
            }

            // No matching row: the result carries no entity and Estado is not set.
            return oObjGlobal;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Campos_usuario_opciones oCampos_usuario_opciones = aux.DeSerializa<Campos_usuario_opciones>();
            return this.Existe( oCampos_usuario_opciones.Codigo );
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {

            Campos_usuario_opciones oCampos_usuario_opciones = aux.DeSerializa<Campos_usuario_opciones>();
            // Delegates to the typed overload, which reports its errors in the result; errors
            // while deserializing are not caught here.
            return Update(oCampos_usuario_opciones);

        }
        public ObjGlobal Update(Campos_usuario_opciones obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                // ApplyChanges merges the entity and its recorded changes into db; nothing reaches
                // the database until SaveChanges, and a failure in either step goes to the catch.
                this.db.Campos_usuario_opciones.ApplyChanges(obj);
                db.SaveChanges();
                oObjGlobal.Estado = true;
                oObjGlobal.Mensaje = "Actualizado correctamente";
                // On success the entity sent in is serialized back, not a fresh read from the
                // database.
                oObjGlobal.Serializa(obj);
                return oObjGlobal;
            }
            catch (Exception e)
            {
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null ? e.Message : e.Message + "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                // The submitted entity is returned even on failure, so the caller gets back what
                // it sent.
                oObjGlobal.Serializa(obj);
                return oObjGlobal;
            }

        }
        
    }
}
