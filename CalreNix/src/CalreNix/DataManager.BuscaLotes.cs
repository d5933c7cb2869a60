/*
 * Works out which stock lots, and how much of each, should cover a requested quantity of an
 * article for the caller types in BuscarLotesEnum. BuscaLotes reads the article's lot settings for
 * the caller type and passes them to the byte-based BuscaLotesGetLineasLotesGenericas, which reads
 * stock through GetDatasetConsultaValidaEstoc. BuscaLotesFuncion does the same job from
 * fn_Get_EstocArticulo for one centre, earliest Fecha_hora first, and wraps the result in an
 * ObjGlobal. The list-based overload works on lot rows the caller has already loaded. Every path
 * uses one of two strategies: a single lot that covers the whole quantity, or lots used one after
 * another until the quantity is covered.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        #region Identificación

        /// <summary>
        /// Busca Lotes, generalmente llamado por el TPV
        /// </summary>
        #endregion
        public List<LineaLoteGenerica> BuscaLotesGetLineasLotesGenericas(byte? Seleccion_lotes, byte? Opciones_fifo, TipoSerie tipoSerie, string usuario, LineaLoteGenerica linea, BuscarLotesEnum buscarLotesEnum, bool Km0Primero = false)
        {
            // Returns an empty list unless Seleccion_lotes is 1; any other value, including null,
            // skips everything after the article, parameter and centre lookups. Rows are walked in
            // the order GetDatasetConsultaValidaEstoc returns them, because this method does not
            // sort them.
            List<LineaLoteGenerica> Lineas = new List<LineaLoteGenerica>();
            DataSet TablaOrigen = new DataSet();
            decimal? QuedanPorPrepararBruto = 0;
            decimal? QuedanPorPreparar = 0;

            Articulo articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);

            Parametro parametro = db.Parametros.FirstOrDefault();

            Centro cen = db.Centros.FirstOrDefault(x => x.Codigo == linea.Centro);

            // True only when the centre exists and its Fifo_almacen_habitual flag converts to
            // true. An unknown centre therefore leaves lots from every warehouse eligible.
            bool fifoDelCentro = cen?.Fifo_almacen_habitual.ToBool() == true;

            // The article's per-centre usual warehouse wins; without one, the article's entry
            // warehouse is used. An unknown centre code also falls back to the entry
            // warehouse.
            string almacenFifoDelCentro = cen != null && articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo) != null ? articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo).Fk_almacen_habitual : articulo.Fk_almacen_entradas;

            switch (Seleccion_lotes)
            {
                //Descuento Stock
                case 1:
                    // Asigno en este caso el total de lo que puedo generar a una gran variable, mediante esta variable iré descontando los que entregue para asigarlos a un almacén.
                    if (!Opciones_fifo.HasValue)
                    {
                        Opciones_fifo = (byte)Globales.OpcionSeleccionLotesEnum.Todos;
                    }

                    switch (Opciones_fifo)
                    {
                        case (byte)Globales.OpcionSeleccionLotesEnum.Fifo:

                            // Km0Primero is passed straight to the stock query; every call made
                            // from BuscaLotes passes false.
                            DataSet estoys = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro, false, null, Km0Primero);

                            // Fifo never splits the quantity: the first eligible row holding at
                            // least the whole amount gets all of it. Example: asking for 10
                            // against rows of 6, 12 and 20 gives one line of 10 from the 12 row.
                            // With rows of 6 and 8 the list stays empty, although 14 are in stock.
                            QuedanPorPrepararBruto = linea.Cantidad;


                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (estoys.Tables[0].Rows != null)
                            {
                                foreach (DataRow fila in estoys.Tables[0].Rows)
                                {
                                    string almacenString = fila["Almacen"].ToString();

                                    // An unknown warehouse code leaves alm null, and the row is
                                    // then never skipped by the flags below. ProduccionHuertos
                                    // honours No_fifo_ops and HojasCargas honours
                                    // No_fifo_hojas_carga; other caller types ignore both flags.
                                    Almacene alm = db.Almacenes.FirstOrDefault(x => x.Codigo == almacenString);

                                    //si se trata de la pantalla de ops y en el almacén está activa la opción de no usar fifo en ops, me lo salto
                                    if ((alm != null && (buscarLotesEnum == BuscarLotesEnum.ProduccionHuertos) && (alm.No_fifo_ops.ToBool()))
                                            ||
                                        (alm != null && (buscarLotesEnum == BuscarLotesEnum.HojasCargas) && (alm.No_fifo_hojas_carga.ToBool())))
                                    {
                                        continue;
                                    }

                                    // && binds tighter than ||, so this reads as centre FIFO off,
                                    // or centre FIFO on and the row's warehouse equal to the
                                    // centre's usual warehouse.
                                    if (fifoDelCentro == false || fifoDelCentro == true && almacenFifoDelCentro == fila["Almacen"].ToString())
                                    {
                                        decimal? cantidad = fila["Cantidad"].ToDecimalNullable();
                                        // A null quantity makes the comparison false, so rows
                                        // without a readable quantity are passed over.
                                        if (cantidad >= QuedanPorPrepararBruto)
                                        {
                                            LineaLoteGenerica frl = new LineaLoteGenerica();
                                            frl.Almacen = fila["Almacen"].ToString();
                                            frl.Cantidad = (decimal)QuedanPorPrepararBruto;
                                            frl.Lote = fila["Lote"].ToString();
                                            frl.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                            // DBNull and empty text both become an empty string
                                            // through ToString, and both are stored as null rather
                                            // than as an empty string.
                                            frl.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                            frl.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                            frl.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                            frl.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();

                                            // Dates not later than SqlDateTime.MinValue are
                                            // replaced by that minimum. This keeps FechaLote
                                            // within the range a SQL Server datetime accepts.
                                            if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                            {
                                                frl.FechaLote = fila["Fecha_hora"].ToDateTime();
                                            }
                                            else
                                            {
                                                frl.FechaLote = SqlDateTime.MinValue.Value;
                                            }
                                            Lineas.Add(frl);
                                            // Stops at the first row that covers the whole
                                            // quantity; later rows are not examined.
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        case (byte)Globales.OpcionSeleccionLotesEnum.PrimeroDelFifoYDespuesSigue:
                        case (byte)Globales.OpcionSeleccionLotesEnum.Todos:

                            DataSet es = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro, false, null, Km0Primero);

                            // QuedanPorPreparar is the running remainder. Each positive row is
                            // taken whole until one row covers what is left, and that row gets
                            // only the remainder. Example: asking for 10 with rows of 4, 3 and 8
                            // gives lines of 4, 3 and 3 and then stops. Rows of 4 and 3 alone give
                            // lines summing to 7, with no error.
                            QuedanPorPrepararBruto = linea.Cantidad;
                            QuedanPorPreparar = QuedanPorPrepararBruto;


                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (es.Tables[0].Rows != null)
                            {
                                foreach (DataRow fila in es.Tables[0].Rows)
                                {
                                    //si se trata de la pantalla de ops y en el almacén está activa la opción de no usar fifo en ops, me lo salto
                                    if (buscarLotesEnum == BuscarLotesEnum.ProduccionHuertos)
                                    {
                                        // In this branch only ProduccionHuertos skips warehouses.
                                        // HojasCargas does not consult No_fifo_hojas_carga here,
                                        // unlike in the Fifo branch.
                                        if (db.Almacenes.FirstOrDefault(x => x.Codigo == fila["Almacen"].ToString()).No_fifo_ops.ToBool())
                                        {
                                            continue;
                                        }
                                    }

                                    if (fifoDelCentro == false || fifoDelCentro == true && almacenFifoDelCentro == fila["Almacen"].ToString())
                                    {
                                        decimal? cantidad = fila["Cantidad"].ToDecimalNullable();
                                        // Rows with a zero, negative or null quantity produce no
                                        // line and do not reduce the remainder.
                                        if (cantidad > 0)
                                        {
                                            LineaLoteGenerica frl = new LineaLoteGenerica();
                                            frl.Articulo = linea.Articulo;
                                            frl.Almacen = fila["Almacen"].ToString();
                                            frl.Lote = fila["Lote"].ToString();
                                            frl.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                            frl.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                            frl.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                            frl.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                            frl.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();
                                            if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                            {
                                                frl.FechaLote = fila["Fecha_hora"].ToDateTime();
                                            }
                                            else
                                            {
                                                frl.FechaLote = SqlDateTime.MinValue.Value;
                                            }
                                            cantidad = fila["Cantidad"].ToDecimalNullable();
                                            // When a row covers the remainder, it gets exactly the
                                            // remainder and the loop ends. Otherwise its full
                                            // quantity is taken and subtracted from the remainder.
                                            if (cantidad >= QuedanPorPreparar)
                                            {
                                                frl.Cantidad = (decimal)QuedanPorPreparar;
                                                QuedanPorPreparar = 0;
                                                Lineas.Add(frl);
                                                break;
                                            }
                                            else
                                            {
                                                // The row passed the positive check above, so the
                                                // raw column holds a value and the direct cast
                                                // unboxes it.
                                                frl.Cantidad = (decimal)fila["Cantidad"];
                                                QuedanPorPreparar = QuedanPorPreparar - frl.Cantidad;
                                                Lineas.Add(frl);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;
            }

            // The list may be empty, or may add up to less than linea.Cantidad; nothing here
            // signals a shortfall.
            return Lineas;
        }

        /// <summary>
        /// Ha de ser definitiva ya que el método de busca lotes original no se puede usar por el TPV ya que cuelga
        /// Soluciona el problema de consulta los lotes para un artículos
        /// </summary>
        public ObjGlobal BuscaLotesFuncion(SerieNumero docAValidar, List<SerieNumero> docsAsociados, DateTime FechaHasta, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea, bool TenerEnCuentaCantidadReservada, Entities dbParam = null)
        {
            // Errors are not thrown to the caller: the catch below sets Estado to false, fills
            // Mensaje and records the exception in the returned ObjGlobal.
            ObjGlobal estado = new ObjGlobal();
            try
            {
                List<LineaLoteGenerica> lottes = new List<LineaLoteGenerica>();
                // An empty list is serialised up front. The early returns for articles with no lot
                // selection therefore still carry an empty result.
                estado.Serializa(lottes);

                if (dbParam == null)
                {
                    // When the caller passes no context, a new one is opened on the configured
                    // connection string. Stock, parameters and the article are read through
                    // dbParam, but the centre below is read through the class's own db.
                    dbParam = new Entities(this.Variables.CadenaConexio);
                }

                string docsAsociadosStr = "";
                string docAValidarStr = "";
                if (docAValidar != null)
                {
                    // Documents are keyed as SerieTipoDoc-Serie-Numero; for example, type A,
                    // series 1, number 25 becomes "A-1-25". When no document is given, the key
                    // stays an empty string.
                    docAValidarStr = docAValidar.SerieTipoDoc + "-" + docAValidar.Serie + "-" + docAValidar.Numero.ToString();
                }
                if (docsAsociados != null)
                {
                    docsAsociadosStr = Funciones.GetAggregateListSql(docsAsociados.Select(x => x.SerieTipoDoc + "-" + x.Serie + "-" + x.Numero.ToString()).ToList(), false, false);
                }

                // The stock query covers the span from this date, which is derived from
                // FechaHasta, up to FechaHasta itself.
                DateTime dataStock = getFechaInicioConsolidacionInventario(FechaHasta);

                // These defaults apply when the article's option for the caller type is null. A
                // null selection returns early instead, with the empty list.
                TipoSeleccionLotesEnum SeleccionLotes = TipoSeleccionLotesEnum.Fifo;
                OpcionSeleccionLotesEnum OpcionesFifo = OpcionSeleccionLotesEnum.Todos;

                ArticuloRepository artiRepo = new ArticuloRepository(dbParam, this.Variables);
                Articulo articulo = artiRepo.GetById(linea.Articulo);

                decimal quedanPorPrepararBruto = 0;
                decimal quedanPorPreparar = 0;

                Centro cen = db.Centros.FirstOrDefault(x => x.Codigo == linea.Centro);

                bool fifoDelCentro = cen?.Fifo_almacen_habitual.ToBool() == true;

                // The loops below compare against this warehouse. An unknown centre code falls
                // back to the entry warehouse.
                string almacenFifoDelCentro = cen != null && articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo) != null ? articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo).Fk_almacen_habitual : articulo.Fk_almacen_entradas;

                // Each caller type reads its own pair of article settings: ProduccionHuertos uses
                // the _prod fields, Tpv uses the _tpv fields, and every other type, HojasCargas
                // included, uses the general fields.
                switch (tipo)
                {
                    case BuscarLotesEnum.ProduccionHuertos:
                        if (!articulo.Seleccion_lotes_prod.HasValue) return estado;
                        SeleccionLotes = (TipoSeleccionLotesEnum)articulo.Seleccion_lotes_prod.Value;
                        if (articulo.Opciones_fifo_prod.HasValue)
                        {
                            OpcionesFifo = (OpcionSeleccionLotesEnum)articulo.Opciones_fifo_prod.Value;
                        }
                        break;
                    case BuscarLotesEnum.Tpv:
                        if (!articulo.Seleccion_lotes_tpv.HasValue) return estado;
                        SeleccionLotes = (TipoSeleccionLotesEnum)articulo.Seleccion_lotes_tpv.Value;
                        if (articulo.Opciones_fifo_tpv.HasValue)
                        {
                            OpcionesFifo = (OpcionSeleccionLotesEnum)articulo.Opciones_fifo_tpv.Value;
                        }
                        break;
                    default:
                        if (articulo == null || !articulo.Seleccion_lotes.HasValue) return estado;
                        SeleccionLotes = (TipoSeleccionLotesEnum)articulo.Seleccion_lotes.Value;
                        if (articulo.Opciones_fifo.HasValue)
                        {
                            OpcionesFifo = (OpcionSeleccionLotesEnum)articulo.Opciones_fifo.Value;
                        }
                        break;
                }

                Parametro parametro = dbParam.Parametros.FirstOrDefault();

                //Descuento Stock
                if (SeleccionLotes == TipoSeleccionLotesEnum.Fifo)
                {

                    // Only rows from the line's centre with Cantidad above zero are kept. Any
                    // selection other than Fifo skips this block and returns success with an empty
                    // list.
                    var dades = dbParam.fn_Get_EstocArticulo(docAValidarStr, docsAsociadosStr, dataStock,FechaHasta, true, true, usuario, linea.Articulo).ToList();
                    dades = dades.ToList().Where(x => x.Centro == linea.Centro && x.Cantidad > 0).ToList();

                    switch (OpcionesFifo)
                    {
                        case Globales.OpcionSeleccionLotesEnum.Fifo:

                            quedanPorPrepararBruto = linea.Cantidad;

                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (dades.Any())
                            {
                                // Rows are visited by ascending Fecha_hora. The default comparer
                                // for nullable dates puts undated rows before all dated ones.
                                foreach (var row in dades.OrderBy(x => x.Fecha_hora))
                                {
                                    if (fifoDelCentro == false || fifoDelCentro == true && (almacenFifoDelCentro == row.Almacen))
                                    {
                                        // With TenerEnCuentaCantidadReservada set,
                                        // Cantidad_disponible is compared instead of Cantidad. A
                                        // row kept by the Cantidad filter can still have nothing
                                        // available here.
                                        decimal? cantidad = TenerEnCuentaCantidadReservada ? row.Cantidad_disponible.ToDecimal() : row.Cantidad.ToDecimal();
                                        if (cantidad >= quedanPorPrepararBruto)
                                        {
                                            LineaLoteGenerica frl = new LineaLoteGenerica();
                                            frl.Almacen = row.Almacen;
                                            frl.Cantidad = (decimal)quedanPorPrepararBruto;
                                            frl.Lote = row.Lote;
                                            frl.Lote_etiqueta = row.Lote_etiqueta;

                                            if (row.Fecha_hora.HasValue)
                                            {
                                                frl.FechaLote = Globales.Extensores.ToDateTime(row.Fecha_hora);
                                            }
                                            else
                                            {
                                                frl.FechaLote = SqlDateTime.MinValue.Value;
                                            }
                                            lottes.Add(frl);
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        case Globales.OpcionSeleccionLotesEnum.PrimeroDelFifoYDespuesSigue:
                        case Globales.OpcionSeleccionLotesEnum.Todos:

                            // Same running-remainder split as above, using the chosen quantity
                            // column. Example with reservations counted: asking for 5 against rows
                            // with available 2 and 9 gives lines of 2 and 3.
                            quedanPorPrepararBruto = linea.Cantidad;
                            quedanPorPreparar = quedanPorPrepararBruto;

                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (dades.Any())
                            {
                                foreach (var row in dades.OrderBy(x => x.Fecha_hora))
                                {
                                    if (fifoDelCentro == false || fifoDelCentro == true && almacenFifoDelCentro == row.Almacen)
                                    {
                                        var cantidad = TenerEnCuentaCantidadReservada ? row.Cantidad_disponible.ToDecimal() : row.Cantidad.ToDecimal();
                                        // This check drops rows whose available quantity is zero
                                        // even though their stock passed the centre filter.
                                        if (cantidad > 0)
                                        {
                                            LineaLoteGenerica frl = new LineaLoteGenerica();
                                            frl.Articulo = linea.Articulo;
                                            frl.Almacen = row.Almacen;
                                            frl.Lote = row.Lote;
                                            frl.Lote_etiqueta = row.Lote_etiqueta;
                                            if (row.Fecha_hora.HasValue)
                                            {
                                                frl.FechaLote = Globales.Extensores.ToDateTime(row.Fecha_hora);
                                            }
                                            else
                                            {
                                                frl.FechaLote = SqlDateTime.MinValue.Value;
                                            }
                                            if (cantidad >= quedanPorPreparar)
                                            {
                                                frl.Cantidad = (decimal)quedanPorPreparar;
                                                quedanPorPreparar = 0;
                                                lottes.Add(frl);
                                                break;
                                            }
                                            else
                                            {
                                                // Here cantidad is the chosen column's value, so
                                                // with reservations counted only the available part
                                                // of the row is taken.
                                                frl.Cantidad = cantidad;
                                                quedanPorPreparar = quedanPorPreparar - frl.Cantidad;
                                                lottes.Add(frl);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                // Success is also reported when no lot qualified. It means the lookup ran, not
                // that the quantity was covered.
                estado.Estado = true;
                estado.Serializa(lottes);

                return estado;
            }
            catch (Exception ex)
            {
                estado.Estado = false;
                estado.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return, so the caller
                // sees both levels.
                estado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                estado.AddException(ex);
            }

            return estado;
        }


        #region Identificación

        /// <summary>
        /// Busca Lotes, generalmente llamado por el TPV
        /// </summary>
        #endregion
        public ClsEstado<List<LineaLoteGenerica>> BuscaLotes(TipoSerie tipoSerie, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            // Fails with Estado false and no Tag when the article code is unknown. Otherwise it
            // always succeeds, even when the list comes back empty.
            ClsEstado<List<LineaLoteGenerica>> retorno = new ClsEstado<List<LineaLoteGenerica>>();
            ArticuloRepository artiRepo = new ArticuloRepository(this.db, this.Variables);
            List<LineaLoteGenerica> result;
            Articulo articulo = artiRepo.GetById(linea.Articulo);
            if (articulo != null)
            {
                switch (tipo)
                {
                    case BuscarLotesEnum.Tpv:
                        result = this.BuscaLotesGetLineasLotesGenericas(articulo.Seleccion_lotes_tpv, articulo.Opciones_fifo_tpv, tipoSerie, usuario, linea, BuscarLotesEnum.Tpv, false);
                        break;
                    case BuscarLotesEnum.ProduccionHuertos:
                        result = this.BuscaLotesGetLineasLotesGenericas(articulo.Seleccion_lotes_prod, articulo.Opciones_fifo_prod, tipoSerie, usuario, linea, BuscarLotesEnum.ProduccionHuertos, false);
                        break;
                    // Load sheets use the article's general settings, but HojasCargas is passed on
                    // so that the Fifo branch can skip warehouses flagged No_fifo_hojas_carga.
                    case BuscarLotesEnum.HojasCargas:
                        result = this.BuscaLotesGetLineasLotesGenericas(articulo.Seleccion_lotes, articulo.Opciones_fifo, tipoSerie, usuario, linea, BuscarLotesEnum.HojasCargas, false);
                        break;
                    default:
                        // Every other caller type is passed on as Normal, so neither warehouse
                        // flag applies.
                        result = this.BuscaLotesGetLineasLotesGenericas(articulo.Seleccion_lotes, articulo.Opciones_fifo, tipoSerie, usuario, linea, BuscarLotesEnum.Normal, false);
                        break;
                }
                retorno.Tag = result;
                retorno.Estado = true;
            }
            else
            {
                retorno.Estado = false;
            }
            return retorno;
        }

        /// <summary>
        /// Ha de ser definitiva ya que el método de busca lotes original no se puede usar por el TPV ya que cuelga
        /// Soluciona el problema de consulta los
        /// </summary>
        public List<LineaLoteGenerica> BuscaLotesGetLineasLotesGenericas(List<LineaConsultaLote> Lotes, byte? Seleccion_lotes, byte? Opciones_fifo, TipoSerie tipoSerie, string usuario, LineaLoteGenerica linea, BuscarLotesEnum buscarLotesEnum)
        {
            // Works on lot rows already in memory: there is no stock query and no centre or
            // usual-warehouse restriction. As in the other overload, Seleccion_lotes must be 1 for
            // any line to be produced.
            List<LineaLoteGenerica> Lineas = new List<LineaLoteGenerica>();
            decimal? QuedanPorPrepararBruto = 0;
            decimal? QuedanPorPreparar = 0;

            // Rows for other articles are dropped and the rest are ordered by ascending
            // Fecha_hora, so both strategies start from the earliest-dated lot.
            List<LineaConsultaLote> lineas = Lotes.Where(x => x.Articulo == linea.Articulo).OrderBy(x => x.Fecha_hora).ToList();
            switch (Seleccion_lotes)
            {
                //Descuento Stock
                case 1:
                    // Asigno en este caso el total de lo que puedo generar a una gran variable, mediante esta variable iré descontando los que entregue para asigarlos a un almacén.
                    if (!Opciones_fifo.HasValue)
                    {
                        Opciones_fifo = (byte)Globales.OpcionSeleccionLotesEnum.Todos;
                    }

                    switch (Opciones_fifo)
                    {
                        case (byte)Globales.OpcionSeleccionLotesEnum.Fifo:

                            QuedanPorPrepararBruto = linea.Cantidad;

                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (lineas.Count != 0)
                            {
                                foreach (var lote in lineas)
                                {
                                    // This overload skips warehouses only for ProduccionHuertos,
                                    // in both branches. HojasCargas gets no special treatment
                                    // here.
                                    if (buscarLotesEnum == BuscarLotesEnum.ProduccionHuertos)
                                    {
                                        if (db.Almacenes.FirstOrDefault(x => x.Codigo == lote.Almacen).No_fifo_ops.ToBool())
                                        {
                                            continue;
                                        }
                                    }

                                    decimal? cantidad = lote.Cantidad;
                                    // Same single-lot rule as above: the first row holding at
                                    // least the whole amount gets all of it, or no line is
                                    // produced.
                                    if (cantidad >= QuedanPorPrepararBruto)
                                    {
                                        LineaLoteGenerica frl = new LineaLoteGenerica();
                                        frl.Articulo = linea.Articulo;
                                        frl.Almacen = lote.Almacen;
                                        frl.Cantidad = (decimal)QuedanPorPrepararBruto;
                                        frl.Lote = lote.Lote;
                                        frl.Lote_etiqueta = lote.Lote_etiqueta;
                                        // Only the technical-sheet and person keys are copied from
                                        // the row; NombreCompleto and Desc_ficha_tecnica are left
                                        // unset in this overload.
                                        frl.Fk_ficha_tecnica = lote.Fk_ficha_tecnica;
                                        frl.Fk_persona = lote.Fk_persona;

                                        if (lote.Fecha_hora.ToDateTime() > SqlDateTime.MinValue.Value)
                                        {
                                            frl.FechaLote = lote.Fecha_hora.ToDateTime();
                                        }
                                        else
                                        {
                                            frl.FechaLote = SqlDateTime.MinValue.Value;
                                        }
                                        Lineas.Add(frl);
                                        break;
                                    }
                                }
                            }
                            break;

                        case (byte)Globales.OpcionSeleccionLotesEnum.PrimeroDelFifoYDespuesSigue:
                        case (byte)Globales.OpcionSeleccionLotesEnum.Todos:

                            // Same running-remainder split as the stock-query overload, applied to
                            // the sorted in-memory rows.
                            QuedanPorPrepararBruto = linea.Cantidad;
                            QuedanPorPreparar = QuedanPorPrepararBruto;

                            //2º Si hay algun otro lote con suficiente estoc, lo alamaceno
                            if (lineas.Count != 0)
                            {
                                foreach (var lote in lineas)
                                {
                                    if (buscarLotesEnum == BuscarLotesEnum.ProduccionHuertos)
                                    {
                                        if (db.Almacenes.FirstOrDefault(x => x.Codigo == lote.Almacen).No_fifo_ops.ToBool())
                                        {
                                            continue;
                                        }
                                    }

                                    decimal? cantidad = lote.Cantidad.ToDecimalNullable();
                                    if (cantidad > 0)
                                    {
                                        LineaLoteGenerica frl = new LineaLoteGenerica();
                                        frl.Articulo = linea.Articulo;
                                        frl.Almacen = lote.Almacen;
                                        frl.Lote = lote.Lote;
                                        frl.Lote_etiqueta = lote.Lote_etiqueta;
                                        frl.Fk_ficha_tecnica = lote.Fk_ficha_tecnica;
                                        frl.Fk_persona = lote.Fk_persona;
                                        if (lote.Fecha_hora.ToDateTime() > SqlDateTime.MinValue.Value)
                                        {
                                            frl.FechaLote = lote.Fecha_hora.ToDateTime();
                                        }
                                        else
                                        {
                                            frl.FechaLote = SqlDateTime.MinValue.Value;
                                        }
                                        cantidad = lote.Cantidad.ToDecimalNullable();
                                        if (cantidad >= QuedanPorPreparar)
                                        {
                                            frl.Cantidad = (decimal)QuedanPorPreparar;
                                            QuedanPorPreparar = 0;
                                            Lineas.Add(frl);
                                            break;
                                        }
                                        else
                                        {
                                            // The row holds less than the remainder here, so all
                                            // of it is taken and the rest is sought in later rows.
                                            frl.Cantidad = lote.Cantidad.ToDecimal();
                                            QuedanPorPreparar = QuedanPorPreparar - frl.Cantidad;
                                            Lineas.Add(frl);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;
            }

            // As in the other overloads, the total may fall short of linea.Cantidad without any
            // indication.
            return Lineas;
        }
    }
}
