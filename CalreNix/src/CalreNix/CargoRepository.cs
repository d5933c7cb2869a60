/*
 * Reads and writes Cargo rows, exchanging them wrapped in ObjGlobal results. ObjectSet comes from
 * the context given to the base Repository, while db is a separate Entities context built lazily
 * from variablesConexion. GetById, NewCargo and UpdateCargosFijos use ObjectSet, and the other
 * queries use db. GetWPages and GetWPag build the same filter, so counts and pages agree.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using BelteFen;
using Globales;
namespace CalreNix
{
	public class CargoRepository : Repository<Cargo>
	{
		public DataManager _dataManager;
		
		private Entities _db;
        private const string __Descripcion_cargo_sin_cargo = "Sin cargo";
        private const string __Descripcion_cargo_sin_cargo_corta = "SC";
        /// <summary>
        /// Returns the highest Codigo plus one. With no rows, FirstOrDefault yields 0 and the
        /// result is 1. For example, codes 1, 2 and 7 give 8, so gaps are not reused.
        /// </summary>
        public override object GetNumeroLibre()
        {
            object oRes = db.Cargoes.OrderByDescending(x => x.Codigo)
                .Select(z => z.Codigo)
                .FirstOrDefault();
            return oRes.Equals(0) ? 1 : oRes.ToInt() + 1;
        }
        /// <summary>
        /// Adds the fixed row only when ObjectSet has no row with its description.
        /// </summary>
        public void UpdateCargosFijos()
        {
            if (!ObjectSet.Any(x => x.Descripcion == __Descripcion_cargo_sin_cargo))
            {
                NewCargo(__Descripcion_cargo_sin_cargo_corta, __Descripcion_cargo_sin_cargo);
            }
        }
        /// <summary>
        /// Adds the row to ObjectSet without saving it; it reaches the database only when the base
        /// context saves.
        /// </summary>
        public void NewCargo(string descCorta, string descripcion)
        {
            Cargo oNew = new Cargo();
            oNew.Codigo = GetNumeroLibre().ToInt();
            oNew.Descripcion = descripcion;
            oNew.Desc_corta = descCorta;
            ObjectSet.AddObject(oNew);
        }
		/// <summary>
		/// Builds an Entity SQL filter over the alias it. sqlWhere is matched as a substring of the
		/// code, short description or description, with || acting as OR. sqlAnd gets "it." prefixed
		/// and is ANDed in front. With neither, 1=1 matches all rows.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sql="";
			ObjectParameter[] parametros=new ObjectParameter[0];
			try {				
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros=new ObjectParameter[]{ new ObjectParameter("busqueda","%"+sqlWhere+"%") };
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="(it."+sqlAnd+" AND (";
					}

					sql+="  CAST( it.Codigo AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Desc_corta LIKE @busqueda"; 
					sql+="  ||  it.Descripcion LIKE @busqueda"; 

					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="))";
					}
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="(it."+sqlAnd+")";
					}else{
					    sql="1=1";
					}
				}
				int Count=db.Cargoes.Where(sql,parametros).Count();
				// Rounds up: with a page size of 10, 25 rows give 3 pages, 20 rows give 2 and 0
				// rows give 0.
				return Count%VariablesGlobales.TAMAÑO_PAG==0?Count/VariablesGlobales.TAMAÑO_PAG:Count/VariablesGlobales.TAMAÑO_PAG+1;
			} catch (Exception ex) {
				throw ex;
			}
		}
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sql="";
			ObjectParameter[] parametros=new ObjectParameter[0];
			try {
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros=new ObjectParameter[]{ new ObjectParameter("busqueda","%"+sqlWhere+"%") };
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="(it."+sqlAnd+" AND (";
					}

					sql+="  CAST( it.Codigo AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Desc_corta LIKE @busqueda"; 
					sql+="  ||  it.Descripcion LIKE @busqueda"; 

					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="))";
					}
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql+="(it."+sqlAnd+")";
					}else{
					sql="1=1";
					}
				}
				// Pages are zero-based and ordered by Codigo so that Skip is stable. Page 2 with a
				// size of 10 skips 20 rows. Estado is not set on the result.
				var ret=db.Cargoes.Where(sql,parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal oRes=new ObjGlobal();
				oRes.Serializa<List<Cargo>>(ret.ToList());
				return oRes;
			} catch (Exception ex) {
				throw ex;
			}
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
            var item =aux.DeSerializa<Cargo>();
            return Existe(item.Codigo);
		}
		/// <summary>
		/// Estado stays unset when nothing matches. On an exception it is false, and Mensaje holds
		/// the message plus any inner message after a carriage return.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			var oRe=new ObjGlobal();
			try
			{
                var cargos =obj.DeSerializa<Cargo>();
				var Cargo = db.Cargoes.FirstOrDefault(e=>e.Codigo==cargos.Codigo);
				if(Cargo!=null)
				{
					oRe.Estado=true;
					oRe.Serializa<Cargo>(Cargo);
					return oRe;
				}
			}
			catch (Exception ex)
			{
				oRe.Estado=false ;
				oRe.Mensaje=ex.Message;
				oRe.Mensaje+=ex.InnerException!=null && ex.InnerException.Message !=null?"\r"+ex.InnerException.Message:string.Empty;
				oRe.AddException(ex);
				return oRe;
			}
        	return oRe;
		}
		public override ObjGlobal Update(ObjGlobal aux)
		{
			var Cargos=aux.DeSerializa<Cargo>();
			return Update(Cargos);
		}
		/// <summary>
		/// Failures are returned rather than thrown, with Estado false and the exception attached.
		/// obj is serialized back in either case.
		/// </summary>
		public ObjGlobal Update(Cargo obj)
		{					
			var oRes=new ObjGlobal();
			try
			{
				db.Cargoes.ApplyChanges(obj);
				db.SaveChanges();
				oRes.Estado=true; 			
				oRes.Mensaje="Actualizado correctamente";
				oRes.Serializa<Cargo>(obj);
				return oRes;
			}
			catch (Exception e)
			{
				oRes.Estado=false;
				oRes.Mensaje=e.Message;
				oRes.Mensaje+=e.InnerException!=null?e.Message+"\r"+e.InnerException.Message:e.Message;
				oRes.AddException(e);
				oRes.Serializa<Cargo>(obj);
				return oRes;
			}
		}

		
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		public CargoRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			variablesConexion = aux;
		}
		
		public Entities db
		{
			get
			{
				return this._db ?? (this._db = new Entities(variablesConexion.CadenaConexio));
			}
			set
			{
				this._db= value;
			}
		}
		/// <summary>
		/// Each get builds and stores a new DataManager, so a value set here is replaced on the
		/// next get.
		/// </summary>
		public DataManager dataManager
		{
			get
			{
				return this._dataManager = new DataManager(variablesConexion);;
			}
			set
			{
				this._dataManager=value;
			}
		}
		/// <summary>
		/// SingleOrDefault throws if more than one row has the code.
		/// </summary>
		public Cargo GetById(int Codigo)
		{
		    return ObjectSet.SingleOrDefault (e=>e.Codigo==Codigo);
		}
		public bool Existe(int Codigo)
		{
		    return db.Cargoes.SingleOrDefault (e=>e.Codigo==Codigo)!=null;
		}

	}
}
