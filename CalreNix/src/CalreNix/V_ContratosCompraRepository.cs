/*
 * Serves rows of the V_ContratosCompra entity set by their composite key of Serie and Numero, for
 * lookups and existence checks. Queries run on an Entities context created lazily from the
 * connection string in variablesConexion, except GetById, which uses the base repository's
 * ObjectSet. The ObjGlobal overloads deserialize a V_ContratosCompra only to read its key and
 * return their results serialized inside an ObjGlobal.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_ContratosCompraRepository : Repository<V_ContratosCompra>
    {
        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_ContratosCompraRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        private Entities _db;
        public Entities db
        {
            get { return this._db ?? (this._db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { this._db = value; }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Both Serie and Numero must match. Returns null when no row matches and throws if several
        /// do.
        /// </summary>
        public CalreNix.V_ContratosCompra GetById(string Serie,long Numero)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie&&e.Numero == Numero);
        }



        /// <summary>
        /// Returns true only for a single match on Serie and Numero. No match gives false, and
        /// duplicate matches make SingleOrDefault throw.
        /// </summary>
        public bool Existe(string Serie,long Numero)
        {
            return
                this.db.V_ContratosCompra.SingleOrDefault(e => e.Serie == Serie&&e.Numero == Numero)
                != null;
        }





        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_ContratosCompra V_ContratosCompraTemp = aux.DeSerializa<CalreNix.V_ContratosCompra>();
            return this.Existe(V_ContratosCompraTemp.Serie,V_ContratosCompraTemp.Numero);
        }

        /// <summary>
        /// Returns the row that matches the deserialized Serie and Numero, with Estado true. With
        /// no match, the new ObjGlobal comes back unchanged. An exception comes back as Estado
        /// false, with the outer message and any inner message in Mensaje.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal Retorno = new ObjGlobal();

            try
            {
                    CalreNix.V_ContratosCompra V_ContratosCompraTemp = obj.DeSerializa<CalreNix.V_ContratosCompra>();
                    CalreNix.V_ContratosCompra V_ContratosCompra =
                        this.db.V_ContratosCompra.FirstOrDefault(
                        e => e.Serie == V_ContratosCompraTemp.Serie&&e.Numero == V_ContratosCompraTemp.Numero); 

                    if (V_ContratosCompra != null)
                    {
                        Retorno.Estado = true;
                        Retorno.Serializa<CalreNix.V_ContratosCompra>(V_ContratosCompra);
                        return Retorno;
                    }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                Retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                Retorno.AddException(ex);
                return Retorno;
            }
            return Retorno;
        }

    }

}
