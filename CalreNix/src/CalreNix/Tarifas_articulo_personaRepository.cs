/*
 * Stores prices per person and article as Tarifas_articulo_persona rows keyed by a Guid Id, using
 * an Entities context that is built lazily and then reused. CopiarTarifas clones every price row
 * of one person onto another with fresh Ids and saves the copies together.
 * ActualizarTarifasMasivaPorCliente reads a serialised ActualizarTarifasDTO and works inside a
 * transaction scope of up to sixty minutes. For each listed article it finds the latest matching
 * price and either adds a new row derived from it or edits that row in place, saving after each
 * article. GetNumActualizacionSiguienteLibre returns one more than the highest Num_actualizacion,
 * and the remaining methods wrap lookups and updates in ObjGlobal results.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Data.Objects;
using System.Linq.Expressions;
using Globales;
using BelteFen;




namespace CalreNix
{
    public class Tarifas_articulo_personaRepository : Repository<Tarifas_articulo_persona>
    {

        #region Variables Herencia

        /// <summary>
        /// Backing field for dataManager, overwritten with a new instance on every read of the
        /// property.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Context behind db; it stays null until db is first read and is shared by every later
        /// call.
        /// </summary>
        private Entities _db;

        #endregion

        #region Constructors
        /// <summary>
        /// Replaced by the constructor argument; its CadenaConexio is the connection string db
        /// uses.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The base class receives the passed context and serves GetById through ObjectSet, while
        /// db builds a separate Entities from aux.
        /// </summary>
        public Tarifas_articulo_personaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }



        #endregion

        #region Properties

        public Entities db
        {
            get
            {
                // The first read creates the context and later reads return the same one, so rows
                // loaded in one call stay tracked for the next.
                return _db = _db == null ? new Entities(variablesConexion.CadenaConexio) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Hides the inherited member; each read returns a new DataManager built from
        /// variablesConexion.
        /// </summary>
        public new DataManager dataManager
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


        /// <summary>
        /// Returns null when no row has the Id; SingleOrDefault throws if several do.
        /// </summary>
        public Tarifas_articulo_persona GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Checks through db, not ObjectSet, and only reports whether the Id is stored.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Tarifas_articulo_persona.SingleOrDefault(e => (e.Id == Id)) != null;
        }

        /// <summary>
        /// The serialised row is used only for its Id.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Tarifas_articulo_persona obj = aux.DeSerializa<Tarifas_articulo_persona>();
            return Existe(obj.Id);
        }

        #endregion


        #region Comportamiento


        /// <summary>
        /// Copies every row whose Fk_persona is personaOrigen to personaDestino. The copies keep
        /// the article, dates, representative, price, price type, VAT flag, discount flag and
        /// Q_mayor_igual, but Num_actualizacion, Usuario and Fecha_actualizacion are not set. With
        /// no source rows, nothing is added and Estado is still true.
        /// </summary>
        public ObjGlobal CopiarTarifas(string personaOrigen, string personaDestino)
        {
            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                // ToList loads the source rows before any are added, so the query is not being
                // read while the set grows.
                List<Tarifas_articulo_persona> tarifasPersona =
                    db.Tarifas_articulo_persona.Where(x => x.Fk_persona == personaOrigen).ToList();

                foreach (var tarifa_Persona in tarifasPersona)
                {
                    Tarifas_articulo_persona tap = new Tarifas_articulo_persona
                    {
                        Fk_articulo = tarifa_Persona.Fk_articulo,
                        Fk_persona = personaDestino,
                        Id = Guid.NewGuid(),
                        Fecha_desde = tarifa_Persona.Fecha_desde,
                        Fecha_hasta = tarifa_Persona.Fecha_hasta,
                        Fk_representante = tarifa_Persona.Fk_representante,
                        Precio = tarifa_Persona.Precio,
                        Tipo_tarifa = tarifa_Persona.Tipo_tarifa,
                        Tarifa_iva_incluido = tarifa_Persona.Tarifa_iva_incluido,
                        Tarifa_sin_descuentos = tarifa_Persona.Tarifa_sin_descuentos,
                        Q_mayor_igual = tarifa_Persona.Q_mayor_igual
                    };

                    db.Tarifas_articulo_persona.AddObject(tap);
                }

                // All copies are written in one SaveChanges, so a failure leaves none of them
                // stored.
                db.SaveChanges();
                objGlobal.Estado = true;
            }
            catch (Exception e)
            {

                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ?
                                      "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;

            }

            return objGlobal;
        }


        /// <summary>
        /// Each article in dto.ListaArticulos is handled on its own, and every change is saved
        /// inside one transaction scope. Nothing is kept unless the loop finishes and Complete is
        /// called. A failure for any article rolls back the saves already made for earlier ones.
        /// </summary>
        public ObjGlobal ActualizarTarifasMasivaPorCliente(ObjGlobal objDto)
        {
            // Divisor that turns ValorTarifa into a percentage: a price of 20 with ValorTarifa 10
            // changes by 20 * 10 / 100 = 2.
            int kvp = 100;

            ObjGlobal objGlobal = new ObjGlobal();

            ActualizarTarifasDTO dto = objDto.DeSerializa<ActualizarTarifasDTO>();

            // TransactionScopeOption.Required joins an ambient transaction or starts one. Each
            // SaveChanges below enlists in it, and the sixty-minute timeout covers the whole
            // batch.
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new
                       System.TimeSpan(0, 60, 0)))
            {
                try
                {
                    // Iteramos sobre las articulos seleccionadas
                    foreach (String art in dto.ListaArticulos)
                    {
                        // A fresh row is prepared for each article, but it is added only by the
                        // paths that create a price.
                        Tarifas_articulo_persona tarifa_Persona_most = new Tarifas_articulo_persona();
                        Tarifas_articulo_persona tarifa_Persona_modificable;
                        // Rows are matched on Tarifa_iva_incluido equal to this flag, and new rows
                        // are stored with it.
                        bool esPVP = dto.TipoPrecio == TipoPrecio.Pvp;

                        switch (dto.TipoActualizacionTarifa)
                        {
                            // Looks up the row for this person, article, Tipo_tarifa and VAT flag
                            // with the latest Fecha_desde, whatever its dates, and uses it as the
                            // base for a new price row; the old row is left unchanged.
                            case TipoActualizacionTarifa.CrearNuevasTarifas:
                                // 1 Obtenemos la última tarifa desde siempre  
                                tarifa_Persona_modificable = db.Tarifas_articulo_persona.Where(x => x.Fk_persona == dto.Persona
                                && x.Fk_articulo == art
                                && x.Tipo_tarifa == (int)dto.TipoTarifaEnum
                                && x.Tarifa_iva_incluido == esPVP)
                                    .OrderByDescending(x => x.Fecha_desde)
                                    .FirstOrDefault();

                                // 2 Creamos una nueva tarifa
                                // 2.1 Cargamos los datos
                                tarifa_Persona_most.Id = Guid.NewGuid();
                                tarifa_Persona_most.Fk_persona = dto.Persona;
                                tarifa_Persona_most.Fk_articulo = art;
                                tarifa_Persona_most.Tarifa_iva_incluido = esPVP;
                                tarifa_Persona_most.Tipo_tarifa = (byte)dto.TipoTarifaEnum;
                                tarifa_Persona_most.Fecha_desde = dto.FechaDesde.FechaConHoraMinima();
                                tarifa_Persona_most.Fecha_hasta = dto.FechaHasta.FechaConHoraMaxima();
                                // The batch number comes from the DTO;
                                // GetNumActualizacionSiguienteLibre derives the next free number
                                // from this column.
                                tarifa_Persona_most.Num_actualizacion = dto.numActualizacion;
                                tarifa_Persona_most.Usuario = dto.Usuario;
                                tarifa_Persona_most.Fecha_actualizacion = dto.FechaActualizacion;

                                // 2.2 Realizamos la operación para el Precio

                                switch (dto.TipoOperacionTarifas)
                                {
                                    // Needs an earlier price to increase; when there is none, the
                                    // article is skipped and no row is added.
                                    case TipoOperacionTarifas.Incremento:
                                        if (tarifa_Persona_modificable != null)
                                        {
                                            switch (dto.TipoValorEnum)
                                            {
                                                case TipoValorEnum.Numerico:

                                                    // Adds the amount directly: a base of 20 with
                                                    // ValorTarifa 3 gives 23.
                                                    tarifa_Persona_most.Precio = tarifa_Persona_modificable.Precio + dto.ValorTarifa;

                                                    break;
                                                case TipoValorEnum.Porcentaje:

                                                    // Adds a share of the base: 20 + (20 * 10) / 100 =
                                                    // 22 for ValorTarifa 10.
                                                    tarifa_Persona_most.Precio = tarifa_Persona_modificable.Precio
                                                                                 + (tarifa_Persona_modificable.Precio *
                                                                                 dto.ValorTarifa) / kvp;

                                                    break;
                                            }

                                            // Saved per article inside the scope; a later failure
                                            // still undoes this insert.
                                            db.Tarifas_articulo_persona.AddObject(tarifa_Persona_most);
                                            db.SaveChanges();
                                        }
                                        break;

                                    // Mirrors Incremento with subtraction, and again does nothing
                                    // for an article with no earlier price.
                                    case TipoOperacionTarifas.Decremento:
                                        if (tarifa_Persona_modificable != null)
                                        {
                                            switch (dto.TipoValorEnum)
                                            {
                                                case TipoValorEnum.Numerico:

                                                    // The result has no lower bound: a base of 5 with
                                                    // ValorTarifa 8 gives -3.
                                                    tarifa_Persona_most.Precio = tarifa_Persona_modificable.Precio - dto.ValorTarifa;

                                                    break;
                                                case TipoValorEnum.Porcentaje:

                                                    // Subtracts a share of the base: 20 - (20 * 10) /
                                                    // 100 = 18.
                                                    tarifa_Persona_most.Precio = tarifa_Persona_modificable.Precio
                                                                                 - (tarifa_Persona_modificable.Precio *
                                                                                 dto.ValorTarifa) / kvp;

                                                    break;
                                            }

                                            db.Tarifas_articulo_persona.AddObject(tarifa_Persona_most);
                                            db.SaveChanges();
                                        }
                                        break;

                                    // A fixed price needs no base row, so a new row is added for
                                    // every article even when none existed.
                                    case TipoOperacionTarifas.ValorFijo:

                                        tarifa_Persona_most.Precio = dto.ValorTarifa;

                                        db.Tarifas_articulo_persona.AddObject(tarifa_Persona_most);
                                        db.SaveChanges();

                                        break;
                                    // An unknown operation only records a message; no row is
                                    // written for this article and the loop carries on.
                                    default:
                                        objGlobal.Estado = false;
                                        objGlobal.Mensaje = "Tipo operacion tarifas incorrecto";
                                        break;
                                }
                                break;

                            // Finds the same latest row as the create path and overwrites it in
                            // place instead of adding a new one.
                            case TipoActualizacionTarifa.ModificarTarifas:
                                // 1 Obtenemos la última tarifa desde siempre  
                                tarifa_Persona_modificable = db.Tarifas_articulo_persona.Where(x => x.Fk_persona == dto.Persona
                                && x.Fk_articulo == art
                                && x.Tipo_tarifa == (int)dto.TipoTarifaEnum
                                && x.Tarifa_iva_incluido == esPVP)
                                    .OrderByDescending(x => x.Fecha_desde)
                                    .FirstOrDefault();

                                // 2 Actualizamos los datos
                                switch (dto.TipoOperacionTarifas)
                                {
                                    case TipoOperacionTarifas.Incremento:
                                        if (tarifa_Persona_modificable != null)
                                        {
                                            // The edited row takes the DTO's date range before its
                                            // price changes.
                                            tarifa_Persona_modificable.Fecha_desde = dto.FechaDesde.FechaConHoraMinima();
                                            tarifa_Persona_modificable.Fecha_hasta = dto.FechaHasta.FechaConHoraMaxima();

                                            switch (dto.TipoValorEnum)
                                            {
                                                case TipoValorEnum.Numerico:

                                                    // Example: a stored 20 with ValorTarifa 3 becomes
                                                    // 23.
                                                    tarifa_Persona_modificable.Precio = tarifa_Persona_modificable.Precio + dto.ValorTarifa;

                                                    break;
                                                case TipoValorEnum.Porcentaje:

                                                    // Example: a stored 20 with ValorTarifa 10 becomes
                                                    // 20 + 200 / 100 = 22.
                                                    tarifa_Persona_modificable.Precio = tarifa_Persona_modificable.Precio
                                                                                        + (tarifa_Persona_modificable.Precio *
                                                                                        dto.ValorTarifa) / kvp;

                                                    break;
                                            }

                                            // Stamps the row with this batch number, user and time
                                            // so the edit can be traced.
                                            tarifa_Persona_modificable.Num_actualizacion = dto.numActualizacion;
                                            tarifa_Persona_modificable.Usuario = dto.Usuario;
                                            tarifa_Persona_modificable.Fecha_actualizacion = dto.FechaActualizacion;

                                            // The row was loaded through db and is already
                                            // tracked, so ApplyChanges followed by SaveChanges
                                            // writes the edit.
                                            db.Tarifas_articulo_persona.ApplyChanges(tarifa_Persona_modificable);
                                            db.SaveChanges();
                                        }
                                        break;

                                    case TipoOperacionTarifas.Decremento:
                                        if (tarifa_Persona_modificable != null)
                                        {
                                            tarifa_Persona_modificable.Fecha_desde = dto.FechaDesde.FechaConHoraMinima();
                                            tarifa_Persona_modificable.Fecha_hasta = dto.FechaHasta.FechaConHoraMaxima();

                                            switch (dto.TipoValorEnum)
                                            {
                                                case TipoValorEnum.Numerico:

                                                    // Example: a stored 20 with ValorTarifa 3 becomes
                                                    // 17.
                                                    tarifa_Persona_modificable.Precio = tarifa_Persona_modificable.Precio - dto.ValorTarifa;

                                                    break;
                                                case TipoValorEnum.Porcentaje:

                                                    tarifa_Persona_modificable.Precio = tarifa_Persona_modificable.Precio
                                                                                        - (tarifa_Persona_modificable.Precio *
                                                                                        dto.ValorTarifa) / kvp;

                                                    break;
                                            }

                                            tarifa_Persona_modificable.Num_actualizacion = dto.numActualizacion;
                                            tarifa_Persona_modificable.Usuario = dto.Usuario;
                                            tarifa_Persona_modificable.Fecha_actualizacion = dto.FechaActualizacion;

                                            db.Tarifas_articulo_persona.ApplyChanges(tarifa_Persona_modificable);
                                            db.SaveChanges();
                                        }
                                        break;

                                    // This is the only ModificarTarifas case that creates a row.
                                    // It sets the fixed price on the latest existing row, or adds
                                    // a new row with it when none exists.
                                    case TipoOperacionTarifas.ValorFijo:

                                        if (tarifa_Persona_modificable != null)
                                        {
                                            tarifa_Persona_modificable.Fecha_desde = dto.FechaDesde.FechaConHoraMinima();
                                            tarifa_Persona_modificable.Fecha_hasta = dto.FechaHasta.FechaConHoraMaxima();
                                            tarifa_Persona_modificable.Precio = dto.ValorTarifa;
                                            tarifa_Persona_modificable.Num_actualizacion = dto.numActualizacion;
                                            tarifa_Persona_modificable.Usuario = dto.Usuario;
                                            tarifa_Persona_modificable.Fecha_actualizacion = dto.FechaActualizacion;

                                            db.Tarifas_articulo_persona.ApplyChanges(tarifa_Persona_modificable);
                                            db.SaveChanges();
                                        }
                                        else
                                        {
                                            // Fills the new row exactly as the create path does,
                                            // with ValorTarifa as its price.
                                            tarifa_Persona_most.Id = Guid.NewGuid();
                                            tarifa_Persona_most.Fk_persona = dto.Persona;
                                            tarifa_Persona_most.Fk_articulo = art;
                                            tarifa_Persona_most.Tarifa_iva_incluido = esPVP;
                                            tarifa_Persona_most.Tipo_tarifa = (byte)dto.TipoTarifaEnum;
                                            tarifa_Persona_most.Fecha_desde = dto.FechaDesde.FechaConHoraMinima();
                                            tarifa_Persona_most.Fecha_hasta = dto.FechaHasta.FechaConHoraMaxima();
                                            tarifa_Persona_most.Precio = dto.ValorTarifa;
                                            tarifa_Persona_most.Num_actualizacion = dto.numActualizacion;
                                            tarifa_Persona_most.Usuario = dto.Usuario;
                                            tarifa_Persona_most.Fecha_actualizacion = dto.FechaActualizacion;

                                            db.Tarifas_articulo_persona.AddObject(tarifa_Persona_most);
                                            db.SaveChanges();
                                        }
                                        break;

                                    default:
                                        objGlobal.Estado = false;
                                        objGlobal.Mensaje = "Tipo operacion tarifas incorrecto";
                                        break;
                                }
                                break;

                            // An unknown update type throws. The catch then leaves the scope
                            // without Complete, which discards the saves made for earlier
                            // articles.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    // Reached only after every article has been processed without an exception.
                    objGlobal.Estado = true;

                    // Marks the transaction to commit when the using block disposes the scope;
                    // without this call every save in the loop is rolled back.
                    ts.Complete();
                }
                catch (Exception e)
                {
                    // Disposing the scope without Complete rolls back the work before the error is
                    // reported.
                    ts.Dispose();
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = e.Message;
                    objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ?
                        "\r" + e.InnerException.Message : string.Empty;
                    objGlobal.AddException(e);
                    return objGlobal;
                }
            }
            return objGlobal;

        }


        /// <summary>
        /// Returns the highest stored Num_actualizacion plus one, passed to the ObjGlobal
        /// constructor: with 41 as the highest it returns 42, and with an empty table it returns 1.
        /// </summary>
        public ObjGlobal GetNumActualizacionSiguienteLibre()
        {
            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                // Sorting by Num_actualizacion descending and taking the first row reads the
                // current maximum in one query.
                Tarifas_articulo_persona tap = db.Tarifas_articulo_persona
                   .OrderByDescending(x => x.Num_actualizacion)
                   .FirstOrDefault();

                objGlobal = new ObjGlobal(tap == null ? 1 : ((int)tap.Num_actualizacion.ToInt()) + 1);


            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ?
                    "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
            }

            return objGlobal;
        }

        /// <summary>
        /// When the Id is found, returns Estado true with the stored row serialised. Otherwise
        /// returns the new ObjGlobal without setting Estado or a payload.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                Tarifas_articulo_persona userBuscador = obj.DeSerializa<Tarifas_articulo_persona>();

                Tarifas_articulo_persona user = db.Tarifas_articulo_persona.FirstOrDefault(e => e.Id == userBuscador.Id);

                if (user != null)
                {
                    objGlobal.Estado = true;

                    objGlobal.Serializa<Tarifas_articulo_persona>(user);

                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;

                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ?
                    "\r" + ex.InnerException.Message : string.Empty;

                objGlobal.AddException(ex);

                return objGlobal;
            }

            return objGlobal;
        }

        public override ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Deserialises the row and hands it to the typed overload below.
            Tarifas_articulo_persona obj = aux.DeSerializa<Tarifas_articulo_persona>();
            return Update(obj);
        }

        /// <summary>
        /// ApplyChanges merges the row's recorded changes into db before saving. The row is
        /// serialised into the result whether the save succeeds or fails.
        /// </summary>
        public ObjGlobal Update(Tarifas_articulo_persona obj)
        {

            ObjGlobal objGlobal = new ObjGlobal();

            try
            {
                db.Tarifas_articulo_persona.ApplyChanges(obj);

                db.SaveChanges();

                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa<Tarifas_articulo_persona>(obj);
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message);

                objGlobal.AddException(ex);

                objGlobal.Serializa<Tarifas_articulo_persona>(obj);
                return objGlobal;
            }

        }

        #endregion



    }
}
