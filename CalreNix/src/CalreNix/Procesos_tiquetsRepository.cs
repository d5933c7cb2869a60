/*
 * Repository for Procesos_tiquets records keyed by the Int64 Numero. It covers lookup and
 * existence checks, saving with audit fields and tag registration inside a transaction, and
 * proposing the next number. It also offers a date-windowed listing through raw SQL and a paged
 * text search through Entity SQL. Most methods go through the lazily created `db` context, which
 * is built from variablesConexion and reused across calls, while GetById uses the base class
 * ObjectSet. Save and GetByIdGlobal report failures inside the returned ObjGlobal through Estado
 * and Mensaje, whereas the query methods rethrow.
 */
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using Mapster;
using System.Linq.Expressions;
using Globales;
using System.Transactions;

namespace CalreNix
{
    public class Procesos_tiquetsRepository : Repository<Procesos_tiquets>
    {
        /// <summary>
        /// Replaced by the constructor argument, which supplies the connection string for `db` and
        /// the user name written into the audit fields.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;

        public Procesos_tiquetsRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
        /// <summary>
        /// Created on first read and then kept, so every later call shares one context and its
        /// change tracking; the setter lets a caller inject a context instead.
        /// </summary>
        public Entities db { get { return _db == null ? _db = new Entities(variablesConexion.CadenaConexio) : _db; } set { _db = value; } }
        /// <summary>
        /// Each read builds a fresh DataManager and stores it in the field, so the field only holds
        /// the most recently created one.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

        /// <summary>
        /// Recupero el tiquet identificado por su número
        /// </summary>
        /// <param name="Numero"></param>
        /// <returns></returns>
        public Procesos_tiquets GetById(Int64 Numero)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // the same Numero.
            return ObjectSet.Where(e => e.Numero == Numero).SingleOrDefault<Procesos_tiquets>();
        }

        public bool Existe(Int64 Numero)
        {
            // True only when exactly one row matches; like GetById, duplicate numbers throw
            // instead of returning true.
            return db.Procesos_tiquets.Where(e => e.Numero == Numero).SingleOrDefault<Procesos_tiquets>() != null;
        }

