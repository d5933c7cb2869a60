/*
 * Reads PedidosCompraDiario rows from SQL Server for paged listing, counting and lookup by Id.
 * GetNumRegistrosFiltrado and GetPagFiltrado build the same parameterized WHERE clause from a
 * FiltroBusquedaServicio. The page query also adds a date window of up to three months, ending at
 * a computed fechaMaxima, and returns the rows serialized in an ObjGlobal. GetById reads through
 * the base class ObjectSet. Existe and GetByIdGlobal read through db, a lazily created Entities
 * context opened from the connection settings given to the constructor.
 */
using System;
using System.Collections.Generic;
using Globales;
using CalreNix;
using BelteFen;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Mapster;
using System.Data.Entity;
using System.Data.Objects;

namespace CalreNix
{ /// <summary>
  /// Implementa el repositorio del tipo PedidosCompraDiario
  /// </summary>
    public class PedidosCompraDiarioRepository : Repository<PedidosCompraDiario>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; null until db is first read or set.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Counts distinct Ids that match the filter. Unlike GetPagFiltrado, it adds no three-month
        /// window, so the count covers matching rows of every date.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sql = "SELECT COUNT (DISTINCT PedidosCompraDiario.Id) as cuenta FROM PedidosCompraDiario";
                List<object> parametros = new List<object>();


