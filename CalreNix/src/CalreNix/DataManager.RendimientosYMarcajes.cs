/*
 * Reads and repairs settlement, copage, lot and stock movement data through the shared `db`
 * context, mostly by building SQL text and running it with ExecuteStoreQuery or
 * ExecuteStoreCommand. Most public methods return an ObjGlobal envelope: the result is serialized
 * into it and Estado set to true, or on an exception the exception is recorded, Estado set to
 * false and a message filled in. The main path is
 * PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE, which hands a list of outgoing documents to
 * RecursivaSalidasDeLotesPonderarRendimientos. That method moves lot yields onto copage and
 * transfer lines, collects the lots that entered, and recurses into the later outgoing movements
 * of those lots. The other methods list rows for marking screens, delete a copage line with its
 * movement in one transaction, or renumber duplicated ids and zero line numbers.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        //PROCESOS ESPECIALES
        public ObjGlobal LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL()
        {
            // The opEspecial tag tells the receiver which operation filled this envelope, so it
            // knows what type to deserialize.
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL;
            try
            {
                // Picks distinct settlement ids with a line whose gross quantity differs from a
                // positive original quantity, under fixed section, campaign and parameter values.
                // It drops settlements whose Serie-Numero text equals some settlement's
                // Dev_serie-Dev_numero; for example serie "A" and number 5 compare as "A-5".
                var Sql = @"select DISTINCT c.Fk_liquidacion
                            from V_LiquidacionesLineas C
                            LEFT OUTER JOIN
                            (select  * from V_LiquidacionesLineasParametros where Quilos_importe_penal_bonif>0 and Quilos_importe=4
                            ) AUX
                            ON C.Fk_liquidacion=AUX.Fk_liquidacion AND C.Linea=AUX.Linea
                            where Cantidad_bruta_original<> Cantidad_bruta
                            and C.Fk_Seccion=2 and C.Fk_Campaña=21
                            AND Cantidad_bruta_original>0 and Fk_parametro=1001
                            AND C.Serie + '-' + CAST(C.Numero as nvarchar) NOT IN (select DISTINCT Dev_serie + '-' + CAST(Dev_numero as nvarchar) from Liquidaciones WHERE Dev_serie IS NOT NULL)
                            ";
                // The ids come back nullable, and the id list feeds the Contains filter of the
                // next query.
                List<long?> listaIds = db.ExecuteStoreQuery<long?>(Sql).ToList();


                // The Include paths load the lines and their three child collections together with
                // the headers, so the serialized graph carries the children.
                List<Liquidacione> liquidaciones = db.Liquidaciones.Include("Liquidaciones_lineas")
                    .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                    .Include("Liquidaciones_lineas.Liquidaciones_lineas_repartos")
                    .Include("Liquidaciones_lineas.Liquidaciones_lineas_param")
                    .Where(x => listaIds.Contains(x.Id))
                    .ToList();




                // Only the loaded entity list is stored; the ids themselves are not returned.
                obj.Serializa<List<Liquidacione>>(liquidaciones);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                (new Logger()).LogException(ex);
                obj.AddException(ex);
                // Only one level of inner exception is added, for example "outer text - inner
                // text".
                var datos = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Mensaje = String.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + datos, new object[]
                {
                });
                obj.Estado = false;
            }
            return obj;
        }

        public ObjGlobal ALB_LIQ_GET_V_ALBLIQLINMIN(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.ALB_LIQ_GET_V_ALBLIQLINMIN;
            try
            {
                // "WHERE 1=1" lets every optional filter below be appended as " AND ..." whichever
                // of them apply.
                var Sql = @"select * FROM V_AlbLiqLinMin WHERE 1=1";

                if (filtro.Centro.HasValue)
                {
                    // The centre value is written straight into the SQL text as a number.
                    Sql += String.Format(" AND Fk_centro={0}", filtro.Centro);
                }


                // Each date bound is added only when valid, so a missing date leaves that side
                // open; both bounds are inclusive (>= and <=), and the literals come from the
                // HoraMin/HoraMax helpers.
                if (filtro.FechaInicio.EsFechaValida())
                {
                    Sql += " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    Sql += " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }

                // A true Aux_bool keeps only rows where both parent serie and parent number are
                // null.
                if (filtro.Aux_bool.ToBool())
                {
                    Sql += " AND (Fk_serie_padre IS NULL AND Fk_numero_padre IS NULL)";
                }



                // Columns are mapped by name onto V_AlbLiqLinMin.
                List<V_AlbLiqLinMin> lista = db.ExecuteStoreQuery<V_AlbLiqLinMin>(Sql).ToList();
                obj.Serializa<List<V_AlbLiqLinMin>>(lista);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                (new Logger()).LogException(ex);
                obj.AddException(ex);
                var datos = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Mensaje = String.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + datos, new object[]
                {
                });
                obj.Estado = false;
            }
            return obj;
        }

        public ObjGlobal GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE(DTO_LinRendimientoIndustrial item)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE;
            try
            {
                // Article and lot go in as SQL parameters, with null sent as DBNull, while the
                // date is written into the text as a literal.
                var Sql = " SELECT * FROM [dbo].[fn_BuscaValoresCopageProdAceite] (@articulo, @lote, " + item.Fecha.DTSqlServer() + ")";
                var obje = db.ExecuteStoreQuery<DTO_LinRendimientoIndustrial>(Sql,
                    new SqlParameter("@articulo", (object)item.Articulo ?? DBNull.Value),
                    new SqlParameter("@lote", (object)item.Lote ?? DBNull.Value)).FirstOrDefault();

                // Only the first row of the function result is used; with no row nothing is
                // serialized and Estado is not set here, so it keeps the value ObjGlobal starts
                // with.
                if (obje != null)
                {
                    obj.Serializa<DTO_LinRendimientoIndustrial>(obje);
                    obj.Estado = true;
                }
            }
            catch (Exception ex)
            {
                (new Logger()).LogException(ex);
                obj.AddException(ex);
                var datos = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Mensaje = String.Format("Error al ejecutar GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE: " + datos, new object[]
                {
                });
                obj.Estado = false;
            }
            return obj;
        }

        public ObjGlobal GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL;
            try
            {
                // Because the WHERE tests S.Tipo_seccion, rows with no matching section are
                // dropped, so the left join keeps only sections of type 'AL'.
                var Sql = @"select * FROM V_AlbLiqLinMin 
LEFT OUTER JOIN Secciones S ON V_AlbLiqLinMin.Fk_seccion=S.codigo
WHERE S.Tipo_seccion='AL'";


                if (filtro.ListaSeries.Any())
                {
                    // GetAggregateListSql renders the series list into the text after IN.
                    Sql += " AND Serie IN " + filtro.ListaSeries.GetAggregateListSql(true);
                }

                if (filtro.Centro.HasValue)
                {
                    Sql += String.Format(" AND Fk_centro={0}", filtro.Centro);
                }


                if (filtro.FechaInicio.EsFechaValida())
                {
                    Sql += " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    Sql += " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }



                // The select returns columns from both the view and Secciones, and they are mapped
                // by name onto the DTO.
                List<DTO_LinRendimientoIndustrial> lista = db.ExecuteStoreQuery<DTO_LinRendimientoIndustrial>(Sql).ToList();

                obj.Serializa<List<DTO_LinRendimientoIndustrial>>(lista);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                (new Logger()).LogException(ex);
                obj.AddException(ex);
                var datos = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Mensaje = String.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + datos, new object[]
                {
                });
                obj.Estado = false;
            }
            return obj;
        }


        public ObjGlobal Recalculo_rendimientos_Get_Lista_V_AlbLiqLinMin_By_SerieNumeroPadre(SerieNumero serNum)
        {
            var obj = new ObjGlobal();
            // The parent serie goes in as a parameter while the parent number is written into the
            // text.
            string Sql = string.Format(@"select * from V_AlbLiqLinMin A WHERE Fk_serie_padre=@serie AND Fk_numero_padre={0}",
                serNum.Numero
            );
            // There is no try/catch here, so a failed query throws to the caller, and opEspecial
            // is never set.
            List<V_AlbLiqLinMin> lista = db.ExecuteStoreQuery<V_AlbLiqLinMin>(Sql, new SqlParameter("@serie", (object)serNum.Serie ?? DBNull.Value)).ToList();
            if (lista != null)
            {
                obj.Serializa<List<V_AlbLiqLinMin>>(lista);
                obj.Estado = true;
            }
            else
            {
                obj.Estado = false;
            }
            return obj;
        }

        /// <summary>
        /// Runs the recursive propagation; an exception from any depth reaches this catch.
        /// </summary>
        public ObjGlobal PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE(List<SerieNumero> listaMovsSalidas)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE;
            try
            {
                // This method opens no transaction, so commands that ran before a failure stay
                // applied as far as this code goes.
                RecursivaSalidasDeLotesPonderarRendimientos(listaMovsSalidas);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                (new Logger()).LogException(ex);
                obj.AddException(ex);
                var datos = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Mensaje = String.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + datos, new object[]
                {
                });
                obj.Estado = false;
            }
            return obj;
        }

        private static string TextoSql(string valor)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, for example
            // O'Neil becomes O''Neil; null stays null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Takes outgoing documents, updates yields for each, gathers the lots they brought in,
        /// then finds the later outgoing movements of those lots and calls itself with them. The
        /// recursion ends when no lot was gathered or no later outgoing movement is found.
        /// </summary>
        public void RecursivaSalidasDeLotesPonderarRendimientos(List<SerieNumero> listSalidas)
        {
            // Collects article, lot and entry date of the lots entering through the documents of
            // this call; it drives the next recursion level.
            List<LoteDTO> lotes = new List<LoteDTO>();
            string Sql = "";

            // Grouping by document type, serie and number handles a document once even if it is
            // listed several times. Ordering by serie then number fixes the processing order.
            var listSalidasGrupo = listSalidas.OrderBy(x => x.Serie).ThenBy(x => x.Numero).GroupBy(x => new { x.SerieTipoDoc, x.Serie, x.Numero });
            foreach (var itGrup in listSalidasGrupo)
            {
                // The query returns distinct article/lot/time of the incoming ('E') stock
                // movements of the current document. It only runs in the CP branch with the extra
                // series check, or in the TC branch.
                string SqlEnt = string.Format(@"select DISTINCT Articulo as Fk_articulo,Lote,Fecha_hora as Fecha from V_Movimientos_estoc M WHERE SerieTipoDoc = '{0}'  AND Serie_tipo_mov = '{1}' AND Num_movimiento ={2} AND E_S_N = 'E'",
                    TextoSql(itGrup.Key.SerieTipoDoc), TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);

                // CP documents are handled in three steps: output yields are refreshed from lots,
                // a weighted average is taken, and it is written to the inputs.
                if (itGrup.Key.SerieTipoDoc == "CP")
                {
                    //La última linea buscar las líneas de entrada y ponderar rendimiento
                    Series_copages serieCopg = db.Series_copages.Where(x => x.Serie == itGrup.Key.Serie).FirstOrDefault();
                    // With no series row, or with Tipo_proceso 1, the inputs are not queued, so
                    // the chain stops there, but the updates below still run.
                    if (serieCopg != null && serieCopg.Tipo_proceso != 1)
                    {
                        lotes.AddRange(db.ExecuteStoreQuery<LoteDTO>(SqlEnt).ToList());
                    }

                    //Propagar rendimientos a líneas de salida
                    Sql = string.Format(@"update CL
                                SET CL.Rendimiento=L.Rendimiento
                                FROM Copages_lineas CL
                                INNER JOIN Copages C ON Cl.Fk_cabecera=C.Id
                                INNER JOIN Lotes L ON CL.Fk_articulo=L.Fk_articulo AND CL.Lote=L.Lote
                                WHERE C.Fk_serie='{0}' AND C.Numero={1} AND CL.E_S='S'",
                        TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);
                    // Copies each lot's Rendimiento onto the copage output ('S') lines with the
                    // same article and lot. Outputs with no matching lot keep their value. This
                    // must run before the average below so the average uses the refreshed yields.
                    db.ExecuteStoreCommand(Sql);

                    // PONDERAR RENDIMIENTO EN COPAGE
                    Sql = string.Format(@"select CASE WHEN ISNULL(SUM(ISNULL(Cantidad,0)),0)<> 0 THEN ROUND(SUM(Cantidad* Rendimiento)/ (SUM(Cantidad)),2) ELSE 0 END as RendimientoMedio
                                FROM Copages C INNER JOIN Copages_lineas CL ON C.Id = CL.Fk_cabecera 
                                WHERE E_S = 'S' AND C.Fk_serie='{0}' AND C.Numero={1} 
                                group by Fk_serie,Numero", TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);
                    // The average is weighted by quantity and rounded to 2 decimals: lines of 100
                    // at 20 and 300 at 24 give (2000+7200)/400 = 23.00. A zero total gives 0, and
                    // no output lines give no row, hence null.
                    var rendMedio = db.ExecuteStoreQuery<decimal?>(Sql).FirstOrDefault();
                    if (rendMedio != null)
                    {
                        // Actualizar líneas de entrada en copage y lotes
                        Sql = string.Format(@"update CL
                            SET CL.Rendimiento={0}
                            FROM Copages_lineas CL
                            INNER JOIN Copages C ON Cl.Fk_cabecera=C.Id
                            WHERE C.Fk_serie='{1}' AND C.Numero={2}  AND CL.E_S='E'",
                            Funciones.DecimalSqlServer(rendMedio), TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);

                        // Every input ('E') line of the copage receives the same averaged yield.
                        db.ExecuteStoreCommand(Sql);
                        Sql = string.Format(@"update L
                        SET L.Rendimiento={0}
                        FROM Copages_lineas CL
                        INNER JOIN Copages C ON Cl.Fk_cabecera=C.Id
                        INNER JOIN Lotes L ON CL.Fk_articulo=L.Fk_articulo AND CL.Lote=L.Lote
                         WHERE C.Fk_serie='{1}' AND C.Numero={2}  AND CL.E_S='E'
                        ", Funciones.DecimalSqlServer(rendMedio), TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);
                        // The lots of those input lines also receive the average, so the next
                        // recursion level reads it from Lotes.
                        db.ExecuteStoreCommand(Sql);
                    }
                }
                else if (itGrup.Key.SerieTipoDoc == "TC")
                {
                    // Transfer documents always queue their incoming lots for the next level.
                    lotes.AddRange(db.ExecuteStoreQuery<LoteDTO>(SqlEnt).ToList());

                    //Propagar a Líneas de lineas de traspasos los lotes a lotes de entrada y actualizar el rendimiento.

                    Sql = string.Format(@"select TL.*  FROM Traspasos_lineas TL
                                LEFT OUTER JOIN Traspasos T ON T.Id=TL.Fk_traspaso
                                WHERE T.Fk_serie='{0}' AND T.Numero={1}", TextoSql(itGrup.Key.Serie), itGrup.Key.Numero);
                    // Rows of Traspasos_lineas for this transfer are mapped by column name.
                    List<Traspasos_lineas> lista = db.ExecuteStoreQuery<Traspasos_lineas>(Sql).ToList();

                    foreach (var itLinTrapaso in lista)
                    {
                        // Only lines that name a destination lot different from the source lot are
                        // copied; the other lines are skipped.
                        if (itLinTrapaso.Lote_destino.HasValue() && itLinTrapaso.Fk_lote != itLinTrapaso.Lote_destino)
                        {
                            // Both lots are looked up by article plus lot code, taking the first
                            // match.
                            Lote loteSalida = db.Lotes.Where(x => x.Fk_articulo == itLinTrapaso.Fk_articulo && x.Lote1 == itLinTrapaso.Fk_lote).FirstOrDefault();
                            Lote loteEntrada = db.Lotes.Where(x => x.Fk_articulo == itLinTrapaso.Fk_articulo && x.Lote1 == itLinTrapaso.Lote_destino).FirstOrDefault();

                            // Si no existe crearlo
                            if (loteSalida != null)
                            {
                                // Without a source lot nothing is copied or created. A missing
                                // destination lot is created from the source lot's attributes,
                                // with the lot date set to now.
                                if (loteEntrada == null)
                                {
                                    loteEntrada = new Lote();
                                    loteEntrada.Id = Guid.NewGuid();
                                    loteEntrada.Fk_articulo = itLinTrapaso.Fk_articulo;
                                    loteEntrada.Lote1 = itLinTrapaso.Lote_destino;
                                    loteEntrada.Lote_etiqueta = itLinTrapaso.Lote_etiqueta;
                                    loteEntrada.Añada = loteSalida.Añada;
                                    loteEntrada.Grado = loteSalida.Grado;
                                    loteEntrada.Grado_oficial = loteSalida.Grado_oficial;
                                    loteEntrada.Lote_granel = loteSalida.Lote_granel;
                                    loteEntrada.Fecha_lote = DateTime.Now;
                                    loteEntrada.Fecha_caducidad = loteSalida.Fecha_caducidad;
                                    loteEntrada.Fecha_consumo_preferente = loteSalida.Fecha_consumo_preferente;
                                    loteEntrada.Tipo_lote = loteSalida.Tipo_lote;
                                }
                                // The yield is copied from source to destination whether the
                                // destination lot is new or already existed.
                                loteEntrada.Rendimiento = loteSalida.Rendimiento;
                                // ApplyChanges registers the lot with the context as added or
                                // modified; nothing is written until SaveChanges.
                                db.Lotes.ApplyChanges(loteEntrada);
                            }
                        }
                        // SaveChanges runs once per transfer line, including skipped lines.
                        db.SaveChanges();
                    }
                }
            }

            // With no lots gathered, the recursion stops here.
            if (lotes.Any())
            {
                // Builds the search for outgoing ('S') movements, aliasing the columns so they map
                // onto SerieNumero for the recursive call.
                Sql = "select DISTINCT SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero   FROM V_Movimientos_estoc M  WHERE E_S_N='S' AND (";
                string SqlWhere = "";
                foreach (LoteDTO item in lotes)
                {
                    // " OR " goes between conditions but not before the first, so two lots give
                    // "(lot A ...) OR (lot B ...)".
                    if (!SqlWhere.IsNullOrEmptyOrWhiteSpace())
                    {
                        SqlWhere += " OR ";
                    }
                    // The time test is strict, so only movements after the lot's entry are
                    // followed.
                    SqlWhere += @" (Articulo='" + TextoSql(item.Fk_articulo) + "' AND Lote='" + TextoSql(item.Lote) + "' AND Fecha_hora>" + item.Fecha.ToDateTime().DTSqlServer() + ")";

                }
                Sql += SqlWhere;
                Sql += ")";



                // The distinct rows found become the next list of outgoing documents.
                List<SerieNumero> lista = db.ExecuteStoreQuery<SerieNumero>(Sql).ToList();
                if (lista.Any())
                {
                    RecursivaSalidasDeLotesPonderarRendimientos(lista);
                }

            }



        }

        /// <summary>
        /// Finds Alb_liq_lin ids shared by more than one row and gives one row per id a fresh Guid,
        /// moving its copage references along.
        /// </summary>
        public ObjGlobal UTIL_ARREGLAR_IDS_ALB_LIQ_LIN()
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {

                string SqlMod = @"select Id from Alb_liq_lin L where id<>'00000000-0000-0000-0000-000000000000' GROUP BY Id HAVING Count(numero)>1";
                List<Guid> listaProblema = db.ExecuteStoreQuery<Guid>(SqlMod).ToList();
                foreach (var item in listaProblema)
                {
                    // Only the first row with that id in serie "RE22" is changed; with no such row
                    // the id is left shared. An id shared by three rows still has two after one
                    // pass.
                    Alb_liq_lin albliq = db.Alb_liq_lin.Where(x => x.Id == item && x.Serie == "RE22").FirstOrDefault();
                    if (albliq != null)
                    {
                        Guid nuevoGuid = Guid.NewGuid();
                        // The row is targeted by serie, number and line, because the id alone
                        // would match every row that shares it.
                        SqlMod = string.Format(@"update alb_liq_lin set Id='{0}' WHERE Serie=@serie AND Numero={1} AND Linea={2}", nuevoGuid, albliq.Numero, albliq.Linea);
                        db.ExecuteStoreCommand(SqlMod, new SqlParameter("@serie", (object)albliq.Serie ?? DBNull.Value));
                        // albliq.Id still holds the old id in memory, so copage lines pointing at
                        // it with the same article and lot are moved to the new one. Copage lines
                        // of other rows with that id keep it.
                        SqlMod = string.Format(@"update Copages_lineas set Fk_alb_liq_lin='{0}' WHERE Fk_alb_liq_lin='{1}' AND Fk_articulo=@articulo AND Lote=@lote", nuevoGuid, albliq.Id);
                        db.ExecuteStoreCommand(SqlMod,
                            new SqlParameter("@articulo", (object)albliq.Articulo ?? DBNull.Value),
                            new SqlParameter("@lote", (object)albliq.Lote ?? DBNull.Value));
                    }

                }

                obj.Estado = true;



            }
            catch (Exception ex)
            {

                // Unlike the envelope methods above, this error path does not call Logger; message
                // and inner message are joined with "\r".
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;
        }

        public ObjGlobal UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO()
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {

                // Lists adjustment ('AI') movement documents that have at least one line numbered
                // 0.
                string SqlMod = @"select DISTINCT SerieTipoDoc, Tipo_movimiento as Serie,Movimiento as Numero from movimientos where SerieTipoDoc='AI' and Linea=0";
                List<SerieNumero> listaProblema = db.ExecuteStoreQuery<SerieNumero>(SqlMod).ToList();
                foreach (var item in listaProblema)
                {
                    // Every movement id of the document is fetched, not only the zero ones, so the
                    // whole document is renumbered.
                    List<Guid> listaGuid = db.ExecuteStoreQuery<Guid>(@"SELECT Id FROM Movimientos where SerieTipoDoc='AI' AND Tipo_movimiento=@serie AND Movimiento=" + item.Numero,
                        new SqlParameter("@serie", (object)item.Serie ?? DBNull.Value)).ToList();

                    // Lines are numbered 1..n in the order the query returns them; three rows
                    // become 1, 2 and 3.
                    int i = 0;
                    foreach (var itemGuid in listaGuid)
                    {
                        i++;
                        // Each update is a separate command with no transaction, so a failure
                        // partway leaves part of a document renumbered.
                        db.ExecuteStoreCommand(string.Format("UPDATE Movimientos SET Linea={0} WHERE Id='{1}'", i, itemGuid));
                    }
                }
                obj.Estado = true;



            }
            catch (Exception ex)
            {

                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;
        }


        public ObjGlobal Get_V_CopagesParaSeleccionMarcaje(int centro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // Keeps copages of the given centre with Estado other than 2 and Tipo_proceso 6,
                // both written into the text.
                List<V_Copages> lista = db.ExecuteStoreQuery<V_Copages>(string.Format(@"select * from V_Copages WHERE Fk_centro = {0} and Estado<>2 AND Tipo_proceso = {1}", centro, (Byte)6)).ToList();
                obj.Serializa<List<V_Copages>>(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                // On error an empty list is still serialized, so the caller can deserialize a list
                // in both cases.
                obj.Serializa<List<V_Copages>>(new List<V_Copages>());
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }


        public ObjGlobal COPAGE_MARCAJES_BORRAR_LINEA_COPAGE(Guid id)
        {
            // Both deletes run inside one TransactionScope and commit only when Complete is
            // called.
            using (TransactionScope tran = new TransactionScope())
            {
                ObjGlobal obj = new ObjGlobal();
                obj.opEspecial = OperacionEspecial.COPAGE_MARCAJES_BORRAR_LINEA_COPAGE;
                try
                {
                    // The line is read first so its Fk_movimiento is known before the row is gone.
                    Copages_lineas linea = db.Copages_lineas.Where(x => x.Id == id).FirstOrDefault();
                    // A missing id deletes nothing and still reports Estado true.
                    if (linea != null)
                    {
                        // The line, which holds the movement reference, is deleted before the
                        // movement it points to.
                        db.ExecuteStoreCommand(string.Format(@"DELETE FROM Copages_lineas WHERE Id='{0}'", linea.Id));
                        if (linea.Fk_movimiento != null)
                        {
                            db.ExecuteStoreCommand(string.Format(@"DELETE FROM Movimientos WHERE Id='{0}'", linea.Fk_movimiento));
                        }
                    }

                    tran.Complete();
                    obj.Estado = true;
                    return obj;
                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls back any delete already done.
                    tran.Dispose();
                    obj.Estado = false;
                    obj.Mensaje = "Error borrar linea de copage: " + ex.Message;
                    obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    obj.AddException(ex);
                    return obj;
                }
            }
        }

        public ObjGlobal Get_V_AlbaranesParaSeleccionMarcaje(int centro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // The window starts four days before today at the start of the day, so today 10th
                // gives dates from the 6th, with no upper bound.
                var Sql = string.Format(@"select * from V_AlbLiqLinParametrosFijosSociosColumnas WHERE Fk_centro = {0} and Estado<>2 and Fecha >= {1}", centro, DateTime.Today.AddDays(-4).DTSqlServerHoraMin());
                List<V_AlbLiqLinParametrosFijosSociosColumnas> lista = db.ExecuteStoreQuery<V_AlbLiqLinParametrosFijosSociosColumnas>(Sql).ToList();
                obj.Serializa<List<V_AlbLiqLinParametrosFijosSociosColumnas>>(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Serializa<List<V_AlbLiqLinParametrosFijosSociosColumnas>>(new List<V_AlbLiqLinParametrosFijosSociosColumnas>());
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        public ObjGlobal Get_V_AlbaranesParaSeleccionMarcajePistola(int? centro,string serie, long? numero )
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // All three filters are SQL parameters; a null argument becomes DBNull and "=
                // NULL" matches no row, giving an empty list.
                var Sql = @"select * from V_AlbLiqLinParametrosFijosSociosColumnas WHERE Fk_centro = @centro and Serie = @serie and Numero = @numero and Estado<>2";
                List<V_AlbLiqLinParametrosFijosSociosColumnas> lista = db.ExecuteStoreQuery<V_AlbLiqLinParametrosFijosSociosColumnas>(Sql,
                    new SqlParameter("@centro", (object)centro ?? DBNull.Value),
                    new SqlParameter("@serie", (object)serie ?? DBNull.Value),
                    new SqlParameter("@numero", (object)numero ?? DBNull.Value)).ToList();
                obj.Serializa<List<V_AlbLiqLinParametrosFijosSociosColumnas>>(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                // On error an empty list is serialized so the caller always gets a list back.
                obj.Serializa<List<V_AlbLiqLinParametrosFijosSociosColumnas>>(new List<V_AlbLiqLinParametrosFijosSociosColumnas>());
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

    }
}
