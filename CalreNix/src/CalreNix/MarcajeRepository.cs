/*
 * Records operarios' time entries (Marcaje) against production operations and keeps the related
 * rows in step inside one transaction. Update does the main work. Opening an entry closes the
 * operario's other open entries at its start, splits their elapsed working time in proportion to
 * each one's theoretical time, and reopens copies from that moment. Closing an entry does the same
 * split for itself, writes an Op_operaciones_registro, updates the pending and completed
 * quantities, and may open an automatic entry on the next operation. Operations flagged Exclusiva
 * pause the other entries instead, and resume them when the exclusive one closes.
 * MinutosDescontandoDescanso supplies every elapsed-minute figure, and UpdateListaMarcajes runs
 * Update over a list so that only the first item reorganises the other open entries.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Globales;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Repository for Marcaje built on the generic Repository base. Besides the base context it
    /// keeps its own Entities context in db, and every query here except GetById goes through db.
    /// </summary>
    public  class MarcajeRepository : Repository<Marcaje>
    {
        /// <summary>
        /// Public backing field for dataManager; the getter overwrites it on each read.
        /// </summary>
        public DataManager _dataManager = null;
        /// <summary>
        /// Backing field for the lazily created db context. It stays null until db is first read or
        /// assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Theoretical minutes of an operation. Unitario scales the per-unit time by the quantity
        /// and truncates toward zero: Tiempo_teorico 12 with Cantidad 2.5 gives 30, and 7 with 1.5
        /// gives 10 (10.5 truncated). IndistintoUnidades returns Tiempo_teorico whatever the
        /// quantity, and any other type yields 0. Update uses it to cap the duration of
        /// automatically started entries.
        /// </summary>
        public int MinutosPorTipoTiempoYCantidad(TipoTiempoEnum Tipo_tiempo, decimal Cantidad, int Tiempo_teorico)
        {
            switch (Tipo_tiempo)
            {
                case TipoTiempoEnum.Unitario:
                    return (int)(Tiempo_teorico * Cantidad);

                case TipoTiempoEnum.IndistintoUnidades:
                    return Tiempo_teorico;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// TIENE QUE DEVOLVER LOS MINUTOS TOTALES SEĞUN EL TIPO DE TIEMPO DE LA OPERACION
        /// </summary>
        private int TiempoTotalSegunTipoTiempo(decimal cantidad, int minutos, TipoTiempoEnum tipoTiempo)
        {
            // Same rule as MinutosPorTipoTiempoYCantidad, with the arguments in another order.
            // Update calls it with the order's total quantity (Op.Cantidad) to weigh open entries
            // against each other; for example, Unitario with 50 units at 3 minutes gives 150.
            switch (tipoTiempo)
            {
                case TipoTiempoEnum.Unitario:
                    return (int)((cantidad) * minutos);

                case TipoTiempoEnum.IndistintoUnidades:
                    return minutos;

                default:
                    return 0;
            }
        }



        /// <summary>
        /// Fills the audit fields from the entity's self-tracking state. An Added entity gets
        /// creator and creation time from variablesConexion.UsuarioApp, a Modified one gets
        /// modifier and modification time, and any other state is left untouched. It has to run
        /// before ApplyChanges so the stamps are saved with the row.
        /// </summary>
        private void ActualizaUsuariosCreacionModificacion(Marcaje obj)
        {


            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                obj.Usuario_creacion = variablesConexion.UsuarioApp;
                obj.Fecha_creacion = DateTime.Now;

                // Clearing these keeps modification data copied from another entry, as with the
                // reopened copies below, out of a newly added row.
                obj.Usuario_modificacion = null;
                obj.Fecha_modificacion = null;
            }

            if (obj.ChangeTracker.State == ObjectState.Modified)
            {
                obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                obj.Fecha_modificacion = DateTime.Now;
            }
        }

        /// <summary>
        /// Base-class entry point. It always runs the full update with CerrarYAbrirAnteriores set,
        /// so opening or closing an entry reorganises the operario's other open entries.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux) {
            return Update(aux, true);
        }

        /// <summary>
        /// Saves one Marcaje and applies its side effects on the operario's other entries, the
        /// operations and the quantity history. CerrarYAbrirAnteriores controls whether other open
        /// non-automatic entries are closed and reopened; UpdateListaMarcajes passes false for
        /// every item but the first. Returns Estado true with the incoming entry serialized, or
        /// Estado false with the exception message.
        /// </summary>
        public ObjGlobal Update(ObjGlobal objGlobal, bool CerrarYAbrirAnteriores = true)
        {

            ObjGlobal objR = new ObjGlobal();
            // The entry to save. Its Fecha_hasta decides the path: null means it is being opened,
            // a value means it is being closed.
            var obj = objGlobal.DeSerializa<Marcaje>();
            Marcaje marcajeRegistro = null;
            List<Marcaje> listaHistorial = new List<Marcaje>();
            if (objGlobal.MemStreamAux != null)
            {
                listaHistorial = objGlobal.DeSerializaAux<List<Marcaje>>();
            }




            // Every SaveChanges below enlists in this scope. An exception returns before Complete,
            // so disposing the scope rolls back all writes made here, including those already
            // passed to earlier SaveChanges calls.
            using (var transs = new System.Transactions.TransactionScope())
            {
                try
                {
                    // Stamped first so the entry carries its audit data on whichever path saves
                    // it.
                    ActualizaUsuariosCreacionModificacion(obj);

                    // When the caller sets this flag, the entry is stored as sent and all time
                    // distribution, quantity and automatic-start logic is skipped.
                    if (obj.Aux_SOLO_GUARDAR_REGISTRO)
                    {
                        db.Marcajes.ApplyChanges(obj);
                        db.SaveChanges();
                    }
                    else
                    {
                        // End time used to close other entries when opening: the new entry's
                        // start. The closing path below replaces it with the entry's end.
                        var fechaHoraFin = obj.Fecha_desde;
                        // Operation definition looked up by code. Its Exclusiva flag, read
                        // directly further down, chooses between the proportional close-and-reopen
                        // and the exclusive pause handling.
                        var opOperacionTipo = db.Operaciones.FirstOrDefault(x => x.Codigo == obj.Fk_operacion);

                        // PORCENTAJE DEL TIEMPO TOTAL DE LOS MARCAJES EN HORARIOS DE TRABAJO
                        decimal porcentaje = 0;

                        // MINUTOS DE TRABAJO DE CADA MARCAJE
                        decimal minutos = 0;

                        // INFORMACION DEL MARCAJE QUE ESTÁ ABIERTO
                        // DATOS DEL MARCAJE ANTERIOR (DE LA MISMA OP, OPERARIO E INICIO AUTOMÁTICO) QUE HAY QUE CERRAR
                        if (obj.Fecha_hasta == null)
                        {

                            //------- SI SE HA CERRADO LA OPERACIÓN Y ES INICIO AUTOMÁTICO HAY QUE CREAR EL MARCAJE SIGUIENTE
                            // SI TIENE ASOCIADA UNA OPERACIÓN (OP_OPERACIONES)
                            if (obj.Fk_op_operaciones != null)
                            {
                                // OBTENEMOS LA OPERACIÓN DEL MARCAJE
                                var OperacionActual = db.Op_operaciones.FirstOrDefault(x => x.Id == obj.Fk_op_operaciones);


                                // OBTENEMOS LA SIGUIENTE OPERACIÓN INMEDIATAMENTE ANTERIOR (POR ORDEN EN LA EXPEDICION)
                                var opOperacion = db.Op_operaciones.Include("Operacione").Where(x => x.Fk_op == OperacionActual.Fk_op && (int?)x.Orden < OperacionActual.Orden).OrderByDescending(x => x.Orden).FirstOrDefault();

                                // SI LA OPERACIÓN EXISTE Y SE INICIA AUTOMATICAMNETE
                                if (opOperacion != null && opOperacion.Operacione.Inicio_automatico)
                                {
                                    // Opening an entry on this operation ends any entries still
                                    // open on the preceding operation of the same order, when that
                                    // operation starts automatically. Each gets the quantity it
                                    // was started with and a duration capped at the theoretical
                                    // time: Unitario at 5 minutes for 4 units gives 20, so 35
                                    // elapsed working minutes are recorded as 20 and 12 are
                                    // recorded as 12.
                                    foreach (var item in db.Marcajes.Where(x => x.Fk_op_operaciones == opOperacion.Id && x.Fecha_hasta == null).ToList())
                                    {
                                        // Cantidad_inicio_automatico is the quantity that closing
                                        // the earlier operation passed on when it created this
                                        // automatic entry further down in this method.
                                        item.Cantidad = item.Cantidad_inicio_automatico.ToDecimal();

                                        // SE LE AÑADEN LOS MINUTOS SEGÚN SU TIPO DE TIEMPO Y CANTIDAD
                                        var minutosTeoricos = MinutosPorTipoTiempoYCantidad((TipoTiempoEnum)opOperacion.Tipo_tiempo.Value, item.Cantidad.Value, opOperacion.Minutos.Value);

                                        // SI LA INTERINIDAD DE FECHA HORA ES MAYOR A LA DE LA APERTURA DEL MARCAJE
                                        // NECESITAMOS AÑADIR LOS MINUTOS AL MARCAJE INMEDIATAMENTE ANTERIOR
                                        // DE ESTA OPERACION PARA DENTRO DE EL MARCAJE QUE ESTOY A PUNTO DE INICIAR
                                        var minutosIntereininad = MinutosDescontandoDescanso(item.Fecha_desde, obj.Fecha_desde.ToDateTime());
                                        // Keeps the smaller of the theoretical minutes and the
                                        // elapsed working minutes.
                                        if (minutosIntereininad > minutosTeoricos)
                                        {
                                            item.Minutos = minutosTeoricos;
                                        }
                                        else
                                        {
                                            item.Minutos = minutosIntereininad;
                                        }
                                        // The end is derived from the start plus the kept minutes,
                                        // not from the new entry's start, so it can fall before
                                        // obj.Fecha_desde.
                                        item.Fecha_hasta = item.Fecha_desde.AddMinutes(item.Minutos.Value);

                                        // ACTUALIZO LOS PENDIENTES E HISTÓRICOS XQ SE HA CAMBIADO LA CANTIDAD DEL MARCAJE INICIAL
                                        var opOperacionEstado = db.V_OpOperacionesEstado.FirstOrDefault(x => x.Id_op_operaciones == item.Fk_op_operaciones);
                                        if (opOperacionEstado != null)
                                        {
                                            // Historical snapshot of the operation's totals after
                                            // this quantity: with 100 pending and 40 completed, a
                                            // quantity of 30 gives 70 pending and 70 completed.
                                            item.cantidad_pendiente_hist = opOperacionEstado.Cantidad_pendiente - item.Cantidad;
                                            item.Cantidad_completada_hist = opOperacionEstado.Cantidad_completada + item.Cantidad;
                                        }

                                        // SI LA PENDIENTE HISTÓRICA ES CERO
                                        // LA MARCO COMO COMPLETADA
                                        if (item.cantidad_pendiente_hist == 0)
                                        {
                                            // When nothing remains pending, the preceding
                                            // operation is stamped as closed. opOperacion is
                                            // applied on each pass of the loop, so the stamp is
                                            // saved with the batch.
                                            opOperacion.Fecha_cerrada = DateTime.Now;
                                        }

                                        // GENERO EL REGISTRO DE OPERACION
                                        var opOperacionRegistro = new Op_operaciones_registro();
                                        // The Guid is assigned here so the entry can reference the
                                        // register row before either of them is saved.
                                        opOperacionRegistro.Id = Guid.NewGuid();
                                        opOperacionRegistro.Fk_op_operaciones = item.Fk_op_operaciones;
                                        opOperacionRegistro.Fk_operario = item.Fk_operario;
                                        // The register row is timestamped with the current time,
                                        // not with the entry's end.
                                        opOperacionRegistro.Fecha_hora = DateTime.Now;
                                        opOperacionRegistro.Cantidad = item.Cantidad;
                                        opOperacionRegistro.Minutos = item.Minutos;
                                        item.Fk_op_operaciones_registro = opOperacionRegistro.Id;

                                        db.Marcajes.ApplyChanges(item);
                                        db.Op_operaciones.ApplyChanges(opOperacion);
                                        db.Op_operaciones_registro.AddObject(opOperacionRegistro);
                                    }
                                    // Saves the closed automatic entries, the operation and the
                                    // register rows before the rest of the update runs.
                                    db.SaveChanges();
                                }
                            }


                            // Close-and-reopen for non-exclusive operations. Each open,
                            // non-automatic entry of the operario is closed at the new entry's
                            // start with its share of the elapsed time, then reopened from that
                            // moment, so the operario keeps working on all of them alongside the
                            // new one.
                            if (CerrarYAbrirAnteriores)
                            {
                                if (!opOperacionTipo.Exclusiva)
                                {
                                    // Only entries whose operation does not start automatically
                                    // are taken; automatic ones are closed above by quantity, not
                                    // by share.
                                    var listaMarcajes = db.Marcajes.Include("Op_operaciones")
                                         .Include("Op_operaciones.Operacione")
                                         .Include("Op_operaciones.Op")
                                         .Where(x => x.Fk_operario == obj.Fk_operario && x.Fecha_hasta == null && x.Op_operaciones.Operacione.Inicio_automatico == false).ToList();

                                    // CALCULO EL TOTAL DE MINUTOS PARA LOS MARCAJES A CERRAR
                                    decimal minutosTotalMarcajes = 0;
                                    // Weights come from each operation's theoretical time for the
                                    // whole order quantity, not from elapsed time. Two open
                                    // entries weighing 60 and 30 minutes give a total of 90, so
                                    // they take about 66.67% and 33.33%; if each ran 45 working
                                    // minutes, they are recorded as 30 and 15.
                                    if (listaMarcajes.Any())
                                    {
                                        foreach (var item in listaMarcajes.Where(x => x.Op_operaciones != null))
                                        {
                                            // A zero total makes every entry take 100% of its own
                                            // elapsed time in the next loop.
                                            minutosTotalMarcajes += TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value);
                                        }


                                        // Each share is applied to that entry's own working
                                        // minutes, from its start to fechaHoraFin, and rounded to
                                        // whole minutes.
                                        foreach (var item in listaMarcajes.Where(x => x.Op_operaciones != null))
                                        {
                                            // CALCULO EL PORCENTAJE DE MINUTOS DE CADA MARCAJE A CERRAR
                                            if (minutosTotalMarcajes == 0) porcentaje = 100;
                                            else
                                                porcentaje = TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value) / minutosTotalMarcajes * 100;

                                            // CALCULO LAS HORAS DE TRABAJO QUE TIENE CADA MARCAJE
                                            // OPERACIONES ANTERIORES
                                            // directamente a los minutos
                                            // ahora empezamos a descontar los minutos de eso % al porcentaje de cada operacion segun el total
                                            minutos = MinutosDescontandoDescanso(item.Fecha_desde, fechaHoraFin);

                                            // ASIGNO LA MISMA FECHA FIN A TODOS LOS MARCAJES ABIERTOS
                                            // menos descontar la interinidad 
                                            // consumir tiempo entre operaciones
                                            // aunque te encuentres en medio de otro marcaje
                                            // y cerrar este a la hora que cierras la operacion
                                            item.Fecha_hasta = fechaHoraFin;

                                            // los minutos entre la fecha de fin del marcaje y el principio de la operacion
                                            item.Minutos = ((int)Math.Round((minutos * porcentaje / 100), 0));


                                            // Actualizo TRAZA
                                            ActualizaUsuariosCreacionModificacion(item);

                                            // Only queued here; saved by the SaveChanges after obj
                                            // is applied.
                                            db.Marcajes.ApplyChanges(item);
                                        }
                                        // Entries with no production operation are closed at the
                                        // same moment. They get no time when any entry with an
                                        // operation shared the period, and otherwise keep their
                                        // full working minutes.
                                        foreach (var item in listaMarcajes.Where(x => x.Op_operaciones == null))
                                        {
                                            item.Fecha_hasta = fechaHoraFin;
                                            if (listaMarcajes.Any(x => x.Op_operaciones != null))
                                            {
                                                item.Minutos = 0;
                                            }
                                            else
                                            {
                                                item.Minutos = MinutosDescontandoDescanso(item.Fecha_desde, fechaHoraFin);
                                            }

                                            // Actualizo TRAZA
                                            ActualizaUsuariosCreacionModificacion(item);

                                            db.Marcajes.ApplyChanges(item);
                                        }
                                    }

                                    
                                    // CREO LOS MARCAJES NUEVOS (ABIERTOS) CON LOS DATOS DE LOS QUE ACABO DE CERRARL
                                    foreach (var item in listaMarcajes)
                                    {
                                        // Copies the closed entry through the MC_Olds Mapster
                                        // configuration into a new object, so the closed row stays
                                        // as recorded.
                                        var anterior = new Marcaje();
                                        item.Adapt(anterior, Aplicacion.MapsterConfigClass.MC_Olds);
                                        anterior.MarkAsAdded();
                                        // Marked as added and given Id 0 so it is inserted as a
                                        // new row instead of overwriting the closed one.
                                        anterior.Id = 0;

                                        // The copy's end time becomes its start, and end and
                                        // minutes are cleared until it is closed again.
                                        anterior.Fecha_desde = anterior.Fecha_hasta.ToDateTime();
                                        anterior.Fecha_hasta = null;
                                        anterior.Minutos = null;

                                        // Stamped after MarkAsAdded so it receives creation data,
                                        // not modification data.
                                        ActualizaUsuariosCreacionModificacion(anterior);

                                        // GUARDAMOS
                                        db.Marcajes.ApplyChanges(anterior);
                                    }
                                }

                            }
                            // GUARDAMOS LOS MARCAJES A CERRAR
                            // GUARDAMOS LOS MARCAJES ABIERTOS
                            db.Marcajes.ApplyChanges(obj);
                            // Saves the new entry together with every entry closed and reopened
                            // above.
                            db.SaveChanges();
                        }
                        else
                        {
                            //se añade marcaje registro si es de ultima operacion 
                            fechaHoraFin = obj.Fecha_hasta.ToDateTime();

                            // PORCENTAJE DEL TIEMPO TOTAL DE LOS MARCAJES EN HORARIOS DE TRABAJO
                            // A POR CADA MARCAJE
                            porcentaje = 0;

                            // Open non-automatic entries of the operario. The stored row of obj
                            // can be among them while it is still open, so obj's own weight is
                            // part of the total used below.
                            var listaMarcajes = db.Marcajes.Include("Op_operaciones")
                                    .Include("Op_operaciones.Operacione")
                                    .Include("Op_operaciones.Op")
                                    .Include("Operario")
                                    .Where(x => x.Fk_operario == obj.Fk_operario && x.Fecha_hasta == null && x.Op_operaciones.Operacione.Inicio_automatico == false).ToList();



                            // CALCULO EL TOTAL DE MINUTOS PARA LOS MARCAJES A CERRAR
                            decimal minutosTotalMarcajes = 0;
                            if (listaMarcajes.Any())
                            {
                                foreach (var item in listaMarcajes.Where(x => x.Op_operaciones != null))
                                {
                                    minutosTotalMarcajes += TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value);

                                }
                            }

                            // The other entries are closed at obj's end and reopened from it. obj
                            // is skipped by Id because its own time is computed on marcajeRegistro
                            // further down.
                            if (CerrarYAbrirAnteriores)
                            {
                                if (!opOperacionTipo.Exclusiva)
                                {
                                    foreach (var item in listaMarcajes.Where(x => x.Id != obj.Id && x.Op_operaciones != null))
                                    {
                                        // CALCULO EL PORCENTAJE DE MINUTOS DE CADA MARCAJE A CERRAR
                                        if (minutosTotalMarcajes == 0) porcentaje = 100;
                                        else
                                            porcentaje = TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value) / minutosTotalMarcajes * 100;



                                        // CALCULO LAS HORAS DE TRABAJO QUE TIENE CADA MARCAJE
                                        // OPERACIONES ANTERIORES
                                        // directamente a los minutos
                                        // ahora empezamos a descontar los minutos de eso % al porcentaje de cada operacion segun el total
                                        minutos = MinutosDescontandoDescanso(item.Fecha_desde, fechaHoraFin);

                                        // ASIGNO LA MISMA FECHA FIN A TODOS LOS MARCAJES ABIERTOS
                                        // menos descontar la interinidad 
                                        // consumir tiempo entre operaciones
                                        // aunque te encuentres en medio de otro marcaje
                                        // y cerrar este a la hora que cierras la operacion
                                        item.Fecha_hasta = fechaHoraFin;

                                        // los minutos entre la fecha de fin del marcaje y el principio de la operacion
                                        item.Minutos = ((int)Math.Round((minutos * porcentaje / 100), 0));


                                        // Actualizo TRAZA
                                        ActualizaUsuariosCreacionModificacion(item);

                                        db.Marcajes.ApplyChanges(item);
                                    }

                                    foreach (var item in listaMarcajes.Where(x => x.Op_operaciones == null))
                                    {
                                        item.Fecha_hasta = fechaHoraFin;
                                        // Same rule as when opening: an entry without an operation
                                        // gets 0 minutes when entries with operations shared the
                                        // period.
                                        if (listaMarcajes.Any(x => x.Op_operaciones != null))
                                        {
                                            item.Minutos = 0;
                                        }
                                        else
                                        {
                                            item.Minutos = MinutosDescontandoDescanso(item.Fecha_desde, fechaHoraFin);
                                        }

                                        // Actualizo TRAZA
                                        ActualizaUsuariosCreacionModificacion(item);

                                        db.Marcajes.ApplyChanges(item);
                                    }

                                    // CREO LOS MARCAJES NUEVOS (ABIERTOS) CON LOS DATOS DE LOS QUE ACABO DE CERRARL
                                    foreach (var item in listaMarcajes.Where(x => x.Id != obj.Id))
                                    {
                                        var anterior = new Marcaje();
                                        item.Adapt(anterior, Aplicacion.MapsterConfigClass.MC_Olds);
                                        anterior.MarkAsAdded();
                                        anterior.Id = 0;
                                        anterior.Fecha_desde = anterior.Fecha_hasta.ToDateTime();
                                        anterior.Fecha_hasta = null;
                                        anterior.Minutos = null;

                                        // Actualizo TRAZA
                                        ActualizaUsuariosCreacionModificacion(anterior);

                                        // GUARDAMOS
                                        db.Marcajes.ApplyChanges(anterior);
                                    }
                                    // Saves the closed and reopened entries before the
                                    // next-operation step.
                                    db.SaveChanges();
                                }
                            }



                            // POR SI SE HA PUESTO ALGÚN INDIVIDUO  A NO SE QUÉ EN VEZ DE EN ÉL
                            // SI ESTÁ RELLENO EL CAMPO CANTIDAD
                            if (obj.Cantidad > 0)
                            {
                                // Reporting a quantity on an operation may start the following one
                                // automatically.
                                if (obj.Fk_op_operaciones != null)
                                {
                                    // Finds the operation that follows this one by order, through
                                    // Op_operacionesRepository on the same db context. Estado
                                    // false means there is none.
                                    var siguiente = new Op_operacionesRepository(db, variablesConexion).GetSiguienteOperacionPorOrdenByIdOperacion(new ObjGlobal(obj.Fk_op_operaciones));

                                    if (siguiente.Estado)
                                    {
                                        var opOperacion = siguiente.DeSerializa<Op_operaciones>();
                                        // The new entry carries obj's quantity in
                                        // Cantidad_inicio_automatico and starts at obj's end. It
                                        // stays open until an entry on the operation after it is
                                        // opened; the open branch above then closes it with that
                                        // quantity.
                                        if (opOperacion.Operacione.Inicio_automatico.ToBool())
                                        {
                                            // CREACIÓN DEL MARCAJE SIGUIENTE
                                            var opOperacionMarcaje = new Marcaje()
                                            {
                                                Cantidad_inicio_automatico = obj.Cantidad,
                                                Inicida_automaticamente = true,
                                                Fecha_desde = obj.Fecha_hasta.ToDateTime(),
                                                Fk_operario = obj.Fk_operario,
                                                Fk_op_operaciones = opOperacion.Id,
                                                Fk_operacion = opOperacion.Fk_operacion,
                                                SerieTipoDoc = obj.SerieTipoDoc,
                                                Serie = obj.Serie,
                                                Numero = obj.Numero
                                            };

                                            ActualizaUsuariosCreacionModificacion(opOperacionMarcaje);

                                            db.Marcajes.ApplyChanges(opOperacionMarcaje);
                                            // Saved immediately, still inside the transaction
                                            // scope.
                                            db.SaveChanges();

                                        }
                                    }

                                }
                            }



                            // ACTUALIZO LOS PENDIENTES E HISTÓRICOS XQ SE HA CAMBIADO LA CANTIDAD
                            var opOperacionEstado = db.V_OpOperacionesEstado.FirstOrDefault(x => x.Id_op_operaciones == obj.Fk_op_operaciones);
                            // Same snapshot as for automatic entries: pending minus obj's quantity
                            // and completed plus it. Both are read from the operation's state view
                            // before this close is saved.
                            if (opOperacionEstado != null)
                            {
                                obj.cantidad_pendiente_hist = opOperacionEstado.Cantidad_pendiente - obj.Cantidad;
                                obj.Cantidad_completada_hist = opOperacionEstado.Cantidad_completada + obj.Cantidad;
                            }




                            // Loads the stored row of obj with its operation, order and operario.
                            // The closing values are copied onto this tracked row instead of
                            // applying obj, so when no row has obj.Id, nothing is written for the
                            // entry itself.
                            marcajeRegistro = db.Marcajes
                                .Include("Op_operaciones")
                                .Include("Op_operaciones.Operacione")
                                .Include("Op_operaciones.Op")
                                .Include("Operario").FirstOrDefault(x => x.Id == obj.Id);
                            if (marcajeRegistro != (null))
                            {
                                // GENERO EL REGISTRO DE OPERACION
                                var opOperacionRegistro = new Op_operaciones_registro();
                                // Working minutes of obj from its own start to its end.
                                minutos = MinutosDescontandoDescanso(obj.Fecha_desde, fechaHoraFin);

                                // MINUTOS SEGÚN PORCENTAJE
                                var minutosPorcentaje = 0;

                                // POR SI MANDAMOS UN MARCAJE SIN OPERACIÓN CON FECHA FIN
                                if (marcajeRegistro.Op_operaciones != null && minutosTotalMarcajes != 0)
                                {
                                    // obj's share among the entries that were open, against the
                                    // total computed above. A weight of 30 out of 90 over 60
                                    // working minutes gives 20. Without an operation, or with a
                                    // zero total, obj keeps its full working minutes.
                                    porcentaje = TiempoTotalSegunTipoTiempo((decimal)(marcajeRegistro.Op_operaciones.Op.Cantidad), marcajeRegistro.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)marcajeRegistro.Op_operaciones.Tipo_tiempo.Value) / minutosTotalMarcajes * 100;



                                    minutosPorcentaje = (int)Math.Round((minutos * porcentaje / 100), 0);
                                }
                                else
                                {
                                    minutosPorcentaje = (int)minutos;
                                }

                                if (marcajeRegistro.Op_operaciones != null)
                                {
                                    // The register row is filled only for entries with an
                                    // operation. Otherwise its Id stays Guid.Empty and the link
                                    // below is skipped.
                                    opOperacionRegistro.Id = Guid.NewGuid();
                                    opOperacionRegistro.Fk_op_operaciones = obj.Fk_op_operaciones;
                                    opOperacionRegistro.Fk_operario = obj.Fk_operario;
                                    // Here the register row is timestamped with obj's end time.
                                    opOperacionRegistro.Fecha_hora = obj.Fecha_hasta;
                                    opOperacionRegistro.Cantidad = obj.Cantidad;
                                    opOperacionRegistro.Minutos = minutosPorcentaje;
                                }
                                marcajeRegistro.Minutos = minutosPorcentaje;
                                // The cost is the hourly price multiplied by the minutes converted to hours. A
                                // null price gives a null cost.
                                marcajeRegistro.Coste_operacion = marcajeRegistro.Operario.Precio_hora * (decimal?)(minutosPorcentaje) / 60m;


                                // The values sent in obj overwrite these fields of the stored row;
                                // the rest of the row keeps what is stored.
                                marcajeRegistro.Fecha_hasta = obj.Fecha_hasta;
                                marcajeRegistro.Observaciones = obj.Observaciones;
                                marcajeRegistro.Fk_motivo = obj.Fk_motivo;
                                marcajeRegistro.Cantidad = obj.Cantidad;
                                marcajeRegistro.Cantidad_completada_hist = obj.Cantidad_completada_hist;
                                marcajeRegistro.cantidad_pendiente_hist = obj.cantidad_pendiente_hist;
                                // Links the register row to the entry, through both the key and
                                // the navigation property, only when the row was filled.
                                if (opOperacionRegistro.Id != System.Guid.Empty)
                                {
                                    marcajeRegistro.Fk_op_operaciones_registro = opOperacionRegistro.Id == (System.Guid.Empty) ? (System.Guid?)null : (System.Guid?)opOperacionRegistro.Id;
                                    marcajeRegistro.Op_operaciones_registro = opOperacionRegistro.Id == (System.Guid.Empty) ? null : opOperacionRegistro;
                                }


                                // Actualizo TRAZA
                                ActualizaUsuariosCreacionModificacion(marcajeRegistro);

                                // Only queued; saved by the final SaveChanges.
                                db.Marcajes.ApplyChanges(marcajeRegistro);

                            }
                        }


                        // Exclusive operations pause the operario's other work instead of sharing
                        // time with it.
                        if (opOperacionTipo.Exclusiva)
                        {
                            if (obj.Fecha_hasta == null)
                            {
                                // Opening an exclusive entry closes the open non-automatic entries
                                // whose own operation is not marked No_parar_automaticamente. They
                                // are closed at the exclusive entry's start with the same
                                // proportional split, and obj.Id is recorded in Fk_exclusiva so
                                // they can be resumed later.
                                var listaMarcajes = db.Marcajes.Include("Operacione")
                                .Include("Op_operaciones")
                                .Include("Op_operaciones.Operacione")
                                .Include("Op_operaciones.Op")
                                .Where(x => x.Fk_operario == obj.Fk_operario && x.Fecha_hasta == null && x.Op_operaciones.Operacione.Inicio_automatico == false && x.Operacione.No_parar_automaticamente != true).ToList();


                                decimal minutosTotalMarcajes = 0;
                                // The weights count only the entries being paused; a zero total
                                // gives each entry its full elapsed time.
                                if (listaMarcajes.Any())
                                {
                                    foreach (var item in listaMarcajes.Where(x => x.Op_operaciones != null))
                                    {
                                        minutosTotalMarcajes += TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value);

                                    }

                                    // PORCENTAJE DEL TIEMPO TOTAL DE LOS MARCAJES EN HORARIOS DE TRABAJO
                                    porcentaje = 0;
                                    foreach (var item in listaMarcajes.Where(x => x.Op_operaciones != null))
                                    {
                                        // CALCULO EL PORCENTAJE DE MINUTOS DE CADA MARCAJE A CERRAR
                                        if (minutosTotalMarcajes == 0) porcentaje = 100;
                                        else
                                            porcentaje = TiempoTotalSegunTipoTiempo((decimal)(item.Op_operaciones.Op.Cantidad), item.Op_operaciones.Minutos.ToInt(), (TipoTiempoEnum)item.Op_operaciones.Tipo_tiempo.Value) / minutosTotalMarcajes * 100;


                                        // CALCULO LAS HORAS DE TRABAJO QUE TIENE CADA MARCAJE


                                        minutos = MinutosDescontandoDescanso(item.Fecha_desde, obj.Fecha_desde);

                                        // ASIGNO LA MISMA FECHA FIN A TODOS LOS MARCAJES ABIERTOS
                                        item.Fecha_hasta = obj.Fecha_desde;

                                        // SE INDICA QUE EL CORTE DE ESOS MARCAJES SE HA HECHO CON EXCLUSIVA
                                        item.Fk_exclusiva = obj.Id;

                                        // los minutos entre la fecha de fin del marcaje y el principio de la operacion
                                        item.Minutos = ((int)Math.Round(((decimal)minutos * porcentaje / 100), 0));

                                        // Actualizo TRAZA
                                        ActualizaUsuariosCreacionModificacion(item);

                                        db.Marcajes.ApplyChanges(item);
                                    }
                                    foreach (var item in listaMarcajes.Where(x => x.Op_operaciones == null))
                                    {
                                        // fechaHoraFin still equals obj.Fecha_desde on this path,
                                        // so these entries end at the same moment as the others.
                                        item.Fecha_hasta = fechaHoraFin;
                                        if (listaMarcajes.Any(x => x.Op_operaciones != null))
                                        {
                                            item.Minutos = 0;
                                        }
                                        else
                                        {
                                            item.Minutos = MinutosDescontandoDescanso(item.Fecha_desde, fechaHoraFin);
                                        }

                                        // Actualizo TRAZA
                                        ActualizaUsuariosCreacionModificacion(item);

                                        db.Marcajes.ApplyChanges(item);
                                    }
                                }
                                db.SaveChanges();
                            }
                            else
                            {
                                // Closing an exclusive entry resumes every entry it paused as a
                                // fresh open entry starting at the exclusive entry's end. The new
                                // entry copies the operation, order, series, number, notes and
                                // Id_auxiliar fields, and the paused rows keep their recorded
                                // times.
                                foreach (var item in db.Marcajes.Include("Operacione").Where(x => x.Fk_exclusiva == obj.Id).ToList())
                                {
                                    Marcaje marcajAuxiliar = new Marcaje();
                                    marcajAuxiliar.Fecha_desde = obj.Fecha_hasta.ToDateTime();
                                    marcajAuxiliar.Fk_operacion = item.Fk_operacion;
                                    marcajAuxiliar.Fk_operario = item.Fk_operario;
                                    marcajAuxiliar.Fk_op_operaciones = item.Fk_op_operaciones;
                                    marcajAuxiliar.Numero = item.Numero;
                                    marcajAuxiliar.Observaciones = item.Observaciones;
                                    marcajAuxiliar.Serie = item.Serie;
                                    marcajAuxiliar.SerieTipoDoc = item.SerieTipoDoc;
                                    marcajAuxiliar.Id_auxiliar = item.Id_auxiliar;

                                    // Actualizo TRAZA
                                    ActualizaUsuariosCreacionModificacion(marcajAuxiliar);

                                    // Only queued; saved by the final SaveChanges.
                                    db.Marcajes.ApplyChanges(marcajAuxiliar);
                                }
                            }

                        }
                    }


                    // Saves whatever is still queued from the paths above.
                    db.SaveChanges();

                    // After a close that reports a quantity, every closed entry of this operario
                    // on this operation is flagged Tiempo_revisado=1. That drops them from the sum
                    // returned by GetTiempoMarcajesOpOperacionYOperario.
                    if (marcajeRegistro != null)
                    {
                        if (marcajeRegistro.Fecha_hasta != null && marcajeRegistro.Cantidad.ToDecimal() > 0)
                        {
                            // ExecuteStoreCommand sends the {0} and {1} values as command
                            // parameters.
                            db.ExecuteStoreCommand("UPDATE Marcajes SET Tiempo_revisado=1 WHERE fk_op_operaciones={0} AND Fk_operario={1} AND Fecha_hasta IS NOT NULL", marcajeRegistro.Fk_op_operaciones, marcajeRegistro.Fk_operario);
                        }
                    }

                    // Commits all writes of this call; when called from UpdateListaMarcajes, this
                    // scope is joined to the caller's transaction.
                    transs.Complete();
                    objR.Estado = true;
                    objR.Mensaje = "Actualizado correctamente";
                    // Returns the incoming entry with the audit and history fields set here, not
                    // the reloaded row.
                    objR.Serializa(obj);
                    return objR;
                }
                catch (Exception ex)
                {
                    // Exceptions are reported, not rethrown. Returning without Complete lets the
                    // scope roll back.
                    objR.Estado = false;
                    objR.Mensaje = ex.Message;
                    // Appends the inner exception message after a carriage return when there is
                    // one.
                    objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                    objR.AddException(ex);
                    return objR;
                }
            }
        }

        // Calcula los minutos descontando el descanso
        public int MinutosDescontandoDescanso(DateTime fechaHoraDesde, DateTime fechaHoraHasta)
        {

            // Cogemos directamente los parámetros
            var datosParametros = db.Parametros.FirstOrDefault();

            // Working minutes between two moments: whole elapsed minutes minus the configured
            // break when the span covers it. Break times come from the first Parametros row.
            int minutosFinales;

            // Elapsed minutes are truncated, and a result of 0 is counted as 1: 40 seconds or 0
            // seconds give 1, 90 seconds give 1, and negative spans are kept as they are.
            int minutos = (int)(fechaHoraHasta - fechaHoraDesde).TotalMinutes != 0 ? (int)(fechaHoraHasta - fechaHoraDesde).TotalMinutes : 1;

            minutosFinales = minutos;

            // DESCUENTA lo de DESCANSO
            // COGE INICIO-DESCANSO Y FIN-DESCANO Y CALCULA SUS MINUTOS
            // LUEGO YA POR EL FIN-MARCAJE QUITAS LA DIFERENCIA
            if (datosParametros.Hora_inicio_descanso != null && datosParametros.Hora_fin_descanso != null)
            {
                // Only times of day are compared and dates are ignored. 08:00 to 14:00 with a
                // 10:00–10:30 break gives 360 − 30 = 330, while a span starting at 10:15 keeps all
                // its minutes because it does not contain the whole break.
                if (fechaHoraDesde.TimeOfDay <= datosParametros.Hora_inicio_descanso && datosParametros.Hora_fin_descanso <= fechaHoraHasta.TimeOfDay)
                {
                    var auxinic = datosParametros.Hora_inicio_descanso.Value;
                    var auxfin = datosParametros.Hora_fin_descanso.Value;
                    var minutosDescanso = (int)(auxfin.TotalMinutes - auxinic.TotalMinutes);
                    minutosFinales -= minutosDescanso;
                }
            }

            return minutosFinales;
        }

        /// <summary>
        /// Applies several entries in one transaction. The first goes through Update with
        /// CerrarYAbrirAnteriores true and the rest with false, so only the first closes and
        /// reopens the operario's other open entries. Update's own scopes join this one, so if any
        /// item fails, that item's result is returned and nothing from the list is kept.
        /// </summary>
        public ObjGlobal UpdateListaMarcajes(List<Marcaje> listaMarcajes)
        {
            ObjGlobal objR = new ObjGlobal();

            using (var transs = new System.Transactions.TransactionScope())
            {
                try
                {
                    bool iscerrarYabrirAnteriores = true;
                    foreach (var itemMarcajesEnJuego in listaMarcajes)
                    {
                        var objRTemp = Update(new ObjGlobal(itemMarcajesEnJuego), iscerrarYabrirAnteriores);
                        // After the first item, later items skip the close-and-reopen step.
                        iscerrarYabrirAnteriores = false;
                        if (!objRTemp.Estado)
                        {
                           
                            transs.Dispose();
                            return objRTemp;
                        }
                            
                    }
                    objR.Estado = true;

                    // Commits all items together.
                    transs.Complete();
                    return objR;

                }
                catch (Exception ex)
                {
                    transs.Dispose();
                    objR.Estado = false;
                    objR.Mensaje = ex.Message;
                    objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                    objR.AddException(ex);
                    return objR;
                }
            }
        }

        /// <summary>
        /// Working minutes still to review for one operation and operario: the sum of Minutos over
        /// closed entries not yet flagged Tiempo_revisado, a flag Update sets once a close reports
        /// a quantity. string1 carries the operation Id as a Guid and string2 the operario.
        /// </summary>
        public ObjGlobal GetTiempoMarcajesOpOperacionYOperario(ObjGlobal obj) {
            Guid IdOperacion = obj.string1.ToGuid();
            string operario = obj.string2;

            // SUM over no rows returns NULL, which comes back as a null int?. A null operario is
            // sent as an empty string.
            var tiempoMarcajes = db.ExecuteStoreQuery<int?>("SELECT SUM(ISNULL(Minutos,0)) AS Minutos FROM Marcajes WHERE Fk_op_operaciones={0} AND Fk_operario={1} AND Fecha_hasta IS NOT NULL AND Tiempo_revisado=0",
                IdOperacion, operario ?? String.Empty).FirstOrDefault();

            obj.Serializa(tiempoMarcajes);
            obj.Estado = true;
            return obj;
        }

        /// <summary>
        /// Connection and user data for this repository. The constructor replaces this default with
        /// the instance it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository; db is created apart from it on first use unless
        /// it is assigned.
        /// </summary>
        public MarcajeRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Creates one Entities context from variablesConexion.CadenaConexio on first read
                // and caches it, so all queries in Update share one change tracker. Assigning db
                // replaces it.
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it in
                // _dataManager.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Reads through the base repository's ObjectSet instead of db. SingleOrDefault returns
        /// null when no row matches.
        /// </summary>
        public Marcaje GetById(long Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when a row with this Id exists. SingleOrDefault throws if more than one row
        /// matches.
        /// </summary>
        public bool Existe(long Id)
        {
            return db.Marcajes.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Loads the entry with the six navigation properties named below loaded eagerly.
        /// </summary>
        public Marcaje GetByIdIncludes(long Id)
        {
            return db.Marcajes
                .Include("Op_operaciones")
                .Include("Op_operaciones_registro")
                .Include("Operacione")
                .Include("Motivos_devolucion")
                .Include("Operario")
                .Include("Centro").SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Runs the same query as GetByIdIncludes for the Id inside a serialized Marcaje. On a
        /// match, Estado is true and the entry is serialized. When nothing matches, objR is
        /// returned without Estado or message set, and an exception is reported in objR.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objR = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Marcaje>();
                var marcaje = db.Marcajes
                    .Include("Op_operaciones")
                    .Include("Op_operaciones_registro")
                    .Include("Operacione")
                    .Include("Motivos_devolucion")
                    .Include("Operario")
                    .Include("Centro").SingleOrDefault(e => e.Id == auxObj.Id);
                if (marcaje != null)
                {
                    objR.Estado = true;
                    objR.Serializa(marcaje);
                    return objR;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;
                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                objR.AddException(ex);
                return objR;
            }
            return objR;
        }

        /// <summary>
        /// Reads the Id from the serialized Marcaje and delegates to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var marcaje = aux.DeSerializa<Marcaje>();
            return Existe(marcaje.Id);
        }

        /// <summary>
        /// Like GetByIdIncludesGlobal but without eager loading, and with FirstOrDefault, so
        /// duplicate Ids do not throw.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objR = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Marcaje>();
                var marcaje = db.Marcajes.FirstOrDefault(e => e.Id == auxObj.Id);
                if (marcaje != null)
                {
                    objR.Estado = true;
                    objR.Serializa(marcaje);
                    return objR;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;
                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                objR.AddException(ex);
                return objR;
            }
            return objR;
        }
    }
}
