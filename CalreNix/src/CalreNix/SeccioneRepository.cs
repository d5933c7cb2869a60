/*
 * Repository for Seccione rows keyed by an int Codigo, read through the Secciones set of a lazily
 * built db context. Besides lookups and a next-free-code suggestion, it lists the section codes
 * that have Alb_liq rows in a given campaign. Search and paging compose one Entity SQL filter over
 * many text and numeric columns. GetWPages counts the filtered rows, and GetWPag returns one
 * ordered page of them. Lookups by ObjGlobal use only the deserialized Codigo, and Update saves a
 * detached entity and reports the outcome in an ObjGlobal.
 */
using System;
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
	public class SeccioneRepository : Repository<Seccione>
	{
		public DataManager _dataManager;
		public VariablesServicio variablesConexion = new VariablesServicio();
		private Entities _db;
		
		public bool ExistsCodigo(int codigo)
		{
			// True when at least one section has the code. Duplicates do not throw here, unlike in
			// Existe.
			return db.Secciones.Where(x => x.Codigo == codigo).Count() > 0;
		}
		
		public override object GetNumeroLibre()
		{
		   int numRet = db.Secciones.OrderByDescending(x => x.Codigo).Select(z=>z.Codigo).FirstOrDefault();
		   // Highest Codigo plus one, returned boxed as int: codes 3 and 9 give 10. An empty table
		   // gives 0 from FirstOrDefault and therefore 1.
		   return numRet == 0 ? 1 : numRet+1;
		}

        public Globales.ObjGlobal GetSeccionesConAlbaranesEnCampaña(int campaña)
        {
            var oResult = new Globales.ObjGlobal();
            // Collects each section that appears on at least one Alb_liq row for the campaign,
            // once per section thanks to Distinct.
            var listaCodigos = db.Alb_liq.Where(x => x.Fk_campaña == campaña).Select(x => x.Fk_seccion).Distinct().ToList();            
            // Estado is set and the list serialized only when some section was found. With no
            // matches the untouched result is returned.
            if (listaCodigos != null && listaCodigos.Count > 0)
            {
                oResult.Estado = true;
                oResult.Serializa(listaCodigos);
            }
            return oResult;
        }

		public SeccioneRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
			: base(context) {  variablesConexion = aux; }

		public Entities db
		{
			// Created on first access from variablesConexion.CadenaConexio and cached, so every
			// method here shares one context.
			get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
			set { _db = value; }
		}

		public DataManager dataManager
		{
			// Every read returns a newly built DataManager, replacing what the setter stored.
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}

		//QUERYS

		public Seccione GetById(int Codigo)
		{
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(int Codigo)
		{
			// Returns false when no section matches, and SingleOrDefault throws if two share the
			// code.
			return db.Secciones.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}
		

		//FIN QUERYS

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
		    string eSqlWhere = "";
		    ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{		        
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
			      if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0} AND (".FormatString(sqlAnd); }				  
					// The one @filtro pattern is tested against every listed column, and any
					// single match keeps the row.
					eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro"; 
				    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
				    eSqlWhere += "  ||  it.Tipo_seccion LIKE @filtro";
				    eSqlWhere += "  ||  it.Eti_plantilla_path LIKE @filtro";
				    // Numeric columns are cast to string so LIKE can compare them with the text
				    // pattern: "2" matches 2 or 12 copies.
				    eSqlWhere += "  ||  CAST( it.Eti_plantilla_num_copias AS System.String) LIKE @filtro";
				    eSqlWhere += "  ||  CAST( it.Ticket_num_copias AS System.String) LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_liquidacion_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_liquidacion_regimen_agrario LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_libro_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_libro_regimen_agrario LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_pago_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_pago_regimen_agrario LIKE @filtro";
				    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				  // Closes the two parentheses opened with sqlAnd, so the OR chain stays grouped
				  // and is ANDed as a whole.
				  if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "))"; }

                }
				else
				{
                 if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0})".FormatString(sqlAnd); } 
				else { eSqlWhere = "1=1"; }
				}
                int numregs = db.Secciones.Where(eSqlWhere, parametros).Count();
	            // Page count by ceiling division: with a page size of 20, 21 rows give 2 pages and
	            // 20 rows give 1.
	            return numregs % VariablesGlobales.TAMAÑO_PAG == 0 ? numregs / VariablesGlobales.TAMAÑO_PAG : (numregs / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
		    string eSqlWhere = "";
		    ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
			      if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0} AND (".FormatString(sqlAnd); }				  
					eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro"; 
				    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
				    eSqlWhere += "  ||  it.Tipo_seccion LIKE @filtro";
				    eSqlWhere += "  ||  it.Eti_plantilla_path LIKE @filtro";
				    eSqlWhere += "  ||  CAST( it.Eti_plantilla_num_copias AS System.String) LIKE @filtro";
				    eSqlWhere += "  ||  CAST( it.Ticket_num_copias AS System.String) LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_liquidacion_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_liquidacion_regimen_agrario LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_libro_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_libro_regimen_agrario LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_pago_regimen_general LIKE @filtro";
				    eSqlWhere += "  ||  it.Fk_serie_pago_regimen_agrario LIKE @filtro";
				    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				  if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "))"; }

                }
				else
				{
                 if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0})".FormatString(sqlAnd); } 
				else { eSqlWhere = "1=1"; }
				}

					// Zero-based page: nPag 1 with a page size of 20 returns rows 21 to 40 by
					// Codigo order. The OrderBy must precede Skip for LINQ to Entities.
					var oQuery = db.Secciones.Where(eSqlWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                    ObjGlobal oRes = new ObjGlobal();
                    oRes.Serializa(oQuery.ToList());
                    return oRes;

			}
			catch (Exception ex)
			{
                throw ex;
			}
		}	
				
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
            Seccione obj = aux.DeSerializa<Seccione>();
			return Existe(obj.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
		 ObjGlobal result = new ObjGlobal();
			try
			{
                Seccione auxObj = obj.DeSerializa<Seccione>();
				// Picks the first section with the code and loads no related data.
				Seccione objAux = db.Secciones.FirstOrDefault(e => e.Codigo == auxObj.Codigo);
				// A missing section leaves the result with nothing set, so callers must not treat
				// it as found.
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
            Seccione obj = aux.DeSerializa<Seccione>();
            return Update(obj);
        }		
		
		public ObjGlobal Update(Seccione obj)
		{
		    ObjGlobal oRes = new ObjGlobal();	
		    try
		    {
                // Attaches the detached section to db with the change state it carries, and
                // SaveChanges then writes it to the database.
                db.Secciones.ApplyChanges(obj);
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
                // The section is serialized back even on failure, so the payload shape matches the
                // success case.
                oRes.Serializa(obj);
                return oRes;
		    }
		}
	}
}
