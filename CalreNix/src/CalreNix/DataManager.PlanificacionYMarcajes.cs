/*
 * Partial DataManager methods that read and write, through the `db` context, production-order
 * planning rows, lots, loaded pallets, copage lines, imported articles and purchase-price lists.
 * Each method returns an ObjGlobal envelope whose Estado starts false and is set true only after
 * the work finishes. Serializa carries the main payload, and SerializaAux, Aux2 and Aux3 carry
 * secondary ones in both directions. Exceptions are caught inside every method, so callers must
 * test Estado rather than catch. Only the article import and the lot and copage lookups fill
 * Mensaje. Writes are submitted with one SaveChanges per call, and the pallet update also wraps
 * that call in a TransactionScope.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using log4net;
    using Mapster;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public partial class DataManager
    {
        /// <summary>
        /// Returns the planning list of production orders matching `cond`, after first filling in
        /// any missing next-production quantity so the list and its summary text never show a null
        /// there.
        /// </summary>
        public ObjGlobal OP_GET_DTO_OP_PLANIFICACION(Op_PlanificacionCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {
                // Only rows whose Cantidad_proxima_produccion is NULL are touched, so quantities
                // set earlier are kept. The value is Cantidad minus Cantidad_real (null counted as
                // 0), floored at 0. For example, 1000 ordered with 400 made gives 600; 1000
                // ordered with 1200 made gives 0. This runs on every order regardless of the
                // filters in `cond`, and it runs before the select.
                db.ExecuteStoreCommand("update Op set Cantidad_proxima_produccion=CASE WHEN Cantidad-ISNULL(Cantidad_real,0)<0 THEN 0 ELSE Cantidad-ISNULL(Cantidad_real,0) END where Cantidad_proxima_produccion IS NULL");

                // ID is a row number ordered by Fecha_inicio, so it is only stable within one
                // result and changes with the filters. Name renders like "03/05 - 10/05 (2)", with
                // Orden defaulting to 1. The COMP subquery pivots each order's components by
                // article type into named columns, each holding "code-description". MIN keeps one
                // component when several share a type, and types outside the IN list are dropped.
                // The WHERE clause must stay last in this string, because the filters below are
                // appended with AND.
                string sql = @"SELECT ROW_NUMBER() OVER(ORDER BY Fecha_inicio ASC) AS ID
                            ,Op.Estado
                            ,ISNULL(FORMAT( Fecha_inicio, 'dd/MM', 'es-ES' ),'') + ' - ' + ISNULL(FORMAT( Fecha_fin, 'dd/MM', 'es-ES' ),'')  +' (' + CAST(ISNULL(Op.orden,'1') as nvarchar) + ')' AS Name
                            ,ISNULL(Op.Orden,1) as Orden
                            ,Op.Fk_serie as Serie_op
                            ,Op.Numero as Numero_op  
                            ,CAST(Op.Fecha_inicio as date) as Fecha_inicio
							,CAST(Op.Fecha_fin as date) as Fecha_fin
                            ,ISNULL(DATEDIFF(DAY,Fecha_inicio,Fecha_fin),0) as Dias_dif_fechas
							,Op.Fecha_entrega
							,Op.Cantidad_proxima_produccion
							,Op.Cantidad AS Cantidad_original_op
							,op.Cantidad_real as Cantidad_ya_producida
                            ,Op.Observaciones,Op.Notas_planificacion
                            ,Op.Fk_centro,C.Descripcion as Desc_centro
                            ,Op.Fk_articulo,A.Descripcion as Desc_articulo       
                            ,ART_TIPO_PALET.Descripcion AS DescTipoPalet
                            ,ISNULL(Op.Fk_maquina,'') as Fk_maquina 
                            ,ISNULL(M.Descripcion,'Sin Máquina') as Desc_maquina
                            ,PL.Serie + '-' + CAST(PL.Numero as nvarchar) as Pedido
                            ,Op.Fk_persona,P.NombreCompleto
                            ,Op.Situacion_anterior,Op.Fecha_modificacion
							,'F.inicio: ' + CONVERT(varchar, Fecha_inicio, 103) + '   Centro: ' + CAST(ISNULL(Op.Fk_centro,0) as nvarchar) + '-' + ISNULL(C.Descripcion,'')
							+ CASE WHEN Op.Fk_maquina IS NULL THEN '' ELSE '    Máquina: ' + ISNULL(Op.Fk_maquina,'') + '-' + ISNULL(M.Descripcion,'') END 
							+ CASE WHEN Op.Cantidad IS NULL THEN '' ELSE  '   Cantidad OP: ' + CAST(ISNULL(Op.Cantidad_proxima_produccion,0) as nvarchar) END
                            + CASE WHEN Op.Orden IS NULL THEN '' ELSE + '    Orden: ' + CAST(Op.Orden as nvarchar) END
							+ CASE WHEN Op.Fecha_entrega IS NULL THEN '' ELSE '    Fecha entrega: ' + CAST(CAST(Op.Fecha_entrega as date) as nvarchar) END
							as Aux_anterior
                            ,COMP.Envase
                            ,COMP.Tapon
                            ,COMP.Capsula
                            ,COMP.Etiqueta
                            ,COMP.Contra
                            ,COMP.Malla
                            ,COMP.Separador
                            ,COMP.Caja
                            ,COMP.Palet
                            ,COMP.Acabado
                            ,COMP.Prod_enologico
                            ,COMP.Materia_prima
                            ,COMP.Coste
                            ,COMP.Collarin
                            ,COMP.Precinto
                            ,COMP.Sello_DO
                            ,COMP.Semi
                            ,COMP.Etiqueta_caja
                            ,COMP.Estuche
                            ,COMP.Morrions
                            ,COMP.Medallas
                            ,COMP.Stickers
                            ,COMP.Obturadores
                            ,COMP.Tapones_corona
                            ,COMP.Rima
                            ,COMP.Punta
                            ,COMP.Doll
                            ,COMP.Cavas_vinos_se
                            FROM            Op
                            LEFT OUTER JOIN Centros C ON Op.Fk_centro=C.Codigo
                            LEFT OUTER JOIN Articulos A ON Op.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Maquinas M ON Op.Fk_maquina=M.Codigo
                            LEFT OUTER JOIN Ped_venta_lineas PL ON Op.Fk_ped_venta_linea =PL.Id
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON Op.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos AS ART_TIPO_PALET ON Op.Codigo_articulo_tipo_palet = ART_TIPO_PALET .Codigo
                            LEFT OUTER JOIN
                            (
                            SELECT 
                            Fk_serie,Numero
                            ,[1] AS 'Envase'
                            ,[2] AS 'Tapon'
                            ,[3] AS 'Capsula'
                            ,[4] AS 'Etiqueta'
                            ,[5] AS 'Contra'
                            ,[6] AS 'Malla'
                            ,[7] AS 'Separador'
                            ,[8] AS 'Caja'
                            ,[9] AS 'Palet'
                            ,[10] AS 'Acabado'
                            ,[11] AS 'Prod_enologico'
                            ,[12] AS 'Materia_prima'
                            ,[13] AS 'Coste'
                            ,[14] AS 'Collarin'
                            ,[15] AS 'Precinto'
                            ,[16] AS 'Sello_DO'
                            ,[17] AS 'Semi'
                            ,[18] AS 'Etiqueta_caja'
                            ,[100] AS 'Estuche'
                            ,[101] AS 'Morrions'
                            ,[102] AS 'Medallas'
                            ,[103] AS 'Stickers'
                            ,[104] AS 'Obturadores'
                            ,[105] AS 'Tapones_corona'
                            ,[106] AS 'Rima'
                            ,[107] AS 'Punta'
                            ,[108] AS 'Doll'
                            ,[109] AS 'Cavas_vinos_se'
                            FROM   (SELECT C.Fk_serie,C.Numero, A.Fk_articulo_tipo  ,(C.Fk_articulo_componente + '-' + A.Descripcion) AS CodigoDescripcion
                                         FROM    V_OpComponentes C LEFT OUTER JOIN Articulos A ON C.Fk_articulo_componente=A.Codigo) pvt PIVOT (MIN(pvt.CodigoDescripcion)  FOR pvt.Fk_articulo_tipo
			                             IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[100],[101],[102],[103],[104],[105],[106],[107],[108],[109] )) AS Child
                            ) COMP ON Op.Fk_serie=COMP.Fk_serie AND Op.Numero=COMP.Numero
                            WHERE        (Op.Estado <> 3) AND (Op.Estado <> 4)
                            ";

                // Restricts to orders starting in the given year.
                if (cond.Año != null)
                {
                    sql = sql + String.Format(" AND YEAR(Op.Fecha_inicio)={0}", cond.Año);
                }
                if (cond.FechaDesde.EsFechaValida())
                {
                    // Both date bounds compare against Fecha_inicio; the end date is not used for
                    // filtering. The value is rendered into SQL by DTSqlServerHoraMin.
                    sql = sql + " AND Op.Fecha_inicio>=" + cond.FechaDesde.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaHasta.EsFechaValida())
                {
                    sql = sql + " AND Op.Fecha_inicio<=" + cond.FechaHasta.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.SemanaDesde != null)
                {
                    // DATENAME(WEEK) is the week number within a year and ignores the year itself.
                    // Weeks 10 to 12 therefore match those weeks in every year unless Año is also
                    // set.
                    sql = sql + String.Format(" AND CAST(DATENAME(WEEK, dbo.Op.Fecha_inicio) as int)>={0}", cond.SemanaDesde);
                }
                if (cond.SemanaHasta != null)
                {
                    sql = sql + String.Format(" AND CAST(DATENAME(WEEK, dbo.Op.Fecha_inicio) as int)<={0}", cond.SemanaHasta);
                }
                // The text from GetAggregateListSql(true) is placed right after IN, and an empty
                // list adds no centre filter.
                if (cond.ListCentros.Any())
                { sql = sql + " AND Op.fk_centro IN " + cond.ListCentros.GetAggregateListSql(true); }

                // Columns are mapped to OpPlanificacionDto by name, so every alias in the query
                // must match a property of that type.
                List<OpPlanificacionDto> lst = db.ExecuteStoreQuery<OpPlanificacionDto>(sql).ToList();

                resultado.Estado = true;
                resultado.Serializa(lst);
            }
            catch (Exception ex)
            {
                // On failure no list is serialized and Mensaje is left unset, so callers only see
                // Estado false.
                resultado.Estado = false;
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
        /// <summary>
        /// Estado reports only whether the query ran; whether the farm exists is the serialized
        /// bool, so callers must read the payload.
        /// </summary>
        public ObjGlobal FINCAS_EXISTE_BY_ID_FINCA(string id_finca)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {

                if(db.Fincas.Any(x => x.Id_finca == id_finca))
                {
                    resultado.Serializa(true);
                }
                else
                {
                    resultado.Serializa(false);
                }
                

                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }



        /// <summary>
        /// Imports an article batch: creates or updates articles, then adds barcodes and sale
        /// offers for them, and saves everything with one SaveChanges at the end.
        /// </summary>
        public ObjGlobal UPDATE_ARTICULOS_DE_FENRINEX(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {
                // The envelope holds four payloads: filter settings in Aux, articles in the main
                // slot, EANs in Aux2 and offers in Aux3.
                Dto_filtro_fenrinex FiltroIn = obj.DeSerializaAux<Dto_filtro_fenrinex>();
                List<Dto_fenrinex_articulo> lst = obj.DeSerializa<List<Dto_fenrinex_articulo>>();
                List<Dto_fenrinex_ean> listEans = obj.DeSerializaAux2<List<Dto_fenrinex_ean>>();
                List<Dto_fenrinex_ofertas> listOfertas = obj.DeSerializaAux3<List<Dto_fenrinex_ofertas>>();

                foreach (var itArt in lst)
                {
                    // A new article gets its code, description, creation date and optional group
                    // link only when it is created. An existing article keeps its description and
                    // groups.
                    Articulo _ART = db.Articulos.FirstOrDefault(x => x.Codigo == itArt.Articulo);
                    if (_ART == null)
                    {
                        _ART = new Articulo();
                        _ART.Codigo = itArt.Articulo;
                        _ART.Descripcion = itArt.Descripcion;
                        _ART.Fecha_alta = DateTime.Now;

                        if (FiltroIn.GrupoArticulo != null)
                        {
                            Articulos_agrupaciones _relArtAgrup = new Articulos_agrupaciones();
                            _relArtAgrup.Codigo_articulo = _ART.Codigo;
                            _relArtAgrup.Codigo_grupo = FiltroIn.GrupoArticulo.Value;
                            _ART.Articulos_agrupaciones.Add(_relArtAgrup);
                        }
                    }
                    //Actualizamos campos siempre
                    _ART.Fk_cuenta_compras = itArt.Cuenta_contable_compras;
                    // Accounts and VAT groups come from each incoming row and overwrite the stored
                    // values on every import.
                    _ART.Fk_cuenta_ventas = itArt.Cuenta_contable_ventas;
                    _ART.Grupo_iva_emitido = itArt.Grupo_iva_ventas.ToShort();
                    _ART.Grupo_iva_recibido = itArt.Grupo_iva_compras.ToShort();
                    _ART.Estado_inventario = Convert.ToByte(0); //activo - no en calculo de inventario

                    //Actualizamos campos solo si contienen valores (no sobreescribimos)
                    {
                        // A null stock limit in the filter leaves the stored value alone.
                        if (FiltroIn.Estoc_maximo != null) { _ART.Estoc_maximo = FiltroIn.Estoc_maximo; }
                        if (FiltroIn.Estoc_minimo != null) { _ART.Estoc_minimo = FiltroIn.Estoc_minimo; }

                        // Unlike the stock limits, these lot-selection flags, the default lot and
                        // the units per box are assigned whatever value they hold, including null
                        // or false.
                        _ART.Seleccion_lotes = FiltroIn.Sel_lotes_ventas;
                        _ART.Seleccion_lotes_compras = FiltroIn.Sel_lotes_compras;
                        _ART.Seleccion_lotes_tpv = FiltroIn.Sel_lotes_ventas_tpv;
                        _ART.Lote_por_defecto_compras = FiltroIn.LotePorDefecto;
                        _ART.Cantidad_por_bulto = itArt.Unidades_caja_venta;

                        _ART.Tipo_seccion = "SU";//POR DEFECTO. Por lo general, articulos k se añaden no son de venta/compra, son de servicio

                        _ART.Estado = Convert.ToByte(0);
                        _ART.Estado_tpv = Convert.ToByte(0);

                        _ART.Tipo_recuperacion_precio_ventas = Convert.ToByte(0);
                        _ART.Tipo_recuperacion_precio = Convert.ToByte(4); //FIJO OFERTADO FENRINEX

                        //ACTUALIZAR PRECIOS TARIFAS.  solo modifica los precios si la tarifa está informada
                        if (FiltroIn.Tarifa != null && _ART.No_act_tarifas_fenrinex.ToBool() == false)
                        {
                            if (FiltroIn.No_actualizar_precios_desde_articulos == false)
                            {


                                // The tariff number selects the property by name. For example,
                                // Tarifa 2 reads Tarifa2, and the setters below write
                                // Tarifa2_anterior, Fecha_act_tarifa2 and Margen_compra_tarifa2.
                                // Those properties must exist on Articulo.
                                var PrecioActual = Extensores.ToDecimal(Extensores.GetPropiedadReflex(_ART, String.Format("Tarifa{0}", FiltroIn.Tarifa)));
                                // With Actualizar_precios_solo_tarifa_0 off, every price may be
                                // updated. With it on, only a current price of 0 is replaced: a
                                // current 0 is updated, while a current 5.50 is skipped.
                                if ((FiltroIn.Actualizar_precios_solo_tarifa_0.ToBool() == false) || (Convert.ToDecimal(PrecioActual) == 0 && FiltroIn.Actualizar_precios_solo_tarifa_0.ToBool() == true))
                                {
                                    // The old price is copied to the _anterior property and the
                                    // date is stamped only when the price really changes, so
                                    // re-importing the same price keeps the earlier history.
                                    if (PrecioActual != (itArt.Precio_venta))
                                    {
                                        _ART.SetPropertyValue(String.Format("Tarifa{0}_anterior", FiltroIn.Tarifa), PrecioActual.ToDecimalNullable());
                                        _ART.SetPropertyValue(String.Format("Tarifa{0}", FiltroIn.Tarifa), itArt.Precio_venta);
                                        _ART.SetPropertyValue(String.Format("Fecha_act_tarifa{0}", FiltroIn.Tarifa), DateTime.Now);
                                    }

                                    // The margin is written whenever the gate above passes, even
                                    // when the price was unchanged.
                                    _ART.SetPropertyValue(String.Format("Margen_compra_tarifa{0}", FiltroIn.Tarifa), FiltroIn.Margen_venta);


                                }
                            } //if No_actualizar_precios_desde_articulos == false)
                        }//ACTUALIZAR PRECIOS TARIFAS


                        
                        // ApplyChanges only registers the article with the context; nothing
                        // reaches the database until SaveChanges at the end.
                        db.Articulos.ApplyChanges(_ART);
                    }
                }

                // The check also accepts articles from this batch, because newly created articles
                // are not yet saved and the database query alone would miss them.
                foreach (var itEan in listEans)
                {
                    if (db.Articulos.Any(x => x.Codigo == itEan.Articulo) || lst.Any(a => a.Articulo == itEan.Articulo))
                    {
                        // An existing pair of barcode and article is not inserted again.
                        if (!db.Articulos_codigos_barras.Any(x => x.Codigo == itEan.Codigo_ean && x.Fk_articulo == itEan.Articulo))
                        {
                            Articulos_codigos_barras _EAN = new Articulos_codigos_barras();
                            _EAN.Codigo = itEan.Codigo_ean;
                            _EAN.Fk_articulo = itEan.Articulo;
                            _EAN.Tipo_codigo = 1;
                            db.Articulos_codigos_barras.ApplyChanges(_EAN);
                        }
                    }
                }

                foreach (var itOferta in listOfertas)
                {
                    if (db.Articulos.Any(x => x.Codigo == itOferta.Articulo) || lst.Any(a => a.Articulo == itOferta.Articulo))
                    {
                        // An offer is matched by article plus exact start and end dates. A match
                        // has its price overwritten; otherwise a new row with a fresh Guid is
                        // created.
                        Tarifas_articulo_persona rel = db.Tarifas_articulo_persona.FirstOrDefault(x => x.Fk_articulo == itOferta.Articulo && x.Fecha_desde == itOferta.Fecha_inicio_venta && x.Fecha_hasta == itOferta.Fecha_fin_venta);
                        if (rel == null)
                        {
                            rel = new Tarifas_articulo_persona();
                            rel.Id = Guid.NewGuid();
                        }
                        rel.Fk_articulo = itOferta.Articulo;
                        rel.Fecha_desde = itOferta.Fecha_inicio_venta;
                        rel.Fecha_hasta = itOferta.Fecha_fin_venta;
                        rel.Tarifa_iva_incluido = true;
                        rel.Tipo_tarifa = 0;
                        rel.Precio = itOferta.PVP;

                        db.Tarifas_articulo_persona.ApplyChanges(rel);
                    }
                }

                // Articles, barcodes and offers are all submitted in this single call, so an
                // exception here or earlier leaves none of them saved by this method.
                db.SaveChanges();


                resultado.Estado = true;

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
                // The import is the one method here that returns the error text in Mensaje.
                resultado.Mensaje = msg;
            }
            return resultado;
        }
        /// <summary>
        /// Looks up a lot by article and lot code. "Lote no encontrado" in Mensaje separates a
        /// missing lot from an exception, which sets Estado false with no message.
        /// </summary>
        public ObjGlobal LOTE_GET_LOTE_BY_ARTICULO_LOTE(LoteDTO dto)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {
                Lote _Lote= db.Lotes.FirstOrDefault(x=>x.Fk_articulo == dto.Fk_articulo && x.Lote1 ==dto.Lote);

                if (_Lote != null)
                {
                    resultado.Serializa(_Lote);
                    resultado.Estado = true;
                }
                else
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Lote no encontrado";
                }

                
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
        /// <summary>
        /// Applies each loaded-pallet entity with the change state it carries, then saves them all.
        /// </summary>
        public ObjGlobal OP_LOTES_CARGADOS_UPDATE_LISTA(List<Op_lotes_cargados> lista)
        {
            // Complete is reached only after SaveChanges succeeds; otherwise disposing the scope
            // rolls the transaction back.
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
            {
                ObjGlobal resultado = new ObjGlobal() { Estado = false };
                try
                {


                    foreach (Op_lotes_cargados it in lista)
                    {
                        db.Op_lotes_cargados.ApplyChanges(it);
                    }
                    db.SaveChanges();
                    resultado.Estado = true;
                    transaction.Complete();

                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
                }
                return resultado;
            }
        }

        /// <summary>
        /// Returns the lines of one copage header. An unknown id yields an empty list, still with
        /// Estado true.
        /// </summary>
        public ObjGlobal COPAGE_MARCAJES_GET_LINEAS_COPAGE_ID_CABECERA(Guid id)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {


                List<V_CopagesLineas> lineasCopage = db.V_CopagesLineas.Where(x => x.Fk_cabecera == id).ToList();

                resultado.Estado = true;

                resultado.Serializa(lineasCopage);

            }
            catch (Exception ex)
            {
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
        /// <summary>
        /// Finds the copage containing a given lot in a centre and warehouse, and returns its
        /// header plus all of its lines.
        /// </summary>
        public ObjGlobal COPAGE_MARCAJES_GET_LINEAS_COPAGE_BY_UN_LOTE_DE_SALIDA(ArticuloLoteCantidadDTO dto)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {

                
                // The {0}..{3} placeholders are passed by ExecuteStoreQuery as query parameters.
                // With no ORDER BY, if the lot appears under several headers, any one of them may
                // be returned.
                Guid? id = db.ExecuteStoreQuery<Guid?>("select TOP 1 l.Fk_cabecera as Id from V_CopagesLineas L where l.Fk_centro={0} and l.Fk_almacen={1} and l.Fk_articulo={2} and l.Lote={3}", dto.Centro, dto.Almacen, dto.Articulo, dto.Lote).FirstOrDefault();
                if (id == null)
                {
                    // Returns early so the header and line queries do not run for a lot that has
                    // no copage.
                    resultado.Mensaje = "El lote no está en ningún copage";
                    resultado.Estado = false;
                    return resultado;
                }
                List<V_CopagesLineas> lineasCopage = db.V_CopagesLineas.Where(x=>x.Fk_cabecera==id).ToList();

                // The header goes to the Aux slot and the lines to the main slot; the header is
                // null if V_Copages has no row for this id.
                V_Copages marcaje = db.V_Copages.FirstOrDefault(x => x.Id == id);

                resultado.Estado = true;

                resultado.SerializaAux(marcaje);
                resultado.Serializa(lineasCopage);

            }
            catch (Exception ex)
            {
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
        /// <summary>
        /// Filters only by the production order key Fk_op, whatever the method name suggests.
        /// </summary>
        public ObjGlobal OP_CARGA_LOTES_GET_PALETS_CARGADOS_BY_SERIE_TIPO_DOC_SERIE_NUMERO(Guid id)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {


                // An order with no loaded pallets returns an empty list with Estado true.
                List<Op_lotes_cargados> list = db.Op_lotes_cargados.Where(x => x.Fk_op == id).ToList();

                resultado.Estado = true;

                resultado.Serializa(list);

            }
            catch (Exception ex)
            {
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }

        /// <summary>
        /// Returns the whole view unfiltered, so the result grows with the data in it.
        /// </summary>
        public ObjGlobal GET_ALB_LIQ_DEF_LIQ_TRANS_POR_CAMPAÑA_TIPO_LIQ_PERSONA_VARIEDAD()
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {
                List<V_CampPerVariedad_AlbLiqDefLiqTrans> lst = db.V_CampPerVariedad_AlbLiqDefLiqTrans.ToList();

                resultado.Estado = true;

                resultado.Serializa(lst);

            }
            catch (Exception ex)
            {
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
        public ObjGlobal PRECIOS_GET_LISTA_FN_ULTIMO_ALBARAN_FACTURA_ENTRADA(DateTime fechaHasta)
        {
            ObjGlobal resultado = new ObjGlobal() { Estado = false };
            try
            {
                // Reads the rows that the database function fn_UltimosPreciosEntradaCompraAFecha
                // returns for the given cut-off date.
                List<fn_UltimosPreciosEntradaCompraAFecha_Result> lst = db.fn_UltimosPreciosEntradaCompraAFecha(fechaHasta).ToList();

                resultado.Serializa(lst);

                resultado.Estado = true;

            }
            catch (Exception ex)
            {
                string msg = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : String.Empty);
            }
            return resultado;
        }
    }
}
