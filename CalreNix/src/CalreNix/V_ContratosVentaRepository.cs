/*
 * Looks up rows of the V_ContratosVenta entity set by the pair Serie and Numero and answers
 * existence checks on that pair. Queries use an Entities context built on first use from the
 * connection string in variablesConexion; only GetById reads the inherited ObjectSet instead.
 * Requests and replies for the ObjGlobal overloads travel as serialized V_ContratosVenta objects,
 * of which only the key is read.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_ContratosVentaRepository : Repository<V_ContratosVenta>
    {
        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_ContratosVentaRepository(ObjectContext context, VariablesServicio aux)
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
        /// Returns null when no row has both this Serie and this Numero. SingleOrDefault throws if
        /// more than one row does.
        /// </summary>
        public CalreNix.V_ContratosVenta GetById(string Serie,long Numero)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie&&e.Numero == Numero);
        }



        /// <summary>
        /// Returns false when no row matches the pair. If the pair is not unique in the view, this
        /// throws instead of returning true.
        /// </summary>
        public bool Existe(string Serie,long Numero)
        {
            return
                this.db.V_ContratosVenta.SingleOrDefault(e => e.Serie == Serie&&e.Numero == Numero)
                != null;
        }





        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_ContratosVenta V_ContratosVentaTemp = aux.DeSerializa<CalreNix.V_ContratosVenta>();
            return this.Existe(V_ContratosVentaTemp.Serie,V_ContratosVentaTemp.Numero);
        }

        /// <summary>
        /// On a match, returns the row serialized with Estado true. If nothing matches, the new
        /// ObjGlobal is returned untouched. On an exception, returns Estado false with the outer
        /// and inner messages, separated by a carriage return, in Mensaje.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal Retorno = new ObjGlobal();

            try
            {
                    CalreNix.V_ContratosVenta V_ContratosVentaTemp = obj.DeSerializa<CalreNix.V_ContratosVenta>();
                    CalreNix.V_ContratosVenta V_ContratosVenta =
                        this.db.V_ContratosVenta.FirstOrDefault(
                        e => e.Serie == V_ContratosVentaTemp.Serie&&e.Numero == V_ContratosVentaTemp.Numero); 

                    if (V_ContratosVenta != null)
                    {
                        Retorno.Estado = true;
                        Retorno.Serializa<CalreNix.V_ContratosVenta>(V_ContratosVenta);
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
