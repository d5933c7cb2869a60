/*
 * Looks up and pages rows of V_ArticulosOtrosImpuestos, whose key is a tax code plus an article
 * code. GetById reads through the base repository's ObjectSet. Existe, the paging methods and
 * GetByIdGlobal go through the db context, which is created on first use from variablesConexion
 * and then reused. GetWPages and GetWPag build the same Entity SQL filter from a free-text term
 * and an optional extra condition, so the page count matches the pages returned. The ObjGlobal
 * overloads take a serialized object and use only its two key fields.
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
    public class V_ArticulosOtrosImpuestosRepository : Repository<V_ArticulosOtrosImpuestos>
    {

        /// <summary>
        /// Holds whichever DataManager the dataManager getter built last; each read of that
        /// property replaces it.
        /// </summary>
        public DataManager _dataManager; 
        /// <summary>
        /// Backing field for db; it stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings read by db and dataManager; the constructor replaces this default
        /// with the instance it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository behind ObjectSet, and aux supplies the
        /// connection string for the separate Entities context in db.
        /// </summary>
        public V_ArticulosOtrosImpuestosRepository(ObjectContext context, VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // The first read builds an Entities context from CadenaConexio; later reads return the
            // same instance until the setter replaces it.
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
                // Unlike db, every read constructs a new DataManager from the current settings.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Uses the base ObjectSet, not db; SingleOrDefault gives null when no row has this key
        /// pair and throws if more than one does.
        /// </summary>
        public V_ArticulosOtrosImpuestos GetById(System.Int16 Codigo_impuesto, System.String Codigo_articulo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo_impuesto == Codigo_impuesto && e.Codigo_articulo == Codigo_articulo);
        }

        public bool Existe(System.Int16 Codigo_impuesto, System.String Codigo_articulo)
        {
            // Checks the key pair against db; SingleOrDefault returns null for no match and throws
            // for more than one.
            return (db.V_ArticulosOtrosImpuestos.SingleOrDefault(e => e.Codigo_impuesto == Codigo_impuesto && e.Codigo_articulo == Codigo_articulo) != null);
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows the filtered set fills, counted with the same
        /// filter text that GetWPag uses.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % so each LIKE finds it anywhere in a column, and it
                    // is passed as the @buscar parameter rather than placed in the text.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    // With an extra condition the search block becomes (it.<sqlAnd> AND ( ... )),
                    // and the two closing parentheses are appended after the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";

                    // Numeric columns are cast to strings so the same LIKE pattern applies to
                    // them; || is the Entity SQL OR, so a match in any one column keeps the row.
                    Where += "  CAST( it.Codigo_impuesto AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_impuesto LIKE @buscar";
                    Where += "  ||  CAST( it.Tipo_impuesto AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_tipo_impuesto LIKE @buscar";
                    Where += "  ||  it.Codigo_articulo LIKE @buscar";
                    Where += "  ||  it.Desc_articulo LIKE @buscar";
                    Where += "  ||  it.Id_ecoembes LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                int rowCount = db.V_ArticulosOtrosImpuestos.Where(Where, parametros).Count();
                // Rounds up: if TAMAÑO_PAG were 20, 45 rows give 45/20 = 2 with remainder 5, so 3
                // pages; 40 rows give exactly 2, and 0 rows give 0.
                return rowCount % VariablesGlobales.TAMAÑO_PAG == 0 ? rowCount / VariablesGlobales.TAMAÑO_PAG : rowCount / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same filtered set that GetWPages counts.
        /// </summary>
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

                    Where += "  CAST( it.Codigo_impuesto AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_impuesto LIKE @buscar";
                    Where += "  ||  CAST( it.Tipo_impuesto AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_tipo_impuesto LIKE @buscar";
                    Where += "  ||  it.Codigo_articulo LIKE @buscar";
                    Where += "  ||  it.Desc_articulo LIKE @buscar";
                    Where += "  ||  it.Id_ecoembes LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                // Ordering by the full key gives Skip a fixed order; page nPag starts after
                // TAMAÑO_PAG*nPag rows, so with 20 per page, page 2 skips 40 rows and takes rows
                // 41 to 60.
                IQueryable<V_ArticulosOtrosImpuestos> queryPag = db.V_ArticulosOtrosImpuestos.Where(Where, parametros).OrderBy("it.Codigo_impuesto, it.Codigo_articulo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objJSON = new ObjGlobal();
                // Only the serialized list is set; Estado is left as the new ObjGlobal has it.
                objJSON.Serializa<List<V_ArticulosOtrosImpuestos>>(queryPag.ToList());
                return objJSON;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_ArticulosOtrosImpuestos v_ArticulosOtrosImpuestos = aux.DeSerializa<V_ArticulosOtrosImpuestos>();
            // Only the two key fields of the deserialized object are used.
            return Existe(v_ArticulosOtrosImpuestos.Codigo_impuesto, v_ArticulosOtrosImpuestos.Codigo_articulo);
        }

        /// <summary>
        /// A found row comes back serialized with Estado true. On an exception, Estado is false and
        /// Mensaje carries the message plus any inner message after a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objJSON = new ObjGlobal();
            try
            {
                V_ArticulosOtrosImpuestos v_ArticulosOtrosImpuestos = obj.DeSerializa<V_ArticulosOtrosImpuestos>();
                // FirstOrDefault returns the first match even if several rows share the key,
                // unlike SingleOrDefault in Existe.
                v_ArticulosOtrosImpuestos = db.V_ArticulosOtrosImpuestos.FirstOrDefault(e => e.Codigo_impuesto == v_ArticulosOtrosImpuestos.Codigo_impuesto && e.Codigo_articulo == v_ArticulosOtrosImpuestos.Codigo_articulo);
                if (v_ArticulosOtrosImpuestos != null)
                {
                    objJSON.Estado = true;
                    objJSON.Serializa<V_ArticulosOtrosImpuestos>(v_ArticulosOtrosImpuestos);
                    return objJSON;
                }
            }
            catch (Exception Ex)
            {
                objJSON.Estado = false;
                objJSON.Mensaje = Ex.Message;
                objJSON.Mensaje += ((Ex.InnerException != null) && (Ex.InnerException.Message != null)) ? "\r" + Ex.InnerException.Message : string.Empty;
                objJSON.AddException(Ex);
                return objJSON;
            }
            // Reached when no row matches: the ObjGlobal has no payload and Estado has not been
            // set.
            return objJSON;
        }
    }
}
