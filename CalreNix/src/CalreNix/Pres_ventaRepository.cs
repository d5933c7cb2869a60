/*
 * Reads, validates and saves sales quotes held in the Pres_venta entity set, through an Entity
 * Framework context opened from the connection string in VariablesServicio. A list of filter
 * conditions is first turned into distinct series and number pairs, and those pairs become a WHERE
 * clause that is appended to four report queries run in one batch. Saving always validates before
 * it opens a transaction, and it renumbers a new quote whose key is already taken. Other methods
 * load a quote with its related rows, list its lines together with association quantities, and
 * follow each line into the orders, delivery notes, invoices and load sheets linked to it.
 */
using BelteFen;
using Aplicacion;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for quotes keyed by Serie plus Numero. The lazily built db context and the
    /// DataManager both take their connection data from variablesConexion, so it must be set before
    /// either is used.
    /// </summary>
    public class Pres_ventaRepository : Repository<Pres_venta>
    {
        /// <summary>
        /// Backing field for db. It stays null until the first read of db, unless a context is
        /// assigned through the setter.
        /// </summary>
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;

        #region constructor
        /// <summary>
        /// The ObjectContext is passed to the base repository, which serves GetById through
        /// ObjectSet. The other queries run on db, a context built from aux's connection string, so
        /// the two contexts can differ.
        /// </summary>
        public Pres_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Opens the context on first use and reuses it for the lifetime of this
                // repository.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// The getter builds a DataManager from variablesConexion and stores it in _dataManager
        /// before returning it.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion



        #region --------------------------------------------------------------Consulda entre fechas
        /// <summary>
        /// Builds one clause that matches any of the given pairs. For {A,5} and {B,7} the result is
        /// " WHERE (SERIE = 'A' AND NUMERO = 5) OR (SERIE = 'B' AND NUMERO = 7)". An empty list
        /// gives an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder sqlBuilder = new StringBuilder();

            foreach (SerieNumero item in ListSerieNumero)
            {
                // A null series becomes an empty string, and each single quote is doubled so the
                // value stays inside its SQL literal.
                string serie = (item.Serie ?? string.Empty).Replace("'", "''");
                // The builder is empty only on the first pass, so the first pair opens with WHERE
                // and every later pair is joined with OR.
                sqlBuilder.Append(string.IsNullOrEmpty(sqlBuilder.ToString()) ?
                    string.Format(" WHERE (SERIE = '{0}' AND NUMERO = {1})", serie, item.Numero) :
                    string.Format(" OR (SERIE = '{0}' AND NUMERO = {1})", serie, item.Numero));
            }
            return sqlBuilder.ToString();
        }

        /// <summary>
        /// Returns four result tables for the quotes that match the conditions. When nothing
        /// matches, it returns an empty DataSet with no tables and does not query the database.
        /// </summary>
        public DataSet GetDataSetConsultaDiarioPresVenta(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet consulta;
            List<SerieNumero> ListSerieNumero = GetListaSerieNumeroByCondiciones(ListCondiciones);
            if (ListSerieNumero.Count > 0)
            {
                string filtro = GenerateSqlFilter(ListSerieNumero);
                string sql = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.PresupuestoPDF);
                StringBuilder sqlConsulta = new StringBuilder();
                // Each query from Facturas_ventaRepository gets the same filter plus a semicolon,
                // so one batch yields the tables in this order: header, VAT and tax lines, lines,
                // and totals summary.
                sqlConsulta.Append(string.Format(sql + " {0};", filtro));

                sql = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.PresupuestoPDF);
                sqlConsulta.Append(string.Format(sql + " {0};", filtro));

                sql = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.PresupuestoPDF);
                sqlConsulta.Append(string.Format(sql + " {0};", filtro));

                sql = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.PresupuestoPDF);
                sqlConsulta.Append(string.Format(sql + " {0};", filtro));

                consulta = dataManager.TornaDataSetConsulta(sqlConsulta.ToString());
                // Names are set only when the header table has rows, and they rely on the batch
                // order above. With no header rows the tables keep their default names.
                if (consulta.Tables[0].Rows.Count != 0)
                {
                    consulta.Tables[0].TableName = "Cabecera";
                    consulta.Tables[1].TableName = "LineasIvasImpuestos";
                    consulta.Tables[2].TableName = "Lineas";
                    consulta.Tables[3].TableName = "ResumenImportes";
                }
            }
            else
            { consulta = new DataSet(); }

            return consulta;
        }

        /// <summary>
        /// Collects the series and number pairs of quotes that pass at least one condition. A quote
        /// qualifies for a condition when it passes the header filters and has at least one line
        /// that passes the line filters.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                // Each has* flag turns its filter off when the list is null or empty, so an empty
                // list means no restriction rather than no match.
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;

                bool hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                var listIvas = cond.ListIvas;

                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos;

                bool hasRepresentantes = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                var representantes = cond.ListRepresentantes;

                // With Cualquiera the state filter is skipped. Otherwise
                // PendienteDeAsociarParcialTotal selects Estado_asociado 0, and any other value
                // selects 1.
                bool todos = cond.EstadoAsociado == EstadoDocumentoConsultaEnum.Cualquiera ? true : false;
                int estado = cond.EstadoAsociado == EstadoDocumentoConsultaEnum.PendienteDeAsociarParcialTotal ? Convert.ToInt32(0) : Convert.ToInt32(1);

                // The query is composed but not run yet. The whole predicate, including the
                // captured lists, is translated to SQL when ToList runs after the join.
                var wPresupuestos = db.PresupuestosVentas.Where(x => x.Fecha_hora >= cond.FechaInicio
                                && x.Fecha_hora <= cond.FechaFin
                                && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)))
                                && (!hasFormasPago || (x.Forma_pago != null && listFormasPago.Contains(x.Forma_pago.Value)))
                                && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                                && (!hasRepresentantes || (representantes.Contains(x.Representante1) || representantes.Contains(x.Representante2)))
                                && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde)
                                && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                                && (todos || x.Estado_asociado == estado));

                // Line-level filters on VAT code and article. When both are off, every quote line
                // qualifies, so the join only requires the quote to have at least one line.
                var wlineas = db.Pres_venta_lineas.Where(z =>
                                (!hasIvas || (z.Codigo_iva != null && listIvas.Contains(z.Codigo_iva.Value)))
                                && (!hasArticulos || listArticulos.Contains(z.Fk_articulo))
                                );

                // The join on Serie and Numero keeps the lines. A quote with three matching lines
                // therefore appears three times, and Distinct on the next step reduces it to one
                // pair, as far as SerieNumero equality allows.
                var lineasCon_FactCondicion = wPresupuestos.Join(wlineas, f => new { f.Serie, f.Numero }, lin => new { lin.Serie, lin.Numero }, (f, lin) => lin).ToList();

                var addListSerieNumeroCli = lineasCon_FactCondicion.Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct();

                // Pairs already collected by an earlier condition are skipped through
                // SerieNumero.Equals, so the conditions act as a union.
                ListSerieNumero.AddRange(addListSerieNumeroCli.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }
            return ListSerieNumero;
        }
        #endregion


        #region -------------------------Update
        /// <summary>
        /// Entry point that takes a serialized quote, unwraps it and hands it to the full save
        /// path.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Pres_venta UpdateEntity = obj.DeSerializa<Pres_venta>();
            return Pres_venta_GuardaPresupuesto(UpdateEntity);
        }

        /// <summary>
        /// Validates the quote, stamps audit fields and applies the change graph inside a
        /// TransactionScope. Failures come back as an ObjGlobal with Estado false, never as an
        /// exception.
        /// </summary>
        public ObjGlobal Pres_venta_GuardaPresupuesto(Pres_venta obj)
        {
            // Validation runs before the transaction opens. When it returns a result, that result
            // is returned as it is and nothing is saved.
            var ret = db.ValidarAlGuardar(() => Pres_Venta_ValidaObjeto(obj));

            if (ret != null) { return ret; }

            var retorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        // A new quote whose key is already stored gets the next number after the
                        // highest in its series. ActualizaSerieNumeroCascada then carries the new
                        // key down to the child rows so they stay tied to the header.
                        if (Existe(obj.Serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Serie);//renumero
                            obj.ActualizaSerieNumeroCascada();
                        }

                        // On creation the modification fields are cleared, so only the creator and
                        // creation time are recorded.
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    //MODELO ENTITY
                    obj.AceptaFKs();
                    db.Pres_venta.ApplyChanges(obj);
                    db.SaveChanges();
                    // Complete is reached only after SaveChanges succeeds. If an exception is
                    // thrown first, the scope is disposed without completing and the work is
                    // rolled back.
                    scope.Complete();

                    retorno.Estado = true;
                    retorno.Mensaje = "Actualizado correctamente";
                    retorno.Serializa(obj);//cambios, estado, cmensajes, no tiene errores de validacion, estado true
                    return retorno;
                }
                catch (Exception exc)
                {
                    retorno.Estado = false;
                    retorno.Mensaje = exc.Message;
                    // When an inner exception exists, its message is appended after a carriage
                    // return, because the outer message alone often lacks the database detail.
                    retorno.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                    retorno.AddException(exc);
                    retorno.Serializa(obj); //para devolver estado y ver en pantalla cambios y guardar ui en controlador
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Next free number in a series is the highest stored number plus one, for example 41 when
        /// the top is 40. A blank or whitespace series gives 1.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
            {
                return db.Pres_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
            else
            {
                return 1;
            }
        }
        #endregion

        #region -----------------------------Lineas
        /// <summary>
        /// Loads the lines with the given Ids together with their line taxes. Ids that match
        /// nothing are left out, so the result can be shorter than listIds.
        /// </summary>
        public List<Pres_venta_lineas> Pres_venta_lineas_GetByIds(List<Guid> listIds)
        {
            return db.Pres_venta_lineas.Include("Pres_venta_lineas_impuestos").Where(x => listIds.Contains(x.Id)).ToList();
        }



        /// <summary>
        /// Loads one quote with its currency, payment, shipping, people, taxes and VAT rows, plus
        /// each line with its taxes, allocations, article and article taxes, VAT and analytic
        /// centres. It then adds each line's association quantities. It returns null when the key
        /// is not found.
        /// </summary>
        public Pres_venta Pres_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Pres_venta Pres_venta = db.Pres_venta
                   .Include("Divisa1")
                   .Include("Formas_de_pago")
                   .Include("Formas_envio")
                   .Include("Pres_venta_lineas")
                   .Include("Persona")
                   .Include("Persona1")
                   .Include("Persona2")
                   .Include("Persona3")
                   .Include("Porte1")
                   .Include("Pres_venta_impuestos")
                   .Include("Pres_venta_ivas")
                   .Include("Pres_venta_lineas.Pres_venta_lineas_impuestos")
                   .Include("Pres_venta_lineas.Pres_venta_repartos")
                   .Include("Pres_venta_lineas.Articulo")
                   .Include("Pres_venta_lineas.Articulo.Articulos_impuestos")
                   .Include("Pres_venta_lineas.Articulo.Articulos_impuestos.Impuesto")
                   .Include("Pres_venta_lineas.Iva")
                   .Include("Pres_venta_lineas.Centros_analiticos")
                   .Include("Pres_venta_lineas.Centros_analiticos1")
                      .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

            if (Pres_venta == null)
            {
                return null;
            }

            foreach (var item in Pres_venta.Pres_venta_lineas)
            {
                // Each line's associated, cancelled and pending quantities come from DataManager,
                // keyed by the document type code, series, number and line number.
                var aux = dataManager.GetEstadoLineaDocumento("PR", Serie, Numero, item.Linea);
                if (aux == null)
                { //aux = null no hay registros, en el 0 en 0 indica cero
                    // A null result means no state rows exist for the line, so all three
                    // quantities are shown as zero.
                    item.Aux_cantidad_asociada_lin = 0;
                    item.Aux_cantidad_anulada_lin = 0;
                    item.Aux_cantidad_pendiente_lin = 0;
                }
                else
                {
                    item.Aux_cantidad_asociada_lin = aux.Cantidad_asociada;
                    item.Aux_cantidad_anulada_lin = aux.Cantidad_anulada;
                    item.Aux_cantidad_pendiente_lin = aux.Cantidad_pendiente;
                }
            }
            return Pres_venta;
        }
        #endregion


        #region -----------------------------Validaciones
        /// <summary>
        /// Serialized entry point for validation, which reuses the same checks as a save.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Pres_venta auxObj = obj.DeSerializa<Pres_venta>();
            return Pres_Venta_ValidaObjeto(auxObj);
        }

        /// <summary>
        /// Runs every check and adds each failure to LiteralList instead of stopping at the first
        /// one. The result ends with Estado false when any error was added and carries the quote,
        /// which may now hold a filled-in company.
        /// </summary>
        public ObjGlobal Pres_Venta_ValidaObjeto(Pres_venta obj)
        {
            var retorno = new ObjGlobal();
            try
            {
                retorno.Estado = true;

                var cierre = dataManager.Parametros_Get_Cierre_pres_venta();
                var fechaModif = obj.Fecha_hora;
                // A document dated on or before the quote closing date is rejected. For example,
                // with a closing date of 31 Dec, a quote dated 31 Dec fails.
                if (fechaModif <= cierre)
                {
                    retorno.LiteralList.AddError(string.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fechaModif, cierre));
                }

                // For an existing quote whose date changed, the stored date is checked as well, so
                // a quote already inside a closed period cannot be moved out of it.
                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    DateTime? fechaOriginal = db.Pres_venta.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero).First().Fecha_hora;
                    if (fechaModif != fechaOriginal)
                    {
                        if (fechaOriginal <= cierre)
                            retorno.LiteralList.AddError(string.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", fechaOriginal, cierre));
                    }
                }
                if (!Extensores.EsFechaValida(obj.Fecha_hora))
                {
                    retorno.LiteralList.AddError("Fecha del documento incorrecta");
                }

                // A quote found in PresupuestosVentas can be edited only while its association
                // state is Pendiente. Any partial or total association, or a cancellation, blocks
                // the change.
                var verificaPresupuesto = db.PresupuestosVentas.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                if (verificaPresupuesto != null)
                {
                    if (verificaPresupuesto.Estado_asociado != (int)EstadoDocumentoAsociadoEnum.Pendiente)
                    {
                        retorno.LiteralList.AddError("El presupuesto ya esta asociado parcial, asociado totalmente, o anulado. No se puede modificar");
                    }

                }

                if (string.IsNullOrEmpty(obj.Serie)) { retorno.LiteralList.AddError("Indique una serie"); }
                if (obj.Numero == 0) { retorno.LiteralList.AddError("El numero de documento no puede ser 0."); }
                if (obj.Fk_centro == 0) { retorno.LiteralList.AddError("Indique un centro"); }
                if (string.IsNullOrEmpty(obj.Codigo_cliente)) { retorno.LiteralList.AddError("Indique un cliente"); }

                //Direccion fiscal obligatoria PEDIDO PREVIO. Solo lo valido si el cliente ya existe
                var cliGuardado = db.Pres_venta.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Select(x => new { x.Codigo_cliente, x.Fiscal_identificacion, x.Fiscal_direccion, x.Fiscal_municipio, x.Fiscal_fk_pais }).FirstOrDefault();
                //2023-09-15. Antes pillaba el actual y no el registrado.
                var validaFiscales = DireccionFiscalObligatoriaWcf.Valida(db, obj, obj.Codigo_cliente, cliGuardado != null, cliGuardado?.Codigo_cliente,
                    cliGuardado != null && DireccionFiscalObligatoria.TieneBloqueFiscal(cliGuardado.Fiscal_identificacion, cliGuardado.Fiscal_direccion, cliGuardado.Fiscal_municipio, cliGuardado.Fiscal_fk_pais));
                if (validaFiscales != null) retorno.LiteralList.AddError(validaFiscales);

                // The currency must be set and must exist in Divisas.
                if (obj.Divisa == null || !db.Divisas.Any(x => x.Codigo == obj.Divisa.Value)) { retorno.LiteralList.AddError("Indique una divisa"); }
                if (obj.Pres_venta_lineas.Count == 0) { retorno.LiteralList.AddError("El presupuesto debe tener al menos una línea"); }

                var param = db.Parametros.FirstOrDefault();
                if (obj.Fk_empresa == null)
                {
                    // A missing company is filled from the habitual company of the quote series.
                    // This changes obj, and the change reaches the caller through the Serializa
                    // call below.
                    obj.Fk_empresa = SeriesSql.EmpresaPropuesta(db, "Series_presupuestos_venta", "Fk_empresa_habitual", obj.Serie);
                }

                if (obj.Fk_empresa == null) { retorno.LiteralList.AddError("Indique la empresa. Es obligatoria"); }

                if (obj.Fk_empresa != null)
                {
                    var serieEmpresa = SeriesSql.GetSerieEmpresa(db, "Series_presupuestos_venta", obj.Serie);
                    if (serieEmpresa != null)
                    {
                        // A series with a habitual company accepts only that company. A series
                        // without one accepts any company.
                        if (serieEmpresa.Fk_empresa_habitual != null && serieEmpresa.Fk_empresa_habitual != obj.Fk_empresa)
                        {
                            retorno.LiteralList.AddError(string.Format("La serie {0} - {1} no es válida para la empresa {2} - {3}.",
                                 obj.Serie, serieEmpresa.Descripcion, obj.Fk_empresa, db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion));
                        }
                    }
                }

                //Validamos lineas
                foreach (var lin in obj.Pres_venta_lineas)
                {
                    // Text lines are skipped. Every other line must point to an existing article,
                    // because First throws otherwise and the catch reports the exception message.
                    if (!lin.EsTexto)
                    {
                        Articulo art = db.Articulos.First(x => x.Codigo == lin.Fk_articulo);
                        // An article state of null or 0, and a state of 1, pass. Any other value,
                        // such as 2, adds an inactive-for-outgoing error for that line.
                        if ((art.Estado ?? 0) != 0)
                        {
                            if ((art.Estado ?? 0) != 1)
                                retorno.LiteralList.AddError(string.Format("Linea {0}: Artículo {1}-{2} inactivo para salidas.", lin.Linea, art.Codigo, art.Descripcion));
                        }
                    }
                }


                retorno.Serializa(obj);
                // Estado was set to true at the start and is turned off only here, once the error
                // count is known.
                if (retorno.LiteralList.Count > 0) { retorno.Estado = false; }


                return retorno;
            }
            catch (Exception exc)
            {
                retorno.Estado = false;
                // An exception during validation gives Estado false with its message. Errors
                // already added to LiteralList stay in the result.
                retorno.Mensaje = exc.Message + (exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty);

                retorno.Serializa(obj);
                return retorno;
            }
        }
        #endregion

        #region -------------------------Arrastre lineas
        /// <summary>
        /// Maps one quote's lines to LineaDocumentoDTO, copies header data onto each line and adds
        /// their association quantities. It returns an empty list when the quote is not found in
        /// PresupuestosVentas.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var documentoPresupuesto = db.PresupuestosVentas.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (documentoPresupuesto != null)
            {
                List<LineaDocumentoDTO> lista = db.Pres_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero)
                   .ToList().Select(x => TypeAdapter.Adapt<LineaDocumentoDTO>(x, MapsterConfigClass.MC_Olds)).ToList();

                //cabecera
                var ids = lista.Select(x => x.Id);
                // State rows for all lines are fetched in one query. Lines without a state row
                // keep the quantities the mapping gave them.
                var datosEstado = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
                foreach (var linea in lista)
                {
                    // Each DTO is tagged with the quote document code and receives the centre,
                    // client, client name and date from the header, because the line entities do
                    // not carry them.
                    linea.SerieTipoDoc = "PR";
                    linea.Fk_centro = documentoPresupuesto.Fk_centro;
                    linea.Desc_centro = documentoPresupuesto.Desc_centro;
                    linea.Fk_persona = documentoPresupuesto.Codigo_cliente;
                    linea.NombreCompleto = documentoPresupuesto.Nombre_cliente;
                    linea.Fecha_hora = documentoPresupuesto.Fecha_hora;

                    //Datos de estado
                    var datosEstadoLinea = datosEstado.FirstOrDefault(x => x.Id == linea.Id);
                    if (datosEstadoLinea != null)
                    {
                        linea.Cantidad_asociada = datosEstadoLinea.Cantidad_asociada;
                        linea.Cantidad_anulada = datosEstadoLinea.Cantidad_anulada;
                        linea.Cantidad_pendiente = datosEstadoLinea.Cantidad_pendiente;
                    }
                }

                return lista;
            }
            else
            {
                return new List<LineaDocumentoDTO>();
            }
        }

        /// <summary>
        /// Follows the association chain forward from the quote's lines and returns the lines of
        /// every linked document. Orders link to quote lines, delivery notes and invoices to any
        /// line collected so far, and load sheets to the order lines.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            //este metodo hay que hacerlo a pelo
            var lista = new List<LineaDocumentoDTO>();

            var lineasPresupuestoIds = db.Pres_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).Select(x => x.Id).ToList();
            // Running set of line Ids the chain has reached. Each stage adds its own line Ids so
            // that later stages also find documents linked through an intermediate document.
            var idsDocumentosTotal = lineasPresupuestoIds.ToList();



            //1. De pedidos
            if (lineasPresupuestoIds.Any())
            {
                // Order lines whose associated document Id points to one of this quote's lines.
                var lineasPedido = db.Ped_venta_lineas.Where(x => x.Id_doc_asociado != null && lineasPresupuestoIds.Contains((Guid)x.Id_doc_asociado)).ToList();
                var documentoPedido = lineasPedido.Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();

                var idPedidosAsociados = lineasPedido.Select(x => x.Id);
                idsDocumentosTotal.AddRange(idPedidosAsociados);

                //Las cabeceras. De momento sin datos de estado (creo que no se necesitan)
                foreach (SerieNumero item in documentoPedido)
                {
                    // Each linked order is read through its own repository on the same context, so
                    // its lines come with that repository's header and state data.
                    var r = new Ped_ventaRepository(db, dataManager.Variables);
                    var lineas = r.GetLineasFromSerieNumero(item.Serie, item.Numero);
                    lista.AddRange(lineas);
                }

                //2. De albaranes
                var lineasAlbaran = db.Alb_venta_lineas.Where(x => x.Id_doc_asociado != null && idsDocumentosTotal.Contains((Guid)x.Id_doc_asociado)).ToList();
                idsDocumentosTotal.AddRange(lineasAlbaran.Select(x => x.Id));
                var seriesNumerosAlbaranes = lineasAlbaran.Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();

                //Las cabeceras. De momento sin datos de estado (creo que no se necesitan)
                foreach (SerieNumero item in seriesNumerosAlbaranes)
                {
                    var r = new Alb_ventaRepository(db, dataManager.Variables);
                    var lineas = r.GetLineasFromSerieNumero(item.Serie, item.Numero);
                    lista.AddRange(lineas);
                }

                //3. De Facturas
                var documentoFactura = db.Facturas_venta_lineas.Where(x => x.Id_doc_asociado != null && idsDocumentosTotal.Contains((Guid)x.Id_doc_asociado))
                    .Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();

                //Las cabeceras. De momento sin datos de estado (creo que no se necesitan)
                foreach (SerieNumero item in documentoFactura)
                {
                    var r = new Facturas_ventaRepository(db, dataManager.Variables);
                    var lineas = r.GetLineasFromSerieNumero(item.Serie, item.Numero);
                    lista.AddRange(lineas);
                }

                //4. De HojasCarga
                var documentoHojaCarga = db.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado != null && x.Numero != null && idPedidosAsociados.Contains((Guid)x.Fk_linea_ped_asociado))
                    .Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero.Value })
                    .Distinct().ToList();

                //Las cabeceras. De momento sin datos de estado (creo que no se necesitan)
                foreach (SerieNumero item in documentoHojaCarga)
                {
                    var r = new Hoja_carga_cabeceraRepository(db, dataManager.Variables);
                    var lineas = r.GetLineasFromSerieNumero(item.Serie, item.Numero);
                    lista.AddRange(lineas);
                }
            }

            return lista;
        }




        /// <summary>
        /// Lists quote lines for a person who is the client or either representative. An estado of
        /// 99 means any association state, and any other value must equal Estado_asociado.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            List<LineaDocumentoDTO> lista = new List<LineaDocumentoDTO>();
            bool todos = estado == 99 ? true : false;
            var wpedidos = db.PresupuestosVentas.Where(x => (x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona) && (todos || x.Estado_asociado == estado));
            var wlineas = db.Pres_venta_lineas;

            #region --Linq
            // The join returns each line with the header fields it needs, in one query.
            var listado = wpedidos
                   .Join(wlineas, f => new { f.Serie, f.Numero }, lin => new { lin.Serie, lin.Numero }, (f, lin) =>
                             new { f.Fk_centro, f.Desc_centro, f.Codigo_cliente, f.Nombre_cliente, f.Fecha_hora, lin })
                   .ToList();
            #endregion


            var ids = listado.Select(x => x.lin.Id).ToList();
            // State rows are loaded into a dictionary keyed by line Id, so each line is looked up
            // directly instead of by scanning a list.
            var datosEstado = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToDictionary(x => x.Id, y => y);
            foreach (var item in listado)
            {
                // Each line entity is mapped with the MC_Olds Mapster configuration before the
                // header fields are copied onto it.
                var linea = TypeAdapter.Adapt<LineaDocumentoDTO>(item.lin, MapsterConfigClass.MC_Olds);

                linea.SerieTipoDoc = "PR";
                linea.Fk_centro = item.Fk_centro;
                linea.Desc_centro = item.Desc_centro;
                linea.Fk_persona = item.Codigo_cliente;
                linea.NombreCompleto = item.Nombre_cliente;
                linea.Fecha_hora = item.Fecha_hora;
                lista.Add(linea);

                //Datos de estado
                if (datosEstado.ContainsKey(item.lin.Id))
                {
                    var datosEstadoLinea = datosEstado[item.lin.Id];

                    linea.Cantidad_asociada = datosEstadoLinea.Cantidad_asociada;
                    linea.Cantidad_anulada = datosEstadoLinea.Cantidad_anulada;
                    linea.Cantidad_pendiente = datosEstadoLinea.Cantidad_pendiente;
                }
            }
            return lista;
        }
        #endregion


        #region -----------------------------Buscar
        /// <summary>
        /// Uses the base ObjectSet from the context passed to the constructor, not db.
        /// </summary>
        public Pres_venta GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Existence check by key on db. SingleOrDefault would throw if two rows shared the same
        /// series and number.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return db.Pres_venta.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Reads only Serie and Numero from the serialized quote and checks whether that key
        /// exists.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Pres_venta auxObj = aux.DeSerializa<Pres_venta>();
            return Existe(auxObj.Serie, auxObj.Numero);
        }

        /// <summary>
        /// Returns the quote serialized with Estado true when found. When it is not found, the
        /// ObjGlobal is returned without Estado or a payload being set here.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();

            try
            {
                Pres_venta auxObj = obj.DeSerializa<Pres_venta>();
                var dt = db.Pres_venta.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);
                if (dt != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(dt);
                    return retorno;
                }
            }
            catch (Exception exc)
            {
                // The exception details, including any inner message, are returned in the result
                // instead of being thrown.
                retorno.Estado = false;
                retorno.Mensaje = exc.Message;
                retorno.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                retorno.AddException(exc);
                return retorno;
            }
            return retorno;
        }

        /// <summary>
        /// Like GetByIdGlobal, but loads the header's related rows, including company, incoterm,
        /// previous order, documents, centre and lines, before serializing. The lines are loaded
        /// without their own related rows.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            ObjGlobal ret = new ObjGlobal();

            try
            {
                Pres_venta auxObj = obj.DeSerializa<Pres_venta>();
                Pres_venta Pres_venta = db.Pres_venta
                       .Include("Divisa1")
                       .Include("Empresa")
                       .Include("Formas_de_pago")
                       .Include("Formas_envio")
                       .Include("Incoterm")
                       .Include("Ped_venta_previo")
                       .Include("Porte1")
                       .Include("Pres_venta_doc")
                       .Include("Pres_venta_impuestos")
                       .Include("Pres_venta_ivas")
                       .Include("Pres_venta_lineas")
                       .Include("Centro")
                       .Include("Persona")
                       .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (Pres_venta != null)
                {
                    ret.Estado = true;
                    ret.Serializa(Pres_venta);
                    return ret;
                }
            }
            catch (Exception exc)
            {
                // Failures are reported in the result with Estado false, the message and the
                // exception, the same way as in GetByIdGlobal.
                ret.Estado = false;
                ret.Mensaje = exc.Message;
                ret.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                ret.AddException(exc);
                return ret;
            }

            return ret;
        }
        #endregion


    }
}
