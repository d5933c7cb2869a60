/*
 * Serves Departamento records, keyed by a string Id, to callers that exchange data as ObjGlobal
 * envelopes. GetWPages and GetWPag build the same Entity SQL filter from free search text and an
 * optional extra condition, so pages 0 up to the returned count minus one cover every match. The
 * Global methods deserialize the envelope, work through the lazily created db context and
 * serialize the entity or the error back.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class DepartamentoRepository : Repository<Departamento>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default with the settings passed in, and db takes its
        /// connection string from them.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DepartamentoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates the Entities context on first read and reuses it, so all methods using db share
        /// one context and its tracked objects.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db = _db ?? new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read builds a new DataManager, so a value set through the setter lasts only until
        /// the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        #region "Funciones"
        /// <summary>
        /// Reads the inherited ObjectSet, not db; returns null when no row has this Id and throws
        /// when more than one does.
        /// </summary>
        public Departamento GetById(string Id) { return ObjectSet.SingleOrDefault(e => e.Id == Id); }
        public bool Existe(string Id) { return db.Departamentos.SingleOrDefault(e => e.Id == Id) != null; }
        #endregion

        #region "Funciones Globales"
        /// <summary>
        /// With sqlWhere and sqlAnd both blank the filter is 1=1, so every row is counted.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling quotes keeps the search text inside the '%...%' literals: O'Neil
                    // becomes O''Neil.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // it. is the Entity SQL row alias, so sqlAnd must start with a property
                        // name; the search is nested as (it.condition AND (...)) and closed below.
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    consultaSql += "  it.Id LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    // CAST lets LIKE compare the margin columns as text, so searching 8 matches 8
                    // or 18.
                    consultaSql += "  ||  CAST( it.Margen_superior_horas_extras AS System.String) LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  CAST( it.Margen_inferior_horas_extras AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        consultaSql += "1=1";
                    }
                }
                //Buscar en todos los campos texto que contenga sqlWhere
                int nRegistros = db.Departamentos.Where(consultaSql).Count();
                // Rounds up: 25 matches at a page size of 10 leave 25 % 10 = 5, giving 25 / 10 + 1
                // = 3 pages; 20 matches give 2 and 0 give 0.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the rows GetWPages counts; errors are rethrown
        /// rather than put in the envelope.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                //Este codigo se ejecuta si el cliente escrinve en el campo de busqueda de la pagina
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    consultaSql += "  it.Id LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  CAST( it.Margen_superior_horas_extras AS System.String) LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  CAST( it.Margen_inferior_horas_extras AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        consultaSql += "1=1";
                    }
                }
                //Devuelve el resultado de la consultay ese resultado se convierte en tipo global para enviar a cliente
                var resultado = db.Departamentos
                    .Where(consultaSql)
                    .OrderBy("it.Id")
                   .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                   .Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                // ToList runs the query. Skip needs the OrderBy, since LINQ to Entities only pages
                // sorted input; at a page size of 10, nPag 2 returns rows 21 to 30, and a page
                // past the end returns an empty list.
                objG.Serializa(resultado.ToList());
                return objG;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Departamento obj = aux.DeSerializa<Departamento>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// With no match the new ObjGlobal is returned without this method setting its payload or
        /// Estado; errors, including failed deserialization, are reported in the envelope instead
        /// of thrown.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            Departamento obj_aux;

            try
            {
                var Departamento = obj.DeSerializa<Departamento>();
                obj_aux = db.Departamentos.FirstOrDefault(e => e.Id == Departamento.Id);
                if (obj_aux != null)
                {
                    objG.Estado = true;
                    objG.Serializa(obj_aux);
                    return objG;
                }
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? ("\r" + e.InnerException.Message) : string.Empty;
                objG.AddException(e);
                return objG;
            }
            return objG;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Departamento obj = aux.DeSerializa<Departamento>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges hands the entity's own change-tracking state to the shared db context
        /// before SaveChanges writes it; the entity is serialized back on success and failure
        /// alike.
        /// </summary>
        public Globales.ObjGlobal Update(Departamento obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            try
            {
                db.Departamentos.ApplyChanges(obj);
                db.SaveChanges();
                objG.Estado = true;
                objG.Mensaje = "Actualizado correctamente";
                objG.Serializa(obj);
                return objG;
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += e.InnerException != null ? ("\r" + e.InnerException.Message) : string.Empty;
                objG.AddException(e);
                objG.Serializa(obj);
                return objG;
            }
        }
        #endregion
    }
}
