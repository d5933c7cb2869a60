/*
 * Reads Calidad_lineas rows, keyed by a Guid Id, for callers that pass entities wrapped in
 * ObjGlobal: single lookups, existence checks and paged free-text search. Paging takes two calls
 * that must agree: GetWPages gives the page count and GetWPag returns one page. Both build the
 * same Entity SQL filter from a search term and an extra predicate. GetById uses the base
 * ObjectSet from the constructor's context, and every other query runs on the separate Entities
 * context in db.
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
    public class Calidad_lineasRepository : Repository<Calidad_lineas>
    {
        public DataManager _dataManager;

        private Entities _db;
        /// <summary>
        /// Replaced by the caller's settings in the constructor; db takes its connection string
        /// from CadenaConexio on first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Calidad_lineasRepository(ObjectContext context,
                                 Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read and reused afterwards, so all queries of one instance share a
        /// context; the setter swaps in another.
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
            // Every read builds a new DataManager and overwrites _dataManager, so a value assigned
            // through the setter lasts only until the next get.
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Returns null when no row has this Id; SingleOrDefault throws if several do.
        /// </summary>
        public Calidad_lineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e =>  e.Id == Id   );
        }

        public bool Existe(Guid Id)
        {
            return db.Calidad_lineas.SingleOrDefault(e =>  e.Id == Id   ) != null;
        }
               

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereAll = "";
           

            try
            {

                // Example: sqlWhere "abc" with sqlAnd "Orden > 1" yields (it.Orden > 1 AND (
                // CAST( it.Id AS System.String) LIKE @filtro || ... )) and @filtro = %abc%. sqlAnd
                // goes in as written after "it.", so it must start with a property name.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + " AND (";
                        
                    }
                    // Non-text columns are cast to strings so LIKE can test them; || is OR in
                    // Entity SQL, so a row matches when any listed column contains the term.
                    sqlWhereAll += "  CAST( it.Id AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Valor LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.Orden AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Fk_plantilla LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.Fk_id_plantilla_calidad_lineas AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Fk_articulo LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Fk_almacen LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.id_linea_doc AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  CAST( it.num_linea_doc AS System.String) LIKE @filtro"; 
                    sqlWhereAll += "  ||  it.Observaciones LIKE @filtro"; 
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
                        // No term and no predicate: the filter matches every row.
                        sqlWhereAll = "1=1";
                    }

                }

                // @filtro is only declared when the filter text refers to it; the % on both sides
                // makes LIKE match the term anywhere in a column.
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                var oCalidad_lineas = db.Calidad_lineas.Where(sqlWhereAll, parametros);

                int nNumeroRows = oCalidad_lineas.Count<Calidad_lineas>();
                // Rounds up: with a page size of 20, 45 rows give 2 + 1 = 3 pages, 40 rows give 2
                // and 0 rows give 0.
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
                // Same filter as GetWPages; if the two drift apart, the page count no longer fits
                // the pages returned.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereAll += "(" + "it." + sqlAnd + " AND (";                        
                    }
                    sqlWhereAll += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  it.Valor LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  it.Fk_plantilla LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.Fk_id_plantilla_calidad_lineas AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlWhereAll += "  ||  it.Fk_almacen LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.id_linea_doc AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  CAST( it.num_linea_doc AS System.String) LIKE @filtro";
                    sqlWhereAll += "  ||  it.Observaciones LIKE @filtro";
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
                // Ordering by Id gives each call the same row sequence, which Skip needs so
                // consecutive pages neither overlap nor leave gaps.
                var oCalidad_lineas = db.Calidad_lineas.Where(sqlWhereAll, parametros).OrderBy("it.Id");

                // nPag counts from zero: with a page size of 20, page 2 skips 40 rows and takes
                // rows 41 to 60; beyond the last page the list is empty.
                IQueryable<Calidad_lineas> oCalidad_lineasAux = oCalidad_lineas.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal oObjGlobal = new ObjGlobal();
                oObjGlobal.Serializa(oCalidad_lineasAux.ToList());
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
                // Only the key of the deserialized entity is used; the stored row, not the one
                // sent, is serialized back with Estado true.
                Calidad_lineas oCalidad_lineas = obj.DeSerializa<Calidad_lineas>();
                Calidad_lineas oCalidad_lineasAux = db.Calidad_lineas.FirstOrDefault(e => e.Id == oCalidad_lineas.Id);
                if (oCalidad_lineasAux != null)
                {
                    oObjGlobal.Estado = true;
                    oObjGlobal.Serializa(oCalidad_lineasAux);
                    return oObjGlobal;
                }
            }
            catch (Exception e)
            {
                // Failures come back inside the result: Estado false, the message plus the inner
                // exception's message after a carriage return, and the exception itself.
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null || e.InnerException.Message == null ? "" : "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                return oObjGlobal;
            }

            // No row found: nothing is serialized and Estado keeps whatever value the new
            // ObjGlobal started with.
            return oObjGlobal;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Exceptions from deserializing or querying are not caught here, unlike in
            // GetByIdGlobal.
            Calidad_lineas oCalidad_lineas = aux.DeSerializa<Calidad_lineas>();
            return this.Existe( oCalidad_lineas.Id );
        }
    }
}
