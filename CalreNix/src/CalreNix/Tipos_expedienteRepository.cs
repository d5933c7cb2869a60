/*
 * Provides ObjGlobal-based access to Tipos_expediente rows, keyed by an Int16 Id. Search and
 * paging build an Entity SQL predicate over Id, Descripcion, Descripcion_corta and Caducidad, the
 * non-string ones cast to strings, and both methods share it so page counts match pages.
 * GetByIdIncludesGlobal loads one record together with its nested navigation chain in a single
 * query, and GetNumeroLibre proposes the next Id. Queries and saves use the lazily created db
 * context, while GetById reads the inherited ObjectSet.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace CalreNix
{
    public class Tipos_expedienteRepository : Repository<Tipos_expediente>
    {
        #region atributos
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The constructor overwrites this default; db and dataManager take their connection data
        /// from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

       
        #endregion
        #region constructor
        public Tipos_expedienteRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Lazy initialization
        /// </summary>
        ///
        public Entities db
        {
            // Created on first access and cached in _db, so all later queries and saves share one
            // context.
            get { return _db = _db ?? new Entities(this.variablesConexion.CadenaConexio); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Every read constructs a new DataManager and overwrites _dataManager.
                _dataManager = new DataManager(variablesConexion);

                return _dataManager;
            }
            set { _dataManager = value; }
        }

        #endregion
        #region Métodos para ampliar la funcionalidad con respecto a los métodos heredados de Repositorio
        public Tipos_expediente GetById(Int16 Id)
        {
            // Uses the inherited ObjectSet; null on no match, and an exception on a duplicate Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        
        }
        public bool Existe(Int16 Id)
        {
            // Looks the Id up through db; a duplicate Id throws from SingleOrDefault.
            return db.Tipos_expediente.SingleOrDefault(e => e.Id == Id) != null;
        }


        /// <summary>
        /// Page count for the predicate GetWPag builds from the same arguments; null or whitespace
        /// sqlWhere and sqlAnd count as absent, and exceptions are rethrown.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlfiltros = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is spliced in after "(it." as raw Entity SQL, and the "))" added
                    // below closes both parentheses.
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + " AND (" : "";

                // Id and Caducidad are cast to System.String so LIKE can match the search text
                // against them, as it does for the two description columns.
                sqlfiltros += "  CAST( it.Id AS System.String) LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion_corta LIKE @filtro";        
                sqlfiltros += "  ||  CAST( it.Caducidad AS System.String) LIKE @filtro";        
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "))" : "";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + ")" : "1=1";
                }
                var iagos = db.Tipos_expediente.Where(sqlfiltros, parametros.ToArray());

                int cuenta = iagos.Count();

                // Rounds up: with a page size of 20, 61 rows give 3 remainder 1, so 4 pages, while
                // 60 give 3.
                return cuenta % VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / VariablesGlobales.TAMAÑO_PAG : (cuenta / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {

            string sqlfiltros = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + " AND (" : "";

                sqlfiltros += "  CAST( it.Id AS System.String) LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion_corta LIKE @filtro";        
                sqlfiltros += "  ||  CAST( it.Caducidad AS System.String) LIKE @filtro";        
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "))" : "";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + ")" : "1=1";
                }
                // Skip needs the Id ordering in LINQ to Entities, and it also makes pages stable.
                // With a page size of 20, nPag 3 skips 60 rows.
                IQueryable<Tipos_expediente> iagos = db.Tipos_expediente.Where(sqlfiltros, parametros.ToArray()).OrderBy("it.Id")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal paginator = new ObjGlobal();
                paginator.Serializa(iagos.ToList());
                return paginator;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Tipos_expediente Tipos_expediente = aux.DeSerializa<Tipos_expediente>();
            // Only the Id of the deserialized entity is checked.
            return Existe(Tipos_expediente.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal aux = new ObjGlobal();
            try
            {
                Tipos_expediente Tipos_expediente = obj.DeSerializa<Tipos_expediente>();
                // A missing Id leaves aux untouched and it is returned below; exceptions set
                // Estado false and the messages.
                var Tipos_expediente_cargado = db.Tipos_expediente.FirstOrDefault(e => e.Id == Tipos_expediente.Id);
                if (Tipos_expediente_cargado != null)
                {
                    aux.Estado = true;
                    aux.Serializa(Tipos_expediente_cargado);
                    return aux;

                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;

            }
            return aux;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Tipos_expediente = aux.DeSerializa<Tipos_expediente>();

            return Update(Tipos_expediente);
        }
        public ObjGlobal Update(Tipos_expediente obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges moves the entity's change state into db's context, and SaveChanges
                // writes it; the input is echoed back either way.
                db.Tipos_expediente.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Mensaje ends as ex.Message twice, then the inner message after "\r" when there
                // is one.
                aux.Mensaje += ($"{ex.Message}" + (ex.InnerException != null ? "\r" + ex.InnerException.Message : ""));


                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }

        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // The envelope here carries a bare Int16 Id, not a serialized entity as in
            // GetByIdGlobal.
            Int16 id = obj.DeSerializa<Int16>();
            // Including the deepest path also loads each step along it, so the whole chain down to
            // Accion comes back with the record; when no row has the Id, the null from
            // SingleOrDefault is what gets wrapped.
            return new ObjGlobal((object)db.Tipos_expediente.Include("Tipos_expediente_tareas")
                .Include("Tipos_expediente_tareas.Tipo_expediente_tarea_seccion")
                .Include("Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion")
                .Include("Tipos_expediente_tareas.Tipo_expediente_tarea_seccion.Tipo_expediente_accion.Accion").SingleOrDefault(x => x.Id == id));

        }


        public override object GetNumeroLibre()
        {
            
            // The highest Id, or 0 from FirstOrDefault when the table is empty.
            Int16 maximo = db.Tipos_expediente.OrderByDescending(x => x.Id).Select(z => z.Id).FirstOrDefault();
            // Example: a highest Id of 7 gives 8, and an empty table gives 1. In an unchecked
            // context, a highest Id of 32767 wraps to -32768.
            return maximo == 0 ? (Int16)1 : (Int16)(maximo + 1);


        }


        #endregion
    }

}
