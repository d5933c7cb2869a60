/*
 * Repository over the V_PresVentaLineas view that counts and lists rows through raw SQL, plus
 * lookups by the Serie, Numero and Linea key. GeneraQuery builds the shared FROM and WHERE tail
 * from the search filter and fills a parameter list at the same time. The count and list methods
 * add their own SELECT in front of that tail and run the SQL with those parameters on db. db is
 * created on first use from the connection string held in variablesConexion.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BelteFen;
using Globales;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public class V_PresVentaLineasRepository : Repository<V_PresVentaLineas>
    {
        #region Variables
        public DataManager _dataManager;
        private Entities _db;
        #endregion
        /// <summary>
        /// Replaced by the constructor argument; db reads its CadenaConexio when first created.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public V_PresVentaLineasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        #region Propiedades
        /// <summary>
        /// Creates the Entities context once from variablesConexion and reuses it for every query
        /// in this class.
        /// </summary>
        public Entities db
        {
            get
            {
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
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        #endregion
        private string GeneraQuery(FiltroBusquedaServicio filtro, List<SqlParameter> parametros)
        {
            // "1=1" lets every later condition start with AND whether or not an earlier one was
            // added.
            string q = " FROM V_PresVentaLineas WHERE 1=1";

            if (filtro.FechaInicio.HasValue)
            {
                q = q + " AND Fecha_hora>=@FechaInicio";
                // Filter values travel only as parameters, never pasted into the SQL text.
                parametros.Add(new SqlParameter("@FechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio).ToDateTime()));
            }
            if (filtro.FechaFin.HasValue)
            {
                q = q + " AND Fecha_hora<=@FechaFin";
                parametros.Add(new SqlParameter("@FechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTime()));
            }
            if (filtro.Centro.HasValue)
            {
                q = q + " AND Fk_centro=@Centro";
                parametros.Add(new SqlParameter("@Centro", filtro.Centro.Value));
            }
            if (filtro.Terminal.HasValue)
            {
                q = q + " AND Terminal=@Terminal";
                parametros.Add(new SqlParameter("@Terminal", filtro.Terminal.Value));
            }
            return q;
        }
        /// <summary>
        /// Puts SELECT COUNT(*) before the shared filter; FirstOrDefault yields 0 if no row comes
        /// back, and any exception is rethrown unchanged.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<SqlParameter>();
                string query1 = "SELECT COUNT(*) AS cuenta";
                string query = string.Format("{0} {1}", query1, GeneraQuery(filtro, parametros));

                return db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Runs SELECT * with the same filter as the count and serializes every matching row into a
        /// new ObjGlobal.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaAux = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    var date = filtro.FechaUltimaPagina.ToDateTime();
                    fechaAux = date.AddDays(-1);

                }
                else
                {
                    var fechaFinMaxima = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = (filtro.FechaFin == null ? db.Facturas_simpl_cabecera.Select(x => x.Fecha_hora).Max() : db.Facturas_simpl_cabecera.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaFinMaxima).Max()) ?? DateTime.Now;
                }
                if (filtro.FechaFin != null && fechaAux > filtro.FechaFin)
                {
                    fechaAux = filtro.FechaFin.ToDateTime();
                }
                if (fechaAux > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaAux.AddMonths(-3);
                }

                // A new list is filled by GeneraQuery for this call, so the parameters match the
                // conditions in this query text.
                var parametros = new List<SqlParameter>();
                string query1 = "SELECT * ";
                string query = string.Format("{0} {1}", query1, GeneraQuery(filtro, parametros));

                // Columns of the view are mapped by name onto V_PresVentaLineas; the ToList below
                // reads the rows into a list before serializing.
                var pedidosDetalle = db.ExecuteStoreQuery<V_PresVentaLineas>(query, parametros.ToArray());
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(pedidosDetalle.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads through the base repository's ObjectSet, not db; SingleOrDefault throws if the key
        /// matches more than one row.
        /// </summary>
        public V_PresVentaLineas GetById(string Serie, long Numero, short Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }
        public bool Existe(string Serie, long Numero, short Linea)
        {
            return db.V_PresVentaLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        /// <summary>
        /// Deserializes only to take the three key values, then checks existence through db.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_PresVentaLineas>();
            return this.Existe(obj.Serie, obj.Numero, obj.Linea);
        }
        /// <summary>
        /// When no row has the key, the new ObjGlobal comes back without Estado set or anything
        /// serialized; exceptions are reported in it instead of thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                var objDes = obj.DeSerializa<V_PresVentaLineas>();
                var objRetorno =
                    db.V_PresVentaLineas.FirstOrDefault(
                        e =>
                            e.Serie == objDes.Serie && e.Numero == objDes.Numero && e.Linea == objDes.Linea
                        );
                if (objRetorno != null)
                {
                    aux.Estado = true;
                    aux.Serializa(objRetorno);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)
                                    ? "\r" + ex.InnerException.Message
                                    : string.Empty);
                aux.AddException(ex);
                return aux;
            }

            return aux;
        }
    }
}
