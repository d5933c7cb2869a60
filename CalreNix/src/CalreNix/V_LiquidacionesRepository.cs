using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    // Clase para devolver el contenido de la tabla V_Liquidaciones
    public class V_LiquidacionesRepository : Repository<V_Liquidaciones>
    {
        /// <summary>
        /// The constructor replaces this object. It supplies the connection string db uses on its
        /// first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_LiquidacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        private Entities _db = null;
        /// <summary>
        /// Created on the first read and reused after that. GetById uses the base ObjectSet, the
        /// other methods use this context.
        /// </summary>
        public Entities db
        {
            get {
                if (_db!=null)
                {
                    return _db;
                }
                else
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                    return _db;
                }
            }
            set { _db = value; }
        }

        public DataManager _dataManager = null;
        /// <summary>
        /// Every read builds a new DataManager, so a value given to the setter is replaced on the
        /// next read.
        /// </summary>
        public DataManager dataManager {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
       
        // Obtiene V_Liquidaciones por ID
        public V_Liquidaciones GetById(long Id)
        {
            // This throws if more than one row has this Id and returns null when none does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Obtiene el número de registros de una serie de eltos del tipo de la interface
        /// en un Objeto Global
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns>el número de registros que cumplen el filtro.</returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // COUNT(Serie) skips rows with a null Serie. There is no three-month window here,
                // so the count can be larger than what GetPagFiltrado returns.
                string strSelect = "SELECT COUNT(Serie) as cuenta FROM V_Liquidaciones WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                {
                    // Style 103 reads day/month/year, so the ToString output must put the day
                    // first.
                    strSelect += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    strSelect += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // Rows with no Fk_centro match any Centro, so they are counted for every
                    // centre.
                    strSelect += " AND (Fk_centro=" + filtro.Centro.ToString() + " OR Fk_centro IS NULL)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    strSelect += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }

                return (
                       (from items in db.ExecuteStoreQuery<int>(strSelect, parametros.ToArray())
                        select items)
                        ).FirstOrDefault();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene una página de eltos del tipo de la interface seleccionados y filtrado 
        /// en un Objeto Global. Accede por rango de fechas y lleva la página seleccionarda, fechaFin y fechaUltAct
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns>un objeto global con  V_Liquidaciones guardados en la propiedad Modelo.</returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // antes de nada mirar si es anterior a la fecha de liquidaciones también  Y entre 2 y tres meses modificar las fechas
                DateTime fechaMenn = SqlDateTime.MinValue.Value;
                DateTime fechaMayor = SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // The window ends the day before FechaUltimaPagina, which leaves out that
                    // day's rows.
                    fechaMayor = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // The latest Liquidaciones date not after FechaFin, or the overall latest date
                    // when FechaFin is not set. An empty table falls back to the end of FechaFin's
                    // day, then DateTime.Now.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // busco la fecha mayor por la que filtrar
                    if (db.Liquidaciones.Any())
                    {
                        fechaAux = filtro.FechaFin.IsDate() ? db.Liquidaciones.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x).ToDateTimeNullable() : db.Liquidaciones.Select(x => x.Fecha).Max(x => x).ToDateTimeNullable();
                    }
                    fechaMayor = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // controlar si la fecha del servicio es antes de la fecha Mayor
                if (filtro.FechaFin.IsDate())
                {
                    if (fechaMayor > filtro.FechaFin)
                    {
                        fechaMayor = filtro.FechaFin.ToDateTime();
                    }
                }
                    

                // controlar los casos de 2 o 3meses para atras
                if (fechaMayor > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaMenn = fechaMayor.AddMonths(-3);
                }

                string strSelect = "SELECT *  FROM V_Liquidaciones WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                {
                    strSelect += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    strSelect += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // As in the count, rows with a null Fk_centro are returned for every centre.
                    strSelect += " AND (Fk_centro=" + filtro.Centro.ToString() + " OR Fk_centro IS NULL)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    strSelect += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }
                strSelect += " AND Fecha <= convert(datetime, '" + fechaMayor.FechaConHoraMaxima().ToString() +
                    "', 103) AND Fecha>=convert(datetime, '" + fechaMenn.FechaConHoraMinima().ToString() + "', 103)";

                // Newest first, and every row in the window is returned.
                strSelect += " ORDER BY Fecha DESC";

                ObjectResult<V_Liquidaciones> fichsSrv = db.ExecuteStoreQuery<V_Liquidaciones>(strSelect, parametros.ToArray());

                ObjGlobal retObj = new ObjGlobal();
                retObj.Serializa(fichsSrv.ToList());
                return retObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// comprueba si La clase V_Liquidaciones existe en el servidor de bbdd con la id en ObjGlobal de V_Liquidaciones
        /// </summary>
        /// <param name="aux"></param>
        /// <returns>verdadero/falso. </returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Liquidaciones o = aux.DeSerializa<V_Liquidaciones>();
            // Only Id of the deserialized row is used.
            return Existe(o.Id);
        }

        /// <summary>
        /// Obtiene V_Liquidaciones por id global y lo mete serializado en el ojbeto global de
        /// retorno en la propiedad Serie
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>véase retorno</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // With no match, this comes back with no payload and Estado untouched.
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                V_Liquidaciones o = obj.DeSerializa<V_Liquidaciones>();
                V_Liquidaciones temp = db.V_Liquidaciones.FirstOrDefault(e => e.Id == o.Id);
                if (temp != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa(temp);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one during deserialization, gives Estado false and the
                // message, followed by the inner message after "\r".
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }
            return objRetorno;
        }

        /// <summary>
        /// Comprueba si existe al V_Liquidaciones por id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>verdadero/falso. </returns>
        public bool Existe(long Id)
        {
            // This throws if Id is repeated, whereas GetByIdGlobal takes the first match.
            V_Liquidaciones temp = db.V_Liquidaciones
                .SingleOrDefault(e => e.Id == Id);
            if (temp != null)
            {
                return true;
            }

            return false;
        }
    }
}
