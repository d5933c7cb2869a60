/*
 * Gives read access to V_CampPerVariedad_AlbLiqDefLiqTrans rows, each identified by campaign,
 * liquidation type, person and article together. A page of free-text search results comes from an
 * Entity SQL filter, ordered by the four key columns and serialized into an ObjGlobal. Single-row
 * lookups and existence checks take those four keys directly or unpack them from an incoming
 * ObjGlobal. Queries run through db, an Entities context opened on first use from the connection
 * string in variablesConexion, except GetById, which reads through the base class's ObjectSet.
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
    public class V_CampPerVariedad_AlbLiqDefLiqTransRepository : Repository<V_CampPerVariedad_AlbLiqDefLiqTrans>
    {

        public DataManager _dataManager; 
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, and aux supplies the connection string that db opens
        /// Entities with.
        /// </summary>
        public V_CampPerVariedad_AlbLiqDefLiqTransRepository(ObjectContext context, VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // A single Entities instance is created on first read and cached in _db for the later
            // queries.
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
                // Every read constructs a new DataManager and overwrites _dataManager, so the
                // setter's value is not kept.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_CampPerVariedad_AlbLiqDefLiqTrans GetById(System.Int32 Fk_campaña, System.Int16 Tipo_liq, System.String Fk_persona, System.String Fk_articulo)
        {
            // All four keys must match; SingleOrDefault throws if several rows do and returns null
            // if none does.
            return ObjectSet.SingleOrDefault(e => e.Fk_campaña == Fk_campaña && e.Tipo_liq == Tipo_liq && e.Fk_persona == Fk_persona && e.Fk_articulo == Fk_articulo);
        }

        /// <summary>
        /// Takes the campaign as int?, unlike GetById, and queries db instead of the base
        /// ObjectSet.
        /// </summary>
        public bool Existe(System.Int32? Fk_campaña, System.Int16 Tipo_liq, System.String Fk_persona, System.String Fk_articulo)
        {
            return (db.V_CampPerVariedad_AlbLiqDefLiqTrans.SingleOrDefault(e => e.Fk_campaña == Fk_campaña && e.Tipo_liq == Tipo_liq && e.Fk_persona == Fk_persona && e.Fk_articulo == Fk_articulo) != null);
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term becomes %term%, a contains-match for LIKE, and is bound as @buscar
                    // rather than placed in the filter text.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";

                    // Campaign and liquidation type are cast to strings so LIKE can match digits
                    // typed by the user.
                    Where += "  CAST( it.Fk_campaña AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_campaña LIKE @buscar";
                    Where += "  ||  CAST( it.Tipo_liq AS System.String) LIKE @buscar";
                    Where += "  ||  it.Desc_tipo_liq LIKE @buscar";
                    Where += "  ||  it.Fk_persona LIKE @buscar";
                    Where += "  ||  it.NombreCompleto LIKE @buscar";
                    Where += "  ||  it.Fk_articulo LIKE @buscar";
                    Where += "  ||  it.Desc_articulo LIKE @buscar";
                    Where += "  ||  it.Nif LIKE @buscar";
                    Where += "  ||  it.Pais_iso2 LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";

                // nPag is zero-based, so page 1 with a page size of 20 skips 20 rows and takes 20
                // more; LINQ to Entities needs this four-column OrderBy before Skip, and the full
                // key fixes each page's rows.
                IQueryable<V_CampPerVariedad_AlbLiqDefLiqTrans> queryPag = db.V_CampPerVariedad_AlbLiqDefLiqTrans.Where(Where, parametros).OrderBy("it.Fk_campaña, it.Tipo_liq, it.Fk_persona, it.Fk_articulo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objJSON = new ObjGlobal();
                objJSON.Serializa<List<V_CampPerVariedad_AlbLiqDefLiqTrans>>(queryPag.ToList());
                return objJSON;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The four key values come from the deserialized object, and errors from deserializing
            // or querying reach the caller.
            V_CampPerVariedad_AlbLiqDefLiqTrans v_CampPerVariedad_AlbLiqDefLiqTrans = aux.DeSerializa<V_CampPerVariedad_AlbLiqDefLiqTrans>();
            return Existe(v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña, v_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq, v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona, v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objJSON = new ObjGlobal();
            try
            {
                V_CampPerVariedad_AlbLiqDefLiqTrans v_CampPerVariedad_AlbLiqDefLiqTrans = obj.DeSerializa<V_CampPerVariedad_AlbLiqDefLiqTrans>();
                // FirstOrDefault on the four incoming key values replaces the deserialized object
                // with the stored row, or null when nothing matches.
                v_CampPerVariedad_AlbLiqDefLiqTrans = db.V_CampPerVariedad_AlbLiqDefLiqTrans.FirstOrDefault(e => e.Fk_campaña == v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_campaña && e.Tipo_liq == v_CampPerVariedad_AlbLiqDefLiqTrans.Tipo_liq && e.Fk_persona == v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_persona && e.Fk_articulo == v_CampPerVariedad_AlbLiqDefLiqTrans.Fk_articulo);
                if (v_CampPerVariedad_AlbLiqDefLiqTrans != null)
                {
                    objJSON.Estado = true;
                    objJSON.Serializa<V_CampPerVariedad_AlbLiqDefLiqTrans>(v_CampPerVariedad_AlbLiqDefLiqTrans);
                    return objJSON;
                }
            }
            catch (Exception Ex)
            {
                objJSON.Estado = false;
                objJSON.Mensaje = Ex.Message;
                // Adds the inner exception's message after a carriage return when there is one.
                objJSON.Mensaje += ((Ex.InnerException != null) && (Ex.InnerException.Message != null)) ? "\r" + Ex.InnerException.Message : string.Empty;
                objJSON.AddException(Ex);
                return objJSON;
            }
            // Reached when no row matched, returning the ObjGlobal without any Estado or payload
            // set here.
            return objJSON;
        }
    }
}
