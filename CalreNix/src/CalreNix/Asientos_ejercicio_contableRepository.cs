/*
 * Handles Asientos_ejercicio_contable rows keyed by the short codigo: lookup with or without the
 * related Asientos_cabecera rows, existence checks, paged search and updates, with results passed
 * in ObjGlobal envelopes. The paged search builds an Entity SQL predicate. In it, the free text is
 * matched with LIKE against codigo and ultimo_asiento after casting both to strings, and an
 * optional sqlAnd condition is added after an it. prefix. GetWPages and GetWPag use the same
 * predicate. Update applies the change state that an incoming entity carries, then saves. Every
 * method except GetById uses the lazily created db context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using Globales;
namespace CalreNix
{
    public class Asientos_ejercicio_contableRepository : Repository<Asientos_ejercicio_contable>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Supplies CadenaConexio for db; replaced by the instance given to the constructor.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        private Entities _db;

        public Asientos_ejercicio_contableRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created from variablesConexion.CadenaConexio the first time it is read, and reused
        /// afterwards.
        /// </summary>
        public Entities db
        {
            get
            {
                return (_db == null) ? (_db = new Entities(variablesConexion.CadenaConexio)) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every read replaces _dataManager with a new DataManager built from variablesConexion.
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
        /// Uses the ObjectSet of the constructor's context rather than db; null when no row has
        /// this codigo.
        /// </summary>
        public Asientos_ejercicio_contable GetById(short codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.codigo == codigo);
        }

        /// <summary>
        /// True when one row has this codigo; SingleOrDefault throws if several do.
        /// </summary>
        public bool Existe(short codigo)
        {
            return db.Asientos_ejercicio_contable.SingleOrDefault(e => e.codigo == codigo) != null;
        }

        /// <summary>
        /// Include loads the Asientos_cabecera navigation in the same query, so the returned entity
        /// carries its related rows.
        /// </summary>
        public Asientos_ejercicio_contable GetByIdIncludes(short codigo)
        {
            return db.Asientos_ejercicio_contable.Include("Asientos_cabecera").SingleOrDefault(e => e.codigo == codigo);
        }

        /// <summary>
        /// Envelope form of GetByIdIncludes, taking only codigo from the incoming entity. Success
        /// gives Estado true and the entity with its Asientos_cabecera; an error gives Estado false
        /// with message and exception; no match leaves the envelope as constructed.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Asientos_ejercicio_contable auxObj = obj.DeSerializa<Asientos_ejercicio_contable>();
                Asientos_ejercicio_contable Obj = db.Asientos_ejercicio_contable.Include("Asientos_cabecera").SingleOrDefault(e => e.codigo == auxObj.codigo);
                if (Obj != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Asientos_ejercicio_contable>(Obj);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        /// <summary>
        /// Page count; whitespace-only inputs are treated as absent, and exceptions are rethrown.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    // The columns are cast to strings so LIKE can compare them with the text;
                    // searching "12" uses @filtro "%12%", which matches codigo 12, 112 or 120.
                    LambWhere += "  CAST( it.codigo AS System.String) LIKE @filtro";
                    LambWhere += "  ||  CAST( it.ultimo_asiento AS System.String) LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                int count = db.Asientos_ejercicio_contable.Where(LambWhere, parametros).Count();
                // Ceiling division, e.g. a page size of 25 and 51 rows give 2 + 1 = 3 pages.
                return (count % VariablesGlobales.TAMAÑO_PAG) == 0 ? (int)(count / VariablesGlobales.TAMAÑO_PAG) : (int)((count / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Zero-based page of the same filtered rows that GetWPages counts.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  CAST( it.codigo AS System.String) LIKE @filtro";
                    LambWhere += "  ||  CAST( it.ultimo_asiento AS System.String) LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                // Ordering by codigo lets Skip and Take cut consistent slices: nPag 0 takes the
                // first TAMAÑO_PAG rows, and nPag 1 skips that many.
                IQueryable<Asientos_ejercicio_contable> Asientos_ejercicio_contableSql = db.Asientos_ejercicio_contable.Where(LambWhere, parametros).OrderBy("it.codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal Obj = new ObjGlobal();
                Obj.Serializa<List<Asientos_ejercicio_contable>>(Asientos_ejercicio_contableSql.ToList());
                return Obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Checks only codigo from the deserialized entity.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Asientos_ejercicio_contable Obj = aux.DeSerializa<Asientos_ejercicio_contable>();
            return Existe(Obj.codigo);
        }

        /// <summary>
        /// Like GetByIdIncludesGlobal but without loading Asientos_cabecera; FirstOrDefault here
        /// does not throw on duplicates.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Asientos_ejercicio_contable Asientos_ejercicio_contable = obj.DeSerializa<Asientos_ejercicio_contable>();
                Asientos_ejercicio_contable Obj = db.Asientos_ejercicio_contable.FirstOrDefault(e => e.codigo == Asientos_ejercicio_contable.codigo);
                if (Obj != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Asientos_ejercicio_contable>(Obj);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }

        /// <summary>
        /// Deserializes the entity and delegates to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Asientos_ejercicio_contable EjemploRonda = aux.DeSerializa<Asientos_ejercicio_contable>();
            return this.Update(EjemploRonda);
        }
        public ObjGlobal Update(Asientos_ejercicio_contable obj)
        {
            ObjGlobal objResult = new ObjGlobal();
            try
            {
                // Applies the change state tracked by the entity to db, then SaveChanges writes
                // it.
                db.Asientos_ejercicio_contable.ApplyChanges(obj);
                db.SaveChanges();
                objResult.Estado = true;
                objResult.Mensaje = "Actualizado correctamente";
                objResult.Serializa<Asientos_ejercicio_contable>(obj);
                return objResult;
            }
            catch (Exception ex)
            {
                // On failure, returns Estado false with the exception attached and the input
                // entity serialized back.
                objResult.Estado = false;
                objResult.Mensaje = ex.Message;
                objResult.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                objResult.AddException(ex);
                objResult.Serializa<Asientos_ejercicio_contable>(obj);
                return objResult;
            }
        }
    }
}
