/*
 * Provides lookup access for Hist_fpte_cab records keyed by the integer Campaña, exchanged with
 * callers as Globales.ObjGlobal. Existe and GetByIdGlobal query a lazily built Entities context
 * made from variablesConexion, while GetById uses the ObjectSet of the constructor's context.
 * Lookups that fail return Estado false and the error text in Mensaje.
 */
using System;
using System.Data.Common;
using System.Data.EntityClient;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using Globales;

namespace CalreNix
{
    public class Hist_fpte_cabRepository : Repository<Hist_fpte_cab>
    {
        public DataManager _dataManager;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Hist_fpte_cabRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built on first use from variablesConexion.CadenaConexio and reused, so both lookups run
        /// on one context.
        /// </summary>
        Entities _db = null;
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read creates and stores a new DataManager, replacing any value set earlier.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }



        /// <summary>
        /// SingleOrDefault gives null for an unknown Campaña and throws if more than one row has
        /// it.
        /// </summary>
        public Hist_fpte_cab GetById(int Campaña)
        {
            return ObjectSet.SingleOrDefault(e => e.Campaña == Campaña);
        }


        public bool Existe(int Campaña)
        {
            return db.Hist_fpte_cab.SingleOrDefault(e => e.Campaña == Campaña) != null;
        }


        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Hist_fpte_cab objAux = aux.DeSerializa<Hist_fpte_cab>();
            return Existe(objAux.Campaña);
        }



        /// <summary>
        /// A missing row leaves the returned ObjGlobal without Estado or payload set here; an
        /// exception sets Estado to false and Mensaje to the error text, plus any inner text after
        /// "\r".
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {

                Hist_fpte_cab auxObj = obj.DeSerializa<Hist_fpte_cab>();

                var auxRes = db.Hist_fpte_cab.FirstOrDefault(e => e.Campaña == auxObj.Campaña);
                if (auxRes != null)
                {
                    aux.Estado = true;
                    aux.Serializa(auxRes);
                    return aux;
                }
            }
            catch (Exception error)
            {
                aux.Estado = false;
                aux.Mensaje = error.Message;
                aux.Mensaje += (error.InnerException != null && error.InnerException.Message != null) ? "\r" + error.InnerException.Message : string.Empty;
                aux.AddException(error);
                return aux;
            }
            return aux;
        }
    }
}
