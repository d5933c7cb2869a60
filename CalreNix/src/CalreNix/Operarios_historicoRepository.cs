/*
 * Reads, counts, checks and updates Operarios_historico rows for callers that exchange them as
 * ObjGlobal envelopes. Lookups come in a plain form and an Include form that also loads the
 * related Operario, so the serialized result carries it. GetWPages counts rows matching a
 * free-text filter plus an optional extra condition and turns the count into a number of pages.
 * These run on db, a context created lazily from variablesConexion, while GetById uses the base
 * repository's ObjectSet. Update applies and saves the caller's changes and reports the outcome in
 * the envelope.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Operarios_historicoRepository : Repository<Operarios_historico> 
    {
        public Operarios_historicoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Replaces the field's default VariablesServicio; field initializers run before this
            // body, so the default is discarded.
            variablesConexion = aux;
        }
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            // Lazy: built from CadenaConexio on first read, then reused.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Reading builds a new DataManager each time and stores it in _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public Operarios_historico GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            return db.Operarios_historico.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }
        public Operarios_historico GetByIdIncludes(Guid Id)
        {
            // Include loads the Operario navigation in the same query.
            return db.Operarios_historico.Include("Operario").SingleOrDefault(e => e.Id == Id);
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                Operarios_historico auxObj = obj.DeSerializa<Operarios_historico>();
                Operarios_historico aux = db.Operarios_historico.Include("Operario").SingleOrDefault(e => e.Id == auxObj.Id);
                // A missing row returns an envelope with nothing serialized and Estado not set.
                if (aux != null)
                {
                    ohJson.Estado = true;            
                    ohJson.Serializa<Operarios_historico>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }
   

        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // The filter gets % on both sides for a contains match; with a blank sqlWhere the
            // parameter array is empty and the predicate has no @filtro.
            System.Data.Objects.ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere)
                ? new System.Data.Objects.ObjectParameter[0]
                : new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is written after it., so it must name an entity property; sqlAnd
                        // "Fk_operario = 'X'" with filter "ab" gives "(it.Fk_operario = 'X' AND (
                        // CAST( it.Id ...) LIKE @filtro || ... ))".
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // Id is cast to text so it can be matched with LIKE; || is OR in Entity SQL.
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_operario LIKE @filtro";
                    sql += "  ||  it.Observaciones LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }
                int nRecords = db.Operarios_historico.Where(sql, parametros).Count();
                // Rounds the count up to whole pages, e.g. 41 rows at a page size of 20 give 2 + 1
                // = 3 pages; 0 rows give 0.
                return (nRecords % VariablesGlobales.TAMAÑO_PAG == 0 ? nRecords / VariablesGlobales.TAMAÑO_PAG : (nRecords / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Operarios_historico Operarios_historico = aux.DeSerializa<Operarios_historico>();
            return Existe(Operarios_historico.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                Operarios_historico Operarios_historico = obj.DeSerializa<Operarios_historico>();
                Operarios_historico aux = db.Operarios_historico.FirstOrDefault(e => e.Id == Operarios_historico.Id);
                if (aux != null)
                {
                    ohJson.Estado = true;            
                    ohJson.Serializa<Operarios_historico>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Operarios_historico Operarios_historico = aux.DeSerializa<Operarios_historico>();
            return Update(Operarios_historico);
        }
        public ObjGlobal Update(Operarios_historico obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                // ApplyChanges merges the change-tracking state carried by obj into db before
                // SaveChanges writes it.
                db.Operarios_historico.ApplyChanges(obj);
                db.SaveChanges();
                ohJson.Estado = true;
                ohJson.Mensaje = "Actualizado correctamente";
                ohJson.Serializa<Operarios_historico>(obj);
                return ohJson;
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // The message text and, when present, the inner exception's message are added; obj
                // is serialized back on failure too.
                ohJson.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ohJson.AddException(ex);
                ohJson.Serializa<Operarios_historico>(obj);
                return ohJson;
            }
        }
    }
}