                // 1=1 is always true, so each optional filter below can be appended as " AND ..."
                // without checking whether it is the first condition.
                sql += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the string as dd/mm/yyyy, so the parameter's
                    // ToString() text must be day-first for the bound to be right.
                    sql += " AND PedidosCompraDiario.Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND PedidosCompraDiario.Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));
                }

                // Centro is only checked for null and is sent as its ToString() text.
                if (filtro.Centro != null)
                {
                    sql += " AND PedidosCompraDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro.ToString()));
                }

                // Serie is tested with IsNullOrWhiteSpace but Articulo and Persona with
                // IsNullOrEmpty, so a Serie of only spaces adds no filter while an Articulo of
                // spaces does.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sql += " AND PedidosCompraDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND PedidosCompraDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // Persona is compared with codigo_persona here, as in
                    // GetPagFiltrado.
                    sql += " AND PedidosCompraDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // COUNT always yields one row, so a filter that matches nothing returns 0.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Returns one date window of rows, newest first. The window ends at fechaMaxima and starts
        /// three months earlier. It is applied together with the FechaInicio and FechaFin bounds,
        /// so only rows inside both ranges come back.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the lowest value a SQL Server
                // datetime holds. fechaMinima keeps that value unless the three-month check below
                // moves it.
                DateTime fechaMinima = SqlDateTime.MinValue.Value, fechaMaxima = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With the date of the previous page, the window ends one day before it. For
                    // example, day D gives fechaMaxima D minus one day and fechaMinima three
                    // months before that.
                    fechaMaxima = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Convert.ToDateTime(Funciones.FechaConHoraMaxima(filtro.FechaFin)).ToDateTimeNullable();
                    // With a valid FechaFin, the end is the latest Ped_compra.Fecha_hora that is
                    // not after fechaAux; otherwise it is the latest one overall. When there is no
                    // such value, GetValueOrDefault uses DateTime.Now. The maximum is read from
                    // Ped_compra, not from PedidosCompraDiario.
                    fechaMaxima = ((Funciones.IsDate(filtro.FechaFin) ? (from fecha in db.Ped_compra.Select(x => x.Fecha_hora) where fecha <= fechaAux select fecha).Max() : db.Ped_compra.Select(x => x.Fecha_hora).Max())).GetValueOrDefault(DateTime.Now);

                }

                // A fechaMaxima later than FechaFin is pulled back to FechaFin, so the window
                // never ends after the requested end date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaMaxima > filtro.FechaFin)
                {
                    fechaMaxima = filtro.FechaFin.ToDateTime();
                }
                // The three-month step back is taken only when it stays above
                // SqlDateTime.MinValue. Within three months of that minimum, fechaMinima stays at
                // the minimum.
                if (fechaMaxima > SqlDateTime.MinValue.Value.AddMonths(3))
                {//Si estamos a más de 3 meses la mínima es hace 3
                    fechaMinima = fechaMaxima.AddMonths(-3);
                }

                var sql = "SELECT DISTINCT PedidosCompraDiario.*  FROM PedidosCompraDiario ";
                List<object> parametros = new List<object>();


                sql += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND PedidosCompraDiario.Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND PedidosCompraDiario.Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));

                }


                if (filtro.Centro != null)
                {
                    sql += " AND PedidosCompraDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro.ToString()));
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sql += " AND PedidosCompraDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND PedidosCompraDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND PedidosCompraDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // These two bounds are added on every call, so even with no other filter a single
                // call spans at most three months.
                sql += " AND PedidosCompraDiario.Fecha <= convert(datetime, @fechaMaxima, 103) AND PedidosCompraDiario.Fecha>=convert(datetime, @fechaMinima, 103)";
                parametros.Add(new SqlParameter("@fechaMaxima", Funciones.FechaConHoraMaxima(fechaMaxima).ToString()));
                parametros.Add(new SqlParameter("@fechaMinima", Funciones.FechaConHoraMinima(fechaMinima).ToString()));

                // Serie and Numero break ties among rows with the same Fecha.
                sql += " ORDER BY PedidosCompraDiario.Fecha DESC,PedidosCompraDiario.Serie DESC,PedidosCompraDiario.Numero DESC";

                // An ObjectResult can be enumerated only once; ToList below reads it fully.
                ObjectResult<PedidosCompraDiario> r = db.ExecuteStoreQuery<PedidosCompraDiario>(sql, parametros.ToArray());

                Globales.ObjGlobal retorno = new Globales.ObjGlobal();
                // Estado is not set here, unlike in GetByIdGlobal.
                retorno.Serializa(r.ToList());

                return retorno;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }




        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The base class keeps the passed ObjectContext, which GetById uses through ObjectSet. db
        /// builds its own Entities from aux, so the two kinds of lookup can run on different
        /// contexts.
        /// </summary>
        public PedidosCompraDiarioRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db//db es lo que ponemos en los repository para acceder a la base de datos y el datamanager
        {
            get
            {
                if (_db != null) { return _db; }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public CalreNix.DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and overwrites
                // _dataManager, so anything assigned through the setter is replaced on the next
                // read.
                return _dataManager = new CalreNix.DataManager(variablesConexion);
                
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Devuelve el PedidosCompraDiario por el Id
        /// </summary>
        public PedidosCompraDiario GetById(Guid Id)
        {
            // Returns null when no row has the Id; SingleOrDefault throws if more than one does.
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba la existencia de un PedidosCompraDiario por su Id
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            return db.PedidosCompraDiarios.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }
        #region metodos serializable



        /// <summary>
        /// Comprueba la existencia de un PedidosCompraDiario mediante la deserializacion del objeto
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            PedidosCompraDiario dto = aux.DeSerializa<PedidosCompraDiario>();
            // Only the Id of the deserialized object is used.
            return this.Existe(dto.Id);
        }

        /// <summary>
        /// Devuelve un PedidosCompraDiario por su Id
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal retorno = new Globales.ObjGlobal();
            try
            {//Este código se repetirá en todos los GetId se quedará así excepto en las tablas pivote que se modificará
                PedidosCompraDiario PedidosCompraDiario = obj.DeSerializa<PedidosCompraDiario>();//Que nos vienen serializados

                // FirstOrDefault returns the first of duplicate Ids, where Existe's
                // SingleOrDefault would throw.
                PedidosCompraDiario dto = db.PedidosCompraDiarios.FirstOrDefault(e => e.Id == PedidosCompraDiario.Id);//Obtenemos el IB que pasamos por parametros
                // With no match, control falls to the final return: Estado keeps ObjGlobal's
                // default and nothing is serialized.
                if (dto != null)//Si el IB existe
                {//Obtenemos todos los datos anteriores
                    retorno.Estado = true;
                    retorno.Serializa(dto);//Y lo devolvemos serializado
                    return retorno;
                }

            }
            catch (Exception exc)
            {//Si algo falla tenemos un control de errores que controla si falla una y con el innerException, varios


                retorno.Estado = false;
                retorno.Mensaje = exc.Message;
                // The inner exception's message is appended after a carriage return; deeper inner
                // exceptions are not read.
                retorno.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                retorno.AddException(exc);
                return retorno;
            }
            return retorno;


        }
        #endregion
    }
}
