/*
 * Validates, deletes, updates, lists and looks up treatment-lot records through an Entity
 * Framework context, and wraps each result in an ObjGlobal envelope. Each ObjGlobal overload
 * unpacks the record with DeSerializa and passes it to a typed overload, which sets Estado,
 * Mensaje and error literals and serializes the record back into the reply. Data access goes
 * through the db property, which builds an Entities context on first use from variablesConexion.
 * The constructor must set that field before any query, and the helper repositories are built on
 * this same db context. Methods that return ObjGlobal catch exceptions and report them in the
 * envelope instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using BelteFen;
using Globales;
using System.Data.Objects;

namespace CalreNix
{
    public class Lotes_tratamientosRepository: Repository<Lotes_tratamientos>
    {


        /// <summary>
        /// Unpacks the record and delegates to the typed validation, so callers of the base
        /// interface get exactly the same checks.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var lotes_tratamientosAux = obj.DeSerializa<Lotes_tratamientos>();
            return Lotes_tratamientos_ValidaObjeto(lotes_tratamientosAux);
        }

        /// <summary>
        /// Records every failed check as an error literal instead of stopping at the first one.
        /// Estado is then decided from the literal count: an empty Fk_serie together with Fk_centro
        /// 0 gives two literals and Estado false. The record is serialized back in every case, so
        /// the caller can redisplay it. Article existence is checked through an ArticuloRepository
        /// that shares this repository's db and connection settings.
        /// </summary>
        public ObjGlobal Lotes_tratamientos_ValidaObjeto(Lotes_tratamientos obj)
        {
            ObjGlobal objGlobalAux = new ObjGlobal();
            ArticuloRepository artRepo = new ArticuloRepository(db, variablesConexion);
            try
            {
                // Estado starts true and is lowered only after all checks have run, so the result
                // does not depend on the order of the checks.
                objGlobalAux.Estado = true;
                if (string.IsNullOrEmpty(obj.Fk_serie))
                {
                    objGlobalAux.LiteralList.AddError("Indique una serie");
                }
                if (obj.Fk_centro == 0)
                {
                    objGlobalAux.LiteralList.AddError("Indique un centro");
                }

                // The two article keys are checked independently, so a record that uses the same
                // existing article for both passes.
                if(!artRepo.Existe(obj.Fk_articulo))
                {
                    objGlobalAux.LiteralList.AddError("El artículo sobre el que se realiza el tratamiento no existe.");
                }
                if (!artRepo.Existe(obj.Fk_articulo_tra))
                {
                    objGlobalAux.LiteralList.AddError("El artículo de tratamiento no existe.");
                }

                objGlobalAux.Serializa(obj);
                if(objGlobalAux.LiteralList.Count > 0)
                {
                    objGlobalAux.Estado = false;
                }
                return objGlobalAux;
            }
            catch (Exception ex)
            {
                objGlobalAux.Estado = false;
                // The inner exception text is appended after a carriage return, so the caller sees
                // both messages in one string.
                objGlobalAux.Mensaje = ex.Message + ((ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty);
                objGlobalAux.Serializa(obj);
                return objGlobalAux;
            }
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            var lotes_tratamientosAux = obj.DeSerializa<Lotes_tratamientos>();
            return Delete(lotes_tratamientosAux);
        }

        /// <summary>
        /// Removes the row by Id with a direct store command inside a TransactionScope. Because
        /// Complete is reached only on success, an exception leaves the scope uncompleted, and the
        /// deletion is rolled back when the scope is disposed. The command bypasses change
        /// tracking, so the state of the passed entity is left unchanged.
        /// </summary>
        public ObjGlobal Delete(Lotes_tratamientos obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            using (System.Transactions.TransactionScope transaccion = new System.Transactions.TransactionScope())
            {
                try
                {
                    // Id is a Guid rendered with ToString and quoted as a string literal in the
                    // WHERE clause.
                    db.ExecuteStoreCommand("DELETE FROM " + "Lotes_tratamientos" + "  WHERE Id='" + obj.Id.ToString() + "'");
                    db.SaveChanges();

                    transaccion.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Tratamiento eliminado correctamente";
                    objGlobal.Serializa(obj); return objGlobal;
                }
                catch (Exception ex)
                {
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = ex.Message;
                    objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                    objGlobal.AddException(ex);
                    objGlobal.Serializa(obj); return objGlobal;
                }
            }
        }

        

        public override ObjGlobal Update(ObjGlobal obj)
        {
            var lotes_tratamientosAux = obj.DeSerializa<Lotes_tratamientos>();
            return Lotes_tratamientos_update(lotes_tratamientosAux);
        }

        /// <summary>
        /// Applies a self-tracking entity's changes and saves them inside a transaction. Suppose a
        /// newly added record's series and number already belong to a movement. It then receives
        /// the next free number for that series, and the linked Movimiento gets the same number.
        /// Example: an Added record with Numero 10 whose movement number is already taken gets the
        /// value returned by GetNumeroLibreSeries, say 11, and Movimiento1 becomes 11 as well.
        /// </summary>
        public ObjGlobal Lotes_tratamientos_update(Lotes_tratamientos obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            MovimientoRepository movRepo = new MovimientoRepository(db, variablesConexion);
            using (System.Transactions.TransactionScope transaccion = new System.Transactions.TransactionScope())
            {
                try
                {
                    // Saves whatever is already pending on the db context before this record's
                    // changes are attached.
                    db.SaveChanges();
                    if (obj.ChangeTracker.State == ObjectState.Added && movRepo.Movimientos_ExisteBySerieNumero(obj.Fk_serie, obj.Numero.ToLong()))
                    {
                        // In this branch obj.Movimiento must be set; if it is null, the resulting
                        // exception is caught below and reported.
                        obj.Numero = dataManager.GetNumeroLibreSeries(obj.Fk_serie, TipoSerie.SERIE_OTROS_DOCUMENTOS);
                        obj.Movimiento.Movimiento1 = obj.Numero;
                    }
                    db.Lotes_tratamientos.ApplyChanges(obj);
                    db.SaveChanges();
                    transaccion.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Actualizado correctamente";
                    objGlobal.Serializa(obj); return objGlobal;
                }
                catch (Exception ex)
                {
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = ex.Message;
                    objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                    objGlobal.AddException(ex);
                    objGlobal.Serializa(obj); return objGlobal;
                }
            }
        }
		
		/// <summary>
		/// Connection settings read by the db and dataManager getters; the constructor replaces
		/// this default instance.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

        public Lotes_tratamientosRepository(ObjectContext context, VariablesServicio aux):base (context)
        {
            variablesConexion = aux;
        }

		private Entities _db;

        /// <summary>
        /// Creates an Entities context from CadenaConexio on first access and reuses it afterwards.
        /// This is not the context passed to the base constructor unless a caller assigns it
        /// through the setter.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
		
		public DataManager _dataManager ;

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion, so a value assigned through
        /// the setter is never returned.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads through the base ObjectSet rather than db; SingleOrDefault throws if more than one
        /// row has the Id.
        /// </summary>
        public Lotes_tratamientos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public Boolean Existe(Guid Id)
        {
            return db.Lotes_tratamientos.SingleOrDefault(e => e.Id == Id) != null;
        }  
        public Lotes_tratamientos GetByIdIncludes(Guid Id)
        {
            // Loads the related warehouses, units, user, movement and articles with the record, so
            // they are available after serialization.
            return db.Lotes_tratamientos.Include("Almacene").Include("Almacene1").Include("Unidade").Include("Unidade1").Include("User").Include("Movimiento").Include("Articulo").Include("Articulo1").SingleOrDefault(e => e.Id == Id);
        }    

        /// <summary>
        /// When no row matches, the reply has no serialized record and its Estado is left at the
        /// value of a new ObjGlobal.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Lotes_tratamientos auxObj = obj.DeSerializa<Lotes_tratamientos>();
                Lotes_tratamientos Lotes_tratamientos = db.Lotes_tratamientos.Include("Almacene").Include("Almacene1").Include("Unidade").Include("Unidade1").Include("User").Include("Movimiento").Include("Articulo").Include("Articulo1").SingleOrDefault(e => e.Id == auxObj.Id);
                if (Lotes_tratamientos != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(Lotes_tratamientos);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            List<Lotes_tratamientos> lista = new List<Lotes_tratamientos>();
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        sql += "it." + sqlAnd + " AND (";
                    }
                    // Numeric and Guid columns are cast to strings so that the same LIKE pattern
                    // applies to them.
                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_usuario AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen_tra LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo_tra LIKE @busqueda";
                    sql += "  ||  it.Lote_tra LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_dosis AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_serie LIKE @busqueda";
                    if (sqlAnd != "")
                    {
                        sql += ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    sql += "it." + sqlAnd;
                }
                else
                {
                    // With no filter at all, this predicate is true for every row, so the whole
                    // table is returned.
                    sql = "1=1";
                }
                lista = db.Lotes_tratamientos.Where(sql, parametros).ToList();
                objGlobal.Estado = true;
                objGlobal.Serializa(lista);
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;                
                objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                // The list is serialized even on failure, so callers always find a list in the
                // reply, possibly an empty one.
                objGlobal.Serializa(lista);
                objGlobal.AddException(ex);
                return objGlobal;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Lotes_tratamientosAux = aux.DeSerializa<Lotes_tratamientos>();
            // Unlike the ObjGlobal readers, this does not catch exceptions, so a failing query
            // propagates to the caller.
            return this.Existe(Lotes_tratamientosAux.Id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Lotes_tratamientos Lotes_tratamientosAux = obj.DeSerializa<Lotes_tratamientos>();
                // FirstOrDefault tolerates duplicate Ids, whereas Existe and GetById throw on
                // duplicates.
                Lotes_tratamientos Lotes_tratamientos = db.Lotes_tratamientos.FirstOrDefault(e => e.Id == Lotes_tratamientosAux.Id);
                if (Lotes_tratamientos != null)
                {
                    objGlobal.Estado = true;
                     objGlobal.Serializa(Lotes_tratamientos);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }
    }
}
