/*
 * Stores, validates, numbers, deletes and lists Pagos_cuenta records through an Entity Framework
 * ObjectContext of type Entities. Most public entry points take an ObjGlobal envelope, deserialize
 * it into a Pagos_cuenta, and pass it to a typed method that returns an ObjGlobal with Estado,
 * Mensaje and the serialized entity. Changes to a pago and its cartera_vencimientos rows run
 * inside one TransactionScope and are written by one or more SaveChanges calls. Listing and
 * counting build SQL or Entity SQL filter text by hand. Report data comes back as a DataSet built
 * from V_PagosCuenta views. All methods share the lazily created db context, and GuardaPago
 * replaces that context for later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using BelteFen;
using Globales;
using Mapster;
using System.Linq.Expressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;
using log4net;

namespace CalreNix
{
    /// <summary>
    /// Repository for Pagos_cuenta. GetById reads through the base class's ObjectSet, which comes
    /// from the context passed to the constructor. Every other query goes through the separate db
    /// context, which is built from the connection string.
    /// </summary>
    public class Pagos_cuentaRepository : Repository<Pagos_cuenta>
    {
        /// <summary>
        /// Backing store for the dataManager property. The getter overwrites it on every read, so a
        /// value assigned here is not handed back by the getter.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read or assigned. The db getter creates it on first use.
        /// </summary>
        Entities _db;
        /// <summary>
        /// Supplies CadenaConexio for every context this class creates and UsuarioApp for the audit
        /// fields. The constructor replaces the instance created by this initializer.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context given here goes only to the base repository. Queries made through db use
        /// their own Entities instance, opened from aux.CadenaConexio.
        /// </summary>
        public Pagos_cuentaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;


        }
        /// <summary>
        /// Lazily creates the Entities context on first access and reuses it after that. Assigning
        /// a new value, as GuardaPago does, switches every later query to that context.
        /// </summary>
        public Entities db
        { get
            {
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else
                    return _db;
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion, so two reads in one method
        /// work with two separate instances.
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


        #region funciones GET PK

        /// <summary>
        /// SingleOrDefault returns null when no row has this Id and throws if more than one does.
        /// </summary>
        public Pagos_cuenta GetById(long Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Queries through db, not through the base ObjectSet that GetById uses.
        /// </summary>
        public bool Existe(long Id)
        {
            return db.Pagos_cuenta.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Looks up by series and number. Because it uses SingleOrDefault, it throws if the table
        /// holds that pair more than once. ExistsNumero uses Any instead and does not throw.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return db.Pagos_cuenta.SingleOrDefault(e => e.Fk_serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Returns one more than the highest number stored for the series, and gaps are never
        /// reused. For example, stored numbers 1, 2 and 5 in series "A" give 6. A blank series
        /// gives 1.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (string.IsNullOrWhiteSpace(serie))
                return 1;
            // Max on an empty sequence of non-null values throws, so a series with no rows returns
            // 1 before Max is reached.
            if (!db.Pagos_cuenta.Any(x => x.Fk_serie == serie))
                return 1;
            return db.Pagos_cuenta.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1;
        }

        #region GET ID JOINS
        /// <summary>
        /// Eagerly loads seven navigation properties by name. The names are plain strings, so they
        /// must match the entity model exactly.
        /// </summary>
        public Pagos_cuenta GetByIdIncludes(long Id)
        {
            return db.Pagos_cuenta
              .Include("Asientos_cuentas_contables")
              .Include("Pagos_cuenta_lineas")
              .Include("buzon_documento")
              .Include("Campañas")
              .Include("Seccione")
              .Include("Divisa")
              .Include("Persona")
              .SingleOrDefault(e => e.Id == Id);
        }
        #endregion


        #endregion

        #region funciones SAVE,DELETE

        /// <summary>
        /// Only the Id of the deserialized object is used for the lookup. If no row matches, the
        /// envelope comes back without Estado being set and with no payload.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {


            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {

                Pagos_cuenta auxObj = obj.DeSerializa<Pagos_cuenta>();
                Pagos_cuenta comprobado = db.Pagos_cuenta
                  .Include("Asientos_cuentas_contables")
                  .Include("Pagos_cuenta_lineas")
                  .Include("buzon_documento")
                  .Include("Campañas")
                  .Include("Seccione")
                  .Include("Divisa")
                  .Include("Persona")

                  .SingleOrDefault(e => e.Id == auxObj.Id);


                if (comprobado != null)
                {
                    resultado.Estado = true;

                    resultado.Serializa(comprobado);
                    return resultado;

                }
                else
                {
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // Adds the inner exception message after a carriage return, because Entity
                // Framework usually puts the database error in the inner exception.
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// Passes straight to GuardaPago and runs no validation; ValidaObjeto is a separate call.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
        {
            Pagos_cuenta aux = obj.DeSerializa<Pagos_cuenta>();
            return GuardaPago(aux);
        }
        /// <summary>
        /// Saves a pago and its Vencimientos in one transaction. New pagos are renumbered if their
        /// series and number are already taken, and creation or modification audit fields are
        /// stamped according to the ChangeTracker state.
        /// </summary>
        public Globales.ObjGlobal GuardaPago(Pagos_cuenta obj)
        {
            // Replaces the shared context with a fresh one, so this save does not see entities
            // tracked by earlier queries. The db property keeps this context for later calls on
            // the repository.
            db = new Entities(variablesConexion.CadenaConexio);
            db.CommandTimeout = 600;
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            // If Complete is never reached, disposing the scope rolls back everything done inside
            // it. Because the catch below stays inside the using block, any failure ends as a
            // rollback.
            using (TransactionScope transaction = new TransactionScope())
            {
                try
                {

                    db.CommandTimeout = 600;
                    db.Pagos_cuenta.Context.CommandTimeout = 600;
                    // For a new pago whose series and number already exist, the number becomes
                    // max+1. For example, if series "A" has a highest number of 7 and the incoming
                    // pago also has 7, it is saved as 8. Modification fields are cleared because
                    // the record is new.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        if (Existe(obj.Fk_serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Fk_serie);
                        }
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }


                    // Modified entities keep their creation stamps and get only the modification
                    // user and time.
                    if (obj.ChangeTracker.State == ObjectState.Modified)

                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;

                    }
                    obj.AceptaFKs();
                    // ApplyChanges attaches the self-tracking graph and turns each entity's
                    // ChangeTracker state into context state. Nothing is written until
                    // SaveChanges.
                    db.Pagos_cuenta.ApplyChanges(obj);
                    // Records the final Numero as the series' last number, so it must run after
                    // the renumbering above.
                    dataManager.Series_ActualizaUltimoNumero(TipoSerie.SERIE_PAGO_A_CUENTA, obj.Fk_serie, obj.Numero);

                    cartera_vencimientosRepository _cartera_vencimientosRepository = new cartera_vencimientosRepository(db, dataManager.Variables);

                    //LLAMADA AL GUARDADO DE LOS VENCIMIENTOS



                    var listavenc = obj.Vencimientos;
                    // Each vencimiento is applied one by one to the cartera_vencimientos set with
                    // its own tracked state.
                    foreach (cartera_vencimientos cabeceraVenc in listavenc)
                    {

                        db.cartera_vencimientos.ApplyChanges(cabeceraVenc);
                    }
                    // A single SaveChanges writes the pago, its lines and the vencimientos
                    // together inside the transaction scope.
                    db.SaveChanges();

                    transaction.Complete();
                    // Returns the series and number actually used, which can differ from the input
                    // after renumbering.
                    resultado.string1 = obj.Fk_serie;
                    resultado.string2 = obj.Numero.ToString();
                    resultado.Estado = true;
                    resultado.Mensaje = "Actualizado correctamente";
                    resultado.Serializa(obj);
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message;
                    resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    resultado.AddException(ex);
                    resultado.Serializa(obj);
                    return resultado;
                }
            }
        }

        /// <summary>
        /// Unwraps the envelope and calls the typed overload.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Pagos_cuenta aux = obj.DeSerializa<Pagos_cuenta>();
            return ValidaObjetoBorrar(aux);
        }
        /// <summary>
        /// Checks whether a pago may be deleted. It reads the stored pago with First, which throws
        /// when no pago with that series and number exists, and this method has no catch.
        /// </summary>
        public Globales.ObjGlobal ValidaObjetoBorrar(Pagos_cuenta obj)
        {

            Globales.ObjGlobal resultado = new Globales.ObjGlobal();

            resultado.Estado = true;

            DateTime? FechaFactura = db.Pagos_cuenta.First(
                        x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero).Fecha_pago;
            var listavenc = new cartera_vencimientosRepository(this.db, this.variablesConexion).GetVencimientosByPagoCuentaRelacionado(obj.Fk_serie, obj.Numero);

            // Blocks deletion when any related vencimiento has a non-zero importe_cobrado or is
            // marked Cerrado.
            if (listavenc.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || listavenc.Any(x => x.Cerrado == true))
            {
                resultado.LiteralList.AddError("El pago ya está gestionado(Tiene vencimientos cobrados y/o cerrados). No se puede borrar");
            }


            // Estado stays true only if no message was added to LiteralList.
            if (resultado.LiteralList.Count > 0)
                resultado.Estado = false;

            return resultado;
        }

        public override Globales.ObjGlobal ValidaObjeto(Globales.ObjGlobal obj)
        {
            Pagos_cuenta aux = obj.DeSerializa<Pagos_cuenta>();
            return ValidaObjeto(aux);
        }
        /// <summary>
        /// Collects every failed rule into LiteralList instead of stopping at the first one, so the
        /// caller receives all errors in one reply. Estado turns false if any error was added.
        /// </summary>
        public Globales.ObjGlobal ValidaObjeto(Pagos_cuenta obj)
        {

            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                resultado.Estado = true;
                // Loads the vencimientos already stored for this series and number. A pago with
                // none passes the check below.
                var listavenc = new cartera_vencimientosRepository(this.db, this.variablesConexion).GetVencimientosByPagoCuentaRelacionado(obj.Fk_serie, obj.Numero);

                if (!obj.Fecha_pago.EsFechaValida())
                {
                    resultado.LiteralList.AddError("Fecha del documento incorrecta");
                }
                if (obj.Numero == 0)
                {
                    resultado.LiteralList.AddError("El numero de pago no puede ser 0");
                }
                if (listavenc.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || listavenc.Any(x => x.Cerrado == true))
                {
                    resultado.LiteralList.AddError("La factura ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
                }
                if (string.IsNullOrEmpty(obj.Fk_serie))
                {
                    resultado.LiteralList.AddError("Indique una serie");
                }
                else if (SeriesSql.IsCerrada(db, "Series_documentos_pago", obj.Fk_serie) == true)
                {
                    resultado.LiteralList.AddError(string.Format("La serie {0} está cerrada, no se pueden guardar ni modificar pagos. Indique otra serie.", obj.Fk_serie));
                }
                if (string.IsNullOrEmpty(obj.Fk_persona))
                {
                    resultado.LiteralList.AddError("Indique un cliente");
                }
                else
                {
                    // A persona code with no matching row is not reported. Only an existing
                    // persona in the Inactivo state causes an error.
                    Persona contratante = db.Personas.FirstOrDefault(x => x.Codigo == obj.Fk_persona);
                    if (contratante != null)
                    {
                        if (contratante.Estado_codigo == (byte)EstadoPersonaEnum.Inactivo)
                        {
                            resultado.LiteralList.AddError("La persona está inactiva");
                        }
                    }
                    contratante = null;
                }

                // Counts the lines on the incoming object, not lines stored in the database.
                if (obj.Pagos_cuenta_lineas.Count == 0)
                {
                    resultado.LiteralList.AddError("El pago a cuenta debe tener al menos una línea");
                }
                // Importe_total must equal the sum of importe_vencimiento over the incoming
                // Vencimientos. For example, a total of 100 with vencimientos of 60 and 40 passes,
                // while 100 with only 60 fails. With no vencimientos the sum is 0.
                decimal? TotalLíneas = !obj.Vencimientos.Any() ? new decimal?(0) : obj.Vencimientos.Sum(x => x.importe_vencimiento);


                decimal ImporteTotalPago = obj.Importe_total;


                if (ImporteTotalPago != TotalLíneas)
                {
                    resultado.LiteralList.AddError("El total a pagar es diferente de la suma de sus vencimientos");
                }

                // listaivas holds codes whose Clase_iva is at most the Soportado enum value;
                // listaactivos holds the active codes. Both lists are loaded once and reused for
                // every line.
                List<short> listaivas = db.Ivas.Where(x => x.Clase_iva <= (int)Globales.TipoIvaEnum.Soportado).Select(x => x.Codigo).ToList<short>();
                List<short> listaactivos = db.Ivas.Where(x => x.Activo).Select(x => x.Codigo).ToList<short>();
                foreach (Pagos_cuenta_lineas linea in obj.Pagos_cuenta_lineas)
                {
                    // The four checks are independent, so a single line can add several errors.
                    // Each message identifies the line by its Importe_base.
                    if (!linea.Fk_codigo_iva.HasValue)
                        resultado.LiteralList.AddError(string.Format("Linea importe base {0}: Debe especificar impuesto", linea.Importe_base));
                    if (!listaivas.Contains(linea.Fk_codigo_iva.ToShort()))
                        resultado.LiteralList.AddError("El IVA de la linea con importe base " + linea.Importe_base + " no es recibido.");
                    if (!listaactivos.Contains(linea.Fk_codigo_iva.ToShort()))
                        resultado.LiteralList.AddError("El IVA de la linea con importe base " + linea.Importe_base + " no está activo.");
                    // Runs one Articulos query per line to confirm that the article code exists.
                    if (db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo) == null)
                        resultado.LiteralList.AddError(string.Format("Linea importe base {0}: Debe especificar artículo", linea.Importe_base));
                }
                // Serialized whether or not the object passed, so the caller gets the object back
                // together with the errors.
                resultado.Serializa(obj);
                if (resultado.LiteralList.Count > 0)
                    resultado.Estado = false;
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.LiteralList.AddError(ex.Message);
                resultado.Serializa(obj);
                return resultado;
            }
        }

        /// <summary>
        /// Counts distinct pagos that match the filter. Dates are written into the SQL as text read
        /// with style 103. Series and persona use {n} placeholders, which ExecuteStoreQuery binds
        /// to the values in parametros.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                string SQLWHERE = "SELECT COUNT (DISTINCT Pagos_cuenta.Id) as cuenta FROM Pagos_cuenta";
                SQLWHERE += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    // The placeholder index equals parametros.Count before Add, so the indexes
                    // follow insertion order. With both filters set, series becomes {0} and
                    // persona becomes {1}.
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.fk_serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieFacVenta);
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fk_persona={" + parametros.Count + "}";
                    parametros.Add(filtro.Persona);
                }
                return db.ExecuteStoreQuery<int>(SQLWHERE, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds a pago by series and number, not by Id, loads its lines, and attaches its related
        /// vencimientos. If nothing matches, an empty Pagos_cuenta is returned with Estado false.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.ObjGlobal aux)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                Pagos_cuenta pago = aux.DeSerializa<Pagos_cuenta>();


                // The query is deferred. Any and FirstOrDefault below each send a separate query
                // to the database.
                var fac = db.Pagos_cuenta.Include("Pagos_cuenta_lineas").Where(obj => obj.Fk_serie == pago.Fk_serie && obj.Numero == pago.Numero);
                if (fac.Any())
                {
                    pago = fac.FirstOrDefault();
                    var cartera_vencimientosRepository = new cartera_vencimientosRepository(this.db, this.variablesConexion);
                    // AddRange appends to whatever Vencimientos the entity already holds. The list
                    // comes from cartera_vencimientosRepository, which shares this context.
                    pago.Vencimientos.AddRange(cartera_vencimientosRepository.GetVencimientosByPagoCuentaRelacionado(pago.Fk_serie, pago.Numero));
                    resultado.Serializa(pago);
                    resultado.Estado = true;

                    return resultado;
                }
                else
                {
                    pago = new Pagos_cuenta();
                    resultado.Serializa(pago);
                    resultado.Estado = false;

                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
        }
        /// <summary>
        /// Returns one page of pagos covering up to three months that ends at compararFecha, on top
        /// of the user's own filters. For example, a FechaUltimaPagina of 15/06 sets compararFecha
        /// to 14/06, and the page covers 14/03 through the end of 14/06.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var compararFecha = SqlDateTime.MinValue.Value;
                var fechaUltimaPagina = SqlDateTime.MinValue.Value;
                string SQLWHERE;
                List<object> parametros = new List<object>();
                // The next page ends the day before the date of the previous page.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    compararFecha = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    var fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // With no page date, the window ends at the latest Fecha_pago that is not
                    // after FechaFin, or at the latest Fecha_pago overall. If no date is found,
                    // the next line falls back to the current time.
                    fechaAux = filtro.FechaFin.IsDate() ? db.Pagos_cuenta.Select(x => x.Fecha_pago).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Pagos_cuenta.Select(x => x.Fecha_pago).Max(x => x);
                    compararFecha = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (filtro.FechaFin.IsDate())
                {
                    // Keeps the window end from passing the user's FechaFin.
                    if (compararFecha > filtro.FechaFin)
                        compararFecha = filtro.FechaFin.ToDateTime();
                }

                var compareEndDate = compararFecha;

                // Subtracting three months is allowed only when the result stays above
                // SqlDateTime.MinValue. Otherwise the lower bound stays at that minimum, which SQL
                // Server datetime accepts.
                if (compararFecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaUltimaPagina = compararFecha.AddMonths(-3);
                }



                // Selects whole rows so ExecuteStoreQuery can materialize them as Pagos_cuenta
                // entities.
                SQLWHERE = "SELECT DISTINCT Pagos_cuenta.*  FROM Pagos_cuenta ";
                SQLWHERE += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fk_serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieFacVenta);
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fk_persona={" + parametros.Count + "}";
                    parametros.Add(filtro.Persona);
                }

                // The window bounds are added together with the user's date bounds, so both must
                // hold.
                SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago <= convert(datetime, '" + compareEndDate.FechaConHoraMaxima().ToString() + "', 103)";
                SQLWHERE = SQLWHERE + " AND Pagos_cuenta.Fecha_pago>=convert(datetime, '" + fechaUltimaPagina.FechaConHoraMinima().ToString() + "', 103)";

                // Orders newest first, then by series and number descending, so rows with the same
                // date come out in a fixed order.
                SQLWHERE += " ORDER BY Pagos_cuenta.Fecha_pago DESC,Pagos_cuenta.Fk_serie DESC,Pagos_cuenta.Numero DESC";

                var lista = new ObjGlobal();

                ObjectResult<Pagos_cuenta> resultado;


                resultado = db.ExecuteStoreQuery<Pagos_cuenta>(SQLWHERE, parametros.ToArray());

                lista.Serializa(resultado.ToList());

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts a batch of new pagos and applies the vencimiento changes in one transaction.
        /// Numbers that clash with stored rows, or with numbers already given out in this batch,
        /// are replaced with free ones.
        /// </summary>
        public Globales.ClsEstado<Pagos_cuenta> Pagos_cuenta_UpdateAll(List<Pagos_cuenta> listPagos, List<cartera_vencimientos> listaVencimientos)
        {
            ClsEstado<Pagos_cuenta> resultado = new ClsEstado<Pagos_cuenta>();
            using (TransactionScope transaction = new TransactionScope())
            {
                try
                {
                    // Tracks the series and number pairs given out in this batch. Those pairs are
                    // not in the database until SaveChanges runs, so the database checks alone
                    // would miss them.
                    HashSet<Tuple<string, long>> usados = new HashSet<Tuple<string, long>>();
                    foreach (Pagos_cuenta objg in listPagos)
                    {
                        // For example, if series "B" holds a highest number of 10 and two incoming
                        // pagos are both numbered 10, the first becomes 11. The second also gets
                        // 11 from the database, finds it in usados, and moves up to 12.
                        if (ExistsNumero(objg.Fk_serie, objg.Numero, db) || usados.Contains(Tuple.Create(objg.Fk_serie, objg.Numero)))
                        {
                            long libre = GetNumeroSerieLibre(objg.Fk_serie, db);
                            while (usados.Contains(Tuple.Create(objg.Fk_serie, libre)))
                                libre++;
                            objg.Numero = libre;
                        }
                        usados.Add(Tuple.Create(objg.Fk_serie, objg.Numero));
                        objg.AceptaFKs();
                        // AddObject inserts the entity as new regardless of its ChangeTracker
                        // state.
                        db.Pagos_cuenta.AddObject(objg);
                    }

                    // Vencimientos are applied after all pagos are added, and one SaveChanges then
                    // writes both.
                    foreach (cartera_vencimientos cabeceraVenc in listaVencimientos)
                    {
                        db.cartera_vencimientos.ApplyChanges(cabeceraVenc);
                    }

                    db.SaveChanges();

                    transaction.Complete();
                    resultado.Estado = true;
                    resultado.Mensaje = "Pagos generados correctamente";

                    return resultado;
                }
                catch (OptimisticConcurrencyException ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Concurrencia";
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message.ToString();
                    // Here the inner message is appended directly, without the carriage return the
                    // other handlers use.
                    resultado.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                    return resultado;

                }
            }

        }
        /// <summary>
        /// Same rule as GetNumeroLibreReal, except it works on the context passed in and has no
        /// check for a blank series.
        /// </summary>
        private long GetNumeroSerieLibre(string serie, Entities db)
        {
            if (!db.Pagos_cuenta.Any(x => x.Fk_serie == serie))
            { return 1; }
            else
                return db.Pagos_cuenta.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1;
        }

        /// <summary>
        /// Uses Any, so duplicate rows give true instead of an exception.
        /// </summary>
        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Pagos_cuenta.Any(x => x.Fk_serie == serie && x.Numero == numero);
        }
        /// <summary>
        /// Deletes without calling ValidaObjetoBorrar first; callers that need the cobrado and
        /// cerrado checks must run them separately.
        /// </summary>
        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Pagos_cuenta aux = obj.DeSerializa<Pagos_cuenta>();

            return DeleteObjeto(aux);
        }
        /// <summary>
        /// Deletes a pago, handles its linked vencimientos, and writes an audit entry, all inside
        /// one transaction scope. What happens to the vencimientos depends on Tipo.
        /// </summary>
        public Globales.ObjGlobal DeleteObjeto(Pagos_cuenta obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            using (TransactionScope transaction = new TransactionScope())
            {
                try
                {
                    // When Tipo is null or 0, the linked vencimientos are handed back to their
                    // source documents instead of being deleted outright.
                    if (obj.Tipo == null || obj.Tipo == 0)
                    {
                        List<cartera_vencimientos> listaVencimientos = db.cartera_vencimientos.Where(
                                             x => x.Fk_serie_pago_cuenta == obj.Fk_serie && x.Fk_numero_pago_cuenta == obj.Numero).ToList();

                        foreach (var item in listaVencimientos)
                        {
                            // Looks for another vencimiento of the same document that has
                            // SerieTipoDoc "LIQ" and is not linked to any pago.
                            var vencimiento = db.cartera_vencimientos.Where(x => x.SerieTipoDoc == "LIQ" && x.serie_documento == item.serie_documento && x.numero_documento == item.numero_documento && x.Fk_serie_pago_cuenta == null).FirstOrDefault();

                            // Only vencimientos whose document matches a Liquidacione row are
                            // processed. The others are left unchanged.
                            Liquidacione liq = db.Liquidaciones.FirstOrDefault(
                                                    x => x.Serie == item.serie_documento && x.Numero == item.numero_documento);

                            if (liq != null)
                            {
                                // With no such vencimiento, this one is unlinked and its due date
                                // reset to the document date. When the Liquidacione does not
                                // compute IRPF, the IRPF amount is moved into the total: for
                                // example, 100 with 15 IRPF becomes 115 with 0 IRPF.
                                if (vencimiento == null)
                                {
                                    item.Fk_serie_pago_cuenta = null;
                                    item.Fk_numero_pago_cuenta = null;
                                    item.fecha_vencimiento = item.fecha_documento;
                                    if (liq.No_calcular_irpf == true || liq.Importe_irpf.ToDecimal() == 0)
                                    {
                                        var importe_irpf = item.Importe_irpf.ToDecimal();
                                        item.importe_vencimiento = item.importe_vencimiento + importe_irpf;
                                        item.Importe_irpf = 0;
                                    }
                                }
                                else
                                {

                                    // Otherwise the amounts are merged into the vencimiento that
                                    // was found. For example, 200 with 42 IVA plus 100 with 21 IVA
                                    // gives 300 with 63. IRPF is either added to the total or
                                    // accumulated, following the same Liquidacione rule.
                                    vencimiento.importe_vencimiento = vencimiento.importe_vencimiento.ToDecimal() + item.importe_vencimiento.ToDecimal();
                                    vencimiento.Importe_iva = vencimiento.Importe_iva.ToDecimal() + item.Importe_iva.ToDecimal();
                                    vencimiento.Importe_base = vencimiento.Importe_base.ToDecimal() + item.Importe_base.ToDecimal();
                                    if (liq.No_calcular_irpf == true || liq.Importe_irpf.ToDecimal() == 0)
                                    {
                                        vencimiento.importe_vencimiento = vencimiento.importe_vencimiento + item.Importe_irpf.ToDecimal();
                                    }
                                    else
                                    {
                                        vencimiento.Importe_irpf = vencimiento.Importe_irpf.ToDecimal() + item.Importe_irpf.ToDecimal();
                                    }
                                    db.cartera_vencimientos.ApplyChanges(vencimiento);
                                    // ExecuteStoreCommand runs immediately against the database,
                                    // without waiting for SaveChanges.
                                    db.ExecuteStoreCommand(
                                          string.Format(@"DELETE FROM cartera_vencimientos WHERE Id='{0}'", item.id));// Borrar vencimiento actual
                                }

                                db.cartera_vencimientos.ApplyChanges(item);
                                // Saves after each vencimiento, so the next iteration's queries
                                // see the earlier changes.
                                db.SaveChanges();

                            }
                        }
                    }
                    else
                    {
                        // For any other Tipo, all vencimientos linked to the pago are deleted with
                        // bound parameters.
                        db.ExecuteStoreCommand("DELETE FROM Cartera_vencimientos WHERE Fk_serie_pago_cuenta={0}  AND Fk_numero_pago_cuenta={1}", obj.Fk_serie, obj.Numero);// Borrar vencimiento
                    }

                    // Deletes the pago row directly by series and number. The SaveChanges that
                    // follows writes any tracked changes still pending.
                    db.ExecuteStoreCommand("DELETE FROM Pagos_cuenta WHERE Fk_serie={0}  AND Numero={1}", obj.Fk_serie, obj.Numero);// Borrar Pago
                    db.SaveChanges();

                    // Maps the pago to Pagos_cuentaDto for the audit snapshot.
                    // ReferenceHandler.Preserve writes $id and $ref markers, so cycles in the
                    // object graph do not break serialization.
                    var objetoStr = JsonSerializer.Serialize(obj.Adapt<Pagos_cuentaDto>(), new JsonSerializerOptions()
                    {
                        ReferenceHandler = ReferenceHandler.Preserve,
                    });

                    // Writes the audit entry before Complete, while the transaction scope is still
                    // open.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Mantenimiento, TipoObjeto.Pagos_cuenta.ToString(), AuditoriaTipoAccion.Eliminar, "Eliminar pago a cuenta " + obj.Fk_serie + "-" + obj.Numero, "", objetoStr);



                    transaction.Complete();
                    resultado.Estado = true;
                    resultado.Mensaje = "Pago a cuenta eliminado correctamente";
                    resultado.Serializa(obj);
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message;
                    resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    resultado.AddException(ex);
                    resultado.Serializa(obj);
                    return resultado;
                }
            }
        }
        /// <summary>
        /// Returns an empty DataSet when no condition matches any pago.
        /// </summary>
        public System.Data.DataSet Facturas_venta_GetDatasetPagosCuenta(List<CosechasCondicion> ListCondiciones)
        {

            DataSet dsResultado = new DataSet();


            var ListSerieNumeroByCondiciones = GetListSerieNumeroByCondiciones(ListCondiciones);

            if (ListSerieNumeroByCondiciones != null && ListSerieNumeroByCondiciones.Any())
            {
                dsResultado = GetDataSetConsulta(ListSerieNumeroByCondiciones);
            }

            return dsResultado;

        }
        /// <summary>
        /// Builds a WHERE clause that ORs one series and number pair per entry. For example,
        /// [(A,1),(B,2)] gives " WHERE (Fk_serie = 'A' AND NUMERO = 1) OR (Fk_serie = 'B' AND
        /// NUMERO = 2)". An empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {

            StringBuilder sqlSerieNumeros = new StringBuilder();
            foreach (SerieNumero objSerieNumero in ListSerieNumero)
            {
                // Doubles single quotes so the series stays inside its SQL literal. A null series
                // produces Fk_serie = ''.
                string serie = objSerieNumero.Serie?.Replace("'", "''");
                // The builder is empty only for the first entry, so only that entry gets WHERE and
                // the rest get OR.
                sqlSerieNumeros.Append(string.IsNullOrEmpty(sqlSerieNumeros.ToString()) ?
                    $" WHERE (Fk_serie = '{serie}' AND NUMERO = {objSerieNumero.Numero})" :
                    $" OR (Fk_serie = '{serie}' AND NUMERO = {objSerieNumero.Numero})");

            }
            return sqlSerieNumeros.ToString();
        }
        /// <summary>
        /// Sends three statements in one batch: filtered pagos, filtered lines with the same
        /// clause, and the first row of Parametros. The result tables come back in that order.
        /// </summary>
        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            bool isSerieNumero = ListSerieNumero.Count > 0;
            string sqlSerieNumeros = isSerieNumero ? GenerateSqlFilter(ListSerieNumero) : string.Empty;

            //PagosCuenta
            string SqlPagosCuenta = "SELECT * FROM V_PagosCuenta";
            StringBuilder sqlPagosCuenta = new StringBuilder();
            sqlPagosCuenta.Append(string.Format(SqlPagosCuenta + " {0}", isSerieNumero ? sqlSerieNumeros : string.Empty));

            //PagosCuentaLineas
            sqlPagosCuenta.Append(string.Format(";SELECT * FROM V_PagosCuentaLineas {0}", isSerieNumero ? sqlSerieNumeros : string.Empty));

            sqlPagosCuenta.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));

            DataSet dsResultado = dataManager.TornaDataSetConsulta(sqlPagosCuenta.ToString());
            // Tables are renamed only when the first result has rows. Otherwise they keep the
            // default names the DataSet gives them.
            if (dsResultado.Tables[0].Rows.Count != 0)
            {
                dsResultado.Tables[0].TableName = "V_PagosCuenta";
                dsResultado.Tables[1].TableName = "V_PagosCuentaLineas";
                dsResultado.Tables[2].TableName = "Parametros";

            }
            return dsResultado;
        }

        /// <summary>
        /// Each condition is run as its own query, and the results are joined as a union of series
        /// and number pairs. A null or empty client or series list means that filter is off, and
        /// long.MaxValue or long.MinValue turns off a number bound.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();

            foreach (CosechasCondicion cond in ListCondiciones)
            {
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var fechaInicio = cond.FechaInicio ?? SqlDateTime.MinValue.Value.ToDateTime();
                var fechaFin = cond.FechaFin ?? SqlDateTime.MaxValue.Value.ToDateTime();

                // ToList runs the query before the projection. Distinct then works in memory and
                // relies on SerieNumero's equality.
                var listPago = db.V_PagosCuenta.Where(x =>
                (cond.FechaInicio == null || x.Fecha_pago >= fechaInicio)
                && (cond.FechaFin == null || x.Fecha_pago <= fechaFin)
                && (!hasClientes || (!string.IsNullOrEmpty(x.Fk_persona) && listclientes.Contains(x.Fk_persona)))
                && (!hasSeries || cond.ListSeries.Contains(x.Fk_serie))

               && ((cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue) || (x.Numero >= cond.NumeroDesde))
               && ((cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue) || (x.Numero <= cond.NumeroHasta))
                ).ToList<V_PagosCuenta>().Select(x => new SerieNumero() { Serie = x.Fk_serie, Numero = x.Numero }).Distinct();
                // Adds only pairs not already collected from earlier conditions, so a pago matched
                // by two conditions appears once.
                ListSerieNumero.AddRange(listPago.Where(x => ListSerieNumero.All(y => !x.Equals(y))));

            }
            return ListSerieNumero;

        }
        #endregion

        #region funciones GET


        /// <summary>
        /// Builds an Entity SQL predicate on the alias "it", in which || means OR, and returns the
        /// number of pages. Search text is matched with LIKE against many columns, and sqlAnd is
        /// ANDed around it. For example, 45 rows at a page size of 20 gives 3 pages, 40 rows gives
        /// 2, and 0 gives 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles single quotes so the search text stays inside each LIKE literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "(it." + sqlAnd + " AND (";
                    }
                    filtro = filtro + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // "it." is put in front of sqlAnd, so sqlAnd must begin with a property name
                    // of Pagos_cuenta.
                    filtro = filtro + "(it." + sqlAnd + ")";
                }
                else
                {
                    filtro = "1=1";
                }
                int Registros = db.Pagos_cuenta.Where(filtro).Count();

                return Registros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? Registros / Globales.VariablesGlobales.TAMAÑO_PAG : Registros / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses the same filter as GetWPages and returns page nPag, counted from zero and ordered
        /// by Id. For example, nPag 2 with a page size of 20 skips 40 rows and returns rows 41 to
        /// 60.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "(it." + sqlAnd + " AND (";
                    }
                    filtro = filtro + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Texto LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    filtro = filtro + "  ||  CAST( it.Tipo_liquidacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    filtro = filtro + "(it." + sqlAnd + ")";
                }
                else
                {
                    filtro = "1=1";
                }
                var lista = db.Pagos_cuenta.Where(filtro).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal resultado = new Globales.ObjGlobal();
                resultado.Serializa(lista.ToList());
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks only the Id of the deserialized object.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Pagos_cuenta obj = aux.DeSerializa<Pagos_cuenta>();


            return Existe(obj.Id);
        }
        /// <summary>
        /// Loads the pago without related entities. FirstOrDefault means duplicate Ids do not
        /// throw. If nothing is found, the envelope comes back without Estado being set.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {

                Pagos_cuenta comprobado = obj.DeSerializa<Pagos_cuenta>();
                Pagos_cuenta objencon = db.Pagos_cuenta.FirstOrDefault(e => e.Id == comprobado.Id);
                if (objencon != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(objencon);
                    return resultado;
                }
                else
                {
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
        }
        #endregion
    }
}
