/*
 * Reads rows of the V_AlbCompraLineasLotes view for a service layer that exchanges objects wrapped
 * in ObjGlobal. Single rows are found by the composite key of two Guids, either directly or from a
 * serialized ObjGlobal. Counting and paging build SQL text with the same optional filters, passing
 * string filters as numbered parameters to ExecuteStoreQuery. Paging also narrows results to a
 * window of up to three months ending at a reference date taken from the last page, from Alb_venta
 * or from the current time. GetById reads through the ObjectSet of the context given to the base
 * class, the other methods through a separate Entities created from the connection string.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Transactions;

namespace CalreNix {
    public class V_AlbCompraLineasLotesRepository : Repository<V_AlbCompraLineasLotes>
    {
        /// <summary>
        /// Replaced by the constructor argument, whose CadenaConexio is used when db is created.
        /// </summary>
        public Globales.VariablesServicio variablesConexion=new Globales.VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;

        public V_AlbCompraLineasLotesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion=aux;
        }

        public Entities db
        {
            get
            {
                // Created on first use from the connection string and reused afterwards; it is
                // separate from the ObjectContext given to the base class.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); ;  }
            set { _dataManager = value; }
        }

        #region Get y Existe

        public V_AlbCompraLineasLotes GetById(Guid Id_alb_compra_lineas_lotes,Guid Id_Alb_compra_lineas)
        {
            // Both Guids form the key; SingleOrDefault returns null when nothing matches and
            // throws if more than one row matches.
            return ObjectSet.SingleOrDefault(e => e.Id_alb_compra_lineas_lotes == Id_alb_compra_lineas_lotes && e.Id_Alb_compra_lineas == Id_Alb_compra_lineas);
        }

        public Boolean Existe(Guid Id_alb_compra_lineas_lotes,Guid Id_Alb_compra_lineas)
        {
            return db.V_AlbCompraLineasLotes.SingleOrDefault(e => e.Id_alb_compra_lineas_lotes == Id_alb_compra_lineas_lotes && e.Id_Alb_compra_lineas == Id_Alb_compra_lineas) != null;
        }
        #endregion

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the two key fields of the deserialized object are used.
            V_AlbCompraLineasLotes obj = aux.DeSerializa<V_AlbCompraLineasLotes>();
            return Existe(obj.Id_alb_compra_lineas_lotes,obj.Id_Alb_compra_lineas);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux=new ObjGlobal();
            try
            {
                var objeto = obj.DeSerializa<V_AlbCompraLineasLotes>();
                var fila = db.V_AlbCompraLineasLotes.FirstOrDefault(e => e.Id_alb_compra_lineas_lotes == objeto.Id_alb_compra_lineas_lotes && e.Id_Alb_compra_lineas == objeto.Id_Alb_compra_lineas);
                // When no row matches, the new ObjGlobal is returned with neither Estado nor
                // payload set here.
                if(fila!=null)
                {
                    aux.Estado=true;
                    aux.Serializa(fila);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado=false;
                aux.Mensaje=ex.Message;
                // The inner exception message, when present, is appended after a carriage return.
                aux.Mensaje+=!(ex.InnerException==null || ex.InnerException.Message==null)?("\r"+ex.InnerException.Message):String.Empty;
                aux.AddException(ex);
                return aux;
            }
            
            return aux;
        }
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            int valorRetorno = 0;
            try
            {
                TimeSpan horaMaxima = new TimeSpan(23, 59, 59);

                string query = string.Empty;
                var parametros = new List<object>();

                query = "SELECT COUNT (*) as cuenta FROM V_AlbCompraLineasLotes";
                // WHERE 1=1 lets every optional filter be appended with a leading AND.
                query += " WHERE 1=1";

                // The dates are inserted as text and parsed by SQL Server with style 103, so the
                // string from ToString must be in day/month/year order.
                if ((Funciones.IsDate(filtro.FechaInicio)))
                    query += " AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";

                if ((Funciones.IsDate(filtro.FechaFin)))
                    query += " AND V_AlbCompraLineasLotes.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                if (filtro.Centro != null)
                    query += " AND V_AlbCompraLineasLotes.Fk_centro=" + filtro.Centro.ToString();

                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    // Placeholders are numbered with parametros.Count before the Add, so each
                    // index matches its position; Serie and Articulo together give {0} and {1}.
                    query += " AND V_AlbCompraLineasLotes.Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieFacCompra);
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_AlbCompraLineasLotes.Fk_articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND V_AlbCompraLineasLotes.codigo_cliente={" + parametros.Count + "}";
                    parametros.Add(filtro.Persona);
                }

                ObjectResult<int> result = db.ExecuteStoreQuery<int>(query, parametros.ToArray());
                // COUNT always returns one row; FirstOrDefault gives 0 only if nothing comes back.
                return result.FirstOrDefault<int>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaMin0 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                // With a last-page date the window ends the day before it, e.g. a last page dated
                // the 10th gives an upper bound at the end of the 9th.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaMin = filtro.FechaUltimaPagina.ToDateTime();
                    fechaMin = fechaMin.AddDays(-1); // hay mas de una factura el mismo dia, quitamos un dia cuidadin en modificaicon
                }
                else
                {
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Without a last-page date the latest Alb_venta Fecha_hora is used, limited to
                    // the end of FechaFin when that is a date, or the current time if there is no
                    // such row.
                    fechaAux = (Funciones.IsDate(filtro.FechaFin)) ? db.Alb_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) :
                                db.Alb_venta.Select(x => x.Fecha_hora).Max(x => x);
                    fechaMin = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // The reference date never goes past FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaMin > filtro.FechaFin)
                {
                    fechaMin = filtro.FechaFin.ToDateTime();
                }

                // fechaMax is the lower bound: it stays at the SQL minimum date unless fechaMin
                // lies more than three months after it, e.g. fechaMin 15 June gives 15 March, so
                // the window runs from 15 March 00:00 to the end of 15 June.
                DateTime fechaMax = fechaMin0;
                if (fechaMin > fechaMin0.AddMonths(3))
                    fechaMax = fechaMin.AddMonths(-3); // para esta entidad basta con 3 meses

                var parametros = new List<object>();
                string query = "SELECT DISTINCT V_AlbCompraLineasLotes.*  FROM V_AlbCompraLineasLotes ";
                query += " WHERE 1=1";

                if ((Funciones.IsDate(filtro.FechaInicio)))
                    query += " AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";

                if ((Funciones.IsDate(filtro.FechaFin)))
                    query += " AND V_AlbCompraLineasLotes.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                if (filtro.Centro != null)
                    query += " AND V_AlbCompraLineasLotes.Fk_centro=" + filtro.Centro.ToString();

                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query += " AND V_AlbCompraLineasLotes.Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieFacCompra);
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_AlbCompraLineasLotes.Fk_articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND V_AlbCompraLineasLotes.codigo_cliente={" + parametros.Count + "}";
                    parametros.Add(filtro.Persona);
                }

                // This window is added on top of any FechaInicio and FechaFin filters, so both
                // limits apply.
                query += " AND V_AlbCompraLineasLotes.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaMin).ToString() + "', 103) AND V_AlbCompraLineasLotes.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaMax).ToString() + "', 103)";

                // Newest rows come first, ordered by date, then series, then number.
                query += " ORDER BY V_AlbCompraLineasLotes.Fecha DESC,V_AlbCompraLineasLotes.Serie DESC,V_AlbCompraLineasLotes.Numero DESC";

                ObjectResult<V_AlbCompraLineasLotes> result = db.ExecuteStoreQuery<V_AlbCompraLineasLotes>(query, parametros.ToArray());

                var respuesta = new ObjGlobal();

                // Every row in the window is serialized; no row count limit is applied.
                respuesta.Serializa(result.ToList<V_AlbCompraLineasLotes>());

                return respuesta;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
