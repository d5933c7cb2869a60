/*
 * Reads, saves and converts simplified TPV invoices stored in Facturas_simpl_cabecera and its
 * child tables (lines, line repartos, IVA rows, payment forms). Query paths turn filter conditions
 * into a list of (Serie, Numero) pairs through GetListSerieNumeroByCondiciones, render that list
 * as a WHERE clause with GenerateSqlFilter, and run batched SELECTs whose result sets are renamed
 * into DataSets for reports and printing. Save paths first run generateLotesAutomaticosIfRequired,
 * which can split lines across lots. They then renumber on collisions, assign voucher ranges from
 * the parameters row, and persist through the db context or row-by-row inserts. The conversion
 * path builds an Alb_venta from an invoice in generateAlbaranFromFacturaSimpl and commits it
 * inside a TransactionScope after a stock check. Most methods share the lazily created db context,
 * the connection settings in variablesConexion and a cached map of reparto types.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using DraveFen;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository bound to Facturas_simpl_cabecera. Besides the base Repository members it keeps
    /// its own Entities context (db), a DataManager source for raw SQL and numbering, and a
    /// per-instance cache of reparto types. The public save methods differ mainly in how they
    /// persist: GuardaFacturaInterna and Facturas_simpl_cabecera_UpdateAll apply the tracked graph
    /// and save, while CrearFacturaSimplificadaConInserts inserts row by row into a context
    /// supplied by the caller.
    /// </summary>
    public class Facturas_simpl_cabeceraRepository : Repository<Facturas_simpl_cabecera>
    {
        #region Consultas TPV

        /// <summary>
        /// Entry point for the daily listing: resolves the conditions to matching invoices and
        /// returns the four-statement batch, or a DataSet with no tables when nothing matches. The
        /// Detallado flag is read from the first condition only. That index is touched only after a
        /// match, which needs at least one condition, so an empty list never reaches it.
        /// </summary>
        public DataSet Facturas_simplificadas_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero.Count > 0)
            {
                ds = GetDataSetConsultaDiario(ListSerieNumero, Globales.Extensores.ToBool(ListCondiciones[0].Detallado));
            }
            return ds;
        }

        /// <summary>
        /// Renders the pairs as one WHERE clause joined with OR, optionally prefixed with a table
        /// alias. For pairs (A, 5) and (B, 7) with alias F the result is " WHERE (F.Serie = 'A' AND
        /// F.NUMERO = 5) OR (F.Serie = 'B' AND F.NUMERO = 7)"; an empty list gives an empty string.
        /// The text starts with a space so it can be appended straight after a SELECT.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreTabla = "")
        {
            StringBuilder _txt = new StringBuilder();
            // The dot is added only for a non-blank alias, so the default empty alias yields bare
            // column names.
            if (!nombreTabla.IsNullOrEmptyOrWhiteSpace())
            {
                nombreTabla += ".";
            }
            foreach (SerieNumero it in ListSerieNumero)
            {
                // Single quotes are doubled so a series value stays one SQL string literal; a null
                // series becomes ''. Numbers are written as they are because Numero is numeric.
                string serie = (it.Serie ?? string.Empty).Replace("'", "''");
                // The first pair opens with WHERE and each later pair with OR, decided by whether
                // anything has been written to the builder yet.
                _txt.Append(
                    (string.IsNullOrEmpty(_txt.ToString())
                        ? string.Format(string.Format(" WHERE ({0}Serie = '{1}' AND {2}NUMERO = {3})", nombreTabla, serie, nombreTabla, it.Numero), new object[0])
                        : string.Format(string.Format(" OR ({0}Serie = '{1}' AND {2}NUMERO = {3})", nombreTabla, serie, nombreTabla, it.Numero), new object[0]))
                    );
            }
            return _txt.ToString();
        }

        /// <summary>
        /// Builds one batch of four statements (headers, IVA/tax lines, lines, amount summary) and
        /// runs it in a single round trip. The SQL bodies come from Facturas_ventaRepository for
        /// the FacturasSimplificadas listing, and each is followed by the same filter and a
        /// semicolon. The filter uses alias F, so each body must expose the invoice header under
        /// that alias for the WHERE to resolve.
        /// </summary>
        private DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero, bool detalleLineas = true)
        {
            bool ok = ListSerieNumero.Count > 0;

            string sqlArtFitoFilterCab = ok ? GenerateSqlFilter(ListSerieNumero, "F") : string.Empty;

            string sql = Facturas_ventaRepository.GetSQLConsultaDiario(Globales.ListadosEnum.FacturasSimplificadas);
            StringBuilder sqlAux = new StringBuilder();
            sqlAux.Append(string.Format(sql + " {0};", (ok ? sqlArtFitoFilterCab : string.Empty)));

            string sqlIvas = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(Globales.ListadosEnum.FacturasSimplificadas);
            sqlAux.Append(string.Format(sqlIvas + " {0};", (ok ? sqlArtFitoFilterCab : string.Empty)));

            string filterLin = sqlArtFitoFilterCab;
            // Without detail, the lines statement still runs but with WHERE 1=0, which returns an
            // empty third result set. Keeping the statement keeps the summary result set at index
            // 3, so the renames below stay aligned.
            if (!detalleLineas)
            {
                filterLin = " WHERE 1=0";
            }
            string sqlLineas = Facturas_ventaRepository.GetSQLConsultaLineasDiario(Globales.ListadosEnum.FacturasSimplificadas);
            sqlAux.Append(string.Format(sqlLineas + " {0};", (ok ? filterLin : string.Empty)));

            string sqlResumen = Facturas_ventaRepository.GetSQLConsultaResumenImportes(Globales.ListadosEnum.FacturasSimplificadas);
            sqlAux.Append(string.Format(sqlResumen + " {0};", ok ? sqlArtFitoFilterCab : string.Empty));

            DataSet ds = dataManager.TornaDataSetConsulta(sqlAux.ToString());
            // Tables are renamed only when the header set has rows. With no headers the DataSet
            // comes back with whatever default names the query call gave it, so callers should
            // test the header table before looking tables up by name.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }
            return ds;
        }

        /// <summary>
        /// Wraps a single invoice key into a one-item list for the batched query; the update paths
        /// use it after saving to return the printable invoice.
        /// </summary>
        private DataSet GetDataSetConsulta(string serie, long numero)
        {
            return GetDataSetConsulta(new List<SerieNumero>() { new SerieNumero() { Serie = serie, Numero = numero } });
        }


        /// <summary>
        /// Public form of the print query. It resolves the conditions first and returns an empty
        /// DataSet when no invoice matches, so the batched SELECT is never run from here without a
        /// filter.
        /// </summary>
        public DataSet GetDataSetConsulta(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero != null && ListSerieNumero.Any())
            {
                ds = GetDataSetConsulta(ListSerieNumero);
            }
            return ds;
        }

        /// <summary>
        /// Runs five statements in one batch: header view, selected line columns ordered by Linea,
        /// IVA rows, payment view and messages. The first four share the unaliased filter. An empty
        /// list would leave them with no WHERE at all, which is why the callers in this class pass
        /// at least one pair.
        /// </summary>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            bool ok = ListSerieNumero.Count > 0;
            string sqlFilterCab = ok ? GenerateSqlFilter(ListSerieNumero) : string.Empty;

            string sql = "SELECT * FROM V_FacturasSimplCabecera a";
            StringBuilder sqlAux = new StringBuilder();
            sqlAux.Append(string.Format(sql + " {0}", (ok ? sqlFilterCab : string.Empty)));

            // Lines are listed with an explicit column set rather than *, so a column added to the
            // view only reaches the print DataSet if it is also added here.
            sqlAux.Append(string.Format(";SELECT  Articulo_descripcion, Cantidad, PVP,Observaciones,Precio_neto,Imprimir_lote_fac_simpl,Valor_iva,Importe_neto, Importe_total_linea, Valor_dto1, Valor_dto2, Importe_dto1, Importe_dto2, Tipo_calculo_dto1, Tipo_calculo_dto2, Fito_registro, Fito_categoria, Lote, Lote_etiqueta, Linea, Fk_articulo,Linea_kit,Fk_articulo_kit, No_imprimir_cant_precios_componentes, No_imprimir_componentes,Km0,Decimales_pvp FROM V_FacturasSimplLineas {0} ORDER BY Linea", (ok ? sqlFilterCab : string.Empty)));

            sqlAux.Append(string.Format(";SELECT * FROM Facturas_simpl_ivas {0}", (ok ? sqlFilterCab : string.Empty)));

            sqlAux.Append(string.Format(";SELECT * FROM V_FacturasSimplFormasPago {0}", (ok ? sqlFilterCab : string.Empty)));

            // The messages query ignores the invoice filter and returns every message flagged for
            // simplified invoices or for phyto sales invoices.
            sqlAux.Append(string.Format(";SELECT * FROM Mensaje WHERE Fact_simpl = 1 or Fac_venta_fito = 1"));

            // Names are assigned only when at least one header row came back. The five indexes
            // must match the order in which the statements were appended.
            DataSet ds = dataManager.TornaDataSetConsulta(sqlAux.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "V_FacturasSimplCabecera";
                ds.Tables[1].TableName = "V_FacturasSimplLineas";
                ds.Tables[2].TableName = "Facturas_simpl_ivas";
                ds.Tables[3].TableName = "V_FacturasSimplFormasPago";
                ds.Tables[4].TableName = "Mensaje";


            }
            return ds;
        }

        /// <summary>
        /// Turns each condition into a LINQ to Entities query and collects the distinct (Serie,
        /// Numero) pairs it yields, combining all conditions as a union. Headers are filtered by
        /// date range, customers, series, terminals and number range, lines by IVA code and
        /// article, and payments by payment form. Because the pieces are inner joins, an invoice
        /// with no lines or no payment rows is never returned, even when no filter is set.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();

            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                // Each has* flag is computed outside the expression. A null or empty list sets it
                // false, which turns its clause into a constant true and disables that filter.
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();

                List<string> listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                // IVA filtering only keeps lines whose Fk_codigo_iva has a value, so lines with a
                // null code never pass once any IVA code is requested.
                bool hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                List<Int16> listIvas = cond.ListIvas;
                bool hasArticulos = ((Condicion)cond).ListArticulos != null && ((Condicion)cond).ListArticulos.Any();
                List<string> listArticulos = ((Condicion)cond).ListArticulos;
                bool hasTerminales = cond.ListTerminales != null && cond.ListTerminales.Any();

                // Date bounds are inclusive and are skipped when null. A customer filter also
                // drops invoices with an empty Fk_cliente.
                var qCabecera = db.Facturas_simpl_cabecera
                       .Where(
                           x => (cond.FechaInicio == null || x.Fecha_hora >= cond.FechaInicio.Value) &&
                                (cond.FechaFin == null || x.Fecha_hora <= cond.FechaFin.Value) &&
                                 (!hasClientes || (!string.IsNullOrEmpty(x.Fk_cliente) && listclientes.Contains(x.Fk_cliente))) &&
                                 (!hasSeries || (cond.ListSeries.Contains(x.Serie)))
                                 && (!hasTerminales || cond.ListTerminales.Contains(x.Terminal))
                                 && ((cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue) || x.Numero >= cond.NumeroDesde)
                                 && ((cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue) || x.Numero <= cond.NumeroHasta)
                       );

                // Line-level filters: a header qualifies if at least one of its lines passes them.
                var qLineas = db.Facturas_simpl_lineas
                                        .Where(z => (!hasIvas || (z.Fk_codigo_iva.HasValue && listIvas.Contains(z.Fk_codigo_iva.Value))) &&
                                                    (!hasArticulos || listArticulos.Contains(z.Fk_articulo)));

                // Joins on the composite key (Serie, Numero) and keeps the line row, so a header
                // appears once per matching line. Duplicates are removed after the payment join.
                var qCabXLinea = qCabecera.Join(
                                   qLineas,
                                   f => new { f.Serie, f.Numero },
                                   lin => new { lin.Serie, lin.Numero },
                                   (f, lin) => lin);
                var qFormaPago = db.Facturas_simpl_formas_pago.Where(z => !hasFormasPago || listFormasPago.Contains(z.Fk_forma_pago));
                // The second join matches the kept line rows against payment rows and keeps the
                // payment row; ToList runs the whole query on the server here. A header with three
                // matching lines and two matching payments produces six rows.
                var qCabLinXFormaPago = qCabXLinea.Join(
                                        qFormaPago,
                                        f => new { f.Serie, f.Numero },
                                        lin => new { lin.Serie, lin.Numero },
                                        (f, lin) => lin).ToList();

                // Rows collapse to (Serie, Numero) pairs. Distinct and the Equals check below rely
                // on SerieNumero's own equality.
                var ListSerieNumeroCab = qCabLinXFormaPago.Select(x =>
                {
                    return new SerieNumero() { Serie = x.Serie, Numero = x.Numero };
                }).Distinct();
                // Pairs already collected from earlier conditions are skipped, so the final list
                // is the union of all conditions in first-seen order.
                ListSerieNumero.AddRange(ListSerieNumeroCab.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }

        /// <summary>
        /// Converts a simplified invoice into a sales delivery note within one TransactionScope
        /// (Required, three-minute timeout). It builds the note in memory and checks stock for
        /// articles that must not sell without stock. It then deletes the previously edited note if
        /// there is one, renumbers on collision, saves, clears temporary and pending-order records,
        /// optionally attaches a print DataSet, and completes. Every early return or exception
        /// leaves the scope uncompleted, so its writes roll back.
        /// </summary>
        public ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPC,
            bool NoBuscarNumeroLibre = false, bool retornarDataSetParaImpresion = true)
        {
            ObjGlobal _objgl = new ObjGlobal();

            // A per-PC series is required up front, even though the builder may later replace it
            // with the centre's series or the parameters' series.
            if (string.IsNullOrEmpty(seriePorPC))
            {
                _objgl.Estado = false;
                _objgl.Mensaje = $"Se tiene que indicar una serie de albarán en parámetros por PC";
                return _objgl;
            }

            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { Timeout = TimeSpan.FromMinutes(3) }))
            {

                // The note and its lines, lots and repartos are built against this repository's db
                // context. Nothing is written to the database yet.
                var alb = generateAlbaranFromFacturaSimpl(obj, fk_forma_pago, seriePorPC, db, NoBuscarNumeroLibre);

                // Only articles flagged Tpv_no_vender_sin_estoc are stock-checked. When none of
                // the note's articles are flagged, the whole check is skipped.
                List<string> artsCheck = db.ExecuteStoreQuery<string>("SELECT Codigo FROM Articulos WHERE Tpv_no_vender_sin_estoc=1 AND Codigo IN " + Funciones.GetAggregateListSql(alb.Alb_venta_lineas.Select(x => x.Fk_articulo).ToList(), true, false)).ToList();
                if (artsCheck != null && artsCheck.Count > 0)
                {
                    // Documents referenced by the note's lines are passed to the stock validation
                    // together with the quantities.
                    List<SerieNumero> sns = alb.Alb_venta_lineas.Where(x => x.Tipo_doc_asociado.HasValue()).Select(x => new SerieNumero() { SerieTipoDoc = x.Tipo_doc_asociado, Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.ToLong() }).ToList();
                    // Lot quantities of flagged articles are summed per (article, warehouse, lot),
                    // and only positive totals are checked. Rows A/W1/L1 3 and A/W1/L1 -1 give 2
                    // to check. A lone A/W1/L2 -2 is dropped, so returned goods need no stock.
                    List<ArticuloLoteCantidadDTO> articulolote = alb.Alb_venta_lineas
                        .Where(x => artsCheck.Contains(x.Fk_articulo))
                        .SelectMany(x => x.Alb_venta_lineas_lotes)
                        .GroupBy(x => new
                        {
                            x.Alb_venta_lineas.Fk_articulo,
                            x.Almacen,
                            x.Lote
                        })
                        .Select(x => new ArticuloLoteCantidadDTO()
                        {
                            Articulo = x.Key.Fk_articulo,
                            Almacen = x.Key.Almacen,
                            Lote = x.Key.Lote,
                            Cantidad = x.Sum(y => y.Cantidad)
                        })
                        .Where(x => x.Cantidad > 0)
                        .ToList();

                    // The validation is keyed with the invoice's own series and number prefixed
                    // AV, not with the number newly assigned to the note.
                    var estocCheck = dataManager.ValidaEstocCualquierDocumento($"AV-{obj.Serie}/{obj.Numero}", sns, obj.Fecha_hora.ToDateTime(), articulolote);
                    if (!estocCheck.Estado)
                    {
                        _objgl.LiteralList.AddList(estocCheck.LiteralList);
                    }

                    // Any collected literal aborts before anything is written. Returning inside
                    // the using block disposes the scope uncompleted.
                    if (_objgl.LiteralList.Count > 0)
                    {
                        _objgl.Estado = false; return _objgl;
                    }
                }

                try
                {
                    // When an edited invoice is converted again, the earlier note is deleted by
                    // raw SQL first. The builder reused that note's number, so removing it frees
                    // the number before the collision check below.
                    if (obj.Aux_serie_albaran_editado.HasValue())
                    {
                        if (obj.Aux_numero_albaran_editado != null)
                        {
                            dataManager.EjecutarSql(string.Format("DELETE FROM Alb_venta WHERE Serie='{0}' AND Numero={1}",
                                obj.Aux_serie_albaran_editado.Replace("'", "''"), obj.Aux_numero_albaran_editado));
                        }
                    }

                    // Renumbering runs after the delete so it sees only real collisions.
                    // ApplyChanges then attaches the whole note graph for the single SaveChanges.
                    changeNumeroAlbaranIfExists(db, alb);
                    db.Alb_venta.ApplyChanges(alb);
                    db.SaveChanges();
                    _objgl.Estado = true; ;
                    _objgl.Mensaje = "Actualizado correctamente";
                    // Cleanup runs after SaveChanges but before Complete, so it commits or rolls
                    // back together with the note.
                    if (obj.Aux_Id_temporal.HasValue)
                    {
                        db.ExecuteStoreCommand($"DELETE FROM Objetos_temporales WHERE Id='{obj.Aux_Id_temporal}'");
                    }
                    // A pending prior order is closed with estado 1 and a Doc_destino built as
                    // AV-series-number, e.g. AV-A-120. It points at the note as actually saved,
                    // after any renumbering.
                    if (obj.Aux_Id_ped_venta_previo.HasValue)
                    {
                        db.ExecuteStoreCommand("UPDATE Ped_venta_previo set estado={0},Doc_destino={1} WHERE Id={2}", (byte)1, string.Format("{0}-{1}-{2}", "AV", alb.Serie, alb.Numero.ToString()), obj.Aux_Id_ped_venta_previo);
                    }

                    // The print DataSet is read back from the database views after saving, using
                    // the note's final series and number.
                    if (retornarDataSetParaImpresion)
                    {
                        //retornar dataset para imprimir
                        _objgl.Serializa<DataSet>(GetDataSetAlbVenta(alb.Serie, alb.Numero));
                    }

                    // The note entity is also returned as auxiliary payload, so the caller sees
                    // the final number.
                    _objgl.SerializaAux(alb);
                    //hacer commit de la operación
                    tran.Complete();
                    return _objgl;
                }
                catch (Exception ex)
                {
                    // Errors report the outer and inner exception messages joined by a carriage
                    // return. The scope is not completed, so the delete and the inserts are
                    // undone.
                    _objgl.Estado = false;
                    _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                    return _objgl;
                }
            }
        }
        #endregion

        /// <summary>
        /// Export query: loads every header whose Fecha_hora falls between the bounds derived from
        /// the condition's start and end dates, with payment, IVA, line and cash-close data eagerly
        /// included, and serializes the list. Failures return Estado false with the outer and inner
        /// messages joined by ' - '.
        /// </summary>
        public ObjGlobal Facturas_simpl_GetByIdIncludesExportacion(Condicion cond)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {
                DateTime fechaDesde = cond.FechaInicio.ToDateTimeHoraMinima();
                DateTime fechaHasta = cond.FechaFin.ToDateTimeHoraMaxima();

                var res = db.Facturas_simpl_cabecera.Include("Facturas_simpl_formas_pago")
                    .Include("Facturas_simpl_ivas")
                    .Include("Facturas_simpl_lineas").Include("Cierres_caja")
                    .Where(e => e.Fecha_hora >= fechaDesde && e.Fecha_hora <= fechaHasta);

                _objgl.Estado = true;
                _objgl.Serializa(res.ToList());
                return _objgl;

            }
            catch (Exception ex)
            {
                string msg = ex.InnerException != null ? (ex.Message + " - " + ex.InnerException.Message) : ex.Message;
                _objgl.Estado = false;
                _objgl.Mensaje = msg;
                return _objgl;
            }
        }

        /// <summary>
        /// Returns nine named tables for printing a sales delivery note: header, lines, IVAs,
        /// taxes, line lots, line taxes, the first Parametros row, all Ivas and flagged messages.
        /// If the header view has no row, or anything throws, an empty DataSet is returned instead.
        /// Callers therefore get either all nine names or no tables.
        /// </summary>
        public DataSet GetDataSetAlbVenta(string serie, long numero)
        {
            try
            {
                // Single quotes in the series are doubled before it is concatenated into each of
                // the six filtered statements.
                serie = (serie ?? string.Empty).Replace("'", "''");
                DataSet ds = dataManager.TornaDataSetConsulta(
                    "SELECT * FROM AlbaranesVenta WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT * FROM AlbaranesVentaLineas WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT * FROM AlbaranesVentaIvas WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT * FROM AlbaranesVentaImpuestos WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT * FROM AlbaranesVentaLineasLotes WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT * FROM AlbaranesVentaLineasImpuestos WHERE serie='" + serie + "' AND Numero=" + numero.ToString() +
                    ";SELECT TOP 1 * FROM Parametros" +
                    ";SELECT * FROM Ivas" +
                    ";select * from mensaje where Alb_venta = 1  or Alb_venta_fito=1 "
                    );

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "AlbaranesVenta";
                    ds.Tables[1].TableName = "AlbaranesVentaLineas";
                    ds.Tables[2].TableName = "AlbaranesVentaIvas";
                    ds.Tables[3].TableName = "AlbaranesVentaImpuestos";
                    ds.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    ds.Tables[7].TableName = "Ivas";
                    ds.Tables[8].TableName = "Mensajes";

                    return ds;
                }
                return new DataSet();
            }
            catch (Exception)
            {
                return new DataSet();
            }
        }

        #region Albaranes Venta - Insert

        /// <summary>
        /// If the note's (Serie, Numero) is already taken, takes the next free number from
        /// Alb_ventaRepository on the same context and copies it to the line, IVA and tax rows. Lot
        /// and reparto rows link to their line by Id, so they need no change.
        /// </summary>
        private void changeNumeroAlbaranIfExists(Entities db, Alb_venta alb)
        {
            Alb_ventaRepository aar = new Alb_ventaRepository(db, dataManager.Variables);
            if (aar.ExistsNumero(alb.Serie, alb.Numero, db))
            {
                alb.Numero = aar.GetNumeroSerieLibre(alb.Serie, db);
                foreach (Alb_venta_lineas lin in alb.Alb_venta_lineas)
                {
                    lin.Numero = alb.Numero;
                }
                foreach (Alb_venta_ivas _iva in alb.Alb_venta_ivas)
                {
                    _iva.Numero = alb.Numero;
                }
                foreach (Alb_venta_impuestos _impuesto in alb.Alb_venta_impuestos)
                {
                    _impuesto.Numero = alb.Numero;
                }
            }
        }

        /// <summary>
        /// Inserts a note graph row by row through HacerInsertAutomatico into the caller's context.
        /// The header goes first, then for each line its taxes, lots and repartos, then the header
        /// IVA and tax rows, so parent rows precede their children. A note without Fk_empresa is
        /// refused before any insert. Exceptions come back as Estado false, with the messages and
        /// the exception attached.
        /// </summary>
        public ObjGlobal InsertarAlbaranVenta(Entities db, Alb_venta obj)
        {
            ObjGlobal objgl = new ObjGlobal() { Estado = false };
            try
            {
                var empresaAlb = obj.Fk_empresa;

                if (!empresaAlb.HasValue)
                {
                    objgl.Mensaje = string.Format("El albarán de venta {0}-{1} se queda sin empresa: la serie {2} no tiene y hay más de una empresa activa. Indíquela en la ficha de la serie.", obj.Serie, obj.Numero, obj.Serie);
                    return objgl;
                }

                dataManager.HacerInsertAutomatico(db, obj, "Alb_venta");

                foreach (Alb_venta_lineas lin in obj.Alb_venta_lineas)
                {
                    dataManager.HacerInsertAutomatico(db, lin, "Alb_venta_lineas");
                    foreach (Alb_venta_lineas_impuestos _impuesto in lin.Alb_venta_lineas_impuestos)
                    {
                        dataManager.HacerInsertAutomatico(db, _impuesto, "Alb_venta_lineas_impuestos");
                    }
                    foreach (Alb_venta_lineas_lotes _lote in lin.Alb_venta_lineas_lotes)
                    {
                        dataManager.HacerInsertAutomatico(db, _lote, "Alb_venta_lineas_lotes");
                    }
                    foreach (var rep in lin.Alb_venta_repartos)
                    {
                        dataManager.HacerInsertAutomatico(db, rep, "Alb_venta_repartos");
                    }
                }
                foreach (Alb_venta_ivas _iva in obj.Alb_venta_ivas)
                {
                    dataManager.HacerInsertAutomatico(db, _iva, "Alb_venta_ivas");
                }
                foreach (Alb_venta_impuestos _impuesto in obj.Alb_venta_impuestos)
                {
                    dataManager.HacerInsertAutomatico(db, _impuesto, "Alb_venta_impuestos");
                }
                objgl.Estado = true;
                return objgl;
            }
            catch (Exception ex)
            {
                objgl.Serializa(false);
                objgl.Estado = false;
                objgl.Mensaje = ex.Message;
                objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objgl.AddException(ex);
            }
            return objgl;
        }

        #endregion


        /// <summary>
        /// Builds, but does not save, a sales delivery note that mirrors a simplified invoice:
        /// header data, customer payment days and addresses, lines with repartos and lots, IVA rows
        /// and totals. For the series, the centre's Fk_serie_alb_venta_tpv wins over seriePorPc; if
        /// both are empty, the parameters' Serie_alb_venta_tpv is used, else Serie_alb_venta. For
        /// example, a centre with series T overrides PC series P.
        /// </summary>
        public Alb_venta generateAlbaranFromFacturaSimpl(Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc,
            Entities db,
            bool NoBuscarNumeroLibre = false)
        {
            string serieAlbaran = seriePorPc;
            var centro = db.Centros.FirstOrDefault(x => x.Codigo == obj.Fk_centro);
            if (centro != null)
            {
                if (centro!=null && !string.IsNullOrEmpty(centro.Fk_serie_alb_venta_tpv))
                {
                    serieAlbaran = centro.Fk_serie_alb_venta_tpv;
                }
            }

            // The parameters row with Codigo 1 also supplies the default TPV lot used for the
            // lines below.
            Parametro param = db.Parametros.FirstOrDefault(x=> x.Codigo==1);

            if(string.IsNullOrEmpty(serieAlbaran))
            {
                serieAlbaran = !string.IsNullOrEmpty(param.Serie_alb_venta_tpv) ? param.Serie_alb_venta_tpv : param.Serie_alb_venta;
            }

            PersonaRepository perRepository = new PersonaRepository(db, dataManager.Variables);
            List<Personas_direcciones> dirs = perRepository.GetDireccionesPersona(obj.Fk_cliente, false);
            // Editing an existing note forces its number to be reused. It also writes the edited
            // series and number into the invoice object passed in.
            if (obj.Aux_serie_albaran_editado.HasValue() && obj.Aux_numero_albaran_editado != null)
            {
                NoBuscarNumeroLibre = true;
                obj.Serie = obj.Aux_serie_albaran_editado;
                obj.Numero = obj.Aux_numero_albaran_editado.ToLong();
            }

            // The number is either the invoice's own (or the edited note's) number or the next
            // free number of the chosen series, taken from the series table.
            long numeroAlbaran = NoBuscarNumeroLibre ? obj.Numero : dataManager.GetNumeroLibreSeries(serieAlbaran, TipoSerie.SERIE_ALBARAN_VENTA, null);
            // Fk_cliente must match a Personas row, because the initializer and the notes logic
            // below read persona fields directly.
            Persona persona = db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_cliente);

            // The total to collect equals the invoice total. Fk_empresa falls back from the
            // series' company, to the invoice's company, to the company proposed for the series.
            Alb_venta alb = new Alb_venta()
            {
                Serie = serieAlbaran,
                Numero = numeroAlbaran,
                Fecha_hora = obj.Fecha_hora,
                Fecha_hora_real = DateTime.Now,
                Codigo_cliente = obj.Fk_cliente,
                Persona = persona,
                Divisa = obj.Fk_divisa,
                Forma_pago = fk_forma_pago,
                Forma_envio = null,


                Formas_de_pago = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == fk_forma_pago),

                Dia_pago1 = persona.Dia_pago1,
                Dia_pago2 = persona.Dia_pago2,
                Dia_pago3 = persona.Dia_pago3,
                Codigo_transportista = obj.Codigo_transportista,
                Matricula = obj.Matricula,
                Conductor_nombre = obj.Conductor_nombre,
                Conductor_dni = obj.Conductor_dni,
                Representante1 = obj.Fk_representante1,
                Representante2 = obj.Fk_representante2,
                Representante3 = obj.Fk_representante3,
                Representante4 = obj.Fk_representante4,
                Representante5 = obj.Fk_representante5,
                Dto_pp = obj.Dto_pp,
                Dto_esp = obj.Dto_esp,
                Su_referencia = obj.Su_referencia,
                Notas_internas = obj.Notas_internas,
                Notas_factura = obj.Notas_factura,
                Total_factura = obj.Total_factura,
                Total_cobrar_pagar = obj.Total_factura,
                Codigo_direccion_envio = perRepository.GetDireccionEnvioPersona(dirs),
                Codigo_direccion_fiscal = perRepository.GetDireccionFiscalPersona(dirs),
                Fk_centro = obj.Fk_centro,
                Id = Guid.NewGuid(),
                Usuario_creacion = variablesConexion.UsuarioApp,
                Fecha_creacion = DateTime.Now,
                Usuario_modificacion = null,
                Fecha_modificacion = null,
                Tarifa = obj.Tarifa,
                Valorado = persona.Albaran_valorado,
                Tarifa_iva_incluido = obj.Iva_incluido,
                Fk_empresa = SeriesSql.EmpresaSerie(db, "Series_albaranes_venta", serieAlbaran) ?? obj.Fk_empresa ?? SeriesSql.EmpresaPropuesta(db, "Series_albaranes_venta", "Fk_empresa_habitual", serieAlbaran),
            };

            // Customer notes are appended after the invoice notes on a new line. With no invoice
            // notes they replace the empty value; with no customer notes, the invoice notes set
            // above remain.
            if (persona.Notas_albaranes_facturas.HasValue() && obj.Notas_factura.HasValue())
            {
                alb.Notas_factura = obj.Notas_factura + Environment.NewLine + persona.Notas_albaranes_facturas;
            }
            else if (persona.Notas_albaranes_facturas.HasValue() && !obj.Notas_factura.HasValue())
            {
                alb.Notas_factura = persona.Notas_albaranes_facturas;
            }

            // The bulk and quantity totals are plain sums over the invoice lines.
            alb.Total_bultos = obj.Facturas_simpl_lineas.Sum(x => x.Bultos);
            alb.Total_cantidad = obj.Facturas_simpl_lineas.Sum(x => x.Cantidad);

            // Address blocks and phyto data are carried over from the invoice first. Data from the
            // customer file only fills them when the copied fields come out blank.
            DireccionesDocumento.ArrastrarBloques(obj, alb, false, false);
            DireccionesDocumento.ArrastrarFito(obj, alb);

            // Fiscal data falls back to the customer file only when both company name and
            // identification are blank.
            if (string.IsNullOrWhiteSpace(alb.Fiscal_razon_social) && string.IsNullOrWhiteSpace(alb.Fiscal_identificacion))
            {
                DireccionesDocumentoWcf.CopiarFiscalDesdeFicha(db, alb, alb.Persona, dirs);
            }
            // Shipping data falls back only when both street and municipality are blank and a
            // shipping address code was resolved.
            if (string.IsNullOrWhiteSpace(alb.Envio_direccion) && string.IsNullOrWhiteSpace(alb.Envio_municipio))
            {
                if (alb.Codigo_direccion_envio.HasValue)
                {
                    DireccionesDocumentoWcf.CopiarEnvioDesdeFicha(db, alb, dirs.FirstOrDefault(x => x.Codigo == alb.Codigo_direccion_envio));
                }
            }

            alb.Autoconsumo = obj.Autoconsumo;
            alb.Terminal = obj.Terminal;
            alb.Fk_cierre_caja = obj.Fk_cierre_caja;

            alb.Total_impuestos = 0;
            alb.Tpv = true;
            // Note lines are renumbered 1, 2, 3 in the collection order of the invoice lines,
            // independent of their original Linea values.
            short linea = 1;
            foreach (Facturas_simpl_lineas linea_factura_tpv in obj.Facturas_simpl_lineas)
            {
                // Mapster copies matching fields using the MC_Olds config. Keys, Id, line number
                // and IVA code are then set explicitly for the note.
                Alb_venta_lineas nueva = linea_factura_tpv.Adapt<Alb_venta_lineas>(Aplicacion.MapsterConfigClass.MC_Olds);
                nueva.Bultos = linea_factura_tpv.Bultos.ToDecimalNullable();
                nueva.Id = Guid.NewGuid();
                nueva.Serie = alb.Serie;
                nueva.Numero = alb.Numero;
                nueva.Linea = linea++;
                nueva.Codigo_iva = linea_factura_tpv.Fk_codigo_iva;
                // First throws if an invoice line's article is missing from Articulos, which
                // aborts the conversion.
                Articulo art = db.Articulos.First(x => x.Codigo == linea_factura_tpv.Fk_articulo);

                List<Facturas_simpl_lineas_repartos> repartos = linea_factura_tpv.Facturas_simpl_lineas_repartos.ToList();

                // Repartos already on the invoice line take precedence. Templates are consulted
                // only when the line has none.
                if (repartos.Any())
                {
                    // The line's Importe_base is split by the reparto percentages at two decimals.
                    // The loop reads understood[i] in the same order as repartos, so one amount
                    // per percentage is expected.
                    var understood = BelteFen.RepartosCalculo.CalcularImportes(
                        nueva.Importe_base.ToDecimal(), repartos.Select(x=>(decimal) x.Porcentaje.GetValueOrDefault(0)).ToList(), 2
                    );

                    for (int i = 0; i < repartos.Count; i++)
                    {
                        var newRepTpv = new Alb_venta_repartos
                        {

                            id = Guid.NewGuid(),
                            fk_codigo_reparto = repartos[i].fk_codigo_reparto,
                            fk_linea = linea_factura_tpv.Id,
                            importe = (decimal) understood[i],
                            Porcentaje = repartos[i].Porcentaje,
                        };
                        // MarkAsAdded makes ApplyChanges insert the new reparto together with its
                        // line.
                        newRepTpv.MarkAsAdded();
                        nueva.Alb_venta_repartos.Add(newRepTpv);
                    }
                }

                // The article's sales account becomes the line's account, and only then can
                // reparto templates be looked up for that account.
                if (art != null && art.Fk_cuenta_ventas.HasValue())
                {
                    nueva.Fk_cuenta_contable = art.Fk_cuenta_ventas;
                    if (!repartos.Any())
                    {
                        // Templates matching article, account, centre and invoice date are applied
                        // in turn. Each template's breakdown, ordered by ascending percentage,
                        // splits the full base again, and all resulting repartos are added.
                        var plntRev = this.dataManager.GetPlantillasRepartoLinea(db, linea_factura_tpv.Fk_articulo, nueva.Fk_cuenta_contable, obj.Fk_centro, obj.Fecha_hora);
                        foreach (var planti in plntRev)
                        {
                            var plantiD = db.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == planti.Codigo).OrderBy(x => x.Porcentaje).ToList();
                            var understood = BelteFen.RepartosCalculo.CalcularImportes(nueva.Importe_base.ToDecimal(), plantiD.Select(x => (decimal)x.Porcentaje).ToList(), 2);
                            for (int i = 0; i < plantiD.Count; i++)
                            {
                                var newRepTpv = new Alb_venta_repartos
                                {
                                    id = Guid.NewGuid(),
                                    fk_codigo_reparto = plantiD[i].Fk_reparto,
                                    fk_linea = linea_factura_tpv.Id,
                                    importe = (decimal)understood[i],
                                    Porcentaje = plantiD[i].Porcentaje,
                                };
                                newRepTpv.MarkAsAdded();
                                nueva.Alb_venta_repartos.Add(newRepTpv);
                            }
                        }
                    }
                }

                #region Lotes FSL -> ALV

                // Lot rows for the note follow three cases. A line that has a lot plus either a
                // warehouse, a FIFO article or a negative quantity gets one row for its whole
                // quantity. A negative line without a lot gets the parameters' default lot.
                // Anything else is resolved by a lot search, with any shortfall put on the default
                // lot.
                if (linea_factura_tpv.Lote.HasValue() &&
                    (linea_factura_tpv.Fk_almacen.HasValue() ||
                     art.Seleccion_lotes_tpv == (byte)TipoSeleccionLotesEnum.Fifo ||
                     linea_factura_tpv.Cantidad < 0))
                {
                    Alb_venta_lineas_lotes newLote = new Alb_venta_lineas_lotes() { Id = Guid.NewGuid() };
                    newLote.fk_Id_linea = nueva.Id;
                    newLote.Lote = linea_factura_tpv.Lote;
                    newLote.Cantidad = linea_factura_tpv.Cantidad.ToDecimal();
                    // When the line has no warehouse, the invoice's per-PC default TPV warehouse
                    // is used.
                    if (linea_factura_tpv.Fk_almacen == null)
                    {
                        newLote.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                    }
                    else
                    {
                        newLote.Almacen = linea_factura_tpv.Fk_almacen;
                    }
                    nueva.Alb_venta_lineas_lotes.Add(newLote);
                }
                else if (linea_factura_tpv.Cantidad < 0 && !linea_factura_tpv.Lote.HasValue())
                {
                    Alb_venta_lineas_lotes newLote = new Alb_venta_lineas_lotes() { Id = Guid.NewGuid() };
                    newLote.fk_Id_linea = nueva.Id;
                    newLote.Lote = param.Lote_defecto_tpv;
                    newLote.Cantidad = linea_factura_tpv.Cantidad.ToDecimal();
                    newLote.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                    nueva.Alb_venta_lineas_lotes.Add(newLote);
                }
                else
                {
                    // The search uses the article's TPV selection mode and FIFO options for the
                    // line's warehouse, article, quantity, lot and centre. A null quantity is
                    // searched as 0.
                    var lotLoss = dataManager.BuscaLotesGetLineasLotesGenericas(
                                    art.Seleccion_lotes_tpv, art.Opciones_fifo_tpv, TipoSerie.SERIE_ALBARAN_VENTA, obj.Usuario,
                                    new LineaLoteGenerica
                                    {
                                        Almacen = linea_factura_tpv.Fk_almacen,
                                        Articulo = linea_factura_tpv.Fk_articulo,
                                        Cantidad = linea_factura_tpv.Cantidad ?? 0,
                                        Lote = linea_factura_tpv.Lote,
                                        Centro = obj.Fk_centro,
                                    },
                                    BuscarLotesEnum.PorAlmacenLineaMasAlmacenes_NuncaValidaStock
                                        );
                    // Only results with a warehouse, a lot and a positive quantity become lot
                    // rows.
                    foreach (LineaLoteGenerica lot in lotLoss.Where(x=> !x.Almacen.IsNullOrEmptyOrWhiteSpace() && !x.Lote.IsNullOrEmptyOrWhiteSpace() && x.Cantidad>0))
                    {
                        Alb_venta_lineas_lotes newLote = new Alb_venta_lineas_lotes() { Id = Guid.NewGuid() };
                        newLote.fk_Id_linea = nueva.Id;
                        newLote.Lote = lot.Lote;
                        newLote.Lote_etiqueta = lot.Lote_etiqueta;
                        newLote.Cantidad = lot.Cantidad;
                        newLote.Almacen = lot.Almacen;
                        nueva.Alb_venta_lineas_lotes.Add(newLote);
                    }

                    // Resto de la línea sin lote asignado -> nueva linea_lote con lote por defecto
                    decimal faltan = (linea_factura_tpv.Cantidad ?? 0) - (decimal) nueva.Alb_venta_lineas_lotes.Sum(x=> x.Cantidad);
                    // Example: a line of 10 with search results L1 6 and L2 3 yields rows of 6 and
                    // 3, plus 1 on the default lot. If the results add up to 10 or more, no extra
                    // row is added.
                    if(faltan > 0)
                    {
                        Alb_venta_lineas_lotes newLote = new Alb_venta_lineas_lotes() { Id = Guid.NewGuid() };
                        newLote.fk_Id_linea = nueva.Id;
                        newLote.Lote = param.Lote_defecto_tpv;
                        newLote.Cantidad = faltan;
                        newLote.Almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                        nueva.Alb_venta_lineas_lotes.Add(newLote);
                    }
                }
                #endregion

                alb.Alb_venta_lineas.Add(nueva);
            }
            //HACER INSERCIÓN EN ALB_VENTA_IVAS
            foreach (Facturas_simpl_ivas _iva in obj.Facturas_simpl_ivas)
            {
                // Header IVA rows are copied field by field, with fresh Ids and the note's series
                // and number.
                Alb_venta_ivas nueva = new Alb_venta_ivas() { Id = Guid.NewGuid() };
                nueva.Serie = alb.Serie;
                nueva.Numero = alb.Numero;
                nueva.Codigo_iva = _iva.Codigo_iva;
                nueva.Valor_iva = _iva.Valor_iva;
                nueva.Valor_irpf = _iva.Valor_irpf;
                nueva.Valor_recargo = _iva.Valor_recargo;
                nueva.Imp_dto_pp = _iva.Imp_dto_pp;
                nueva.Imp_dto_esp = _iva.Imp_dto_esp;
                nueva.Importe_base = _iva.Importe_base;
                nueva.Importe_neto = _iva.Importe_neto;
                nueva.Importe_irpf = _iva.Importe_irpf;
                nueva.Importe_iva = _iva.Importe_iva;
                nueva.Importe_recargo = _iva.Importe_recargo;
                nueva.Importe_total = _iva.Importe_total;
                alb.Alb_venta_ivas.Add(nueva);
            }
            //TOTALIZAR IVAS
            alb.Total_irpf = obj.Facturas_simpl_ivas.Sum(x => x.Importe_irpf ?? 0);
            // Header totals are summed from the invoice IVA rows, counting null amounts as zero;
            // Total_irpf just above follows the same rule.
            alb.Total_recargo = obj.Facturas_simpl_ivas.Sum(x => x.Importe_recargo ?? 0);
            alb.Total_iva = obj.Facturas_simpl_ivas.Sum(x => x.Importe_iva ?? 0);
            alb.Total_base = obj.Facturas_simpl_ivas.Sum(x => x.Importe_base ?? 0);

            return alb;

        }

        /// <summary>
        /// Delete path of the generic repository: deserializes the header and delegates to
        /// DeleteFactura.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Facturas_simpl_cabecera Obj = obj.DeSerializa<Facturas_simpl_cabecera>();
            return DeleteFactura(Obj);
        }


        /// <summary>
        /// Refuses to delete a digitally signed invoice, checked as document type FS; otherwise it
        /// removes the header row by raw SQL. The header is echoed back serialized on both success
        /// and failure.
        /// </summary>
        public ObjGlobal DeleteFactura(Facturas_simpl_cabecera obj)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {
                if (dataManager.DocIsSigned("FS", obj.Serie, obj.Numero))
                {
                    _objgl.Estado = false;
                    _objgl.Mensaje = "Este documento está firmado digitalmente, no se puede modificar ni borrar.";
                    return _objgl;
                }

                // ExecuteStoreCommand runs immediately against the database. SaveChanges
                // afterwards persists whatever else the context was tracking.
                db.ExecuteStoreCommand("DELETE FROM Facturas_simpl_cabecera WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);
                db.SaveChanges();
                _objgl.Estado = true; ;
                _objgl.Mensaje = "Factura eliminada correctamente";
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                return _objgl;
            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                ;
                return _objgl;
            }

        }

        /// <summary>
        /// Reprint update: only the customer, the TPV person and the payment rows are replaced on
        /// the stored header; then the cash close is stamped and a print DataSet is returned.
        /// Existing payment rows are marked deleted and the incoming ones re-added as clones, so
        /// the stored set ends up equal to obj's set. A missing header raises inside the try and
        /// comes back as Estado false.
        /// </summary>
        public ObjGlobal Facturas_simpl_cabecera_UpdatePersonaFormasPago_DatosImpresion(Facturas_simpl_cabecera obj)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {


                Facturas_simpl_cabecera faccab = db.Facturas_simpl_cabecera.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                faccab.Fk_cliente = obj.Fk_cliente;
                faccab.Fk_persona_tpv = obj.Fk_persona_tpv;


                foreach (Facturas_simpl_formas_pago fpa in db.Facturas_simpl_formas_pago.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero))
                {
                    fpa.MarkAsDeleted();
                    db.Facturas_simpl_formas_pago.ApplyChanges(fpa);
                }

                foreach (Facturas_simpl_formas_pago fpa in obj.Facturas_simpl_formas_pago)
                {
                    // Each incoming payment is cloned, marked added and detached from its header,
                    // so ApplyChanges inserts only that row and not the incoming header graph.
                    Facturas_simpl_formas_pago faccabdto = fpa.Clone();
                    faccabdto.MarkAsAdded();
                    faccabdto.Facturas_simpl_cabecera = null;
                    db.Facturas_simpl_formas_pago.ApplyChanges(faccabdto);
                }

                if (obj.Personas_TPV != null)
                {
                    // Tracking is paused while the header reference is cleared, so the removal is
                    // not recorded as a change, and resumed before ApplyChanges.
                    Personas_TPV faccabdto = obj.Personas_TPV.Clone();
                    faccabdto.StopTracking();
                    faccabdto.Facturas_simpl_cabecera = null;
                    faccabdto.StartTracking();
                    db.Personas_TPV.ApplyChanges(faccabdto);
                }


                // Header, payment and TPV person changes are saved together before the cash close
                // is touched.
                db.Facturas_simpl_cabecera.ApplyChanges(faccab);
                db.SaveChanges();

                #region Cierre Caja

                // The linked cash close gets the invoice's modification user and date and is saved
                // in a second SaveChanges. A missing cash close is skipped.
                if (obj.Fk_cierre_caja != null)
                {
                    Cierres_caja cierre_caja = db.Cierres_caja.FirstOrDefault(x => x.Id == obj.Fk_cierre_caja);
                    if (cierre_caja != null)
                    {
                        cierre_caja.Usuario_modifica = obj.Usuario_modificacion;
                        cierre_caja.Fecha_modificacion = obj.Fecha_modificacion;

                        db.Cierres_caja.ApplyChanges(cierre_caja);
                        db.SaveChanges();
                    }
                }

                #endregion

                DataSet ds = GetDataSetConsulta(obj.Serie, obj.Numero);

                _objgl.Serializa<DataSet>(ds);

                _objgl.Estado = true; ;
                return _objgl;

            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                ;
                return _objgl;
            }
        }



        /// <summary>
        /// Inserts an invoice graph row by row into the caller's context: the header, each line
        /// followed by its repartos, then the IVA rows and the payment rows. Each reparto's
        /// fk_linea is set to its line's Id right before the insert, so repartos of cloned lines
        /// follow the clone's Id. Errors come back as Estado false.
        /// </summary>
        public ObjGlobal InsertarFacturaSimplificada(Entities db, Facturas_simpl_cabecera factura)
        {
            ObjGlobal objgl = new ObjGlobal() { Estado = false };
            try
            {
                dataManager.HacerInsertAutomatico(db, factura, "Facturas_simpl_cabecera");

                foreach (Facturas_simpl_lineas lin in factura.Facturas_simpl_lineas)
                {
                    dataManager.HacerInsertAutomatico(db, lin, "Facturas_simpl_lineas");
                    foreach (Facturas_simpl_lineas_repartos rep in lin.Facturas_simpl_lineas_repartos)
                    {
                        rep.fk_linea = lin.Id;
                        this.dataManager.HacerInsertAutomatico(db, rep, "Facturas_simpl_lineas_repartos");
                    }
                }
                foreach (Facturas_simpl_ivas _iva in factura.Facturas_simpl_ivas)
                {
                    dataManager.HacerInsertAutomatico(db, _iva, "Facturas_simpl_ivas");
                }
                foreach (Facturas_simpl_formas_pago _fpa in factura.Facturas_simpl_formas_pago)
                {
                    dataManager.HacerInsertAutomatico(db, _fpa, "Facturas_simpl_formas_pago");
                }
                objgl.Estado = true;
                return objgl;
            }
            catch (Exception ex)
            {
                objgl.Serializa(false);
                objgl.Estado = false;
                objgl.Mensaje = ex.Message;
                objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objgl.AddException(ex);
            }
            return objgl;
        }

        /// <summary>
        /// Alternative save for a new or changed invoice that writes through
        /// InsertarFacturaSimplificada on the caller's context instead of ApplyChanges. It runs lot
        /// assignment and stamps a new, non-imported invoice with the current time, renumbering it
        /// on collision. It then assigns voucher ranges to added invoices, inserts, and links a
        /// related invoice back by SQL. Manual lots and wallet movements are not created here.
        /// </summary>
        public ObjGlobal CrearFacturaSimplificadaConInserts(Entities db, Facturas_simpl_cabecera obj, bool esImportación = false, bool serializaobjetoReturn = true)
        {
            ObjGlobal _objgl = new ObjGlobal();
            // Lot assignment reads articles and parameters through this repository's db property,
            // while the inserts below go to the db argument.
            generateLotesAutomaticosIfRequired(obj, obj.Usuario);

            if (obj.ChangeTracker.State == ObjectState.Added && !esImportación)
            {
                obj.Fecha_hora = DateTime.Now; // Siempre, venga de donde venga.
                changeNumeroFacturaIfExists(obj, db);
            }
            obj.Fecha_modificacion = DateTime.Now; obj.Usuario_modificacion = obj.Usuario;
            obj.Fecha_operacion = DateTime.Now; ;




            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                var param = db.Parametros.FirstOrDefault();
                // Vouchers need a positive total, Calculo_vales_en_tickets enabled, and at least
                // one payment row whose form has Calculo_vales_sorteo.
                bool requiereVales = obj.Total_factura.ToDecimal() > 0 &&
                    param.Calculo_vales_en_tickets.ToBool() &&
                    db.Formas_de_pago.Where(x => x.Calculo_vales_sorteo == true).ToList()
                    .Any(x => obj.Facturas_simpl_formas_pago.Select(y => y.Fk_forma_pago).ToList().Contains(x.Codigo));

                // Calculo_vales_centros_excluidos is a comma-separated list compared with the
                // centre code exactly as written, without trimming: '1,2' excludes centre 2, while
                // '1, 2' does not.
                if (param.Calculo_vales_centros_excluidos.HasValue())
                {
                    List<string> lstCentrosExcluir = param.Calculo_vales_centros_excluidos.Split(',').ToList();
                    if (lstCentrosExcluir != null)
                    {
                        if (lstCentrosExcluir.Contains(obj.Fk_centro.ToString()))
                        {
                            requiereVales = false;
                        }

                    }
                }

                if (requiereVales)
                {
                    if (param.Calculo_vales_cada > 0)
                    {
                        if (!param.Calculo_vales_ultimo_numero.HasValue)
                        {
                            param.Calculo_vales_ultimo_numero = 0;
                        }

                        // The voucher count is the number of whole multiples of Calculo_vales_cada
                        // in the total. A total of 47.50 with one voucher per 10 gives 4; with the
                        // last number at 120, the invoice gets 121 to 124 and the counter becomes
                        // 124. A total below one multiple changes nothing.
                        int vales = (int)Math.Truncate(obj.Total_factura.ToDecimal() / param.Calculo_vales_cada.ToDecimal());
                        if (vales > 0)
                        {
                            obj.Vales_desde = param.Calculo_vales_ultimo_numero.Value + 1;
                            obj.Vales_hasta = param.Calculo_vales_ultimo_numero.Value + vales;
                            param.Calculo_vales_ultimo_numero = obj.Vales_hasta;
                            // The counter change is only applied to the context here. It persists
                            // when the caller saves the db argument.
                            db.Parametros.ApplyChanges(param);
                        }
                    }
                }
            }



            obj.AceptaFKs(false);

            // The insert result decides Estado and Mensaje. The steps below still run after a
            // failed insert.
            ObjGlobal objrLin = InsertarFacturaSimplificada(db, obj);
            if (objrLin.Estado==true)
            {
                _objgl.Estado = true;
                _objgl.Mensaje = "Actualizado correctamente";
            }
            else
            {
                _objgl.Estado = false;
                _objgl.Mensaje = objrLin.Mensaje;
            }
            // The related invoice is pointed back at this one by SQL, which makes the link
            // two-way: its Fk_serie_relacionada and Fk_numero_relacionada become this invoice's
            // series and number.
            if (obj.Fk_serie_relacionada != null)
            {
                if (obj.Fk_numero_relacionada.HasValue)
                {
                    db.ExecuteStoreCommand("UPDATE Facturas_simpl_Cabecera SET Fk_numero_relacionada={0}," +
                        "Fk_serie_relacionada={1} " +
                        "WHERE Serie={2} AND Numero={3}",
                        obj.Numero, obj.Serie, obj.Fk_serie_relacionada, obj.Fk_numero_relacionada
                        );
                }
            }
            // string1 carries the final number, which differs from the one sent if renumbering
            // happened.
            _objgl.string1 = obj.Numero.ToString();

            if (serializaobjetoReturn)
            {
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
            }
            return _objgl;
        }

        /// <summary>
        /// Save returns the number assigned -if that is the case.
        /// </summary>
        public ObjGlobal GuardaFacturaInterna(Facturas_simpl_cabecera obj, bool esImportación = false, bool serializaobjetoReturn = true)
        {
            // Order of work: assign lots, number or stamp, assign vouchers, apply changes on the
            // whole graph, back-link the related invoice, create manual lots, add wallet
            // movements, then one SaveChanges. Cleanup of temporary objects and pending orders
            // runs after that, by direct SQL. No transaction is opened here;
            // Facturas_simpl_cabecera_UpdateAll_DatosImpresion wraps this method in one.
            ObjGlobal _objgl = new ObjGlobal();
            generateLotesAutomaticosIfRequired(obj, obj.Usuario);
            // Unlike the insert-based save, an added invoice keeps a Fecha_hora it already has.
            // Modification fields are stamped only on existing invoices.
            if (obj.ChangeTracker.State == ObjectState.Added && !esImportación)
            {
                if (!obj.Fecha_hora.HasValue)
                {
                    obj.Fecha_hora = DateTime.Now;
                }
                changeNumeroFacturaIfExists(obj, db);
            }
            else
            {
                obj.Fecha_modificacion = DateTime.Now; obj.Usuario_modificacion = obj.Usuario;
            }
            obj.Fecha_operacion = DateTime.Now; ;




            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                var param = db.Parametros.FirstOrDefault();
                bool requiereVales = obj.Total_factura.ToDecimal() > 0 &&
                    db.Parametros.FirstOrDefault().Calculo_vales_en_tickets.ToBool() &&
                    db.Formas_de_pago.Where(x => x.Calculo_vales_sorteo == true).ToList()
                    .Any(x => obj.Facturas_simpl_formas_pago.Select(y => y.Fk_forma_pago).ToList().Contains(x.Codigo));

                if (param.Calculo_vales_centros_excluidos.HasValue())
                {
                    List<string> lstCentrosExcluir = param.Calculo_vales_centros_excluidos.Split(',').ToList();
                    if (lstCentrosExcluir != null)
                    {
                        if (lstCentrosExcluir.Contains(obj.Fk_centro.ToString()))
                        {
                            requiereVales = false;
                        }

                    }
                }


                // Same voucher rule and arithmetic as in CrearFacturaSimplificadaConInserts. Here
                // the counter change is saved by this method's own SaveChanges.
                if (requiereVales)
                {
                    if (param.Calculo_vales_cada > 0)
                    {
                        if (!param.Calculo_vales_ultimo_numero.HasValue)
                        {
                            param.Calculo_vales_ultimo_numero = 0;
                        }

                        int vales = (int)Math.Truncate(obj.Total_factura.ToDecimal() / param.Calculo_vales_cada.ToDecimal());
                        if (vales > 0)
                        {
                            obj.Vales_desde = param.Calculo_vales_ultimo_numero.Value + 1;
                            obj.Vales_hasta = param.Calculo_vales_ultimo_numero.Value + vales;
                            param.Calculo_vales_ultimo_numero = obj.Vales_hasta;
                            db.Parametros.ApplyChanges(param);
                        }
                    }
                }
            }

            obj.AceptaFKs(false);
            // ApplyChanges attaches the whole graph (lines, lot splits, IVA and payment rows) with
            // its tracked states. Nothing reaches the database until SaveChanges below.
            db.Facturas_simpl_cabecera.ApplyChanges(obj);

            _objgl.Estado = true;

            if (obj.Fk_serie_relacionada != null)
            {
                if (obj.Fk_numero_relacionada.HasValue)
                {
                    // The related invoice is updated as a tracked entity, so the back-link is
                    // saved together with this invoice. A missing related invoice is skipped.
                    Facturas_simpl_cabecera relacionado = db.Facturas_simpl_cabecera.FirstOrDefault(x => x.Serie == obj.Fk_serie_relacionada && x.Numero == obj.Fk_numero_relacionada);
                    if (relacionado != null)
                    {
                        relacionado.Fk_numero_relacionada = obj.Numero;
                        relacionado.Fk_serie_relacionada = obj.Serie;
                        db.Facturas_simpl_cabecera.ApplyChanges(relacionado);
                    }
                }
            }



            #region Creación lotes manuales

            // For lines flagged Lote_manual, a Lote row is added when the article has no lot with
            // that code yet. The code is also used as the label, and the invoice time as the lot
            // date.
            foreach (Facturas_simpl_lineas linea in obj.Facturas_simpl_lineas)
            {
                if (linea.Lote_manual.GetValueOrDefault(false))
                {
                    if (!db.Lotes.Any(x => x.Fk_articulo == linea.Fk_articulo && x.Lote1 == linea.Lote))
                    {
                        db.Lotes.AddObject(new Lote()
                        {
                            Id = Guid.NewGuid(),
                            Fk_articulo = linea.Fk_articulo,
                            Lote1 = linea.Lote,
                            Lote_etiqueta = linea.Lote,
                            Fecha_lote = obj.Fecha_hora
                        });
                    }
                }
            }

            #endregion

            // Wallet movements are created only for new invoices and only when Tipo_monedero is
            // non-zero.
            var paramn = db.Parametros.FirstOrDefault();
            //MONEDERO

            if (obj.ChangeTracker.State == ObjectState.Added && paramn.Tipo_monedero.ToByte() != 0)
            {
                // Wallet discounts on the lines, when their sum is positive, add up to one entry
                // movement (E) for the customer. Each payment whose form has Monedero set becomes
                // an exit movement (S) for that payment's amount.
                var imp_DtoMonedero = obj.Facturas_simpl_lineas.Sum(x => x.Importe_dto_monedero ?? 0);
                if (imp_DtoMonedero > 0)
                {
                    var movMonederoDtoMonedero = new Movs_monedero();
                    movMonederoDtoMonedero.Id = Guid.NewGuid();
                    movMonederoDtoMonedero.Terminal = obj.Terminal.ToShortNullable();
                    movMonederoDtoMonedero.Fecha = obj.Fecha_hora.ToDateTime();
                    movMonederoDtoMonedero.Fecha_valor = obj.Fecha_hora.ToDateTime();
                    movMonederoDtoMonedero.Fk_persona = obj.Fk_cliente;
                    movMonederoDtoMonedero.Concepto = "Venta TPV";
                    movMonederoDtoMonedero.E_S = "E";
                    movMonederoDtoMonedero.Importe = imp_DtoMonedero;
                    movMonederoDtoMonedero.SerieTipoDoc_origen = "FS";
                    movMonederoDtoMonedero.SerieTipoMov_origen = obj.Serie;
                    movMonederoDtoMonedero.NumeroMov_origen = obj.Numero;
                    movMonederoDtoMonedero.Usuario_alta = variablesConexion.UsuarioApp;
                    movMonederoDtoMonedero.Fecha_alta = DateTime.Now;
                    db.Movs_monedero.AddObject(movMonederoDtoMonedero);
                }


                foreach (var formapago in obj.Facturas_simpl_formas_pago.ToList())
                {
                    var fp = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == formapago.Fk_forma_pago);
                    if (fp != null && fp.Monedero.ToBool() == true)
                    {
                        var movmFPas = new Movs_monedero();
                        movmFPas.Id = Guid.NewGuid();
                        movmFPas.Terminal = obj.Terminal.ToShortNullable();
                        movmFPas.Fecha = obj.Fecha_hora.ToDateTime();
                        // Value date: with Tipo_monedero 2 it is the sale time. Otherwise it is
                        // 23:59:59 on the last day of the month before the sale, so a sale on the
                        // 15th is valued at the end of the previous month.
                        if (paramn.Tipo_monedero.ToByte() == 2)
                        {
                            movmFPas.Fecha_valor = obj.Fecha_hora.ToDateTime();
                        }
                        else
                        {
                            DateTime dt = obj.Fecha_hora.ToDateTime();
                            movmFPas.Fecha_valor = new DateTime(dt.Year, dt.Month, 1).AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59);
                        }


                        movmFPas.Fk_persona = obj.Fk_cliente;
                        movmFPas.Concepto = "Venta TPV";
                        movmFPas.E_S = "S";
                        movmFPas.Importe = formapago.Importe;
                        movmFPas.SerieTipoDoc_origen = "FS";
                        movmFPas.SerieTipoMov_origen = obj.Serie;
                        movmFPas.NumeroMov_origen = obj.Numero;
                        movmFPas.Usuario_alta = variablesConexion.UsuarioApp;
                        movmFPas.Fecha_alta = DateTime.Now;
                        db.Movs_monedero.AddObject(movmFPas);
                    }
                }
            }


            // One SaveChanges commits the invoice graph, the voucher counter, the related invoice,
            // new lots and wallet movements together.
            db.SaveChanges();


            //Borrar temporal
            if (obj.Aux_Id_temporal.HasValue)
            {
                db.ExecuteStoreCommand($"DELETE FROM Objetos_temporales WHERE Id='{obj.Aux_Id_temporal}'");
            }
            // A pending prior order is closed with estado 1 and Doc_destino FS-series-number,
            // using the final number.
            if (obj.Aux_Id_ped_venta_previo.HasValue)
            {
                db.ExecuteStoreCommand("UPDATE Ped_venta_previo set estado={0},Doc_destino={1} WHERE Id={2}", (byte)1, string.Format("{0}-{1}-{2}", "FS", obj.Serie, obj.Numero.ToString()), obj.Aux_Id_ped_venta_previo);
            }
            _objgl.Mensaje = "Actualizado correctamente";
            _objgl.string1 = obj.Numero.ToString();
            if (serializaobjetoReturn)
            {
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
            }

            return _objgl;

        }
        /// <summary>
        /// Save-and-print entry point. Inside a default TransactionScope it validates stock for
        /// articles flagged Tpv_no_vender_sin_estoc, then calls GuardaFacturaInterna. A stock
        /// failure or an exception returns without completing, which rolls back. After the commit,
        /// unless noImprimir is set or the save failed, it returns a new ObjGlobal holding the
        /// print DataSet in place of the save result.
        /// </summary>
        public ObjGlobal Facturas_simpl_cabecera_UpdateAll_DatosImpresion(Facturas_simpl_cabecera obj, bool noImprimir = false)
        {
            ObjGlobal _objgl = new ObjGlobal();

            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    List<string> artsCheck = db.ExecuteStoreQuery<string>("SELECT Codigo FROM Articulos WHERE Tpv_no_vender_sin_estoc=1 AND Codigo IN " + Funciones.GetAggregateListSql(obj.Facturas_simpl_lineas.Select(x => x.Fk_articulo).ToList(), true, false)).ToList();
                    if (artsCheck != null && artsCheck.Count > 0)
                    {
                        // Lots are assigned before the check, so the check sees the warehouses and
                        // lots that will be saved. The second pass inside GuardaFacturaInterna
                        // leaves lines that already carry both unchanged.
                        generateLotesAutomaticosIfRequired(obj, obj.Usuario);
                        List<SerieNumero> sns = obj.Facturas_simpl_lineas.Where(x => x.Tipo_doc_asociado.HasValue()).Select(x => new SerieNumero() { SerieTipoDoc = x.Tipo_doc_asociado, Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.ToLong() }).ToList();
                        // Invoice line quantities of flagged articles are summed per (article,
                        // warehouse, lot), keeping positive totals only; lines of 5 and -2 on the
                        // same lot check 3.
                        List<ArticuloLoteCantidadDTO> articulolote = obj.Facturas_simpl_lineas
                            .Where(x => artsCheck.Contains(x.Fk_articulo))
                            .GroupBy(x => new
                            {
                                x.Fk_articulo,
                                x.Fk_almacen,
                                x.Lote
                            })
                            .Select(x => new ArticuloLoteCantidadDTO()
                            {
                                Articulo = x.Key.Fk_articulo,
                                Almacen = x.Key.Fk_almacen,
                                Lote = x.Key.Lote,
                                Cantidad = x.Sum(y => y.Cantidad)
                            })
                            .Where(x => x.Cantidad > 0)
                            .ToList();

                        var estocCheck = dataManager.ValidaEstocCualquierDocumento($"FS-{obj.Serie}/{obj.Numero}", sns, obj.Fecha_hora.ToDateTime(), articulolote);
                        if (!estocCheck.Estado)
                        {
                            _objgl.LiteralList.AddList(estocCheck.LiteralList);
                        }

                        if (_objgl.LiteralList.Count > 0)
                        {
                            _objgl.Estado = false; return _objgl;
                        }
                    }

                    // The save result replaces the ObjGlobal built so far. Complete runs only if
                    // GuardaFacturaInterna returned without throwing.
                    _objgl = GuardaFacturaInterna(obj);
                    tran.Complete();
                }
                catch (Exception ex)
                {
                    _objgl.Estado = false;
                    _objgl.Mensaje = ex.Message;
                    _objgl.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                    _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                    return _objgl;
                }
            }

            if (_objgl.Estado && !noImprimir)
            {
                try
                {
                    // The print DataSet is read after the scope is disposed, so it sees committed
                    // data. A failure here reports Estado false even though the save has already
                    // committed.
                    DataSet ds = GetDataSetConsulta(obj.Serie, obj.Numero);

                    ObjGlobal objrt = new ObjGlobal(ds);
                    objrt.Estado = true;
                    return objrt;
                }
                catch (Exception ex)
                {
                    ObjGlobal _objrt = new ObjGlobal();
                    _objrt.Estado = false;
                    _objrt.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : "");
                    return _objrt;
                }
            }
            else
            {
                return _objgl;
            }
        }

        /// <summary>
        /// Saves through the tracked graph and returns a ClsEstado with the entity in Tag. New
        /// invoices are renumbered on collision but keep their date. The related invoice is
        /// back-linked by SQL only if it exists, and SaveChanges followed by AcceptAllChanges ends
        /// the call.
        /// </summary>
        public ClsEstado<Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(Facturas_simpl_cabecera obj, string usuario)
        {
            ClsEstado<Facturas_simpl_cabecera> _objgl = new ClsEstado<Facturas_simpl_cabecera>();

            generateLotesAutomaticosIfRequired(obj, usuario);

            try
            {
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    changeNumeroFacturaIfExists(obj, db);
                }

                obj.Fecha_modificacion = DateTime.Now; obj.Usuario_modificacion = usuario;
                obj.Fecha_operacion = DateTime.Now; ;

                db.Facturas_simpl_cabecera.ApplyChanges(obj);
                _objgl.Estado = true;

                if (obj.Fk_serie_relacionada != null)
                {
                    if (obj.Fk_numero_relacionada.HasValue)
                    {
                        if (db.Facturas_simpl_cabecera.Any(x => x.Serie == obj.Fk_serie_relacionada && x.Numero == obj.Fk_numero_relacionada))
                        {
                            // The SQL runs at once, before SaveChanges, and this method opens no
                            // transaction around it.
                            db.ExecuteStoreCommand("UPDATE Facturas_simpl_cabecera SET Fk_serie_relacionada={0},Fk_numero_relacionada={1} WHERE serie={2} AND Numero={3}", obj.Serie, obj.Numero, obj.Fk_serie_relacionada, obj.Fk_numero_relacionada);
                        }
                    }
                }

                db.SaveChanges();
                db.AcceptAllChanges();
                _objgl.Mensaje = "Actualizado correctamente";
                _objgl.Tag = obj;

                return _objgl;
            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message;
                _objgl.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                _objgl.Tag = obj;
                return _objgl;
            }
        }

        #region Cálculo Lotes


        /// <summary>
        /// Prepares inputs for getLotesAutomaticos: the articles used on the lines and the default
        /// TPV lot from the parameters row with Codigo 1, where First throws if that row is
        /// missing. It also passes whether the customer prefers Km0 lots; with no matching customer
        /// that flag is null and goes through ToBool.
        /// </summary>
        public void generateLotesAutomaticosIfRequired(Facturas_simpl_cabecera obj, string usuario)
        {
            List<Articulo> artsArea;
            string loteDefecto = string.Empty;
            List<string> codigosArticulo = obj.Facturas_simpl_lineas.Select(x => x.Fk_articulo).Distinct().ToList();
            artsArea = db.Articulos.Where(x=> codigosArticulo.Contains(x.Codigo)).ToList();
            loteDefecto = db.Parametros.First(x => x.Codigo == 1).Lote_defecto_tpv;
            var persona = db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_cliente);
            bool? esKM0 = persona?.Lote_km0_prioritario.ToBool();
            getLotesAutomaticos(obj, usuario, artsArea, loteDefecto, esKM0.ToBool());
        }

        /// <summary>
        /// Sets a new quantity on a line. When dto1 has calculation type 0 and a positive value, it
        /// scales dto1 proportionally, rounds it to two decimals and copies it to Importe_dto1.
        /// Example: 5.00 on quantity 10 changed to 4 gives 5 / 10 * 4 = 2.00. A previous quantity
        /// of zero makes that decimal division throw.
        /// </summary>
        private void CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(Facturas_simpl_lineas linea, decimal? cantidadACambiar)
        {

            decimal? cantidadAnterior = linea.Cantidad;
            linea.Cantidad = cantidadACambiar;

            if (linea.Tipo_calculo_dto1.ToInt() == 0 && linea.Valor_dto1.ToDecimal() > 0)
            {
                linea.Valor_dto1 = DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, (linea.Valor_dto1.ToDecimal() / cantidadAnterior.ToDecimal() * linea.Cantidad.ToDecimal()), 2);
                linea.Importe_dto1 = linea.Valor_dto1;
            }
        }


        /// <summary>
        /// Fills lot and warehouse on lines, splitting a line into several when its quantity spans
        /// lots. Lines are walked from the last index down, so clones appended to the end are never
        /// visited. Articles with Manual selection are untouched. SinLote or unset selection gets
        /// the article's purchase default lot or the TPV default, and other modes search lots for
        /// positive quantities that have no lot. Any non-manual line still missing a warehouse or
        /// lot gets the per-PC warehouse and the default lot at the end.
        /// </summary>
        private void getLotesAutomaticos(Facturas_simpl_cabecera obj, string usuario, List<Articulo> articulos, string LoteDefecto, bool Km0Primero = false)
        {
            Facturas_simpl_lineas linea;
            var parametros = db.Parametros.FirstOrDefault();
            for (int i = obj.Facturas_simpl_lineas.Count - 1; i >= 0; i--)
            {
                linea = obj.Facturas_simpl_lineas[i];
                // First throws if a line's article was not loaded, so every line's article must
                // exist in Articulos.
                Articulo art = articulos.First(x => x.Codigo == linea.Fk_articulo);
                if (art.Seleccion_lotes_tpv != (byte)TipoSeleccionLotesEnum.Manual)
                {
                    // Lines that already have both a lot and a warehouse skip the assignment and
                    // only pass through the final fill.
                    if (linea.Lote.IsNullOrEmptyOrWhiteSpace() || linea.Fk_almacen.IsNullOrEmptyOrWhiteSpace())
                    {
                        if (art == null || art.Seleccion_lotes_tpv == null || art.Seleccion_lotes_tpv == (byte)TipoSeleccionLotesEnum.SinLote)
                        {
                            linea.Lote = art.Lote_por_defecto_compras.HasValue() ? art.Lote_por_defecto_compras : LoteDefecto;
                            linea.Fk_almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;

                        }
                        else
                        {
                            if (string.IsNullOrEmpty(linea.Lote))
                            {
                                // Negative or zero quantities are not searched; they fall through
                                // to the final default fill.
                                if (linea.Cantidad > 0)
                                {
                                    List<LineaLoteGenerica> lineaslotes = dataManager.BuscaLotesGetLineasLotesGenericas(
                                        art.Seleccion_lotes_tpv, art.Opciones_fifo_tpv, TipoSerie.SERIE_FACT_SIMPL, usuario,
                                        new LineaLoteGenerica
                                        {
                                            Almacen = linea.Fk_almacen,
                                            Articulo = linea.Fk_articulo,
                                            Cantidad = linea.Cantidad ?? 0,
                                            Centro = obj.Fk_centro,
                                        },
                                        BuscarLotesEnum.PorAlmacenLineaMasAlmacenes_NuncaValidaStock,
                                        Km0Primero: Km0Primero
                                    );

                                    if (lineaslotes.Where(x => !x.Almacen.IsNullOrEmptyOrWhiteSpace() && !x.Lote.IsNullOrEmptyOrWhiteSpace() && x.Cantidad > 0).Any())
                                    {
                                        // One search result: the line takes its lot and warehouse.
                                        // If that lot covers less than the line, a clone takes the
                                        // remainder on the default lot. Example: a quantity of 10
                                        // with one lot of 6 becomes 6 on that lot and 4 on the
                                        // default lot.
                                        if (lineaslotes.Count == 1)
                                        {
                                            decimal antesCantidad = linea.Cantidad.ToDecimal();
                                            linea.Lote = lineaslotes.First().Lote;
                                            linea.Fk_almacen = lineaslotes.First().Almacen;

                                            if (lineaslotes.First().Cantidad < linea.Cantidad)
                                            {
                                                // Amounts are captured before any change, so the
                                                // split pieces can be squared against the original
                                                // line afterwards.
                                                var importesOriginales = TrozosLineaCalculo.Capturar(linea);
                                                // The clone is made before the original's quantity
                                                // changes, so its dto1 is scaled from the original
                                                // 10, not from 6. Its warehouse is the one just
                                                // taken from the lot, or the per-PC default if that
                                                // is blank.
                                                Facturas_simpl_lineas faltanteLinea = AddClonedLineaActivaCantidadLote(obj, linea, antesCantidad - lineaslotes.First().Cantidad, LoteDefecto,
                                                    linea.Fk_almacen.HasValue() ? linea.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC,
                                                    linea.Facturas_simpl_lineas_repartos.ToList()
                                                    );
                                                this.CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(linea, lineaslotes.First().Cantidad); // mutamos la original, no la copia
                                                // Prices and amounts are recomputed in three steps.
                                                // The line is mapped to the TPV view model,
                                                // ActualizaPreciosImportes runs with the header's
                                                // discounts and currency, and the result is mapped
                                                // back onto the same line instance.
                                                var ppi = new TPV.LineaPreciosImportesOperacionesViewModel
                                                {
                                                    DTO = linea.Adapt<TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds)
                                                };
                                                ppi.ActualizaPreciosImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa);
                                                ppi.DTO.Adapt(linea, Aplicacion.MapsterConfigClass.MC_Olds);


                                                // Repartos follow the new base first; then
                                                // CuadrarTrozosLinea adjusts the pieces against the
                                                // captured totals.
                                                ActualizaImportesRepartosLinea(linea);
                                                CuadrarTrozosLinea(importesOriginales, new List<Facturas_simpl_lineas> { faltanteLinea, linea });
                                            }
                                        }
                                        else
                                        {
                                            // Several results: the original line becomes the first
                                            // lot, each further lot becomes a clone, and any
                                            // quantity not covered goes to a clone on the default
                                            // lot. Example: 10 with lots of 4 and 3 gives pieces
                                            // of 4, 3 and 3.
                                            decimal falta = 0;
                                            if (lineaslotes.Sum(x => x.Cantidad) < linea.Cantidad)
                                            {
                                                falta = linea.Cantidad.ToDecimal() - lineaslotes.Sum(x => x.Cantidad).ToDecimal();
                                            }

                                            // The clone and the reparto list are taken before the
                                            // original is changed, so every later piece copies the
                                            // untouched original values.
                                            Facturas_simpl_lineas clon = linea.Clone();
                                            List<Facturas_simpl_lineas_repartos> repartosOrigen = linea.Facturas_simpl_lineas_repartos.ToList();
                                            var importesOriginales = TrozosLineaCalculo.Capturar(linea);
                                            List<Facturas_simpl_lineas> linLotes = new List<Facturas_simpl_lineas>();
                                            for (int j = 0; j < lineaslotes.Count; j++)
                                            {
                                                LineaLoteGenerica lote = lineaslotes[j];
                                                if (j == 0)
                                                {
                                                    this.CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(linea, lote.Cantidad);
                                                    linea.Lote = lote.Lote;
                                                    linea.Fk_almacen = lote.Almacen;
                                                    var ppi = new TPV.LineaPreciosImportesOperacionesViewModel
                                                    {
                                                        DTO = linea.Adapt<TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds)
                                                    };
                                                    ppi.ActualizaPreciosImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa);
                                                    ppi.DTO.Adapt(linea, Aplicacion.MapsterConfigClass.MC_Olds);
                                                    ActualizaImportesRepartosLinea(linea);
                                                    linLotes.Add(linea);
                                                }
                                                else
                                                {
                                                    linLotes.Add(AddClonedLineaActivaCantidadLote(obj, clon, lote.Cantidad, lote.Lote,
                                                        lote.Almacen,
                                                        repartosOrigen
                                                        ));
                                                }
                                            }

                                            if (falta > 0)
                                            {
                                                linLotes.Add(AddClonedLineaActivaCantidadLote(obj, clon, falta, LoteDefecto, linea.Fk_almacen.HasValue() ? clon.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC, repartosOrigen));
                                            }
                                            // All pieces, in order, are squared against the
                                            // amounts captured before the split.
                                            CuadrarTrozosLinea(importesOriginales, linLotes);
                                        }
                                    }
                                    else
                                    {
                                        linea.Lote = LoteDefecto;
                                        linea.Fk_almacen = linea.Fk_almacen.HasValue() ? linea.Fk_almacen : obj.Aux_AlmacenPorDefectoTpv_PorPC;
                                    }
                                }
                            }
                        }
                    }
                    // Final fill for every non-manual article, including negative lines and lines
                    // skipped above: a missing warehouse becomes the per-PC default and a blank
                    // lot becomes the default lot.
                    if ((art?.Seleccion_lotes_tpv).ToInt() != (int)TipoSeleccionLotesEnum.Manual)
                    {
                        if (linea.Fk_almacen == null)
                        {
                            linea.Fk_almacen = obj.Aux_AlmacenPorDefectoTpv_PorPC;
                        }

                        if (linea.Lote.IsNullOrEmptyOrWhiteSpace())
                        {
                            linea.Lote = LoteDefecto;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new line to the header that copies linea for the given quantity, lot and
        /// warehouse. The clone gets a fresh Id, has dto1 scaled by
        /// CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte, and is recomputed through the TPV
        /// view model, which yields a separate entity lin. That entity receives the source line
        /// number, the next Orden and copies of repartosOrigen, whose amounts are then recomputed
        /// for its base.
        /// </summary>
        private Facturas_simpl_lineas AddClonedLineaActivaCantidadLote(Facturas_simpl_cabecera cabecera, Facturas_simpl_lineas linea, decimal cantidad, string lote, string almacen,
            List<Facturas_simpl_lineas_repartos> repartosOrigen
            )
        {

            Facturas_simpl_lineas clon = linea.Clone();
            clon.Id = Guid.NewGuid();

            this.CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte(clon, cantidad);
            clon.Lote = lote;
            clon.Fk_almacen = almacen;
            clon.Linea = (byte)linea.Linea;

            var ppi = new TPV.LineaPreciosImportesOperacionesViewModel { DTO = clon.Adapt<TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };
            ppi.ActualizaPreciosImportes(cabecera.Dto_pp, cabecera.Dto_esp, cabecera.Divisa);
            Facturas_simpl_lineas lin = ppi.DTO.Adapt<Facturas_simpl_lineas>(Aplicacion.MapsterConfigClass.MC_Olds);

            lin.Linea = clon.Linea;
            // Orden is one past the highest existing value. With orders 1, 2 and 5 the new line
            // gets 6; when all are null it gets 1.
            lin.Orden = cabecera.Facturas_simpl_lineas.OrderBy(x => x.Orden).Last().Orden;
            lin.Orden = (short)(lin.Orden.GetValueOrDefault(0) + 1);

            foreach (var rep in repartosOrigen)
            {
                var newRepTpv = new Facturas_simpl_lineas_repartos
                {
                    id = Guid.NewGuid(),
                    fk_linea = lin.Id,
                    fk_codigo_reparto = rep.fk_codigo_reparto,

                    Porcentaje = rep.Porcentaje,
                    importe = rep.importe,

                };
                // Each copied reparto points to the new line's Id and is marked added so it is
                // inserted.
                newRepTpv.MarkAsAdded();
                lin.Facturas_simpl_lineas_repartos.Add(newRepTpv);
            }

            this.ActualizaImportesRepartosLinea(lin);
            cabecera.Facturas_simpl_lineas.Add(lin);
            return lin;
        }



        /// <summary>
        /// Delegates the squaring to TrozosLineaCalculo.CuadrarUltimo. The piece it returns, if
        /// any, has its dto1 value synced to its amount when dto1 is type 0 and positive, and then
        /// has its repartos recomputed.
        /// </summary>
        private void CuadrarTrozosLinea(
            IReadOnlyDictionary<string, decimal?> importesOriginales,
            List<Facturas_simpl_lineas> trozos
        )
        {
            Facturas_simpl_lineas octa = TrozosLineaCalculo.CuadrarUltimo(importesOriginales, trozos);
            if (octa == null) return;

            if (octa.Tipo_calculo_dto1.ToInt() == 0 && octa.Valor_dto1.ToDecimal() > 0)
            {
                octa.Valor_dto1 = octa.Importe_dto1;
            }
            ActualizaImportesRepartosLinea(octa);
        }

        /// <summary>
        /// Cache mapping each reparto code to its fk_tipo_reparto. It is filled from
        /// Asientos_codigos_reparto on first use and kept for the lifetime of this repository
        /// instance.
        /// </summary>
        private Dictionary<short, object> _tiposCodigosReparto;
        /// <summary>
        /// Recomputes a line's reparto amounts from Importe_base by percentage at two decimals; a
        /// line without repartos returns at once. Each reparto is keyed 'T' plus its type when the
        /// code is positive and has a known type, else 'C' plus the code. Code 7 of type 3 gives
        /// 'T3'; code 9 without a type gives 'C9'.
        /// </summary>
        private void ActualizaImportesRepartosLinea(Facturas_simpl_lineas lin)
        {
            if (!lin.Facturas_simpl_lineas_repartos.Any()) return;

            if (this._tiposCodigosReparto == null)
                this._tiposCodigosReparto = this.db.Asientos_codigos_reparto.Select(x => new { x.codigo, x.fk_tipo_reparto })
                    .ToList()
                    .ToDictionary(x => x.codigo, x => (object)x.fk_tipo_reparto);

            BelteFen.RepartosCalculo.RepartirPorPorcentaje(
                    lin.Facturas_simpl_lineas_repartos,
                    lin.Importe_base,
                    rep => rep.fk_codigo_reparto > 0
                           && this._tiposCodigosReparto.TryGetValue(rep.fk_codigo_reparto, out var tipoRepObj)
                           && tipoRepObj != null
                        ? "T" + tipoRepObj
                        : "C" + rep.fk_codigo_reparto,
                    rep => rep.Porcentaje,
                    (rep, imp) => rep.importe = imp,
                    2
                );
        }


        #endregion

        /// <summary>
        /// If the invoice key is taken, moves the invoice to the next free number and copies that
        /// number to the IVA, line and payment rows. Line repartos follow their line's Id and are
        /// not touched.
        /// </summary>
        private void changeNumeroFacturaIfExists(Facturas_simpl_cabecera obj, Entities db)
        {
            if (ExistsNumero(obj.Serie, obj.Numero, db))
            {
                obj.Numero = GetNumeroSerieLibre(obj.Serie, db);
                foreach (Facturas_simpl_ivas _iva in obj.Facturas_simpl_ivas)
                {
                    _iva.Numero = obj.Numero;
                }
                foreach (Facturas_simpl_lineas lin in obj.Facturas_simpl_lineas)
                {
                    lin.Numero = obj.Numero;
                }
                foreach (Facturas_simpl_formas_pago _fpa in obj.Facturas_simpl_formas_pago)
                {
                    _fpa.Numero = obj.Numero;
                }
            }
        }

        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return (db.Facturas_simpl_cabecera.Any(x => x.Serie == serie && x.Numero == numero));
        }

        /// <summary>
        /// Next free number of a series: the larger of the highest stored number plus one (1 for an
        /// empty series) and the Series_facturas_venta_simpl counter plus one. With a stored
        /// maximum of 57, a counter of 60 gives 61, a counter of 40 gives 58, and no counter gives
        /// 58.
        /// </summary>
        public long GetNumeroSerieLibre(string serie, Entities db)
        {
            long n = (db.Facturas_simpl_cabecera.Any(x => x.Serie == serie) ? db.Facturas_simpl_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1);

            long? nSerie = SeriesSql.GetUltimoNumero(db, "Series_facturas_venta_simpl", serie).FirstOrDefault();
            if (nSerie.HasValue)
            {
                long? next = nSerie + 1;
                if (next.HasValue && next.Value > n)
                {
                    return next.Value;
                }
                return n;
            }
            return n;
        }


        /// <summary>
        /// Loads one header with its related entities and line repartos eagerly. SingleOrDefault
        /// returns null when the header is absent and throws if the key matched more than one row.
        /// </summary>
        public Facturas_simpl_cabecera GetByIdIncludes(string Serie, long Numero)
        {
            return db.Facturas_simpl_cabecera
                    .Include("Cierres_caja")
                    .Include("Divisa")
                    .Include("Empresa")
                    .Include("Facturas_simpl_cabecera1")
                    .Include("Facturas_simpl_cabecera2")
                    .Include("Facturas_venta")
                    .Include("Motivos_devolucion")
                    .Include("Personas_TPV")
                    .Include("Facturas_simpl_formas_pago")
                    .Include("Facturas_simpl_ivas")
                    .Include("Facturas_simpl_lineas")
                    .Include("Facturas_simpl_lineas.Facturas_simpl_lineas_repartos")
                    .Include("Centro")
                    .Include("Persona")
            .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

        }

        /// <summary>
        /// Returns the header with its includes. When it is not found, the returned ObjGlobal is
        /// left without Estado or payload set.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {
                Facturas_simpl_cabecera Facturas_simpl_cabecera = obj.DeSerializa<Facturas_simpl_cabecera>();
                Facturas_simpl_cabecera c = GetByIdIncludes(Facturas_simpl_cabecera.Serie, Facturas_simpl_cabecera.Numero);
                if (c != null)
                {
                    _objgl.Estado = true;
                    _objgl.Serializa<Facturas_simpl_cabecera>(c);
                    return _objgl;
                }
            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                return _objgl;
            }
            return _objgl;
        }

        /// <summary>
        /// Connection settings shared by db, dataManager and the audit fields. The constructor
        /// replaces this default instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context passed in goes to the base class, while db is separate and built from
        /// variablesConexion unless it is assigned. GetById reads through the base class's
        /// ObjectSet; the other methods read through db.
        /// </summary>
        public Facturas_simpl_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
        private Entities _db;
        public Entities db
        {
            // Created on first access from CadenaConexio and reused afterwards. Assigning db lets
            // a caller share a context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it, so a
                // value assigned through the setter is replaced on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Facturas_simpl_cabecera GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Checks the key by loading the row; SingleOrDefault throws if more than one row matched.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return (db.Facturas_simpl_cabecera.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null);
        }

        /// <summary>
        /// Counts pages for a search using an Entity SQL predicate on the it alias. Free text is
        /// matched with LIKE '%text%' against many header columns joined by ||, and an extra
        /// condition is prefixed with it. and combined with AND; with neither input the predicate
        /// is 1=1. Page counts round up: 45 rows with a page size of 20 give 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string strBuscar = "";

            try
            {
                if (sqlWhere != null && sqlWhere.Trim() != "")
                {
                    // Quotes in the search text are doubled. The sqlAnd condition is inserted as
                    // given, with it. prepended.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (sqlAnd != null && sqlAnd.Trim() != "")
                    {
                        // With both inputs the predicate takes the form (it.<sqlAnd> AND ( ... )),
                        // and the closing brackets are added after the column list.
                        strBuscar += "(it." + sqlAnd + " AND (";
                    }

                    strBuscar += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_persona_tpv LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_serie_relacionada LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_numero_relacionada AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Serie_factura LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Numero_factura AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Codigo_postal_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Email_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Vales_desde AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Vales_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Telefono_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Otros LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.SII_CSV LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_dni_propietario_carnet LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_codigo_ropo LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_nombre_propietario LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_identificacion_explotacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion_completa LIKE '%" + sqlWhere + "%'";

                    if (sqlAnd != null && sqlAnd.Trim() != "")
                    {
                        strBuscar += "))";
                    }
                }
                else if (sqlAnd != null && sqlAnd.Trim() != "")
                {
                    strBuscar += "(it." + sqlAnd + ")";
                }
                else
                {
                    strBuscar = "1=1";
                }

                // Where with a string runs the Entity SQL predicate on the server, and Count
                // returns the number of matching headers.
                int bVRet = db.Facturas_simpl_cabecera.Where(strBuscar).Count();

                return bVRet % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? bVRet / Globales.VariablesGlobales.TAMAÑO_PAG : (bVRet / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of headers for the same predicate as GetWPages, ordered by Serie and
        /// then Numero. nPag is zero-based: page 2 with a page size of 20 skips 40 rows and takes
        /// rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string strBuscar = "";
            try
            {
                if (sqlWhere != null && sqlWhere.Trim() != "")
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (sqlAnd != null && sqlAnd.Trim() != "")
                    {
                        strBuscar += "(it." + sqlAnd + " AND (";
                    }

                    strBuscar += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_persona_tpv LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_serie_relacionada LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_numero_relacionada AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Serie_factura LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Numero_factura AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Codigo_postal_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Email_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Vales_desde AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Vales_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Telefono_ticket LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Otros LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.SII_CSV LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_dni_propietario_carnet LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_codigo_ropo LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_nombre_propietario LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_identificacion_explotacion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_via_publica LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_numero LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_piso LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_puerta LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_bloque LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_escalera LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion2 LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_municipio LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_pais LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_telefono LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_email LIKE '%" + sqlWhere + "%'";
                    strBuscar += "  ||  it.Fito_direccion_completa LIKE '%" + sqlWhere + "%'";

                    if (sqlAnd != null && sqlAnd.Trim() != "")
                    {
                        strBuscar += "))";
                    }
                }
                else if (sqlAnd != null && sqlAnd.Trim() != "")
                {
                    strBuscar += "(it." + sqlAnd + ")";
                }
                else
                {
                    strBuscar = "1=1";
                }

                var query = db.Facturas_simpl_cabecera.Where(strBuscar).OrderBy("it.Serie, it.Numero").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal _objgl = new ObjGlobal();
                _objgl.Serializa(query.ToList());
                return _objgl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Existence check for the key of a serialized header.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Facturas_simpl_cabecera Obj = aux.DeSerializa<Facturas_simpl_cabecera>();
            return Existe(Obj.Serie, Obj.Numero);
        }

        /// <summary>
        /// Loads a header without includes. When it is absent, the returned ObjGlobal is left
        /// without Estado or payload set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {
                Facturas_simpl_cabecera Facturas_simpl_cabecera = obj.DeSerializa<Facturas_simpl_cabecera>();
                Facturas_simpl_cabecera Facturas_simpl_cabeceraRet = db.Facturas_simpl_cabecera.FirstOrDefault(e => e.Serie == Facturas_simpl_cabecera.Serie && e.Numero == Facturas_simpl_cabecera.Numero);
                if (Facturas_simpl_cabeceraRet != null)
                {
                    _objgl.Estado = true;
                    _objgl.Serializa<Facturas_simpl_cabecera>(Facturas_simpl_cabeceraRet);
                    return _objgl;
                }
            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; _objgl.AddException(ex); ;
                return _objgl;
            }
            return _objgl;
        }


        /// <summary>
        /// Generic update path: deserializes the header and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Facturas_simpl_cabecera obj = aux.DeSerializa<Facturas_simpl_cabecera>();

            return Update(obj);
        }
        /// <summary>
        /// Applies the tracked state of the whole graph and saves. The entity is echoed back
        /// serialized on both success and failure.
        /// </summary>
        public ObjGlobal Update(Facturas_simpl_cabecera obj)
        {
            ObjGlobal _objgl = new ObjGlobal();
            try
            {
                db.Facturas_simpl_cabecera.ApplyChanges(obj);
                db.SaveChanges();
                _objgl.Estado = true; ;
                _objgl.Mensaje = "Actualizado correctamente";
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                return _objgl;
            }
            catch (Exception ex)
            {
                _objgl.Estado = false;
                _objgl.Mensaje = ex.Message; _objgl.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message; _objgl.AddException(ex); ;
                _objgl.Serializa<Facturas_simpl_cabecera>(obj);
                return _objgl;
            }
        }
    }
}
