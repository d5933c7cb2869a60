/*
 * Stock lots, campaign setup, barcodes, quality records, gas-oil delivery-note listings, inventory
 * closing dates and asset merging are all handled here through the shared db context. Each public
 * method except the gas-oil query and the two date-check overloads wraps its work in try/catch. On
 * failure it logs the exception and returns an ObjGlobal whose Estado and Mensaje describe the
 * outcome. Writes go either through raw SQL with ExecuteStoreCommand, which runs at once, or
 * through tracked entities that reach the database only at SaveChanges. The two asset operations
 * share EmpresaActivosAJuntar to settle the owning company, and they run inside a TransactionScope
 * so their raw updates and SaveChanges commit together.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Linq;
using System.Data.EntityClient;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core;
using System.Data.Entity.Utilities;
using System.Data.Entity.Internal;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Builds the stock of one article per lot, with each lot's consumption lines sorted by
        /// label range, and counts gaps between consecutive ranges; the resulting list is
        /// serialized into the returned ObjGlobal.
        /// </summary>
        public ObjGlobal Articulo_Get_Inventario_y_consumos(string articulo)
        {
            ObjGlobal ret = new ObjGlobal();

            try
            {


                // One DTO per V_estoc_lote row for the article, carrying the lot quantity as
                // Estoc.
                List<DTO_Inventario_y_consumos> listStock = db.V_estoc_lote.Where(x => x.Articulo == articulo).Select(y => new DTO_Inventario_y_consumos() { Fk_articulo = y.Articulo, Estoc = y.Cantidad, Lote = y.Lote }).ToList();
                foreach (var item in listStock)
                {
                    // One query per lot reads the V_Movimientos rows for the same article and lot
                    // whose E_S_N is "S". ToList comes before Select so the ToLong and ToDateTime
                    // helpers run on loaded rows in memory rather than being translated into SQL.
                    // The quantity is negated, and a null quantity stays null.
                    var listConsumosStock = db.V_Movimientos.Where(x => x.Articulo == item.Fk_articulo && x.Lote == item.Lote && x.E_S_N == "S").ToList().Select(y => new DTO_Inventario_y_consumos_lineas()
                    {
                        SerieTipoDoc = y.SerieTipoDoc,
                        Serie = y.Serie_tipo_mov,
                        Numero = y.Num_movimiento.ToLong(),
                        Fecha_hora = y.Fecha_hora.ToDateTime(),
                        Etiqueta_desde = y.Num_eti_desde.ToLong(),
                        Etiqueta_hasta = y.Num_eti_hasta.ToLong(),
                        Cantidad = y.Cantidad == null ? null : (decimal?)(-y.Cantidad.GetValueOrDefault())
                    }).ToList();

                    // Holds the end label of the previous range; 0 means there is none yet, so the
                    // first line never gets a gap count.
                    long hastaAnterior = 0;
                    item.LineasConsumos = new List<DTO_Inventario_y_consumos_lineas>();
                    // Ranges are walked in ascending start-label order so each gap is measured
                    // against the range just before it.
                    foreach (var consumoOrdenados in listConsumosStock.OrderBy(x => x.Etiqueta_desde))
                    {

                        if (hastaAnterior != 0)
                        {
                            // Example: a previous range of 1–10 and this one starting at 15 gives
                            // 15 − 10 − 1 = 4 missing labels (11 to 14). A range starting at 11 is
                            // contiguous and leaves the gap unset, and an overlapping start such
                            // as 8 gives −3.
                            if (consumoOrdenados.Etiqueta_desde != (hastaAnterior + 1))
                            {
                                consumoOrdenados.Etiqueta_cantidad_salto = consumoOrdenados.Etiqueta_desde - hastaAnterior - 1;
                            }
                        }

                        // This is set after the check, so a line whose end converts to 0 makes the
                        // next line skip the gap check.
                        hastaAnterior = consumoOrdenados.Etiqueta_hasta.ToLong();

                        item.LineasConsumos.Add(consumoOrdenados);
                        
                    }

                }

                // Serialized after the loop, so the lines attached to each lot are included.
                ret.Serializa(listStock);

                ret.Estado = true;

            }
            catch (Exception exc)
            {
                new Logger().LogException(exc);
                ret.AddException(exc);
                // Joins the outer message with the first inner exception's message for the caller.
                string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                ret.Mensaje = string.Format("Error al ejecutar Articulo_Get_Inventario_y_consumos: " + strMensajeExc);
                ret.Estado = false;
            }
            return ret;
        }

        /// <summary>
        /// Copies settlement templates with their lines, and/or withholding rows, from
        /// CampañaOrigen to CampañaDestino; each block is switched on by its own flag in the DTO.
        /// </summary>
        public ObjGlobal Inicializador_Campaña(DTO_Inicializador_Campaña dto)
        {
            ObjGlobal ret = new ObjGlobal();

            // Used here only as a serialize/deserialize buffer to copy loaded entities.
            ObjGlobal auxObj = new ObjGlobal();

            try
            {
                // The destination's templates are deleted by raw SQL, which runs immediately and
                // before the origin is read, so an origin with no templates leaves the destination
                // empty. A null destination is sent as an empty string.
                if (dto.CopiarPlantillasLiquidaciones.ToBool())
                {

                    //Elimino los registros existentes de esa campaña Para Plantillas liquidaciones
                    db.ExecuteStoreCommand("delete from Liq_plantillas WHERE Fk_campaña=@campañaDestino",
                        new SqlParameter("@campañaDestino", (object)dto.CampañaDestino ?? string.Empty));

                    // Include loads each template's lines so they are copied along with it.
                    List<Liq_plantillas> listaPlantillas = db.Liq_plantillas.Include("Liq_plantillas_lineas").Where(x => x.Fk_campaña == dto.CampañaOrigen).ToList();
                    if (listaPlantillas.Any())
                    {

                        // The round trip through serialization yields new object instances with
                        // the same values, which are then turned into inserts instead of changing
                        // the loaded origin entities.
                        auxObj.Serializa(listaPlantillas);
                        listaPlantillas = auxObj.DeSerializa<List<Liq_plantillas>>();

                        //Marco como nuevos todos los Liq_plantillas y sus Liq_plantillas_lineas y asigno el nuevo Id
                        foreach (Liq_plantillas item in listaPlantillas)
                        {
                            // Tracking is paused to mark the copy as Added, then resumed so that
                            // the new Id and campaign set below are recorded on an entity that
                            // will be inserted.
                            item.StopTracking();
                            item.MarkAsAdded();
                            item.StartTracking();
                            item.Id = Guid.NewGuid();
                            item.Fk_campaña = dto.CampañaDestino;

                            foreach (Liq_plantillas_lineas item2 in item.Liq_plantillas_lineas)
                            {
                                item2.StopTracking();
                                item2.MarkAsAdded();
                                item2.StartTracking();
                                item2.Id = Guid.NewGuid();
                                // Each line points at its parent's new Id, assigned just above, so
                                // the copied lines hang off the copied template.
                                item2.Fk_id = item.Id;
                                item2.StartTracking();
                            }

                            // AddObject attaches the template together with its lines.
                            db.Liq_plantillas.AddObject(item);
                        }

                        // One SaveChanges per block inserts all the copied templates and lines.
                        db.SaveChanges();
                    }
                }

                // The same delete-then-copy sequence is applied to withholdings, which have no
                // child lines.
                if (dto.CopiarPlantillasRetenciones.ToBool())
                {

                    //Elimino los registros existentes de esa campaña Para Plantillas Retenciones
                    db.ExecuteStoreCommand("delete from retenciones WHERE Fk_campaña=@campañaDestino",
                        new SqlParameter("@campañaDestino", (object)dto.CampañaDestino ?? string.Empty));

                    List<Retencione> listaRetenciones = db.Retenciones.Where(x => x.Fk_campaña == dto.CampañaOrigen).ToList();
                    if (listaRetenciones.Any())
                    {

                        auxObj.Serializa(listaRetenciones);
                        listaRetenciones = auxObj.DeSerializa<List<Retencione>>();

                        //Marco como nuevas todas las retenciones y asigno el nuevo Id
                        foreach (Retencione item in listaRetenciones)
                        {
                            item.StopTracking();
                            item.MarkAsAdded();
                            item.StartTracking();
                            // A fresh Guid gives the copy its own Id, distinct from the origin
                            // row's.
                            item.Id = Guid.NewGuid();
                            item.Fk_campaña = dto.CampañaDestino;

                            db.Retenciones.AddObject(item);
                        }

                        db.SaveChanges();
                    }
                }


                ret.Estado = true;

            }
            catch (Exception exc)
            {
                new Logger().LogException(exc);
                ret.AddException(exc);
                string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                ret.Mensaje = string.Format("Error al ejecutar Inicializador_Campaña: " + strMensajeExc);
                ret.Estado = false;
            }
            return ret;
        }

        /// <summary>
        /// Makes sure each article has a barcode equal to prefijo followed by its code; missing
        /// ones are inserted with quantity 1 and type IdArticulo.
        /// </summary>
        public ObjGlobal GeneraCodigosBarrasArticulos(string prefijo)
        {
            ObjGlobal ret = new ObjGlobal();

            try
            {

                // All existing barcodes and all article codes are loaded once and matched in
                // memory.
                List<Articulos_codigos_barras> listaTodosCodigos = db.Articulos_codigos_barras.ToList<Articulos_codigos_barras>();
                List<String> listasArticulosCodigos = db.Articulos.Select(x=>x.Codigo).ToList();
                foreach (var item in listasArticulosCodigos)
                {
                    // Both the code and the article must match. For example, with prefix "P" and
                    // article "A1", an existing row ("PA1","A1") skips the insert while
                    // ("PA1","B2") does not. A null prefijo concatenates as an empty string.
                    if (!listaTodosCodigos.Any(x=>x.Codigo == (prefijo + item) && x.Fk_articulo == item)) {
                        // ExecuteStoreCommand turns {0}–{2} into parameters and inserts at once,
                        // outside any SaveChanges; rows inserted here are not added to
                        // listaTodosCodigos.
                        db.ExecuteStoreCommand("INSERT INTO Articulos_codigos_barras(Codigo,Fk_Articulo,Cantidad,Tipo_codigo) VALUES({0},{1},1,{2})",
                                            prefijo + item, item, (byte)TipoCodigoBarrasEnum.IdArticulo);
                    }
                }

                ret.Estado = true;

            }
            catch (Exception exc)
            {
                new Logger().LogException(exc);
                ret.AddException(exc);
                string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                ret.Mensaje = string.Format("Error al ejecutar Fac_venta_recalcular_ivas_y_pies: " + strMensajeExc);
                ret.Estado = false;
            }
            return ret;
        }

        /// <summary>
        /// UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO
        /// </summary>
        public ObjGlobal UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO(DateTime? fechaDesde)
        {
            // For every purchase delivery note, optionally only those from fechaDesde on, finds or
            // creates its quality header with SerieTipoDoc "AC". It then appends one line per line
            // of the template whose Codigo is "1002", each with the value "1".
            ObjGlobal ret = new ObjGlobal();

            try
            {

                //Saco los parámetros
                Parametro par = db.Parametros.FirstOrDefault();

                //Busco las remesas desde la fecha
                List<SerieNumero> listaRemesaSerieNumero = db.ExecuteStoreQuery<SerieNumero>("SELECT Serie,Numero,Fk_centro as AuxiliarInt,Fecha_hora as Fecha FROM Alb_compra WHERE 1=1 " + (fechaDesde.HasValue? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaDesde.ToDateTime()) : "")).ToList();
                // The template is loaded with its lines; when it is missing nothing is written and
                // Estado is not set to true here.
                var plantilaCalidad1002 = (from c in db.Plantillas_calidad.Include("Plantillas_calidad_lineas") where c.Codigo == "1002" select c).FirstOrDefault();
                if (plantilaCalidad1002 != null)
                {
                    // Changes from every pass of this loop are saved together after it.
                    foreach (var albCompraSerieNumero in listaRemesaSerieNumero)
                    {

                        //Busco si ya existe la calidad
                        var calidad = (from c in db.Calidad.Include("Calidad_lineas") where c.SerieTipoDoc == "AC" && c.SerieTipoMov == albCompraSerieNumero.Serie && c.NumeroMov == albCompraSerieNumero.Numero select c).FirstOrDefault();

                        //Si no existe la añado
                        if (calidad == null)
                        {
                            // New headers take their series from the first Parametros row and a
                            // number from GetNumeroLibreSeries. Other fields come from the aliased
                            // query columns, which ExecuteStoreQuery maps onto SerieNumero by
                            // name. With no Parametros row, par is null, so this step throws and
                            // ends in the catch.
                            calidad = new Calidad();
                            calidad.Id = Guid.NewGuid();
                            calidad.Fk_serie = par.Serie_calidad;
                            calidad.Numero = GetNumeroLibreSeries(calidad.Fk_serie, TipoSerie.SERIE_CALIDAD);
                            calidad.SerieTipoDoc = "AC";
                            calidad.SerieTipoMov = albCompraSerieNumero.Serie;
                            calidad.NumeroMov = albCompraSerieNumero.Numero;
                            calidad.Fk_centro = albCompraSerieNumero.AuxiliarInt;
                            calidad.Fecha_hora = albCompraSerieNumero.Fecha;
                        }

                        //Recorro las lineas de la plantilla 1002 y me las añado
                        foreach (var lineaPlantilla1002 in plantilaCalidad1002.Plantillas_calidad_lineas)
                        {
                            // Lines are added whether the header was found or just created, so a
                            // header that already exists receives another full set of template
                            // lines.
                            Calidad_lineas linea = new Calidad_lineas();
                            linea.Id = Guid.NewGuid();
                            linea.Fk_cabecera = calidad.Id;
                            linea.Fk_plantilla = plantilaCalidad1002.Codigo;
                            linea.Fk_parametro = lineaPlantilla1002.Fk_parametro;
                            linea.Fk_id_plantilla_calidad_lineas = lineaPlantilla1002.Id;
                            linea.Valor = "1";

                            calidad.Calidad_lineas.Add(linea);
                        }

                        // ApplyChanges attaches the header and its lines to the context according
                        // to their tracking state.
                        db.Calidad.ApplyChanges(calidad);

                    }

                    // One SaveChanges writes every header and line built in the loop.
                    db.SaveChanges();
                    ret.Estado = true;
                }

            }
            catch (Exception exc)
            {
                new Logger().LogException(exc);
                ret.AddException(exc);
                string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                ret.Mensaje = string.Format("Error al ejecutar Inserción de plantilla 1002: " + strMensajeExc);
                ret.Estado = false;
            }
            return ret;
        }




		/// <summary>
        /// Get_GasOil_AlbaranesVentaLineas_para_BBVA2
        /// </summary>
        public ObjGlobal Get_GasOil_AlbaranesVentaLineas_para_BBVA2(DatosGasOilCondicion cond)
        {

            //1-Saco parámetros;
            Parametro par = db.Parametros.FirstOrDefault();
            // Selects header fields of sales delivery notes in the given series and date range
            // that have a line for the bonus gas-oil article from Parametros. DISTINCT collapses
            // the duplicates produced by joining several lines per note. Dates are inlined as SQL
            // text by the DTSqlServerHoraMin and DTSqlServerHoraMax helpers.
            string csql = @"select DISTINCT C.Fecha_hora as Fecha,C.Total_factura as Importe_total,C.Su_referencia,C.Codigo_cliente,P.NombreCompleto from Alb_venta C INNER JOIN Alb_venta_lineas L ON C.Serie=L.Serie AND C.Numero= L.Numero
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Codigo_Cliente=P.codigo
                         WHERE C.Serie = @serieAlbVenta
						AND C.Fecha_hora >= " + cond.desdeFecha.DTSqlServerHoraMin() + @"
						AND C.Fecha_hora <= " + cond.hastaFecha.DTSqlServerHoraMax();

            //Filtro por artículo de gasoil bonificado...
            csql += " AND L.Fk_articulo = @articuloGasoilBonificado";

            //Filtro por si ya se remesó anteriormente...
            if (!cond.IncluirRemesadosAnteriormente.ToBool())
            {
                // Unless the caller asks to include them, notes with Remesado_bbva set are left
                // out; a null value counts as 0.
                csql += " AND ISNULL(C.Remesado_bbva,0)=0";
            }

            //Filtro por artículo
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
            {
                // This is ANDed with the gas-oil article filter, so a row passes only if that
                // article is also in the list; the list is inlined by GetAggregateListSql.
                csql += string.Format(" AND L.Fk_articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));
            }
            //Filtro por cliente
            if (cond.ListClientes != null && cond.ListClientes.Any())
            {
                csql += string.Format(" AND C.Codigo_cliente IN ({0})", Funciones.GetAggregateListSql(cond.ListClientes));
            }

            // A separate Entities context on Variables.CadenaConexio runs the query and is
            // disposed afterwards. Series and article go as parameters, with null sent as an empty
            // string.
            using (var dbx = new Entities(Variables.CadenaConexio))
            {
                return new ObjGlobal(dbx.ExecuteStoreQuery<DTO_Alb_Venta_BBVA>(csql,
                    new SqlParameter("@serieAlbVenta", (object)cond.serieAlbVenta ?? string.Empty),
                    new SqlParameter("@articuloGasoilBonificado", (object)par.Fk_articulo_gasoil_bonificado ?? string.Empty)).ToList());
            }
        }


        /// <summary>
        /// Valida una fecha nueva (sin fecha original) contra el último cierre de inventario.
        /// </summary>
        public ObjGlobal ValidaFechaCierreInventario(DateTime? FechaNueva)
        {
            // Passing null as the original date skips the check on it, so only the new date is
            // tested.
            return ValidaFechaCierreInventario(null, FechaNueva);
        }

        /// <summary>
        /// ValidaFechaCierreInventario.
        /// </summary>
        /// <param name="FechaOriginalBD">Fecha bloqueo inventario.</param>
        public ObjGlobal ValidaFechaCierreInventario(DateTime? FechaOriginalBD, DateTime? FechaNueva)
        {
            ObjGlobal ret = new ObjGlobal();
            // Starts as valid; each failing check adds an error and clears Estado, and both checks
            // can fire together.
            ret.Estado = true;

            // Reads the last inventory closing date from the first Parametros row; with no row or
            // a null value it becomes DateTime.MinValue, so only an original date equal to
            // MinValue can fail.
            DateTime? fechaBloqueoInventario = db.ExecuteStoreQuery<DateTime?>("select TOP 1 (Fecha_ult_cierre_inv) FROM Parametros").FirstOrDefault();
            fechaBloqueoInventario = fechaBloqueoInventario == null ? DateTime.MinValue : fechaBloqueoInventario;
            //Si la fecha original ya estaba bloqueada no dejo modificar --OK
            if (FechaOriginalBD != null && FechaOriginalBD <= fechaBloqueoInventario)
            {
                // Example: with a closing date of 31 March, an original date of 31 March is
                // rejected here because the test is <=.
                ret.LiteralList.AddError("El documento originalmente esta dentro de un periodo cerrado.No se puede modificar.");
                ret.Estado = false;
            }
            // A new date of 31 March passes because this test is strictly less than; 30 March
            // fails.
            if (FechaNueva != null && FechaNueva < fechaBloqueoInventario)
            {
                ret.LiteralList.AddError("No se puede guardar el documento  dentro de un periodo cerrado.");
                ret.Estado = false;
            }
            return ret;
        }

        /// <summary>
        /// Merges the assets in ListaActivos into CodigoActivo and adds their nominal values to the
        /// destination, creating it if absent. For each source it then runs
        /// CambioActivoSinTransaccion, repoints assets related to that source and marks the source
        /// as merged with a leave date.
        /// </summary>
        public ObjGlobal FusionActivos(ActivosProcesosDto dto)
        {
            ObjGlobal ret = new ObjGlobal();

            // Raw SQL updates run at once while entity changes wait for SaveChanges; the scope
            // commits both together at Complete, and leaving without Complete rolls back the work
            // enlisted in it.
            using (var scope = new TransactionScope())
            {
                try
                {
                    // Sums the sources' nominal values; if the sum comes back null, the lifted
                    // addition below leaves the destination's Valor_nominal null.
                    decimal? valNominal = db.Activos.Where(x => dto.ListaActivos.Contains(x.Codigo)).Sum(x => x.Valor_nominal);

                    //Busco el activo
                    Activo activo = db.Activos.FirstOrDefault(x => x.Codigo == dto.CodigoActivo);
                    // Validation happens before anything is written, so the early return discards
                    // nothing.
                    string strError = EmpresaActivosAJuntar(dto, activo, out int? empresa);
                    if (strError != null)
                    {
                        ret.Mensaje = strError;
                        ret.Estado = false;
                        return ret;
                    }

                    // A missing destination is created with the sources' total as its nominal
                    // value and the company found by EmpresaActivosAJuntar.
                    if (activo == null)
                    {
                        activo = new Activo();
                        activo.Codigo = dto.CodigoActivo;
                        activo.Descripcion = dto.DescripcionActivo;
                        activo.Fecha_alta = dto.FechaProceso;
                        activo.Valor_nominal = valNominal;
                        activo.Fk_empresa = empresa;

                        db.Activos.AddObject(activo);
                    }
                    else
                    {
                        // Example: a destination of 1000 plus sources of 200 and 300 gives 1500. A
                        // company already set on the destination is kept; otherwise the single
                        // source company, or null, is used.
                        activo.Valor_nominal = activo.Valor_nominal + valNominal;
                        if (!activo.Fk_empresa.HasValue)
                        {
                            activo.Fk_empresa = empresa;
                        }
                        db.Activos.ApplyChanges(activo);
                    }


                    foreach (var item in dto.ListaActivos)
                    {
                        // Called inside the scope, so its work commits or rolls back with the
                        // rest.
                        CambioActivoSinTransaccion(item, dto.CodigoActivo);
                        
                        //Cambiar el Fk_activo_relacionado si está relacionado con alguno de los que se fusionan
                        this.db.ExecuteStoreCommand("UPDATE Activos SET Fk_activo_relacionado=@activoDestino WHERE Fk_activo_relacionado=@activoOrigen",
                            new SqlParameter("@activoDestino", (object)dto.CodigoActivo ?? string.Empty),
                            new SqlParameter("@activoOrigen", (object)item ?? string.Empty));
                        //Ponemos de baja los activos fusionados
                        this.db.ExecuteStoreCommand("UPDATE Activos SET Fk_activo_relacionado=@activoDestino,observaciones='Fusionado',fecha_baja=" + dto.FechaProceso.DTSqlServer() + " WHERE Codigo=@activoOrigen",
                            new SqlParameter("@activoDestino", (object)dto.CodigoActivo ?? string.Empty),
                            new SqlParameter("@activoOrigen", (object)item ?? string.Empty));
                    }


                    // Writes the pending entity changes, including the destination's new or
                    // updated row; Complete follows only if every step succeeded.
                    db.SaveChanges();
                    scope.Complete();

                    ret.Estado = true;

                }
                catch (Exception exc)
                {
                    new Logger().LogException(exc);
                    ret.AddException(exc);
                    string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                    ret.Mensaje = string.Format("Error al ejecutar FusionActivos: " + strMensajeExc);
                    ret.Estado = false;
                }
            }
            return ret;

        }

        /// <summary>
        /// Collects the distinct non-null companies of the sources, plus the destination's, and
        /// returns an error text when there is more than one and null otherwise. empresa is set
        /// only when exactly one remains. Example: sources with {3} and a destination with 5 give
        /// {3,5}, so empresa is null and the message names the destination. With no companies
        /// anywhere, the list is empty and there is no error.
        /// </summary>
        private string EmpresaActivosAJuntar(ActivosProcesosDto dto, Activo destino, out int? empresa)
        {
            List<int?> listaAux = db.Activos.Where(x => dto.ListaActivos.Contains(x.Codigo) && x.Fk_empresa != null).Select(x => x.Fk_empresa).Distinct().ToList();
            // The destination's company is added only when it is not already among the sources',
            // so a shared company counts once.
            if(destino != null && destino.Fk_empresa.HasValue && !listaAux.Contains(destino.Fk_empresa))
            {
                listaAux.Add(destino.Fk_empresa);
            }

            empresa = (listaAux.Count != 1) ? null : listaAux[0];

            if(listaAux.Count > 1)
            {
                // The message names the destination when it has a company of its own; otherwise it
                // reports the mix among the sources.
                if (destino != null && destino.Fk_empresa.HasValue)
                {
                    return string.Format("El activo {0} es de la empresa {1} y no se le pueden juntar activos de otra empresa.", destino.Codigo, destino.Fk_empresa);
                }
                else
                {
                    return "Los activos son de más de una empresa: solo se pueden juntar activos de la misma.";
                }
            }

            return null;
        }

        /// <summary>
        /// Follows the same flow as FusionActivos to turn assets into CodigoActivo, but each source
        /// only gets the destination as its related asset, the note 'Pasado a activo' and a leave
        /// date. CambioActivoSinTransaccion is not called, and other assets pointing at the sources
        /// are not repointed.
        /// </summary>
        public ObjGlobal PasoEnCursoAActivo(ActivosProcesosDto dto)
        {
            ObjGlobal ret = new ObjGlobal();

            using (var scope = new TransactionScope())
            {
                try
                {
                    decimal? valNominal = db.Activos.Where(x => dto.ListaActivos.Contains(x.Codigo)).Sum(x => x.Valor_nominal);

                    //Busco el activo
                    Activo activo = db.Activos.FirstOrDefault(x => x.Codigo == dto.CodigoActivo);
                    string strError = EmpresaActivosAJuntar(dto, activo, out int? empresa);
                    if (strError != null)
                    {
                        ret.Mensaje = strError;
                        ret.Estado = false;
                        return ret;
                    }


                    if (activo == null)
                    {
                        activo = new Activo();
                        activo.Codigo = dto.CodigoActivo;
                        activo.Descripcion = dto.DescripcionActivo;
                        activo.Fecha_alta = dto.FechaProceso;
                        activo.Valor_nominal = valNominal;
                        activo.Fk_empresa = empresa;

                        db.Activos.AddObject(activo);
                    }
                    else
                    {
                        activo.Valor_nominal = activo.Valor_nominal + valNominal;
                        if (!activo.Fk_empresa.HasValue)
                        {
                            activo.Fk_empresa = empresa;
                        }
                        db.Activos.ApplyChanges(activo);
                    }

                    foreach (var item in dto.ListaActivos)
                    {
                        // fecha_baja is inlined as SQL text via DTSqlServer, while the codes go as
                        // parameters with null sent as an empty string.
                        this.db.ExecuteStoreCommand("UPDATE Activos SET Fk_activo_relacionado=@activoDestino,observaciones='Pasado a activo',fecha_baja=" + dto.FechaProceso.DTSqlServer() + " WHERE Codigo=@activoOrigen",
                            new SqlParameter("@activoDestino", (object)dto.CodigoActivo ?? string.Empty),
                            new SqlParameter("@activoOrigen", (object)item ?? string.Empty));
                    }


                    db.SaveChanges();
                    scope.Complete();

                    ret.Estado = true;

                }
                catch (Exception exc)
                {
                    new Logger().LogException(exc);
                    ret.AddException(exc);
                    string strMensajeExc = (exc.InnerException != null) ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                    ret.Mensaje = string.Format("Error al ejecutar FusionActivos: " + strMensajeExc);
                    ret.Estado = false;
                }
            }
            return ret;

        }


    }
}
