/*
 * Keeps wine lots (Lotes) up to date and answers queries about them through the Entities context.
 * Update saves a lot and writes an audit entry when its blocked state changes. UpdateDatosByClaves
 * inserts or updates a lot found by article and lot code, filling missing dates from the article.
 * GetLineasAsociadasFromSerieNumero gathers every document that uses a lot code.
 * CalculoPonderadoVariedades and CalculoPonderadoAñadas work out the grade and the variety or
 * vintage percentages of lots blended from several origin lots. DevuelveCentroLoteJuliano makes a
 * lot code from the date that no movement in that centre uses yet.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
using System;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Linq;


namespace CalreNix
{
    public partial class LoteRepository : Repository<Lote>
    {
        /// <summary>
        /// Guarda el lote y hace las validaciones de los lotes añadas
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserializes the incoming payload as a Lote and hands it to the typed overload,
            // which does all the work and builds the response.
            Lote lote = aux.DeSerializa<Lote>();
            return Update(lote);
        }

        /// <summary>
        /// Función que hace un save changes un lote
        /// </summary>
        /// <param name="obj">El objeto que vamos a guardar</param>
        /// <returns> Devuelve un objeto ObjGlobal con si es correcto y con un mensaje en caso de que no lo sea con el objeto obj serializado dentro del contenido</returns>
        public ObjGlobal Update(Lote obj)
        {
            // Proportions are stored as percentages, so the default vintage line gets 100.
            // CalculoPonderadoAñadas multiplies this value by the origin quantity on the same
            // scale.
            decimal grado = (decimal)100;
            ObjGlobal objG = new ObjGlobal();
            try
            {
            // Reads the blocked flag straight from the database before ApplyChanges runs, so it
            // holds the stored value and not the incoming one. A missing row or a NULL column
            // gives null, and then no audit entry is written.
            bool? bloqueado = db.ExecuteStoreQuery<bool?>("SELECT TOP 1 Bloqueado FROM Lotes WHERE Id={0}", obj.Id).FirstOrDefault();

            if (bloqueado != null)
            {
                // When a stored value exists, obj.Bloqueado must also have a value. Otherwise
                // .Value throws, and the catch below returns Estado false.
                if (bloqueado != obj.Bloqueado.Value)
                {

                        var isBlock = (obj.Bloqueado.Value == true);
                        // The audit text names the lot code and says whether it was blocked or
                        // unblocked. It is written before SaveChanges, through the dataManager
                        // property, which builds a new DataManager on every read.
                        dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.SAVE, "Lotes", AuditoriaTipoAccion.UPDATE, "Guardar Lote " + (isBlock ? "(Bloquear lote " + obj.Lote1 + ")" : "(Desbloquear lote " + obj.Lote1+")" ));



                }

            }
                // A lot that has a vintage but no vintage lines gets one line covering 100% of
                // that vintage. A lot with no vintage, or with lines already, is saved as it is.
                if (obj.Añada != null)
                {
                    var lote = obj.Lotes_añadas.Any();
                    if (lote == false)
                    {
                        // The new line gets a fresh Guid and points to the lot through Fk_id_lote.
                        // It is added to the collection, so ApplyChanges saves it together with
                        // the lot.
                        Lotes_añadas linea = new Lotes_añadas();
                        linea.Id = Guid.NewGuid();
                        linea.Fk_id_lote = obj.Id;
                        linea.Añada = obj.Añada;
                        linea.Proporcion = grado;
                        obj.Lotes_añadas.Add(linea);
                    }
                }

                (db.Lotes).ApplyChanges(obj);
                // Persists the lot and any added vintage line in one SaveChanges. A failure here
                // goes to the catch, which reports the error.
                db.SaveChanges(); //el dataManger estará metido en el propio repositorio

                    objG.Estado = true;
                    objG.Mensaje = "Actualizado correctamente";

                    // On success the saved lot is serialized back, so the caller gets the state
                    // that was stored.
                    objG.Serializa<Lote>(obj);

                return objG;
            }
            catch(Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;

                // Adds the inner exception message after a carriage return when there is one.
                // Entity Framework often keeps the useful database error there.
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);

                // The lot is serialized even on failure, so the caller gets back the object it
                // sent along with the error.
                objG.Serializa<Lote>(obj);
                return objG;
            }
        }

        /// <summary>
        /// Consulta los movimientos en que usan el lote
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(TrazabilidadConsultaDTO dto)
        {
            // Matching is on the lot code only, not on the article. A lot code shared by two
            // articles brings in documents for both.
            var result = new List<LineaDocumentoDTO>();
            // Loads every sales invoice line that has at least one lot subline with this code.
            var facVenta = this.db.Facturas_venta_lineas.Where(x => x.Facturas_venta_lineas_lotes.Where(y => y.Lote == dto.Lote).Any()).ToList();
            if (facVenta.Any())//fac de venta
            {
                // Groups by series and number and keeps one line per document. Each document is
                // then fetched once, even if several of its lines use the lot.
                foreach (var item in facVenta.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    // The call receives only the series and number, so it gets the lines of the
                    // whole document, not just those carrying the lot. The document repository
                    // shares this db context.
                    result.AddRange(new Facturas_ventaRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            //fac de compra
            var facCompra = this.db.Fac_compra_lineas.Where(x => x.Fac_compra_lineas_lotes.Where(y => y.Lote == dto.Lote).Any()).ToList();
            // Purchase invoices follow the same pattern: find lines through their lot sublines,
            // then fetch each document once.
            if (facCompra.Any())
            {
                foreach (var item in facCompra.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    result.AddRange(new Fac_compraRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            //albaran de venta
            var albVenta = this.db.Alb_venta_lineas.Where(x => x.Alb_venta_lineas_lotes.Where(y => y.Lote == dto.Lote).Any()).ToList();
            // Sales delivery notes, matched through Alb_venta_lineas_lotes.
            if (albVenta.Any())
            {
                foreach (var item in albVenta.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    result.AddRange(new Alb_ventaRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            //albaran de compra
            var albCompra = this.db.Alb_compra_lineas.Where(x => x.Alb_compra_lineas_lotes.Where(y => y.Lote == dto.Lote).Any()).ToList();
            // Purchase delivery notes, matched through Alb_compra_lineas_lotes.
            if (albCompra.Any())
            {
                foreach (var item in albCompra.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    result.AddRange(new Alb_compraRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            //pedido de venta
            var pedVenta = this.db.Ped_venta_lineas.Where(x => x.Ped_venta_lineas_lotes.Where(y => y.Lote == dto.Lote).Any()).ToList();
            // Sales orders, matched through Ped_venta_lineas_lotes.
            if (pedVenta.Any())
            {
                foreach (var item in pedVenta.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    result.AddRange(new Ped_ventaRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            //hoja de carga
            var hojaCarga = this.db.Hoja_carga_linea.Where(x => x.Lote == dto.Lote).ToList();
            // Loading sheet lines carry the lot code directly, so there is no subline join here.
            if (hojaCarga.Any())
            {
                foreach (var item in hojaCarga.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    // Numero is nullable on loading sheet lines. A matching line with no number
                    // makes .Value throw, and nothing here catches it.
                    result.AddRange(new Hoja_carga_cabeceraRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero.Value));
                }
            }

            //liquidacion de albaran compra
            var Alb_liq_lin = this.db.Alb_liq_lin.Where(x => x.Lote == dto.Lote).ToList();
            // Settlement lines of purchase delivery notes also carry the lot directly.
            if (Alb_liq_lin.Any())
            {
                foreach (var item in Alb_liq_lin.GroupBy(x => new { x.Serie, x.Numero }).Select(g => g.First()))
                {
                    result.AddRange(new Alb_liqRepository(this.db, this.dataManager.Variables).GetLineasFromSerieNumero(item.Serie, item.Numero));
                }
            }

            // Rows from V_CopagesLineas are turned into LineaDocumentoDTO here, not by another
            // repository.
            var copagesLine = new List<LineaDocumentoDTO>();
            // One output line per series, number, entry or exit direction and article, with the
            // quantities summed. For example, two view rows with the same key and quantities 5 and
            // 3 give one line of 8.
            foreach (var group in this.db.V_CopagesLineas.Where(x => x.Lote == dto.Lote).ToList().GroupBy(x => new { x.Fk_serie, x.Numero, x.E_S, x.Fk_articulo }))
            {
                // The centre, date and article description come from the first row of the group.
                // Rows in a group could differ on these, and only the first one counts.
                var centroCode = group.First().Fk_centro;
                // Runs one query per group to get the centre description. An unknown centre code
                // leaves Desc_centro null.
                var centroDescripcion = this.db.Centros.FirstOrDefault(x => x.Codigo == centroCode)?.Descripcion;
                var doc = new LineaDocumentoDTO
                {
                    SerieTipoDoc = "CP",
                    Serie = group.Key.Fk_serie,
                    Numero = group.Key.Numero.ToInt(),
                    Fk_articulo = group.Key.Fk_articulo,
                    Cantidad = group.Sum(x => x.Cantidad).ToDecimal(),
                    E_S = group.Key.E_S,
                    Fecha_hora = group.First().Fecha,
                    Articulo_descripcion = group.First().Desc_articulo,
                    Fk_centro = group.First().Fk_centro,
                    Desc_centro = centroDescripcion
                };
                copagesLine.Add(doc);
            }

            // These lines come after all other document types, so the list is ordered by source
            // type, not by date.
            result.AddRange(copagesLine);
            return result;
        }

        /// <summary>
        /// Cálculo de la ponderación del porcentaje de variedades y Grado de los lotes origenes de una maniulación y sus grados
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="origenes"></param>
        /// <returns></returns>
        public ObjGlobal CalculoPonderadoVariedades(List<LoteDTO> origenes, DateTime fecha)
        {
            // Only Estado, Mensaje, the exception and the serialized LoteDTO are set. Callers must
            // check Estado before reading the content.
            ObjGlobal retorno = new ObjGlobal();


            try
            {
                // cantidadTotal adds up the variety quantities, graduTotal adds up grade times
                // quantity, and cantidadTotalGrado adds up only the quantities of origins with a
                // positive grade.
                decimal cantidadTotal = 0;
                decimal graduTotal = 0;
                decimal cantidadTotalGrado = 0;

                List<LotesVariedadesDTO> variedadesRetorno = new List<LotesVariedadesDTO>(); // Aquí guardaremos las variedades totales con su proporción
                LoteDTO loteRetorno = new LoteDTO();


                // The percentages are adjusted so they reach this total of 100.
                int porcentajeTotal = 100; //Debe de ser 100 para que cuadre todo

                foreach (var origen in origenes)
                {
                    // ToList never returns null, so the check below always passes. An origin with
                    // no variety rows still counts toward the grade but adds nothing to
                    // cantidadTotal.
                    var lotesvariedades = db.Lotes_variedades.Where(x => x.Lote.Fk_articulo == origen.Fk_articulo && x.Lote.Lote1 == origen.Lote).ToList();
                    if (lotesvariedades != null)//el lote es parte del origen
                    {
                        // When the caller gives no grade, it is read from the lot. This also
                        // writes the grade into the caller's LoteDTO.
                        if (!origen.Grado.HasValue)//el lote no incicializa la propiedad grado
                        {
                            var lote = db.Lotes.FirstOrDefault(x => x.Fk_articulo == origen.Fk_articulo && x.Lote1 == origen.Lote);
                            if (lote != null)
                            {
                                origen.Grado = lote.Grado;//tiramos de la propiedad grado de la base de datos
                            }
                        }

                        // Origins with no grade or grade 0 are left out of the weighted grade. For
                        // example, 100 units at 12 and 300 units at 14 give (1200 + 4200) / 400 =
                        // 13.5.
                        if (origen.Grado.ToDecimal() > 0)
                        {
                            graduTotal += (origen.Grado.ToDecimal() * origen.Cantidad);//parcial de grado ponderado
                            cantidadTotalGrado += origen.Cantidad;//total de cnatidad de grado pnderado
                        }

                        foreach (var lin in lotesvariedades)
                        {//por cada lote con sus variedades
                            // Gives the variety's share of this origin, rounded to 2 decimals. A
                            // null Proporcion makes .Value throw, and the catch returns the error.
                            decimal parcial = Math.Round((lin.Proporcion * origen.Cantidad).Value, 2);

                            cantidadTotal += parcial;

                            // Varieties are merged by article code across all origins, so the same
                            // variety from two origins becomes one entry.
                            var var = variedadesRetorno.FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo);
                            if (var == null)//si aún noo hay ninguna variedad de este tipo cambiamos la proporcionalidad
                            {
                                var = new LotesVariedadesDTO();
                                var.Fk_articulo = lin.Fk_articulo;
                                var.Cantidad = parcial;
                                variedadesRetorno.Add(var);
                            }
                            else
                            {//se lo añadimos
                                var.Cantidad += parcial;
                            }
                        }
                    }

                }



                //ponderado del grado
                if (cantidadTotalGrado != 0)
                    loteRetorno.Grado = graduTotal / cantidadTotalGrado;

                //ponderado
                if (cantidadTotal > 0)
                {

                    foreach (var var in variedadesRetorno)//sacamos la proporcionalida
                    {
                        // The percentage is the variety quantity over the total. For example,
                        // parcials of 200 and 100 give 66.67 and 33.33.
                        var.Proporcion = Math.Round((var.Cantidad / cantidadTotal) * 100, 2);
                        // An entry above 100 makes the method return Estado false at once, with no
                        // message and no serialized lot.
                        if (var.Proporcion.Value > porcentajeTotal)//si ya estamos por encima de 100 no nos interesa seguir calculando
                        {
                            retorno.Estado = false;
                            return retorno;//error
                        }
                    }

                    // Rounding can leave the sum short of 100. For example, three equal varieties
                    // give 33.33 each, a total of 99.99.
                    var porciones = variedadesRetorno.Sum(x => x.Proporcion);

                    var nIge = porcentajeTotal - porciones;
                    // The shortfall, such as 0.01, is added to the largest entry. On ties, the
                    // first one in list order gets it, because OrderByDescending keeps the
                    // original order. A sum above 100 is left as it is.
                    if (nIge > 0)//en el caso de haber decido con la igualdad lo añadimos a la más grande
                    {
                        var lvMax = variedadesRetorno.OrderByDescending(x => x.Proporcion).FirstOrDefault();
                        lvMax.Proporcion = lvMax.Proporcion + nIge;
                    }
                }
                else
                {
                    // No variety quantity was found, so Estado is false. The lot is still
                    // serialized, so the weighted grade is sent back if one was computed.
                    retorno.Estado = false;
                    retorno.Serializa(loteRetorno);
                    return retorno;//error
                }

                // The returned LoteDTO holds the weighted grade, if any, and the variety
                // percentages.
                loteRetorno.LotesVariedades.AddRange(variedadesRetorno);



                retorno.Estado = true;
                retorno.Serializa(loteRetorno);
                return retorno;
            }
            catch (Exception ex)
            {
                // Same error reporting as Update. No lot is serialized in this case.
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }



        }

        /// <summary>
        /// Cálculo de la ponderación del porcentaje de añadas de un lote origen de una manipulación
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="origenes"></param>
        /// <returns></returns>
        public ObjGlobal CalculoPonderadoAñadas(List<LoteDTO> origenes, DateTime fecha)
        {
            // Works like CalculoPonderadoVariedades, but groups by vintage year and reads the lot
            // with its vintage lines.
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                decimal cantidadTotal = 0;
                decimal graduTotal = 0;
                decimal cantidadTotalGrado = 0;

                List<LotesAñadasDTO> añadasRetorno = new List<LotesAñadasDTO>(); // Aquí guardaremos las variedades totales con su proporción
                LoteDTO loteRetorno = new LoteDTO();


                int porcentajeTotal = 100; //Debe de ser 100 para que cuadre todo

                foreach (var origen in origenes)
                {
                    // An origin whose lot is not found is skipped completely, both for the grade
                    // and for the vintages.
                    var Lote = db.Lotes.Include("Lotes_añadas").Where(x => x.Fk_articulo == origen.Fk_articulo && x.Lote1 == origen.Lote).FirstOrDefault();
                    if (Lote != null)//el lote es parte del origen
                    {

                        if (!origen.Grado.HasValue)//el lote no incicializa la propiedad grado
                        {
                            if (Lote.Grado != null)
                            {
                                origen.Grado = Lote.Grado;//tiramos de la propiedad grado de la base de datos
                            }
                        }

                        if (origen.Grado.ToDecimal() > 0)
                        {
                            graduTotal += (origen.Grado.ToDecimal() * origen.Cantidad);
                            cantidadTotalGrado += origen.Cantidad;

                        }

                        // A lot with no vintage lines but a nonzero vintage counts as 100% of that
                        // vintage. This matches the line Update creates, with Proporcion 100.
                        if (!Lote.Lotes_añadas.Any() && Lote.Añada.ToInt() != 0)
                        {
                            // 100 times the quantity keeps this on the same percentage scale as
                            // the vintage line proportions. For example, 50 units gives 5000.
                            decimal parcial = Math.Round(100 * origen.Cantidad, 2);

                            cantidadTotal += parcial;

                            var añada = añadasRetorno.FirstOrDefault(x => x.Añada == Lote.Añada);
                            if (añada == null)
                            {
                                añada = new LotesAñadasDTO();
                                añada.Añada = Lote.Añada;
                                añada.Cantidad = parcial;
                                añadasRetorno.Add(añada);
                            }
                            else
                            {
                                añada.Cantidad += parcial;
                            }
                        }
                        else
                        {
                            // Vintage lines whose year is 0 or null are ignored. A lot with no
                            // lines and no vintage reaches here and adds nothing.
                            var Linsañadas = Lote.Lotes_añadas.Where(x => x.Añada.ToInt() != 0).ToList();
                            foreach (var lin in Linsañadas)
                            {
                                decimal parcial = Math.Round((lin.Proporcion * origen.Cantidad).Value, 2);

                                cantidadTotal += parcial;

                                var añada = añadasRetorno.FirstOrDefault(x => x.Añada == lin.Añada);
                                if (añada == null)
                                {
                                    añada = new LotesAñadasDTO();
                                    añada.Añada = lin.Añada;
                                    añada.Cantidad = parcial;
                                    añadasRetorno.Add(añada);
                                }
                                else
                                {
                                    añada.Cantidad += parcial;
                                }
                            }
                        }

                    }
                }

                //ponderado del grado
                if (cantidadTotalGrado != 0)
                    loteRetorno.Grado = graduTotal / cantidadTotalGrado;

                //ponderado
                if (cantidadTotal > 0)
                {

                    foreach (var añada in añadasRetorno)
                    {
                        // No check against 100 is made here, unlike in the variety calculation.
                        añada.Proporcion = Math.Round((añada.Cantidad / cantidadTotal) * 100, 2);
                    }

                    var porciones = añadasRetorno.Sum(x => x.Proporcion);

                    var nIge = porcentajeTotal - porciones;
                    // The shortfall from rounding goes to the largest vintage, as with varieties.
                    if (nIge > 0)
                    {
                        var lvMax = añadasRetorno.OrderByDescending(x => x.Proporcion).FirstOrDefault();
                        lvMax.Proporcion = lvMax.Proporcion + nIge;
                    }
                }
                else
                {
                    // Estado is false when no vintage quantity was found, for example when the
                    // list of origins is empty or no lot was found.
                    retorno.Estado = false;
                    retorno.Serializa(loteRetorno);
                    return retorno;//error
                }



                loteRetorno.LotesAñadas.AddRange(añadasRetorno);

                retorno.Estado = true;

                retorno.Serializa(loteRetorno);
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
        }


        public string DevuelveCentroLoteJuliano(int centro, DateTime fecha)
        {
            // 'A' is used unless the centre sets its own starting letter.
            char letraInicial = 'A';


            var centro_aux = db.Centros.FirstOrDefault(x => x.Codigo == centro);
            if (centro_aux != null)
            {
                if (!centro_aux.Letra_inicio_lote_automatico.IsNullOrEmptyOrWhiteSpace())
                {
                    // Only the first character of the configured letter is used.
                    letraInicial = centro_aux.Letra_inicio_lote_automatico.First();
                }
            }


            // The date code comes from Funciones.LoteJuliano. A letter is added after it to make
            // the code unique in the centre.
            var loteJuliano = Funciones.LoteJuliano(fecha);
            var lote = loteJuliano + letraInicial;

            // A code counts as taken if any movement in this centre already uses it. Centres are
            // checked separately, so two centres can produce the same code.
            bool Exists = this.db.V_Movimientos.Any(x => x.Fk_centro == centro && x.Lote == lote);
            while (Exists)
            {
                // Moves to the next character. After 'Z' a letter "A" is added to the base and
                // counting starts again. For example, base+"Z" is followed by base+"AA", then
                // base+"AB".
                letraInicial = (char)((int)letraInicial + 1);
                if (letraInicial > 'Z')
                {
                    loteJuliano = loteJuliano + "A";
                    letraInicial = 'A';
                }
                lote = loteJuliano + letraInicial;


                // Runs one query per candidate code until a free one is found.
                Exists = this.db.V_Movimientos.Any(x => x.Fk_centro == centro && x.Lote == lote);
            }
            return lote;
        }

        /// <summary>
        /// The same check the code generator uses: is the lot code already used by a movement in
        /// this centre?
        /// </summary>
        public bool ExisteCentroLote(int centro, string lote)
        {
            return this.db.V_Movimientos.Any(x => x.Fk_centro == centro && x.Lote == lote);
        }


        /// <summary>
        /// The payload is a bare Guid, not a Lote. Entities come back as null when no lot has that
        /// Id.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            Guid Id = obj.DeSerializa<Guid>();
            return new ObjGlobal(this.db.Lotes.Include("Lotes_analisis.Lotes_analisis_lineas").Include("Lotes_analisis").Include("Lotes_tratamientos").Include("Lotes_variedades").Include("Lotes_manipulaciones").Include("Lotes_variedades.Lotes_variedades_lineas").SingleOrDefault(e => e.Id == Id));
        }

        /// <summary>
        /// Si exite facto un lote con número iem, pongo el lote con el Id del articulo y el iem indicado y actualizo les fechas,, si no existe creo les, li feu save changes y retorno true|false si s'ha guardat
        /// </summary>
        /// <param name="articulo">Id del articulo del lote</param>
        /// <param name="lote">Lote</param>
        /// <param name="lote_etiqueta">Lote de etiqueta </param>
        /// <param name="fechaCaducidad">Fecha de caducidad</param>
        /// <param name="fechaLote">Fecha de lote</param>
        public ObjGlobal UpdateDatosByClaves(string articulo, string lote, string lote_etiqueta, int? añada, DateTime? fechaCaducidad, DateTime? fechaLote,  bool saveChangues = true)
        {
            // Builds a key-and-data Lote and hands it to the ObjGlobal overload. Null arguments
            // mean "not supplied" there and never clear a stored value.
            Lote loteNuevo = new Lote();
            loteNuevo.Fk_articulo = articulo;
            loteNuevo.Lote1 = lote;
            loteNuevo.Lote_etiqueta = lote_etiqueta;
            loteNuevo.Añada = añada;
            loteNuevo.Fecha_lote = fechaLote;
            loteNuevo.Fecha_caducidad = fechaCaducidad;
            return UpdateDatosByClaves(new ObjGlobal(loteNuevo), saveChangues);
        }

        /// <summary>
        /// Si exite facto un lote con número iem, pongo el lote con el Id del articulo y el iem indicado y actualizo les fechas,, si no existe creo les, li feu save changes y retorno true|false si s'ha guardat
        /// </summary>
        /// <param name="articulo">Id del articulo del lote</param>
        /// <param name="lote">Lote</param>
        /// <param name="lote_etiqueta">Lote de etiqueta </param>
        public ObjGlobal UpdateDatosByClaves(string articulo, string lote, string lote_etiqueta, int? añada, bool saveChangues = true)
        {
            // No dates are set here, so the main overload keeps the stored dates or works them out
            // from the article.
            Lote loteNuevo = new Lote();
            loteNuevo.Fk_articulo = articulo;
            loteNuevo.Lote1 = lote;
            loteNuevo.Lote_etiqueta = lote_etiqueta;
            loteNuevo.Añada = añada;
       
            return UpdateDatosByClaves(new ObjGlobal(loteNuevo), saveChangues);
        }

        /// <summary>
        /// Si exite facto un lote con número iem, pongo el lote con el Id del articulo y el iem indicado y actualizo les fechas,, si no existe creo les, li feu save changes y retorno true|false si s'ha guardat
        /// </summary>
        /// <param name="auxObj">Objeto con el lote serializado</param>
        /// <param name="saveChangues">Indica si se guardan los cambios</param>
        public ObjGlobal UpdateDatosByClaves(ObjGlobal auxObj, bool saveChangues = true)
        {
            // Deserialization happens before the try, so a bad payload throws to the caller
            // instead of giving Estado false.
            Lote loteAux = auxObj.DeSerializa<Lote>();

            ObjGlobal objG = new ObjGlobal();
            // Starts as an empty Lote, so the catch always has an object to serialize, even if the
            // lookup fails.
            Lote lote = new Lote();
            try
            {
                // Lots are found by article plus lot code, not by Id. A missing match creates a
                // new lot with a fresh Guid.
                lote = db.Lotes.FirstOrDefault(x => x.Fk_articulo == loteAux.Fk_articulo && x.Lote1 == loteAux.Lote1);
                if (lote == null)
                {
                    lote = new Lote();
                    lote.Id = Guid.NewGuid();
                    lote.Fk_articulo = loteAux.Fk_articulo;
                    lote.Lote1 = loteAux.Lote1;
                    lote.Fecha_caducidad = loteAux.Fecha_caducidad;
                    lote.Fecha_lote = loteAux.Fecha_lote;
                }
                // Each field below changes only when the incoming value is set, so these calls can
                // never set a field back to null.
                if (!loteAux.Lote_etiqueta.IsNullOrEmptyOrWhiteSpace())
                {
                    lote.Lote_etiqueta = loteAux.Lote_etiqueta;
                }
                if (loteAux.Añada != null)
                {
                    lote.Añada = loteAux.Añada;
                }
                if (loteAux.Fecha_caducidad != null)
                {
                    lote.Fecha_caducidad = loteAux.Fecha_caducidad;
                }
                if (loteAux.Fecha_consumo_preferente != null)
                {
                    lote.Fecha_consumo_preferente = loteAux.Fecha_consumo_preferente;
                }
                if (loteAux.Grado != null)
                {
                    lote.Grado = loteAux.Grado;
                }
                if (loteAux.Grado_oficial != null)
                {
                    lote.Grado_oficial = loteAux.Grado_oficial;
                }

                if (loteAux.Fk_ficha_tecnica != null)
                {
                    lote.Fk_ficha_tecnica = loteAux.Fk_ficha_tecnica;
                }
                if (loteAux.Fk_persona != null)
                {
                    lote.Fk_persona = loteAux.Fk_persona;
                }
                if (loteAux.Observaciones != null)
                {
                    lote.Observaciones = loteAux.Observaciones;
                }
                if (loteAux.Bloqueado != null)
                {
                    lote.Bloqueado = loteAux.Bloqueado;
                }

                // Only when a date is still missing after the merge is the article read to work it
                // out.
                if (!lote.Fecha_caducidad.HasValue || !lote.Fecha_consumo_preferente.HasValue)
                {
                    Articulo articulo = db.Articulos.FirstOrDefault(x => x.Codigo == loteAux.Fk_articulo);
                    if (articulo != null)
                    {
                        if (lote.Fecha_consumo_preferente == null)
                        {
                            if (articulo.Dias_consumo_preferente != null)
                            {
                                // A day count of 0 or null leaves the date empty. For example,
                                // Dias_caducidad 30 sets the expiry to now plus 30 days.
                                if (articulo.Dias_consumo_preferente != 0)
                                {
                                    lote.Fecha_consumo_preferente = DateTime.Now.AddDays(articulo.Dias_consumo_preferente ?? 0);
                                }
                            }
                        }

                        if (lote.Fecha_caducidad == null)
                        {
                            if (articulo.Dias_caducidad != null)
                            {
                                if (articulo.Dias_caducidad != 0)
                                {
                                    lote.Fecha_caducidad = DateTime.Now.AddDays(articulo.Dias_caducidad ?? 0);
                                }
                            }
                        }
                    }
                }

                // A lot always ends up with a lot date, now by default.
                if (lote.Fecha_lote == null)
                {
                    lote.Fecha_lote = DateTime.Now;
                }

                (db.Lotes).ApplyChanges(lote);
                // With saveChangues false, the changes are only tracked in db. The caller must
                // call SaveChanges later on the same context.
                if (saveChangues)
                {
                    db.SaveChanges(); //el dataManger estará metido en el propio repositorio
                }

                objG.Estado = true;
                objG.Serializa<Lote>(lote);
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;

                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);

                // On failure this serializes whatever lot was reached: the found lot, the new lot,
                // or the empty placeholder.
                objG.Serializa<Lote>(lote);
            }


            return objG;
        }

        /// <summary>
        /// Looks up by article plus lot code with manipulations loaded. Returns null when there is
        /// no match.
        /// </summary>
        public Lote GetByClaves(string articulo, string lote)
        {
            Lote ret = db.Lotes.Include("Lotes_manipulaciones").FirstOrDefault(x => x.Fk_articulo == articulo && x.Lote1 == lote);
            if (ret == null)
            {
                ret = null;
            }
            return ret;
        }
    }
}
