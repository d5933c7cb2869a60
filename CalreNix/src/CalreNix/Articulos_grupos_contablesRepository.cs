/*
 * Repository for Articulos_grupos_contables rows keyed by a short Codigo. It offers lookups, a
 * next-free-code suggestion, text search, paging and update. Most queries run against the db
 * context, which is built lazily from the connection string in variablesConexion. Results go back
 * to callers wrapped in ObjGlobal, which carries Estado, Mensaje and the serialized entities.
 * GetWPages and GetWPag build the same Entity SQL filter, so the page count from one matches the
 * pages served by the other.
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

	
	public class Articulos_grupos_contablesRepository : Repository<Articulos_grupos_contables>
	{
		public DataManager _dataManager;
		public VariablesServicio variablesConexion = new VariablesServicio();
		private Entities _db;
		
		public override object GetNumeroLibre()
		{
		   // Takes the highest existing Codigo and adds one, so stored codes 1, 4 and 7 give 8. On
		   // an empty table FirstOrDefault yields 0 and the answer is 1.
		   short numRet = db.Articulos_grupos_contables.OrderByDescending(x => x.Codigo).Select(z=>z.Codigo).FirstOrDefault();
		   return numRet == 0 ? (short)1 : (short)(numRet + 1);
		}
		
		public bool ExistsCodigo(short codigo)
		{
			return db.Articulos_grupos_contables.Where(x => x.Codigo == codigo).Count() > 0;
		}

		public Articulos_grupos_contablesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
			: base(context) {  variablesConexion = aux; }

		public Entities db
		{
			// Created on first access and cached in _db, so later queries share one context and
			// its tracked entities. Assigning the property swaps in another context.
			get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
			set { _db = value; }
		}

		public DataManager dataManager
		{
			// Every read builds a new DataManager and overwrites _dataManager, so a value passed
			// to the setter is replaced on the next read.
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}

		//QUERYS

		public Articulos_grupos_contables GetById(short Codigo)
		{
			// Goes through the inherited ObjectSet rather than db. SingleOrDefault returns null
			// when nothing matches and throws if more than one row has the code.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(short Codigo)
		{
			return db.Articulos_grupos_contables.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}
		

		//FIN QUERYS

		//GLOBALES 
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
		{
            ObjGlobal result = new ObjGlobal();
			List<Articulos_grupos_contables> lResult = new List<Articulos_grupos_contables>();
			string eSqlWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{	
				// Both arguments are compared only with the empty string, so whitespace-only text
				// still becomes a filter here. The paging methods use IsNullOrWhiteSpace instead.
				// The search text is wrapped in % and bound as @filtro, so "12" matches Codigo 12
				// or 112 and any Descripcion containing 12. sqlAnd is inserted after "it." as
				// literal Entity SQL and ANDed in front.
				if (sqlWhere != "")
				{
				  if (sqlAnd != "") {  eSqlWhere += "it.{0} AND (".FormatString(sqlAnd); }				  
					// Codigo is cast to string so LIKE can test it with the same pattern as
					// Descripcion.
					eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro"; 
				    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
				    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
			      if (sqlAnd != "") {  eSqlWhere += ")"; }

                }
				else
				{
                 if (sqlAnd != "") {  eSqlWhere += "it.{0}".FormatString(sqlAnd); } 
				else { eSqlWhere = "1=1"; }
				}
				System.Data.Objects.ObjectQuery<Articulos_grupos_contables> query = db.Articulos_grupos_contables.Where(eSqlWhere, parametros);				
				lResult = query.ToList();

                result.Estado = true;
                result.Serializa(lResult);
				return result;
			}
			catch (Exception ex)
			{
                result.Estado = false;
                result.Mensaje = ex.Message;
                // Any inner exception message is appended after a carriage return, so the caller
                // sees both causes.
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.Serializa(lResult);
                result.AddException(ex);
                return result;
			}
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
		    string eSqlWhere = "";
		    ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{		        
				// Same filter as GetWPag, with the sqlAnd part wrapped in one more pair of
				// parentheses. The two methods must stay in step or the page count drifts from the
				// pages served.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
			      if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0} AND (".FormatString(sqlAnd); }				  
					eSqlWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro"; 
				    eSqlWhere += "  ||  it.Descripcion LIKE @filtro";
				    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				  if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "))"; }

                }
				else
				{
                 if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0})".FormatString(sqlAnd); } 
				else { eSqlWhere = "1=1"; }
				}
                int numregs = db.Articulos_grupos_contables.Where(eSqlWhere, parametros).Count();
	            // Ceiling division of the row count by the page size. With a page size of 20, 40
	            // rows give 2 pages, 45 give 3 and 0 give 0.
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
				    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
				  if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "))"; }

                }
				else
				{
                 if (!string.IsNullOrWhiteSpace(sqlAnd)) {  eSqlWhere += "(it.{0})".FormatString(sqlAnd); } 
				else { eSqlWhere = "1=1"; }
				}

					// nPag is zero-based, so page 2 with a page size of 20 skips 40 rows and
					// returns rows 41 to 60. LINQ to Entities needs the ordering by Codigo before
					// Skip, and it also keeps pages stable between calls.
					var oQuery = db.Articulos_grupos_contables.Where(eSqlWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
            Articulos_grupos_contables obj = aux.DeSerializa<Articulos_grupos_contables>();
			return Existe(obj.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
		 ObjGlobal result = new ObjGlobal();
			try
			{
                Articulos_grupos_contables auxObj = obj.DeSerializa<Articulos_grupos_contables>();
				Articulos_grupos_contables objAux = db.Articulos_grupos_contables.FirstOrDefault(e => e.Codigo == auxObj.Codigo);
				// When no row matches, the new result is returned with neither Estado nor a
				// payload set.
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
            Articulos_grupos_contables obj = aux.DeSerializa<Articulos_grupos_contables>();
            return Update(obj);
        }		
		
		public ObjGlobal Update(Articulos_grupos_contables obj)
		{
		    ObjGlobal oRes = new ObjGlobal();	
		    try
		    {
                // ApplyChanges attaches obj to db with the change state the entity carries, and
                // SaveChanges then writes it.
                db.Articulos_grupos_contables.ApplyChanges(obj);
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
                oRes.Serializa(obj);
                return oRes;
		    }
		}
	}
}
