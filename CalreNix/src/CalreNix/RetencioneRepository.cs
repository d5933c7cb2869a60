/*
 * Reads and writes Retencione rows keyed by a Guid Id, exchanging them wrapped in ObjGlobal
 * results. ObjectSet comes from the context given to the base Repository, while db is a separate
 * Entities context built lazily from variablesConexion; only GetById uses ObjectSet. GetWPages and
 * GetWPag build the same search filter, so counts and pages agree. Beyond the Id, rows can be
 * found by Fk_seccion, Tipo_liq and Fk_campaña, or by AuxCodigo.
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
	public class RetencioneRepository : Repository<Retencione>
	{
		public DataManager _dataManager;
		
		private Entities _db;
		/// <summary>
		/// sqlWhere becomes %text% and is matched against every listed column, with numeric ones
		/// cast to strings first, joined by || (OR). sqlAnd is prefixed with "it." and ANDed in
		/// front. With neither, 1=1 matches all rows.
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

					sql+="  CAST( it.Id AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Tipo_liq AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Fk_persona LIKE @busqueda"; 
					sql+="  ||  it.Descripcion LIKE @busqueda"; 
					sql+="  ||  it.Fk_cuenta_contable LIKE @busqueda"; 
					sql+="  ||  it.AuxCodigo LIKE @busqueda"; 
					sql+="  ||  CAST( it.Unidades AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Codigo_retencion LIKE @busqueda"; 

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
				int Count=db.Retenciones.Where(sql,parametros).Count();
				// Page count rounds up: with a page size of 10, 31 rows give 3 remainder 1, so 4
				// pages.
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

					sql+="  CAST( it.Id AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Tipo_liq AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Fk_persona LIKE @busqueda"; 
					sql+="  ||  it.Descripcion LIKE @busqueda"; 
					sql+="  ||  it.Fk_cuenta_contable LIKE @busqueda"; 
					sql+="  ||  it.AuxCodigo LIKE @busqueda"; 
					sql+="  ||  CAST( it.Unidades AS System.String) LIKE @busqueda"; 
					sql+="  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda"; 
					sql+="  ||  it.Codigo_retencion LIKE @busqueda"; 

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
				// Ordering by Id is required before Skip and keeps pages stable. nPag is
				// zero-based, so page 1 with a size of 10 returns rows 11 to 20. Estado is not set
				// on the result.
				var ret=db.Retenciones.Where(sql,parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal oRes=new ObjGlobal();
				oRes.Serializa<List<Retencione>>(ret.ToList());
				return oRes;
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Existence depends only on the deserialized Id.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
            var item =aux.DeSerializa<Retencione>();
            return Existe(item.Id);
		}
		/// <summary>
		/// If found, Estado is true and the row is serialized in. If not found, the empty ObjGlobal
		/// comes back unchanged. On an exception, Estado is false and Mensaje holds the message and
		/// any inner message.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			var oRe=new ObjGlobal();
			try
			{
                   var retenciones =obj.DeSerializa<Retencione>();
				var Retencione = db.Retenciones.FirstOrDefault(e=>e.Id==retenciones.Id);
				if(Retencione!=null)
				{
				    oRe.Estado=true;
				    oRe.Serializa<Retencione>(Retencione);
					return oRe;
				}
			}
			catch (System.Exception e)
			{
				oRe.Estado=false ;
				oRe.Mensaje=e.Message;
				oRe.Mensaje+=e.InnerException!=null && e.InnerException.Message !=null?"\r"+e.InnerException.Message:string.Empty;
				oRe.AddException(e);
				return oRe;
			}
        	return oRe;
		}

        /// <summary>
        /// Uses the deserialized Retencione only as a filter. Rows must match its Fk_seccion and
        /// Tipo_liq, and also its Fk_campaña unless that is null, in which case any campaign
        /// matches. Estado is true only when at least one row comes back; otherwise the result
        /// carries no data.
        /// </summary>
        public ObjGlobal Retenciones_GetRetencionesBySeccionTipoLiq(ObjGlobal obj)
        {
          var oRe=new ObjGlobal();
          var ret =obj.DeSerializa<Retencione>();
          var retenciones = db.Retenciones.Where(x=>x.Fk_seccion==ret.Fk_seccion  &&  x.Tipo_liq== ret.Tipo_liq  && (ret.Fk_campaña==null || x.Fk_campaña==ret.Fk_campaña)).ToList();

          if(retenciones.Any())
          {
              oRe.Estado=true;    
              oRe.Serializa(retenciones);
          }
          return oRe;

        }

        /// <summary>
        /// Returns the first row with that AuxCodigo, or null if there is none.
        /// </summary>
        public Retencione Retenciones_GetByAuxCodigo(string auxCodigo)
        {
          return db.Retenciones.FirstOrDefault(x=>x.AuxCodigo==auxCodigo);
        }
        public override ObjGlobal Update(ObjGlobal aux)
		{
			var Retenciones=aux.DeSerializa<Retencione>();
			return Update(Retenciones);
		}
		/// <summary>
		/// Applies obj's changes to db and saves immediately. Failures come back with Estado false
		/// and the exception attached, and obj is serialized into the result in either case.
		/// </summary>
		public ObjGlobal Update(Retencione obj)
		{					
			var oRes=new ObjGlobal();
			try
			{
				db.Retenciones.ApplyChanges(obj);
				db.SaveChanges();
				oRes.Estado=true; 			
				oRes.Mensaje="Actualizado correctamente";
				oRes.Serializa<Retencione>(obj);
				return oRes;
			}
			catch (Exception e)
			{
				oRes.Estado=false;
				oRes.Mensaje=e.Message;
				oRes.Mensaje+=e.InnerException!=null?e.Message+"\r"+e.InnerException.Message:e.Message;
				oRes.AddException(e);
				oRes.Serializa<Retencione>(obj);
				return oRes;
			}
		}
		/// <summary>
		/// Gives the same answer as Existe, but through Any, which does not throw if several rows
		/// share the Id.
		/// </summary>
		public bool ExistsCodigo(Guid Id)
		{
			return db.Retenciones.Any(x=>x.Id == Id);
		}
		
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		public RetencioneRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			variablesConexion = aux;
		}
		
		/// <summary>
		/// Created on first use from variablesConexion and reused afterwards; the setter lets a
		/// caller supply its own context.
		/// </summary>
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
		/// Reads through the base context's ObjectSet. SingleOrDefault throws if more than one row
		/// matches.
		/// </summary>
		public Retencione GetById(System.Guid Id)
		{
		    return ObjectSet.SingleOrDefault (e=>e.Id==Id);
		}
		public bool Existe(System.Guid Id)
		{
		    return db.Retenciones.SingleOrDefault (e=>e.Id==Id)!=null;
		}

	}
}
