/*
 * Gives read access to V_AutoConsumos rows, each identified by article, campaign and person
 * together, through single lookups, existence checks and paged free-text search returned inside
 * ObjGlobal objects. Counting and paging share one way of building an Entity SQL filter from a
 * search term and an optional extra condition, and both run it through the Entities context in db.
 * That context is opened on first use from the connection string in variablesConexion.
 * ExisteByIdGlobal and GetByIdGlobal unpack the three key fields from an incoming ObjGlobal before
 * querying. GetById instead reads through the base class's ObjectSet.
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
    public class V_AutoConsumosRepository : Repository<V_AutoConsumos>
    {

        public DataManager _dataManager; 
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, and aux supplies the connection string that db uses
        /// when it first opens Entities.
        /// </summary>
        public V_AutoConsumosRepository(ObjectContext context, VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Entities is created once from variablesConexion.CadenaConexio and kept in _db, so
            // every query after the first shares that instance until the setter replaces it.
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
                // Each read creates a fresh DataManager and stores it in _dataManager, replacing
                // anything set through the setter.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_AutoConsumos GetById(System.String Fk_articulo, System.Int32 Fk_campana, System.String Fk_persona)
        {
            // All three keys must match; SingleOrDefault throws if several rows do and returns
            // null if none does.
            return ObjectSet.SingleOrDefault(e => e.Fk_articulo == Fk_articulo && e.Fk_campana == Fk_campana && e.Fk_persona == Fk_persona);
        }

        /// <summary>
        /// Unlike GetById, this takes the campaign as int? and queries db; a result of null from
        /// SingleOrDefault becomes false.
        /// </summary>
        public bool Existe(System.String Fk_articulo, System.Int32? Fk_campana, System.String Fk_persona)
        {
            return (db.V_AutoConsumos.SingleOrDefault(e => e.Fk_articulo == Fk_articulo && e.Fk_campana == Fk_campana && e.Fk_persona == Fk_persona) != null);
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Surrounding the term with % makes LIKE a contains-match, so abc becomes
                    // %abc% and is passed as @buscar.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";

                    Where += "  it.Fk_persona LIKE @buscar";
                    Where += "  ||  it.NombreCompleto LIKE @buscar";
                    Where += "  ||  it.Fk_articulo LIKE @buscar";
                    Where += "  ||  it.Desc_articulo LIKE @buscar";
                    // The campaign number is cast to a string so a typed digit sequence can match
                    // it with LIKE.
                    Where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_campaña LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                int rowCount = db.V_AutoConsumos.Where(Where, parametros).Count();
                // Ceiling division: 40 rows with a page size of 20 gives remainder 0, so 2 pages;
                // 41 rows gives 2 + 1 = 3 pages.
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

                    Where += "  it.Fk_persona LIKE @buscar";
                    Where += "  ||  it.NombreCompleto LIKE @buscar";
                    Where += "  ||  it.Fk_articulo LIKE @buscar";
                    Where += "  ||  it.Desc_articulo LIKE @buscar";
                    Where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_campaña LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                // Ordering by all three key columns is required before Skip in LINQ to Entities
                // and fixes which rows land on each page; page 0 returns the first TAMAÑO_PAG
                // rows.
                IQueryable<V_AutoConsumos> queryPag = db.V_AutoConsumos.Where(Where, parametros).OrderBy("it.Fk_articulo, it.Fk_campana, it.Fk_persona").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objJSON = new ObjGlobal();
                objJSON.Serializa<List<V_AutoConsumos>>(queryPag.ToList());
                return objJSON;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_AutoConsumos v_AutoConsumos = aux.DeSerializa<V_AutoConsumos>();
            // All three key values come from the deserialized object; exceptions are not caught
            // and reach the caller.
            return Existe(v_AutoConsumos.Fk_articulo, v_AutoConsumos.Fk_campana, v_AutoConsumos.Fk_persona);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objJSON = new ObjGlobal();
            try
            {
                V_AutoConsumos v_AutoConsumos = obj.DeSerializa<V_AutoConsumos>();
                // FirstOrDefault on the three incoming key values replaces the deserialized object
                // with the stored row, or null when nothing matches.
                v_AutoConsumos = db.V_AutoConsumos.FirstOrDefault(e => e.Fk_articulo == v_AutoConsumos.Fk_articulo && e.Fk_campana == v_AutoConsumos.Fk_campana && e.Fk_persona == v_AutoConsumos.Fk_persona);
                if (v_AutoConsumos != null)
                {
                    objJSON.Estado = true;
                    objJSON.Serializa<V_AutoConsumos>(v_AutoConsumos);
                    return objJSON;
                }
            }
            catch (Exception Ex)
            {
                objJSON.Estado = false;
                objJSON.Mensaje = Ex.Message;
                // Appends the inner exception's message after a carriage return when one exists.
                objJSON.Mensaje += ((Ex.InnerException != null) && (Ex.InnerException.Message != null)) ? "\r" + Ex.InnerException.Message : string.Empty;
                objJSON.AddException(Ex);
                return objJSON;
            }
            // A missing row falls through to here, returning the ObjGlobal with neither Estado nor
            // payload set by this method.
            return objJSON;
        }
    }
}
