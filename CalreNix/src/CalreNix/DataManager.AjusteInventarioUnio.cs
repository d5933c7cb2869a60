/*
 * Inventory data access on a partial DataManager: rebuilding one day's inventory adjustment from
 * an imported stock table, reading the last inventory close date, renumbering the priorities of a
 * day's rows in the Op table, choosing a free variable-location warehouse, finding where the
 * unconsolidated inventory period starts and looking up a card. The adjustment runs in one
 * TransactionScope with its own Entities context. It deletes that day's "AI" movements and
 * headers, builds a new header with lines, writes "S" movements for the stock on record and "E"
 * movements for the imported rows, then saves. Most other methods use the shared db context;
 * getAlmacenVariable relies on SeparaCodigosAlmacen to turn its exclusion list into query
 * parameters.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    #region CodigoConexion
    public partial class DataManager
    {
        /// <summary>
        /// Returns an ObjGlobal with Estado true on success. It returns the validator's own object
        /// if the import is rejected. On any exception it returns Estado false with the messages.
        /// Calling it again for the same fecha replaces that day's earlier adjustment instead of
        /// adding a second one.
        /// </summary>
        public ObjGlobal GeneraAjusteInventarioConEstocCDUnio(int fkCentro, string tipoMov, DataTable tablaCDUnio, DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                // The context is created inside the scope, so the deletes, the raw INSERTs and
                // SaveChanges all share one transaction. Any return or throw before trans.Complete
                // rolls every one of them back.
                using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required,
                    new TransactionOptions
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                        Timeout = TransactionManager.MaximumTimeout
                    }))
                using (CalreNix.Entities dbAux = new CalreNix.Entities(Variables.CadenaConexio))
                {
                    // The validation reads the warehouse from the codi_tina column. A non-null
                    // result means the import is refused, and nothing has been written yet when it
                    // returns.
                    ObjGlobal resultadoEste = RechazoAjusteImportacion(dbAux, fkCentro, tablaCDUnio, "codi_tina");
                    if (resultadoEste != null)
                    {
                        return resultadoEste;
                    }

                    // TruncateTime compares calendar days only, so every "AI" movement dated fecha
                    // is selected, whatever its time and whatever its Tipo_movimiento. This can
                    // include adjustments made under a different tipoMov.
                    var listaTipoMovNumeroAnterior =
                        (from x in dbAux.Movimientos
                         where
                           EntityFunctions.TruncateTime(x.Fecha_hora) == EntityFunctions.TruncateTime(fecha)
                           && x.SerieTipoDoc == "AI"
                         select new
                            {
                              x.Tipo_movimiento,
                              x.Movimiento1
                            }
                        ).Distinct().ToList();

                    // Each distinct type and number pair is removed twice over: its movements
                    // through the repository, and then any header whose Serie and Numero match the
                    // pair, deleted by a parameterised store command outside the change tracker.
                    foreach (var tipomovnum in listaTipoMovNumeroAnterior)
                    {
                        // MovimientoRepository
                        new MovimientoRepository(dbAux, Variables).BorraMovimientosByTipoMovSerieNumero(
                            dbAux, "AI", tipomovnum.Tipo_movimiento, tipomovnum.Movimiento1.ToLong());

                        if (dbAux.Inventario_cabecera.FirstOrDefault(x => x.Serie == tipomovnum.Tipo_movimiento
                               && x.Numero == tipomovnum.Movimiento1) != null)
                        {
                            // Si ya existe un ajuste inventario, se borra:
                            dbAux.ExecuteStoreCommand(
                                "DELETE FROM Inventario_cabecera " +
                                "WHERE  Serie={0}" +
                                " AND Numero={1}",
                                tipomovnum.Tipo_movimiento,
                                tipomovnum.Movimiento1.ToLong());
                        }
                    }

                    // The new number is one above the highest Movimiento1 already stored for
                    // tipoMov. For example, a latest value of 41 gives 42, and an empty table
                    // gives 1. The header and every movement written below share this number.
                    Movimiento antMovimiento =
                        (from x in dbAux.Movimientos
                         where x.Tipo_movimiento == tipoMov
                         orderby x.Movimiento1 descending
                         select x
                        ).FirstOrDefault();

                    long? nuevoMovimiento = antMovimiento ==
                        null ? 1 : antMovimiento.Movimiento1 + 1;

                    string tipoMovimiento = tipoMov;

                    #region Ajuste de inventario
                    // ------------------------------------------------------------

                    Inventario_cabecera invCab = new Inventario_cabecera();
                    invCab.Id = Guid.NewGuid();
                    // The header is dated with the time FechaConHoraMaxima gives for fecha's day.
                    // The movements below are stamped from 22:00 onward on the same day.
                    invCab.Fecha = fecha.FechaConHoraMaxima(); 
                    invCab.Serie = tipoMovimiento;
                    invCab.Numero = nuevoMovimiento;
                    invCab.Observaciones = "Creado desde la importación de CDSolrelor";
                    invCab.Fk_centro = fkCentro;

                    // A row becomes a line only if its stock is non-zero and its codi_article
                    // exists in Articulos. Other rows are skipped without any error.
                    if (tablaCDUnio.Rows.Count > 0)
                    {
                        foreach (DataRow r3 in tablaCDUnio.Rows)
                        {
                            string auxArticulo = r3["codi_article"].ToString();

                            if (r3["stock"].ToDecimal() != 0)
                            {
                                if (dbAux.Articulos.Any(x => x.Codigo == auxArticulo))
                                {
                                    // Inserción en las líneas de inventario
                                    Inventario_linea regLineaInv = new Inventario_linea();
                                    regLineaInv.Id = Guid.NewGuid();
                                    regLineaInv.Fk_cabecera = invCab.Id;
                                    regLineaInv.Fk_almacen = r3["codi_tina"].ToString();
                                    // En la lectura del inventario_linea una cantidad con decimales puede devolverse negativa
                                    // y explotar al convertirla a Long, así que truncamos a entero:
                                    regLineaInv.Cantidad_real = (decimal)r3["stock"].ToLong();
                                    // The movement inserted for this same row later uses
                                    // r3["stock"].ToDecimal() directly, not the converted quantity
                                    // stored here.
                                    regLineaInv.Precio = r3["preu"].ToDecimal();
                                    regLineaInv.Fk_articulo = auxArticulo;
                                    string aux = "";
                                    // The lot is tipus_partida followed by partida, so "P" and
                                    // "123" give "P123". When both are blank, the fixed code
                                    // "999999" is used instead. The movement INSERT below builds
                                    // its lot the same way.
                                    aux = r3["tipus_partida"].ToString()
                                            + r3["partida"].ToString();
                                    regLineaInv.Fk_lote = String.IsNullOrWhiteSpace(aux) ? "999999" : aux;
                                    // The line number comes from the lines already added, so lines
                                    // stay numbered 1, 2, 3… with no gaps, even when rows are
                                    // skipped.
                                    regLineaInv.Numero_linea = (invCab.Inventario_linea.Count + 1).ToShortNullable();
                                    invCab.Inventario_linea.Add(regLineaInv);
                                }
                            }
                        }
                    }

                    // ApplyChanges only registers the header and its lines with the context. They
                    // reach the database at SaveChanges, after the deletes and raw INSERTs have
                    // already run.
                    dbAux.Inventario_cabecera.ApplyChanges(invCab);
                    // ------------------------------------------------------------
                    #endregion

                    #region Movimientos
                    // ------------------------------------------------------------
                    DateTime fHora = new DateTime(fecha.Year, fecha.Month, fecha.Day, 22, 0, 0);

                    // ---------------------------------------------
                    // En primer lugar cogemos el stock a la fecha en que estamos trabajando

                    Int16 nLinea = 0;

                    // Empty strings are passed for the three optional filters, so the stock of the
                    // whole centre at fecha is returned. Each entry whose article exists gets one
                    // "S" movement with that entry's quantity, warehouse, centre and lot.
                    List<VEstocLote> stockAFecha =
                        EstocAFecha(fkCentro, "", "", "", fecha);

                    // A null stock list writes no "S" movements, and nLinea stays at 0 for the
                    // entry loop.
                    if (stockAFecha != null)
                    {
                        foreach (VEstocLote estocLote in stockAFecha)
                        {
                            if (dbAux.Articulos.Any(x => x.Codigo == estocLote.Articulo))
                            {
                                Movimiento regMov = new Movimiento();
                                regMov.Id = Guid.NewGuid();
                                regMov.E_S_N = "S";
                                regMov.Fecha_hora = fHora;
                                regMov.SerieTipoDoc = "AI";
                                regMov.Tipo_movimiento = tipoMovimiento;
                                regMov.Movimiento1 = nuevoMovimiento;
                                nLinea++;
                                regMov.Linea = nLinea;
                                regMov.Articulo = estocLote.Articulo;
                                // En el campo de texto se hace un replace('''', '') que parece no tener sentido...
                                // -> Articulo_descripcion.Replace("'", "") --> No nos parece necesario
                                regMov.Articulo_descripcion = Articulo_GetDescripcion(dbAux, estocLote.Articulo);
                                regMov.Almacen = estocLote.Almacen;
                                regMov.Fk_centro = estocLote.Centro;
                                regMov.Lote = estocLote.Lote;
                                regMov.Cantidad = estocLote.Cantidad;
                                regMov.No_inventariable = false; // NO
                                dbAux.Movimientos.ApplyChanges(regMov);
                            }
                        }
                    }
                    // ---------------------------------------------
                    // Ahora ponemos las cantidades de la tabla de importación

                    if (tablaCDUnio.Rows.Count > 0)
                    {
                        // Entries are written from the imported rows. The same filters apply as
                        // for the header lines: non-zero stock and an article that exists.
                        foreach (DataRow r3 in tablaCDUnio.Rows)
                        {
                            if (r3["stock"].ToDecimal() != 0)
                            {
                                // The clock moves one second for each non-zero row, even when the
                                // article is then skipped. Entries therefore fall at 22:00:01,
                                // 22:00:02… after the "S" movements at 22:00:00, and skipped rows
                                // leave gaps in those times.
                                fHora = fHora.AddSeconds(1);
                                string descripcion;
                                // DataTable column lookup falls back to a case-insensitive match,
                                // so "Codi_article" finds the codi_article column used above.
                                string articulo = r3["Codi_article"].ToString();
                                if (dbAux.Articulos.Any(x => x.Codigo == articulo))
                                {
                                    var temp = dbAux.Articulos.First(x => x.Codigo == articulo);
                                    descripcion = temp.Descripcion;
                                }
                                else
                                {
                                    descripcion = string.Empty;
                                }
                                string lote = "";
                                lote = r3["tipus_partida"].ToString() + r3["partida"].ToString();
                                lote = String.IsNullOrWhiteSpace(lote) ? "999999" : lote;
                                // This raw INSERT runs at once inside the transaction. It bypasses
                                // the context, so SaveChanges does not track it.
                                if (dbAux.Articulos.Any(x => x.Codigo == articulo))
                                {
                                    // Placeholder {7} is used twice: once for Articulo and again
                                    // in the subquery. That subquery sets No_inventariable to 1
                                    // only when the article's Estado_inventario is 1, and to 0
                                    // otherwise or when no article row matches.
                                    string cmd = @"INSERT INTO Movimientos(
                                                Id,
		                                        E_S_N,
		                                        Fecha_hora,
		                                        SerieTipoDoc,
		                                        Tipo_movimiento,
		                                        Movimiento,
		                                        Linea,
		                                        Articulo,
		                                        Articulo_descripcion,
		                                        Almacen,
		                                        Fk_centro,
		                                        Lote,
		                                        Cantidad,
		                                        Precio,
                                                No_inventariable
                                          )
                                          VALUES(
                                                {0},
		                                        {1},
		                                        {2},
		                                        {3},
		                                        {4},
		                                        {5},
		                                        {6},
		                                        {7},
		                                        {8},
		                                        {9},
		                                        {10},
		                                        {11},
		                                        {12},
		                                        {13},
                                                ISNULL((SELECT CASE WHEN Estado_inventario = 1 THEN 1 ELSE 0 END FROM Articulos WHERE Codigo = {7}), 0)
                                               )";
                                    // The arguments fill {0}–{13} in order. ++nLinea increments
                                    // before use, so entry lines carry on after the last "S" line.
                                    // Cantidad and Precio come from stock and preu as decimals.
                                    dbAux.ExecuteStoreCommand(cmd,
                                    Guid.NewGuid(),
                                    "E",
                                    fHora,
                                    "AI",
                                    tipoMovimiento,
                                    nuevoMovimiento,
                                    ++nLinea,
                                    articulo,
                                    descripcion,
                                    r3["codi_tina"].ToString(),
                                    fkCentro,
                                    lote,
                                    r3["stock"].ToDecimal(),
                                    r3["preu"].ToDecimal()
                                    );
                                }
                            }
                        }
                    }

                    // This saves the header, its lines and the exit movements; the deletes and
                    // entry INSERTs above have already been executed in the same transaction.
                    dbAux.SaveChanges();
                    // Complete is reached only after SaveChanges succeeds, so a failed save also
                    // undoes the earlier deletes and INSERTs.
                    trans.Complete();

                    /// ------------------------------------------------------------
                    #endregion

                    resultado.Estado = true;
                    resultado.Mensaje = "Ajuste inventario generado correctamente";
                    return resultado;
                }

            }
            catch (Exception e)
            {
                // The message joins the exception's text and, when present, the inner exception's
                // text, separated by "\r". The exception itself is attached through AddException.
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null &&
                    e.InnerException.Message != null
                    ? "\r" + e.InnerException.Message
                    : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
        }

        /// <summary>
        /// Reads Fecha_ult_cierre_inv from the first row Parametros returns. When there is no row,
        /// or the value is null, DateTime.MinValue is returned instead.
        /// </summary>
        public DateTime getFechaCierreInventario()
        {
            DateTime? date = this.db.ExecuteStoreQuery<DateTime?>(
                "select TOP 1 (Fecha_ult_cierre_inv) FROM Parametros").FirstOrDefault();
            if (date.HasValue)
                return date.ToDateTime();
            else
                return DateTime.MinValue; // En solrelor se devolvía como una cadena vacía...
        }

        /// <summary>
        /// Gives each Op row of the centre with Estado Creada and Fecha_inicio within dia a new
        /// Prioridad. The number is two year digits, a two-digit week, one weekday digit and a
        /// two-digit index, assigned in start order. For week 07, weekday 3 and the third row, the
        /// part after the year digits is 07303.
        /// </summary>
        public ObjGlobal OP_Ordena_Prioridades_Dia(int Centro, DateTime dia)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            using (TransactionScope trans = new TransactionScope())
            {
                try
                {
                    List<SerieNumeroPrioridadDTO> lista = new List<SerieNumeroPrioridadDTO>();

                    // Los dos primeros dígitos son los dos últimos del año:
                    string decenasAnualYAnual = dia.Year.ToString().Right(2);
                    // Los dos siguientes dígitos serán la semana
                    string semana = CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear(
                        dia, System.Globalization.CalendarWeekRule.FirstFullWeek,
                        DayOfWeek.Monday).ToString("00");
                    // El siguiente dígito será el día de la semana
                    // Ojo!, en VB.Net era ((Byte)dia.DayOfWeek) + 1.
                    // En C# el primer dia de la semana es domingo y en VB.Net el lunes:
                    string diaSem = ((byte)dia.DayOfWeek).ToString();

                    string index;
                    // los dos últimos dígitos serán el índice para las ops de este día:
                    byte i = 0;
                    string prioridadNueva = "";
                    // Rows are ordered by date and time, falling back to Fecha when Fecha_inicio
                    // is null and to the date when Hora_inicio is null. Styles 103 and 108 produce
                    // the date and time parts that are then joined. ToList reads every row before
                    // any UPDATE runs.
                    foreach (Op op in db.ExecuteStoreQuery<Op>(string.Format(
                        "SELECT * FROM Op WHERE Fk_centro={0} AND Estado={1}" +
                        " AND Fecha_inicio>={2}" +
                        " AND Fecha_inicio<={3}" +
                        " ORDER BY CONVERT(datetime,CONVERT(varchar, ISNULL(Fecha_inicio,Fecha), 103) + ' ' + CONVERT(varchar, ISNULL(Hora_inicio,ISNULL(Fecha_inicio,Fecha)), 108))",
                        Centro,
                        (byte)EstadoOpEnum.Creada,
                        dia.DTSqlServerHoraMin(),
                        dia.DTSqlServerHoraMax()
                        )).ToList())
                    {
                        i++;
                        // The index starts at 1 and is padded to two digits, so the first row gets
                        // "01".
                        index = i.ToString("00");
                        prioridadNueva = decenasAnualYAnual + semana + diaSem + index;
                        // Each UPDATE runs right away inside the scope. The same value, converted
                        // to int, is also recorded in the returned list with the row's series and
                        // number.
                        db.ExecuteStoreCommand(string.Format("UPDATE OP SET Prioridad={0} WHERE Id='{1}'", prioridadNueva, op.Id));
                        lista.Add(new SerieNumeroPrioridadDTO { Serie = op.Fk_serie, Numero = op.Numero, Prioridad = prioridadNueva.ToInt() });
                    }

                    resultado.Estado = true;
                    // The caller receives the list of series, number and new priority serialised
                    // into the result. The transaction commits only after this point.
                    resultado.Serializa(lista);
                    db.SaveChanges();
                    trans.Complete();
                }
                catch (Exception ex)
                {
                    // The exception is rethrown, so the caller gets the exception rather than
                    // resultado. Disposing the scope without Complete rolls back the updates.
                    trans.Dispose();
                    resultado.Mensaje = ex.Message;
                    throw;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns the code of one empty variable-location warehouse with the requested format, or
        /// null if there is none. It leaves out warehouses still under a temporary block, codes on
        /// the exclusion list, and warehouses that are entry targets ('E' lines) of Copages in
        /// PROPUESTO or VALIDADO state. Least recently used comes first, then code.
        /// </summary>
        public string getAlmacenVariable(DTO_AlmacenVariable alVar)
        {
            StringBuilder sql = new StringBuilder();
            List<object> parametros = new List<object>();
            // FormatoAlmacen is parameter {0}, used both in the main filter and in the Copages
            // subquery.
            parametros.Add(alVar.FormatoAlmacen);
            sql.AppendLine("SELECT TOP 1 Codigo");
            sql.AppendLine("FROM V_EstocAlmacen");
            sql.AppendLine("WHERE ubicacion_variable = 1");
            sql.AppendLine("AND formato_almacen = {0}");
            sql.AppendLine("AND Cantidad = 0");
            // The two-hour window is written into the SQL text, not passed as a parameter. A block
            // older than two hours no longer excludes the warehouse.
            sql.AppendLine(string.Format("AND (ISNULL(Bloqueo_temporal,0) = 0 OR Fecha_bloqueo_temporal < DATEADD(hour, -{0}, GETDATE()))",
                2)); // Un almacén deja de estar bloqueado si se ha pasado 2 horas desde que se bloqueo.
            if (!alVar.ListaAlmacenesDescartar.IsNullOrEmptyOrWhiteSpace())
            {
                List<string> marcadores = new List<string>();
                foreach (string codigo in SeparaCodigosAlmacen(alVar.ListaAlmacenesDescartar))
                {
                    // Placeholders are numbered from the current parameter count, so with
                    // FormatoAlmacen at {0}, a list "'A1','B2'" gives {1} and {2}.
                    marcadores.Add("{" + parametros.Count + "}");
                    parametros.Add(codigo);
                }
                // If every entry is empty after splitting, no clause is added, which avoids an
                // empty NOT IN ().
                if (marcadores.Count > 0)
                    sql.AppendLine("AND Codigo NOT IN (" + string.Join(",", marcadores) + ")");
            }
            sql.AppendLine("AND Codigo NOT IN");
            sql.AppendLine("    (SELECT Fk_almacen");
            sql.AppendLine("    FROM Copages_lineas AS L");
            sql.AppendLine("    INNER JOIN Copages AS C");
            sql.AppendLine("    ON L.Fk_cabecera= C.Id");
            sql.AppendLine("    INNER JOIN Almacenes AS AL");
            sql.AppendLine("    ON AL.Codigo= L.Fk_almacen");
            sql.AppendLine("    WHERE ISNULL(AL.ubicacion_variable,0)= 1");
            sql.AppendLine("    AND AL.formato_almacen = {0}");
            // The two state values are written into the SQL as their byte numbers.
            sql.AppendLine(string.Format("    AND (C.Estado = {0} OR C.Estado = {1})", (byte)EstadoCopageEnum.PROPUESTO, (byte)EstadoCopageEnum.VALIDADO));
            sql.AppendLine("    AND L.E_S = 'E')");
            sql.AppendLine("ORDER BY Fecha_ultimo_uso, Codigo");

            return this.db.ExecuteStoreQuery<string>(sql.ToString(), parametros.ToArray()).FirstOrDefault();
        }

        /// <summary>
        /// Splits on commas and trims each part. A part wrapped in single quotes has them removed
        /// and doubled quotes turned back into one. Empty parts are dropped. For example, " 'A''1'
        /// , B2,," gives "A'1" and "B2".
        /// </summary>
        private static List<string> SeparaCodigosAlmacen(string lista)
        {
            List<string> codigos = new List<string>();
            foreach (string parte in lista.Split(','))
            {
                string codigo = parte.Trim();
                if (codigo.Length >= 2 && codigo.StartsWith("'") && codigo.EndsWith("'"))
                    codigo = codigo.Substring(1, codigo.Length - 2).Replace("''", "'");
                if (codigo.Length > 0)
                    codigos.Add(codigo);
            }
            return codigos;
        }

        /// <summary>
        /// Returns the day after the latest consolidation date strictly before fecha, at the time
        /// FechaConHoraMinima gives. It returns SqlDateTime.MinValue when fecha is not after that
        /// value, when no earlier consolidation exists, or when any exception occurs. This overload
        /// opens and disposes its own context.
        /// </summary>
        public DateTime getFechaInicioConsolidacionInventario(DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                using (Entities dbAux = new Entities(Variables.CadenaConexio))
                {
                    if (fecha > SqlDateTime.MinValue.Value)
                    {
                        // Max over an empty set would throw, so Any is checked first. Null
                        // consolidation dates are excluded in both queries.
                        if (dbAux.Consolidacion_inventario.Any(x => x.Fecha_consolidacion_inventario.HasValue && x.Fecha_consolidacion_inventario < fecha))
                        {
                            DateTime FechaConsolidacion = dbAux.Consolidacion_inventario.Where(x => x.Fecha_consolidacion_inventario.HasValue && x.Fecha_consolidacion_inventario.Value < fecha).Max(x => x.Fecha_consolidacion_inventario.Value);
                            return FechaConsolidacion.AddDays(1).FechaConHoraMinima();
                        }
                    }
                    return SqlDateTime.MinValue.Value;
                }
            }
            catch (Exception ex)
            {
                return SqlDateTime.MinValue.Value;
            }
        }

        /// <summary>
        /// Same rules as the overload above, but it queries the caller's context and leaves it
        /// open, so it can run inside the caller's transaction.
        /// </summary>
        public DateTime getFechaInicioConsolidacionInventario(DateTime fecha, Entities dbAux)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                if (fecha > SqlDateTime.MinValue.Value)
                {
                    if (dbAux.Consolidacion_inventario.Any(x => x.Fecha_consolidacion_inventario.HasValue && x.Fecha_consolidacion_inventario < fecha))
                    {
                        DateTime FechaConsolidacion = dbAux.Consolidacion_inventario.Where(x => x.Fecha_consolidacion_inventario.HasValue && x.Fecha_consolidacion_inventario.Value < fecha).Max(x => x.Fecha_consolidacion_inventario.Value);
                        return FechaConsolidacion.AddDays(1).FechaConHoraMinima();
                    }
                }
                return SqlDateTime.MinValue.Value;
                
            }
            catch (Exception ex)
            {
                return SqlDateTime.MinValue.Value;
            }
        }

        /// <summary>
        /// The card is matched on Numero_tarjeta alone, and the first match is taken. If a match is
        /// found, Estado is true and the stored card is serialised into the result. Otherwise
        /// Estado stays false and nothing is serialised.
        /// </summary>
        public ObjGlobal GetClienteByNumeroTarjetaYTipo(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = false;
            Personas_tarjetas tar = obj.DeSerializa<Personas_tarjetas>();

            tar = this.db.Personas_tarjetas.FirstOrDefault(x => x.Numero_tarjeta == tar.Numero_tarjeta);

            if (tar != null)
            {
                resultado.Estado = true;
                resultado.Serializa(tar);
            }
            return resultado;
        }
    }

    #endregion

}
