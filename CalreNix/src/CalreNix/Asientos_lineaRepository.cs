/*
 * Stores and queries accounting entry lines (Asientos_linea) through Entity Framework. It loads
 * lines with their related data, saves a line and an optional counterpart in one transaction while
 * renumbering the lines after it, and works out account balances from a stored Saldo value, raw
 * SQL or grouped sums. It also totals line amounts for account patterns and answers paged,
 * text-filtered and ObjGlobal-serialized lookups. Most methods share the lazily built `db`
 * context, which is created from `variablesConexion`. The constructor must set `variablesConexion`
 * before `db` is first read. `GetById` uses the base class's ObjectSet instead.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.Entity.Validation;


namespace CalreNix
{
    public class Asientos_lineaRepository : Repository<Asientos_linea>
    {
        /// <summary>
        /// Backing field for `dataManager`. Every read of that property replaces it with a new
        /// DataManager built from `variablesConexion`.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context, created on the first read of `db` and reused after that unless it is
        /// replaced through the setter.
        /// </summary>
        private Entities _db;


        /// <summary>
        /// Loads one line with its header, both account navigations, its distribution records and
        /// each record's distribution code. SingleOrDefault returns null when no id matches and
        /// throws if more than one row matches.
        /// </summary>
        public Asientos_linea Asientos_Linea_GetByIdIncludesTotal(Guid id)
        {
            return db.Asientos_linea.Include("Asientos_cabecera").Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1")
                           .Include("Asientos_reparto").Include("Asientos_reparto.Asientos_codigos_reparto").SingleOrDefault(e => e.id == id);
        }
        /// <summary>
        /// Returns the signed total of lines whose debit or credit account has
        /// Prevision_cobros_pagos = 1 and whose header date is not after the normalized fechaHasta.
        /// For example, a debit line of 100 and a credit line of 30 give 70.
        /// </summary>
        public decimal? Asientos_Linea_GetSaldoBancosHastaFecha(DateTime fechaHasta)
        {
            fechaHasta = fechaHasta.FechaConHoraMaxima();
            // A line with fk_cuenta_debe set counts as positive and any other line as negative.
            // The LEFT joins let a line that has only one side filled still match through that
            // side's account.
            string SSQL = @"SELECT SUM(CASE WHEN fk_cuenta_debe IS NOT NULL THEN importe ELSE -importe END) as Saldo 
                    FROM Asientos_linea A 
                    INNER JOIN Asientos_cabecera AC
	                ON AC.id=A.fk_asientos_cabecera
                    LEFT OUTER JOIN Asientos_cuentas_contables CCD 
                    ON A.fk_cuenta_debe=ccd.Codigo
                    LEFT OUTER JOIN Asientos_cuentas_contables  CCH 
                    ON A.fk_cuenta_haber=CCH.Codigo
                    WHERE (CCD.Prevision_cobros_pagos=1 OR CCH.Prevision_cobros_pagos=1) 
                    AND AC.fecha<=@fechaHasta";
            // SUM over no rows yields NULL, so FirstOrDefault gives null. GetValueOrDefault then
            // turns that into 0, so callers get 0 rather than null.
            decimal? saldo = db.ExecuteStoreQuery<decimal?>(SSQL, new SqlParameter("@fechaHasta", fechaHasta.FechaConHoraMaxima())).FirstOrDefault();
            return saldo.GetValueOrDefault();
        }
        /// <summary>
        /// Saves `linea`, and `Contrapartida` when it is not null, then shifts the header's later
        /// line numbers to make room, all in one SaveChanges. It returns a ClsEstado with Estado
        /// true on success. On failure it returns Estado false with the error text instead of
        /// throwing.
        /// </summary>
        public ClsEstado<Asientos_linea> Asientos_linea_Update_Contrapartida(Asientos_linea linea, Asientos_linea Contrapartida)
        {
            ClsEstado<Asientos_linea> result = new ClsEstado<Asientos_linea>();
            // SaveChanges enlists in this scope. If Complete is not reached, disposing the scope
            // rolls back every write made here.
            using (TransactionScope tran = new TransactionScope())
            {

                try
                {
                    var hasContra = Contrapartida != null;
                    if (linea.ChangeTracker.State == ObjectState.Added && linea.Num_linea == 0)
                        getNumLinea(db, linea);
                    //Actualización de la línea asiento destino
                    db.Asientos_linea.ApplyChanges(linea);

                    if (Contrapartida != null)
                    {
                        if (Contrapartida.ChangeTracker.State == ObjectState.Added)
                            Contrapartida.Num_linea = linea.Num_linea + 1;
                        db.Asientos_linea.ApplyChanges(Contrapartida);
                    }

                    var cab = getCabecera(db, linea.fk_asientos_cabecera) ?? linea.Asientos_cabecera;
                    var cuenta = !string.IsNullOrEmpty(linea.fk_cuenta_debe) ? linea.fk_cuenta_debe : linea.fk_cuenta_haber;
                    // Returns the header's other lines that must move up because one of them
                    // already holds linea's number. They are applied to the context next, so the
                    // single SaveChanges writes them with the line.
                    var updateAsientos = updateAsientosNumeroLinea(db, linea, hasContra);

                    foreach (var item in updateAsientos)
                    {
                        db.Asientos_linea.ApplyChanges(item);
                    }
                    db.SaveChanges();

                    // Complete runs only after SaveChanges succeeded. AcceptAllChanges then clears
                    // the tracked change state so the saved entities count as unchanged.
                    tran.Complete();
                    result.Estado = true;
                    result.Mensaje = "Actualizado correctamente";
                    db.AcceptAllChanges();

                    return result;
                }
                catch (Exception e)
                {
                    // The message joins the outer and inner exception texts with "\r", and the
                    // exception is attached. Because Complete was never called, the scope rolls
                    // the work back when it is disposed.
                    result.Estado = false;
                    result.Mensaje = e.Message;
                    result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    result.AddException(e);
                    return result;
                }

            }
        }

        List<Asientos_linea> updateAsientosNumeroLinea(Entities db, Asientos_linea l, bool hasContra)
        {
            var asientos = db.Asientos_linea.Where(x => x.fk_asientos_cabecera == l.fk_asientos_cabecera && x.Num_linea >= l.Num_linea && x.id != l.id);
            var listActualizados = new List<Asientos_linea>();

            if (asientos.Any(x => x.Num_linea == l.Num_linea && x.id != l.id))
            {
                var plus = hasContra ? l.Num_linea + 2 : l.Num_linea + 1;
                // Ordering by the old number keeps the lines' relative order after the shift.
                var asientos2UptNum = asientos.Where(x => x.id != l.id && x.Num_linea >= l.Num_linea).OrderBy(x => x.Num_linea);

                if (asientos2UptNum.Any())
                {
                    foreach (var item in asientos2UptNum)
                    {
                        item.Num_linea = plus;
                        plus++;
                        listActualizados.Add(item);
                    }
                }
            }

            return listActualizados;
        }

        /// <summary>
        /// Loads the header through a header repository built on the same context, using the
        /// Variables of a freshly built DataManager.
        /// </summary>
        Asientos_cabecera getCabecera(Entities db, Guid idCab)
        {
            var cabRepo = new Asientos_cabeceraRepository(db, dataManager.Variables);
            return cabRepo.GetByIdIncludes(idCab);
        }

        public void GetNumLineasSaldo(Asientos_cabecera c, bool isNewCabecera)
        {
            if (isNewCabecera)
            {
                var num = 1;
                foreach (var item in c.Asientos_linea.OrderBy(x => x.fk_cuenta_debe))
                {
                    item.Num_linea = num;
                    num++;
                }

            }
        }

        /// <summary>
        /// Gives the line the header's highest Num_linea plus one. The Any check makes a header
        /// with no lines yield 1 instead of reaching Max over an empty set.
        /// </summary>
        private void getNumLinea(Entities db, Asientos_linea linea)
        {
            var Num_lineaMax = db.Asientos_linea.Any(x => x.fk_asientos_cabecera == linea.fk_asientos_cabecera) ? db.Asientos_linea.Where(x => x.fk_asientos_cabecera == linea.fk_asientos_cabecera).Max(x => x.Num_linea) : 0;
            linea.Num_linea = Num_lineaMax + 1;
        }


        /// <summary>
        /// Returns the view rows of one account whose header date is between desde and hasta
        /// inclusive, ordered by date, entry number and line. saldoAnterior is the Saldo of the
        /// last line before desde in that same order. saldoActual is the Saldo of the account's
        /// latest line overall. Both are 0 when no such line exists.
        /// </summary>
        public List<V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, DateTime desde, DateTime hasta)
        {
            try
            {
                List<V_AsientosCabecera> lista = db.V_AsientosCabecera.Where(x => x.codigoCuenta == codigoCuenta && x.fecha_cabecera >= desde && x.fecha_cabecera <= hasta).OrderBy(x => x.fecha_cabecera).ThenBy(x => x.numero_asiento).ThenBy(x => x.Num_linea).ToList();

                //Buscamos cuales son los asientos_lineas que tienen a esta cuenta contable, y cuya fecha de asiento cabecera
                //es menor que la fecha de filtro
                if (desde != DateTime.MinValue)
                {
                    //Buscamos si existe ese registro para que no saque errores futuros
                    if (db.Asientos_linea.Include("Asientos_cabecera").Any(x => x.Asientos_cabecera.fecha < desde && (x.fk_cuenta_haber == codigoCuenta || x.fk_cuenta_debe == codigoCuenta)))
                    {
                        // Both account sides count. The date, entry number and line ordering makes
                        // Last() the most recent line before desde, and the Any check above keeps
                        // Last from running on an empty list.
                        List<decimal> listaSaldos = db.Asientos_linea.Include("Asientos_cabecera").Where(x => x.Asientos_cabecera.fecha < desde && (x.fk_cuenta_haber == codigoCuenta || x.fk_cuenta_debe == codigoCuenta)).OrderBy(x => x.Asientos_cabecera.fecha).ThenBy(x => x.Asientos_cabecera.numero_asiento).ThenBy(x => x.Num_linea).Select(x => x.Saldo).ToList();
                        saldoAnterior = listaSaldos.Last();
                    }
                    else saldoAnterior = 0; //Es su 1º movimiento
                }
                else saldoAnterior = 0;//Es su 1º movimiento

                //Buscamos el saldo final
                saldoActual = getSaldoActual(db, codigoCuenta);
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one balance row per account and description from the view. Debit and credit are
        /// summed over the detail period, and the accumulated totals are then merged in. Only
        /// accounts that have movements in the detail period are returned. Accounts that appear
        /// only in the accumulated period are left out.
        /// </summary>
        public List<LineaBalance> Asientos_Lineas_GetBalance(DateTime fechaInicioDetalle, DateTime fechaFinDetalle, DateTime fechaInicioAcumulado, DateTime fechaFinAcumulado)
        {
            try
            {
                var totalDetalle = db.V_AsientosCabecera
                                    .Where(x => x.fecha_cabecera >= fechaInicioDetalle && x.fecha_cabecera <= fechaFinDetalle);
                // Grouping runs in the database. The LineaBalance rows are built in memory after
                // ToList, and a null importe counts as 0. One code under two descriptions gives
                // two separate rows.
                var listDetalleTotal = totalDetalle.Select(x => new
                {
                    x.codigoCuenta,
                    x.descCuenta,
                    x.importe_debe,
                    x.importe_haber,
                    x.fecha_cabecera
                }).GroupBy(x => new
                {
                    x.codigoCuenta,
                    x.descCuenta
                }).ToList().Select(x => new LineaBalance
                {
                    CodigoCuenta = x.Key.codigoCuenta,
                    DescCuenta = x.Key.descCuenta,
                    ImporteDebeDetalle = x.Sum(y => y.importe_debe ?? 0),
                    ImporteHaberDetalle = x.Sum(y => y.importe_haber ?? 0),
                    FechaInicio = x.Min(y => y.fecha_cabecera),
                    FechaFin = x.Max(y => y.fecha_cabecera)
                }).ToList();

                var totalAcumulado = db.V_AsientosCabecera
                                    .Where(x => x.fecha_cabecera >= fechaInicioAcumulado && x.fecha_cabecera <= fechaFinAcumulado);
                var listAcumuladoTotal = totalAcumulado.Select(x => new
                {
                    x.codigoCuenta,
                    x.descCuenta,
                    x.importe_debe,
                    x.importe_haber,
                    x.fecha_cabecera
                }).GroupBy(x => new
                {
                    x.codigoCuenta,
                    x.descCuenta
                })
                    .ToList().Select(x => new LineaBalance
                    {
                        CodigoCuenta = x.Key.codigoCuenta,
                        DescCuenta = x.Key.descCuenta,
                        ImporteDebeAcumulado = x.Sum(y => y.importe_debe ?? 0),
                        ImporteHaberAcumulado = x.Sum(y => y.importe_haber ?? 0),
                        FechaInicio = x.Min(y => y.fecha_cabecera),
                        FechaFin = x.Max(y => y.fecha_cabecera)
                    }).ToList();

                // Fills SaldoActual and the accumulated totals into listDetalleTotal in place,
                // which is the list that is returned.
                getListBalance(db, listDetalleTotal, listAcumuladoTotal);

                return listDetalleTotal;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// For each detail row, sets SaldoActual by querying the account's latest line. It then
        /// copies the accumulated debit and credit from the first accumulated row with the same
        /// code. With no match, the accumulated fields keep their default values.
        /// </summary>
        void getListBalance(Entities db, List<LineaBalance> listDetalleTotal, List<LineaBalance> listAcumuladoTotal)
        {
            foreach (var l in listDetalleTotal)
            {
                l.SaldoActual = getSaldoActual(db, l.CodigoCuenta);
                if (listAcumuladoTotal.Any(x => x.CodigoCuenta == l.CodigoCuenta))
                {
                    var reg = listAcumuladoTotal.FirstOrDefault(x => x.CodigoCuenta == l.CodigoCuenta);
                    l.ImporteHaberAcumulado = reg.ImporteHaberAcumulado;
                    l.ImporteDebeAcumulado = reg.ImporteDebeAcumulado;
                }
            }
        }

        /// <summary>
        /// Returns the Saldo of the account's most recent line across all dates, ordered by header
        /// date, entry number and line number, or 0 when no line uses the account on either side.
        /// </summary>
        decimal getSaldoActual(Entities db, string codigoCuenta)
        {
            if (db.Asientos_linea.Include("Asientos_cabecera").Any(x => x.fk_cuenta_haber == codigoCuenta || x.fk_cuenta_debe == codigoCuenta))
            {
                var lista = db.Asientos_linea.Include("Asientos_cabecera").Where(x => x.fk_cuenta_haber == codigoCuenta || x.fk_cuenta_debe == codigoCuenta).OrderBy(x => x.Asientos_cabecera.fecha).ThenBy(x => x.Asientos_cabecera.numero_asiento).ThenBy(x => x.Num_linea).Select(x => x.Saldo).ToList();
                //qty = el ultimo
                return lista.Last();
            }
            else return 0;//Es su 1º movimiento
        }




        /// <summary>
        /// Type 'S' returns the credit total minus the debit total. For example, credit 500 and
        /// debit 200 give "300". 'D' or 'H' returns that side alone, and any other type gives "0".
        /// The result is a decimal turned into text with ToString.
        /// </summary>
        public string GetValoresAsientos(string sqlOperacion, char tipo, DateTime fechaInicio, DateTime fechaFin, short? codigoReparto)
        {
            if (tipo == 'S')
            {
                var consultaHaber = GetConsultaAsientos(sqlOperacion, 'H', fechaInicio, fechaFin, codigoReparto);
                var consultaDebe = GetConsultaAsientos(sqlOperacion, 'D', fechaInicio, fechaFin, codigoReparto);
                decimal totalFinal = consultaHaber - consultaDebe;
                return totalFinal.ToString();
            }
            else
            {
                var consultaFinal = GetConsultaAsientos(sqlOperacion, tipo, fechaInicio, fechaFin, codigoReparto);
                return consultaFinal.ToString();
            }


        }

        /// <summary>
        /// sqlOperacion is a LIKE pattern applied to the debit or credit account through an Entity
        /// SQL predicate. For example, "57%" matches every account starting with 57. Lines are also
        /// limited to header dates between fechaInicio and fechaFin inclusive. Without
        /// codigoReparto the line amounts are summed. With it, the amounts of the lines'
        /// distribution records with that code are summed instead.
        /// </summary>
        public decimal GetConsultaAsientos(string sqlOperacion, char tipo, DateTime fechaInicio, DateTime fechaFin, short? codigoReparto)
        {
            string like = string.Empty;
            switch (tipo)
            {
                case 'D':
                    like = "it.fk_cuenta_debe like @sqlOperacion";
                    break;
                case 'H':
                    like = "it.fk_cuenta_haber like @sqlOperacion";
                    break;
                default:
                    // Any other type returns 0 without querying.
                    return 0;
            }
            var lin = db.Asientos_linea.Where(like, new ObjectParameter("sqlOperacion", sqlOperacion)).Where(x => x.Asientos_cabecera.fecha >= fechaInicio && x.Asientos_cabecera.fecha <= fechaFin);
            if (codigoReparto == null)
            {
                // The Any check makes a query with no matches return 0 instead of summing over no
                // rows.
                if (lin != null && lin.Any())
                {
                    return lin.Sum(x => x.importe);
                }
                else return 0;
            }
            else
            {
                // The matching distribution records are loaded into memory and then summed there.
                var repartos = lin.SelectMany(x => x.Asientos_reparto).Where(x => (int)x.fk_codigo_reparto == codigoReparto).ToList();
                if (repartos != null && repartos.Count > 0)
                {
                    return repartos.Sum(x => x.importe);
                }
                else return 0;
            }

        }

        /// <summary>
        /// Holds the connection data used to build `db`. The constructor replaces this default
        /// instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The given context goes to the base class, which backs ObjectSet. `db` is a separate
        /// Entities context built from aux unless it is assigned later.
        /// </summary>
        public Asientos_lineaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates the context on first read from CadenaConexio and reuses it. The setter lets a
        /// caller share an existing context.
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
        /// <summary>
        /// Each read builds and stores a new DataManager, so state held by a previous instance is
        /// not kept.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads through the base ObjectSet with no related data loaded. Null means not found.
        /// </summary>
        public Asientos_linea GetById(Guid id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }
        /// <summary>
        /// True when one row has the id. SingleOrDefault throws if the id matches more than one
        /// row.
        /// </summary>
        public Boolean Existe(Guid id)
        {
            return db.Asientos_linea.SingleOrDefault(e => e.id == id) == null ? false : true;
        }
        /// <summary>
        /// Loads one line with both accounts, currency, distributions, header and due dates.
        /// </summary>
        public Asientos_linea GetByIdIncludes(Guid id)
        {

            return db.Asientos_linea.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Divisa").Include("Asientos_reparto").Include("Asientos_cabecera").Include("cartera_vencimientos").SingleOrDefault(e => e.id == id);
        }
        #region ObjGlobal
        /// <summary>
        /// Crud ObjGlobal 
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // Reads the id from the serialized line and loads it with the same related data as
            // GetByIdIncludes. A found line is returned serialized with Estado true. When nothing
            // matches, an empty ObjGlobal with default state is returned. An exception gives
            // Estado false with the outer and inner messages.
            ObjGlobal result = new ObjGlobal();
            try
            {
                Asientos_linea auxObj = obj.DeSerializa<Asientos_linea>();
                var auxRes = db.Asientos_linea.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Divisa").Include("Asientos_reparto").Include("Asientos_cabecera").Include("cartera_vencimientos").SingleOrDefault(e => e.id == auxObj.id);
                if (auxRes != null)
                {
                    result.Estado = true;
                    result.Serializa<Asientos_linea>(auxRes);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Builds an Entity SQL filter and returns how many pages of TAMAÑO_PAG rows it yields.
        /// sqlWhere is matched as a substring against many columns cast to text, joined with ||,
        /// which is OR here. sqlAnd is prefixed with "it." and combined with AND. With neither,
        /// every row counts.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the text in % makes LIKE match it anywhere in a column.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.id AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asientos_cabecera AS System.String) LIKE @filtro";
                    where += "  ||  it.fk_cuenta_debe LIKE @filtro";
                    where += "  ||  it.fk_cuenta_haber LIKE @filtro";
                    where += "  ||  it.concepto LIKE @filtro";
                    where += "  ||  it.serie LIKE @filtro";
                    where += "  ||  CAST( it.num_documento AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_divisa AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asiento_contra_auto AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asiento_contra_manual AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.id_punteo AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_tipo_documentacion AS System.String) LIKE @filtro";
                    where += "  ||  it.SerieTipoDoc LIKE @filtro";
                    // Closes the brackets opened before the OR list, so the result reads (it.cond
                    // AND (col LIKE … || …)).
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                var query = db.Asientos_linea.Where(where, parametros.ToArray()).Count();
                // Ceiling division. With a page size of 20, 40 rows give 2 pages and 45 rows give
                // 3.
                return (query % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? (query) / Globales.VariablesGlobales.TAMAÑO_PAG : (query) / Globales.VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of lines as a serialized list, using the same filter rules as
        /// GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.id AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asientos_cabecera AS System.String) LIKE @filtro";
                    where += "  ||  it.fk_cuenta_debe LIKE @filtro";
                    where += "  ||  it.fk_cuenta_haber LIKE @filtro";
                    where += "  ||  it.concepto LIKE @filtro";
                    where += "  ||  it.serie LIKE @filtro";
                    where += "  ||  CAST( it.num_documento AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_divisa AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asiento_contra_auto AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_asiento_contra_manual AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.id_punteo AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Num_linea AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.fk_tipo_documentacion AS System.String) LIKE @filtro";
                    where += "  ||  it.SerieTipoDoc LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                // Ordering by id keeps pages stable between calls. Skip(size × nPag) makes nPag
                // zero-based, so page 0 holds the first TAMAÑO_PAG rows.
                var query = db.Asientos_linea.Where(where, parametros.ToArray()).OrderBy("it.id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal listaRes = new ObjGlobal();
                listaRes.Serializa<List<Asientos_linea>>(query.ToList());
                return listaRes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the id from the serialized line and checks it with Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Asientos_linea obj = aux.DeSerializa<Asientos_linea>();
            return Existe(obj.id);
        }

        /// <summary>
        /// Same flow as GetByIdIncludesGlobal, but no related data is loaded and FirstOrDefault is
        /// used, so duplicate ids do not throw.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Asientos_linea Asientos_linea = obj.DeSerializa<Asientos_linea>();
                var registro = db.Asientos_linea.FirstOrDefault(e => e.id == Asientos_linea.id);
                if (registro != null)
                {
                    result.Estado = true;
                    result.Serializa<Asientos_linea>(registro);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            return result;
        }
        #endregion
    }

}
