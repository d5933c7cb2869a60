/*
 * Builds query results for production orders (Op), pages their view rows by date, loads one order
 * with its related records, and saves or launches an order. The raw SQL batches get their WHERE
 * clauses from the GenerateSqlFilter methods, which OR together one condition per series/number
 * pair or per id. GetFechasTopPages and GetFechasPag use the same date defaults and the same
 * TAMAÑO_PAG page size, so a page count from the first matches the pages served by the second.
 * Op_crear, Op_GuardarDatosPrincipales and Op_lanzar run the same sequence: a warehouse check,
 * foreign key acceptance, a quality field update, ApplyChanges and SaveChanges inside a
 * TransactionScope, a reload of the V_Op row, and an ObjGlobal result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Globales;
using BelteFen;
using System.Linq;
using System.Data.Objects;
using System.Transactions; 
using System.Text;

namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        /// <summary>
        /// Returns the actual component lot rows for the closures that match the conditions. It
        /// uses only the closure ids, not the conditions themselves, to build the filter.
        /// </summary>
        public DataSet Op_GetDatasetV_OpComponentesLotesRealesByCondicion(List<ProduccionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            List<Guid> ListaIdsCierre = GetListaIdsCierreByCondicion(ListCondiciones);
            // With no matching closures no query runs, and the DataSet comes back with no tables.
            // Callers must check Tables.Count before they read Tables[0].
            if (ListaIdsCierre.Count>0)
            {
                // Gives " WHERE  table.Id_cierre='guid1' OR  table.Id_cierre='guid2'" for two ids,
                // so each closure is an equality test joined by OR.
                var where = GenerateSqlFilterId(ListaIdsCierre, "V_OpcomponentesLotesReales", "Id_cierre");
                var sql = "SELECT * FROM V_OpComponentesLotesReales " + where;
                ds = dataManager.TornaDataSetConsulta(sql);
                ds.Tables[0].TableName = "V_OpComponentesLotesReales";
            }
            return ds;
        }

        /// <summary>
        /// Sends nine SELECTs as one batch and names the result tables by their position. With an
        /// empty list every SELECT has no WHERE and returns all rows of its view.
        /// </summary>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            bool blFiltro = (ListSerieNumero.Count > 0);
            var filtro = blFiltro ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            // The quality views and the state and signature views use filters with their own
            // column names and a fixed 'OP' document type; the others filter on Fk_serie and
            // NUMERO.
            var filtroCalidad = blFiltro ? GenerateSqlFilterCalidad(ListSerieNumero) : string.Empty;
            var filtroEstado = blFiltro ? GenerateSqlFilterEstado(ListSerieNumero) : string.Empty;
            var sql = "SELECT * FROM V_Op";
            var builder = new System.Text.StringBuilder();
            builder.Append(string.Format(sql + " {0}", blFiltro ? filtro : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_OpComponentesLotesReales {0}", blFiltro ? filtro : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_OpComponentes {0}", blFiltro ? filtro : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_OpOperacionesEstado {0}", blFiltro ? filtroEstado : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_OpControlMermas {0}", blFiltro ? filtro : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_Calidad {0}", blFiltro ? filtroCalidad : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_CalidadLineas {0}", blFiltro ? filtroCalidad : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM V_OpCierres {0}", blFiltro ? filtro : string.Empty));
            builder.Append(string.Format(@";SELECT * FROM Firmas_documentos {0}", blFiltro ? filtroEstado : string.Empty));


            DataSet ds = dataManager.TornaDataSetConsulta(builder.ToString());

            // Tables are renamed only when V_Op returned rows; otherwise they keep whatever names
            // the data manager gave them. The indexes here must follow the order of the SELECTs
            // above.
            if (ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "V_Op";
                ds.Tables[1].TableName = "V_OpComponentesLotesReales";
                ds.Tables[2].TableName = "V_OpComponentes";
                ds.Tables[3].TableName = "V_OpOperacionesEstado";
                ds.Tables[4].TableName = "V_OpControlMermas";
                ds.Tables[5].TableName = "V_Calidad";
                ds.Tables[6].TableName = "V_CalidadLineas";
                ds.Tables[7].TableName = "V_OpCierres";
                ds.Tables[8].TableName = "Firmas_documentos";
            }

            return ds;
        }

        /// <summary>
        /// Returns orders, operation states and clockings for the orders that match the conditions.
        /// Each view is filtered on its own key column (Id for V_Op, Fk_op for the others). An
        /// empty id list gives empty filters, so all three views come back unfiltered.
        /// </summary>
        public DataSet GetDataSetDiarioProduccionOperacionesByCondiciones(List<ProduccionCondicion> condiciones)
        {
            var idsOp = OP_GetListIdsOpByCondiciones(condiciones);
            var criteria = new StringBuilder("SELECT * FROM V_Op " + this.GenerateSqlFilterId(idsOp, "V_Op", "Id"));
            criteria.Append(";SELECT * FROM V_OpOperacionesEstado " + this.GenerateSqlFilterId(idsOp, "V_OpOperacionesEstado", "Fk_op"));
            criteria.Append(";SELECT * FROM V_Marcajes " + this.GenerateSqlFilterId(idsOp, "V_Marcajes", "Fk_op"));
            var result = dataManager.TornaDataSetConsulta(criteria.ToString());
            result.Tables[0].TableName = "V_Op";
            result.Tables[1].TableName = "V_OpOperacionesEstado";
            result.Tables[2].TableName = "V_Marcajes";
            return result;
        }

        /// <summary>
        /// Starts the filter with WHERE for the first pair and adds OR for each later pair. For
        /// [("A",5),("B",7)] it returns " WHERE (Fk_serie = 'A' AND NUMERO = 5) OR (Fk_serie = 'B'
        /// AND NUMERO = 7)". An empty list returns "".
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder filtro = new StringBuilder();
            foreach (SerieNumero item in ListSerieNumero)
            {
                // Doubles single quotes so a series such as O'X stays inside its SQL literal. A
                // null series is formatted as empty, which gives Fk_serie = ''.
                var serie = item.Serie?.Replace("'", "''");
                // The builder is empty only before the first pair is appended, so its contents
                // decide between WHERE and OR.
                filtro.Append(string.IsNullOrEmpty(filtro.ToString()) ? (string.Format(" WHERE (Fk_serie = '{0}' AND NUMERO = {1})", serie, item.Numero)) : ((string.Format(" OR (Fk_serie = '{0}' AND NUMERO = {1})", serie, item.Numero))));
            }

            return filtro.ToString();
        }

        /// <summary>
        /// Same shape as GenerateSqlFilter, but it also fixes SerieTipoDoc to 'OP' and names the
        /// series column serie, for views that hold documents of several types.
        /// </summary>
        public string GenerateSqlFilterEstado(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder filtro = new StringBuilder();
            foreach (SerieNumero item in ListSerieNumero)
            {
                var serie = item.Serie?.Replace("'", "''");
                filtro.Append(string.IsNullOrEmpty(filtro.ToString()) ? (string.Format(" WHERE (SerieTipoDoc='{0}' AND serie = '{1}' AND NUMERO = {2})", "OP", serie, item.Numero)) : ((string.Format(" OR (SerieTipoDoc='{0}' AND serie = '{1}' AND NUMERO = {2})", "OP", serie, item.Numero))));
            }

            return filtro.ToString();
        }

        /// <summary>
        /// Like GenerateSqlFilterEstado, but the series column is Fk_serie, as in the quality
        /// views.
        /// </summary>
        public string GenerateSqlFilterCalidad(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder filtro = new StringBuilder();
            foreach (SerieNumero item in ListSerieNumero)
            {
                var serie = item.Serie?.Replace("'", "''");
                filtro.Append(string.IsNullOrEmpty(filtro.ToString()) ? (string.Format(" WHERE (SerieTipoDoc='{0}' AND Fk_serie = '{1}' AND NUMERO = {2})", "OP", serie, item.Numero)) : ((string.Format(" OR (SerieTipoDoc='{0}' AND Fk_serie = '{1}' AND NUMERO = {2})", "OP", serie, item.Numero))));
            }

            return filtro.ToString();
        }

        /// <summary>
        /// Qualifies the column with the table name and quotes each Guid in its hyphenated text
        /// form. An empty list returns "", which leaves the query unfiltered.
        /// </summary>
        public string GenerateSqlFilterId(List<Guid> ListIds, string nombreTabla, string nombreCampo)
        {
            StringBuilder filtro = new StringBuilder();
            foreach (Guid item in ListIds)
            {
                string sand = (string.IsNullOrEmpty(filtro.ToString())) ? " WHERE " : " OR ";
                filtro.Append(sand + " " + nombreTabla + "." + nombreCampo + "='" + item.ToString() + "'");
            }

            return filtro.ToString();
        }

        /// <summary>
        /// Returns how many pages of V_Op rows fall in the date range, with NumRegistros as an
        /// optional cap on the row count.
        /// </summary>
        public int GetFechasTopPages(DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            int numeroPaginas = 0;
            try
            {
                TimeSpan hms = new TimeSpan(23, 59, 59);

                // A missing start date becomes 1900-01-01, and a missing end date becomes
                // 2900-12-31 23:59:59, so an open range covers every stored date.
                if (!DesdeFecha.IsDate())
                {
                    DesdeFecha = new DateTime(1900, 01, 01, 00, 00, 00);
                }
                if (HastaFecha.IsDate()) //Se suma 23 h 59 min 59 seg ya que en la bbdd el campo 'Fecha' es de tipo DATETIME 
                {
                    HastaFecha = HastaFecha + hms;
                }
                else
                {
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);
                }

                // This count filters on Fecha, the same field GetFechasPag filters on, so the
                // page count and the pages returned are based on the same date.
                numeroPaginas = db.V_Op.Where(x => x.Fecha >= DesdeFecha && x.Fecha <= HastaFecha).Count();


                // The cap applies only when NumRegistros is positive and below the count. A null
                // NumRegistros makes both comparisons false, so the full count is kept.
                if (NumRegistros < numeroPaginas && NumRegistros > 0)
                {
                    numeroPaginas = (int)NumRegistros;
                }

                // Ceiling division. If the page size were 50, 120 rows give 2 full pages plus a
                // remainder, so 3 pages; 100 rows give exactly 2; 0 rows give 0.
                return numeroPaginas % ((int)VariablesGlobales.TAMAÑO_PAG) == 0 ? numeroPaginas / ((int)VariablesGlobales.TAMAÑO_PAG) : numeroPaginas / ((int)VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of V_Op rows in the date range, newest Fecha
        /// first. The range defaults match GetFechasTopPages.
        /// </summary>
        public List<V_Op> GetFechasPag(ushort nPag, DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            long nRegistros = 0;
            try
            {

                TimeSpan hms = new TimeSpan(23, 59, 59);

                if (!DesdeFecha.IsDate())
                {
                    DesdeFecha = new DateTime(1900, 01, 01, 00, 00, 00);
                }
                if (HastaFecha.IsDate()) //Se suma 23 h 59 min 59 seg ya que en la bbdd el campo 'Fecha' es de tipo DATETIME 
                {
                    HastaFecha = HastaFecha + hms;
                }
                else
                {
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);
                }

                // Shortens the page that crosses the NumRegistros cap. If the page size were 50
                // and NumRegistros 120, page 2 takes 120 - 100 = 20 rows. Page 3 would give -30,
                // which is clamped to 0. A null or non-positive cap gives full pages.
                if ((VariablesGlobales.TAMAÑO_PAG * nPag + VariablesGlobales.TAMAÑO_PAG) > NumRegistros && NumRegistros > 0)
                {
                    nRegistros = (int)(NumRegistros - (VariablesGlobales.TAMAÑO_PAG * nPag)); // Última página
                    nRegistros = nRegistros >= 0 ? nRegistros : 0;
                }
                else
                {
                    nRegistros = VariablesGlobales.TAMAÑO_PAG;
                }

                // Skip uses the full page size times nPag whatever the cap, so pages line up with
                // the ones counted above.
                return (db.V_Op.Where(x => x.Fecha >= DesdeFecha && x.Fecha <= HastaFecha)).OrderByDescending(x => x.Fecha).Skip((int)VariablesGlobales.TAMAÑO_PAG * nPag).Take((int)nRegistros).ToList();

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Loads one order with its series, collections, quality, person, article, operation
        /// states, pallets, loaded lots and sales order notes. Returns null when the id is not
        /// found.
        /// </summary>
        public Op GetByIdIncludes(Guid Id)
        {
            var obj = db.Ops.Include("Series_op").Where(e => e.Id == Id).SingleOrDefault();

            if (obj != null)
            {
                // The collections are queried into the same context, so relationship fix-up
                // attaches them to this Op, including operations and their children.
                this.CargarColeccionesOp(obj.Id, true);

                // Tracking is paused while quality, person and article are assigned, so that these
                // assignments are not recorded as changes of the Op.
                obj.StopTracking();

                obj.Calidad = db.Calidad.Include("Calidad_lineas").Include("Calidad_lineas.Parametros_analisis").Include("Calidad_lineas.Plantillas_calidad").FirstOrDefault(x => x.Id == obj.Fk_calidad);
                obj.Persona = db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_persona);
                obj.Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == obj.Fk_articulo);
                obj.StartTracking();
                // Runs one view query per operation. An operation with no state row keeps its
                // current Aux_estado.
                foreach (var operacion in obj.Op_operaciones)
                {
                    var operacionEstado = db.V_OpOperacionesEstado.FirstOrDefault(x => x.Id_op_operaciones == operacion.Id);

                    if (operacionEstado != null)
                    {
                        operacion.Aux_estado = operacionEstado.Estado_operacion;
                    }
                }


                // The pallet repository shares this context. Pallets are added only when its
                // result reports success, so on failure the list stays as it was.
                var paletRepository = new PaletRepository(this.db, variablesConexion);
                var objPalets = new BelteFen.SerieNumero() { };
                objPalets.SerieTipoDoc = "OP";
                objPalets.Serie = obj.Fk_serie;
                objPalets.Numero = obj.Numero;

                var oGlobalPalets = paletRepository.GetPaletsBySerieTipoDocSerieNumero(objPalets);
                if (oGlobalPalets.Estado)
                {
                    var listPalets = oGlobalPalets.DeSerializa<List<Palet>>();
                    obj.ListaPalets.AddRange(listPalets);
                }

                var listaOpLotesCargados = db.Op_lotes_cargados.Where(x => x.Fk_op == obj.Id).ToList();
                obj.ListaLotesCargados.AddRange(listaOpLotesCargados);

                // Notes are read only when both the sales order series and number are set.
                // ExecuteStoreQuery passes the {0} and {1} values as parameters. When either is
                // missing, the notes become an empty string, not null.
                if (obj.Ped_venta_serie.HasValue() && obj.Ped_venta_numero.HasValue)
                {
                    obj.Ped_venta_Observaciones_internas = db.ExecuteStoreQuery<string>("SELECT Notas_internas FROM Ped_venta WHERE Serie={0} AND Numero={1}", obj.Ped_venta_serie, obj.Ped_venta_numero.Value).FirstOrDefault();
                }
                else
                {
                    obj.Ped_venta_Observaciones_internas = "";
                }
            }

            return obj;
        }

        /// <summary>
        /// Loads an order by series and number with its article, person and series, plus its
        /// collections but not its operations. SingleOrDefault throws if more than one row matches.
        /// </summary>
        public Op GetBySerieNumeroIncludes(string serie, long numero)
        {
            var obj = db.Ops.Include("Articulo").Include("Persona").Include("Series_op").Where(e => e.Fk_serie == serie && e.Numero == numero).SingleOrDefault();
            if (obj != null)
            {
                this.CargarColeccionesOp(obj.Id, false);
            }
            return obj;
        }

        /// <summary>
        /// The lists are discarded. The queries are made only so that the context holds these rows
        /// and attaches them to the Op with id idOp.
        /// </summary>
        private void CargarColeccionesOp(Guid idOp, bool conOperaciones)
        {
            var listaOpComponentes = db.Op_Componentes.Include("Articulo").Where(x => x.Fk_op == idOp).ToList();

            var listaOpCierres = db.Op_cierres.Where(x => x.Fk_op == idOp).ToList();

            var listaOpComponentesLotes = db.Op_componentes_lotes.Include("Articulo").Include("Almacene").Where(x => x.Fk_op == idOp).ToList();

            var listaOpComponentesLotesReal = db.Op_componentes_lotes_real.Include("Articulo").Include("Almacene").Where(x => x.Fk_op == idOp).ToList();

            if (conOperaciones)
            {
                var listaOpOperaciones = db.Op_operaciones.Where(x => x.Fk_op == idOp).ToList();
                // Ids are converted to Guid? so the list's element type matches Fk_op_operaciones
                // in the Contains calls below.
                var idsOperaciones = listaOpOperaciones.Select(x => x.Id as Guid?).ToList();
                // Skips the three child queries when the order has no operations.
                if (idsOperaciones.Any())
                {
                    var listaOpOperacionesComp = db.Op_operaciones_comp.Where(x => idsOperaciones.Contains(x.Fk_op_operaciones)).ToList();
                    var listaOpOperacionesOperarios = db.Op_operaciones_operarios.Where(x => idsOperaciones.Contains(x.Fk_op_operaciones)).ToList();
                    var listaOpOperacionesRegistro = db.Op_operaciones_registro.Where(x => idsOperaciones.Contains(x.Fk_op_operaciones)).ToList();
                }
            }
        }

        /// <summary>
        /// Plain lookup with no related data. Returns null if nothing matches and throws if more
        /// than one row matches.
        /// </summary>
        public Op OP_GetBySerieNumero(string serie, long numero)
        {
            return db.Ops.Where(e => e.Fk_serie == serie && e.Numero == numero).SingleOrDefault();
        }

        /// <summary>
        /// Gets the forecasts for the date, passes that same list to SetAllMonthPrevisionByArticle,
        /// then returns it ordered by Date.
        /// </summary>
        public List<ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(DateTime fecha)
        {
            var articulosPrevAnterior = GetPrevisionesByFecha(db, fecha);
            SetAllMonthPrevisionByArticle(fecha, articulosPrevAnterior);
            return articulosPrevAnterior.OrderBy(x => x.Date).ToList();

        }

        /// <summary>
        /// Saves a new or changed order with its whole graph. Returns the rejection result from the
        /// warehouse check without opening a transaction.
        /// </summary>
        public ObjGlobal Op_crear(Op obj)
        {
            var oGlobal = RechazoAlmacenesOp(ErroresAlmacenesOp(db, obj.Fk_centro, obj.Fk_almacen, obj.Op_componentes_lotes), obj);
            if (oGlobal != null)
            {
                return oGlobal;
            }

            oGlobal = new ObjGlobal();
            // Complete is reached only after the save and the view reload succeed. An exception
            // leaves the scope without Complete, so the database work is rolled back.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                try
                {
                    obj.AceptaFKs();
                    // Quality fields are updated before the Calidad check below, so
                    // UpdataCamposCalidad sees the Calidad object as the caller sent it.
                    dataManager.UpdataCamposCalidad("OP", obj.Calidad, obj.Fecha, obj.Fk_serie, obj.Numero, obj.Fk_centro);

                    if (obj.Calidad != null)
                    {
                        // A quality record with null or zero lines is removed with tracking off,
                        // so ApplyChanges does not save an empty quality record with the order.
                        if (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any())
                        {
                            obj.StopTracking();
                            obj.Calidad = null;
                            obj.StartTracking();
                        }
                    }

                    db.Ops.ApplyChanges(obj);
                    // DetectChangesBeforeSave makes the context look for changes made outside the
                    // change tracker before it writes.
                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                    // The V_Op row is read inside the transaction, so it reflects the rows just
                    // written.
                    var elemento = (new V_OpRepository(db, variablesConexion)).GetById(obj.Id);
                    oGlobal.Serializa<Op>(obj);
                    oGlobal.SerializaAux<V_Op>(elemento);
                    transactionScope.Complete();
                    oGlobal.Estado = true;
                    oGlobal.Mensaje = "Actualizado correctamente";
                    oGlobal.Serializa<Op>(obj);
                    oGlobal.SerializaAux<V_Op>(elemento);
                    return oGlobal;
                }
                catch (Exception ex)
                {
                    // The error message is the exception message, followed by the inner
                    // exception's message after a "\r" when there is one.
                    oGlobal.Estado = false;
                    oGlobal.Mensaje = ex.Message;
                    oGlobal.Mensaje = oGlobal.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                    oGlobal.AddException(ex);
                    oGlobal.Serializa<Op > (obj);
                    return oGlobal;
                }
            }
        }

        /// <summary>
        /// Saves the order's main data without its real component lots or closures. When dbaux is
        /// given, it replaces this repository's context for this call and all later calls.
        /// </summary>
        public ObjGlobal Op_GuardarDatosPrincipales(ref Op obj, Entities dbaux = null)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            if (dbaux != null)
            {
                this.db = dbaux;
            }

            var oGlobalRechazo = RechazoAlmacenesOp(ErroresAlmacenesOp(db, obj.Fk_centro, obj.Fk_almacen, obj.Op_componentes_lotes), obj);
            if (oGlobalRechazo != null)
            {
                return oGlobalRechazo;
            }

            using (TransactionScope transactionScope = new TransactionScope())
            {
                try
                {
                    obj.AceptaFKs();
                    dataManager.UpdataCamposCalidad("OP", obj.Calidad, obj.Fecha, obj.Fk_serie, obj.Numero, obj.Fk_centro);

                    if (obj.Calidad != null)
                    {
                        if (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any())
                        {
                            obj.StopTracking();
                            obj.Calidad = null;
                            obj.StartTracking();
                        }
                    }
                    

                    // Se quitan los objetos del change tracker para que no se actualice ninguno de sus campos, editando
                    // en una union entity los ids de los objetos que se guardan de form para mejorar la carga de datos
                    obj.StopTracking();
                    // The real lots and closures are cleared while tracking is off, so
                    // ApplyChanges does not take their rows into the save graph.
                    obj.Op_componentes_lotes_real = null;
                    obj.Op_cierres = null;
                    // Se limpia también el change Originalvalues para que no se guarde nada en las tablas de auditoria
                    obj.ChangeTracker.OriginalValues.Clear();
                    obj.StartTracking();

                    db.Ops.ApplyChanges(obj);
                    // Plain SaveChanges, unlike Op_crear, which passes DetectChangesBeforeSave.
                    db.SaveChanges();
                    var elemento = (new V_OpRepository(db, variablesConexion)).GetById(obj.Id);
                    oGlobal.Serializa<Op>(obj);
                    oGlobal.SerializaAux<V_Op>(elemento);
                    transactionScope.Complete();
                    oGlobal.Estado = true;
                    oGlobal.Mensaje = "Actualizado correctamente";
                    // After success only the Op is serialized again; the V_Op row stays as set
                    // before Complete.
                    oGlobal.Serializa(obj);
                    return oGlobal;
                }
                catch (Exception ex)
                {
                    oGlobal.Estado = false;
                    oGlobal.Mensaje = ex.Message;
                    oGlobal.Mensaje = oGlobal.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                    oGlobal.AddException(ex);
                    oGlobal.Serializa(obj);
                    return oGlobal;
                }
            }
        }

        /// <summary>
        /// Attaches stock to every component with one stock query for all component articles. A
        /// component whose article has no stock row gets a null EstocArticulo.
        /// </summary>
        public void CargaEstocsArticuloEnComponentes(Op obj)
        {
            List<V_estoc_articulo> listaEstoc = new List<V_estoc_articulo>();

            List<string> condicionKillerM = obj.Op_Componentes.Select(x => x.Fk_articulo_componente).ToList();
            InventarioCondicion CondicionEstoc = new InventarioCondicion();
            ((Condicion)CondicionEstoc).ListArticulos = condicionKillerM; 
            V_estoc_articuloRepository V_estoc_articuloRepository = new V_estoc_articuloRepository(db, dataManager.Variables);
            // The repository returns an ObjGlobal, which is deserialized into the stock list.
            listaEstoc = V_estoc_articuloRepository.Get_Lista_V_estoc_articulo(CondicionEstoc).DeSerializa<List<V_estoc_articulo>>();
            foreach (var opComponente in obj.Op_Componentes)
            {
                opComponente.EstocArticulo = listaEstoc.FirstOrDefault(x => x.Articulo == opComponente.Fk_articulo_componente);
            }
        }

        /// <summary>
        /// Launches the order. It runs the same warehouse check, quality handling and save sequence
        /// as Op_crear, but SaveChanges uses its default options.
        /// </summary>
        public ObjGlobal Op_lanzar(Op obj)
        {
            var oGlobal = RechazoAlmacenesOp(ErroresAlmacenesOp(db, obj.Fk_centro, obj.Fk_almacen, obj.Op_componentes_lotes), obj);
            if (oGlobal != null)
            {
                return oGlobal;
            }

            oGlobal = new ObjGlobal();
            using (TransactionScope transactionScope = new TransactionScope())
            {
                try
                {
                    obj.AceptaFKs();
                    // As in Op_crear, quality fields are updated before an empty Calidad is
                    // removed.
                    dataManager.UpdataCamposCalidad("OP", obj.Calidad, obj.Fecha, obj.Fk_serie, obj.Numero, obj.Fk_centro);

                    if (obj.Calidad != null)
                    {
                        if (obj.Calidad.Calidad_lineas == null || !obj.Calidad.Calidad_lineas.Any())
                        {
                            obj.StopTracking();
                            obj.Calidad = null;
                            obj.StartTracking();
                        }
                    }

                    db.Ops.ApplyChanges(obj);
                    db.SaveChanges();
                    var elemento = (new V_OpRepository(db, variablesConexion)).GetById(obj.Id);
                    oGlobal.Serializa<Op>(obj);
                    oGlobal.SerializaAux<V_Op>(elemento);
                    // Complete runs only after the V_Op reload, so a failed reload also rolls back
                    // the launch.
                    transactionScope.Complete();
                    oGlobal.Estado = true;
                    oGlobal.Mensaje = "Actualizado correctamente";
                    oGlobal.Serializa<Op>(obj);
                    oGlobal.SerializaAux<V_Op>(elemento);
                    return oGlobal;
                }
                catch (Exception ex)
                {
                    oGlobal.Estado = false;
                    oGlobal.Mensaje = ex.Message;
                    oGlobal.Mensaje = oGlobal.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                    oGlobal.AddException(ex);
                    oGlobal.Serializa<Op>(obj);
                    return oGlobal;
                }
            }
        }
    }
}
