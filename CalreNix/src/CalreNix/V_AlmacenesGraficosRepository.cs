/*
 * Gives read access to V_AlmacenesGraficos rows keyed by a Guid Id: single lookups, existence
 * checks, and paged free-text search with results returned inside ObjGlobal objects. Counting and
 * paging build the same Entity SQL filter from a search term and an optional extra condition. They
 * run it against the Entities context in db, then either turn the row count into a page count or
 * serialize one ordered page. GetById reads through the base class's ObjectSet, while the other
 * queries use db, which opens its own Entities from the connection string in variablesConexion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace CalreNix
{
    public class V_AlmacenesGraficosRepository : Repository<V_AlmacenesGraficos>
    {

        public DataManager _dataManager; 
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, and aux replaces the default VariablesServicio so
        /// that db later connects with its connection string.
        /// </summary>
        public V_AlmacenesGraficosRepository(ObjectContext context, VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // The first read creates Entities from variablesConexion.CadenaConexio and caches it
            // in _db; later reads reuse that instance until the setter replaces it.
            get
            {
                // Compruebo apertura de Entities
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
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
                // Each read builds a new DataManager from variablesConexion and overwrites
                // _dataManager, so a value assigned through the setter is not what the getter
                // hands back.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_AlmacenesGraficos GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            // SingleOrDefault throws if more than one row has this Id; when no row matches it
            // returns null, which gives false.
            return (db.V_AlmacenesGraficos.SingleOrDefault(e => e.Id == Id) != null);
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % on both sides so LIKE matches it anywhere in a
                    // column, and it travels as the @buscar parameter rather than inside the
                    // filter text.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";

                    // Guid and numeric columns are cast to strings so the same LIKE pattern can
                    // match them.
                    Where += "  CAST( it.Id AS System.String) LIKE @buscar";
                    Where += "  ||  it.Codigo LIKE @buscar";
                    Where += "  ||  it.Descripcion LIKE @buscar";
                    Where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                    Where += "  ||  it.DescripcionCentro LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                int rowCount = db.V_AlmacenesGraficos.Where(Where, parametros).Count();
                // Rounds up to whole pages: 45 rows with a page size of 20 gives 45 % 20 = 5, so
                // 45 / 20 + 1 = 3 pages; 0 rows gives 0 pages.
                return rowCount % VariablesGlobales.TAMAÑO_PAG == 0 ? rowCount / VariablesGlobales.TAMAÑO_PAG : rowCount / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";

                    Where += "  CAST( it.Id AS System.String) LIKE @buscar";
                    Where += "  ||  it.Codigo LIKE @buscar";
                    Where += "  ||  it.Descripcion LIKE @buscar";
                    Where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                    Where += "  ||  it.DescripcionCentro LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                // nPag is zero-based, so page 2 with a page size of 20 skips 40 rows and takes the
                // next 20; LINQ to Entities needs the OrderBy on Id before Skip, and it also gives
                // each page a fixed set of rows.
                IQueryable<V_AlmacenesGraficos> queryPag = db.V_AlmacenesGraficos.Where(Where, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objJSON = new ObjGlobal();
                objJSON.Serializa<List<V_AlmacenesGraficos>>(queryPag.ToList());
                return objJSON;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the deserialized Id is used, and errors from deserializing or querying reach
            // the caller.
            V_AlmacenesGraficos v_AlmacenesGraficos = aux.DeSerializa<V_AlmacenesGraficos>();
            return Existe(v_AlmacenesGraficos.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objJSON = new ObjGlobal();
            try
            {
                V_AlmacenesGraficos v_AlmacenesGraficos = obj.DeSerializa<V_AlmacenesGraficos>();
                // Only Id is read from the incoming object; the variable then holds the stored
                // row, or null if none matches.
                v_AlmacenesGraficos = db.V_AlmacenesGraficos.FirstOrDefault(e => e.Id == v_AlmacenesGraficos.Id);
                if (v_AlmacenesGraficos != null)
                {
                    objJSON.Estado = true;
                    objJSON.Serializa<V_AlmacenesGraficos>(v_AlmacenesGraficos);
                    return objJSON;
                }
            }
            catch (Exception Ex)
            {
                objJSON.Estado = false;
                objJSON.Mensaje = Ex.Message;
                // The inner exception's message, if there is one, is appended after a carriage
                // return.
                objJSON.Mensaje += ((Ex.InnerException != null) && (Ex.InnerException.Message != null)) ? "\r" + Ex.InnerException.Message : string.Empty;
                objJSON.AddException(Ex);
                return objJSON;
            }
            // Reached when no row matched; the ObjGlobal goes back as constructed, with no Estado
            // or payload set here.
            return objJSON;
        }
    }
}
