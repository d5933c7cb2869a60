/*
 * Reads and writes Movimientos_temporales rows, mainly to rebuild a user's temporary stock
 * movements. RefrescaEstocTemporal works inside one TransactionScope. DeleteAllByTipus first
 * clears the user's rows with a raw SQL command. Each movement then goes through Update, which
 * applies and saves it on the same lazily built db context. Lookups deserialize the Id and E_S_N
 * pair and report through ObjGlobal.Estado and Mensaje. GetById alone queries the base class
 * ObjectSet rather than db.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public class Movimientos_temporalesRepository : Repository<Movimientos_temporales>
    {
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Returns false instead of throwing when the command fails, so callers must check the
        /// result.
        /// </summary>
        public bool DeleteAllByTipus(string serieTipoDoc, string usuario)
        {
            try
            {
                string inv = "DELETE FROM Movimientos_temporales WHERE Usuario={0}";
                // A null user is sent as an empty string, which matches only rows whose Usuario is
                // empty. ExecuteStoreCommand passes the {n} placeholders as store parameters, not
                // as pasted text.
                var parametros = new List<object> { usuario ?? string.Empty };

                // A null, empty or whitespace series leaves the filter off and deletes every row
                // of the user. With serieTipoDoc "A" and usuario "u1", the filter becomes
                // Usuario={0} AND SerieTipoDoc={1} with parameters u1 and A.
                if (!string.IsNullOrWhiteSpace(serieTipoDoc))
                {
                    inv += " AND SerieTipoDoc={1}";
                    parametros.Add(serieTipoDoc);
                }

                this.db.ExecuteStoreCommand(inv, parametros.ToArray());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each Update call saves on its own, but the delete and all saves stay in the scope and
        /// roll back unless Complete is reached. An empty list just clears the rows and reports
        /// success.
        /// </summary>
        public ObjGlobal RefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, List<Movimientos_temporales> listMovimientos)
        {
            var aux = new ObjGlobal();
            using (var trans = new TransactionScope())
            {
                try
                {
                    // A false delete result disposes the scope without Complete and returns before
                    // any insert runs.
                    if (!this.DeleteAllByTipus(SerieTipoDoc, Id_usuario))
                    {
                        aux.Estado = false;
                        trans.Dispose();
                        return aux;
                    }

                    foreach (Movimientos_temporales mov in listMovimientos)
                    {
                        // The first failing movement ends the loop, and its ObjGlobal, with
                        // message and payload, is returned as is.
                        aux = this.Update(mov);
                        if (!aux.Estado)
                        {
                            trans.Dispose();
                            return aux;
                        }
                    }

                    this.db.SaveChanges();
                    trans.Complete();
                    aux.Estado = true;
                }
                catch (Exception ex)
                {
                    // Exceptions are logged, not rethrown, and leaving the using block without
                    // Complete rolls the work back.
                    aux.Estado = false;
                    Logger log = new Logger();

                    string error = ex.InnerException == null ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
                    log.LogException(ex);
                    log.LogInfoMessage("ERROR: - " + error);
                }
            }

            return aux;
        }

        #region funciones qes tenia que dar de alta el repositorio

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Movimientos_temporalesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and reused afterwards, so every
        /// method using db shares one context unless the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db != null)
                {
                    return this._db;
                }
                return this._db = new Entities(this.variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from the current variablesConexion and stores
                // it in _dataManager.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }

        public Movimientos_temporales GetById(Guid Id, string E_S_N)
        {
            // SingleOrDefault throws if more than one row matches Id and E_S_N.
            return ObjectSet.SingleOrDefault(e => e.Id == Id && e.E_S_N == E_S_N);
        }

        public bool Existe(Guid Id, string E_S_N)
        {
            var n = this.db.Movimientos_temporales.SingleOrDefault(e => e.Id == Id && e.E_S_N == E_S_N);

            if (n != null)
                return true;

            return false;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Movimientos_temporales = aux.DeSerializa<Movimientos_temporales>();

            return this.Existe(Movimientos_temporales.Id, Movimientos_temporales.E_S_N);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                var Movimientos_temporales = obj.DeSerializa<Movimientos_temporales>();

                // When no row matches, the new ObjGlobal is returned with neither Estado nor
                // payload set here.
                var cust = this.db.Movimientos_temporales.FirstOrDefault(e => e.Id == Movimientos_temporales.Id && e.E_S_N == Movimientos_temporales.E_S_N);

                if (cust != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Movimientos_temporales>(cust);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }

            return aux;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Movimientos_temporales = aux.DeSerializa<Movimientos_temporales>();

            return Update(Movimientos_temporales);

        }

        public ObjGlobal Update(Movimientos_temporales obj)
        {
            var aux = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db with its tracked state, and SaveChanges writes
                // it at once. The object is serialized back in both outcomes, so the caller always
                // gets it.
                this.db.Movimientos_temporales.ApplyChanges(obj);
                this.db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";

                aux.Serializa<Movimientos_temporales>(obj);

                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Movimientos_temporales>(obj);

                return aux;
            }

        }



        #endregion
    }
}
