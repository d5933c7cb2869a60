/*
 * Holds four data operations that each report their outcome in an ObjGlobal envelope through
 * Estado, Mensaje and a serialized payload. Callers read errors from that envelope instead of
 * catching exceptions. The operations are a batched lookup of expiry and best-before dates for
 * article/lot pairs, a lookup of a campaign price header with its lines, a rebuild of liquidation
 * due dates within a date range, and creation of a harvest delivery note mirroring an existing
 * one. The first operation opens and disposes its own Entities context from the connection string.
 * The other three share this.db, so what they save goes through the context the class holds. The
 * file also declares plain property-holder classes used by this partial class.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
namespace CalreNix
{
    public partial class DataManager
    {
		#region Funciones
        /// <summary>
        /// Builds one text key per distinct Articulo/Lote pair and matches it against the same
        /// concatenation in Lotes. The query runs in blocks, so a list of any length stays under
        /// SQL Server's limit of 2100 parameters per command. Rows from every block are gathered
        /// and serialized together. An empty list returns Estado false with a message. A null list
        /// makes Any throw, and the catch turns that into an error result.
        /// </summary>
        public Globales.ObjGlobal GET_LISTA_FECHAS_CADUCIDAD_PREFERENTE(List<ArticuloLoteCantidadDTO> listArticuloLote)
        {
            ObjGlobal result = new ObjGlobal();
            // Tags the result with the operation it answers, so the receiver can tell which call
            // produced the envelope.
            result.opEspecial = OperacionEspecial.GET_LISTA_FECHAS_CADUCIDAD_PREFERENTE;
            // Declared outside the try so the catch can still serialize whatever rows earlier
            // blocks had already returned.
            List<ArticuloLoteCantidadDTO> listResult = new List<ArticuloLoteCantidadDTO>();


            try
            {
                using (Entities db = new Entities(this.Variables.CadenaConexio))
                {
                    if (listArticuloLote.Any())
                    {

                        // The key format must match the SQL expression Fk_articulo + '-' + Lote
                        // exactly, or no row will match. Distinct keeps repeated pairs from using
                        // up parameters.
                        List<string> claves = listArticuloLote.Select(x => x.Articulo + "-" + x.Lote).Distinct().ToList();
                        const int tamañoBloque = 2000;

                        // With 4500 distinct keys, inicio takes the values 0, 2000 and 4000,
                        // giving blocks of 2000, 2000 and 500 keys in three queries.
                        for (int inicio = 0; inicio < claves.Count; inicio += tamañoBloque)
                        {
                            List<string> bloque = claves.Skip(inicio).Take(tamañoBloque).ToList();

                            // Emits one placeholder per key in the block; for a block of three the
                            // clause is IN ({0},{1},{2}). ExecuteStoreQuery binds these to the key
                            // values as parameters rather than pasting the text in. The column
                            // aliases match the DTO property names so rows map by name.
                            string sqlw = "select lotes.Fk_articulo as Articulo,lotes.Lote,Fecha_caducidad,Fecha_consumo_preferente FROM Lotes " +
                                "WHERE Fk_articulo + '-' + Lote " +
                                "IN (" + string.Join(",", bloque.Select((c, i) => "{" + i + "}")) + ")";

                            // Cast to object is needed because ExecuteStoreQuery takes its
                            // parameters as an object array.
                            listResult.AddRange(db.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(sqlw, bloque.Cast<object>().ToArray()));
                        }
                        // Serialization happens once, after all blocks, so the payload holds the
                        // combined rows of every query.
                        result.Serializa(listResult);
                        result.Estado = true;
                        return result;
                    }

                    result.Estado = false;
                    result.Mensaje = "No hay lista de articulos a comprobar";
                    return result;

                }
      }
            catch(Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return only when one
                // exists; otherwise nothing is added.
                result.Mensaje += ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                // Still serializes the rows collected before the failure, so the caller can
                // receive a partial list together with Estado false.
                result.Serializa(listResult);
                return result;
            }
        }

        /// <summary>
        /// Reads a Precios_campañas header from the request and looks up the stored record whose
        /// section, campaign, Tipo_liq and person price template code all equal the request's. The
        /// matching record is returned with its lines. When nothing matches, Estado is false and no
        /// payload is set.
        /// </summary>
        public Globales.ObjGlobal PRECIOS_CAMPAÑAS_GET_BY_CABECERA(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal response = new Globales.ObjGlobal();
            response.opEspecial = Globales.OperacionEspecial.PRECIOS_CAMPAÑAS_GET_BY_CABECERA;
            // Runs before the try, so an exception thrown while deserializing is not turned into
            // an error response.
            Precios_campañas cabecera = obj.DeSerializa<Precios_campañas>();

            try
            {
               // Include loads the Precios_campañas_lineas in the same query, so the serialized
               // result carries its lines. If several records match, the first one is taken.
               Precios_campañas resultado = this.db.Precios_campañas.Include("Precios_campañas_lineas").Where(x => x.Fk_seccion == cabecera.Fk_seccion &&
                            x.Fk_campaña == cabecera.Fk_campaña &&
                            x.Tipo_liq == cabecera.Tipo_liq &&
                            x.Codigo_plantilla_precios_persona == cabecera.Codigo_plantilla_precios_persona).FirstOrDefault();
         
                if (resultado != null)
                {
                    response.Serializa(resultado);
                    response.Estado = true;

                }
                else
                {
                    response.Mensaje = "Ho hay ninguna plantilla de precios para los datos seleccionados";
                    response.Estado = false;
                }
     
        
                return response;
      }
            catch(Exception ex)
            {
                response.Estado = false;
                response.Mensaje = ex.Message;
                response.Mensaje += ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                response.AddException(ex);
                return response;
            }
        }
        /// <summary>
        /// Selects the Serie and Numero of liquidations, optionally limited by FechaInicio and
        /// FechaFin. For each one it deletes the LIQ due dates, rebuilds them on the loaded
        /// liquidation and saves. A liquidation is skipped when any of its due dates is collected
        /// or closed. When cond.AuxBool is true, one that already has any due date is also skipped.
        /// </summary>
        public Globales.ObjGlobal RegeneraVencimientosLiquidacionesNUEVO(BelteFen.Condicion cond)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.opEspecial = Globales.OperacionEspecial.UTILIDAD_REGENERA_VENC_LIQUIDACIONES;

            try
            {
                string sql = "";
                var repo = new LiquidacioneRepository(this.db, this.Variables);
                var repoVto = new cartera_vencimientosRepository(this.db, this.Variables);

                // WHERE 1=1 lets each optional date filter be added with a plain AND. With only
                // FechaInicio valid the text becomes "... WHERE 1=1 AND Fecha>=..."; with neither
                // date valid, every liquidation is selected.
                sql = "SELECT Serie,Numero FROM Liquidaciones WHERE 1=1";

                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMin();
                }

                List<SerieNumero> liquidaciones = this.db.ExecuteStoreQuery<SerieNumero>(sql).ToList();

                foreach (BelteFen.SerieNumero liq in liquidaciones)
                {
                    // Any liquidation with a due date that is collected or closed is left
                    // untouched, so its payments are never deleted.
                    if (this.db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "LIQ" && x.serie_documento == liq.Serie
                        && x.numero_documento == liq.Numero && (x.importe_cobrado > 0 || x.Cerrado == true)))
                    {
                        continue;
                    }

                    // When AuxBool is true, only liquidations with no LIQ due dates at all are
                    // generated. When it is false, existing uncollected due dates are deleted and
                    // rebuilt.
                    if (cond.AuxBool == true)
                    {
                        if (this.db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "LIQ" && x.serie_documento == liq.Serie
                    && x.numero_documento == liq.Numero))
                        {
                            continue;
                        }
                    }

                    // The delete runs directly against the store when called, not as part of the
                    // later SaveChanges.
                    sql = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='LIQ' AND Serie_documento={0} AND Numero_documento={1}";
                    this.db.ExecuteStoreCommand(sql, liq.Serie, liq.Numero);

                    // Loads the liquidation with its lines; the due dates are rebuilt on this
                    // entity.
                    Liquidacione liqfull = repo.GetByIdIncludeLineas(liq.Serie, liq.Numero);

                    if (liqfull.Vencimientos.Any(x => x.importe_cobrado > 0 || x.Cerrado))
                    {
                        continue;    // Evitamos regenerar los vencimientos si la factura tiene cobros asociados para no perderlos
                    }

                    // The Vencimientos collection that this call leaves on liqfull is what gets
                    // attached to the context below.
                    liqfull.ActualizaVencimientos(null);

                    foreach (cartera_vencimientos vencimiento in liqfull.Vencimientos)
                    {
                        this.db.cartera_vencimientos.AddObject(vencimiento);
                    }
                    // Saving once per liquidation means those already processed stay saved if a
                    // later one throws. The exception ends the loop and the method returns Estado
                    // false.
                    this.db.SaveChanges();
                }

                // Estado is true even when every liquidation was skipped.
                result.Estado = true;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = "Error en la generación de vencimientos: " + ex.Message;
                result.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
            }

            return result;

        }


        #endregion

        #region UTILIDAD_ABONO_ALBARAN_COSECHA

        /// <summary>
        /// Crea un albarán de cosecha «espejo» de un albarán existente, con el mismo contenido en líneas
        /// </summary>
        public ObjGlobal UTILIDAD_ABONO_ALBARAN_COSECHA(Condicion cond)
        {
            // FechaInicio supplies the date of the new note and AuxStr the target series.
            DateTime? fecha = cond.FechaInicio;
            string serie = cond.AuxStr;
            ObjGlobal result = new ObjGlobal();

            try
            {
                Alb_liqRepository repo = new Alb_liqRepository(this.db, this.Variables);

                // The original note is the first entry of ListaSerieNumero. A null list gives a
                // null orig through the ?. operator, and validation then rejects it.
                SerieNumero orig = cond.ListaSerieNumero?.FirstOrDefault();
                if (orig == null || !orig.Serie.HasValue() || orig.Numero <= 0)
                {
                    result.Estado = false;
                    result.Mensaje = "Se requiere una serie y un número de albarán de cosecha para realizar el proceso";
                    return result ;
                }

                // Loads the original with its totals and passes it through Funciones.Clone. The
                // returned object is what gets renumbered and saved as the new note.
                Alb_liq alb_liq = Funciones.Clone(repo.Alb_liq_GetByIdIncludesTotal(orig.Serie, (long)orig.Numero));
                string serieAbono = serie;
                // An empty or blank AuxStr keeps the new note in the original's series.
                if (serieAbono.IsNullOrEmptyOrWhiteSpace())
                {
                    serieAbono = alb_liq.Serie;
                }
                // Asks for the next free number in that series for the harvest delivery note type.
                long numeroLibre = GetNumeroLibreSeries(serieAbono, TipoSerie.SERIE_ALBARAN_COSECHA);

                alb_liq.GenerateCamposDuplicados(true, serieAbono, numeroLibre);
                // With no date supplied, the new note is dated at the moment of the call.
                if (fecha.HasValue)
                {
                    alb_liq.Fecha = fecha.ToDateTime();
                }
                else
                {
                    alb_liq.Fecha = DateTime.Now;
                }

                alb_liq.NoCambiarLoteAlGuardar = true;
                // A note without a company takes the one SeriesSql proposes from the series'
                // Empresa_habitual.
                if (alb_liq.Fk_empresa == null)
                {
                    alb_liq.Fk_empresa=SeriesSql.EmpresaPropuesta(this.db, "Series_albaranes_liq", "Empresa_habitual", alb_liq.Serie);
                }
                // Reads the series' configured company directly. It is null when the series has no
                // row or the column is null.
                int? empresaConfigSerie = this.db.ExecuteStoreQuery<int?>("SELECT TOP 1 Empresa_habitual " +
                    "FROM Series_albaranes_liq WHERE Serie = {0}", alb_liq.Serie).FirstOrDefault();
                // Rejects a note whose company differs from the series' company. For example, a
                // series configured for company 2 and a note of company 3 produce this error.
                if (alb_liq.Fk_empresa != null && empresaConfigSerie != null && empresaConfigSerie != alb_liq.Fk_empresa)
                {
                    result.Estado = false;
                    result.Mensaje = string.Format(
                        "La serie {0} es de la empresa {1} y el albarán {2}/{3}, de la {4}: ",
                        alb_liq.Serie, empresaConfigSerie, orig.Serie, orig.Numero, alb_liq.Fk_empresa) +
                        "el abono tiene que quedar en la misma empresa que el original.";
                    return result;
                }
                // Reached only when neither the note nor the series gave a company, so there is
                // nothing to save under.
                if (alb_liq.Fk_empresa == null)
                {
                    result.Estado = false;
                    result.Mensaje = string.Format(
                        "El albarán {0}/{1} no tiene empresa y la serie {2} tampoco. ", orig.Serie, orig.Numero, alb_liq.Serie) +
                        "Indique la empresa en el albarán o la empresa habitual de la serie (utilidad «Empresa en documentos»).";
                    return result;
                }

                // On failure only Estado and the repository's message are carried into the result;
                // its other contents are not copied.
                ObjGlobal objResult = repo.Alb_Liq_GuardaAlbaran(alb_liq, false);
                if (objResult.Estado == true)
                {
                    result.Estado = true;
                }
                else
                {
                    result.Estado = false;
                    result.Mensaje = objResult.Mensaje;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
            }

            return result;
        }

        #endregion

        #region LineaRepartoValidarIntegracion

        /// <summary>
        /// LineaRepartoValidarIntegracion
        /// </summary>

        public class LineaRepartoValidarIntegracion
        {

            /// <summary>
            /// Every property of this class is a plain get/set over a nullable backing field with
            /// no checks, so an unset value reads as null.
            /// </summary>
            private System.Nullable<short> _IdShort;

            private System.Nullable<long> _IdLong;

            private System.Nullable<System.Guid> _IdGuid;

            private System.Nullable<short> _Tipo_reparto;

            private System.Nullable<decimal> _ImporteLinea;

            private System.Nullable<decimal> _ImporteReparto;

            public System.Nullable<short> IdShort
            {
                get
                {
                    return _IdShort;
                }
                set
                {
                    _IdShort = value;
                }
            }

            public System.Nullable<long> IdLong
            {
                get
                {
                    return _IdLong;
                }
                set
                {
                    _IdLong = value;
                }
            }

            public System.Nullable<System.Guid> IdGuid
            {
                get
                {
                    return _IdGuid;
                }
                set
                {
                    _IdGuid = value;
                }
            }

            public System.Nullable<short> Tipo_reparto
            {
                get
                {
                    return _Tipo_reparto;
                }
                set
                {
                    _Tipo_reparto = value;
                }
            }

            public System.Nullable<decimal> ImporteLinea
            {
                get
                {
                    return _ImporteLinea;
                }
                set
                {
                    _ImporteLinea = value;
                }
            }

            public System.Nullable<decimal> ImporteReparto
            {
                get
                {
                    return _ImporteReparto;
                }
                set
                {
                    _ImporteReparto = value;
                }
            }

        }

        /// <summary>
        /// A plain holder of fields describing a document line; its setters store values unchanged.
        /// </summary>
        public class LineaDocValidarInt
        {
            private string _SerieTipoDoc;

            private string _Serie;

            /// <summary>
            /// Numero and Linea are non-nullable, so they read as 0 when never set.
            /// </summary>
            private long _Numero;

            private int _Linea;

            private System.Nullable<short> _Ejercicio;

            private System.Nullable<System.Guid> _Id;

            private System.Nullable<long> _Id_num;

            private string _Fk_articulo;

            private string _Desc_articulo;

            private string _Fk_cuenta_contable;

            private string _CC_comodines;

            private string _Cuenta_contable_ficha_articulo;

            private System.Nullable<decimal> _Importe_base;

            private string _Fk_persona;

            private System.Nullable<bool> _No_combinar_comodin_personas;

            /// <summary>
            /// Non-nullable, so it reads as false when never set.
            /// </summary>
            private bool _HaberFalseDebeTrue;

            private System.Nullable<int> _Fk_centro;

            public string SerieTipoDoc
            {
                get
                {
                    return _SerieTipoDoc;
                }
                set
                {
                    _SerieTipoDoc = value;
                }
            }

            public string Serie
            {
                get
                {
                    return _Serie;
                }
                set
                {
                    _Serie = value;
                }
            }

            public long Numero
            {
                get
                {
                    return _Numero;
                }
                set
                {
                    _Numero = value;
                }
            }

            public int Linea
            {
                get
                {
                    return _Linea;
                }
                set
                {
                    _Linea = value;
                }
            }

            public System.Nullable<short> Ejercicio
            {
                get
                {
                    return _Ejercicio;
                }
                set
                {
                    _Ejercicio = value;
                }
            }

            public System.Nullable<System.Guid> Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    _Id = value;
                }
            }

            public System.Nullable<long> Id_num
            {
                get
                {
                    return _Id_num;
                }
                set
                {
                    _Id_num = value;
                }
            }

            public string Fk_articulo
            {
                get
                {
                    return _Fk_articulo;
                }
                set
                {
                    _Fk_articulo = value;
                }
            }

            public string Desc_articulo
            {
                get
                {
                    return _Desc_articulo;
                }
                set
                {
                    _Desc_articulo = value;
                }
            }

            public string Fk_cuenta_contable
            {
                get
                {
                    return _Fk_cuenta_contable;
                }
                set
                {
                    _Fk_cuenta_contable = value;
                }
            }

            public string CC_comodines
            {
                get
                {
                    return _CC_comodines;
                }
                set
                {
                    _CC_comodines = value;
                }
            }

            public string Cuenta_contable_ficha_articulo
            {
                get
                {
                    return _Cuenta_contable_ficha_articulo;
                }
                set
                {
                    _Cuenta_contable_ficha_articulo = value;
                }
            }

            public System.Nullable<decimal> Importe_base
            {
                get
                {
                    return _Importe_base;
                }
                set
                {
                    _Importe_base = value;
                }
            }

            /// <summary>
            /// Unlike the other members, this is an auto-property with no explicit backing field.
            /// </summary>
            public System.Nullable<System.DateTime> Fecha_doc
            {
                get;
                set;
            }
            public string Fk_persona
            {
                get
                {
                    return _Fk_persona;
                }
                set
                {
                    _Fk_persona = value;
                }
            }

            public System.Nullable<bool> No_combinar_comodin_personas
            {
                get
                {
                    return _No_combinar_comodin_personas;
                }
                set
                {
                    _No_combinar_comodin_personas = value;
                }
            }

            public System.Nullable<int> Fk_centro
            {
                get
                {
                    return _Fk_centro;
                }
                set
                {
                    _Fk_centro = value;
                }
            }
           
            public bool HaberFalseDebeTrue
            {
                get
                {
                    return _HaberFalseDebeTrue;
                }
                set
                {
                    _HaberFalseDebeTrue = value;
                }
            }
        }
        /// <summary>
        /// Row que seleccionará la sql para obtener la plantilla de reparto
        /// del centro de coste y el artículo
        /// </summary>
        private class PlantillasRepartoArticuloCentroRow
        {
            /// <summary>
            /// Both are nullable, so a NULL column maps into them without a materialization error.
            /// </summary>
            public System.Nullable<short> Fk_plantilla_reparto_1 { get; set; }
            public System.Nullable<short> Fk_plantilla_reparto_2 { get; set; }
        }

        #endregion

        /// <summary>
        /// Id and Fecha_hora are non-nullable, so a query row mapped into this type needs both
        /// values present; the string members accept null.
        /// </summary>
        public class IdFechaHoraDTO
        {
            public Guid Id { get; set; }
            public DateTime Fecha_hora { get; set; }
            public string Articulo { get; set; }
            public string Almacen { get; set; }
            public string Lote { get; set; }
            public string E_S_N { get; set; }
        }
    }


}
