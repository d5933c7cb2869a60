/*
 * Two kinds of work share the `db` context here. `ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS`
 * runs inside one transaction and does one of two things to an `Alb_liq` delivery note: it splits
 * the note's first line into several lines, or it rewrites line prices. The split scales every
 * quantity by each destination's share, creates any lots that are missing and marks the note as
 * distributed. The other methods are read-only lookups that run LINQ or raw SQL through
 * `ExecuteStoreQuery`. Every method reports through an `ObjGlobal`: `Estado` signals success and
 * the result travels in its serialized payload.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Chooses its mode from `obj.string1` and reads its data from the list serialized in
        /// `obj`. The return value reports success or the error text, and it never throws.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS(ObjGlobal obj)
        {
            // The ambient transaction covers the entity saves and the raw `UPDATE` alike, so they
            // commit together. `Complete` is reached only on success. Any exception leaves the
            // scope uncompleted, so disposing it rolls everything back.
            using (TransactionScope t = new TransactionScope())
            {
                var objGlobal = new ObjGlobal();
                try
                {
                    // The first element supplies the note's `Serie` and `Numero` for both modes.
                    // An empty list makes `First` throw, and that failure is reported through the
                    // catch block.
                    var lista = obj.DeSerializa<List<DTO_Repartir_albaran>>();
                    var serie = lista.First().Serie;
                    var numero = lista.First().Numero;

                    // The mode travels as text and is converted to a byte before the cast. If the
                    // value matches neither branch below, nothing is changed.
                    var tipoReparto = (TipoRepartoCantidadesEnum)obj.string1.ToByte();

                    if (tipoReparto == TipoRepartoCantidadesEnum.RepartirCantidades)
                    {
                        // The child collections are loaded eagerly because the line is cloned
                        // together with its participation and parameter rows. Without them, the
                        // new lines would carry no children.
                        var albaran = db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_part").Include("Alb_liq_lin.Alb_liq_lin_param").FirstOrDefault(x => (x.Serie == serie && x.Numero == numero));
                        if (albaran == null)
                        {
                            throw new Exception(string.Format("No se ha encontrado el albarán {0}-{1}", lista.First().Serie, lista.First().Numero));
                        }
                        //obtenemos la linea del albaran a repartir
                        var lineaARepartir = Funciones.Clone(albaran.Alb_liq_lin.First());

                        //borramos la línea que hemos reclonado
                        albaran.Alb_liq_lin[0].MarkAsDeleted();

                        //cargamos los datos del destino repartir
                        short lineanum = 0;
                        // Tracks lots created during this loop. `db.Lotes.Any` does not see
                        // unsaved lots, so without this list two destinations with the same
                        // article and lot would each create a lot.
                        var lotesNuevos = new List<Lote>();
                        // Destinations with a zero or negative quantity are skipped, and the new
                        // lines are renumbered from 1 in list order.
                        foreach (var destino in lista.Where(x => x.Cantidad > 0))
                        {
                            lineanum++;

                            // The fraction of the original gross quantity that goes to this
                            // destination. For example, 300 out of 1000 gives 0.3.
                            var porcentaje = destino.Cantidad / lineaARepartir.Cantidad_bruta;

                            // Each new line is cloned from the untouched `lineaARepartir`, not
                            // from the previous split. That way every fraction applies to the
                            // original values.
                            var nuevaLinea = Funciones.Clone(lineaARepartir);
                            nuevaLinea.MarkAsAdded();
                            nuevaLinea.Linea = lineanum;
                            // The new `Id` keeps the added line from colliding with the deleted
                            // line it was cloned from.
                            nuevaLinea.Id = Guid.NewGuid();

                            //actualizamos los valores    
                            nuevaLinea.Cantidad_bruta = destino.Cantidad;
                            // The line's observations are filled with the destination's article
                            // description.
                            nuevaLinea.Observaciones = destino.Desc_articulo;

                            //Cambio de artículo
                            if (destino.Articulo_cambio != null)
                            {
                                nuevaLinea.Articulo = destino.Articulo_cambio;
                                // `First` throws when the code is not in `Articulos`, which aborts
                                // the whole split.
                                nuevaLinea.Articulo_descripcion = db.Articulos.First(x => x.Codigo == nuevaLinea.Articulo).Descripcion;
                            }

                            // Records the article of the line being split on every resulting line,
                            // including lines whose article was changed.
                            nuevaLinea.Fk_articulo_repartir = lineaARepartir.Articulo;

                            // Each quantity is scaled and rounded to 2 decimals on its own. With
                            // net 950 and fraction 0.3, the new net is 285. Because every part is
                            // rounded separately, the parts may not add back exactly to the
                            // original.
                            nuevaLinea.Cantidad_bruta_original = (nuevaLinea.Cantidad_bruta_original * porcentaje).Round(2);
                            nuevaLinea.Cantidad_neta = (nuevaLinea.Cantidad_neta * porcentaje).Round(2);
                            nuevaLinea.Cantidad_neta_original = (nuevaLinea.Cantidad_neta_original * porcentaje).Round(2);
                            nuevaLinea.Cantidad_tara = (nuevaLinea.Cantidad_tara * porcentaje).Round(2);
                            decimal? cant_fincaX;
                            // A plot quantity that scales to zero is stored as null rather than 0.
                            // The same reused variable handles each of the four plots in turn.
                            cant_fincaX = (nuevaLinea.Cantidad_finca_1 * porcentaje).Round(2);
                            nuevaLinea.Cantidad_finca_1 = cant_fincaX == 0 ? null : cant_fincaX;
                            cant_fincaX = (nuevaLinea.Cantidad_finca_2 * porcentaje).Round(2);
                            nuevaLinea.Cantidad_finca_2 = cant_fincaX == 0 ? null : cant_fincaX;
                            cant_fincaX = (nuevaLinea.Cantidad_finca_3 * porcentaje).Round(2);
                            nuevaLinea.Cantidad_finca_3 = cant_fincaX == 0 ? null : cant_fincaX;
                            cant_fincaX = (nuevaLinea.Cantidad_finca_4 * porcentaje).Round(2);
                            nuevaLinea.Cantidad_finca_4 = cant_fincaX == 0 ? null : cant_fincaX;

                            // Price and `Km0` come straight from the destination and are not
                            // scaled.
                            nuevaLinea.Precio = destino.Precio;
                            nuevaLinea.Km0 = destino.Km0;

                            // Participation rows copied with the clone are re-added under the new
                            // line number. Their quantities are scaled by the same fraction as the
                            // line.
                            foreach (var linpar in nuevaLinea.Alb_liq_lin_part)
                            {
                                linpar.MarkAsAdded();
                                linpar.Linea = lineanum;

                                linpar.Cantidad_bruta = (linpar.Cantidad_bruta * porcentaje).Round(2);
                                linpar.Cantidad_neta = (linpar.Cantidad_neta * porcentaje).Round(2);
                                linpar.Cantidad_bruta_corregida = (linpar.Cantidad_bruta_corregida * porcentaje).Round(2);
                                linpar.Cantidad_neta_corregida = (linpar.Cantidad_neta_corregida * porcentaje).Round(2);
                            }

                            // Parameter rows are copied unchanged and are only re-keyed to the new
                            // line number.
                            foreach (var linpar in nuevaLinea.Alb_liq_lin_param)
                            {
                                linpar.MarkAsAdded();
                                linpar.Linea = lineanum;
                            }

                            albaran.Alb_liq_lin.Add(nuevaLinea);

                            //Añadir el lote si no existe
                            if (!db.Lotes.Any(x => x.Fk_articulo == nuevaLinea.Articulo && x.Lote1 == nuevaLinea.Lote)
                                && !lotesNuevos.Any(x => x.Fk_articulo == nuevaLinea.Articulo && x.Lote1 == nuevaLinea.Lote))
                            {
                                // The new lot takes the note's date. `Grado` comes from the
                                // parameter row whose `Parametro` equals the fixed `Grado`
                                // identifier, and it is null when there is no such row.
                                var lote = new Lote()
                                {
                                    Id = Guid.NewGuid(),
                                    Fecha_lote = albaran.Fecha,
                                    Fk_articulo = nuevaLinea.Articulo,
                                    Lote1 = nuevaLinea.Lote,
                                    Grado = nuevaLinea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == Convert.ToInt16(BelteFen.ParametrosAnalisisFijos.Grado))?.Valor.ToDecimalNullable(),
                                    Km0 = nuevaLinea.Km0,
                                    Tipo_lote = (byte)Globales.TipoLoteEnum.Coop
                                };
                                db.Lotes.ApplyChanges(lote);
                                lotesNuevos.Add(lote);
                            }
                        }

                        // Applies the whole graph in one call: the deleted first line and every
                        // added line with its children.
                        db.Alb_liq.ApplyChanges(albaran);

                        var cadena = "UPDATE Alb_liq SET Repartido=1 WHERE Serie={0} AND Numero={1}";
                        // The flag is written by a store command that runs straight away, before
                        // `SaveChanges`. Serie and Numero are passed as command parameters, and
                        // the transaction scope keeps this write atomic with the entity changes.
                        db.ExecuteStoreCommand(cadena, albaran.Serie, albaran.Numero);
                        db.SaveChanges();
                    }


                    // Price-only mode: it loads just the lines and changes no quantities.
                    if (tipoReparto == TipoRepartoCantidadesEnum.ModificarPrecios)
                    {
                        var albaran = db.Alb_liq.Include("Alb_liq_lin").FirstOrDefault(x => (x.Serie == serie && x.Numero == numero));
                        if (albaran == null)
                        {
                            throw new Exception(string.Format("No se ha encontrado el albarán {0}-{1}", lista.First().Serie, lista.First().Numero));
                        }

                        //Comprobamos si existen preliquidaciones añadidas o existentes.
                        if (AlbaranCosechaYaLiquidado(serie, numero))
                        {
                            //Comprobar si se puede modificar un albaran que ya esta liquidado
                            if (!(db.Parametros.FirstOrDefault().Modif_alb_cosecha_con_liqs ?? false))
                            {
                                // Only a note that is already liquidated is checked. The change is
                                // then refused unless the first `Parametros` row allows it, and a
                                // null setting counts as not allowed.
                                throw new Exception(string.Format("No se puede modificar un albaran de cosecha que ya está liquidado ({0} - {1}).", serie, numero));
                            }
                        }


                        // Each line is matched to a list entry by `Serie`, `Numero` and `Linea`.
                        // Lines without a matching entry keep their current price.
                        foreach (var lin in albaran.Alb_liq_lin)
                        {
                            var bd = lista.FirstOrDefault(x => (x.Serie == lin.Serie && x.Numero == lin.Numero && x.Linea == lin.Linea));
                            if (bd != null)
                            {
                                lin.Precio = bd.Precio;
                            }
                        }

                        db.Alb_liq.ApplyChanges(albaran);
                        db.SaveChanges();
                    }
                    // Also reached when the mode matches neither branch; in that case nothing was
                    // changed.
                    objGlobal.Estado = true;

                    t.Complete();
                    return objGlobal;
                }
                catch (Exception ex)
                {
                    // Replaces the payload with `false` and builds the message from the exception,
                    // adding the inner exception's message after a carriage return when there is
                    // one.
                    objGlobal.Serializa(false);
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = ex.Message;
                    objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? (string.Concat("\r", ex.InnerException.Message)) : (string.Empty);
                    objGlobal.AddException(ex);
                }
                // Returning without `Complete` lets the `using` dispose the scope, which rolls
                // back any changes made before the failure.
                return objGlobal;
            }
        }

        /// <summary>
        /// Compares, per person and article grouping, the gross quantity delivered on `Alb_liq`
        /// notes with the quantity on purchase contracts, for one section and campaign.
        /// </summary>
        public ObjGlobal DISPOSICIONES_GET_ESTADOS_CONTRATOS_COMPRA_ALBARANES_LIQ_PERSONA_ART_AGRUPACION_SECCION_CAMPAÑA(CosechasCondicion cond)
        {
            ObjGlobal objGlobal = new ObjGlobal { Estado = false };

            try
            {
                // `String.Format` turns the doubled braces into `{0}` and `{1}`, which
                // `ExecuteStoreQuery` then fills as parameters for section and campaign. Slots
                // `{0}` to `{3}` receive date filters written inline, and an invalid date drops
                // its clause. Notes filter on `Fecha`, contracts on `Fecha_hora`. The left join
                // keeps persons who have notes but no contracts, with a null `Cantidad_contratos`,
                // while persons with contracts only do not appear. Rows with a null article
                // grouping never match the join.
                string query = String.Format(@"SELECT ALB.* ,CON.Cantidad_contratos
                                    FROM
                                    (
                                    select 
                                    Fk_seccion,Fk_campaña,P.Persona as Fk_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion as Desc_art_agrup
                                    ,SUM(L.Cantidad_bruta) as Cantidad_albaranes,MIN(C.Fk_centro) as Fk_centro_para_contrato
                                    from Alb_liq C
                                    INNER JOIN Alb_liq_lin L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                    INNER JOIN Alb_liq_lin_part P ON L.Serie=P.Serie AND L.Numero=P.Numero AND L.Linea=P.Linea
                                    LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                                    LEFT OUTER JOIN Articulos A_AGRUP ON A.Fk_articulo_agrupacion=A_AGRUP.Codigo
                                    WHERE Fk_seccion={{0}} AND Fk_campaña={{1}} 
                                    {0}
                                    {1}
                                    group by Fk_seccion,Fk_campaña,P.Persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion
                                    ) ALB
                                    LEFT OUTER JOIN
                                    (select 
                                    Fk_seccion,Fk_campanya as Fk_campaña,Codigo_persona as Fk_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion as Desc_art_agrup
                                    ,SUM(L.Cantidad) as Cantidad_contratos
                                    from Contratos_compra C 
                                    INNER JOIN Contratos_compra_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                    LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                    LEFT OUTER JOIN Articulos A_AGRUP ON A.Fk_articulo_agrupacion=A_AGRUP.Codigo
                                    WHERE Fk_seccion={{0}} AND Fk_campanya={{1}} 
                                    {2}
                                    {3}
                                    group by Fk_seccion,Fk_campanya,Codigo_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion
                                    ) CON ON ALB.Fk_seccion=CON.Fk_seccion AND ALB.Fk_campaña=CON.Fk_campaña AND ALB.Fk_persona=CON.Fk_persona AND ALB.Fk_articulo_agrupacion=CON.Fk_articulo_agrupacion
                                    ",
                                        cond.FechaInicio.EsFechaValida() ? " AND Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "",
                                        cond.FechaFin.EsFechaValida() ? " AND Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() : "",
                                        cond.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "",
                                        cond.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax() : ""
                                        );

                if (query.HasValue())
                {
                    // Section and campaign are passed as store parameters, in the order the
                    // placeholders expect.
                    var lista = db.ExecuteStoreQuery<DTO_Contratos_cosechas_pedientes>(query, cond.seccion, cond.campaña).ToList();
                    if (lista != null)
                    {
                        objGlobal.Serializa(lista);
                        objGlobal.Estado = true;
                    }
                    else
                    {
                        objGlobal.Estado = false;
                    }
                }
                else
                {
                    objGlobal.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                var errorText = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return objGlobal;
        }

        /// <summary>
        /// Returns the distinct article codes on the lines of one document. Only document type "AC"
        /// is handled, read from `Alb_compra_lineas`. Any other type builds no query and returns
        /// `Estado` false.
        /// </summary>
        public ObjGlobal DOCUMENTO_GET_LISTA_ARTICULOS(SerieNumero serNum)
        {
            ObjGlobal objGlobal = new ObjGlobal { Estado = false };

            try
            {
                string query = "";
                if (serNum.SerieTipoDoc == "AC")
                {
                    query = "select DISTINCT Fk_articulo FROM Alb_compra_lineas WHERE Serie={0} AND Numero={1}";
                }

                if (query.HasValue())
                {
                    var lista = db.ExecuteStoreQuery<string>(query, serNum.Serie, serNum.Numero).ToList();
                    if (lista != null)
                    {
                        objGlobal.Serializa(lista);
                        objGlobal.Estado = true;
                    }
                    else
                    {
                        objGlobal.Estado = false;
                    }
                }
                else
                {
                    objGlobal.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                var errorText = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return objGlobal;
        }

        /// <summary>
        /// Returns the visitor's visit with the latest `Fecha_entrada`. When there is no visit,
        /// `Estado` is still true but no payload is set, so callers must check the payload as well
        /// as the flag.
        /// </summary>
        public ObjGlobal VISITA_GET_ULTIMA_VISITA_BY_ID_VISITANTE(Guid idVisitante)
        {
            ObjGlobal objGlobal = new ObjGlobal { Estado = false };

            try
            {
                // Ties on `Fecha_entrada` are not broken by any further ordering.
                var visita = db.Visitas.Where(x => x.Fk_visitante == idVisitante).OrderByDescending(x => x.Fecha_entrada).FirstOrDefault();
                if (visita != null)
                {
                    objGlobal.Serializa(visita);
                }

                objGlobal.Estado = true;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                var errorText = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return objGlobal;
        }

        /// <summary>
        /// Builds a one-row summary of a document from the movements view: its date, who it belongs
        /// to, and total entry and exit quantities in units and in kilograms. For type "AV" it also
        /// adds a breakdown by article and lot.
        /// </summary>
        public ObjGlobal DOCUMENTO_GET_DATOS_BY_SERIETIPODOC_SERIE_NUMERO(SerieNumero serNum)
        {
            ObjGlobal objGlobal = new ObjGlobal { Estado = false };

            try
            {
                Dto_documento_info info = null;

                string queryWhere = "";
                // For types "CP" and "OP", movements of articles whose `Tipo_seccion` is 'SU' are
                // excluded. Because the filter is on the left-joined article, movements with no
                // matching article are excluded too.
                if (serNum.SerieTipoDoc == "CP" || serNum.SerieTipoDoc == "OP")
                {
                    queryWhere = " AND A.Tipo_seccion<>'SU'";
                }

                // Exit quantities are negated before summing. Kilograms are computed per movement
                // as quantity times `Peso_neto`, rounded to 2 decimals, and only when `Peso_neto`
                // is known and the section type is not 'SU'. For example, 10 units at 1.25 give
                // 12.5 kg. The earliest movement time becomes the document date.
                string query = string.Format(@"select 
                            M.SerieTipoDoc 
                            ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                            ,M.Serie_tipo_mov as Serie
                            ,M.Num_movimiento as Numero
                            ,M.Codigo_persona as Persona
                            ,P.NombreCompleto
                            ,MIN(M.Fecha_hora) as Fecha
                            ,SUM(CASE WHEN M.E_S_N='E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                            ,SUM(CASE WHEN M.E_S_N='S' THEN -M.cantidad ELSE 0 END) as Cantidad_salida
                            ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='E' THEN ROUND((M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0  END) as Cantidad_entrada_kg
                            ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='S' THEN ROUND((-M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0  END) as Cantidad_salida_kg
                            from V_Movimientos  M
                            LEFT OUTER JOIN  Articulos A ON M.Articulo=A.Codigo
                            LEFT OUTER JOIN  V_PersonasSoloNombre P ON M.Codigo_persona=P.Codigo
                            WHERE M.SerieTipoDoc={{0}} AND M.Serie_tipo_mov={{1}} AND M.Num_movimiento={{2}}
                            {0}
                            GROUP BY M.SerieTipoDoc 
                            ,M.SerieTipoDocDesc
                            ,M.Serie_tipo_mov 
                            ,M.Num_movimiento 
                            ,M.Codigo_persona
                            ,P.NombreCompleto

                            ", queryWhere);

                // Grouping by person can produce several rows; only the first is used as the
                // document summary.
                info = db.ExecuteStoreQuery<Dto_documento_info>(query, serNum.SerieTipoDoc, serNum.Serie, serNum.Numero).FirstOrDefault();
                if (info != null)
                {
                    // The summary goes into the main payload. For "AV" documents, the per-article
                    // and per-lot rows are added separately as the auxiliary payload.
                    objGlobal.Serializa(info);

                    //Añade las líneas de los vales.
                    if (info.SerieTipoDoc == "AV")
                    {
                        //Añadimos las líneas del pedido a auxiliar.
                        string queryL = string.Format(@"select
                            M.SerieTipoDoc
                            ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                            ,M.Serie_tipo_mov as Serie
                            ,M.Num_movimiento as Numero
                            ,M.Codigo_persona as Persona
                            ,P.NombreCompleto
							,M.Articulo
							,M.Articulo_descripcion as NombreArticulo
							,M.Lote
                            ,MIN(M.Fecha_hora) as Fecha
                            ,SUM(CASE WHEN M.E_S_N = 'E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                            ,SUM(CASE WHEN M.E_S_N = 'S' THEN - M.cantidad ELSE 0 END) as Cantidad_salida
                            ,SUM(CASE WHEN(A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N = 'E' THEN ROUND((M.Cantidad * A.Peso_neto), 2) ELSE 0 END ELSE 0  END) as Cantidad_entrada_kg
                            ,SUM(CASE WHEN(A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N = 'S' THEN ROUND((-M.Cantidad * A.Peso_neto), 2) ELSE 0 END ELSE 0  END) as Cantidad_salida_kg
                            from V_Movimientos M
                            LEFT OUTER JOIN  Articulos A ON M.Articulo = A.Codigo
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON M.Codigo_persona = P.Codigo
                            WHERE M.SerieTipoDoc={{0}} AND M.Serie_tipo_mov={{1}} AND M.Num_movimiento={{2}}
                            {0}
                            GROUP BY M.SerieTipoDoc
                            ,M.SerieTipoDocDesc
                            ,M.Serie_tipo_mov
                            ,M.Num_movimiento
                            ,M.Codigo_persona
                            ,P.NombreCompleto
							,M.Articulo
							,M.Articulo_descripcion
							,M.Lote", queryWhere);


                        // Same aggregation and filters as the summary, but also grouped by
                        // article, article description and lot, so each row is one article and lot
                        // of the document.
                        var listaAux = db.ExecuteStoreQuery<Dto_documento_info>(queryL, serNum.SerieTipoDoc, serNum.Serie, serNum.Numero).ToList();
                        if (listaAux != null && listaAux.Any())
                        {
                            // The auxiliary payload is set only when at least one row was found.
                            objGlobal.SerializaAux(listaAux);
                        }

                    }

                    // Success depends only on the summary row having been found, not on whether
                    // the line breakdown returned anything.
                    objGlobal.Estado = true;
                }
                else
                {
                    objGlobal.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                var errorText = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return objGlobal;
        }

    }
}
