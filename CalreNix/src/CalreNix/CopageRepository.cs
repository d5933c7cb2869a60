/*
 * Stores copage documents: a header, lines marked "E" or "S", and a movement for each line. Writes
 * go through the lazily built db context, and bulk or raw SQL goes through a DataManager. Callers
 * run ValidaObjeto before Update. Update stamps the user and date for the current Estado,
 * renumbers a new copage whose number is taken, and rebuilds lot data for each entry article and
 * lot. It derives weighted variety and vintage proportions from the exit lines, writes virtual
 * lots for flagged exit articles, audits edits to a copage already in Estado 2, and commits once
 * under a TransactionScope. Deleting uses raw SQL in a fixed order and writes a JSON audit
 * snapshot.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using Mapster;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Transactions;

    /// <summary>
    /// Repository for Copage. The base class receives the ObjectContext passed to the constructor,
    /// while nearly every query here goes through the separate db property built from
    /// variablesConexion.
    /// </summary>
    public class CopageRepository : Repository<Copage>
    {
        #region Variables
        /// <summary>
        /// Holds the connection string used to build db and DataManager, and the application user
        /// written into the user stamps and audit rows. The constructor replaces the default
        /// instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        #endregion
        #region Constructor

        /// <summary>
        /// Stores the service variables after the base constructor runs. The db context is not
        /// created here; it is built on first access.
        /// </summary>
        public CopageRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            //Contexto
            variablesConexion = aux;
        }
        #endregion
        #region AccessingData

        /// <summary>
        /// Built from CadenaConexio on first read and then reused, so all methods in one call share
        /// a single change tracker. The setter, and ValidaObjeto's reassignment, swap in another
        /// context for every later read.
        /// </summary>
        public Entities db { get { return (_db != null) ? _db : (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }
        private Entities _db;


        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so the getter never returns an instance assigned through the setter.
        /// </summary>
        public DataManager dataManager { get { return (_dataManager = new DataManager(variablesConexion)); } set { _dataManager = value; } }
        public DataManager _dataManager;

        /// <summary>
        /// Appends one line and its movement to an existing copage found by Serie and Numero. If
        /// the DTO asks, it also sets Estado 2, then saves through Update(Copage), which runs the
        /// lot, audit and transaction logic. Rule failures come back with Estado false and their
        /// messages. Any exception, including a copage that does not exist, ends in the catch and
        /// returns only its message.
        /// </summary>
        public Globales.ObjGlobal Marcajes_GuardarOperacionCopage(DTO_Copage_alimentar_procesar_operacion dto)
        {

            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The lines are included so that their count is the stored count when the new
                // Numero_linea is derived below.
                var cop = db.Copages.Include("Copages_lineas").FirstOrDefault(x => x.Fk_serie == dto.Serie && x.Numero == dto.Numero);
                var almacen = db.Almacenes.FirstOrDefault(x => x.Codigo == (dto.Almacen));
                // An unknown warehouse code passes this check. Only a warehouse that exists and
                // has Bloqueado true is rejected here.
                if (almacen != null && almacen.Bloqueado.GetValueOrDefault())
                {
                    resultado.Estado = false;
                    resultado.LiteralList.AddError("El almacén " + almacen.Codigo + " - " + almacen.Descripcion + " está BLOQUEADO.");
                    return resultado;
                }
                // Checks the warehouse against the copage's centre. A null warehouse code is sent
                // as an empty string, paired with the document text for this copage.
                var listErrores = dataManager.ValidaAlmacenesDelCentro(db, cop.Fk_centro, new[] { (dto.Almacen ?? "", $"Copage {dto.Serie}/{dto.Numero}") });
                if (listErrores.Any())
                {
                    resultado.Estado = false;
                    // Errors are returned twice, joined by carriage returns in Mensaje and one by
                    // one in LiteralList.
                    resultado.Mensaje = string.Join("\r", listErrores);
                    foreach (var item in listErrores) { resultado.LiteralList.AddError(item); };
                    return resultado;
                }
                if (dto.DarCopageComoFinalizado)
                {
                    // This is set before Update, so Update's Estado 2 branch stamps
                    // Usuario_finalizacion and Fecha_finalizacion if they are still empty.
                    cop.Estado = 2;
                }
                var copageLinea = new Copages_lineas()
                {
                    Id = Guid.NewGuid(),
                    Fk_almacen = dto.Almacen,
                    Fk_articulo = dto.Articulo,
                    Cantidad = dto.Cantidad,
                    E_S = dto.E_S,
                    Numero_linea = (cop.Copages_lineas.Count + 1).ToShort(),
                    Lote = dto.Lote,
                    Lote_etiqueta = dto.Lote_etiqueta,
                    Observaciones = null,
                    Fecha_hora = dto.Fecha_hora,
                    Num_eti_desde = dto.Num_eti_desde,
                    Num_eti_hasta = dto.Num_eti_hasta,
                    Lote_ref_salida = dto.Lote_ref_salida
                };
                // The movement copies the line's data. Fecha_hora is the operation time and
                // Fecha_hora_real is the server clock. SerieTipoDoc "CP", Tipo_movimiento = series
                // and Movimiento1 = number are the exact keys DeleteObjeto's SQL uses to remove
                // the movements.
                copageLinea.Movimiento = new Movimiento()
                {
                    Id = Guid.NewGuid(),
                    Fecha_hora = dto.Fecha_hora.ToDateTime(),
                    Fecha_hora_real = DateTime.Now,
                    Almacen = dto.Almacen,
                    Articulo = dto.Articulo,
                    Articulo_descripcion = db.Articulos.FirstOrDefault(x => x.Codigo == dto.Articulo)?.Descripcion,
                    Cantidad = dto.Cantidad,
                    Fk_centro = cop.Fk_centro,
                    Linea = copageLinea.Numero_linea,
                    E_S_N = copageLinea.E_S,
                    Lote = copageLinea.Lote,
                    Lote_etiqueta = copageLinea.Lote_etiqueta,
                    SerieTipoDoc = "CP",
                    Tipo_movimiento = cop.Fk_serie,
                    Movimiento1 = cop.Numero
                };
                // Adding the line to the tracked copage and calling Update saves the header, the
                // new line and its movement in one transaction. Update's result replaces
                // resultado.
                cop.Copages_lineas.Add(copageLinea);
                resultado = Update(cop);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                return resultado;
            }
        }

        /// <summary>
        /// Counts the copages that match the same filters GetPagFiltrado applies, without its
        /// three-month window. Dates are written into the SQL as text and read back with convert
        /// style 103 (dd/mm/yyyy). The series goes as store query parameter {0}.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                string consultaSQL = "SELECT COUNT(Numero) as cuenta FROM Copages WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    consultaSQL = consultaSQL + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    consultaSQL = consultaSQL + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    consultaSQL = consultaSQL + " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    consultaSQL = consultaSQL + " AND Fk_serie={0}";
                    parametros.Add(filtro.SerieCopage);
                }
                // With no matching row the scalar list is empty, and FirstOrDefault yields 0.
                return db.ExecuteStoreQuery<int>(consultaSQL, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads one copage with its centre, lines, movements, series and quality graph. It looks
        /// up by series and number when both are usable, otherwise by Id. It then fills lot fields
        /// on each line that the client shows and that Update reads back, and returns Estado false
        /// when nothing is found.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Copage cop = obj.DeSerializa<Copage>();
            // The series and number are the lookup key only when the series has a value and Numero
            // is positive; otherwise the Id from the serialized object is used.
            if (cop.Fk_serie.HasValue() && cop.Numero > 0)
            {
                cop = db.Copages.Include("Centro").Include("Copages_lineas").Include("Copages_lineas.Movimiento").Include("Series_copages").Include("Calidad").Include("Calidad.Calidad_lineas").Include("Calidad.Calidad_lineas.Parametros_analisis").Include("Calidad.Calidad_lineas.Plantillas_calidad").SingleOrDefault(e => (e.Fk_serie == cop.Fk_serie && e.Numero == cop.Numero));
            }
            else
            {
                cop = db.Copages.Include("Centro").Include("Copages_lineas").Include("Copages_lineas.Movimiento").Include("Series_copages").Include("Calidad").Include("Calidad.Calidad_lineas").Include("Calidad.Calidad_lineas.Parametros_analisis").Include("Calidad.Calidad_lineas.Plantillas_calidad").SingleOrDefault(e => (e.Id == cop.Id));
            }
            if (cop != null)
            {
                // This repository shares this db context, so the lots it reads sit in the same
                // change tracker as the copage.
                var loteRep = new LoteRepository(this.db, this.dataManager.Variables);
                foreach (var item in cop.Copages_lineas)
                {
                    // Lines whose article and lot have no stored Lote keep their transient lot
                    // fields untouched.
                    var lotbd = loteRep.GetByClaves(item.Fk_articulo, item.Lote);
                    if (lotbd != null)
                    {
                        // Fecha_alta_lote and Fecha_lote_lote both take the lot's Fecha_lote.
                        // Update uses them when it creates or re-dates a lot.
                        item.Fecha_alta_lote = lotbd.Fecha_lote;
                        item.Fecha_lote_lote = lotbd.Fecha_lote;
                        item.Fecha_caducidad_lote = lotbd.Fecha_caducidad;
                        item.Fecha_consumo_preferente_lote = lotbd.Fecha_consumo_preferente;
                        // Only manipulations recorded by this same document (CP, same series and
                        // number) are copied. Update writes this list back as the lot's
                        // manipulations, so manipulations from other documents are not shown here.
                        item.ListManipulaciones.AddRange(lotbd.Lotes_manipulaciones.Where(x => x.SerieTipoDoc == "CP" && x.Serie == cop.Fk_serie && x.Numero == cop.Numero).Select(x => x.Fk_manipulacion));
                    }
                }

            }
            var obj1 = new Globales.ObjGlobal();
            if (cop != null)
            {
                obj1.Estado = true;
                obj1.Serializa<Copage>(cop);
                return obj1;
            }
            else
            {
                obj1.Estado = false;
                return obj1;
            }
        }
        /// <summary>
        /// Returns one page of copages. A page covers a three-month window that ends at
        /// fechaTopePaginacion, newest first, within the user's date, centre and series filters.
        /// The caller passes the date of the last page it received to get the next, older, page.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                DateTime fechaInicio, fechaTopePaginacion;
                fechaInicio = SqlDateTime.MinValue.Value;
                fechaTopePaginacion = SqlDateTime.MinValue.Value;
                // For a following page, the window ends the day before the last page date. For
                // example, 15/06 gives a top of 14/06 and, below, a start of 14/03.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    var fechaUltimaPagina = filtro.FechaUltimaPagina.ToDateTime();
                    fechaTopePaginacion = fechaUltimaPagina.AddDays(-1);
                }
                else
                {
                    // For the first page, the top is the latest copage Fecha on or before
                    // FechaFin, or the overall latest when there is no FechaFin. If there are no
                    // copages, the top falls back to DateTime.Now.
                    var fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    fechaTopePaginacion = (filtro.FechaFin.IsDate() ? db.Copages.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Copages.Select(x => x.Fecha).Max(x => x)).GetValueOrDefault(DateTime.Now);
                }

                //Verificamos fecha fin no sea mayor a tope
                if (filtro.FechaFin.IsDate())
                {
                    // Keeps the window from reaching past the user's end date when the last-page
                    // date is later than FechaFin.
                    if (fechaTopePaginacion > filtro.FechaFin)
                    {
                        fechaTopePaginacion = ((DateTime)filtro.FechaFin);
                    }
                }
                // The window start moves back three months only when that stays above
                // SqlDateTime.MinValue. Otherwise fechaInicio keeps the SQL minimum, so the page
                // reaches back to the earliest dates.
                if (fechaTopePaginacion > SqlDateTime.MinValue.Value.AddMonths(3))

                {
                    fechaInicio = fechaTopePaginacion.AddMonths(-3);
                }
                var parametros = new List<object>();
                string consultaSQL = "SELECT *  FROM Copages WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    consultaSQL = consultaSQL + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    consultaSQL = consultaSQL + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    consultaSQL = consultaSQL + " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    consultaSQL = consultaSQL + " AND Fk_serie={0}";
                    parametros.Add(filtro.SerieCopage);
                }

                // The page window is added on top of the user filters, so a row must pass both.
                // The top is widened to its maximum time and the start to its minimum time of day.
                consultaSQL = consultaSQL + " AND Fecha <= convert(datetime, '" + fechaTopePaginacion.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                // Ties on Fecha are ordered by series and then number, both descending, so the
                // order is the same on every call.
                consultaSQL = consultaSQL + " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";
                // Copage entities are built directly from the SELECT * columns. No lines are
                // loaded, so the serialized list carries headers only.
                ObjectResult<Copage> oListaAux = this.db.ExecuteStoreQuery<Copage>(consultaSQL, parametros.ToArray());
                var obj_DTO = new Globales.ObjGlobal();
                obj_DTO.Serializa<List<Copage>>(oListaAux.ToList());
                return obj_DTO;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// True when a copage with this series and number is stored. Update uses it to decide
        /// whether a new copage must take another number.
        /// </summary>
        public bool Existe(string serie, long numero)
        {
            return (db.Copages.FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero)) != null;
        }

        /// <summary>
        /// Deserializes the copage and hands it to DeleteObjeto; only its Id, Fk_serie and Numero
        /// are used there.
        /// </summary>
        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Copage aux = obj.DeSerializa<Copage>();
            return DeleteObjeto(aux);
        }
        /// <summary>
        /// Deletes a copage with raw SQL inside a TransactionScope, then records an audit row
        /// holding the deleted data as JSON. On success the scope is completed. On failure Estado
        /// is false, the message includes the inner exception, and the scope is disposed without
        /// Complete.
        /// </summary>
        public Globales.ObjGlobal DeleteObjeto(Copage obj)
        {
            ObjGlobal objGlobal = new Globales.ObjGlobal();
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {

                    // The stored copage and its lines are read before any SQL runs, so the audit
                    // JSON holds the data as it was before deletion.
                    var originalCopage = db.Copages
                        .Include("Copages_lineas")
                        .FirstOrDefault(x => x.Id == obj.Id);
                    // Single quotes in the series are doubled so it can sit inside the quoted SQL
                    // literals below. Numero is numeric and is appended as it is.
                    var serieSql = obj.Fk_serie?.Replace("'", "''");
                    // The lines' link to their movements is cleared first, so the movements can be
                    // deleted next, before the header goes.
                    dataManager.EjecutarSql($"UPDATE Copages_lineas SET Fk_movimiento=null WHERE Fk_cabecera='{obj.Id}'");
                    dataManager.EjecutarSql("DELETE FROM movimientos WHERE SerieTipoDoc='CP' AND  Tipo_movimiento='" + serieSql + "'  AND movimiento=" + obj.Numero.ToString());
                    dataManager.EjecutarSql("DELETE FROM Copages WHERE fk_serie='" + serieSql + "'  AND Numero=" + obj.Numero.ToString());
                    // This sweep removes every line in the table whose Fk_cabecera is null, not
                    // only lines that belonged to this copage.
                    dataManager.EjecutarSql("DELETE FROM Copages_lineas WHERE Fk_cabecera IS NULL");
                    // Mapster maps the loaded copage to CopagesDto. ReferenceHandler.Preserve
                    // writes $id/$ref markers, so header and line references that point back at
                    // each other serialize without looping.
                    var jsonEliminado = System.Text.Json.JsonSerializer.Serialize(
                        Mapster.TypeAdapter.Adapt<CopagesDto>(originalCopage),
                        new System.Text.Json.JsonSerializerOptions { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve });
                    dataManager.Auditoria_Insertar(DateTime.Now,
                        variablesConexion.UsuarioApp,
                        AuditoriaTipoProcesoEnum.Borrar,
                        Globales.TipoObjeto.Copage.ToString(),
                        AuditoriaTipoAccion.Eliminar,
                        $"Eliminar copage {obj.Fk_serie}-{obj.Numero}",
                        "",
                        jsonEliminado);
                    // Complete is reached only after the deletes and the audit insert all succeed.
                    // An exception in any of them skips it, and the ambient transaction is not
                    // committed.
                    scope.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Copaje eliminado correctamente";
                    objGlobal.Serializa<Copage>(obj);
                    return objGlobal;
                }
                catch (Exception e)
                {
                    objGlobal.Estado = false;
                    scope.Dispose();
                    objGlobal.Mensaje = e.Message;
                    objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    objGlobal.AddException(e);
                    objGlobal.Serializa<Copage>(obj);
                    return objGlobal;
                }
            }
        }

        /// <summary>
        /// Next free number in a series: the highest stored Numero plus one, so stored 5 and 9 give
        /// 10. A blank series gives 1 without a query.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            long resultado;
            if (!string.IsNullOrWhiteSpace(serie))
            {
                resultado = db.Copages.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1;
            }
            else
            {
                resultado = 1;
            }
            return resultado;
        }

        /// <summary>
        /// Builds the report DataSet for a list of series and number pairs: copage headers, lines
        /// and document signatures, followed by the varieties and manipulations of every article
        /// and lot on those lines.
        /// </summary>
        public DataSet GetDataSetByCondiciones(Condicion condicion)
        {
            DataSet dts = new DataSet();
            // Each pair is added as an OR clause after WHERE 1=0. An empty list therefore returns
            // empty tables that still have their columns.
            string aux = " WHERE 1=0 ";
            string aux2 = " WHERE 1=0 ";
            foreach (var item in condicion.ListaSerieNumero)
            {
                // aux filters the copage views by Fk_serie and Numero. aux2 filters signatures,
                // which use SerieTipoDoc 'CP' with Serie and Numero column names.
                aux = aux + string.Format(" OR ( Fk_serie='{0}' AND Numero ={1})", item.Serie?.Replace("'", "''"), item.Numero);
                aux2 = aux2 + string.Format(" OR (SerieTipoDoc='CP' AND  Serie='{0}' AND Numero ={1})", item.Serie?.Replace("'", "''"), item.Numero);
            }
            string sql = "SELECT * FROM V_Copages " + aux + ";" +
                            "SELECT * FROM V_CopagesLineas " + aux + ";" +
                            "SELECT * FROM Firmas_documentos " + aux2;
            // The three SELECTs run as one batch, so the tables arrive in statement order:
            // headers, lines, signatures. The renaming below depends on that order.
            dts = dataManager.TornaDataSetConsulta(sql);

            dts.Tables[0].TableName = "V_Copages";
            dts.Tables[1].TableName = "V_CopagesLineas";
            dts.Tables[2].TableName = "Firmas_documentos";

            //Buscamos los lotes de los saldos de montaña
            var lotesOrigenSalidas = dts.Tables[1].AsEnumerable().Select(x => new LoteDTO { Fk_articulo = x["Fk_articulo"].ToString(), Lote = x["Lote"].ToString() }).Distinct().ToList();
            // Same WHERE 1=0 plus OR pattern, matched on Articulo_lote and Lote, with quotes
            // doubled in both values.
            string SQL_Lotes = " SELECT * FROM V_LotesVariedades WHERE 1=0 ";
            foreach (var item in lotesOrigenSalidas)
            {
                SQL_Lotes = SQL_Lotes + " OR (Articulo_lote='" + item.Fk_articulo?.Replace("'", "''") + "' AND Lote='" + item.Lote?.Replace("'", "''") + "')";
            }
            var dtLotesVariedades = dataManager.TornaDataTableConsulta(SQL_Lotes);
            dtLotesVariedades.TableName = "V_LotesVariedades";
            dts.Tables.Add(dtLotesVariedades);
            dtLotesVariedades = null;
            //Lotes manipulaciones
            string SQL_LotesManip = " SELECT * FROM V_LotesManipulaciones WHERE 1=0 ";
            // The manipulations view is filtered the same way, but its article column is
            // Fk_articulo.
            foreach (var item in lotesOrigenSalidas)
            {
                SQL_LotesManip = SQL_LotesManip + " OR (Fk_articulo='" + item.Fk_articulo?.Replace("'", "''") + "' AND Lote='" + item.Lote?.Replace("'", "''") + "')";
            }
            var dtLotesManipulaciones = dataManager.TornaDataTableConsulta(SQL_LotesManip);
            dtLotesManipulaciones.TableName = "V_LotesManipulaciones";
            dts.Tables.Add(dtLotesManipulaciones);
            dtLotesManipulaciones = null;
            // The DataSet now holds five named tables. Consumers read them by these names.
            return dts;
        }

        /// <summary>
        /// Deserializes and delegates to the typed Update, which does all the work.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Copage obj = aux.DeSerializa<Copage>();
            ObjGlobal r = Update(obj);
            return (r);
        }

        //Segundo updat Porsi se lla ma de fora del plugin
        public Globales.ObjGlobal Update(Copage obj)
        {
            // irs is the scale used for Proporcion in the virtual-lot section below. A share of 50
            // out of 200 becomes 25.
            int irs = 100;
            ObjGlobal objGlobal = new Globales.ObjGlobal();
            // The snapshot is read through a separate no-tracking context before the transaction
            // starts, so it holds the stored state. It is non-null only when the stored copage is
            // in Estado 2, and only then is the edit audited below.
            var fotoAntes = GetFotoAuditoriaSiFinalizado(obj.Id);
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    // A copage with no state is treated as Estado 0 from here on and is saved that
                    // way.
                    obj.Estado ??= 0;
                    // Each state stamps its own user and date only the first time it is reached.
                    // Saving again in the same state keeps the original stamp, and moving to a new
                    // state keeps the stamps of the earlier states.
                    if (obj.Estado == 0)//Si se queda como propuesta
                    {
                        {
                            if (obj.Fecha_propuesta == null)
                            {
                                obj.Usuario_propuesta = variablesConexion.UsuarioApp;
                                obj.Fecha_propuesta = DateTime.Now;
                            }
                        }
                    }
                    else if (obj.Estado == 1)
                    {
                        if (obj.Fecha_validacion == null)
                        {
                            obj.Usuario_validacion = variablesConexion.UsuarioApp;
                            obj.Fecha_validacion = DateTime.Now;
                        }
                    }
                    else if (obj.Estado == 2)
                    {
                        if (obj.Fecha_finalizacion == null)
                        {
                            obj.Usuario_finalizacion = variablesConexion.UsuarioApp;
                            obj.Fecha_finalizacion = DateTime.Now;
                        }
                    }
                    // Keeps the number the client asked for, so that text in lot codes can be
                    // rewritten if a new number is given.
                    long serieOriginade = 0;
                    //Si une nou assegurarnos que no estigui ocupat
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Series_copages = null;
                        serieOriginade = obj.Numero;
                        // If the requested number is already stored, the copage takes max+1 in its
                        // series. Only lines that carry a movement have their movement number
                        // updated, and for entry lines their lot code as well.
                        if (Existe(obj.Fk_serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Fk_serie);
                            foreach (var copLinea in obj.Copages_lineas)
                            {
                                if (copLinea.Movimiento != null)
                                {
                                    // The movement number must follow the header, because
                                    // DeleteObjeto finds movements by Tipo_movimiento plus this
                                    // number.
                                    copLinea.Movimiento.Movimiento1 = obj.Numero;
                                    if (copLinea.E_S == "E")//Como es una entrada cambiamos en numero del lote
                                    {
                                        // When the requested number was taken, the old number
                                        // inside an incoming lot code is replaced with the new
                                        // one. For example, moving from 57 to 63 turns "L57" into
                                        // "L63". Only the last occurrence of the digits is
                                        // replaced.
                                        copLinea.Lote = ReemplazarUltimaAparicion(copLinea.Lote, serieOriginade.ToString(), obj.Numero.ToString());
                                        copLinea.Movimiento.Lote = ReemplazarUltimaAparicion(copLinea.Movimiento.Lote, serieOriginade.ToString(), obj.Numero.ToString());
                                    }
                                }
                            }
                        }
                        // Creation user and date are set only for new copages. Edits keep the
                        // stored values.
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                    }
                    // Quitamos los espacios inútiles del campo LOTE
                    foreach (var item in obj.Copages_lineas)
                    {
                        // Trimming happens before the grouping below, so "L1 " and "L1" fall into
                        // the same article and lot group.
                        item.Lote = item.Lote?.Trim();
                        item.Lote_etiqueta = item.Lote_etiqueta?.Trim();
                    }
                    // Shares this db context, so lots read and changed here are saved by the
                    // single SaveChanges at the end.
                    var loteRep = new LoteRepository(this.db, this.dataManager.Variables);
                    #region Bucle para articulo y lote
                    // One pass per article and lot among the entry lines. The first line of each
                    // group supplies the lot's attributes.
                    foreach (var itemEntrada in obj.Copages_lineas.Where(x => x.E_S == "E").GroupBy(x => new { x.Fk_articulo, x.Lote }).ToList())
                    {//Agrupamos por si hay lineas repetidas, cosa que no debería pero por si acaso
                        var copPrimerLinea = itemEntrada.First();
                        // Every exit line of the whole copage, the same list for each entry group.
                        // The weighted variety and vintage calculations work from these source
                        // lots and quantities.
                        var lotesVariedades = obj.Copages_lineas
                            .Where(x => x.E_S == "S")
                            .Select(x => new LoteDTO
                            {
                                Fk_articulo = x.Fk_articulo,
                                Lote = x.Lote,
                                Cantidad = x.Cantidad.ToDecimal()
                            })
                            .ToList();

                        //Variables / Manipulaciones
                        var lot = loteRep.GetByClaves(copPrimerLinea.Fk_articulo, copPrimerLinea.Lote);

                        // No stored lot for this article and lot, so one is built in memory. Its
                        // Id, article and lot code are set further down.
                        if (lot == null)
                        {
                            //Creamos la nueva entrada
                            lot = new Lote();
                            // A new lot is blocked only when the first line asks for it. The block
                            // date is the header's finalization date, which is null if the copage
                            // is not finalized.
                            if (copPrimerLinea.Aux_lote_bloqueado.ToBool())
                            {
                                lot.Bloqueado = copPrimerLinea.Aux_lote_bloqueado.ToBool();
                                lot.Fecha_bloqueo = obj.Fecha_finalizacion;
                                lot.Usuario_bloqueo = variablesConexion.UsuarioApp;
                            }
                            // The line's lot date is used unless it is null or DateTime.MinValue;
                            // otherwise the header Fecha is used. The same rule applies below to a
                            // stored lot that has no stock.
                            lot.Fecha_lote = (copPrimerLinea.Fecha_lote_lote.HasValue && copPrimerLinea.Fecha_lote_lote != DateTime.MinValue) ? copPrimerLinea.Fecha_lote_lote : obj.Fecha;
                        }
                        else
                        {
                            #region Ajustar el stock del almacen si lote nuevo
                            // For a lot that already exists, its current stock is read from
                            // V_estoc_lote with the article and lot as store parameters.
                            string sqlEstoc = "select Cantidad from V_estoc_lote WHERE Articulo={0} AND Lote={1}";
                            var lineasLote = db.ExecuteStoreQuery<decimal?>(sqlEstoc, copPrimerLinea.Fk_articulo ?? "", copPrimerLinea.Lote ?? "").FirstOrDefault();
                            if (lineasLote.ToDecimal() == 0)
                            {
                                //Generalmente este error 'Lotes activos sin movimientos de entrada (lote descolgado)' es debido a un problema con los numeradores de las series, lo que provoca la creacion 
                                //de un lote nuevo, en lugar de utilizar el que le corresponde.
                                lot.Fecha_lote = (copPrimerLinea.Fecha_lote_lote.HasValue && copPrimerLinea.Fecha_lote_lote != DateTime.MinValue) ? copPrimerLinea.Fecha_lote_lote : obj.Fecha;
                            }
                            #endregion
                        }
                        // Starts change tracking on the lot. Later property changes are recorded
                        // so ApplyChanges can tell what was modified.
                        lot.StartTracking();
                        // The expiry and best-before dates are overwritten only when the line
                        // brings a value, while Grado and Grado_oficial are always copied, even
                        // when null.
                        if (copPrimerLinea.Fecha_caducidad_lote != null)
                        {
                            lot.Fecha_caducidad = copPrimerLinea.Fecha_caducidad_lote;
                        }
                        if (copPrimerLinea.Fecha_consumo_preferente_lote != null)
                        {
                            lot.Fecha_consumo_preferente = copPrimerLinea.Fecha_consumo_preferente_lote;
                        }
                        lot.Grado = copPrimerLinea.Grado;
                        lot.Grado_oficial = copPrimerLinea.Grado_oficial;
                        if (copPrimerLinea.Aux_do_cualificacion_lote.HasValue()) lot.Fk_do_cualificacion = copPrimerLinea.Aux_do_cualificacion_lote;
                        if (copPrimerLinea.Rendimiento != null) lot.Rendimiento = copPrimerLinea.Rendimiento;
                        //Observaciones de lote
                        if (itemEntrada.Where(x => x.Observaciones.HasValue()).Any())
                        {
                            // The observations of every line in the group are joined with spaces.
                            // For example, "a" and "b" give "a b". The lot's observations change
                            // only if at least one line has some.
                            lot.Observaciones = itemEntrada.Where(x => x.Observaciones.HasValue()).Select(x => x.Observaciones).Aggregate((x, y) => x + " " + y);
                        }
                        // A lot that is still unsaved gets its identity here, before its
                        // manipulations take its Id as their lot key. Fk_articulo and
                        // Lote1 come from the group key, and Fecha_lote is set from
                        // Fecha_alta_lote.
                        if (lot.Id == Guid.Empty)
                        {
                            lot.Id = Guid.NewGuid(); lot.Fk_articulo = copPrimerLinea.Fk_articulo; lot.Lote1 = copPrimerLinea.Lote; lot.Fecha_lote = copPrimerLinea.Fecha_alta_lote;
                        }
                        //Manipulaciones de lote
                        if (copPrimerLinea.ListManipulaciones.Any())
                        {
                            for (int i = lot.Lotes_manipulaciones.Count - 1; i >= 0; i--)
                            {
                                lot.Lotes_manipulaciones[0].MarkAsDeleted();
                            }
                            // Each manipulation code becomes a record tagged CP with this series
                            // and number, the same tag GetByIdIncludesGlobal filters on. Its date
                            // is the finalization date, or the header Fecha if there is none.
                            foreach (var item in copPrimerLinea.ListManipulaciones)
                            {
                                Lotes_manipulaciones lotmanip = new Lotes_manipulaciones();
                                lotmanip.Id = Guid.NewGuid(); lotmanip.Fk_lote = lot.Id;
                                lotmanip.Fecha = obj.Fecha_finalizacion != null ? obj.Fecha_finalizacion : obj.Fecha;
                                lotmanip.Fk_manipulacion = item;
                                lotmanip.SerieTipoDoc = "CP";
                                lotmanip.Serie = obj.Fk_serie;
                                lotmanip.Numero = obj.Numero;
                                lot.Lotes_manipulaciones.Add(lotmanip);
                            }
                        }
                        // A second LoteRepository on the same context runs the weighted
                        // calculations from the exit lines as of the header date.
                        LoteRepository lotrep = new LoteRepository(this.db, this.variablesConexion);
                        // When the variety calculation succeeds, the stored variety rows are
                        // deleted at once by SQL and rebuilt from its result. The lot's Grado
                        // takes the calculated value.
                        var lotesV = lotrep.CalculoPonderadoVariedades(lotesVariedades, obj.Fecha.GetValueOrDefault());
                        if (lotesV.Estado)
                        {//Todo correcto
                            this.db.ExecuteStoreCommand($"DELETE FROM Lotes_variedades WHERE Fk_id_lote='{lot.Id}'");
                            var oDto = lotesV.DeSerializa<LoteDTO>();
                            lot.Grado = oDto.Grado;
                            // A stored lot is marked Modified so ApplyChanges updates it. A lot in
                            // the Added state stays Added and is inserted.
                            if (lot.ChangeTracker.State != ObjectState.Added)
                            {
                                lot.MarkAsModified();
                            }
                            foreach (var item in oDto.LotesVariedades)
                            {
                                Lotes_variedades lotVar = new Lotes_variedades();
                                lotVar.Id = Guid.NewGuid(); lotVar.Fk_id_lote = lot.Id; lotVar.Fk_articulo = item.Fk_articulo; lotVar.Proporcion = item.Proporcion;
                                lot.Lotes_variedades.Add(lotVar);
                            }
                        }

                        // The label and vintage override the lot only when the line has a
                        // non-empty label or a positive vintage.
                        if (!string.IsNullOrWhiteSpace(copPrimerLinea.Lote_etiqueta))
                        {
                            lot.Lote_etiqueta = copPrimerLinea.Lote_etiqueta;
                        }
                        if (copPrimerLinea.Añada != null && copPrimerLinea.Añada > 0)
                        {
                            lot.Añada = copPrimerLinea.Añada;
                        }
                        // Añadas de lote                        
                        var lotesA = lotrep.CalculoPonderadoAñadas(lotesVariedades, obj.Fecha.GetValueOrDefault());
                        if (lotesA.Estado)
                        {//Todo correcto
                            this.db.ExecuteStoreCommand($"DELETE FROM Lotes_añadas WHERE Fk_id_lote='{lot.Id}'");
                            var oDto = lotesA.DeSerializa<LoteDTO>();
                            lot.Grado = oDto.Grado;
                            if (lot.ChangeTracker.State != ObjectState.Added)
                            {
                                lot.MarkAsModified();
                            }
                            foreach (var item in oDto.LotesAñadas)
                            {
                                Lotes_añadas loteArt = new Lotes_añadas();
                                loteArt.Id = Guid.NewGuid();
                                loteArt.Fk_id_lote = lot.Id;
                                loteArt.Añada = item.Añada;
                                loteArt.Proporcion = item.Proporcion;
                                lot.Lotes_añadas.Add(loteArt);
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(copPrimerLinea.Lote_etiqueta))
                        {
                            lot.Lote_etiqueta = copPrimerLinea.Lote_etiqueta;
                        }
                        if (copPrimerLinea.Añada != null && copPrimerLinea.Añada > 0)
                        {
                            lot.Añada = copPrimerLinea.Añada;
                        }
                        // Merges the lot graph (lot, manipulations, varieties, vintages) into the
                        // context. Nothing is written until SaveChanges.
                        db.Lotes.ApplyChanges(lot);
                    }
                    #endregion
                    //Campos calidad
                    dataManager.UpdataCamposCalidad("CP", obj.Calidad, obj.Fecha, obj.Fk_serie, obj.Numero, obj.Fk_centro);
                    // A quality record with no lines is dropped before ApplyChanges, so only
                    // quality data that has lines is saved with the copage.
                    if (obj.Calidad != null)
                    {
                        if (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any())
                        {
                            obj.Calidad = null;
                        }
                    }
                    if (obj.Calidad != null)
                    {
                        obj.Calidad.AceptaFKs();
                    }
                    // Merges the header, lines and movements into the context using each entity's
                    // tracked state.
                    db.Copages.ApplyChanges(obj);
                    // The total of all exit quantities in the copage, used to share out entry
                    // lines that carry no Lote_ref_salida.
                    var totalSalidas = obj.Copages_lineas.Where(x => x.E_S == "S").Sum(x => x.Cantidad);
                    // One pass per exit article and lot. Only articles flagged
                    // Desglose_salida_copage_con_entrada get a virtual lot built from the entries.
                    foreach (var itemSalida in obj.Copages_lineas.Where(x => x.E_S == "S").GroupBy(x => new { x.Fk_articulo, x.Lote }).ToList())
                    {//Agrupamos por si hay lineas repetidas, cosa que no debería pero por si acaso
                        // totalimputado is the quantity leaving this exit lot, the base for every
                        // proportion computed for it.
                        var totalimputado = itemSalida.Sum(x => x.Cantidad).Value;
                        var articuloCodigo = itemSalida.Key.Fk_articulo;
                        var articulo = (db.Articulos.FirstOrDefault(x => x.Codigo == articuloCodigo));
                        var loteSalida = itemSalida.Key.Lote;
                        if (articulo.Desglose_salida_copage_con_entrada.GetValueOrDefault())
                        {
                            //Creamos un lote virtual para el artículo
                            //Comprovamos si existe el lote virtual
                            var lote = db.Lotes
                                .FirstOrDefault(x => x.Fk_articulo == articuloCodigo && x.Lote1 == loteSalida);

                            // The virtual lot is created when missing. When it exists, its stored
                            // variety rows are deleted by SQL before they are rebuilt below.
                            if (lote == null)
                            {
                                lote = new Lote();
                                lote.Id = Guid.NewGuid();
                                lote.Fk_articulo = itemSalida.First().Fk_articulo;
                                lote.Lote1 = itemSalida.First().Lote;
                                lote.Fecha_lote = itemSalida.First().Fecha_lote_lote;
                            }
                            else
                            {
                                this.db.ExecuteStoreCommand($"DELETE FROM Lotes_variedades WHERE Fk_id_lote='{lote.Id}'");
                            }
                            // Entries that point at this exit lot through Lote_ref_salida add
                            // their full quantity, grouped by article and label range. For
                            // example, 50 out of totalimputado 200 gives Proporcion 50*100/200 =
                            // 25.
                            foreach (var itemEntrada in obj.Copages_lineas.Where(x => x.E_S == "E" && x.Lote_ref_salida == itemSalida.Key.Lote).GroupBy(x => new { x.Fk_articulo, x.Num_eti_desde, x.Num_eti_hasta }).ToList())
                            {
                                //Buscar y saldo inicial
                                var varlote = lote.Lotes_variedades.FirstOrDefault(x => x.Fk_articulo == itemEntrada.Key.Fk_articulo &&
                                    x.Num_eti_desde == itemEntrada.Key.Num_eti_desde &&
                                    x.Num_eti_hasta == itemEntrada.Key.Num_eti_hasta);
                                if (varlote == null)
                                {
                                    varlote = new Lotes_variedades();
                                    varlote.Id = Guid.NewGuid();
                                    varlote.Fk_articulo = itemEntrada.First().Fk_articulo;
                                    varlote.Fk_id_lote = lote.Id;
                                    varlote.Cantidad = 0;
                                    varlote.Num_eti_desde = itemEntrada.FirstOrDefault()?.Num_eti_desde;
                                    varlote.Num_eti_hasta = itemEntrada.FirstOrDefault()?.Num_eti_hasta;
                                }
                                varlote.Cantidad = varlote.Cantidad + itemEntrada.Sum(x => x.Cantidad);
                                varlote.Proporcion = ((varlote.Cantidad * irs) / totalimputado).Round(2);
                                lote.Lotes_variedades.Add(varlote);
                            }

                            //Ahora resto los picassos
                            foreach (var itemEntrada in obj.Copages_lineas.Where(x => x.E_S == "E" && x.Lote_ref_salida.IsNullOrEmptyOrWhiteSpace()).GroupBy(x => new { x.Fk_articulo, x.Num_eti_desde, x.Num_eti_hasta }).ToList())
                            {
                                // Entries with no Lote_ref_salida are shared among exits by
                                // weight. Exit 300 of total 600 with entry 120 adds 300*120/600 =
                                // 60, and the proportion is 60*100/300 = 20, capped at 100.
                                var totalItemEntrada = itemEntrada.Sum(x => x.Cantidad);
                                //Buscar y saldo inicial
                                var varlote = lote.Lotes_variedades.FirstOrDefault(x => x.Fk_articulo == itemEntrada.Key.Fk_articulo &&
                                    x.Num_eti_desde == itemEntrada.Key.Num_eti_desde &&
                                    x.Num_eti_hasta == itemEntrada.Key.Num_eti_hasta);
                                if (varlote == null)
                                {
                                    varlote = new Lotes_variedades();
                                    varlote.Id = Guid.NewGuid();
                                    varlote.Fk_articulo = itemEntrada.First().Fk_articulo;
                                    varlote.Fk_id_lote = lote.Id;
                                    varlote.Cantidad = 0;
                                    varlote.Num_eti_desde = itemEntrada.FirstOrDefault()?.Num_eti_desde;
                                    varlote.Num_eti_hasta = itemEntrada.FirstOrDefault()?.Num_eti_hasta;
                                }
                                varlote.Cantidad = varlote.Cantidad + ((totalimputado * totalItemEntrada) / totalSalidas).Round(2);
                                varlote.Proporcion = ((varlote.Cantidad * irs) / totalimputado).Round(2);
                                if (varlote.Proporcion > irs) varlote.Proporcion = irs;
                                lote.Lotes_variedades.Add(varlote);
                            }
                            // Merges the virtual lot and its variety rows into the context for the
                            // final SaveChanges.
                            db.Lotes.ApplyChanges(lote);
                        }
                    }
                    // Only edits to a copage already in Estado 2 are audited. The audit row joins
                    // the context, so it is saved or lost together with the copage.
                    if (fotoAntes != null)
                        AuditarModificacionFinalizado(fotoAntes, obj);
                    // One SaveChanges writes every tracked change, and Complete then commits. The
                    // raw SQL deletes above belong to the same scope.
                    db.SaveChanges();
                    scope.Complete();
                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Actualizado correctamente";
                    objGlobal.Serializa<Copage>(obj);
                    // Series and number are also returned, so a caller whose new copage was
                    // renumbered learns the number it actually got.
                    objGlobal.SerializaAux<SerieNumero>(new SerieNumero { Serie = obj.Fk_serie, Numero = obj.Numero });
                    return objGlobal;//Si es nuevo y se ha modificado el numerador estará al dia, si no se esta modificando sera correcto igualmente.
                }
                catch (Exception e)
                {
                    scope.Dispose();
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = e.Message;
                    objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    objGlobal.AddException(e);
                    objGlobal.Serializa<Copage>(obj);
                    return objGlobal;
                }
            }
        }

        /// <summary>
        /// Replaces the last ordinal match of viejo and leaves the text unchanged when there is
        /// none. For example, "A5705" with 57 to 63 gives "A6305".
        /// </summary>
        private static string ReemplazarUltimaAparicion(string texto, string viejo, string nuevo)
        {
            int pos = texto.LastIndexOf(viejo, StringComparison.Ordinal);
            return pos < 0 ? texto : texto.Substring(0, pos) + nuevo + texto.Substring(pos + viejo.Length);
        }

        /// <summary>
        /// Reads the stored copage through its own short-lived, no-tracking context, so nothing is
        /// attached to db and pending edits do not show. It returns null unless the stored Estado
        /// is 2. Errors are logged and also return null, which only skips the audit.
        /// </summary>
        private CopageAuditoriaCabeceraDto GetFotoAuditoriaSiFinalizado(Guid id)
        {
            try
            {
                using (var ctx = new Entities(variablesConexion.CadenaConexio))
                {
                    ctx.Copages.MergeOption = MergeOption.NoTracking;
                    var c = ctx.Copages.Include("Copages_lineas").FirstOrDefault(x => x.Id == id);
                    if (c == null || c.Estado != 2)
                        return null;
                    return new CopageAuditoriaCabeceraDto
                    {
                        Fk_serie = c.Fk_serie,
                        Numero = c.Numero,
                        Fecha = c.Fecha,
                        Estado = c.Estado,
                        Fk_centro = c.Fk_centro,
                        Lineas = c.Copages_lineas
                            .OrderBy(l => l.Numero_linea)
                            .Select(ToLineaAuditoria)
                            .ToList()
                    };
                }
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a snapshot in the same shape from the in-memory copage being saved, with lines
        /// ordered by number so the two snapshots line up.
        /// </summary>
        private static CopageAuditoriaCabeceraDto GetFotoAuditoria(Copage obj)
        {
            return new CopageAuditoriaCabeceraDto
            {
                Fk_serie = obj.Fk_serie,
                Numero = obj.Numero,
                Fecha = obj.Fecha,
                Estado = obj.Estado,
                Fk_centro = obj.Fk_centro,
                Lineas = obj.Copages_lineas
                    .OrderBy(l => l.Numero_linea)
                    .Select(ToLineaAuditoria)
                    .ToList()
            };
        }

        /// <summary>
        /// A null quantity becomes 0, so the comparison does not see a difference between null and
        /// zero.
        /// </summary>
        private static CopageAuditoriaLineaDto ToLineaAuditoria(Copages_lineas l)
        {
            return new CopageAuditoriaLineaDto
            {
                Id = l.Id,
                Numero_linea = l.Numero_linea,
                E_S = l.E_S,
                Fk_articulo = l.Fk_articulo,
                Lote = l.Lote,
                Fk_almacen = l.Fk_almacen,
                Cantidad = l.Cantidad ?? 0,
                Fecha_hora = l.Fecha_hora
            };
        }

        /// <summary>
        /// Compares the stored and new snapshots and adds an Auditoria with a text summary and the
        /// changes as JSON. It does not save; Update's SaveChanges does. Any failure is only
        /// logged, so auditing never stops the save.
        /// </summary>
        private void AuditarModificacionFinalizado(CopageAuditoriaCabeceraDto fotoAntes, Copage obj)
        {
            try
            {
                var cambios = CopageAuditoriaCambios.Comparar(fotoAntes, GetFotoAuditoria(obj));
                var aud = new Auditoria
                {
                    Fecha_hora = DateTime.Now,
                    Usuario = variablesConexion.UsuarioApp,
                    Tipo_proceso = 4,
                    Tipo_objeto = Globales.TipoObjeto.Copage.ToString(),
                    Tipo_accion = (byte)AuditoriaTipoAccion.Modificar,
                    Descripcion = $"Modificar copage finalizado {obj.Fk_serie}-{obj.Numero}",
                    Observaciones = CopageAuditoriaCambios.ResumenTexto(cambios),
                    ObjetoJson = System.Text.Json.JsonSerializer.Serialize(cambios),
                    SerieTipoDoc = "CP",
                    Serie = obj.Fk_serie,
                    Numero = obj.Numero
                };
                db.Auditorias.AddObject(aud);
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
            }
        }

        /// <summary>
        /// Deserializes and runs the typed delete validation.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Copage aux = obj.DeSerializa<Copage>();
            return ValidaObjetoBorrar(aux);
        }
        /// <summary>
        /// Decides whether a stored copage may be deleted. It checks three things: no entry lot has
        /// been used later, the deletion does not break production stock balances, and the dates
        /// are outside the closed inventory period. Errors gather in LiteralList, and any error
        /// sets Estado false.
        /// </summary>
        public Globales.ObjGlobal ValidaObjetoBorrar(Copage obj)
        {
            var objGlobal = new Globales.ObjGlobal();
            objGlobal.Estado = true;
            var oOriginalObj = db.Copages.Include("Copages_lineas").Include("Copages_lineas.Movimiento").FirstOrDefault(x => x.Id == obj.Id);
            //Recorremos les lineas de entrada 
            foreach (var item in oOriginalObj.Copages_lineas.Where(x => x.E_S == "E").GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Lote }))
            {
                // Within each article, warehouse and lot group the latest line is used. In a
                // descending sort, lines with a null Fecha_hora come last.
                var itemEntrada = item.OrderByDescending(x => x.Fecha_hora).FirstOrDefault();//la ultima fecha de les que tengan
                // The reference date is the movement's time if there is a movement, else the
                // line's time, else the header Fecha.
                DateTime fecha = itemEntrada.Movimiento != null ? itemEntrada.Movimiento.Fecha_hora.ToDateTime() : (itemEntrada.Fecha_hora != null) ? itemEntrada.Fecha_hora.ToDateTime() : itemEntrada.Copage.Fecha.ToDateTime();
                if (dataManager.ElLoteSeHaUtilizado(itemEntrada.Copage.Fk_centro, itemEntrada.Fk_almacen, itemEntrada.Fk_articulo, itemEntrada.Lote, fecha))
                {
                    objGlobal.LiteralList.AddError("El lote " + itemEntrada.Lote + " del artículo " + itemEntrada.Fk_articulo + " ya se ha utilizado con posterioridad");
                }
            }
            // Passing null as the new version makes the production check treat deletion as
            // removing all of the copage's movements.
            foreach (var item in ErroresBlindajeProducciones(oOriginalObj, null))
                objGlobal.LiteralList.AddError(item);
            var fechaOriginal = db.Copages.First(x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero).Fecha;
            // Checks both the stored date and the date sent against the inventory closing date.
            var resultadoFecha = dataManager.ValidaFechaCierreInventario(fechaOriginal, obj.Fecha);
            if (!resultadoFecha.Estado)
            {
                objGlobal.Estado = false;
                objGlobal.LiteralList.AddList(resultadoFecha.LiteralList);
            }
            if (objGlobal.LiteralList.Count > 0)
            {
                objGlobal.Estado = false;
            }
            return objGlobal;
        }

        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Copage aux = obj.DeSerializa<Copage>();
            return ValidaObjeto(aux);
        }
        /// <summary>
        /// Validates a copage before Update. It checks header fields, closed-period dates, line
        /// warehouses and missing lots, then stock for exits, hourly consumption and production
        /// balances, and finally quality. Structural errors return early, before the stock queries.
        /// A new db context is made first, so comparisons read stored data and not entities tracked
        /// by earlier calls.
        /// </summary>
        public Globales.ObjGlobal ValidaObjeto(Copage obj)
        {

            db = new CalreNix.Entities(variablesConexion.CadenaConexio);
            var objGlobal = new Globales.ObjGlobal();
            objGlobal.Estado = true;
            #region valida cabecera
            //Original
            if (string.IsNullOrEmpty(obj.Fk_serie))
            {
                objGlobal.LiteralList.AddError("Indique una serie");
            }
            if (obj.Fk_centro == 0)
            {
                objGlobal.LiteralList.AddError("Indique un centro");
            }
            if (obj.Numero <= 0)
            {
                objGlobal.LiteralList.AddError("Indique un Numero mayor que 0");
            }
            #endregion
            //El copage ha de tenir lineas
            if (obj.Copages_lineas.Count == 0 && obj.Estado == 2)
            {
                // A copage with no lines fails this check only when it is being saved in Estado 2.
                objGlobal.LiteralList.AddError("El copage debe tener al menos una línea");
            }
            // The stored version is found by series and number, not Id. For a new copage whose
            // number is already taken, this is the other document.
            var oriObj = db.Copages.Include("Copages_lineas").FirstOrDefault(x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero);
            var fechaOriginal = oriObj?.Fecha;
            // The earliest stored line date. It is null when there is no stored copage or no line
            // has a date.
            var fechaMinimaLinea = oriObj?.Copages_lineas.Min(x => x.Fecha_hora);
            // Errors found so far are not lost by this reset; the LiteralList count decides Estado
            // at the end.
            objGlobal.Estado = true;
            var fechaCierreInventario = dataManager.getFechaCierreInventario();
            //Si ja tenim un copage guardat mirem si el registre es anterior a la fecha limit d'inventari
            if (fechaOriginal != null && fechaOriginal <= fechaCierreInventario)
            {
                // A stored copage in the closed period blocks the edit only when it was stored in
                // Estado 2.
                if (oriObj.Estado == 2)
                {
                    objGlobal.LiteralList.AddError("El documento originalmente esta dentro de un periodo cerrado.No se puede modificar.");
                    objGlobal.Estado = false;
                }
            }
            if (fechaMinimaLinea != null && fechaMinimaLinea <= fechaCierreInventario)
            {
                if (oriObj.Estado == 2)
                {
                    objGlobal.LiteralList.AddError("El documento originalmente tiene lineas dentro de un periodo cerrado.No se puede modificar.");
                    objGlobal.Estado = false;
                }
            }
            // The date being saved is checked whatever the state, so nothing can be saved into a
            // closed period.
            if (obj.Fecha != null && obj.Fecha <= fechaCierreInventario)
            {
                objGlobal.LiteralList.AddError("No se puede guardar el documento  dentro de un periodo cerrado.");
                objGlobal.Estado = false;
            }
            // The earliest new line date gets the same check. Lines without a date are ignored by
            // Min.
            if (obj.Copages_lineas.Min(x => x.Fecha_hora) != null && obj.Copages_lineas.Min(x => x.Fecha_hora) <= fechaCierreInventario)
            {
                objGlobal.LiteralList.AddError("No se puede guardar el documento  con lineas con fechas dentro de un periodo cerrado.");
                objGlobal.Estado = false;
            }



            //Almacenes de las lineas
            foreach (var almacen in obj.Copages_lineas.Select(x => x.Fk_almacen).Distinct().ToList())
            {
                // Each distinct warehouse is checked for centre and block. Null codes are skipped
                // here and reported below, and unknown codes are not reported.
                if (almacen != null)
                {
                    Almacene alm = db.Almacenes.FirstOrDefault(x => x.Codigo == almacen);
                    if (alm != null)
                        if (alm.Fk_centro != obj.Fk_centro)
                        {
                            objGlobal.LiteralList.AddError($"El almacén {almacen} no pertenece al centro {obj.Fk_centro}");
                        }
                    if (alm != null)
                    {
                        if ((alm.Bloqueado == true))
                        {
                            objGlobal.LiteralList.AddError("El almacén " + almacen + " - " + alm.Descripcion + " está BLOQUEADO.");
                        }
                    }
                }
            }

            // Every line needs a warehouse and a non-blank lot.
            if (obj.Copages_lineas.Any(x => x.Fk_almacen == null || x.Lote.IsNullOrEmptyOrWhiteSpace()))
            {
                objGlobal.LiteralList.AddError("Hay lineas sin almacen o lote.");
            }
            // Structural errors return before the stock queries, which need complete warehouse and
            // lot data.
            if (objGlobal.LiteralList.Count > 0)
            {
                objGlobal.Estado = false; return objGlobal;
            }

            //Estoc
            var lotExistList = obj.Copages_lineas.Where(x => x.E_S == "S").GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Lote })
                .Select(x => new ArticuloLoteCantidadDTO
                {
                    Articulo = x.Key.Fk_articulo,
                    Almacen = x.Key.Fk_almacen,
                    Lote = x.Key.Lote,
                    Cantidad = x.Sum(y => y.Cantidad)
                })//No vValidar entrada
                .Where(x => x.Cantidad != null && x.Cantidad > 0).ToList();
            // Only exit groups with a positive total are checked for stock. Entries are not
            // validated. The document is labelled CP-series/number.
            ObjGlobal estocResult = dataManager.ValidaEstocCualquierDocumento($"CP-{obj.Fk_serie}/{obj.Numero}", null, obj.Fecha.ToDateTime(), lotExistList);
            if (!estocResult.Estado)
            {//Error en el estoc
                objGlobal.LiteralList.AddList(estocResult.LiteralList);
            }
            // Empty when the new state does not move stock. Otherwise the stored movements are
            // passed as the old set only when the stored copage itself moved stock.
            foreach (var item in ErroresConsumosPorHora(oriObj, obj))
                objGlobal.LiteralList.AddError(item);
            // The production balance check runs only when the stored version already moved stock,
            // Estado 2 or 3.
            if (oriObj != null && (oriObj.Estado == 2 || oriObj.Estado == 3))
            {
                foreach (var item in ErroresBlindajeProducciones(oriObj, obj))
                    objGlobal.LiteralList.AddError(item);
            }


            //Control de calidad de la cabecera de entrada
            dataManager.ValidaCalidadDocumento(objGlobal, obj.Calidad);
            // Any message from the checks above, including those the quality check added to
            // objGlobal, leaves Estado false.
            if (objGlobal.LiteralList.Count > 0)
            {
                objGlobal.Estado = false;
            }
            return objGlobal;
        }
        #endregion

        #region OtrosMetodos

        /// <summary>
        /// Estado 2 and 3 are the states that count as moving stock in the balance checks.
        /// </summary>
        private static bool MueveEstocCopage(byte? estado) =>
            estado == 2 || estado == 3;

        /// <summary>
        /// Turns a copage's lines into stock movements. Only E or S lines with a non-zero quantity
        /// count. Quantities become absolute values, with direction given by Entrada; text keys are
        /// trimmed; and a line without a time takes the header Fecha. A null copage gives an empty
        /// list.
        /// </summary>
        private static List<MovimientoSaldoDto> MovimientosSaldo(Copage c)
        {
            if (c == null)
                return new List<MovimientoSaldoDto>();
            return c.Copages_lineas
                .Where(l => (l.E_S == "E" || l.E_S == "S") && (l.Cantidad ?? 0) != 0)
                .Select(l => new MovimientoSaldoDto
                {
                    Articulo = (l.Fk_articulo ?? "").Trim(),
                    Almacen = (l.Fk_almacen ?? "").Trim(),
                    Lote = (l.Lote ?? "").Trim(),
                    Fecha_hora = l.Fecha_hora ?? c.Fecha,
                    Entrada = l.E_S == "E",
                    Cantidad = Math.Abs(l.Cantidad ?? 0),
                    SerieTipoDoc = "CP",
                    Serie = c.Fk_serie,
                    Numero = c.Numero,
                    Linea = l.Numero_linea,
                    Documento = $"Copage {c.Fk_serie} {c.Numero}"
                })
                .ToList();
        }

        /// <summary>
        /// Compares the stored and new movements by hour for this CP document. It does nothing when
        /// the new state does not move stock.
        /// </summary>
        private List<string> ErroresConsumosPorHora(Copage ori, Copage obj)
        {
            if (!MueveEstocCopage(obj.Estado))
                return new List<string>();
            var oriMovs = ori != null && MueveEstocCopage(ori.Estado)
                ? MovimientosSaldo(ori)
                : new List<MovimientoSaldoDto>();
            return SaldoLotesDatos.ErroresConsumosPorHora(
                db,
                dataManager,
                "CP",
                obj.Fk_serie,
                obj.Numero,
                oriMovs,
                MovimientosSaldo(obj));
        }

        /// <summary>
        /// Checks that removing or changing the stored movements does not break production
        /// balances. New movements count only if the new copage exists and moves stock; otherwise
        /// the whole original quantity is treated as withdrawn.
        /// </summary>
        private List<string> ErroresBlindajeProducciones(Copage ori, Copage obj)
        {
            if (ori == null || !MueveEstocCopage(ori.Estado))
                return new List<string>();
            var nuevos = obj != null && MueveEstocCopage(obj.Estado)
                ? MovimientosSaldo(obj)
                : new List<MovimientoSaldoDto>();
            return SaldoLotesDatos.ErroresBlindaje(
                db,
                dataManager,
                "CP",
                ori.Fk_serie,
                ori.Numero,
                MovimientosSaldo(ori),
                nuevos);
        }
        #endregion

        #region Miselanea


        /// <summary>
        /// Reads through the base class's ObjectSet rather than the db property, without includes.
        /// </summary>
        public Copage GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when a copage with this Id is stored. SingleOrDefault throws if more than one
        /// matches.
        /// </summary>
        public bool Existe(Guid Id)
        {
            var res = db.Copages.SingleOrDefault(e => e.Id == Id);
            return res != null;
        }

        /// <summary>
        /// Deserializes the copage and checks its Id.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Copage obj = aux.DeSerializa<Copage>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// Returns the copage by Id without related data. When none is found, the result comes back
        /// without Estado being set here. Exceptions return Estado false with the message and any
        /// inner message.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try
            {
                Copage objCopage = obj.DeSerializa<Copage>();
                var registroObj = db.Copages.FirstOrDefault(e => e.Id == objCopage.Id);
                if (registroObj != null)
                {
                    result.Estado = true;
                    result.Serializa<Copage>(registroObj);
                    return result;
                }
            }
            catch (Exception exc)
            {
                result.Estado = false;
                result.Mensaje = exc.Message;
                result.Mensaje += (exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : string.Empty;
                result.AddException(exc);
                return result;
            }
            return result;
        }
        #endregion
    }
}
