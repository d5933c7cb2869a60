/*
 * Retrieves Alb_venta_lineas_impuestos rows by Guid Id and checks whether they exist. The
 * ObjGlobal overloads take the Id from a serialized entity and wrap the answer or the error back
 * into an envelope. Those overloads query through db, which is built lazily from
 * variablesConexion.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class Alb_venta_lineas_impuestosRepository : Repository<Alb_venta_lineas_impuestos>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Alb_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is created from variablesConexion.CadenaConexio at the first read, so the
        /// connection settings must be in place before any query runs through db.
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
            set
            {
                _db = value;

            }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Alb_venta_lineas_impuestos GetById(System.Guid Id)
        {
            // SingleOrDefault on the inherited ObjectSet returns null on no match and throws an
            // exception on duplicates.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            return (db.Alb_venta_lineas_impuestos.SingleOrDefault(e => e.Id == Id) != null);
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Every field except Id is ignored when checking existence.
            Alb_venta_lineas_impuestos Alb_venta_lineas_impuestos = aux.DeSerializa<Alb_venta_lineas_impuestos>();
            return Existe(Alb_venta_lineas_impuestos.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Alb_venta_lineas_impuestos Alb_venta_lineas_impuestos = obj.DeSerializa<Alb_venta_lineas_impuestos>();

                // FirstOrDefault yields null when the row is absent, which leaves aux without
                // payload; an exception instead sets Estado false and copies the outer and inner
                // messages into Mensaje.
                var values = db.Alb_venta_lineas_impuestos.FirstOrDefault(e =>e.Id==Alb_venta_lineas_impuestos.Id);
                if (values != null)
                {
                    aux.Estado = true;
                    aux.Serializa(values);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux; 
        }

    }
}
