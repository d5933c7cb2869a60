/*
 * Reads and saves Movs_monedero records, and filters the V_MovsMonedero view. It works through an
 * Entities context that is created on first use from the connection settings in variablesConexion.
 * Update deserializes an ObjGlobal envelope and passes the entity to Movs_monedero_Guarda, which
 * saves it inside a transaction. Success and failure both come back in an ObjGlobal (Estado,
 * Mensaje, serialized entity) rather than as thrown exceptions, so callers must check Estado.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data.Entity;
using Globales;
using System.Transactions;
using System.Data.Objects;

namespace CalreNix
{
    public class Movs_monederoRepository : Repository<Movs_monedero>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Each null argument turns its own filter off, so with all three null every row of the
        /// view is returned. Dates pass through ToDateTimeHoraMinima and ToDateTimeHoraMaxima
        /// before comparing, and both bounds are inclusive.
        /// </summary>
        public ObservableCollection<V_MovsMonedero> Movs_monedero_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            if (fechaDesde.HasValue)
                fechaDesde = fechaDesde.ToDateTimeHoraMinima();
            if (fechaHasta.HasValue)
                fechaHasta = fechaHasta.ToDateTimeHoraMaxima();

            return db.V_MovsMonedero.Where(x => (terminal == null || x.Terminal == terminal) && (fechaDesde == null || x.Fecha >= fechaDesde) && (fechaHasta == null || x.Fecha <= fechaHasta)).ToObservableCollection();
        }

        public override ObjGlobal Update(ObjGlobal obj)
        {
            Movs_monedero  cabCam = obj.DeSerializa<Movs_monedero>();
            return Movs_monedero_Guarda(cabCam);
        }

        public ObjGlobal Movs_monedero_Guarda(Movs_monedero obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // Audit fields are stamped only on insert, so a modified entity keeps the
                    // Usuario_alta and Fecha_alta it already carries.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Usuario_alta = variablesConexion.UsuarioApp;
                        obj.Fecha_alta = DateTime.Now;
                    }
                    db.Movs_monedero.ApplyChanges(obj);
                    db.SaveChanges();
                    // Complete runs only after SaveChanges succeeds. If anything throws, the scope
                    // is disposed without Complete and the transaction rolls back.
                    scope.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Actualizado correctamente";
                    objGlobal.Serializa(obj);
                    return objGlobal;
                }
                catch (Exception e)
                {
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = e.Message;
                    // Adds the inner exception message after a carriage return, so a wrapped
                    // database error shows both texts.
                    objGlobal.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    objGlobal.AddException(e);
                    // The entity is serialized back even on failure, so the caller still receives
                    // what it sent.
                    objGlobal.Serializa(obj);
                    return objGlobal;
                }
            }
        }

        /// <summary>
        /// The constructor replaces this value. db reads its connection string from here on first
        /// access, so later replacements do not reach an existing context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Movs_monederoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Created once and reused. Assigning through the setter swaps the context for
                // every later call.
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Unlike db, each read builds a fresh DataManager, so a value assigned through the
                // setter is never returned by the getter.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public Movs_monedero GetById(Guid Id)
        {
            // Queries the base class ObjectSet rather than db. SingleOrDefault throws if more than
            // one row shares the Id.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        public bool Existe(Guid Id)
        {
            return db.Movs_monedero.Where(e => e.Id == Id).SingleOrDefault() != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Movs_monedero obj = aux.DeSerializa<Movs_monedero>();
            return Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                

                Movs_monedero Movs_monedero = obj.DeSerializa<Movs_monedero>();
                Movs_monedero cabPedRec = db.Movs_monedero.Where(e => e.Id == Movs_monedero.Id).FirstOrDefault();
                // When no row matches, execution falls through and returns an ObjGlobal whose
                // Estado and Mensaje were not set here.
                if (cabPedRec != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Movs_monedero>(cabPedRec);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }
            return objGlobal;
        }

    }
}