        #region Metodos particulares cambian segun la implementación de la tabla y su clave primaria.
        /// <summary>
        /// Actualización
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            // Deserializes the payload and hands it to Procesos_tiquets_Guarda, so updates follow
            // the same save path and error reporting.
            Procesos_tiquets arg = obj.DeSerializa<Procesos_tiquets>();
            return Procesos_tiquets_Guarda(arg);
        }


        #endregion Metodos particulares



        public ObjGlobal Procesos_tiquets_Guarda(Procesos_tiquets obj)
        {
            ObjGlobal objr = new ObjGlobal();

            // All known tag descriptions are loaded into memory so the ticket's tags can be
            // compared against them without a query per tag.
            List<string> listTagsDescripciones = db.Tags_descripciones.Select(x => x.Descripcion).ToList();
            List<string> aux = !string.IsNullOrEmpty(obj.Tags) ? obj.Tags.Split(';').ToList() : new List<string>();
            // Keeps only non-empty tags that are not yet known, e.g. Tags "red;;blue" with "red"
            // already stored yields just "blue"; the comparison is exact string equality.
            List<string> listTags = aux.Where(x => !string.IsNullOrEmpty(x) && !listTagsDescripciones.Contains(x)).ToList();

            //Id de generacion/modificacion
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    // New tags are registered for every state except Deleted, through the same
                    // `db` context and inside the transaction scope, so a later failure rolls them
                    // back together with the ticket.
                    if (obj.ChangeTracker.State != ObjectState.Deleted)
                    {
                        Tags_descripcionesRepository d = new Tags_descripcionesRepository(db, dataManager.Variables);
                        d.saveTags(listTags, this.db);
                    }

                    // Added entities get the creation user and time and Modified ones get the
                    // modification pair; Unchanged and Deleted entities get neither.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                    }
                    else if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }    

                    // ApplyChanges merges the entity's tracked state into `db`, and SaveChanges
                    // writes it. Without ts.Complete, disposing the scope rolls everything back,
                    // including the tags.
                    this.db.Procesos_tiquets.ApplyChanges(obj);
                    this.db.SaveChanges();
                    ts.Complete();
                    objr.Estado = true;
                    objr.Mensaje = "Actualizado correctamente";
                    // The success result carries the entity as saved, including the audit fields
                    // set above.
                    objr.Serializa(obj);
                    return objr;
                }
                catch (System.Exception ex)
                {
                    // The exception is not rethrown, so callers must check Estado. The outer and
                    // inner messages are joined with "\r", and because the scope was never
                    // completed, the work is rolled back.
                    objr.Estado = false;
                    objr.Mensaje = ex.Message;
                    objr.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                    objr.AddException(ex);
                    objr.Serializa(obj);
                    return objr;
                }
            }            
        }

        public override object GetNumeroLibre()
        {


            // Takes the highest Numero and adds one, e.g. a maximum of 41 proposes 42. On an empty
            // table FirstOrDefault yields 0, so the result is 1.
            Int64 result = db.Procesos_tiquets.OrderByDescending(x => x.Numero).Select(z => z.Numero).FirstOrDefault();
            return result == 0 ? (Int64)1 : result + 1;
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // "WHERE 1=1" lets each optional condition be appended with a leading AND.
                string sqlTable = @"SELECT COUNT(Numero) as cuenta FROM Procesos_tiquets WHERE 1=1";


                // The dates are formatted into the SQL text and parsed by SQL Server with style
                // 103 (dd/mm/yyyy), so the formatted string must match that layout.
                if (Funciones.IsDate(filtro.FechaInicio))
                    sqlTable += " AND Fecha_propuesta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin))
                    sqlTable += " AND Fecha_propuesta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                var etapasC = db.ExecuteStoreQuery<int>(sqlTable);

                // COUNT returns one row; FirstOrDefault gives 0 if nothing comes back.
                return etapasC.FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both window bounds start at the lowest value SQL Server's datetime accepts, so
                // an unset start never excludes rows.
                System.DateTime fechaPrimeraPagina = SqlDateTime.MinValue.Value;
                System.DateTime fechaUltimaPagina = SqlDateTime.MinValue.Value;
                // A supplied FechaUltimaPagina sets the window end directly; otherwise the end is
                // derived from the data.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaUltimaPagina = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1); //el -1 es por un tema fecha hora
                }
                else
                {

                    // The filter end is converted first because the LINQ query below needs a
                    // DateTime? to compare against.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Finds the latest Fecha_propuesta not after FechaFin, or the overall latest
                    // when FechaFin is not a date; a null result falls back to the current time.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Procesos_tiquets.Select(x => x.Fecha_propuesta).Where(fecha => fecha <= fechaAux).Max() : db.Procesos_tiquets.Select(x => x.Fecha_propuesta).Max();
                    fechaUltimaPagina = fechaAux.GetValueOrDefault(System.DateTime.Now);
                }

                // The window end never passes the caller's FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaUltimaPagina > filtro.FechaFin)
                {
                    fechaUltimaPagina = filtro.FechaFin.ToDateTime();
                }
                // The window spans three months back from its end, e.g. an end on the 20th of a
                // month gives a start on the 20th three months earlier. Near the SQL minimum, the
                // start stays at that minimum to avoid an out-of-range date.
                if (fechaUltimaPagina > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaPrimeraPagina = fechaUltimaPagina.AddMonths(-3);//Limitamos a 3 meses las busquedasv

                string sqlTable = @"SELECT *  FROM Procesos_tiquets WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlTable += " AND Fecha_propuesta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlTable += " AND Fecha_propuesta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                // The filter bounds and the window bounds are both applied, so only rows inside
                // their intersection are returned.
                sqlTable += @" AND Fecha_propuesta <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaUltimaPagina) + "', 103) " +
                    "AND Fecha_propuesta>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaPrimeraPagina) + "', 103)";

                // Rows come back ordered by Numero, not by date.
                sqlTable += " ORDER BY Numero";

                // ExecuteStoreQuery maps the returned columns onto Procesos_tiquets properties by
                // name, which is why every column is selected.
                var Procesos_tiquetsC = db.ExecuteStoreQuery<Procesos_tiquets>(sqlTable);
                ObjGlobal objglobal = new ObjGlobal();
                objglobal.Serializa(Procesos_tiquetsC.ToList());
                return objglobal;
            }
            catch (System.Exception w)
            {
                throw w;
            }
        }


        //GENERICOS, PRIVADOS PARA ESTE REPOSITORIO
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias `it`. With search text, a row matches
            // when any listed column is LIKE %text%, with numeric columns cast to String first and
            // || acting as OR. sqlAnd is prefixed with "it." and ANDed in front, e.g. sqlAnd
            // "Fk_user = 3" gives "(it.Fk_user = 3 AND (...))". With neither input, the predicate
            // is "1=1".
            string sql = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text goes in as the @filtro parameter, wrapped in % wildcards,
                    // rather than into the predicate text.
                    parametros = new System.Data.Objects.ObjectParameter[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Numero AS System.String) LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Notas LIKE @filtro";
                    sql += "  ||  it.Fk_proyecto LIKE @filtro";
                    sql += "  ||  it.Tags LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_user AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_persona LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @filtro";
                    sql += "  ||  it.Referencia_1 LIKE @filtro";
                    sql += "  ||  it.Valoracion_responsable_it LIKE @filtro";
                    sql += "  ||  it.Fk_departamento LIKE @filtro";
                    sql += "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    sql += "  ||  it.Usuario_creacion LIKE @filtro";
                    sql += "  ||  it.Usuario_modificacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else { sql = "1=1"; }
                }
                int registros = db.Procesos_tiquets.Where(sql, parametros).Count();
                // Rounds the row count up to whole pages: with a page size of 20, 45 rows give 2
                // full pages plus a remainder, so 3 pages; 0 rows give 0 pages.
                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : (registros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }


        //GENERICOS, PRIVADOS PARA ESTE REPOSITORIO
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {

            // Builds the same predicate as GetWPages; the two must stay identical or the page
            // count will not match the pages served.
            string sql = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new System.Data.Objects.ObjectParameter[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Numero AS System.String) LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Notas LIKE @filtro";
                    sql += "  ||  it.Fk_proyecto LIKE @filtro";
                    sql += "  ||  it.Tags LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_user AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_persona LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @filtro";
                    sql += "  ||  it.Referencia_1 LIKE @filtro";
                    sql += "  ||  it.Valoracion_responsable_it LIKE @filtro";
                    sql += "  ||  it.Fk_departamento LIKE @filtro";
                    sql += "  ||  it.Fk_tipo_incidencia LIKE @filtro";
                    sql += "  ||  it.Usuario_creacion LIKE @filtro";
                    sql += "  ||  it.Usuario_modificacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else { sql = "1=1"; }
                }
                // nPag is zero-based: page 0 skips nothing and page 2 skips two pages of rows.
                // Ordering by Numero keeps the Skip/Take slices stable between calls.
                var Procesos_tiquets = db.Procesos_tiquets.Where(sql, parametros).OrderBy("it.Numero")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objglobal = new ObjGlobal();
                objglobal.Serializa(Procesos_tiquets.ToList());
                return objglobal;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Numero of the deserialized record is used, and the check inherits Existe's
            // behaviour on duplicates.
            Procesos_tiquets obj = aux.DeSerializa<Procesos_tiquets>();
            return this.Existe(obj.Numero);

        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objr = new ObjGlobal();

            try
            {
                Procesos_tiquets arg = obj.DeSerializa<Procesos_tiquets>();
                // FirstOrDefault here tolerates duplicate numbers, unlike GetById, which throws.
                var parametro = this.db.Procesos_tiquets.Where(e => e.Numero == arg.Numero).FirstOrDefault();
                // When no row matches, Estado is not set to true and nothing is serialized, so
                // callers can tell a miss from a hit.
                if (parametro != null)
                {
                    objr.Estado = true;
                    objr.Serializa(parametro);
                }
                return objr;
            }
            catch (System.Exception ex)
            {
                // Errors are reported in the result rather than thrown, in the same format as the
                // save path but without serializing the input.
                objr.Estado = false;
                objr.Mensaje = ex.Message;
                objr.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                objr.AddException(ex);
                return objr;
            }
        }
    }
}
