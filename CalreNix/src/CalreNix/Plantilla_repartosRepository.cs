/*
 * Repository for Plantilla_repartos rows keyed by a short Codigo. Extra queries eager-load the
 * Plantilla_repartos_desglose children and, for single lookups, six related navigations. Calls
 * that arrive as ObjGlobal are deserialized for their Codigo and run against the lazily created db
 * context. They are answered with a serialized entity plus Estado and Mensaje. GetWPages and
 * GetWPag share one search filter that also matches Fk_tipo_reparto, so the page count agrees with
 * the pages served. Update pushes a detached entity's changes into db and saves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

using Globales;
using BelteFen;

namespace CalreNix
{

	
	public class Plantilla_repartosRepository : Repository<Plantilla_repartos>
	{
		public DataManager _dataManager;
		public VariablesServicio variablesConexion = new VariablesServicio();
		private Entities _db;

        public List<Plantilla_repartos> Plantillas_reparto_GetAllIncludes()
        {
            // Loads every template together with its Plantilla_repartos_desglose rows in one
            // query, so callers can read the children without further round trips.
            return db.Plantilla_repartos.Include("Plantilla_repartos_desglose").ToList();
        }

        public List<Plantilla_repartos> Plantillas_reparto_GetBy2PlantillasIncludes(short? plantilla1, short? plantilla2)
        {
            // HasValue is read into locals so the query compares plain booleans. With neither code
            // given, the first condition is false and an empty list comes back. With only
            // plantilla1 given, only that Codigo matches.
            bool hasPlantilla1 = plantilla1.HasValue;
            bool hasPlantilla2 = plantilla2.HasValue;
            return db.Plantilla_repartos.Include("Plantilla_repartos_desglose")
                .Where(x => (hasPlantilla1 || hasPlantilla2)
                    && (!hasPlantilla1 || x.Codigo == plantilla1)
                    && (!hasPlantilla2 || x.Codigo == plantilla2)).ToList();
        }

        public Plantilla_repartosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
			: base(context) {  variablesConexion = aux; }

		public Entities db
		{
			// Built on first use from variablesConexion.CadenaConexio and then reused, so the
			// constructor must have set variablesConexion before any query runs.
			get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
			set { _db = value; }
		}

		public DataManager dataManager
		{
			// A new DataManager is made on every read, so whatever the setter stored does not
			// survive the next read.
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}

		//QUERYS

		public Plantilla_repartos GetById(short Codigo)
		{
			// Reads through the inherited ObjectSet, not db. It yields null on no match and throws
			// on duplicate codes.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(short Codigo)
		{
			return db.Plantilla_repartos.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}
		
		public Plantilla_repartos GetByIdIncludes(short Codigo)
		{
			// Loads the desglose rows, Asientos_tipo_reparto, both Asientos_cuentas_contables
			// navigations and both Centros navigations with the template. Like GetById, it throws
			// if two templates share a code.
			return db.Plantilla_repartos.Include("Plantilla_repartos_desglose").Include("Asientos_tipo_reparto").Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Centros").Include("Centros1").SingleOrDefault(e => e.Codigo == Codigo);
		}

		//FIN QUERYS

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // ObjGlobal form of GetByIdIncludes. It takes the key from the deserialized object and
            // catches failures into Estado and Mensaje instead of throwing.
            ObjGlobal result = new ObjGlobal();
            try
            {
                Plantilla_repartos auxObj = obj.DeSerializa<Plantilla_repartos>();
                Plantilla_repartos objAux = db.Plantilla_repartos.Include("Plantilla_repartos_desglose").Include("Asientos_tipo_reparto").Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Centros").Include("Centros1").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                // If nothing matches, the result goes back without Estado or payload set.
                if (objAux != null)
                {
                    result.Estado = true;
                    result.Serializa(objAux);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
            return result;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string eSqlWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "(it.{0} AND (".FormatString(sqlAnd); }
                    eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
                    // Fk_tipo_reparto is cast to string, so typing a type number as the search
                    // text also finds the templates of that type.
                    eSqlWhere += "  ||  CAST( it.Fk_tipo_reparto AS System.String) LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "(it.{0})".FormatString(sqlAnd); }
                    else { eSqlWhere = "1=1"; }
                }
                int numregs = db.Plantilla_repartos.Where(eSqlWhere, parametros).Count();
                // Rounds up, so a page size of 20 with 41 rows gives 3 pages and with 0 rows gives
                // 0.
                return numregs % VariablesGlobales.TAMAÑO_PAG == 0 ? numregs / VariablesGlobales.TAMAÑO_PAG : (numregs / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            { throw ex; }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string eSqlWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "(it.{0} AND (".FormatString(sqlAnd); }
                    eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
                    eSqlWhere += "  ||  CAST( it.Fk_tipo_reparto AS System.String) LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { eSqlWhere += "(it.{0})".FormatString(sqlAnd); }
                    else { eSqlWhere = "1=1"; }
                }

                // Sorting by Codigo precedes Skip, which LINQ to Entities requires. nPag counts
                // from 0, so page 0 is the first TAMAÑO_PAG rows.
                var oQuery = db.Plantilla_repartos.Where(eSqlWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal oRes = new ObjGlobal();
                oRes.Serializa(oQuery.ToList());
                return oRes;

            }
            catch (Exception ex)
            { throw ex; }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
            Plantilla_repartos obj = aux.DeSerializa<Plantilla_repartos>();
			// Only the Codigo of the deserialized template matters, and duplicate codes make
			// Existe throw.
			return Existe(obj.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
		 ObjGlobal result = new ObjGlobal();
			try
			{
                Plantilla_repartos auxObj = obj.DeSerializa<Plantilla_repartos>();
				// FirstOrDefault returns the first row with the code without loading any related
				// data. GetByIdIncludesGlobal is the variant that includes related data.
				Plantilla_repartos objAux = db.Plantilla_repartos.FirstOrDefault(e => e.Codigo == auxObj.Codigo);
				if (objAux != null)
				{
                    result.Estado = true;
                    result.Serializa(objAux);
					return result;
				}
			}
			catch (Exception ex)
			{
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;    
                result.AddException(ex);
				return result;
			}
			return result;
		}

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Plantilla_repartos obj = aux.DeSerializa<Plantilla_repartos>();
            return Update(obj);
        }		

		public ObjGlobal Update(Plantilla_repartos obj)
		{		
		    ObjGlobal oRes = new ObjGlobal();
		    try
		    {
                // ApplyChanges merges the change state carried by the detached template into db,
                // and SaveChanges writes it in one call.
                db.Plantilla_repartos.ApplyChanges(obj);
                db.SaveChanges();
				oRes.Estado = true; 
				oRes.Mensaje = "Actualizado correctamente";
                oRes.Serializa(obj);
				return oRes;
			}
            catch (Exception ex)
            {
                oRes.Estado = false;
                oRes.Mensaje = ex.Message;
                oRes.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                oRes.AddException(ex);
                // The submitted template is returned on failure too, so the caller keeps its data
                // next to the error text.
                oRes.Serializa(obj);
                return oRes;
		    }
		}		
	}
}
