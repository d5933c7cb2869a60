/*
 * Reads, pages, deletes and updates accounting entry headers (Asientos_cabecera) through an
 * Entities context, and returns most results inside ObjGlobal envelopes that carry Estado, Mensaje
 * and a serialized payload. The context is created once from the connection string in
 * variablesConexion and then reused by every query on the same repository instance. Delete first
 * checks the entry against the closing date supplied by a DataManager. Update writes the header,
 * stamps an optional cash closing, and then updates wallet and fixed-asset movement rows so they
 * point at the entry, all inside one TransactionScope. The file also has paged Entity SQL searches
 * and account balance reads and recalculations over Asientos_linea.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Entity;

using static Globales.Extensores;
using BelteFen;
using static Globales.VariablesGlobales;
using System.Data.Objects;
using Globales.ClasesGlobales;
using Globales.ClasesGlobales.Asientos;
using System.Runtime.Versioning;


namespace CalreNix
{
    /// <summary>
    /// Most members query through the db property rather than the context passed to the base class;
    /// only GetById uses the base ObjectSet.
    /// </summary>
    public class Asientos_cabeceraRepository : Repository<Asientos_cabecera>
    {
        /// <summary>
        /// The constructor replaces this default instance; it supplies the connection string
        /// (CadenaConexio) and the user name (UsuarioApp) written into contabilization stamps.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class only; db below opens its own Entities from
        /// variablesConexion, so two contexts can exist per repository.
        /// </summary>
        public Asientos_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;

        }
        /// <summary>
        /// Overwritten on every read of the dataManager property.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing cache for db; once set, the same context and its tracked entities serve every
        /// later call.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Takes the highest numero_asiento across all exercises and adds one; with no rows
        /// FirstOrDefault yields 0, which maps to 1. Example: max 57 returns 58. The result is
        /// boxed as object, so callers convert it (Update uses ToInt).
        /// </summary>
        public override object GetNumeroLibre()
        {
            var numeroLibre = db.Asientos_cabecera.OrderByDescending(x => x.numero_asiento).Select(z => z.numero_asiento).FirstOrDefault();
            return numeroLibre == 0 ? 1 : numeroLibre + 1;

        }


        /// <summary>
        /// Searches numbers across all exercises; SingleOrDefault throws if more than one header
        /// has the same number.
        /// </summary>
        public bool Existe(long numeroAsiento)
        {
            return db.Asientos_cabecera.SingleOrDefault(e => e.numero_asiento == numeroAsiento) != null;
        }

        #region GET
        #endregion



        #region DELETE
        /// <summary>
        /// Unwraps the serialized header and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            var asiento = obj.DeSerializa<Asientos_cabecera>();

            return Delete(asiento);


        }
        /// <summary>
        /// Only the id of obj is used for the lookup and the delete; obj is echoed back in every
        /// envelope. The date lookup is outside the try, so an unknown id throws to the caller
        /// instead of returning an envelope.
        /// </summary>
        public ObjGlobal Delete(Asientos_cabecera obj)
        {
            ObjGlobal respuesta = new ObjGlobal();

            // Each read of dataManager builds a new DataManager from variablesConexion.
            DateTime fechaCierreAsientos = dataManager.Parametros_Get_Cierre_asientos();
            DateTime? d = db.Asientos_cabecera.First(x => x.id == obj.id).fecha;

            // The stored date, not the one in obj, is compared. A null date makes the lifted
            // comparison false, so such entries are not blocked by the closing date.
            if (d <= fechaCierreAsientos)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", d, fechaCierreAsientos);
                respuesta.Serializa(obj);
                return respuesta;
            }

            // If Complete is not reached, disposing the scope rolls back everything done inside
            // it.
            using (var scope = new TransactionScope())
            {

                try
                {




                    //El asiento cabecera + líneas + repartos se eliminan en cascada al eliminar la cabecera
                    //Además los movimientos de cartera, y los cierres de caja
                    db.ExecuteStoreCommand("DELETE FROM Asientos_cabecera WHERE Id='" + obj.id.ToString() + "'");


                    // The delete is sent straight to the store, so SaveChanges only flushes
                    // whatever other changes the cached context is tracking.
                    db.SaveChanges();
                    scope.Complete();


                    respuesta.Estado = true;
                    respuesta.Mensaje = "Asiento eliminado correctamente";
                    respuesta.Serializa(obj);

                    return respuesta;

                }
                catch (Exception exception)
                {
                    // The envelope returns the exception message, plus the inner message after a
                    // carriage return when there is one, and the exception itself.
                    respuesta.Estado = false;
                    respuesta.Mensaje = exception.Message;


                    respuesta.Mensaje += exception.InnerException != null && exception.InnerException.Message != null
                        ? "\r" + exception.InnerException.Message
                        : string.Empty;

                    respuesta.AddException(exception);
                    respuesta.Serializa(obj);
                    return respuesta;
                }
            }


        }

        #endregion

        #region UPDATE
        /// <summary>
        /// Unwraps the serialized header and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Asientos_cabecera>();
            return Update(obj);
        }
        /// <summary>
        /// Steps are ordered: renumber new entries, apply header and closing changes, save, then
        /// run raw updates that reference obj.id, and complete the scope only after all of them
        /// succeed.
        /// </summary>
        public ObjGlobal Update(Asientos_cabecera obj)
        {



            ObjGlobal respuesta = new ObjGlobal();

            using (var scope = new TransactionScope())
            {

                try
                {
                    //el numero de asiento tiene que ser único > modificarlo si ya existe
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        // Only entries in the Added state are renumbered. A clash anywhere (not
                        // only in the same exercise) replaces the number with the global max plus
                        // one: if 12 is taken and the max is 40, the entry becomes 41.
                        if (db.Asientos_cabecera.Any(x => x.numero_asiento == obj.numero_asiento))
                        {
                            obj.numero_asiento = GetNumeroLibre().ToInt();
                        }
                    }

                    // Attaches the self-tracking header graph with its recorded states; nothing is
                    // written until SaveChanges.
                    db.Asientos_cabecera.ApplyChanges(obj);

                    //Cerrar un cierre
                    if (obj.Aux_id_cierre_a_updatear != null)
                    {
                        // Closes a cash closing by stamping the contabilization time, the current
                        // user and this entry's id.
                        var cierre = db.Cierres_caja.FirstOrDefault(x => x.Id == obj.Aux_id_cierre_a_updatear);

                        if (cierre != null)
                        {
                            cierre.Fecha_hora_contabilizacion = DateTime.Now;
                            cierre.Usuario_Contabilizacion = variablesConexion.UsuarioApp;

                            cierre.Fk_asiento_contabilizacion = obj.id;
                        }

                        db.Cierres_caja.ApplyChanges(cierre);

                    }
                    // Header and closing are saved before the raw updates below, so those updates
                    // run after the entry row exists, within the same scope.
                    db.SaveChanges();

                    // Each wallet movement id is updated with its own statement; the {0}..{3}
                    // placeholders become store parameters, and a null user is written as an empty
                    // string.
                    if (obj.Aux_lista_ids_monedero != null && obj.Aux_lista_ids_monedero.Any())
                    {
                        foreach (var item in obj.Aux_lista_ids_monedero)
                        {
                            #region Actualizar movimientos de la cuenta monedero

                            var sql = "update Movs_monedero set Fecha_hora_contabilizacion={0}, Usuario_contabilizacion={1}, Fk_asiento_contabilizacion={2} where id={3}";
                            db.ExecuteStoreCommand(sql, DateTime.Now, variablesConexion.UsuarioApp ?? string.Empty, obj.id, item);
                            #endregion
                        }
                    }

                    // Runs only when the flag is set; Aux_listaIds must then be non-null because
                    // Any() is called on it.
                    if (obj.UpdatearIdAsientoEnMovInmovilizado && obj.Aux_listaIds.Any())
                    {
                        foreach (var item in obj.Aux_listaIds)
                        {
                            #region Actualizar movimientos de inmovilizado

                            var sql = "update Movs_inmovilizado set Fecha_contabilizacion={0}, Usuario_contabilizacion={1}, Fk_asiento_contabilizacion={2} where id={3}";
                            db.ExecuteStoreCommand(sql, DateTime.Now, variablesConexion.UsuarioApp ?? string.Empty, obj.id, item);
                            #endregion
                        }
                    }


                    // Complete is reached only when no step threw; any exception skips it and the
                    // scope rolls back on dispose.
                    respuesta.Estado = true;
                    scope.Complete();

                    respuesta.Mensaje = "Actualizado correctamente";

                    respuesta.Serializa(obj);
                    return respuesta;

                }
                catch (Exception exception)
                {
                    // Failure returns Estado false with the exception text and the exception
                    // attached, and it echoes obj back.
                    respuesta.Estado = false;
                    respuesta.Mensaje = exception.Message;

                    respuesta.Mensaje += exception.InnerException != null ? exception.Message + "\r" + exception.InnerException.Message : exception.Message;

                    respuesta.AddException(exception);
                    respuesta.Serializa(obj);

                    return respuesta;
                }
            }
        }
        #endregion

        /// <summary>
        /// Lazily creates the context from CadenaConexio on first use and caches it; the setter
        /// lets callers inject a different context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set { _db = value; }
        }

        /// <summary>
        /// The getter always builds a new DataManager and stores it, so a value assigned through
        /// the setter is replaced on the next read.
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
        /// Returns null when no header has this id; SingleOrDefault throws if several do.
        /// </summary>
        public Asientos_cabecera GetById(Guid id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        /// <summary>
        /// True when a header with this id exists; SingleOrDefault throws if several do.
        /// </summary>
        public bool Existe(Guid id)
        {
            return db.Asientos_cabecera.SingleOrDefault(e => e.id == id) != null;
        }

        /// <summary>
        /// Eager-loads the header's related headers, exercise, lines, cash closings and movements
        /// in one query; returns null when the id is absent.
        /// </summary>
        public Asientos_cabecera GetByIdIncludes(Guid id)
        {
            return db.Asientos_cabecera
            .Include("Asientos_cabecera1")
            .Include("Asientos_cabecera2")
            .Include("Asientos_ejercicio_contable")
            .Include("Asientos_linea")
            .Include("Cierres_caja")
            .Include("Movs_inmovilizado")
            .Include("Movs_monedero")
            .SingleOrDefault(e => e.id == id);
        }


        /// <summary>
        /// Same eager query as GetByIdIncludes, but wrapped in an envelope. When nothing matches,
        /// the new envelope is returned without setting Estado or a payload.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {



            ObjGlobal respuesta = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<Asientos_cabecera>();

                var retorno = db.Asientos_cabecera
                .Include("Asientos_cabecera1")
                .Include("Asientos_cabecera2")
                .Include("Asientos_ejercicio_contable")
                .Include("Asientos_linea")
                .Include("Cierres_caja")
                .Include("Movs_inmovilizado")
                .Include("Movs_monedero")
                .SingleOrDefault(e => e.id == auxObj.id);


                if (retorno != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(retorno);
                    return respuesta;
                }
            }
            catch (Exception exception)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = exception.Message;


                respuesta.Mensaje += exception.InnerException != null && exception.InnerException.Message != null
                    ? "\r" + exception.InnerException.Message
                    : string.Empty;

                respuesta.AddException(exception);
                return respuesta;
            }

            return respuesta;
        }



        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";

            try
            {


                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  CAST( it.id AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.fk_ejercicio_contable AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.observaciones LIKE @busqueda";
                    filtro += "  ||  CAST( it.numero_asiento AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Concepto LIKE @busqueda";
                    filtro += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_asiento_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Ejercicio_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero_asiento_origen AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro += "(it." + sqlAnd + ")";
                else
                    filtro = "1=1";

                // The search text is wrapped in % so LIKE matches it anywhere in each cast or text
                // column; without search text no parameter is passed.
                var parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                var totalResultados = db.Asientos_cabecera.Where(filtro, parametros).Count();
                // Ceiling division: with a page size of 20, 45 rows give 2 full pages and a
                // remainder of 5, so 3 pages; 0 rows give 0 pages.
                return totalResultados % TAMAÑO_PAG == 0 ? totalResultados / TAMAÑO_PAG : totalResultados / TAMAÑO_PAG + 1;

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Uses the same filter rules as GetWPages, so page counts and page contents agree for the
        /// same inputs.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  CAST( it.id AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.fk_ejercicio_contable AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.observaciones LIKE @busqueda";
                    filtro += "  ||  CAST( it.numero_asiento AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Concepto LIKE @busqueda";
                    filtro += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_asiento_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Ejercicio_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero_asiento_origen AS System.String) LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro += "(it." + sqlAnd + ")";
                else
                    filtro = "1=1";

                var parametros = string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[0]
                    : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                // nPag is zero-based. Ordering by id before Skip makes the pages stable: with a
                // page size of 20, nPag 2 skips 40 rows and returns rows 41 to 60.
                var lista = db.Asientos_cabecera.Where(filtro, parametros).OrderBy("it.id").Skip(TAMAÑO_PAG * nPag).Take(TAMAÑO_PAG);

                ObjGlobal respuesta = new ObjGlobal();
                respuesta.Serializa(lista.ToList());

                return respuesta;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Existence is checked by id only; other fields of the payload are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Asientos_cabecera>();
            return Existe(obj.id);
        }

        /// <summary>
        /// Looks up the header by id without related data; when none matches, the envelope is
        /// returned without setting Estado or a payload.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<Asientos_cabecera>();

                var retorno = db.Asientos_cabecera.FirstOrDefault(e => e.id == auxObj.id);

                if (retorno != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(retorno);
                    return respuesta;
                }
            }
            catch (Exception exception)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = exception.Message;


                respuesta.Mensaje += exception.InnerException != null && exception.InnerException.Message != null
                    ? "\r" + exception.InnerException.Message
                    : string.Empty;

                respuesta.AddException(exception);
                return respuesta;
            }

            return respuesta;
        }


        /// <summary>
        /// Obtener asientos cabeceras por codigo_asiento
        /// </summary>
        /// <param name="codigoEjercicio"></param>
        /// <param name="dataCabecera"></param>
        /// <param name="codigoAsiento"></param>
        /// <returns></returns>
        public Asientos_cabecera Asientos_cabecera_GetByAsiento(short codigoEjercicio, DateTime dataCabecera, decimal codigoAsiento)
        {
            // This setting stays on the cached context, so it also affects later queries made by
            // this instance. The match needs the exercise code, an exact fecha (time included) and
            // the number. When nothing matches, an empty new header is returned instead of null.
            db.ContextOptions.LazyLoadingEnabled = true;

            try
            {
                var obj = db.Asientos_cabecera
                        .Include("Asientos_linea")
                        .Include("Asientos_linea.Asientos_reparto")
                        .Include("Asientos_linea.Asientos_reparto.Asientos_codigos_reparto")
                        .FirstOrDefault(x => x.Asientos_ejercicio_contable.codigo == codigoEjercicio
                                            && x.fecha == dataCabecera
                                            && x.numero_asiento == codigoAsiento);

                if (obj == null)
                {
                    obj = new Asientos_cabecera();
                }

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Numbers restart per exercise: if the highest number in the exercise is 15, this returns
        /// 16. An exercise with no headers, or whose max is 0, returns 1.
        /// </summary>
        public int Asientos_cabeceraNextLastCodigoAsiento(short codigoEjercicio)
        {
            if (db.Asientos_cabecera.Any(x => x.fk_ejercicio_contable == codigoEjercicio))
            {
                var lista = db.Asientos_cabecera.Where(x => x.fk_ejercicio_contable == codigoEjercicio).Max(x => x.numero_asiento);

                if (lista != 0)
                {
                    return lista + 1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }

        }



        public List<Asientos_cabecera> Asientos_cabecera_GetExtracto(AsientosConsultaExtractoDTO dto)
        {
            try
            {

                // Only these two enum values add an integration filter; any other Tipo returns
                // integrated and pending headers alike.
                bool soloIntegrado = dto.Tipo == EstadoIntegracionAlraliaEnum.SoloIntegrados;
                bool noIntegrado = dto.Tipo == EstadoIntegracionAlraliaEnum.SoloPendientes;

                // The bounds compare the pair (fecha, numero_asiento) in order. With start (day A,
                // 5) and end (day B, 10), the result includes day A entries numbered 5 or more,
                // every entry strictly between the two dates, and day B entries numbered up to 10.
                // fecha is compared with its time part.
                var lista = db.Asientos_cabecera
                    .Include("Asientos_linea")
                    .Where(x => (x.fecha < dto.FechaFin || (x.fecha == dto.FechaFin && x.numero_asiento <= dto.AsientoFin))
                    && (x.fecha > dto.FechaInicio || (x.fecha == dto.FechaInicio && x.numero_asiento >= dto.AsientoInicio)));

                if (soloIntegrado) lista = lista.Where(x => (x.Fecha_integracion != null));
                if (noIntegrado) lista = lista.Where(x => (x.Fecha_integracion == null));


                return lista.ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads lines and their repartos, but not the reparto codes that
        /// Asientos_cabecera_GetByAsiento also includes.
        /// </summary>
        public Asientos_cabecera Asientos_cabecera_GetByIdIncludesLineasRepartos(Guid id)
        {
            return db.Asientos_cabecera.Include("Asientos_linea")
                .Include("Asientos_linea.Asientos_reparto")
                .SingleOrDefault(x => x.id == id);
        }



        /// <summary>
        /// Checks the number only within the given exercise, unlike Existe(long), which searches
        /// all exercises.
        /// </summary>
        public bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numAsiento)
        {
            try
            {
                return db.Asientos_cabecera.Any(x => x.fk_ejercicio_contable == codigoEjercicio
                                                    && x.numero_asiento == numAsiento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the stored Saldo of the newest line that uses the account on either side,
        /// ordered by date, entry number and line number, all descending. The date bound is the
        /// text Funciones.DTSqlServerHoraMax produces, placed into the query; the account code is
        /// sent as a parameter. No line, or a null Saldo, yields 0.
        /// </summary>
        public decimal GetSaldoCuenta(string codigoCuenta, DateTime fechaHasta)
        {
            var query = string.Format(@"SELECT TOP 1 LL.Saldo
                                FROM Asientos_linea LL
                                INNER JOIN Asientos_cabecera AA
                                ON AA.id = LL.fk_asientos_cabecera
                                WHERE AA.fecha <= {0}
                                AND (LL.fk_cuenta_haber = @codigoCuenta OR LL.fk_cuenta_debe = @codigoCuenta)
                                ORDER BY AA.fecha DESC, AA.numero_asiento DESC, LL.Num_linea DESC", Funciones.DTSqlServerHoraMax(fechaHasta));

            return db.ExecuteStoreQuery<decimal?>(query, new SqlParameter("@codigoCuenta", codigoCuenta ?? string.Empty)).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// DateTime.MaxValue as the bound means the latest line of the account overall.
        /// </summary>
        public decimal GetSaldoCuenta(string codigoCuenta)
        {
            return GetSaldoCuenta(codigoCuenta, DateTime.MaxValue);
        }

        /// <summary>
        /// Success is taken only when the command reports -1, which SQL Server returns when no row
        /// count is reported. Any reported count is treated as failure, with a message naming the
        /// account.
        /// </summary>
        public ObjGlobal RecalculaSaldoCuenta(string Cuenta)
        {
            ObjGlobal respuesta = new ObjGlobal();
            bool resultado = db.ExecuteStoreCommand("EXEC sp_ResaldaCuenta  @Cuenta = @valorCuenta", new SqlParameter("@valorCuenta", Cuenta ?? string.Empty)) == -1 ? true : false;

            if (resultado == true)
            {
                respuesta.Estado = true;
            }
            else
            {
                respuesta.Estado = false;
                respuesta.Mensaje = "Error al recalcular el saldo de la cuenta " + Cuenta;
            }

            return respuesta;
        }

        public ObjGlobal RecalculaSaldoCuenta()
        {
            ObjGlobal respuesta = new ObjGlobal();
            respuesta.Estado = true;

            // Gathers each distinct account code from the lines; ISNULL takes the debe account
            // first, so a line with both sides set adds only its debe account.
            var resultado = db.ExecuteStoreQuery<string>("SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) FROM Asientos_linea GROUP BY ISNULL(fk_cuenta_debe, fk_cuenta_haber)").ToList();

            // Recalculation continues past failures: Estado ends false if any account fails, and
            // each failure message is appended followed by a newline.
            foreach (var item in resultado)
            {
                var auxRespuesta = RecalculaSaldoCuenta(item);

                if (!auxRespuesta.Estado)
                {
                    respuesta.Estado = false;
                    respuesta.Mensaje = respuesta.Mensaje + auxRespuesta.Mensaje + Environment.NewLine;
                }
            }

            return respuesta;
        }




    }
}
