/*
 * Serves Proyecto rows keyed by the string Codigo: lookups with or without a large set of related
 * entities, existence checks, paged free-text search, updates and a four-table DataSet for a
 * project report. GetDataSetFichaActivos first asks GetListaProyectosByCondicion for the matching
 * codes, then feeds them into a single batch of four view queries run through DataManager.
 * GetWPages and GetWPag share the same Entity SQL filter construction and must be changed
 * together. Entity queries use a lazily built Entities context, while raw SQL batches use a
 * DataManager rebuilt on every read. Both rely on the VariablesServicio handed to the constructor.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class ProyectoRepository : Repository<Proyecto>
    {


        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Returns one DataSet holding four named tables, each limited to the project codes
        /// selected by the condition.
        /// </summary>
        public DataSet GetDataSetFichaActivos(Globales.ProyectosCondicion condicion)
        {
            DataSet ds = new DataSet();

            try
            {
                // When this list comes back empty, the IN clauses below are left out and all four
                // views are returned unfiltered.
                List<string> Contratos = GetListaProyectosByCondicion(condicion);

                // One batch of four semicolon-separated SELECTs; the first two views are filtered
                // on Codigo and the last two on Fk_proyecto, all with the same code list from
                // GetAggregateListSql.
                string SqlData = string.Format(
"SELECT * FROM V_Proyectos WHERE 1=1 {0};\r\n" +
"                       SELECT * FROM V_ProyectosPersonas WHERE 1=1 {1};\r\n" +
"                    SELECT * FROM V_ProyectosArticulos WHERE 1=1 {2};\r\n" +
"                    SELECT * FROM V_IncidenciasDescripciones WHERE 1=1 {3};\r\n" +
"                        "
, Contratos.Any() ? " AND Codigo IN " + Globales.Funciones.GetAggregateListSql(Contratos) : ""
, Contratos.Any() ? " AND Codigo IN " + Globales.Funciones.GetAggregateListSql(Contratos) : ""
, Contratos.Any() ? " AND Fk_proyecto IN " + Globales.Funciones.GetAggregateListSql(Contratos) : ""
, Contratos.Any() ? " AND Fk_proyecto IN " + Globales.Funciones.GetAggregateListSql(Contratos) : ""
);

                ds = dataManager.TornaDataSetConsulta(SqlData);
                // Tables are named by position, so this order must follow the SELECT order in the
                // batch; if fewer than four tables come back, the indexer throws.
                ds.Tables[0].TableName = "V_Proyectos";
                ds.Tables[1].TableName = "V_ProyectosPersonas";
                ds.Tables[2].TableName = "V_ProyectosArticulos";
                ds.Tables[3].TableName = "V_IncidenciasDescripciones";
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
            return ds;


        }


        /// <summary>
        /// condicion and its ListProyectos must be non-null. An empty list returns every project
        /// code; a non-empty one returns only the listed codes that exist in Proyecto.
        /// </summary>
        public List<string> GetListaProyectosByCondicion(Globales.ProyectosCondicion condicion)
        {
            List<string> resultados = new List<string>();
            // Primero la clausula From
            string from = "SELECT Codigo FROM Proyecto A WHERE 1=1";

            if (condicion.ListProyectos.Any())
            {
                // A list entry with no matching Proyecto simply drops out of the result.
                from += " AND A.Codigo IN " + Funciones.GetAggregateListSql(condicion.ListProyectos);
            }

            // ExecuteStoreQuery sends the SQL straight to the database and maps the single Codigo
            // column to string.
            resultados.AddRange(db.ExecuteStoreQuery<string>(from).ToList());

            return resultados;
        }


        public bool ExistsCodigo(string codigo)
        {
            // Any stops at the first match and loads no entity, and it does not throw on
            // duplicates the way Existe does.
            return db.Proyectoes.Any(x => x.Codigo == codigo);
        }

        public VariablesServicio variablesConexion = new VariablesServicio();
        public ProyectoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;

        }
        public Entities db
        {
            // Opened on variablesConexion.CadenaConexio the first time it is read, then reused by
            // every entity query here.
            get { return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Rebuilt from variablesConexion on every read, so a DataManager assigned through the
            // setter is replaced on the next read.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }
        public Proyecto GetById(string Codigo)
        {
            // Queries through the inherited ObjectSet bound to the constructor's context, not
            // through db.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            // Loads the whole row and compares it with null; SingleOrDefault throws if Codigo is
            // not unique.
            return db.Proyectoes.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public Proyecto GetByIdIncludes(string Codigo)
        {
            // Loads seventeen navigation properties in the same query; null when Codigo is
            // unknown, and an exception if it matches more than one row.
            return db.Proyectoes.Include("Incidencias").Include("Parametros_app_visitas").Include("Proyectos_articulos").Include("Proyectos_personas").Include("Estado").Include("Estado1").Include("Municipio").Include("Pais").Include("Provincia").Include("Asientos_codigos_reparto").Include("Personas_grupos").Include("Operarios").Include("Parametros").Include("Parametros1").Include("Procesos_tiquets").Include("Persona").Include("Persona1").SingleOrDefault(e => e.Codigo == Codigo);
        }
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                Proyecto auxObj = obj.DeSerializa<Proyecto>();

                // Only Codigo of the deserialized Proyecto is used. A hit sets Estado true with
                // the fully loaded project, a miss returns the result untouched, and any exception
                // becomes Estado false with the message and inner message joined by a carriage
                // return.
                var objeto = db.Proyectoes.Include("Incidencias").Include("Parametros_app_visitas").Include("Proyectos_articulos").Include("Proyectos_personas").Include("Estado").Include("Estado1").Include("Municipio").Include("Pais").Include("Provincia").Include("Asientos_codigos_reparto").Include("Personas_grupos").Include("Operarios").Include("Parametros").Include("Parametros1").Include("Procesos_tiquets").Include("Persona").Include("Persona1").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }

        /// <summary>
        /// Counts pages for the same filter that GetWPag applies; any column added to one chain
        /// must be added to the other, or page counts and page contents drift apart.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term becomes one parameter wrapped in %, matching as a substring
                    // anywhere in each column; % or _ inside the term act as LIKE wildcards.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd follows "it.", so it must start with a Proyecto property. For
                        // example, sqlAnd "Fk_estado = 'A'" with term "obra" yields (it.Fk_estado
                        // = 'A' AND ( ... LIKE @filtro ... )).
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    // Each || is an Entity SQL OR, so a project matches when any listed column
                    // contains the term; numeric columns are cast to string first.
                    sqlAux += "  it.Codigo LIKE @filtro";
                    sqlAux += "  ||  it.Descripcion LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_estado LIKE @filtro";
                    sqlAux += "  ||  it.Notas LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_provincia LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Direccion LIKE @filtro";
                    sqlAux += "  ||  it.Fk_responsable LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_resultado LIKE @filtro";
                    sqlAux += "  ||  it.Codigo_postal LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Valoracion_horas AS System.String) LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Filtro_numerico AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Filtro_texto LIKE @filtro";
                    sqlAux += "  ||  it.Fk_cliente LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the OR group and the outer parenthesis opened for sqlAnd.
                        sqlAux += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With no term and no condition, 1=1 keeps all rows and the parameter
                        // array stays empty.
                        sqlAux = "1=1";
                    }
                }
                var r = db.Proyectoes.Where(sqlAux, parametros).Count();
                // Rounds up to whole pages. If TAMAÑO_PAG were 10, 35 rows give 4 pages, 30 rows
                // give 3 and no rows give 0.
                return r % VariablesGlobales.TAMAÑO_PAG == 0 ? r / VariablesGlobales.TAMAÑO_PAG : r / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (System.Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// nPag is zero-based, and the filter is built exactly as in GetWPages.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlAux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + " AND (";
                    }
                    sqlAux += "  it.Codigo LIKE @filtro";
                    sqlAux += "  ||  it.Descripcion LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_estado LIKE @filtro";
                    sqlAux += "  ||  it.Notas LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_provincia LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Direccion LIKE @filtro";
                    sqlAux += "  ||  it.Fk_responsable LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Fk_resultado LIKE @filtro";
                    sqlAux += "  ||  it.Codigo_postal LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Valoracion_horas AS System.String) LIKE @filtro";
                    sqlAux += "  ||  CAST( it.Filtro_numerico AS System.String) LIKE @filtro";
                    sqlAux += "  ||  it.Filtro_texto LIKE @filtro";
                    sqlAux += "  ||  it.Fk_cliente LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlAux += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlAux = "1=1";
                    }
                }
                // Ordering by Codigo before Skip and Take makes each page a fixed slice of the
                // filtered set; with nPag 1, the first TAMAÑO_PAG rows are skipped.
                var wPage = db.Proyectoes.Where(sqlAux, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                // The whole page is materialized by ToList and serialized as one list; Estado is
                // not set here.
                result.Serializa(wPage.ToList());
                return result;
            }
            catch (System.Exception error)
            {
                throw error;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // A deserialization failure here propagates to the caller rather than being wrapped in
            // an ObjGlobal.
            Proyecto entidad = aux.DeSerializa<Proyecto>();
            return Existe(entidad.Codigo);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                Proyecto Proyecto = obj.DeSerializa<Proyecto>();

                // A lookup without related entities; a miss returns the fresh ObjGlobal untouched,
                // and exceptions are reported in Estado and Mensaje.
                var objeto = db.Proyectoes.FirstOrDefault(e => e.Codigo == Proyecto.Codigo);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Unwraps the envelope and delegates to the typed overload below.
            Proyecto entidad = aux.DeSerializa<Proyecto>();
            return Update(entidad);
        }
        public Globales.ObjGlobal Update(Proyecto obj)
        {
            ObjGlobal regreso = new ObjGlobal();

            try
            {
                // ApplyChanges merges obj and its tracked changes into db; nothing reaches the
                // database until SaveChanges runs.
                db.Proyectoes.ApplyChanges(obj);

                db.SaveChanges();

                regreso.Estado = true;
                regreso.Mensaje = "Actualizado correctamente";
                // obj is serialized back on success and again in the catch block, so the caller
                // gets its own entity in both outcomes.
                regreso.Serializa(obj);
                return regreso;

            }
            catch (Exception ex)
            {
                regreso.Estado = false;
                regreso.Mensaje = ex.Message;
                regreso.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                regreso.AddException(ex);
                regreso.Serializa(obj);

                return regreso;
            }

        }



    }

}
