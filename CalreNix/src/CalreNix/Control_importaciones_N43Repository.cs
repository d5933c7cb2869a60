/*
 * Stores batches of imported N43 control records together with their Movimientos_N43 lines, and
 * offers lookups and the next free Codigo for those records. The batch method adds every record
 * and its child movements to the lazily created db context. It saves them with one SaveChanges
 * inside a TransactionScope and reports the outcome through ClsEstado rather than throwing.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Transactions;

    public class Control_importaciones_N43Repository : Repository<Control_importaciones_N43>
    {
        public DataManager _dataManager = null;
        Entities _db;

        public ClsEstado<Control_importaciones_N43> Control_importaciones_N43_UpdateAll(List<Control_importaciones_N43> listImportaciones)
        {
            ClsEstado<Control_importaciones_N43> resultado = new ClsEstado<Control_importaciones_N43>();

            // Completing the scope is the last step after SaveChanges. Any exception leaves the
            // scope uncompleted, so disposing it rolls back every insert of the batch.
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    foreach (var item in listImportaciones)
                    {
                        // Each item and each of its movements is added as a new object, so this
                        // inserts rather than updates; an empty list saves nothing and still
                        // reports success.
                        db.Control_importaciones_N43.AddObject(item);

                        foreach (var mov in item.Movimientos_N43)
                            db.Movimientos_N43.AddObject(mov);
                    }
                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);

                    scope.Complete();

                    resultado.Estado = true;
                    resultado.Mensaje = "Movimientos actualizados correctamente";

                    return resultado;
                }
                catch (OptimisticConcurrencyException)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Concurrencia";

                    return resultado;
                }
                catch (Exception e)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = e.Message.ToString();
                    // The inner message is appended with no separator.
                    resultado.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;

                    return resultado;
                }
            }
        }

        public override object GetNumeroLibre()
        {
            // FirstOrDefault gives 0 on an empty table, which maps to 1; a top Codigo of 41 gives
            // 42.
            Int64 max = db.Control_importaciones_N43.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return (max == 0) ? (Int64)1 : (Int64)(max + 1);
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Control_importaciones_N43Repository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Created once from the connection string and shared by all later calls on this
                // instance.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Control_importaciones_N43 GetById(Int64 Codigo)
        {
            // Reads through the base class ObjectSet of the constructor's context, not through db.
            return this.ObjectSet
                .SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(Int64 Codigo)
        {
            var Control_importaciones_N43 = db.Control_importaciones_N43
                .SingleOrDefault(e => e.Codigo == Codigo);

            return Control_importaciones_N43 != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Control_importaciones_N43 obj = aux.DeSerializa<Control_importaciones_N43>();
            return Existe(obj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var r = new Globales.ObjGlobal();

            try
            {
                
                // No match returns r without an entity. Errors set Estado false and add the inner
                // message after a carriage return.
                var aux = obj.DeSerializa<Control_importaciones_N43>();
                var cmo = db.Control_importaciones_N43.FirstOrDefault(e => e.Codigo == aux.Codigo);
                if (cmo != null)
                {
                    r.Estado = true;
                    r.Serializa<Control_importaciones_N43>(cmo);
                    return r;
                }
            }
            catch (Exception e)
            {
                r.Estado = false;
                r.Mensaje = e.Message;
                r.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                r.AddException(e);
                return r;
            }

            return r;
        }
    }
}
