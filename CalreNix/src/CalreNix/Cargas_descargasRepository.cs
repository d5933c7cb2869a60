/*
 * Acts as the data-access repository for Cargas_descargas records, taking requests wrapped in
 * ObjGlobal objects and returning results serialized back into ObjGlobal. Most reads and writes go
 * through a lazily created Entities context built from the connection string in variablesConexion.
 * GetById alone uses the ObjectSet inherited from the base repository, which sits on the context
 * passed to the constructor. Free-text search, page counting and page fetching each build the same
 * Entity SQL predicate over many columns and run it through ObjectQuery.Where, so the three must
 * be edited together. Date-filtered reads and counts share one store SQL FROM clause built by
 * GeneraQuery.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public class Cargas_descargasRepository : Repository<Cargas_descargas>, IRepository<Cargas_descargas>, IRepository
    {
        /// <summary>
        /// Holds the connection settings for this repository. The constructor replaces the initial
        /// instance with the one it receives, and both db and dataManager read their connection
        /// data from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; stays null until the getter first runs unless the setter assigns a
        /// context.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The context goes only to the base class, where it backs ObjectSet. It is not the context
        /// returned by db.
        /// </summary>
        public Cargas_descargasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily creates one Entities context from variablesConexion.CadenaConexio and reuses it
        /// for every later call on this repository, so changes tracked by one method are visible to
        /// the next.
        /// </summary>
        public Entities db
        {
            get
            {

                if (this._db == null)
                {
                    this._db = new Entities(variablesConexion.CadenaConexio);
                }


                return this._db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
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
        /// Queries the base ObjectSet rather than db, so the entity is attached to the
        /// constructor's context and not to the one used by Update. SingleOrDefault returns null
        /// when no row matches and throws if more than one has the Id.
        /// </summary>
        public Cargas_descargas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// SingleOrDefault loads the whole entity just to test for null, and it throws instead of
        /// returning true if the Id occurs more than once.
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            return (db.Cargas_descargas.SingleOrDefault(e => e.Id == Id) != null);
        }

        /// <summary>
        /// Each Include path eagerly loads one navigation property in the same query, so callers
        /// can read related order lines, warehouse, machine, delivery notes, article, centre and
        /// the three Persona links without further database trips. Returns null when the Id is not
        /// found.
        /// </summary>
        public Cargas_descargas GetByIdIncludes(Guid Id)
        {
            return db.Cargas_descargas
                        .Include("Ped_compra_lineas")
                        .Include("Ped_venta_lineas")
                        .Include("Almacene")
                        .Include("Maquina")
                        .Include("Alb_compra")
                        .Include("Alb_venta")
                        .Include("Articulo")
                        .Include("Centro")
                        .Include("Persona")
                        .Include("Persona1")
                        .Include("Persona2")
                           .SingleOrDefault(e => e.Id == Id);
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            try
            {
                // The payload of a delete request is the bare Guid, not a serialized entity.
                Guid objAux = obj.DeSerializa<Guid>();

                // Runs directly against the store table and bypasses the context, so an entity
                // with this Id that db is already tracking is not marked deleted in memory. If the
                // Id matches no row, the command still succeeds and Estado is true.
                db.ExecuteStoreCommand(@"
                    DELETE FROM Cargas_descargas WHERE id = '" + objAux.ToString() + @"'
                ");

            }
            catch (Exception e)
            {
                // The null-conditional makes the text end in " - " followed by nothing when there
                // is no inner exception.
                return new ObjGlobal() { Estado = false, Mensaje = e.Message + " - " + e.InnerException?.Message };
            }
            return new ObjGlobal() { Estado = true };
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // Only the Id of the deserialized entity is used as the lookup key; its other
                // properties are ignored.
                Cargas_descargas auxObj = obj.DeSerializa<Cargas_descargas>();
                Cargas_descargas auxARC = db.Cargas_descargas
                        .Include("Ped_compra_lineas")
                        .Include("Ped_venta_lineas")
                        .Include("Almacene")
                        .Include("Maquina")
                        .Include("Alb_compra")
                        .Include("Alb_venta")
                        .Include("Articulo")
                        .Include("Centro")
                        .Include("Persona")
                        .Include("Persona1")
                        .Include("Persona2")
                           .SingleOrDefault(e => e.Id == auxObj.Id);
                // When no row matches, the method falls through to the final return, so the caller
                // gets a fresh ObjGlobal with neither Estado nor a payload set by this method.
                if (auxARC != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Cargas_descargas>(auxARC);
                    return aux;
                }
            }
            catch (Exception caught)
            {
                aux.Estado = false;
                aux.Mensaje = caught.Message;
                // The inner exception message is added on a new line after a carriage return, so
                // driver or database errors wrapped by Entity Framework reach the caller.
                aux.Mensaje += caught.InnerException != null && caught.InnerException.Message != null ? "\r" + caught.InnerException.Message : string.Empty;
                aux.AddException(caught);
                return aux;
            }
            return aux;
        }



        /// <summary>
        /// sqlWhere is free text searched with LIKE '%text%' across the columns below. sqlAnd is an
        /// extra condition placed after "it.", so it must begin with a property name, for example
        /// "Serie = 'A'". Returns the full list with Estado true, or an empty list with Estado
        /// false on error.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objGlobalAux = new ObjGlobal();
            List<Cargas_descargas> res = new List<Cargas_descargas>();
            string statement = "";
            try
            {
                // An empty sqlWhere skips the free-text part. Unlike the paging methods, this
                // check compares only against "", not against whitespace.
                if (sqlWhere != "")
                {
                    // Doubling single quotes keeps the text inside the Entity SQL string literal;
                    // for example, O'Neil becomes O''Neil.
                    sqlWhere = sqlWhere?.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Here the AND and the opening parenthesis are emitted without an outer
                        // parenthesis, whereas GetWPages and GetWPag wrap the whole combined
                        // condition.
                        statement += "it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, "||" is OR and "it" is the default alias that ObjectQuery
                    // builder methods give the current row. Non-string columns such as the Guid Id
                    // and Numero are cast to System.String so LIKE can apply to them.
                    statement += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Precinto LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.DNI_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula_contendor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario_interno LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_compra_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_venta_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        statement += ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    statement += "it." + sqlAnd;
                }
                else
                {
                    // With neither search text nor extra condition, "1=1" makes Where return every
                    // row.
                    statement = "1=1";
                }
                // The string overload of Where is parsed as Entity SQL at run time, so a
                // misspelled column name in the text above surfaces here as an exception, which
                // the catch block below returns.
                res = db.Cargas_descargas.Where(statement).ToList();
                objGlobalAux.Estado = true;
                objGlobalAux.Serializa(res);
                return objGlobalAux;
            }
            catch (Exception caught)
            {
                objGlobalAux.Estado = false;
                objGlobalAux.Mensaje = caught.Message;
                objGlobalAux.Mensaje += caught.InnerException != null && caught.InnerException.Message != null ? "\r" + caught.InnerException.Message : string.Empty;
                // An empty list is still serialized on failure, so callers can always deserialize
                // a list from the result.
                objGlobalAux.Serializa(res);
                objGlobalAux.AddException(caught);
                return objGlobalAux;
            }
        }


        /// <summary>
        /// Counts rows matching the same predicate GetWPag uses and converts the count to a page
        /// count. The two predicates must stay identical, or the page count will not match the
        /// pages fetched.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string statement = "";
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The outer parenthesis groups the extra condition with the OR chain; it
                        // is closed by the "))" below.
                        statement += "(it." + sqlAnd + " AND (";
                    }
                    statement += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Precinto LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.DNI_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula_contendor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario_interno LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_compra_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_venta_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        statement += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    statement += "(it." + sqlAnd + ")";
                }
                else
                {
                    statement = "1=1";
                }
                int auxCount = db.Cargas_descargas.Where(statement).Count();
                // Ceiling division: with a page size of 20, 45 rows give 45 / 20 = 2, plus 1 for
                // the remainder of 5, so 3 pages, while 40 rows give exactly 2. Zero rows give 0
                // pages.
                return auxCount % VariablesGlobales.TAMAÑO_PAG == 0 ? auxCount / VariablesGlobales.TAMAÑO_PAG : (auxCount / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception caught)
            {
                // Unlike GetW, failures here are rethrown to the caller instead of being reported
                // in an ObjGlobal.
                throw caught;
            }
        }



        /// <summary>
        /// nPag is zero-based: page 0 skips nothing, and page 2 with a page size of 20 skips 40
        /// rows and takes the next 20.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string statement = "";
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        statement += "(it." + sqlAnd + " AND (";
                    }
                    statement += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Precinto LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.DNI_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_conductor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula_contendor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Comentario_interno LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Nombre_consignatario LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_compra_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  CAST( it.Fk_ped_venta_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    statement += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        statement += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    statement += "(it." + sqlAnd + ")";
                }
                else
                {
                    statement = "1=1";
                }
                // Ordering by Id before Skip and Take gives a fixed row order, so consecutive page
                // numbers neither overlap nor leave gaps. Entity Framework also requires an
                // ordering before Skip can be used.
                IQueryable<Cargas_descargas> query = db.Cargas_descargas.Where(statement).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlobalAux = new ObjGlobal();
                // Only the list is set on the result; Estado is not set here, and errors are
                // rethrown instead of being returned.
                objGlobalAux.Serializa(query.ToList());
                return objGlobalAux;
            }
            catch (Exception caught)
            {
                throw caught;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is checked, through Existe.
            var auxARC = aux.DeSerializa<Cargas_descargas>();
            return Existe(auxARC.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Cargas_descargas Cargas_descargas = obj.DeSerializa<Cargas_descargas>();
                // FirstOrDefault returns the first match without the uniqueness check
                // SingleOrDefault makes, and no navigation properties are loaded, unlike
                // GetByIdIncludesGlobal.
                Cargas_descargas auxARC = db.Cargas_descargas.FirstOrDefault(e => e.Id == Cargas_descargas.Id);
                if (auxARC != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Cargas_descargas>(auxARC);
                    return aux;
                }
            }
            catch (Exception caught)
            {
                aux.Estado = false;
                aux.Mensaje = caught.Message;
                aux.Mensaje += caught.InnerException != null && caught.InnerException.Message != null ? "\r" + caught.InnerException.Message : string.Empty;
                aux.AddException(caught);
                return aux;
            }
            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Cargas_descargas = aux.DeSerializa<Cargas_descargas>();
            // Hands off to the typed overload, so both entry points share one save path.
            return Update(Cargas_descargas);
        }

        public ObjGlobal Update(Cargas_descargas obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // ApplyChanges reads the change-tracking state carried by the self-tracking
                // entity, so added, modified or deleted states set on the client are applied to db
                // before SaveChanges writes them.
                db.Cargas_descargas.ApplyChanges(obj);
                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                // The entity is serialized back in both the success and failure paths, so the
                // caller always receives the object it sent.
                objGlobal.Serializa(obj);
                return objGlobal;
            }
            catch (Exception caught)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = caught.Message;
                objGlobal.Mensaje += caught.InnerException != null ? caught.Message + "\r" + caught.InnerException.Message : caught.Message;
                objGlobal.AddException(caught);
                objGlobal.Serializa(obj);
                return objGlobal;
            }
        }

        /// <summary>
        /// Builds the store SQL FROM and WHERE tail shared by GetPagFiltrado and
        /// GetNumRegistrosFiltrado, so the row list and the row count use the same filter. "WHERE
        /// 1=1" lets each optional condition simply start with AND.
        /// </summary>
        private String GeneraQuery(FiltroBusquedaServicio filtro)
        {
            string query = string.Format(" FROM Cargas_descargas WHERE 1=1");


            // Each date bound is added only when that filter field is present. The date is
            // formatted as text and parsed by SQL Server's convert with style 103, which reads
            // day/month/year.
            if (filtro.FechaInicio != null)
                query += string.Format(" AND Fecha_entrada>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
            if (filtro.FechaFin != null)
                query += string.Format(" AND Fecha_entrada<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
            return query;
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var fechaAux = SqlDateTime.MinValue.Value;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaAux = fechaAux.AddDays(-1); //si ponemos 1 cogera toda la página, es decir, un día por página, si ponemos 2 dos días por página, etc..
                }
                else
                {
                    DateTime? fechaLimite = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();

                    if (filtro.FechaFin == null)
                        fechaAux = db.Cargas_descargas.Select(x => x.Fecha_entrada).Max() ?? DateTime.Now;
                    else
                        fechaAux = db.Cargas_descargas.Select(x => x.Fecha_entrada).Where(fecha => fecha <= fechaLimite).Max() ?? DateTime.Now;
                }

                if (filtro.FechaFin != null)
                {
                    if (fechaAux > filtro.FechaFin)
                    {
                        fechaAux = filtro.FechaFin.ToDateTime();//Si el limite superior en la busqueda es inferior la que maxFecha guardada entonces usaremos el limite superior de la busqueda, no la maxFecha guardada
                    }
                }
                if (fechaAux > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaAux.AddMonths(-3);
                }

                // The statement is "SELECT *" followed by GeneraQuery's clause, run as store SQL,
                // and its rows are materialized as Cargas_descargas entities. The list contains
                // every row inside the filter's date range.
                var query = "SELECT * ";
                var statement = String.Format("{0} {1}", query, GeneraQuery(filtro));
                var objectResult = db.ExecuteStoreQuery<Cargas_descargas>(statement);

                // Estado is not set on this result; failures are rethrown instead.
                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa(objectResult.ToList());
                return objGlobal;
            }
            catch (Exception caught)
            {
                throw caught;
            }
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // The COUNT is materialized as an int; FirstOrDefault returns 0 only if the query
                // yields no row at all.
                string query1 = "SELECT COUNT(*) AS cuenta";
                var query = String.Format("{0} {1}", query1, GeneraQuery(filtro));
                return db.ExecuteStoreQuery<int>(query).FirstOrDefault();
            }
            catch (Exception caught)
            {
                throw caught;
            }
        }
    }
}
