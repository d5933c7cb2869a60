/*
 * Reads sales order lines keyed by series, number and line. Queries go through a lazily created
 * Entities context in db, and only GetById uses the base repository's ObjectSet. The client query
 * combines a pending-state view with the line set. The ObjGlobal overrides deserialize a line,
 * look it up by its three key parts and report the outcome in the returned ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class PedidosVentaLineaRepository : Repository<PedidosVentaLinea>
    {
        // Hereda todas las funcionalidades de la clase Repository<PedidosVentaLinea>
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Runs as two round trips. First, every Id with Pendiente above zero is loaded into memory
        /// for all clients; then Contains turns that list into an IN filter combined with the
        /// client code. An empty Id list yields an empty result.
        /// </summary>
        public List<PedidosVentaLinea> GetLienasPendientesCliente(string fk_persona)
        {
            // Usando LINQ
            List<Guid> listTmp = db.V_DocLinEstadosPedVenta.Where(x => x.Pendiente > 0).Select(y => y.Id).ToList();
          return  db.PedidosVentaLineas.Where(x => listTmp.Contains(x.Id) && x.Codigo_cliente==fk_persona).ToList();
        }

        /// <summary>
        /// Supplies the connection string for db; the constructor replaces this default with its
        /// argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public PedidosVentaLineaRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The context is cached after first creation, so all queries through db share one
                // context.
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
                // A new DataManager is built on each read, ignoring any value the setter stored.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public PedidosVentaLinea GetById(string Serie, long Numero, short Linea)
        {
            // The key is series, number and line together; SingleOrDefault throws if more than one
            // row matches.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }


        public bool Existe(string Serie, long Numero, short Linea)
        {
            return db.PedidosVentaLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            PedidosVentaLinea PedidosVentaLinea = aux.DeSerializa<PedidosVentaLinea>();
            // Only the three key fields of the deserialized object are used for the check.
            return Existe(PedidosVentaLinea.Serie, PedidosVentaLinea.Numero, PedidosVentaLinea.Linea);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                PedidosVentaLinea PedidosVentaLinea = obj.DeSerializa<PedidosVentaLinea>();
                // Unlike Existe, FirstOrDefault returns the first match even if the key repeats.
                PedidosVentaLinea auxiliar = db.PedidosVentaLineas.FirstOrDefault(e => e.Serie == PedidosVentaLinea.Serie && e.Numero == PedidosVentaLinea.Numero && e.Linea == PedidosVentaLinea.Linea);
                if (auxiliar != null)
                {
                    aux.Estado = true;
                    aux.Serializa<PedidosVentaLinea>(auxiliar);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception message is appended after a carriage return, so both texts
                // reach the caller in one string.
                aux.Mensaje = aux.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                aux.AddException(ex);/*Registramos errores para verlos en Reports*/
                return aux;
            }

            return aux;
        }

    }
}
