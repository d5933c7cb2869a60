/*
 * Reads, creates and rewrites stock movement rows in SQL Server. Most methods build SQL text and
 * run it through the lazily created Entities context in db, and a few use LINQ on that same
 * context. Transfers become paired 'S'/'E' movements, and stock and Pmp figures are summed from
 * the consolidation start date returned by DataManager. Closing, reopening and consolidation stamp
 * dates across several document tables and Movimientos. Traceability trees alternate between
 * lot-level and document-level searches that share a counter field and a list field. Reports come
 * back as DataSets or as ObjGlobal wrappers carrying Estado, Mensaje and a serialized payload.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for Movimiento rows. The constructor hands its ObjectContext to the base class,
    /// which GetById reads through ObjectSet. Every other method works through the db property,
    /// which, unless something assigns it, is a separate Entities built from variablesConexion.
    /// Reads and writes here therefore go through that second context and its tracked changes.
    /// </summary>
    public class MovimientoRepository : Repository<Movimiento>
    {

        #region AUXILIAR FUNCIONES ADM
        /// <summary>
        /// Counter shared by the traceability searches; each node created takes its current value
        /// as Id_Report. Nothing resets it, so Id_Report values keep rising across searches on the
        /// same instance and stay unique within it, which is what the parent/child links rely on.
        /// </summary>
        private int Id_Movimiento_iteracion;
        public List<MovimientoIterativo> _IterativosListMovimientos;
        /// <summary>
        /// Working list that the traceability searches append to. Reading it lazily creates an
        /// empty list, and both ...ById entry methods assign a new list before searching, so nodes
        /// from an earlier search are not mixed into the next result.
        /// </summary>
        public List<MovimientoIterativo> ListMovimientos
        {
            get
            {
                if (_IterativosListMovimientos == null)
                    _IterativosListMovimientos = new List<MovimientoIterativo>();
                return _IterativosListMovimientos;
            }
            set
            {
                _IterativosListMovimientos = value;
            }
        }
        #endregion
        #region AUXILIAR CLASES GENERICAS

        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public MovimientoRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer. db and
            // dataManager both read their connection data from it, so it has to be set before
            // either of them is first used.
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Created on first read from the connection string in variablesConexion and reused
                // after that. All queries, ExecuteStoreCommand calls and SaveChanges in this
                // instance therefore share one context, including its command timeout and tracked
                // entities.
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read constructs a new DataManager from variablesConexion, so no state
                // carries over between calls such as getFechaInicioConsolidacionInventario and
                // Parametros_RefrescaParametros.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion

        #region CONSULTAS GENERALES

        #region CONSULTAS FILTRADO GENERALES
        /// <summary>
        /// Template for stock per article. Subquery A sums Cantidad over the rows chosen by {0}. B
        /// picks, per article, the row whose FechaMaxId equals that article's maximum FechaMaxId
        /// among the rows chosen by {1}, and supplies its Fecha_hora as the last movement date.
        /// Each placeholder must be empty or a complete WHERE clause. The left join keeps articles
        /// that have no match in B, and their Fecha_ultimo_movimiento comes back null.
        /// </summary>
        private const string SQL_GET_MOVIMIENTOS_MINIFICADOS = @"select A.Articulo as CodigoArticulo, A.Cantidad as Existencias, B.Fecha_hora as Fecha_ultimo_movimiento From
			(SELECT ISNULL(Articulo, 0) AS Articulo, SUM(ISNULL(Cantidad, 0)) AS Cantidad                                     
			FROM            dbo.V_Movimientos_estoc
			{0}
			GROUP BY Articulo) A
			left join
			(select A.Articulo, T.Fecha_max, A.Fecha_hora from
			V_movimientos_estoc A
			inner join
			(select Articulo, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	
			{1}
			group by articulo ) T
			on A.Articulo = T.Articulo and A.FechaMaxId = T.Fecha_max) B
			on A.Articulo = B.Articulo";
        /// <summary>
        /// Takes a GUID text for {0} and a date for {1}. Style 103 makes SQL Server read the date
        /// text as day/month/year, so the text produced when the DateTime is formatted must use
        /// that order.
        /// </summary>
        private const string SQL_INSERT_FECHA_CIERRE_CONSOLIDACION = "Insert into Consolidacion_inventario (Id, Fecha_consolidacion_inventario) values ('{0}', convert(datetime, '{1}', 103))";

        /// <summary>
        /// Counts distinct movement Ids that match the filter's date, centre and article
        /// conditions, the same ones GetPagFiltrado starts with, but without the three-month window
        /// that method adds. It returns the first value of the result, or 0 when the query yields
        /// no row.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                String SQLSelectMovimientos_num_paginas = "SELECT COUNT (DISTINCT Movimientos.Id) as cuenta FROM Movimientos";
                // WHERE 1=1 lets every optional condition below start with AND, whether or not an
                // earlier one was added.
                SQLSelectMovimientos_num_paginas += " WHERE 1=1";

                //si tenemos fecha de inicial, se la aplicamos
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // The start date is widened to the first moment of its day, and the end date
                    // below to the last moment, so a filter from 01/03 to 05/03 includes every
                    // movement of both days.
                    SQLSelectMovimientos_num_paginas += " AND Movimientos.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    SQLSelectMovimientos_num_paginas += " AND Movimientos.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre is a number, so it is appended without quotes.
                    SQLSelectMovimientos_num_paginas += " AND Movimientos.Fk_centro=" + filtro.Centro;
                }
                //Si hemos seleccionado un Articulo Aplicamos el filtro sobre los movimientos que existen de ese Articulo
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // Single quotes in the article code are doubled so the value stays inside the
                    // SQL string literal.
                    SQLSelectMovimientos_num_paginas += " AND Movimientos.Articulo='" + filtro.Articulo.Replace("'", "''") + "'";
                }
                return db.ExecuteStoreQuery<int>(SQLSelectMovimientos_num_paginas).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the movements in a window of at most three months, newest first, on top of the
        /// filter's own bounds. Paging is driven by dates rather than offsets: the caller passes
        /// the date of the last page shown in FechaUltimaPagina, and the next window ends the day
        /// before it.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue (1 January 1753) is the lowest value SQL Server's datetime
                // accepts, so it serves as the open lower bound until a real start is computed.
                DateTime fechaDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaHasta = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaUltimaPagaAux = filtro.FechaUltimaPagina.ToDateTime();
                    // When continuing from a shown page, the window ends the day before that
                    // page's date. For example, FechaUltimaPagina 15/06 gives fechaHasta 14/06.
                    fechaHasta = fechaUltimaPagaAux.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // For a first page, the window ends at the latest movement on or before the
                    // end of FechaFin, or at the latest movement overall when FechaFin is not a
                    // date. If no movement matches, the maximum is null and the current time is
                    // used instead.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Movimientos.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Movimientos.Select(x => x.Fecha_hora).Max(x => x);
                    fechaHasta = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    // The window end is never later than the filter's FechaFin, even when the page
                    // date or the latest movement is later.
                    if (fechaHasta> filtro.FechaFin)
                    {
                        fechaHasta = filtro.FechaFin.ToDateTime();
                    }
                }
                // The start moves back three months only when that stays above the datetime
                // minimum. For example, fechaHasta 14/06 gives fechaDesde 14/03, while a
                // fechaHasta within three months of 1 April 1753 keeps the minimum as start.
                if (fechaHasta >  System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }
                String SQLSelectMovimientos_Pag = "SELECT DISTINCT Id, E_S_N, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Tipo_movimiento, Movimiento AS Movimiento1, Linea, Articulo, Articulo_descripcion, Almacen, Lote, No_inventariable, Precio_coste_articulo, Precio, Precio_coste_lote, Bultos, " +
            @"                         Cantidad, Importe_base, Pmp, Fk_centro, Fk_op_cierre, Aux_codigo, Fecha_cierre_inv, Num_eti_desde, Num_eti_hasta, Lote_etiqueta, Pmp_lote, Precio_original, Fecha_consolidacion_inventario, Fk_pais_destino_origen, " +
            "                         Fk_campaña, Fk_persona,Forzar_precio FROM Movimientos";
                SQLSelectMovimientos_Pag += " WHERE 1=1";
                //si tenemos fecha de inicial, se la aplicamos
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    SQLSelectMovimientos_Pag += " AND Movimientos.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    SQLSelectMovimientos_Pag += " AND Movimientos.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    SQLSelectMovimientos_Pag += " AND Movimientos.Fk_centro=" + filtro.Centro;
                }
                //Si hemos seleccionado un Articulo Aplicamos el filtro sobre los movimientos que existen de ese Articulo
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SQLSelectMovimientos_Pag += " AND Movimientos.Articulo='" + filtro.Articulo.Replace("'", "''") + "'";
                }
                //aqui comprobamos las fechas para el Filtro
                SQLSelectMovimientos_Pag += " AND Movimientos.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaHasta) + "', 103) AND Movimientos.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaDesde) + "', 103)";
                SQLSelectMovimientos_Pag += " ORDER BY Movimientos.Fecha_hora DESC";
                // ExecuteStoreQuery maps result columns to Movimiento properties by name, which is
                // why the Movimiento column is aliased Movimiento1 in the select list.
                ObjectResult<Movimiento> obj_Movimiento = db.ExecuteStoreQuery<Movimiento>(SQLSelectMovimientos_Pag);

                var objaux = new ObjGlobal();
                // The page goes back serialized inside a new ObjGlobal; Estado is not set here.
                objaux.Serializa<List<Movimiento>>(obj_Movimiento.ToList());
                return objaux;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Deletes every movement of one document, matched by SerieTipoDoc, Tipo_movimiento and
        /// number. It runs on the database immediately, outside any later SaveChanges.
        /// </summary>
        public void BorraMovimientosByTipoMovSerieNumero(Entities db, string serieTipoDoc, string tipoMov, long numero)
        {
            db.ExecuteStoreCommand("DELETE FROM Movimientos WHERE SerieTipoDoc='" + serieTipoDoc?.Replace("'", "''") + "' AND Tipo_movimiento='" + tipoMov?.Replace("'", "''") + "' AND Movimiento=" + numero);
        }
        /// <summary>
        /// Rebuilds the movements of a transfer. The document's earlier movements are deleted
        /// first, so calling this again for the same transfer does not duplicate rows. Each line
        /// then yields an 'S' row at the origin centre and warehouse and an 'E' row at the
        /// destination. The new rows are written only by the single SaveChanges at the end, while
        /// the delete has already run. It returns true whenever no exception is thrown.
        /// </summary>
        public bool GeneraMovimientosTraspaso(Entities db, Traspaso traspaso)
        {
            // Entry times start one second after arrival and grow by 10 ms per line. The first
            // line's entry falls at arrival + 1.010 s and the second at + 1.020 s. The exits keep
            // the plain arrival time, so each exit sorts before its entry.
            DateTime fecha = traspaso.Fecha_llegada.ToDateTime().AddSeconds(1);
            // The delete uses 'TC' as SerieTipoDoc and the transfer's series as Tipo_movimiento,
            // which is where CreateMovimiento puts these values below.
            BorraMovimientosByTipoMovSerieNumero(db, "TC", traspaso.Fk_serie, traspaso.Numero);
            foreach (var linea in traspaso.Traspasos_lineas)
            {
                //creamos el movimiento en el Almacen de Origen
                Int32 centro = traspaso.Fk_centro_origen;
                // CreateMovimiento writes its 'tipo' argument to Tipo_movimiento and its 'serie'
                // argument to SerieTipoDoc. Here the transfer's series therefore becomes
                // Tipo_movimiento and 'TC' becomes SerieTipoDoc. Passing true makes this an 'S'
                // row, and both its price and Pmp take the origin price.
                var mov = CreateMovimiento(db, true, traspaso.Fk_serie, "TC", traspaso.Numero, linea.Linea.ToShort(), linea.Fk_articulo, "", centro, linea.Fk_almacen, linea.Fk_lote, linea.Cantidad.ToDecimal(), traspaso.Fecha_llegada.ToDateTime(), linea.Precio_origen.ToDecimal(), linea.Precio_origen.ToDecimal());
                db.Movimientos.ApplyChanges(mov);

                //creamos el movimiento en el Almacen de Destino
                centro = traspaso.Fk_centro_destino;
                fecha = fecha.AddMilliseconds(10); //Añadimos 10 ms para diferenciar movimientos y asegurar el orden en la trazabilidad
                // The entry goes to the destination warehouse and takes the destination lot when
                // one is given, otherwise the origin lot, so a lot change shows up only on the 'E'
                // row.
                mov = CreateMovimiento(db, false, traspaso.Fk_serie, "TC", traspaso.Numero, linea.Linea.ToShort(), linea.Fk_articulo, "", centro,
                    linea.Fk_almacen_destino, linea.Lote_destino.HasValue() ? linea.Lote_destino : linea.Fk_lote,
                    linea.Cantidad.ToDecimal(), fecha, linea.Precio_destino.ToDecimal(), linea.Precio_destino.ToDecimal());
                db.Movimientos.ApplyChanges(mov);
            }
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Builds a new Movimiento with a fresh Guid, marked as added and with change tracking
        /// started, so that a later ApplyChanges and SaveChanges insert it. isVenta true gives
        /// E_S_N 'S' and false gives 'E'. The quantity is stored as passed, with no change of sign.
        /// Fecha_hora_real records when the object was created, while Fecha_hora takes the given
        /// date.
        /// </summary>
        private Movimiento CreateMovimiento(Entities db, bool isVenta, string tipo, string serie, long numero, int linea, string fk_articulo,
            string desc_articulo, int fk_centro, string fk_almacen, string lote, decimal cantidad, DateTime fecha, decimal precio, decimal pmp, DateTime? fechaConsolidacion = null, bool noInventariable = false)
        {
            Movimiento mov = new Movimiento();
            mov.Id = Guid.NewGuid();
            mov.MarkAsAdded();
            mov.StartTracking();

            mov.E_S_N = isVenta ? "S" : "E";
            mov.Fecha_hora = fecha;
            mov.Tipo_movimiento = tipo;
            mov.SerieTipoDoc = serie;
            mov.Movimiento1 = numero;
            mov.Linea = linea;
            mov.Articulo = fk_articulo;

            // An empty description is filled from the Articulos table, or left empty when the code
            // is not found. Each call can cost up to two queries for this.
            mov.Articulo_descripcion = !string.IsNullOrEmpty(desc_articulo) ? desc_articulo :
                (db.Articulos.Any(x => x.Codigo == fk_articulo) ? db.Articulos.First(x => x.Codigo == fk_articulo).Descripcion  : string.Empty);
            mov.Fk_centro = fk_centro;
            mov.Almacen = fk_almacen;
            mov.Lote = lote;
            mov.Cantidad = cantidad;
            mov.Precio = precio;
            mov.Pmp = pmp;
            mov.Fecha_consolidacion_inventario = fechaConsolidacion != null ? fechaConsolidacion : null;
            mov.No_inventariable = noInventariable;
            mov.Fecha_hora_real = DateTime.Now;
            return mov;
        }
        /// <summary>
        /// Collects 'E' lines that are still open (no Fecha_cierre_inv and no
        /// Fecha_consolidacion_inventario), dated up to the end of fechaHasta, of articles with
        /// Articulo_deposito 0 and a price that is null or zero. It draws them from two sources and
        /// returns them serialized, with NuevoPrecio starting equal to the current price. Failures
        /// come back with Estado false, the messages and the exception instead of being thrown.
        /// </summary>
        public ObjGlobal GetLineasEntradasPrecioCero(DateTime fechaHasta)
        {
            //Parte 1 Liquidacion Filtradas por Entradas en una liquidacion
            ObjGlobal ojAux = new ObjGlobal();
            var listLineasMovimientos = new List<LineasMovimientos>();
            // First source: 'CP' documents, grouped by SerieTipoDoc, Serie_tipo_mov and
            // Num_movimiento, that up to the date have no 'S' line and more than one 'E' line. A
            // document with three entries and no exit qualifies; one with a single entry, or with
            // any exit, does not.
            string SQLSelectMovimientos = @"SELECT M.* FROM V_Movimientos_estoc M INNER JOIN
(
select SerieTipoDoc,Serie_tipo_mov,Num_movimiento,SUM(Cantidad) as Cantidad,SUM(CASE WHEN E_S_N='S' THEN 1 ELSE 0 END) as Cuenta_salidas,
SUM(CASE WHEN E_S_N='E' THEN 1 ELSE 0 END) as Cuenta_entradas 
from V_Movimientos_estoc
WHERE SerieTipoDoc='CP'
AND Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaHasta) + @"', 103)  group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento
HAVING SUM(CASE WHEN E_S_N='S' THEN 1 ELSE 0 END)=0 AND SUM(CASE WHEN E_S_N='E' THEN 1 ELSE 0 END)>1) A

ON M.SerieTipoDoc=A.SerieTipoDoc AND M.Serie_tipo_mov=A.Serie_tipo_mov AND M.Num_movimiento=A.Num_movimiento
INNER JOIN Articulos ON M.Articulo=Articulos.Codigo
WHERE Articulos.Articulo_deposito=0 AND M.E_S_N='E' AND M.Fecha_cierre_inv IS NULL AND M.Fecha_consolidacion_inventario IS NULL AND ISNULL(Precio,0)=0";
            try
            {
                List<V_Movimientos_estoc> listMovimientos = db.ExecuteStoreQuery<V_Movimientos_estoc>(SQLSelectMovimientos).ToList();
                listLineasMovimientos.AddRange(listMovimientos.Select(x => new LineasMovimientos
                {
                    Id = x.Id,
                    SerieTipoDoc = x.SerieTipoDoc,
                    Serie = x.Serie_tipo_mov,
                    Fecha = x.Fecha_hora,
                    Numero = x.Num_movimiento,
                    Linea = x.Linea,
                    Almacen = x.Almacen,
                    Centro = x.Fk_centro,
                    Articulo = x.Articulo,
                    ArticuloDescripcion = x.Articulo_descripcion,
                    Lote = x.Lote,
                    Precio = x.Precio,
                    NuevoPrecio = x.Precio,
                    Lote_etiqueta = x.Lote_etiqueta
                }));


                // Second source: 'AC' and 'AI' documents, whose zero-price entries qualify on
                // their own with no per-document count, ordered by date, series, number and line.
                SQLSelectMovimientos = @"SELECT M.* FROM V_Movimientos_estoc M
					INNER JOIN Articulos ON M.Articulo=Articulos.Codigo
					WHERE Articulos.Articulo_deposito=0 AND M.E_S_N='E' AND (M.Precio IS NULL OR M.Precio=0) 
					AND Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaHasta) + @"', 103)";
                SQLSelectMovimientos += " AND M.Fecha_cierre_inv IS NULL AND M.Fecha_consolidacion_inventario IS NULL AND (SerieTipoDoc='AC' OR SerieTipoDoc='AI')";
                SQLSelectMovimientos += " ORDER BY Fecha_hora,Serie_tipo_mov,num_movimiento,linea";
                List<V_Movimientos_estoc> listMovimientos2 = db.ExecuteStoreQuery<V_Movimientos_estoc>(SQLSelectMovimientos).ToList();
                listLineasMovimientos.AddRange(listMovimientos2.Select(x => new LineasMovimientos
                {
                    Id = x.Id,
                    SerieTipoDoc = x.SerieTipoDoc,
                    Serie = x.Serie_tipo_mov,
                    Numero = x.Num_movimiento,
                    Fecha = x.Fecha_hora,
                    Linea = x.Linea,
                    Almacen = x.Almacen,
                    Centro = x.Fk_centro,
                    Articulo = x.Articulo,
                    ArticuloDescripcion = x.Articulo_descripcion,
                    Lote = x.Lote,
                    Precio = x.Precio,
                    NuevoPrecio = x.Precio,
                    Cantidad = x.Cantidad
                }));

                // Both sources end up in one list, the 'CP' lines first.
                ojAux.Serializa<List<LineasMovimientos>>(listLineasMovimientos);
                ojAux.Estado = true;
                return ojAux;
            }
            catch (Exception ex)
            {
                ojAux.Estado = false;
                ojAux.Mensaje = ex.Message;
                ojAux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ojAux.AddException(ex);
                return ojAux;
            }
        }
        /// <summary>
        /// True when any movement has this Tipo_movimiento and number; SerieTipoDoc is not part of
        /// the match.
        /// </summary>
        public bool Movimientos_ExisteBySerieNumero(string tipoMov, long numero)
        {
            return db.Movimientos.Any(x => x.Tipo_movimiento == tipoMov && x.Movimiento1 == numero);
        }
        #endregion
        public Movimiento GetByAuxCodigo(string auxCodigo)
        {
            // A null code returns null and never matches rows whose Aux_codigo is null, because
            // the null test sits inside the predicate.
            return db.Movimientos.FirstOrDefault(x => auxCodigo != null && x.Aux_codigo == auxCodigo);
        }
        /// <summary>
        /// Takes the movement of this type with the highest Linea and returns that line plus one.
        /// It returns null when the type has no movements or tipoMov is null.
        /// </summary>
        public int? GetNumeroLineaLibre(string tipoMov)
        {
            var movimiento = db.Movimientos.OrderByDescending(x => x.Linea).FirstOrDefault(x => tipoMov != null && x.Tipo_movimiento == tipoMov);
            return movimiento != null ? (int?)(movimiento.Linea.ToInt() + 1) : null;
        }
        #endregion

        //AUXILIAR FUNCIONES DE CONSOLIDACION
        private const string SQL_GET_ESTOC_FABRICACION_LOTE_ARTICULO = @"select A.Articulo as Fk_articulo, A.Centro as Fk_centro, A.Almacen as Fk_almacen, A.Lote,A.Lote_etiqueta, A.Cantidad, B.Fecha_hora as Fecha_ultimo_movimiento,L.Fecha_lote, L.Fecha_caducidad as Fecha_caducidad_lote
            From
			(SELECT ISNULL(M.Articulo, 0) AS Articulo, ISNULL(M.Almacen, '') AS Almacen, ISNULL(M.Lote, '') AS Lote,ISNULL(M.Lote_etiqueta,'') AS Lote_etiqueta, ISNULL(M.Fk_centro, 0) AS Centro, SUM(ISNULL(M.Cantidad, 0)) AS Cantidad
			FROM            dbo.V_Movimientos_estoc M

			{0}
			GROUP BY Articulo, Almacen, M.Lote,M.Lote_etiqueta, M.Fk_centro) A			
            LEFT OUTER JOIN Lotes L  ON A.Articulo=L.Fk_articulo AND A.Lote=L.Lote
			left join
			(select A.Articulo, A.Fk_centro, A.Almacen, A.Lote, T.Fecha_max, A.Fecha_hora from
				(select Articulo, Fk_centro, Almacen, Lote, FechaMaxId, Fecha_hora from
				V_movimientos_estoc {1}) A            			
				inner join
				(select Articulo, Fk_centro, Almacen, Lote, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	
				{2}
				group by articulo, Fk_centro, Almacen, Lote ) T
				on A.Fk_centro=T.Fk_centro AND A.Articulo = T.Articulo AND A.Lote=T.Lote AND A.Almacen=T.Almacen and A.FechaMaxId = T.Fecha_max 
			) B on A.Articulo = B.Articulo and A.Centro = B.Fk_centro and A.Almacen = B.Almacen and A.Lote = B.Lote";
        /// <summary>
        /// Same layout and date style as the consolidation insert above, but the row goes into
        /// Cierres_inventario.
        /// </summary>
        private const string SQL_INSERT_FECHA_CIERRE_INVENTARIO = "Insert into Cierres_inventario (Id, Fecha_cierre_inv) values ('{0}', convert(datetime, '{1}', 103))";

        /// <summary>
        /// Stock per article at a date. Quantities are summed only from the start date returned by
        /// getFechaInicioConsolidacionInventario up to fecha, while the last-movement date is
        /// searched over all rows up to fecha. Descriptions are added afterwards from a dictionary
        /// loaded in one query.
        /// </summary>
        public List<ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(DateTime fecha)
        {

            // Sets a 120-second timeout on the context that db shares, so it also applies to every
            // later query made through db in this instance.
            db.V_Movimientos_estoc.Context.CommandTimeout = 120;
            //Para no tener que calcular todo el atrás, calculamos desde la fecha de la fecha del último cierre de inventario del parámetro.
            //Y desde ahí calculamos todos los movimientos posteriores
            DateTime fechaInicial = dataManager.getFechaInicioConsolidacionInventario(fecha);

            // fecha is used as passed, time part included. Formatting the DateTime into style-103
            // text relies on the current culture producing day/month/year.
            string condicion1 = string.Format(" WHERE Fecha_hora >= convert(datetime, '{0}', 103) AND Fecha_hora <= convert(datetime, '{1}', 103)", fechaInicial, fecha);
            string condicion2 = string.Format(" WHERE Fecha_hora <= convert(datetime, '{0}', 103)", fecha);
            string SQLSelectMovimientos = string.Format(SQL_GET_MOVIMIENTOS_MINIFICADOS, condicion1, condicion2);

            //Obtenemos la lista de los datso de existencias de los artículos seleccionados hasta la fecha Fecha_hora
            List<ExistenciasArticuloFecha> listaMovimientosArticuloFecha = db.ExecuteStoreQuery<ExistenciasArticuloFecha>(SQLSelectMovimientos).ToList();
            var codigosArticulos = listaMovimientosArticuloFecha.Select(x => x.CodigoArticulo).Distinct();
            // Only the codes actually found are loaded, in one query, instead of a lookup per row.
            // ToDictionary throws if a Codigo appears twice.
            Dictionary<string, string> dictArticulos = db.Articulos.Where(x => codigosArticulos.Contains(x.Codigo)).Select(x => new { Codigo = x.Codigo, Descripcion = x.Descripcion }).ToDictionary(x => x.Codigo, x => x.Descripcion);

            // Each iteration writes only its own item's Descripcion and only reads the dictionary,
            // which nothing changes while the loop runs.
            Parallel.ForEach(listaMovimientosArticuloFecha, x =>
                {
                    x.Descripcion = x.CodigoArticulo != null && dictArticulos.ContainsKey(x.CodigoArticulo) ? dictArticulos[x.CodigoArticulo] : string.Empty;
                });

            return listaMovimientosArticuloFecha;
        }

        /// <summary>
        /// Per-lot stock of one article up to the end of fechaHasta, optionally limited to one
        /// centre, using SQL_GET_ESTOC_FABRICACION_LOTE_ARTICULO. In that template, {0} limits the
        /// summed rows to the consolidation start onward, {1} picks the candidate rows for the last
        /// movement, and {2} the rows whose maximum FechaMaxId is taken. Lot date and expiry come
        /// from a left join to Lotes, so lots with no Lotes row still appear, with null dates.
        /// </summary>
        public List<ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, DateTime fechaHasta, int? fk_centro)
        {
            db.V_Movimientos_estoc.Context.CommandTimeout = 120;
            DateTime fechaInicial = dataManager.getFechaInicioConsolidacionInventario(fechaHasta);
            //condiciones de fecha y Fk_centro
            string condicion1 = string.Format(" WHERE Articulo = '{0}' AND Fecha_hora >= convert(datetime, '{1}', 103) AND Fecha_hora <= convert(datetime, '{2}', 103)", codigoArticulo?.Replace("'", "''"), fechaInicial, Globales.Funciones.FechaConHoraMaxima(fechaHasta));
            // In the summing subquery the source is aliased M, hence M.Fk_centro here, while the
            // other two conditions use the bare column name.
            condicion1 += fk_centro.HasValue ? string.Format(" AND M.Fk_centro={0}", fk_centro) : string.Empty;
            string condicion2 = string.Format(" WHERE Articulo = '{0}'", codigoArticulo?.Replace("'", "''"));
            condicion2 += fk_centro.HasValue ? string.Format(" AND Fk_centro={0}", fk_centro) : string.Empty;
            string condicion3 = string.Format(" WHERE Articulo = '{0}' AND Fecha_hora <= convert(datetime, '{1}', 103)", codigoArticulo?.Replace("'", "''"), Globales.Funciones.FechaConHoraMaxima(fechaHasta));
            condicion3 += fk_centro.HasValue ? string.Format(" AND Fk_centro={0}", fk_centro) : string.Empty;

            string SQLSelectMovimientos = string.Format(SQL_GET_ESTOC_FABRICACION_LOTE_ARTICULO, condicion1, condicion2, condicion3);

            //Obtenemos la lista de los datso de existencias de los artículos seleccionados hasta la fecha Fecha_hora
            return db.ExecuteStoreQuery<ExistenciasArticuloFechaLote>(SQLSelectMovimientos).ToList();
        }

        /// <summary>
        /// Lists the movements of one article from the consolidation start up to fechaHasta.
        /// Centre, warehouse and lot narrow the list only when each one is given, and each row gets
        /// the person's full name.
        /// </summary>
        public List<ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(Int32? fk_centro, string Fk_almacen, string lote, string Fk_articulo, DateTime fechaHasta)
        {
            //fecha_hora en entrada
            DateTime fechaInicioInventario = dataManager.getFechaInicioConsolidacionInventario(fechaHasta);

            // The 'is given' tests are evaluated once in C#, so the query receives them as
            // constants. An empty warehouse or lot string counts as not given; for example, lote
            // "" returns every lot.
            bool hasCentro = fk_centro.HasValue;
            bool hasAlmacen = !string.IsNullOrEmpty(Fk_almacen);
            bool hasLote = !string.IsNullOrEmpty(lote);

            List<V_Movimientos_estoc> movimientos = db.V_Movimientos_estoc.Where(x => x.Articulo == Fk_articulo &&
                                                    (!hasCentro || x.Fk_centro == fk_centro) &&
                                                    (!hasAlmacen || x.Almacen == Fk_almacen) &&
                                                    (!hasLote || x.Lote == lote) &&
                                                    x.Fecha_hora >= fechaInicioInventario && x.Fecha_hora <= fechaHasta).ToList();

            var codigosPersonas = movimientos.Select(x => x.Codigo_persona).Distinct();
            // All names are fetched in one query for the distinct person codes found, then looked
            // up per row.
            Dictionary<string, string> DictPersonas = db.V_Personas.Where(x => codigosPersonas.Contains(x.Codigo)).Select(x => new { Codigo = x.Codigo, NombreCompleto = x.NombreCompleto }).ToDictionary(x => x.Codigo, x => x.NombreCompleto);

            // A null quantity becomes 0, and a missing or unknown person code gives an empty name.
            return movimientos.Select(x =>
                new ExistenciasArticuloFechaLoteMovimiento()
                {
                    Serie = x.Serie_tipo_mov,
                    Documento = x.Num_movimiento,
                    Cantidad = x.Cantidad.GetValueOrDefault(0m),
                    Tipo_documento = x.SerieTipoDoc,
                    Fecha_documento = x.Fecha_hora,
                    Lote = x.Lote,
                    Fk_persona = x.Codigo_persona,
                    NombrePersona = x.Codigo_persona.HasValue() && DictPersonas.ContainsKey(x.Codigo_persona) ? DictPersonas[x.Codigo_persona] : string.Empty

                }).ToList();
        }

        /// <summary>
        /// Stock, Pmp and Pmp_lote per article, centre, warehouse and lot at the end of the given
        /// day, with lot label, article, warehouse and centre data joined in. Quantities are summed
        /// from the consolidation start, while Pmp values come from the latest 'E' row per key, and
        /// are 0 when there is none. Nuevo_pmp starts equal to Pmp_lote for the caller to change.
        /// </summary>
        public List<ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(DateTime fecha)
        {
            //Obtiene la existencia,el PMP y el PMP_lote de los artículos seleccionados de la tabla V_Movimientos_estoc en la fecha Fecha_hora. 
            //Devuelve la lista de datos. Hay que tener en cuenta que la fecha que me devuelve los PMP incluye Fecha_hora la última hora que nos han pasado
            //a la función.
            string SQLSelectMovimientos = @"select A.Articulo as Codigo, A.Centro, A.Almacen, A.Lote, A.Cantidad, ISNULL(B.Pmp,0) AS PMP,ISNULL(B.Pmp_lote,0) AS PMP_lote,Lotes.Lote_etiqueta ,ISNULL(B.Pmp_lote,0) AS Nuevo_pmp
,ART.Descripcion,ALM.Descripcion as DescripcionAlmacen,ART.Articulo_deposito,ART.Estado_inventario,ART.Estado,CEN.Descripcion as DescripcionCentro
From
			 (SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, 
			 ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora_lote			 
			FROM            dbo.V_Movimientos_estoc
			{0}
			GROUP BY Articulo, Almacen, Lote, Fk_centro) A
			left join
			(select A.Articulo, A.Fk_centro, A.Almacen, A.Lote, T.Fecha_max, A.pmp,A.Pmp_lote, A.Fecha_hora from
			V_movimientos_estoc A
			inner join
			(select Articulo, Fk_centro, Almacen, Lote, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc 
			{1} AND  E_S_N='E'
			group by articulo, fk_centro, almacen, lote ) T
			on A.Articulo = T.Articulo and A.FechaMaxId = T.Fecha_max and A.Fk_centro = T.Fk_centro and A.Almacen = T.Almacen and A.Lote = T.Lote) B
			on A.Articulo = B.Articulo and A.Centro = B.Fk_centro and A.Almacen = B.Almacen and A.Lote = B.Lote
			LEFT OUTER JOIN Lotes ON A.Articulo=Lotes.Fk_articulo AND A.Lote=Lotes.Lote
			LEFT OUTER JOIN Articulos ART ON A.Articulo=ART.Codigo
			LEFT OUTER JOIN Almacenes ALM ON A.Almacen=ALM.Codigo
            LEFT OUTER JOIN Centros CEN ON A.Centro=CEN.codigo";

            // 180 seconds for this larger join, set on db's shared context so it also stays in
            // force for later calls.
            db.V_Movimientos_estoc.Context.CommandTimeout = 180;
            //ajustamos la fecha a la hora máxima del día, para que no se pierda ningún movimiento
            fecha = Globales.Funciones.FechaConHoraMaxima(fecha);
            // The consolidation start is looked up for the already extended date, and only rows
            // from that start are summed.
            DateTime fechaInicial = dataManager.getFechaInicioConsolidacionInventario(fecha);
            string condicion1 = string.Format(" WHERE Fecha_hora >= convert(datetime, '{0}', 103) AND Fecha_hora <= convert(datetime, '{1}', 103)", fechaInicial, fecha);
            string condicion2 = string.Format("WHERE Fecha_hora <= convert(datetime, '{0}', 103)", fecha);
            string SQLSelectMovimientos2 = string.Format(SQLSelectMovimientos, condicion1, condicion2);
            try
            {
                //Obtenemos los datos de existencias y de los PMP, PMP_lote para cada uno de los artículos seleccionados a la fecha Fecha_hora.
                return db.ExecuteStoreQuery<ExistenciasPmpArticuloLote>(SQLSelectMovimientos2).ToList();

            }
            catch (Exception e)
            {
                // Only ReflectionTypeLoadException gets extra logging: the main message and then
                // each loader exception's message are written. In every case the original
                // exception is rethrown unchanged by throw.
                if (e is ReflectionTypeLoadException)
                {
                    Logger log = new Logger();
                    string query_message = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                    log.LogException(e);
                    log.LogInfoMessage("ERROR: - " + query_message);

                    foreach (var exSub in ((ReflectionTypeLoadException)e).LoaderExceptions)
                    {
                        query_message = exSub.InnerException != null ? exSub.Message + " - " + exSub.InnerException.Message : exSub.Message;
                        log.LogException(e);
                        log.LogInfoMessage("ERROR: - " + query_message);
                    }
                }
                throw;
            }
        }

        /// <summary>
        /// Next document number for a movement type: 1 when the type has no movements, otherwise
        /// the highest Movimiento1 plus one. This takes two queries, one for existence and one for
        /// the maximum.
        /// </summary>
        public long GetNumeroLibreByTipoMovimiento(String tipoMov)
        {
            if (!db.Movimientos.Any(x => x.Tipo_movimiento == tipoMov))
                return 1;
            else
                return db.Movimientos.Where(x => x.Tipo_movimiento == tipoMov).Max(x => x.Movimiento1).ToLong() + 1;
        }
        public List<V_Movimientos> V_Movimientos_GetByLote(string lote)
        {
            return db.V_Movimientos.Where(x => x.Lote == lote).ToList();
        }
        /// <summary>
        /// Returns every 'E' movement of the article and lot given in the DTO, wrapped with Estado
        /// true.
        /// </summary>
        public ObjGlobal V_Movimientos_GetEntradasByArticuloLote(ArticuloLoteCantidadDTO dto)
        {
            var articulo = dto.Articulo;
            var lote = dto.Lote;
            return new ObjGlobal(db.V_Movimientos.Where(x => x.E_S_N == "E" && x.Lote == lote && x.Articulo == articulo).ToList()) { Estado = true };
        }

        /// <summary>
        /// Lists movements that have neither Fecha_cierre_inv nor Fecha_consolidacion_inventario,
        /// between the start of FechaInicio and the end of FechaFin. A missing FechaFin becomes now
        /// and a missing FechaInicio the datetime minimum, and these values are written back into
        /// the caller's filter object.
        /// </summary>
        public ObjGlobal GetV_MovimientosNoCerrados(Globales.FiltroBusqueda filtro, bool SoloEntradasSinAlbaranes = false)
        {
            filtro.FechaFin = filtro.FechaFin ?? DateTime.Now;
            filtro.FechaFin = Funciones.FechaConHoraMaxima(filtro.FechaFin);

            filtro.FechaInicio = filtro.FechaInicio ?? SqlDateTime.MinValue.Value;
            filtro.FechaInicio = Funciones.FechaConHoraMinima(filtro.FechaInicio);
            ObjGlobal obj = new ObjGlobal();
            // With SoloEntradasSinAlbaranes, only 'E' rows outside 'AC' documents are kept. Within
            // the same date, series and number, sorting E_S_N descending puts 'S' rows before 'E'
            // rows, then orders by line.
            try
            {
                //recargamos los parámetros para obtener la fecha de último cierre
                dataManager.Parametros_RefrescaParametros();

                //Únicamente se devolverán las entradas que no estén cerradas
                obj.Serializa(db.V_Movimientos.Where(x => x.Fecha_cierre_inv == null && x.Fecha_consolidacion_inventario == null
                    && x.Fecha_hora >= filtro.FechaInicio && x.Fecha_hora <= filtro.FechaFin
                    && (SoloEntradasSinAlbaranes == false || (x.E_S_N == "E" && x.SerieTipoDoc != "AC"))).OrderBy(x => x.Fecha_hora).ThenBy(x => x.Serie_tipo_mov).ThenBy(x => x.Num_movimiento).ThenByDescending(x => x.E_S_N).ThenBy(x => x.Linea).ToList()
                );
                obj.Estado = true;
                return obj;
            }
            catch (Exception e)
            {
                obj.Estado = false;
                obj.Mensaje = e.Message;
                obj.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                obj.AddException(e);
                return obj;
            }
        }
        /// <summary>
        /// Pmp from the most recent 'E' row with positive quantity strictly before fecha, over all
        /// lots of the article. It returns 0 when there is no such row, so a missing Pmp cannot be
        /// told apart from a zero one.
        /// </summary>
        public decimal? GetPMPAFecha(string articulo, DateTime fecha)
        {
            var v_movimientos_estoc = db.V_Movimientos_estoc.Where(x => x.Articulo == articulo && x.Fecha_hora < fecha && (x.E_S_N == "E" && x.Cantidad > 0)).OrderByDescending(x => x.Fecha_hora).FirstOrDefault();
            return v_movimientos_estoc != null ? v_movimientos_estoc.Pmp.ToDecimal() : 0m;
        }

        /// <summary>
        /// Same as GetPMPAFecha but limited to one lot and returning Pmp_lote, again 0 when no
        /// entry precedes fecha.
        /// </summary>
        public decimal? GetPMPLoteAFecha(string articulo, string lote, DateTime fecha)
        {
            var v_movimientos_estoc = db.V_Movimientos_estoc.Where(x => x.Articulo == articulo && x.Lote == lote && x.Fecha_hora < fecha && (x.E_S_N == "E" && x.Cantidad > 0)).OrderByDescending(x => x.Fecha_hora).FirstOrDefault();
            return v_movimientos_estoc != null ? v_movimientos_estoc.Pmp_lote.ToDecimal() : 0m;
        }
        /// <summary>
        /// Works out the price of one movement line, may write it together with its Importe_base,
        /// and always reruns the Pmp and lot-Pmp procedures from the movement's date. The price
        /// comes from, in order, a forced price, a Plantilla_precios_recalculo price valid on that
        /// day, or a rule chosen by SerieTipoDoc. Divisions and amounts are truncated, not rounded,
        /// to decimalesPrecio places, or 6 when it is null. Errors surface as exceptions, and
        /// Estado becomes true only at the end.
        /// </summary>
        public ObjGlobal GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS(V_Movimientos mov, decimal? decimalesPrecio)
        {
            int byDefaultPrecio = 6;
            decimal? precioComparar = 0m;
            decimal? precioCompararSinDescuento = 0m;
            var objAux = new ObjGlobal();
            objAux.Estado = false;
            if (!decimalesPrecio.HasValue)
                decimalesPrecio = byDefaultPrecio;

            decimal? importeAcum = 0m;
            bool precioFound = false;

            // With Forzar_precio the movement's own price is used directly and every lookup below
            // is skipped.
            if (mov.Forzar_precio.ToBool())
            {
                precioComparar = mov.Precio;
            }
            else
            {
                decimal? precioPlantilla = null;
                if (mov.Lote_etiqueta != null)
                {
                    // A template matches the article when its range covers the movement's day:
                    // Fecha_desde is no later than the day's last moment and Fecha_hasta no
                    // earlier than its first. Here the movement's Lote_etiqueta must match as
                    // well.
                    precioPlantilla = db.ExecuteStoreQuery<decimal?>("SELECT precio from Plantilla_precios_recalculo WITH(NOLOCK) " +
                                                                    " where " +
                                                                    " Fecha_desde<=" + Globales.Funciones.DTSqlServerHoraMax(mov.Fecha_hora.ToDateTime()) +
                                                                    " AND Fecha_hasta>=" + Globales.Funciones.DTSqlServerHoraMin(mov.Fecha_hora.ToDateTime()) +
                                                                    " AND Fk_articulo='" + mov.Articulo?.Replace("'", "''") + "' " +
                                                                    " AND Lote_etiqueta='" + mov.Lote_etiqueta.Replace("'", "''") + "'").FirstOrDefault();
                }
                if (!precioPlantilla.HasValue)
                {
                    // Falls back to a template without a label when the movement has no label or
                    // no labelled template matched.
                    precioPlantilla = db.ExecuteStoreQuery<decimal?>("SELECT precio from Plantilla_precios_recalculo WITH(NOLOCK) " +
                                                                    " where " +
                                                                    " Fecha_desde<=" + Globales.Funciones.DTSqlServerHoraMax(mov.Fecha_hora.ToDateTime()) +
                                                                    " AND Fecha_hasta>=" + Globales.Funciones.DTSqlServerHoraMin(mov.Fecha_hora.ToDateTime()) +
                                                                    " AND Fk_articulo='" + mov.Articulo?.Replace("'", "''") + "' " +
                                                                    " AND ISNULL(Lote_etiqueta,'')=''").FirstOrDefault();
                }
                if (precioPlantilla.HasValue)
                {
                    precioComparar = precioPlantilla;
                    precioFound = true;
                }
                // With no template, the movement's own price is the default. The latest Pmp_lote
                // of the article and lot, and the latest Pmp of the article, each taken from rows
                // strictly before this movement, are read for the rules below.
                if (!precioFound)
                {
                    precioComparar = mov.Precio;
                    var precios = new Globales.ArticuloLoteCantidadPreciosDTO();
                    //Primero comprobamos que el PMP_lote y el PMP son válidos


                    precios.PmpLote = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Pmp_lote as PmpLote from V_Movimientos_estoc WITH(NOLOCK) where " +
                                                                   " articulo='" + mov.Articulo?.Replace("'", "''") + "' " +
                                                                   " AND Lote='" + mov.Lote?.Replace("'", "''") + "' " +
                                                                   " AND Fecha_hora<" + mov.Fecha_hora.ToDateTime().DTSqlServer() +
                                                                   " order by fecha_hora desc").FirstOrDefault();


                    // Pmp is read across all lots of the article, while Pmp_lote above is read for
                    // this lot only.
                    precios.Pmp = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Pmp as Pmp from V_Movimientos_estoc WITH(NOLOCK) where " +
                                                                   " articulo='" + mov.Articulo?.Replace("'", "''") + "' " +
                                                                   " AND Fecha_hora<" + mov.Fecha_hora.ToDateTime().DTSqlServer() +
                                                                   " order by fecha_hora desc").FirstOrDefault();




                    //compruebo si es Copáge en serie de no ponderar
                    if (mov.SerieTipoDoc == "CP" && db.Series_copages.FirstOrDefault(x => x.Serie == mov.Serie_tipo_mov) != null && db.Series_copages.FirstOrDefault(x => x.Serie == mov.Serie_tipo_mov).No_pondera_precio)
                    {
                        // For 'CP' documents whose series has No_pondera_precio, the lot Pmp is
                        // used when present, otherwise the article Pmp if it is above zero,
                        // otherwise the movement's own price stays.
                        if (precios != null && precios.PmpLote != null)
                            precioComparar = precios.PmpLote;
                        else if (precios != null && precios.Pmp != null && precios.Pmp > 0)
                            precioComparar = precios.Pmp;
                    }
                    else if (mov.SerieTipoDoc == "TC")
                    {
                        // For 'TC', the entry's price is the cost of the 'S' rows of the same
                        // document, line and article, divided by the quantity that entered. For
                        // example, exits of -4 at 2.5 and -6 at 3 cost 28, and 10 units entered
                        // give 2.8. When nothing entered, the price becomes 0.
                        importeAcum = db.ExecuteStoreQuery<decimal?>(string.Format("SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,0)) AS ImporteAcum from V_Movimientos_estoc WITH(NOLOCK) where SerieTipoDoc='{0}' AND E_S_N='S' AND Serie_tipo_mov='{1}' AND Num_movimiento={2} AND articulo='{3}' AND Linea={4}", mov.SerieTipoDoc, mov.Serie_tipo_mov?.Replace("'", "''"), mov.Num_movimiento, mov.Articulo?.Replace("'", "''"), mov.Linea.ToInt())).FirstOrDefault();
                        precioCompararSinDescuento = db.ExecuteStoreQuery<decimal?>(string.Format("SELECT SUM(ISNULL(Cantidad,0)) from V_Movimientos_estoc WITH(NOLOCK) where SerieTipoDoc='{0}' AND E_S_N='E' AND Serie_tipo_mov='{1}' AND Num_movimiento={2} AND articulo='{3}' AND Linea={4}", mov.SerieTipoDoc, mov.Serie_tipo_mov?.Replace("'", "''"), mov.Num_movimiento, mov.Articulo?.Replace("'", "''"), mov.Linea.ToInt())).FirstOrDefault();
                        if (precioCompararSinDescuento != 0)
                            precioComparar = ((importeAcum / precioCompararSinDescuento).TruncateDecimal((byte)decimalesPrecio));
                        else
                            precioComparar = 0m;
                    }
                    else if (mov.SerieTipoDoc == "AI")
                    {
                        // For 'AI', the movement keeps its own price when it is not zero;
                        // otherwise the lot Pmp is used, then an article Pmp above zero.
                        if (mov.Precio.ToDecimal() != 0)
                            precioComparar = mov.Precio;
                        else if (precios != null && precios.PmpLote != null)
                            precioComparar = precios.PmpLote;
                        else if (precios != null && precios.Pmp != null && precios.Pmp > 0)
                            precioComparar = precios.Pmp;
                    }
                    else if (db.ExecuteStoreQuery<int>(string.Format("SELECT COUNT(Id) FROM V_Movimientos WITH(NOLOCK) where SerieTipoDoc='{0}' AND E_S_N='S' AND Serie_tipo_mov='{1}' AND Num_movimiento={2}", mov.SerieTipoDoc?.Replace("'", "''"), mov.Serie_tipo_mov?.Replace("'", "''"), mov.Num_movimiento)).FirstOrDefault() > 0)
                    {
                        // For any other document that has at least one 'S' row, the price is the
                        // cost of all its exits of articles with Articulo_deposito 0, valued at
                        // Pmp_lote or at the line price when Pmp_lote is null. That cost is
                        // divided by all the quantity those articles entered and truncated, or set
                        // to 0 when nothing entered.
                        importeAcum = db.ExecuteStoreQuery<decimal?>(string.Format("SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,precio)) AS ImporteAcum from V_Movimientos M WITH(NOLOCK) " +
                                                                                    " LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo " +
                                                                                    "WHERE ISNULL(A.Articulo_deposito, 0) = 0 AND SerieTipoDoc='{0}' AND E_S_N='S' AND Serie_tipo_mov='{1}' AND Num_movimiento={2}", mov.SerieTipoDoc?.Replace("'", "''"), mov.Serie_tipo_mov?.Replace("'", "''"), mov.Num_movimiento)).FirstOrDefault();
                        precioCompararSinDescuento = db.ExecuteStoreQuery<decimal?>(string.Format("SELECT SUM(ISNULL(Cantidad,0)) from V_Movimientos  M WITH(NOLOCK) " +
                                                                                    " LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo " +
                                                                                    "WHERE ISNULL(A.Articulo_deposito, 0) = 0  AND SerieTipoDoc='{0}' AND E_S_N='E' AND Serie_tipo_mov='{1}' AND Num_movimiento={2}",
                                                                                    mov.SerieTipoDoc?.Replace("'", "''"), mov.Serie_tipo_mov?.Replace("'", "''"), mov.Num_movimiento)).FirstOrDefault();
                        if (precioCompararSinDescuento.ToDecimal() != 0)
                            precioComparar = ((importeAcum / precioCompararSinDescuento).TruncateDecimal((byte)decimalesPrecio));
                        else
                            precioComparar = 0m;
                    }
                    else
                    {
                        // Documents with no exits fall back to the lot Pmp, then an article Pmp
                        // above zero, else the movement's own price.
                        if (precios != null && precios.PmpLote != null)
                            precioComparar = precios.PmpLote;
                        else if (precios != null && precios.Pmp != null && precios.Pmp > 0)
                            precioComparar = precios.Pmp;
                    }
                }
            }


            // && binds tighter than ||, so the update runs when the price is forced, when a
            // template price was found and the document is neither 'CPRE' nor 'AC', or whenever
            // the document is none of 'CPRE', 'AC', 'FC', 'AL'. For example, an 'FC' line priced
            // from Pmp is not rewritten, while an 'FC' line with a template price is. Importe_base
            // is price times quantity, truncated to the same decimals.
            if (mov.Forzar_precio.ToBool() || (precioFound && mov.SerieTipoDoc != "CPRE" && mov.SerieTipoDoc != "AC" || (mov.SerieTipoDoc != "CPRE" && mov.SerieTipoDoc != "AC" && mov.SerieTipoDoc != "FC" && mov.SerieTipoDoc != "AL")))
            {
                //Finalmente si tenemos un precio se lo aplicamos a la línea del movimiento y recalculamos el importe
                db.ExecuteStoreCommand(string.Format("UPDATE Movimientos SET Precio={0},Importe_base={1} WHERE Id='{2}'", Globales.Funciones.DecimalSqlServer(precioComparar), Globales.Funciones.DecimalSqlServer((precioComparar * mov.Cantidad).TruncateDecimal((byte)decimalesPrecio).ToDecimal()), mov.Id));
            }

            //Siempre del último movimiento recalculado y de la fecha del movimiento resaldamos PMP y PMP_LOTE
            db.ExecuteStoreCommand(String.Format("EXEC	[dbo].[sp_ResaldaPMPDesde] @Articulo = N'{0}', @Fecha = N'{1}'", mov.Articulo?.Replace("'", "''"), mov.Fecha_hora));
            // Runs after the article-level procedure and receives the article, the lot and the
            // movement's date, so the lot's Pmp_lote is recomputed from this movement onward.
            db.ExecuteStoreCommand(String.Format("EXEC	[dbo].[sp_ResaldaPMPLoteDesde] @Articulo = N'{0}',@Lote = N'{1}', @Fecha = N'{2}'", mov.Articulo?.Replace("'", "''"), mov.Lote?.Replace("'", "''"), mov.Fecha_hora));
            objAux.Estado = true;
            return objAux;
        }
        /// <summary>
        /// Builds the forward traceability tree from one movement and returns only its root nodes,
        /// each holding its descendants through ListMovimientosHijos. A maxNiveles of zero or less
        /// is treated as 9999 levels.
        /// </summary>
        public List<MovimientoIterativo> V_Movimientos_GetIteracionTopDownOrderedById(Guid id_movimiento, int maxNiveles)
        {
            if (maxNiveles <= 0)
                maxNiveles = 9999;
            var listaMovimientos = V_Movimientos_GetIteracionTopDownById(id_movimiento, maxNiveles);
            foreach (MovimientoIterativo movTree in listaMovimientos)
            {
                // Children are attached by matching Id_padre to the parent's Id_Report. Because
                // every node object is shared, one pass links all depths at once.
                movTree.ListMovimientosHijos.AddRange(listaMovimientos.Where(x => x.Id_padre == movTree.Id_Report).ToList());
            }
            //Eliminamos los registros que son hijos a los que movemos al ListMovimientosChild
            listaMovimientos.RemoveAll(x => x.Id_padre > 0);
            return listaMovimientos.ToList();
        }
        /// <summary>
        /// Flat forward search that returns the starting movement and everything reached from it,
        /// in depth-first order. An entry (positive quantity) starts with the later exits of its
        /// lot, while an exit or a zero quantity starts with the other lines of its document. An
        /// unknown id returns an empty list.
        /// </summary>
        public List<MovimientoIterativo> V_Movimientos_GetIteracionTopDownById(Guid id_movimiento, int maxNiveles)
        {
            ListMovimientos = new List<MovimientoIterativo>();
            V_Movimientos mov = db.V_Movimientos.FirstOrDefault(x => x.Id == id_movimiento);
            if (mov != null)
            {
                //Creamos la matriz con el número de movimientos encontrados.
                Id_Movimiento_iteracion++;
                // The start node has level 1 and Id_padre 0 because it takes
                // CreateMovimientoIterativo's defaults, and its Id_Report is the value just
                // reached by the counter.
                MovimientoIterativo iterativo = CreateMovimientoIterativo(mov);
                ListMovimientos.Add(iterativo);

                if (mov.Cantidad.GetValueOrDefault(0) > 0)
                    BuscaSalidasTopDown(db, iterativo, maxNiveles);
                else
                    BuscaEntradasTopDown(db, iterativo, maxNiveles);
            }
            return ListMovimientos;
        }

        /// <summary>
        /// From an entry, finds exits of the same lot, warehouse, centre and article dated strictly
        /// after it. Each one becomes a child one level deeper and, while it is below maxNiveles,
        /// is followed to the entries of its own document.
        /// </summary>
        private void BuscaSalidasTopDown(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            //Un Movimiento de entrada sólo puede ser una SAlida de una factura de venta/simplificada/traspaso salida
            List<V_Movimientos> ListEntradaMovimiento = db.V_Movimientos.Where(x => x.Id != mov.Id
                && x.Lote == mov.Lote
                && x.Almacen == mov.Fk_almacen
                && x.Fk_centro == mov.Fk_centro
                && x.Articulo == mov.Fk_articulo
                && x.Cantidad < 0
                && x.Fecha_hora > mov.Fecha).ToList();

            if (!ListEntradaMovimiento.Any())
                return;
            // The parent id is read from the counter before the loop, while the counter still
            // equals mov's Id_Report. The recursive calls inside the loop advance the counter, so
            // reading it later would attach the remaining siblings to the wrong node.
            int Id_Movimiento_iteracion_padre = Id_Movimiento_iteracion;
            foreach (var ListElement in ListEntradaMovimiento)
            {
                Id_Movimiento_iteracion++;
                MovimientoIterativo iterativoelement = CreateMovimientoIterativo(ListElement, Id_Movimiento_iteracion_padre, mov.Nivel + 1);
                ListMovimientos.Add(iterativoelement);
                // With maxNiveles 2, the start is level 1 and its children are level 2, so they
                // are added but not expanded.
                if (iterativoelement.Nivel < maxNiveles)
                    BuscaEntradasTopDown(db, iterativoelement, maxNiveles);
            }
        }
        /// <summary>
        /// From an exit, follows the other positive-quantity lines of the same document (matched on
        /// SerieTipoDoc, series and number) and then their later exits. Documents of type 'FV',
        /// 'AV' or 'NN' end the branch at once.
        /// </summary>
        private void BuscaEntradasTopDown(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            if (mov.SerieTipoDoc == "FV" || mov.SerieTipoDoc == "AV" || mov.SerieTipoDoc == "NN")
                return;
            List<V_Movimientos> ListSalidasMovimiento = db.V_Movimientos.Where(x => x.Id != mov.Id
                && x.SerieTipoDoc == mov.SerieTipoDoc
                && x.Serie_tipo_mov == mov.serie_tipo_mov
                && x.Num_movimiento == mov.Num_movimiento
                && x.Cantidad > 0).ToList();

            if (!ListSalidasMovimiento.Any())
                return;
            int Id_Movimiento_iteracion_padre = Id_Movimiento_iteracion;
            foreach (var ListSalida in ListSalidasMovimiento)
            {
                Id_Movimiento_iteracion++;
                MovimientoIterativo iterativoSalida = CreateMovimientoIterativo(ListSalida, Id_Movimiento_iteracion_padre, mov.Nivel + 1);
                ListMovimientos.Add(iterativoSalida);
                if (iterativoSalida.Nivel < maxNiveles)
                    BuscaSalidasTopDown(db, iterativoSalida, maxNiveles);
            }
        }


        /// <summary>
        /// Backward counterpart of the top-down tree: the same root-only result with nested
        /// children, built from V_Movimientos_GetIteracionBottomUpById.
        /// </summary>
        public List<MovimientoIterativo> V_Movimientos_GetIteracionBottomUpOrderedById(Guid id_movimiento, int maxNiveles)
        {
            if (maxNiveles <= 0)
                maxNiveles = 9999;
            var listaMovimientos = V_Movimientos_GetIteracionBottomUpById(id_movimiento, maxNiveles);
            foreach (MovimientoIterativo movTree in listaMovimientos)
            {
                movTree.ListMovimientosHijos.AddRange(listaMovimientos.Where(x => x.Id_padre == movTree.Id_Report).ToList());
            }
            //Eliminamos los registros que son hijos a los que movemos al ListMovimientosChild
            listaMovimientos.RemoveAll(x => x.Id_padre > 0);
            return listaMovimientos.ToList();
        }
        /// <summary>
        /// Flat backward search. An entry (positive quantity) starts with the negative lines of its
        /// own document, while anything else starts with the earlier entries of its lot.
        /// </summary>
        public List<MovimientoIterativo> V_Movimientos_GetIteracionBottomUpById(Guid id_movimiento, int maxNiveles)
        {
            ListMovimientos = new List<MovimientoIterativo>();
            V_Movimientos mov = db.V_Movimientos.FirstOrDefault(x => x.Id == id_movimiento);
            if (mov != null)
            {
                //Creamos la matriz con el número de movimientos encontrados.
                Id_Movimiento_iteracion++;
                MovimientoIterativo iterativo = CreateMovimientoIterativo(mov);
                ListMovimientos.Add(iterativo);

                if (mov.Cantidad.GetValueOrDefault(0) > 0)
                    BuscaSalidasBottomUp(db, iterativo, maxNiveles);
                else
                    BuscaEntradasBottomUp(db, iterativo, maxNiveles);
            }
            return ListMovimientos;
        }

        /// <summary>
        /// From an entry, finds the negative-quantity lines of the same document, and documents of
        /// type 'FC', 'AC' or 'NN' end the branch. Each line found is then followed back to the
        /// earlier entries of its lot.
        /// </summary>
        private void BuscaSalidasBottomUp(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            if (mov.SerieTipoDoc == "FC" || mov.SerieTipoDoc == "AC" || mov.SerieTipoDoc == "NN")
                return;
            //Un Movimiento de entrada sólo puede ser una Salida de una factura de venta/simplificada/traspaso salida
            List<V_Movimientos> ListEntradaMovimiento = db.V_Movimientos.Where(x => x.Id != mov.Id
                && x.SerieTipoDoc == mov.SerieTipoDoc
                && x.Serie_tipo_mov == mov.serie_tipo_mov
                && x.Num_movimiento == mov.Num_movimiento
                && x.Cantidad < 0).ToList();

            if (!ListEntradaMovimiento.Any())
                return;
            int Id_Movimiento_iteracion_padre = Id_Movimiento_iteracion;
            foreach (var ListElement in ListEntradaMovimiento)
            {
                Id_Movimiento_iteracion++;
                MovimientoIterativo iterativoelement = CreateMovimientoIterativo(ListElement, Id_Movimiento_iteracion_padre, mov.Nivel + 1);
                ListMovimientos.Add(iterativoelement);
                if (iterativoelement.Nivel < maxNiveles)
                    BuscaEntradasBottomUp(db, iterativoelement, maxNiveles);
            }
        }
        /// <summary>
        /// From an exit, finds entries of the same lot, warehouse, centre and article dated
        /// strictly before it, and follows each one to the exit lines of its document. The strict
        /// date comparison makes every lot step move back in time.
        /// </summary>
        private void BuscaEntradasBottomUp(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            List<V_Movimientos> ListSalidasMovimiento = db.V_Movimientos.Where(x => x.Id != mov.Id
                && x.Lote == mov.Lote
                && x.Almacen == mov.Fk_almacen
                && x.Fk_centro == mov.Fk_centro
                && x.Articulo == mov.Fk_articulo
                && x.Cantidad > 0
                && x.Fecha_hora < mov.Fecha ).ToList();

            if (!ListSalidasMovimiento.Any())
                return;
            int Id_Movimiento_iteracion_padre = Id_Movimiento_iteracion;
            foreach (var ListSalida in ListSalidasMovimiento)
            {
                Id_Movimiento_iteracion++;
                MovimientoIterativo iterativoSalida = CreateMovimientoIterativo(ListSalida, Id_Movimiento_iteracion_padre, mov.Nivel + 1);
                ListMovimientos.Add(iterativoSalida);
                if (iterativoSalida.Nivel < maxNiveles)
                    BuscaSalidasBottomUp(db, iterativoSalida, maxNiveles);
            }
        }
        /// <summary>
        /// Copies a V_Movimientos row into a tree node whose Id_Report is the shared counter's
        /// current value, so callers advance the counter first. A null quantity or number becomes 0
        /// and a null date becomes DateTime.MinValue. The default id_padre of -1 is stored as 0,
        /// which marks a root.
        /// </summary>
        private MovimientoIterativo CreateMovimientoIterativo(V_Movimientos mov, int id_padre = -1, int numNivel=1)
        {
            return new MovimientoIterativo()
            {
                Articulo_descripcion = mov.Articulo_descripcion,
                Cantidad = mov.Cantidad.GetValueOrDefault(0m),
                Fecha = mov.Fecha_hora.GetValueOrDefault(DateTime.MinValue),
                Fk_almacen = mov.Almacen,
                Fk_articulo = mov.Articulo,
                Fk_centro = mov.Fk_centro,
                Fk_cliente = mov.Codigo_persona,
                Id = mov.Id,
                Id_Report = Id_Movimiento_iteracion,
                Id_padre = id_padre != -1 ? id_padre : 0,
                Lote = mov.Lote,
                Num_movimiento = mov.Num_movimiento.GetValueOrDefault(0L),
                Precio = mov.Precio,
                SerieTipoDoc = mov.SerieTipoDoc,
                serie_tipo_mov = mov.Serie_tipo_mov,
                Nivel = numNivel
            };
        }

        /// <summary>
        /// Consolidates inventory at fechaCierre inside one TransactionScope that may last up to 60
        /// minutes. It takes the next 'CIAP' number, inserts a closing and opening pair of
        /// movements per stock row, stamps Fecha_consolidacion_inventario on earlier rows, and
        /// records the date in Consolidacion_inventario. Complete is called only when saving
        /// succeeded; otherwise disposing the scope rolls back the ambient transaction. Exceptions
        /// are caught and reported through Estado and Mensaje.
        /// </summary>
        public ObjGlobal V_movimientos_ConsolidacionMovimientos(DateTime fechaCierre, List<ExistenciasPmpArticuloLote> listExistenciasPmp)
        {
            var obj = new ObjGlobal() { Estado = true };
            using (var ssTran = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(60)))
            {
                try
                {
                    // Without a 'CIAP' movement type nothing is written, and the result reports
                    // the missing type.
                    var tipoMovCIAP = db.Tipos_movimientos.FirstOrDefault(x => x.Codigo == "CIAP");
                    if (tipoMovCIAP != null)
                    {
                        // The next number is the stored last number plus one, or 1 when none is
                        // stored.
                        long numeroMov = tipoMovCIAP.Ultimo_numero.HasValue ? tipoMovCIAP.Ultimo_numero.Value + 1 : 1;

                        List<Movimiento> movimientos = CreateMovimientosCierreApertura(db, fechaCierre, listExistenciasPmp, numeroMov);

                        // Set before UpdateMovimientos, whose SaveChanges saves every tracked
                        // change in db, so the new last number is stored together with the
                        // movements.
                        tipoMovCIAP.Ultimo_numero = numeroMov;
                        obj = UpdateMovimientos(movimientos);
                        if (obj.Estado)
                        {
                            //actualizamos la fecha de consolidación en todos lo movimientos no consolidados anteriores a fecha cierre
                            UpdateFechaConsolidacionMovimientos(db, fechaCierre);
                        }

                        //Insertamos la fecha de consolidación en la tabla Consolidacion_inventario
                        string SQLInsertFechasCierre = string.Format(SQL_INSERT_FECHA_CIERRE_CONSOLIDACION, Guid.NewGuid().ToString(), fechaCierre);
                        // The insert runs even when saving the movements failed, but then Complete
                        // is never reached and the transaction is rolled back with the rest.
                        db.ExecuteStoreCommand(SQLInsertFechasCierre);
                        if (obj.Estado)
                        {
                            db.SaveChanges();

                            //Confirmamos la transacción
                            ssTran.Complete();
                            obj.Mensaje = "Actualizado correctamente";
                            obj.Estado = true;
                        }
                    }
                    else
                    {
                        obj.Estado = false;
                        obj.Mensaje = "No están creados los tipos de movimiento correctos (de cierre y apertura)";
                    }
                }
                catch (Exception ex)
                {
                    obj.Estado = false;
                    obj.Mensaje = "Error al generar el cierre de inventario - " + ex.Message;
                    obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    obj.AddException(ex);
                }
            }
            return obj;
        }
        private List<Movimiento> CreateMovimientosCierreApertura(Entities db, DateTime fechaCierre, List<ExistenciasPmpArticuloLote> listExistenciasPmp, long numCierreApertura)
        {
            var movs = new List<Movimiento>();
            int linea = 1;
            //CIAP
            foreach (var existencia in listExistenciasPmp)
            {
                movs.Add(CreateMovimiento(db, true, "CIAP", "CIAP", numCierreApertura, linea, existencia.Codigo, existencia.Descripcion, existencia.Centro.GetValueOrDefault(1),
                    existencia.Almacen, existencia.Lote, existencia.Cantidad.GetValueOrDefault(0), (fechaCierre).FechaConHoraMaxima(), existencia.PMP.GetValueOrDefault(0), existencia.PMP.GetValueOrDefault(0), (fechaCierre).FechaConHoraMaxima()));
                linea += 1;
                //CIAP Nuevo PMP
                movs.Add(CreateMovimiento(db, false, "CIAP", "CIAP", numCierreApertura, linea, existencia.Codigo, existencia.Descripcion, existencia.Centro.GetValueOrDefault(1),
                    existencia.Almacen, existencia.Lote, existencia.Cantidad.GetValueOrDefault(0), (fechaCierre.AddDays(1)).FechaConHoraMinima(), existencia.Nuevo_pmp.GetValueOrDefault(0), existencia.Nuevo_pmp.GetValueOrDefault(0)));
                linea += 1;
            }
            return movs;
        }
        /// <summary>
        /// Applies every movement to db and saves them all with one SaveChanges. An error comes
        /// back as Estado false with the messages instead of being thrown, so callers have to check
        /// Estado.
        /// </summary>
        private ObjGlobal UpdateMovimientos(List<Movimiento> listMovimientos)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                foreach (Movimiento mov in listMovimientos)
                {
                    db.Movimientos.ApplyChanges(mov);
                }
                db.SaveChanges();
                obj.Estado = true;
                obj.Mensaje = "Actualizado correctamente";
                return obj;
            }
            catch (Exception e)
            {
                obj.Estado = false;
                obj.Mensaje = e.Message;
                obj.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                obj.AddException(e);
                return obj;
            }
        }
        public long? GetNumeroLibreReal(string tipo_mov, long? Num_movimiento)
        {
            // A single query: Max over no rows gives null, and that case returns 1.
            var max_mov = db.Movimientos.Where(x => x.Tipo_movimiento == tipo_mov).Max(x => x.Movimiento1);
            if (max_mov.HasValue)
                return max_mov + 1;
            return 1;
        }
        public override ObjGlobal Update(ObjGlobal obj)
        {
            // Deserializes the payload into a Movimiento and hands it to the typed overload.
            Movimiento aux = obj.DeSerializa<Movimiento>();
            return Update(aux);
        }
        /// <summary>
        /// Saves a movement together with its lot data. ApplyChanges and the lot update both work
        /// on db, so the single SaveChanges writes both. The result carries the movement serialized
        /// even on failure, with Estado false and the messages.
        /// </summary>
        public ObjGlobal Update(Movimiento obj)
        {
            ObjGlobal jsonret = new ObjGlobal();
            try
            {
                db.Movimientos.ApplyChanges(obj);

                // The lot repository gets this same db, so its changes are saved by the
                // SaveChanges below.
                LoteRepository loteRepo = new LoteRepository(db, variablesConexion);
                //También se actualiza en la tabla de lotes al mismo tiempo.  
                loteRepo.UpdateDatosByClaves(obj.Articulo, obj.Lote, obj.Lote_etiqueta, null, null, obj.Fecha_hora, true);

                db.SaveChanges();
                jsonret.Estado = true;
                jsonret.Mensaje = "Actualizado correctamente";
                jsonret.Serializa<Movimiento>(obj);
                return jsonret;
            }
            catch (Exception ex)
            {
                jsonret.Estado = false;
                jsonret.Mensaje = ex.Message;
                jsonret.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                jsonret.AddException(ex);
                jsonret.Serializa<Movimiento>(obj);
                return jsonret;
            }
        }
        /// <summary>
        /// Stamps fechaCierre as Fecha_consolidacion_inventario on every row that has none and is
        /// dated before the start of the next day, in the listed document tables and Movimientos.
        /// Alb_liq is filtered on its Fecha column, the others on Fecha_hora.
        /// </summary>
        private void UpdateFechaConsolidacionMovimientos(Entities db, DateTime fechaCierre)
        {
            string updateStatement = "update {0} set fecha_consolidacion_inventario = convert(datetime, '{1}', 103) where fecha_consolidacion_inventario is null " +
                "AND {2} < convert(datetime, '{3}', 103)";
            // Comparing with '< start of next day' covers the whole closing day, including its
            // last moment. The opening 'E' movement created at exactly that start stays
            // unconsolidated, while the closing 'S' already carries the date.
            DateTime fechaCierrePlus1 = fechaCierre.AddDays(1).FechaConHoraMinima();
            string sqlCommand = string.Format(updateStatement, "Facturas_venta", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Facturas_simpl_cabecera", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Fac_compra", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Alb_venta", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Alb_compra", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Alb_liq", fechaCierre, "Fecha", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = string.Format(updateStatement, "Movimientos", fechaCierre, "Fecha_hora", fechaCierrePlus1);
            db.ExecuteStoreCommand(sqlCommand);
        }





        #region 
        public ObjGlobal AddMillisecondsMovements()
        {
            var jsonreturn = new ObjGlobal();
            // First throws when the procedure returns no row. Estado is true only when that row's
            // Mensaje is the text "1".
            ResultadoSpMilisegundos resultado = db.ExecuteStoreQuery<ResultadoSpMilisegundos>("exec sp_AddMilisegundosMovimientos").First();
            jsonreturn.Estado = resultado.Mensaje == "1";
            return jsonreturn;
        }

        /// <summary>
        /// Apertura de los movimientos anteriores a la fecha dejando la fecha de cierre de inventario nula
        /// </summary>
        /// <param name="fechaDesde"></param>
        /// <returns></returns>
        public ObjGlobal AperturaMovimientosfechaDesdeMovimientosDesdeFecha(DateTime fechaDesde)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                //modifico la fecha desde
                fechaDesde = Globales.Funciones.FechaConHoraMinima(fechaDesde);
                // fechaHasta is the end of the day before fechaDesde, and becomes the new
                // Fecha_ult_cierre_inv in parametros.
                DateTime fechaHasta = fechaDesde.AddDays(-1).ToDateTimeHoraMaxima();
                // First statement per table: rows dated on or after fechaDesde lose their
                // Fecha_cierre_inv.
                string sqlUpdate = "update {0} set fecha_cierre_inv = NULL WHERE {2} >= convert(datetime, '{3}', 103)";
                // Second statement per table, run after the first: rows dated earlier but closed
                // on or after fechaDesde get the last moment of the previous day as their closing
                // date. For example, reopening from 01/03, a row dated 10/03 loses its date, and a
                // row dated 15/02 closed on 31/03 becomes closed at the end of the day before
                // 01/03.
                string sqlUpdate2 = "update {0} set fecha_cierre_inv=" + Globales.Funciones.DTSqlServerHoraMax(fechaDesde.AddDays(-1)) + " WHERE Fecha_cierre_inv>=" + Globales.Funciones.DTSqlServerHoraMin(fechaDesde) + " AND Fecha_cierre_inv IS NOT NULL";

                string sqlCommand = string.Format(sqlUpdate, "Facturas_venta", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Facturas_venta");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Facturas_simpl_cabecera", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Facturas_simpl_cabecera");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Fac_compra", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Fac_compra");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Alb_venta", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Alb_venta");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Alb_compra", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Alb_compra");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Alb_liq", fechaDesde, "Fecha", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Alb_liq");
                db.ExecuteStoreCommand(sqlCommand);

                sqlCommand = string.Format(sqlUpdate, "Movimientos", fechaDesde, "Fecha_hora", fechaDesde);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate2, "Movimientos");
                db.ExecuteStoreCommand(sqlCommand);

                //actualizamos la fecha de cierre de inventario en los parámetros
                db.ExecuteStoreCommand("UPDATE  parametros set Fecha_ult_cierre_inv=" + fechaHasta.DTSqlServer() + ",Fecha_real_ult_cierre_inv=" + DateTime.Now.DTSqlServerHoraMax() + ",Usuario_ult_cierre_inv='" + variablesConexion.UsuarioApp?.Replace("'", "''") + "'");

                // Estado true only means every statement ran; the number of rows changed is not
                // checked.
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error al borrar las fechas de cierre de inventario - " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
            }
            return obj;
        }
        /// <summary>
        /// Actualiza el campo fecha_cierre_inv del movimiento
        /// </summary>
        /// <param name="fechaCierre">en entrada</param>
        /// <returns></returns>
        public ObjGlobal ActualizaFechaCierreMovimientosHastaFecha(DateTime fechaCierre)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // The date is moved to the last moment of its day, so the whole day counts in both
                // checks and updates.
                fechaCierre = fechaCierre.ToDateTimeHoraMaxima();
                //Comprobamos que exista algún movimiento sin cerrar
                if (!db.V_Movimientos.Any(x => x.Fecha_hora <= fechaCierre && x.Fecha_cierre_inv == null))
                {
                    obj.Estado = false;
                    obj.Mensaje = "No hay movimientos a cerrar antes de esa fecha. No se puede cerrar";
                    return obj;
                }

                // Checked after the existence test, so a date with nothing to close reports that
                // message even if a later close also exists.
                if (dataManager.getFechaCierreInventario() > fechaCierre)
                {
                    obj.Estado = false;
                    obj.Mensaje = "Ya existe un Cierre con fecha posterior. No se puede cerrar";
                    return obj;
                }

                fechaCierre = Globales.Funciones.FechaConHoraMaxima(fechaCierre);

                // Only rows still without Fecha_cierre_inv are stamped, so rows closed earlier
                // keep their date. Alb_liq again compares its Fecha column.
                string sqlUpdate = "update {0} set fecha_cierre_inv = convert(datetime, '{1}', 103) where Fecha_cierre_inv is null AND {2} <= convert(datetime, '{3}', 103)";
                string sqlCommand = string.Format(sqlUpdate, "Facturas_venta", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Facturas_simpl_cabecera", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Fac_compra", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Alb_venta", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Alb_compra", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Alb_liq", fechaCierre, "Fecha", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);
                sqlCommand = string.Format(sqlUpdate, "Movimientos", fechaCierre, "Fecha_hora", fechaCierre);
                db.ExecuteStoreCommand(sqlCommand);

                //actualizamos la fecha de cierre de inventario en los parámetros
                sqlUpdate = "UPDATE Parametros SET  Fecha_ult_cierre_inv=" + fechaCierre.DTSqlServerHoraMax() + ",Usuario_ult_cierre_inv='" + variablesConexion.UsuarioApp?.Replace("'", "''") +
                                      "',Fecha_real_ult_cierre_inv=" + DateTime.Now.DTSqlServer();
                db.ExecuteStoreCommand(sqlUpdate);

                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error al actualizar las fechas de cierre de inventario - " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
            }
            return obj;
        }



        public class AnaliticasTablaDTO
        {
            public DateTime? Fecha_hora { get; set; }
            public String Fk_serie { get; set; }
            public Int64 Numero { get; set; }
            public String Fk_almacen { get; set; }
            public String Fk_articulo { get; set; }
            public String Lote { get; set; }
            public List<ColumnaValor> Columnas { get; set; }

        }
        /// <summary>
        /// Maps an analysis parameter to a pair of DataTable columns by position: Columna 3 gives
        /// the value column 'Col_3' and the name column 'Nom_3'.
        /// </summary>
        public class ColumnaValor
        {
            public Int32 Columna { get; set; }
            public string NombreColumna
            {
                get
                {
                    return "Col_" + Columna.ToString();
                }
            }

            public int? CodigoParametro { get; set; }
            public string NombreParametro { get; set; }
            public string NombreColumnaIndiceParametro
            {
                get
                {
                    return "Nom_" + Columna.ToString();
                }
            }
        }

        /// <summary>
        /// Obtiene el DataSet para la consulta de las analíticas
        /// </summary>
        public DataSet GetDataSetAnaliticasTratamientos(List<InventarioCondicion> condiciones)
        {
            //dos consultas, una AnaliticasTratamientos y otra parámetros
            string SQLwhere = sqlWhereAnaliticasTratamientosListaCondiciones(condiciones);

            // Builds three tables that all use the same WHERE text. 'Cabecera' counts treatments
            // and analyses per warehouse, article and lot; the full outer join keeps keys found in
            // only one source, and missing counts show as 0. 'Tratamientos' lists the treatments,
            // and 'Analiticas' is built below in C#.
            string selectAnaliticasTratamientosCabecera = string.Format(@"SELECT        ISNULL(L.Fk_almacen, C.Fk_almacen) AS Fk_almacen, ISNULL(L.Fk_articulo, C.Fk_articulo) AS Fk_articulo, ISNULL(L.Lote, C.Lote) AS Lote, ISNULL(L.NumTratamientos, 0) AS NumTratamientos, 
						 ISNULL(C.NumAnaliticas, 0) AS NumAnaliticas
FROM            (SELECT        Fk_almacen, Fk_articulo, Lote, COUNT(Id) AS NumTratamientos
						  FROM            dbo.V_LotesTratamientos {0}
						  GROUP BY Fk_almacen, Fk_articulo, Lote) AS L FULL OUTER JOIN
						 (SELECT        Fk_almacen, Fk_articulo, Lote, COUNT(Id) AS NumAnaliticas
						   FROM            dbo.V_Calidad AS C {1}
						   GROUP BY Fk_almacen, Fk_articulo, Lote) AS C ON L.Fk_almacen = C.Fk_almacen AND L.Fk_articulo = C.Fk_articulo AND L.Lote = C.Lote", SQLwhere, SQLwhere);
            var tablaAnaliticasTratamientosCabecera = dataManager.TornaDataTableConsulta(selectAnaliticasTratamientosCabecera);
            DataSet DataSetSalida = new DataSet();
            tablaAnaliticasTratamientosCabecera.TableName = "Cabecera";
            DataSetSalida.Tables.Add(tablaAnaliticasTratamientosCabecera);

            string selectAnaliticasTratamientos = @"select Fk_almacen,Fk_articulo,Lote,Fecha_hora,Fk_serie,Numero,Cantidad_lote,Fk_articulo_tra,Desc_articulo_tra,Lote_tra,Dosis,Desc_unidad_dosis,Desc_unidad_cantidad,Cantidad from V_LotesTratamientos {0}";
            var tablaAnaliticasTratamientos = dataManager.TornaDataTableConsulta(string.Format(selectAnaliticasTratamientos, SQLwhere));
            tablaAnaliticasTratamientos.TableName = "Tratamientos";
            DataSetSalida.Tables.Add(tablaAnaliticasTratamientos);

            // The analysis lines are loaded as entities so they can be pivoted in memory.
            var analiticas = db.ExecuteStoreQuery<V_CalidadLineas>(string.Format(@"SELECT  dbo.V_CalidadLineas.* FROM  dbo.V_CalidadLineas {0}", SQLwhere)).ToList();

            // Each analysis is one group of parameter lines sharing article, warehouse, lot, date,
            // series and number, and each group becomes one row.
            var listaAnaliticas = analiticas.GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Lote, x.Fecha_hora, x.Fk_serie, x.Numero }).ToList();

            DataTable dtAnaliticas = new DataTable("Analiticas");
            dtAnaliticas.Columns.Add(new DataColumn("Fk_almacen", typeof(String)));
            dtAnaliticas.Columns.Add(new DataColumn("Fk_articulo", typeof(String)));
            dtAnaliticas.Columns.Add(new DataColumn("Lote", typeof(String)));
            dtAnaliticas.Columns.Add(new DataColumn("Fk_serie", typeof(String)));
            dtAnaliticas.Columns.Add(new DataColumn("Numero", typeof(Int64)));
            dtAnaliticas.Columns.Add(new DataColumn("Fecha_hora", typeof(DateTime)));

            var listaColValor = new List<ColumnaValor>();
            //Obtenemos todos los parámetros diferentes
            var parametros = analiticas.Select(x => new { Fk_parametro = x.Fk_parametro, Desc_parametro = x.Desc_parametro }).Distinct().ToList();
            int numCol = 0;
            // Each distinct parameter, in order of code, gets a column pair numbered from 1. Every
            // row therefore has the same columns, left blank where an analysis lacks that
            // parameter.
            foreach (var x in parametros.OrderBy(x => x.Fk_parametro))
            {
                numCol += 1;
                var aux = new ColumnaValor()
                {
                    CodigoParametro = x.Fk_parametro,
                    NombreParametro = x.Desc_parametro,
                    Columna = numCol
                };
                listaColValor.Add(aux);
                dtAnaliticas.Columns.Add(new DataColumn(aux.NombreColumna, typeof(String)));
                dtAnaliticas.Columns.Add(new DataColumn(aux.NombreColumnaIndiceParametro, typeof(String)));
            }

            foreach (var x in listaAnaliticas)
            {
                var row = dtAnaliticas.NewRow();
                row["Fk_almacen"] = x.Key.Fk_almacen;
                row["Fk_articulo"] = x.Key.Fk_articulo;
                row["Lote"] = x.Key.Lote;
                row["Fk_serie"] = x.Key.Fk_serie;
                row["Numero"] = x.Key.Numero;
                row["Fecha_hora"] = x.Key.Fecha_hora;
                // If a group holds the same parameter twice, the later line's value overwrites the
                // earlier one in the row.
                foreach (var it in x)
                {
                    //Obtenemos la columna a la que pertenece el parámetro
                    var col = listaColValor.First(y => y.CodigoParametro == it.Fk_parametro);
                    //Rellenamos el valor formateado en la columna valor
                    row[col.NombreColumna] = it.ValorFormateado;
                    row[col.NombreColumnaIndiceParametro] = it.Desc_parametro;
                }
                dtAnaliticas.Rows.Add(row);
            }
            DataSetSalida.Tables.Add(dtAnaliticas);

            return DataSetSalida;
        }
        /// <summary>
        /// Builds the WHERE text from a list of conditions. An empty list gives ' WHERE 1=1', which
        /// matches every row. Otherwise the text is ' WHERE 1=0' followed by one ' OR (...)' per
        /// condition, so a row matches if it meets any one of them. Inside a condition the date
        /// range is required, and each non-empty list of articles, warehouses or lots adds an AND
        /// group of ORs. For example, articles A and B add ' AND ( Fk_articulo = 'A' OR
        /// Fk_articulo = 'B')'.
        /// </summary>
        public string sqlWhereAnaliticasTratamientosListaCondiciones(List<InventarioCondicion> condiciones)
        {
            //where: fechaLote>=fechaInicio and fechaLote<=fechaFin and Articulo and Almacen
            // or fechaLote>=fechaInicio and fechaLote<=fechaFin and Articulo and Almacen
            StringBuilder condicionSentence = new StringBuilder();
            if (!condiciones.Any())
                condicionSentence.Append(" WHERE 1=1");
            else
                condicionSentence.Append(" WHERE 1=0");

            foreach (var inventarioCondicion in condiciones)
            {
                condicionSentence.Append(" OR (");
                condicionSentence.Append(" Fecha_hora>=" + Globales.Funciones.DTSqlServerHoraMin(inventarioCondicion.FechaInicio.ToDateTime()));
                condicionSentence.Append(" AND Fecha_hora<=" + Globales.Funciones.DTSqlServerHoraMax(inventarioCondicion.FechaFin.ToDateTime()));
                StringBuilder inSentence = new StringBuilder();

                foreach (var articulo in inventarioCondicion.ListArticulos)
                {
                    inSentence.Append(string.IsNullOrEmpty(inSentence.ToString()) ?
                        string.Format(" AND ( Fk_articulo = '{0}'", articulo?.Replace("'", "''")) :
                        string.Format(" OR  Fk_articulo = '{0}'", articulo?.Replace("'", "''")));
                }
                if (inSentence.Length > 0)
                    inSentence.Append(")");
                condicionSentence.Append(inSentence.ToString());
                // Cleared so the warehouse group starts empty. Whether the builder is empty
                // decides whether ' AND (' or ' OR ' is written next.
                inSentence.Clear();
                foreach (var almacen in inventarioCondicion.ListAlmacenes)
                {
                    inSentence.Append(string.IsNullOrEmpty(inSentence.ToString()) ?
                        string.Format(" AND ( Fk_almacen = '{0}'", almacen?.Replace("'", "''")) :
                        string.Format(" OR  Fk_almacen = '{0}'", almacen?.Replace("'", "''")));
                }
                if (inSentence.Length > 0)
                    inSentence.Append(")");
                condicionSentence.Append(inSentence.ToString());
                inSentence.Clear();
                foreach (var lote in inventarioCondicion.ListLotes)
                {
                    inSentence.Append(string.IsNullOrEmpty(inSentence.ToString()) ?
                        string.Format(" AND ( Lote = '{0}'", lote?.Replace("'", "''")) :
                        string.Format(" OR  Lote = '{0}'", lote?.Replace("'", "''")));
                }
                if (inSentence.Length > 0)
                    inSentence.Append(")");
                condicionSentence.Append(inSentence.ToString());
                condicionSentence.Append(")");
            }
            return condicionSentence.ToString();
        }


        /// <summary>
        /// Monthly stock report per article. A skeleton row is made for each article and each month
        /// of the range, plus an 'Inicial' row. Four queries then fill it: the balance before
        /// FechaDesde, the entries and exits per month in the range, and the same two figures one
        /// year earlier (Saldo2, Entrada2, Salida2). 'TC' and 'CPRE' documents, and 'CP' movements
        /// of series marked No_incluir_en_inventarios_globales, are left out of every query.
        /// </summary>
        public DataSet GetDataSetInventarioPorMes(BelteFen.FiltroInventario filtro)
        {
            //Selección de series a no incluir en el cálculo inventario
            var SeriesExcluir = db.Series_copages.Where(x => x.No_incluir_en_inventarios_globales).Select(x => x.Serie).ToList();
            string SQLNoIncluirSeriesCopages = " AND  SerieTipoDoc NOT IN('TC','CPRE') ";
            if (SeriesExcluir.Any())
            {
                SQLNoIncluirSeriesCopages += " AND NOT (SerieTipoDoc='CP' AND Tipo_movimiento IN (";
                // Builds a quoted, comma-separated list, so series X and Y give 'X','Y'. The first
                // element gets no leading comma because the accumulator is still empty at that
                // point.
                SQLNoIncluirSeriesCopages += SeriesExcluir != null && SeriesExcluir.Count > 0 ? SeriesExcluir.OrderBy(x => x).Aggregate(string.Empty, (i, j) => i + (i == string.Empty ? i : ",") + "'" + j?.Replace("'", "''") + "'") : string.Empty;
                SQLNoIncluirSeriesCopages += "))";
            }
            //Inicializamos la variable de los SqlWhere
            StringBuilder SQLWhere = new StringBuilder();

            //Inicializamos las listas que será el  valor final de los datos del DataSet.
            List<InventarioPorMesLinea> listaInventarioPorMesLineaDevolver = new List<InventarioPorMesLinea>();


            //Obtenemos el String del Articulos del filtro
            string SQLArticulos = filtro.Articulos != null && filtro.Articulos.Count > 0 ? filtro.Articulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => i + (i == string.Empty ? i : ",") + "'" + j?.Replace("'", "''") + "'") : string.Empty;
            //Obtenemos el SQL del GruposArtículos del filtro
            string SQLGruposArticulos = filtro.GruposArticulos != null && filtro.GruposArticulos.Count > 0 ? filtro.GruposArticulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString()) : string.Empty;



            //Obtenemos los años que usaremos en el Saldo Incial de este año, y los años anteriores
            //De los años del filtro que nos interesa obtenemos el saldo del año -1
            List<MesDescripcion> mesesrango = Globales.Funciones.MesesEntreFechas(filtro.FechaDesde, filtro.FechaHasta);
            //De los años del filtro que nos interesa se recuperan los datos de movimientos entrada o salida

            //inicializamos la lista con los años en los que se usaran los saldos iniciales de un artículo
            List<InventarioPorMesLinea> ListInventarioPorMesLineaMostrar = mesesrango.Select(x => new InventarioPorMesLinea()
            {
                Año = x.Año,
                MesNombre = x.Descripcion,
                MesNumero = x.Mes
            }).ToList();

            //Añadimos el saldo Inicial
            ListInventarioPorMesLineaMostrar.Add(new InventarioPorMesLinea()
            {
                Año = mesesrango.Min(x => x.Año),
                MesNumero = 0,
                MesNombre = "Inicial"
            });

            //Rellenamos la lista de Resultados de todos los movimientos de los artículos o grupo de artículos del filtro,
            //entre la fechas del filtro



            //Obtenemos SQL básico from y campos principales
            string SQLFrom = @"SELECT DISTINCT M.Articulo,A.Descripcion 
							FROM V_movimientos M
							LEFT OUTER JOIN Articulos_agrupaciones AG
							ON M.Articulo = AG.Codigo_articulo
							LEFT OUTER JOIN Articulos A 
							ON M.Articulo=A.Codigo
							WHERE 1=1 " + SQLNoIncluirSeriesCopages + "  {0} ";


            //agregamos o no lasl condiciones del SQLwhere
            //si tenemos fecha_final diferente de min o max, filtramos
            if (filtro.FechaHasta != DateTime.MinValue && filtro.FechaHasta != DateTime.MaxValue)
            {
                // Both branches of the conditional give "AND", so each appended condition follows
                // the WHERE 1=1 of the query.
                SQLWhere.Append(string.Format(" {0} M.Fecha_hora <={1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMax(filtro.FechaHasta)));
            }

            //Añadimos un filtro para los Articulos si SQLArticulos no esta vacío
            if (!string.IsNullOrEmpty(SQLArticulos))
            {
                SQLWhere.Append(string.Format(" {0} M.Articulo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLArticulos));
            }

            //Añadimos un filtro para los grupos de Articulos  si SQLGruposArticulos no esta vacío
            if (!string.IsNullOrEmpty(SQLGruposArticulos))
            {
                SQLWhere.Append(string.Format(" {0} AG.Codigo_grupo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLGruposArticulos));
            }

            //Añadimos un filtro para el centro, si tenemos centro en el filtro
            if (filtro.FkCentro != null)
            {
                SQLWhere.Append(string.Format(" {0} M.FK_Centro={1}", SQLWhere.Length > 0 ? "AND" : "AND", filtro.FkCentro));
            }

            //inicializamos la lista  con los movimietnos del articulo del mes y con los movimientos de años y con un campo para la descripción de una row de la lista con el nombre de mes y año

            foreach (var art in db.ExecuteStoreQuery<InventarioPorMesLinea>(string.Format(SQLFrom, SQLWhere)).ToList())
            {
                // Every article found gets its own copy of the month list plus the 'Inicial' row,
                // whose year is the earliest year of the range. The later steps only fill these
                // rows.
                listaInventarioPorMesLineaDevolver.AddRange(ListInventarioPorMesLineaMostrar.Select(x => new InventarioPorMesLinea()
                {
                    Año = x.Año,
                    MesNumero = x.MesNumero,
                    MesNombre = x.MesNombre,
                    Articulo = art.Articulo,
                    Descripcion = art.Descripcion
                }));

            }

            //Obtenemos Los Saldos de Las Existencias a 01/01 del Primer Año a mostrar
            //01-Obtenemos Saldos a 01-01-20xx
            //Obtenemos SQL básico from y campos principales

            SQLFrom = @"SELECT 0 as MesNumero,'Inicial' as MesNombre," + filtro.FechaDesde.Year + " as Año,M.Articulo,A.Descripcion,M.Saldo FROM (SELECT DISTINCT M.Articulo,SUM(M.Cantidad) as Saldo,0 as Entrada,0 as Salida FROM V_Movimientos M " +
            (string.IsNullOrEmpty(SQLGruposArticulos) ? @"" : @"LEFT OUTER JOIN Articulos_agrupaciones AG ON M.Articulo = AG.Codigo_articulo ") + @"WHERE 1=1 " + SQLNoIncluirSeriesCopages + @" {0} GROUP BY M.Articulo ) M " + @"LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo";

            // SQLWhere is not cleared before these appends, so the earlier conditions stay in this
            // query, including the one on AG.Codigo_grupo. That is why the AG join above is added
            // exactly when group codes exist. The balance covers every row before the start of
            // FechaDesde.
            if (filtro.FechaDesde != DateTime.MinValue && filtro.FechaDesde != DateTime.MaxValue)
            {
                SQLWhere.Append(string.Format(" {0} Fecha_hora <{1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMin(filtro.FechaDesde)));
            }
            if (!string.IsNullOrEmpty(SQLArticulos))
            {
                SQLWhere.Append(string.Format(" {0} Articulo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLArticulos));
            }
            if (filtro.FkCentro != null)
            {
                SQLWhere.Append(string.Format(" {0} FK_Centro={1}", SQLWhere.Length > 0 ? "AND" : "AND", filtro.FkCentro));
            }

            var listacalculadaPrimerPeriodo = db.ExecuteStoreQuery<InventarioPorMesLinea>(string.Format(SQLFrom, SQLWhere)).ToList();
            // Fills Saldo on the 'Inicial' rows. The query labels its rows with FechaDesde's year
            // so they match the skeleton.
            CargaDatosAListaInventarioPorMesLinea(listacalculadaPrimerPeriodo, listaInventarioPorMesLineaDevolver, TipoPeriodo.SaldoInicial1);


            //Calculamos saldo de 01/01 a los Movimientos de las fechas

            //Se añaden todos los movimientos de entrada y de salida de todos los meses seleccionados en el periodo

            //Obtenemos SQL básico from y campos principales
            SQLFrom = @"SELECT M.Año,M.MesNumero,M.MesNombre, M.Articulo,A.Descripcion,ISNULL(E.CantidadEntrada,0) as Entrada,ISNULL(S.CantidadSalida,0) as Salida FROM

(SELECT DISTINCT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,DATENAME(MONTH,M.Fecha_hora) as MesNombre,M.Articulo  
FROM V_Movimientos M WHERE 1=1  " + SQLNoIncluirSeriesCopages + @"  {0}) M
LEFT OUTER JOIN
(SELECT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,M.Articulo,SUM(M.Cantidad) as CantidadEntrada  FROM V_Movimientos M WHERE M.E_S_N='E' " + SQLNoIncluirSeriesCopages + @"  {0} GROUP BY YEAR(M.Fecha_hora),MONTH(M.Fecha_hora),M.Articulo) E
ON M.Año=E.Año AND M.MesNumero=E.MesNumero AND M.Articulo=E.Articulo
LEFT OUTER JOIN
(SELECT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,M.Articulo,SUM(-M.Cantidad) as CantidadSalida  FROM V_Movimientos M WHERE M.E_S_N='S' " + SQLNoIncluirSeriesCopages + @"  {0} GROUP BY YEAR(M.Fecha_hora),MONTH(M.Fecha_hora),M.Articulo) S
ON M.Año=S.Año AND M.MesNumero=S.MesNumero AND M.Articulo=S.Articulo
LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
order by Articulo,Año,MesNumero";

            //Se añaden los SQLWhere a las variables temporales
            SQLWhere.Clear();
            if (filtro.FechaDesde != DateTime.MinValue && filtro.FechaDesde != DateTime.MaxValue)
            {
                SQLWhere.Append(string.Format(" {0} Fecha_hora >={1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMin(filtro.FechaDesde)));
            }
            if (filtro.FechaHasta != DateTime.MinValue && filtro.FechaHasta != DateTime.MaxValue)
            {
                SQLWhere.Append(string.Format(" {0} Fecha_hora <={1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMax(filtro.FechaHasta)));
            }
            if (!string.IsNullOrEmpty(SQLArticulos))
            {
                SQLWhere.Append(string.Format(" {0} Articulo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLArticulos));
            }
            if (filtro.FkCentro != null)
            {
                SQLWhere.Append(string.Format(" {0} FK_Centro={1}", SQLWhere.Length > 0 ? "AND" : "AND", filtro.FkCentro));
            }


            var listacalculadaSegundoPeriodo = db.ExecuteStoreQuery<InventarioPorMesLinea>(string.Format(SQLFrom, SQLWhere)).ToList();
            // Fills Entrada and Salida of each month. Exits are summed as -Cantidad, so they come
            // out positive.
            CargaDatosAListaInventarioPorMesLinea(listacalculadaSegundoPeriodo, listaInventarioPorMesLineaDevolver, TipoPeriodo.Periodo1);


            //Obtenemos los Saldos A Inicio de la fecha filtro del Primer Año a mostrar

            //Obtenemos SQL básico from y campos principales
            SQLFrom = @"SELECT 0 as MesNumero,'Inicial' as MesNombre," + (filtro.FechaDesde.Year - 1).ToString() + @" as Año,M.Articulo,A.Descripcion,M.Saldo FROM (SELECT DISTINCT M.Articulo," +
            "SUM(M.Cantidad) as Saldo,0 as Entrada,0 As Salida FROM V_Movimientos M WHERE 1=1 " + SQLNoIncluirSeriesCopages + @"  {0}" +
            @" group by M.Articulo) M LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo";


            //Se añaden los SQLWhere a las variables temporales
            SQLWhere.Clear();
            if (filtro.FechaDesde != DateTime.MinValue && filtro.FechaDesde != DateTime.MaxValue)
            {
                // The comparison balance ends at the start of the same day one year earlier. Its
                // rows are labelled FechaDesde.Year - 1 and are moved one year forward when
                // matched, landing on the 'Inicial' row.
                SQLWhere.Append(string.Format(" {0} Fecha_hora <{1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMin(filtro.FechaDesde.AddYears(-1))));
            }

            if (!string.IsNullOrEmpty(SQLArticulos))
            {
                SQLWhere.Append(string.Format(" {0} Articulo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLArticulos));
            }
            if (filtro.FkCentro != null)
            {
                SQLWhere.Append(string.Format(" {0} FK_Centro={1}", SQLWhere.Length > 0 ? "AND" : "AND", filtro.FkCentro));
            }

            var listacalculadaSegundoPeridoSaldos = db.ExecuteStoreQuery<InventarioPorMesLinea>(string.Format(SQLFrom, SQLWhere)).ToList();
            CargaDatosAListaInventarioPorMesLinea(listacalculadaSegundoPeridoSaldos, listaInventarioPorMesLineaDevolver, TipoPeriodo.SaldoInicial2);


            //Se añaden todos los movimientos de entrada y de salida de todos los meses seleccionados en el periodo

            //Obtenemos SQL básico from y campos principales
            SQLFrom = @"SELECT M.Año,M.MesNumero,M.MesNombre, M.Articulo,A.Descripcion,ISNULL(E.CantidadEntrada,0) as Entrada,ISNULL(S.CantidadSalida,0) as Salida FROM

(SELECT DISTINCT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,DATENAME(MONTH,M.Fecha_hora) as MesNombre,M.Articulo  
FROM V_Movimientos M WHERE 1=1 " + SQLNoIncluirSeriesCopages + @"   {0}) M
LEFT OUTER JOIN
(SELECT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,M.Articulo,SUM(M.Cantidad) as CantidadEntrada  FROM V_Movimientos M WHERE M.E_S_N='E' " + SQLNoIncluirSeriesCopages + @"    {0} GROUP BY YEAR(M.Fecha_hora),MONTH(M.Fecha_hora),M.Articulo) E
ON M.Año=E.Año AND M.MesNumero=E.MesNumero AND M.Articulo=E.Articulo
LEFT OUTER JOIN
(SELECT YEAR(M.Fecha_hora) as Año,MONTH(M.Fecha_hora) As MesNumero,M.Articulo,SUM(-M.Cantidad) as CantidadSalida  FROM V_Movimientos M WHERE M.E_S_N='S' " + SQLNoIncluirSeriesCopages + @"  {0} GROUP BY YEAR(M.Fecha_hora),MONTH(M.Fecha_hora),M.Articulo) S
ON M.Año=S.Año AND M.MesNumero=S.MesNumero AND M.Articulo=S.Articulo
LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
order by Articulo,Año,MesNumero";

            //Se añaden los SQLWhere a las variables temporales
            SQLWhere.Clear();
            if (filtro.FechaDesde != DateTime.MinValue && filtro.FechaDesde != DateTime.MaxValue)
            {
                SQLWhere.Append(string.Format(" {0} Fecha_hora >={1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMin(filtro.FechaDesde.AddYears(-1))));
            }
            if (filtro.FechaHasta != DateTime.MinValue && filtro.FechaHasta != DateTime.MaxValue)
            {
                SQLWhere.Append(string.Format(" {0} Fecha_hora <={1}", SQLWhere.Length > 0 ? "AND" : "AND", Globales.Funciones.DTSqlServerHoraMax(filtro.FechaHasta.AddYears(-1))));
            }
            if (!string.IsNullOrEmpty(SQLArticulos))
            {
                SQLWhere.Append(string.Format(" {0} Articulo in ({1})", SQLWhere.Length > 0 ? "AND" : "AND", SQLArticulos));
            }
            if (filtro.FkCentro != null)
            {
                SQLWhere.Append(string.Format(" {0} FK_Centro={1}", SQLWhere.Length > 0 ? "AND" : "AND", filtro.FkCentro));
            }
            //agregamos al retorno los resultados del periodo 2
            var listacalculadaSegundoPeriodo2 = db.ExecuteStoreQuery<InventarioPorMesLinea>(string.Format(SQLFrom, SQLWhere)).ToList();
            // Year-earlier months are matched to the row one year later, so March 2022 figures
            // land on the March 2023 row as Entrada2 and Salida2.
            CargaDatosAListaInventarioPorMesLinea(listacalculadaSegundoPeriodo2, listaInventarioPorMesLineaDevolver, TipoPeriodo.Periodo2);

            //Obtenemos el Dataset de retorno
            DataSet ds = new DataSet();
            ds.Tables.Add(Globales.Extensores.ToDataTable<InventarioPorMesLinea>(listaInventarioPorMesLineaDevolver));
            // The table keeps its default name when it has no rows.
            if (ds.Tables[0].Rows.Count > 0)
                ds.Tables[0].TableName = "InventarioPorMes";

            return ds;


        }
        /// <summary>
        /// función que dada una lista Origen y otra Destino, se pasan de la Origen a la destino, los Datos de un periodo en concreto.
        /// </summary>
        /// <param name="listaOrigen"></param>
        /// <param name="listaDestino"></param>
        private void CargaDatosAListaInventarioPorMesLinea(List<InventarioPorMesLinea> listaOrigen, List<InventarioPorMesLinea> listaDestino, TipoPeriodo periodo)
        {
            foreach (var item in listaOrigen)
            {
                // Matches on article, month number and year, moving the source year forward by one
                // for SaldoInicial2 and Periodo2. Only the fields for the given period are
                // written, so the four calls fill separate fields of the same rows.
                InventarioPorMesLinea elem = listaDestino.FirstOrDefault(x => x.Articulo == item.Articulo && (x.Año == (periodo == TipoPeriodo.Periodo2 || periodo == TipoPeriodo.SaldoInicial2 ? item.Año + 1 : item.Año)) && x.MesNumero == item.MesNumero);
                if (elem == null)
                {
                    elem = new InventarioPorMesLinea();
                    elem.Año = item.Año;
                    elem.MesNumero = item.MesNumero;
                    elem.MesNombre = item.MesNombre;
                }
                if (periodo == TipoPeriodo.SaldoInicial1)
                {
                    elem.Saldo = item.Saldo;
                }
                if (periodo == TipoPeriodo.SaldoInicial2)
                {
                    elem.Saldo2 = item.Saldo;
                }
                if (periodo == TipoPeriodo.Periodo1)
                {
                    elem.Entrada = item.Entrada;
                    elem.Salida = item.Salida;
                }
                if (periodo == TipoPeriodo.Periodo2)
                {
                    elem.Entrada2 = item.Entrada;
                    elem.Salida2 = item.Salida;
                }
            }
        }

        /// <summary>
        /// Selects which fields CargaDatosAListaInventarioPorMesLinea writes: Saldo, Saldo2,
        /// Entrada/Salida or Entrada2/Salida2.
        /// </summary>
        private enum TipoPeriodo
        {
            SaldoInicial1 = 0,
            SaldoInicial2 = 1,
            Periodo1 = 2,
            Periodo2 = 3
        }

        public DataSet GetDataSetMovimientos()
        {
            DataSet ds = new DataSet();
            // Loads the whole V_Movimientos source through a new DataManager and names its first
            // table.
            ds = dataManager.TornaDataSetConsulta("SELECT * FROM V_Movimientos");
            //V_Movimientos
            ds.Tables[0].TableName = "V_Movimientos";
            return ds;
        }

        #endregion

        #region UTILIDADES GENERICAS PARA TODOS LOS MÉTODOS
        public Movimiento GetById(Guid Id)
        {
            // Reads through the base class's ObjectSet, unlike the rest of the class, which uses
            // db. SingleOrDefault throws if two rows share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(Guid Id)
        {
            // Same lookup through db; it also throws on a duplicate Id rather than returning true.
            return db.Movimientos.SingleOrDefault(e => e.Id == Id) != null;
        }

        //HTTP
        //Movimientos
        public override int GetWPages(string sqlWhere, String sqlAnd)
        {
            // Counts pages for a text search. The filter is an Entity SQL predicate over the alias
            // 'it', passed to ObjectQuery.Where, where || means OR. It matches sqlWhere anywhere
            // in any listed field, with numeric and Guid fields cast to strings. sqlAnd, when
            // given, is prefixed with 'it.' and ANDed around the search; with neither, '1=1'
            // matches every row.
            string sqlWhr = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubled quotes keep the search text inside each Entity SQL string literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhr += "(it." + sqlAnd + " AND (";
                    sqlWhr = sqlWhr +
                    "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.E_S_N LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Tipo_movimiento LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Movimiento1 AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Articulo LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Almacen LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Lote LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Num_eti_desde AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_pais_destino_origen AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhr += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlWhr += "(it." + sqlAnd + ")";
                else
                    sqlWhr = "1=1";
                int num_reg = db.Movimientos.Where(sqlWhr).Count();
                // Ceiling division: with page size P, 2P rows give 2 pages, 2P+1 rows give 3, and
                // zero rows give 0.
                if (num_reg % VariablesGlobales.TAMAÑO_PAG == 0)
                    return (num_reg / VariablesGlobales.TAMAÑO_PAG);
                else
                    return (num_reg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, String sqlAnd)
        {
            // Builds the same predicate as GetWPages, so page counts and page contents agree. nPag
            // counts from 0.
            string sqlWhr = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhr += "(it." + sqlAnd + " AND (";
                    sqlWhr = sqlWhr +
                    "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.E_S_N LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Tipo_movimiento LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Movimiento1 AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Articulo LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Almacen LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Lote LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Num_eti_desde AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_pais_destino_origen AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'" +
                    "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhr += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlWhr += "(it." + sqlAnd + ")";
                else
                    sqlWhr = "1=1";
                // Ordering by Id before Skip keeps pages stable between calls; page 0 takes the
                // first TAMAÑO_PAG rows.
                var ListMovimiento = db.Movimientos.Where(sqlWhr).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var objaux = new ObjGlobal();
                objaux.Serializa<List<Movimiento>>(ListMovimiento.ToList());
                return objaux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region UTILIDADES PARA HTTP
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized movement is used.
            var Movimiento_ = aux.DeSerializa<Movimiento>();
            return Existe(Movimiento_.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // When no row matches, the new ObjGlobal comes back without Estado or payload being
            // set; errors come back with Estado false.
            var aux = new ObjGlobal();
            try
            {
                var Movimiento_ = obj.DeSerializa<Movimiento>();

                Movimiento objMovimiento = db.Movimientos.FirstOrDefault(e => e.Id == Movimiento_.Id);
                if (objMovimiento != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Movimiento>(objMovimiento);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;

                // The inner exception's message is appended after a carriage return only when
                // there is one.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        #endregion
    }
}
