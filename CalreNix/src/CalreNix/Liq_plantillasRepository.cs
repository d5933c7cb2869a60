/*
 * Handles Liq_plantillas rows, keyed by a Guid Id, for callers that exchange data through
 * ObjGlobal. Besides the lookups, paging and saves it shares with the other repositories, it loads
 * a template together with its Liq_plantillas_lineas and deletes templates with a raw SQL command
 * inside a transaction. Paging builds one Entity SQL predicate from a free-text term and an
 * optional column filter. GetWPages counts the matches, and GetWPag returns one page of them
 * ordered by Id. The db context is created lazily from variablesConexion and shared by all methods
 * of one instance.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    
    public class Liq_plantillasRepository:Repository<Liq_plantillas>
	{
		public DataManager _dataManager;

        /// <summary>
        /// Expects obj to carry a bare Guid rather than a whole template. Include eager-loads the
        /// Liq_plantillas_lineas navigation so the lines arrive in the same object graph. When the
        /// Id is missing, null is passed to the ObjGlobal constructor.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            Guid Id = obj.DeSerializa<System.Guid>();
            return new ObjGlobal(db.Liq_plantillas.Include("Liq_plantillas_lineas").SingleOrDefault(e => e.Id == Id));
        }
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Liq_plantillas Liq_plantillas = obj.DeSerializa<Liq_plantillas>();
            // Deletion goes through DeleteFactura, which removes the row by Id only; the other
            // fields of the deserialized template are not checked.
            return DeleteFactura(Liq_plantillas);

        }
        public ObjGlobal DeleteFactura(Liq_plantillas obj)
        {
            ObjGlobal oRes = new ObjGlobal();
            // The scope commits only when Complete is reached. If any step throws, the catch
            // returns without completing, and disposing the scope rolls the delete back.
            using (TransactionScope tsx = new TransactionScope())
            {
                try
                {
                    // ExecuteStoreCommand turns {0} into a store parameter and runs the statement
                    // directly against the database, outside the context's change tracking.
                    db.ExecuteStoreCommand("DELETE FROM Liq_plantillas WHERE Id={0}", obj.Id);
                    // Also writes any changes already pending in db, inside the same transaction
                    // as the delete.
                    db.SaveChanges();
                    tsx.Complete();
                    oRes.Estado = true;
                    oRes.Mensaje = "Plantilla eliminada correctamente";
                    oRes.Serializa(obj);
                    return oRes;
                }
                catch (Exception e)
                {
                    oRes.Estado = false;
                    oRes.Mensaje = e.Message;
                    oRes.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                    oRes.AddException(e);
                    oRes.Serializa(obj);
                    return oRes;
                }
            }
        }
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Liq_plantillasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}
        private Entities _db;
		public Entities db
		{
            get
            {
                // The context is built on first use from variablesConexion and then reused by
                // every later call on this instance.
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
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
                    // Every read constructs a new DataManager from variablesConexion and stores it
                    // in _dataManager.
                    return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }
		public Liq_plantillas GetById(System.Guid Id)
		{
            // Queries the inherited ObjectSet rather than the db context that the other methods
            // use.
            return ObjectSet.SingleOrDefault(e => e.Id==Id);
		}

		public bool Existe(System.Guid Id)
		{
			// SingleOrDefault throws if more than one row carries this Id.
			return db.Liq_plantillas.SingleOrDefault(e => e.Id==Id)!=null;
		}
        #region Paginacion

        /// <summary>
        /// Counts matches under the same predicate rules as GetWPag. A blank sqlWhere drops the
        /// free-text OR group, a blank sqlAnd drops the column filter, and both blank give "1=1".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd) 
        {
            // sqlWhere busqueda global
            // sqlAnd busqueda columna 
            string consulta = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {               
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is passed as a parameter between % wildcards, so it matches
                    // anywhere inside each column's text.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";

                    // The Guid Id and the two foreign keys are cast to strings so the term can
                    // match part of their text, for example a fragment of a Guid.
                    consulta += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Codigo_plantilla_precios_persona LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    consulta += "(it." + sqlAnd + ")";                
                else
                    consulta = "1=1";

                int npaginas = db.Liq_plantillas.Where(consulta, parametros.ToArray()).Count();
                // Ceiling division. With a page size of 20, 21 rows give 1 remainder 1, so 2
                // pages; 20 rows give exactly 1.
                return ((npaginas % VariablesGlobales.TAMAÑO_PAG) == 0) ? (npaginas / VariablesGlobales.TAMAÑO_PAG) : (npaginas / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // sqlWhere busqueda global
            // sqlAnd busqueda columna 

            string consulta = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {                
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {                    
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";

                    consulta += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Codigo_plantilla_precios_persona LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    consulta += "(it." + sqlAnd + ")";                
                else
                    consulta = "1=1";

                // Ordering by Id gives Skip and Take a fixed row order. nPag is zero-based, so
                // nPag 0 returns the first TAMAÑO_PAG rows.
                var list = (from proveedor in db.Liq_plantillas.Where(consulta, parametros.ToArray()).OrderBy("it.Id")
                            select proveedor).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal oRes = new ObjGlobal();
                oRes.Serializa(list.ToList());
                return oRes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Liq_plantillas Liq_plantillas = aux.DeSerializa<Liq_plantillas>();
			// Existence is decided by Id alone.
			return Existe(Liq_plantillas.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Liq_plantillas Liq_plantillas = obj.DeSerializa<Liq_plantillas>();
                Liq_plantillas objeto = db.Liq_plantillas.FirstOrDefault(
                    e => e.Id == Liq_plantillas.Id);
                // When nothing matches, the freshly constructed res is returned, and its Estado is
                // never set here.
                if (objeto != null)
                {
                    res.Estado = true;
                    res.Serializa(objeto);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                res.AddException(e);
                return res;
            }
            return res;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Liq_plantillas Liq_plantillas = aux.DeSerializa<Liq_plantillas>();
            return Update(Liq_plantillas);
        }
        public ObjGlobal Update(Liq_plantillas obj)
        {
            ObjGlobal oRes = new ObjGlobal();

            try
            {
                db.Liq_plantillas.ApplyChanges(obj);
                db.SaveChanges();
                oRes.Estado = true;
                oRes.Mensaje = "Actualizado correctamente";
                oRes.Serializa(obj);
                return oRes;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                // Appends the outer message a second time. An outer "A" with an inner "B" gives
                // "AA\rB", and with no inner exception the result is "AA".
                oRes.Mensaje += ((e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message);
                oRes.AddException(e);
                oRes.Serializa(obj);
                return oRes;
            }
        }
    } 
}
