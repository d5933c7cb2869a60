/*
 * Stores and reads clock-in and clock-out records (Fichaje rows) through an Entities context,
 * using LINQ for lookups by id and raw SQL strings for filtered counts, paging and terminal
 * imports. Results mostly travel wrapped in ObjGlobal, which carries Estado, Mensaje and a
 * serialized payload. A batch import sorts the terminal records by time, runs them one by one
 * through DoFichaje inside a single TransactionScope, and keeps the batch only if every record
 * succeeds. DoFichaje either pairs each event with an existing row or inserts a new one, and it
 * flags unmatched events as incidences. The db property builds its context lazily from
 * variablesConexion, so that object must hold the connection string before db is first used.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BelteFen;
using System.Data.Entity.Validation;
using System.Transactions;
using Globales;
using CalreNix;

namespace CalreNix
{
    //repositorio de fichajes
    public class FichajeRepository : Repository<Fichaje>
    {
        /// <summary>
        /// Holds the connection string (CadenaConexio) and the application user (UsuarioApp) that
        /// Update writes into the audit columns; the constructor replaces the default instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Backing field for dataManager, but the getter assigns a new DataManager to it on every
        /// read, so any value set here lasts only until the next get.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// The context goes to the base class only; db does not use it and builds its own Entities
        /// from variablesConexion the first time it is read.
        /// </summary>
        public FichajeRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Returns a template with a {0} placeholder for the column list, which callers fill with
        /// String.Format. Example: FechaInicio and Centro 5 set, FechaFin empty, gives "SELECT {0}
        /// FROM Fichajes WHERE 1=1 AND Fecha_entrada&gt;=convert(...) AND Fk_centro=5".
        /// </summary>
        private string CrearQuery(FiltroBusquedaServicio filtro)
        {
            // "WHERE 1=1" lets every optional condition below start with " AND " whether or not an
            // earlier one was added.
            string query = "SELECT {0}  FROM Fichajes WHERE 1=1";
            if(Funciones.IsDate(filtro.FechaInicio))
            {
                // The start date is widened to the start of its day, and convert style 103 reads
                // the text as day/month/year.
                query += " AND Fecha_entrada>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
            }
            if(Funciones.IsDate(filtro.FechaFin))
            {
                // The end date is widened to the end of its day, so records from anywhere on the
                // last day are included.
                query += " AND Fecha_entrada<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
            }
            if(filtro.Centro != null)
            {
                query += " AND Fk_centro=" + filtro.Centro.ToString();
            }
            return query;
        } 

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Fills the template's column slot with COUNT(*), so the query returns one integer
                // row; FirstOrDefault turns a missing row into 0.
                var query = string.Format(CrearQuery(filtro), "COUNT(*) as cuenta");
                return this.db.ExecuteStoreQuery<int>(query).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Any failure is passed on to the caller rather than wrapped in an ObjGlobal.
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the payload and hands it to the typed overload, so both entry points get
        /// the same audit stamping and the same result shape.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Fichaje obj = aux.DeSerializa<Fichaje>();
            return Update(obj);
        }

        //PARA GUARDAR DE FORMA GLOBAL UTILIZAMOS ObjGloblal
        public ObjGlobal Update(Fichaje obj)
        {

            var auxObj = new ObjGlobal();
            try
            {
                // A record in the Added state is treated as new. If its id is already stored, it
                // gets a fresh Guid so the insert does not collide. Creation stamps are set and
                // modification stamps cleared.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    //Comprobamos que no exista ya el fichaje
                    if (this.Existe(obj.id))
                    {
                        //Generamos un nuevo id para el fichaje para que no de error a la hora de guardar.
                        obj.id = Guid.NewGuid();
                    }

                    obj.Usuario_creacion = this.variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }
                else
                {
                    // Any other tracking state counts as an edit; only the modification stamps
                    // change, and the creation fields are saved as the client sent them.
                    obj.Usuario_modificacion = this.variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }
                // ApplyChanges attaches the object using its own ChangeTracker state, and
                // SaveChanges then writes the insert or update.
                db.Fichajes.ApplyChanges(obj);
                db.SaveChanges();

                auxObj.Estado = true;
                auxObj.Mensaje = "Actualizado correctamente";
                // The returned payload reflects any newly assigned id and the audit stamps set
                // above.
                auxObj.Serializa(obj);
                return auxObj;
            }
            catch (Exception ex)
            {
                // On failure the message is the exception's text followed by the inner exception's
                // text after "\r". The object is still serialized, so the caller gets back the
                // values that were being saved.
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                auxObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                auxObj.AddException(ex);
                auxObj.Serializa(obj);
                return auxObj;
            }
        }

        private Entities _db;
        public Entities db
        {
            get
            {
                // The context is created once and reused for the life of the repository, so
                // entities it tracks stay attached across calls.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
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
                // Each read builds a new DataManager from the current variablesConexion and
                // overwrites _dataManager, so a value set earlier is replaced.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        // MÉTODO PARA PAGINACIÓN
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the earliest value SQL Server datetime accepts, which
                // stands for "no lower limit" when the window cannot go back three months.
                DateTime fechaInicio = SqlDateTime.MinValue.Value;
                DateTime fechaFin = SqlDateTime.MinValue.Value;
                // Later pages move backwards in time: each page ends on the day before the
                // previous page's FechaUltimaPagina. If the last page covered day D, this one ends
                // at D minus one day.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime ultimaFechaPagina = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFin = ultimaFechaPagina.AddDays(-1);
                    
                }
                else
                {
                    //Si no tiene valor ultimafechapagina, es la primera vez
                    //que se llama la función GetPag
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // On the first page, the end is the latest Ops.Fecha on or before the end of
                    // FechaFin. With no FechaFin it is the latest Ops.Fecha overall. The date
                    // comes from Ops, not from Fichajes.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ?
                                (from fecha in (from x in db.Ops select x.Fecha)
                                 where fecha <= fechaAux
                                 select fecha
                                 ).Max() :
                                (from x in db.Ops select x.Fecha).Max();
                    // If the maximum is null, the page ends now.
                    fechaFin = fechaAux ?? DateTime.Now;

                }
                
                // Keeps the page from going past the filter's own end date.
                if(Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaFin > filtro.FechaFin)
                    {
                        fechaFin = filtro.FechaFin.ToDateTime();
                    }
                }

                // The window covers three months ending at fechaFin. The check keeps AddMonths(-3)
                // from going below the SQL minimum. For example, a fechaFin one month after that
                // minimum leaves the start at the minimum.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }
                // The filter's own conditions still apply on top of the window, so a later
                // FechaInicio or a Centro narrows the page further.
                string query = CrearQuery(filtro);
                query += " AND Fecha_entrada <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) +
                         "', 103) AND Fecha_entrada>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)";
                // Rows within the page come back oldest first, even though pages move backwards.
                query += " ORDER BY Fecha_entrada";
                // "*" fills the column slot, and each row is materialized as a Fichaje without
                // change tracking into the set.
                var fcAux = db.ExecuteStoreQuery<Fichaje>(String.Format(query, "*"));

                var auxObj = new ObjGlobal();
                // ToList runs the query here, inside the try, before the rows are serialized.
                auxObj.Serializa(fcAux.ToList());
                return auxObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static SqlParameter Parametro(string nombre, string valor)
        {
            return new SqlParameter(nombre, valor ?? String.Empty);
        }

        //PARA IMPORTAR FICHAJES DE LAS HUELLERAS Anviz
        public ObjGlobal DoFichajesAnviz(List<AnvizFichaje> listFichajes)
        {
            try
            {
                // An empty list returns a failure message without touching the database; a null
                // list ends in the catch below.
                if (listFichajes.Count > 0)
                {
                    // The center comes from the machine code of the first record only and is
                    // applied to every record in the batch.
                    int? Centro = this.db.ExecuteStoreQuery<int?>("SELECT TOP 1 Fk_centro FROM Maquinas WHERE Codigo = @codigo", Parametro("@codigo", Convert.ToString(listFichajes.FirstOrDefault().MachineId))).FirstOrDefault();//FUNCION PARA OBTENER EL CENTRO A PARTIR DEL NUMERO DE LA MAQUINA
                    // An unknown machine, or one whose Fk_centro is null, stops the import before
                    // anything is written.
                    if (!Centro.HasValue)
                    {
                        return new ObjGlobal(false, "Máquina no entrada en la tabla de máquinas o máquina sin centro.");
                    }

                    int cuenta = 0;
                    int duplicados = 0;
                    // Starts as a failure, but the list is non-empty here, so the loop always
                    // replaces it at least once.
                    ObjGlobal objGl = new ObjGlobal(false, "");

                    // The database commands inside DoFichaje take part in this scope; unless
                    // Complete is called, disposing the scope rolls back every row written by the
                    // batch.
                    using (var scope = new TransactionScope())
                    {
                        // Sorting by time matters because an exit is paired with the latest entry
                        // at or before it. An exit handled before its entry would instead become
                        // an exit-only row.
                        var listFichajesOrdenados = listFichajes.OrderBy(x => x.DateTime);
                        foreach (var fichaje in listFichajesOrdenados)
                        {
                            // RecordType 0 or 128 gives an entry, and 1 or 129 gives an exit; any
                            // other value keeps the ENTRADA default.
                            TipoFichaje tipo = TipoFichaje.ENTRADA;
                            if (fichaje.RecordType == 0 || fichaje.RecordType == 128)
                            {
                                tipo = TipoFichaje.ENTRADA;
                            }
                            else if (fichaje.RecordType == 1 || fichaje.RecordType == 129)
                            {
                                tipo = TipoFichaje.SALIDA;
                            }

                            // BackId is stored as the clocking method. Persona and notas are null,
                            // so DoFichaje leaves those columns out.
                            objGl = this.DoFichaje(fichaje.CodigoOperario, OrigenFichajes.TERMINAL_ANVIZ, fichaje.MachineId.ToString(), Centro.ToInt(), fichaje.BackId, tipo, fichaje.DateTime, null, null);

                            // The first failed record stops the loop, and since Complete is then
                            // skipped, the records already written in this batch are rolled back
                            // too.
                            if (!objGl.Estado)
                            {
                                break;
                            }
                            else
                            {
                                // Duplicates are recognised by exact message text, which must
                                // match the string DoFichaje returns. Example: 5 records with 2
                                // duplicates report 3 saved and 2 not imported.
                                if (objGl.Mensaje == "Fichaje duplicado")
                                {
                                    duplicados = duplicados + 1;
                                }
                                else
                                {
                                    cuenta = cuenta + 1;
                                }
                            }
                        }
                        if(objGl.Estado)
                        {
                            scope.Complete();
                        }
                    }
                
                    if (objGl.Estado)
                    {
                        if (duplicados > 0)
                        {
                            return new ObjGlobal(true, String.Format("Se han guardado {0} fichajes. No se han importado {1} fichajes duplicados.", cuenta.ToString(), duplicados.ToString()));
                        }
                        return new ObjGlobal(true, String.Format("Se han guardado {0} fichajes.", cuenta.ToString()));
                    }
                    else
                    {
                        // Returns the failing record's own message, which names the step that
                        // failed.
                        return objGl;
                    }
                }
                return new ObjGlobal(false, "No hay ningún fichaje para importar.");
            }
            catch (Exception ex)
            {
                // Any exception, including one from the scope or the machine lookup, becomes a
                // failure result rather than propagating.
                return new ObjGlobal(false, ex.Message);
            }

        }
        
        /// <summary>
        /// Records one entry or exit for an operator at a center. It skips exact duplicates and
        /// requires a default concept. An entry may complete an exit-only row from the same day. An
        /// exit closes the latest entry at or before it, or else is stored on its own as an
        /// incidence. Success means exactly one row was inserted or updated.
        /// </summary>
        private ObjGlobal DoFichaje(string codigo_operario, OrigenFichajes Origen, string maquina, int centro, int metodo_fichaje, TipoFichaje tipo, DateTime DiaHora, string persona, string notas)  
        {
            try
            {
                //COMPROBAMOS SI YA EXISTE ESE FICHAJE PARA ESE OPERARIO, CENTRO Y DÍA HORA
                string query = String.Format(@"SELECT TOP 1 *
                                FROM Fichajes 
                                WHERE Fk_operario = @operario
                                AND Fk_centro= {1}
                                AND (Fecha_entrada={2} or Fecha_salida={3})", 
                                codigo_operario, centro, 
                                Funciones.DTSqlServer(DiaHora), 
                                Funciones.DTSqlServer(DiaHora));
                // Format slot {0} is not used in the text, so the operator reaches the SQL only
                // through @operario. A match on either the entry time or the exit time counts as a
                // duplicate.
                var consultaFichajeDuplicado = (from x in db.ExecuteStoreQuery<Fichaje>(query, Parametro("@operario", codigo_operario)) select x).FirstOrDefault();
                // A duplicate is reported with Estado true so the batch import counts it and
                // carries on instead of rolling back.
                if (consultaFichajeDuplicado != null)
                {
                    //LA FUNCION DEVUELVE TRUE PARA QUE AL CONTAR CUANTOS FICHAJES HAY TRAS EL PROCESO NO LO CUENTE (es un mensaje en realidad no de error)
                    return new ObjGlobal(true, "Fichaje duplicado");
                }
                
                //BUSCAMOS EL CÓDIGO DE FICHAJE POR DEFECTO 
                query = "SELECT TOP 1 Codigo FROM Conceptos_control_presencia WHERE Por_defecto = 1";
                // The first concept flagged Por_defecto is stamped on every new or completed
                // entry; if there is none, the record fails and so does the whole batch.
                string concepto = (from x in db.ExecuteStoreQuery<string>(query) select x).FirstOrDefault();
                if (concepto == null)
                {
                    return new ObjGlobal(false, "Concepto de fichaje no encontrado");
                }

                if (tipo == TipoFichaje.ENTRADA)
                {
                    try
                    {
                        //ACTUALIZAMOS LAS SALIDAS INCOMPLETAS A INCIDENCIA SALVO QUE YA TENGA Y SEA UNA ENTRADA DESQUE SE HAN AÑADIDO LOS TURNOS Y SALIDAS NOCTURNAS O QUE HAYA QUE GENERALIZARLO A CUALQUIER CENTRO
                        query = String.Format(@"SELECT TOP 1 *
                                    FROM Fichajes 
                                    WHERE Fk_operario = @operario
                                    AND Fk_centro= {1}
                                    AND ISNULL(Fecha_entrada,'')<>''
                                    AND ISNULL(Fecha_salida,'')=''
                                    ORDER BY Fecha_entrada DESC", codigo_operario, centro);
                        // Finds this operator's latest entry at this center that has no exit yet,
                        // with nulls treated as empty.
                        var consultaSalidaIncompletaTodos = (from x in db.ExecuteStoreQuery<Fichaje>(query, Parametro("@operario", codigo_operario)) select x).FirstOrDefault();//SE DEBE HACER PQ ALGUNAS ENTRADAS POR EJEMPLO EN ALMACEN SE HACEN MANUAL Y NO HAY QUE PUNTUAR NADA
                        if (consultaSalidaIncompletaTodos != null)
                        {
                            // The open record is only flagged as an incidence of type
                            // EntradaConFichajePrevioAbierto; it is left open and the new entry is
                            // still recorded.
                            if (!consultaSalidaIncompletaTodos.Incidencia)
                            {
                                query = String.Format("UPDATE Fichajes SET Incidencia=1, Incidencia_historica=1, Tipo_incidencia={0} WHERE id='{1}'", (byte)Globales.IncidenciaFichajesEnum.EntradaConFichajePrevioAbierto, consultaSalidaIncompletaTodos.id);
                                db.ExecuteStoreCommand(query);
                            }
                        }
                        // Looks for an exit-only row on the same calendar day whose exit is later
                        // than this entry, for example a 18:00 exit stored before the 09:00 entry
                        // arrived.
                        query = String.Format(@"SELECT TOP 1 *
                                    FROM Fichajes 
                                    WHERE Fk_operario = @operario
                                    AND Fk_centro= {1}
                                    AND YEAR(Fecha_salida) = {2}
                                    AND MONTH(Fecha_salida) = {3}  
                                    AND DAY(Fecha_salida) = {4}
                                    AND ISNULL(Fecha_entrada,'')=''
                                    AND ISNULL(Fecha_salida,'')>{5}
                                    ORDER BY Fecha_entrada DESC", codigo_operario, centro, DiaHora.Year, DiaHora.Month, DiaHora.Day, Funciones.DTSqlServer(DiaHora));
                        var consultaSalidaIncompleta = (from x in db.ExecuteStoreQuery<Fichaje>(query, Parametro("@operario", codigo_operario)) select x).FirstOrDefault();
                        if (consultaSalidaIncompleta != null)
                        {
                            // Fills the entry into that exit-only row and clears Incidencia;
                            // Incidencia_historica is left as it was. Slots 1, 5 and 6 are passed
                            // but not used, since those values go in as parameters.
                            query = String.Format(@"UPDATE Fichajes
                                        SET Origen='{0}'
                                        , Maquina_e=@maquina
                                        , Metodo_fichaje={2}
                                        , Fecha_entrada={3}
                                        , Fecha_entrada_ofi={4}
                                        , Fk_concepto=@concepto
                                        , Usuario_creacion=@operario
                                        , Fecha_creacion=GETDATE()
                                        , Incidencia=0
                                    WHERE Id='{7}'", (byte)Origen, maquina, metodo_fichaje, Funciones.DTSqlServer(DiaHora), Funciones.DTSqlServer(DiaHora), concepto, codigo_operario, consultaSalidaIncompleta.id);
                            // Exactly one affected row counts as success; any other count is
                            // reported as a failure.
                            if (db.ExecuteStoreCommand(query, Parametro("@maquina", maquina), Parametro("@concepto", concepto), Parametro("@operario", codigo_operario)) == 1)
                            {
                                return new ObjGlobal(true, "Entrada añadida a un registro de salida existente.");
                            }
                            else
                            {
                                return new ObjGlobal(false, "No se ha podido actualizar la entrada.");
                            }
                        }
                        else
                        {
                            // Optional columns are appended in the same order here and in the
                            // VALUES list, so each value lines up with its column.
                            query = "INSERT INTO Fichajes (id, Fk_operario, Origen, Maquina_e, Metodo_fichaje, Fecha_entrada, Fk_centro, Fecha_entrada_ofi, Fk_concepto, Usuario_creacion, Fecha_creacion";
                            if (persona != null)
                            {
                                query += ", Fk_persona";
                            }
                            if (notas != null)
                            {
                                query += ", Observaciones";
                            }
                            // The new row gets its own Guid here. The center is written as a
                            // quoted literal in slot 6, and unused format arguments are ignored.
                            query += String.Format(") VALUES('{0}', @operario, {2}, @maquina, {4}, {5},'{6}',{7}, @concepto, @operario, GETDATE()", Guid.NewGuid(), codigo_operario, (byte)Origen, maquina, metodo_fichaje, Funciones.DTSqlServer(DiaHora), centro, Funciones.DTSqlServer(DiaHora), concepto, codigo_operario);
                            if (persona != null)
                            {
                                query += ", @persona";
                            }
                            if (notas != null)
                            {
                                query += ", @notas";
                            }
                            query += ")";

                            if (db.ExecuteStoreCommand(query, Parametro("@operario", codigo_operario), Parametro("@maquina", maquina), Parametro("@concepto", concepto), Parametro("@persona", persona), Parametro("@notas", notas)) == 1)
                            {
                                return new ObjGlobal(true, "Entrada añadida.");
                            }
                            else
                            {
                                return new ObjGlobal(false, "No se ha podido actualizar la entrada.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error message includes the SQL text that was being run when the
                        // exception occurred.
                        return new ObjGlobal(false, String.Format("Error al actualizar la entrada: {0} - {1}", ex.Message, query));
                    }
                }
                else
                {
                    try
                    {
                        // Takes the latest record for this operator and center whose entry is at
                        // or before the exit time.
                        query = String.Format(@"SELECT TOP 1 *
                                FROM Fichajes 
                                WHERE Fk_operario = @operario
                                AND Fk_centro= {1}
                                AND Fecha_entrada<={2}
                                ORDER BY Fecha_entrada DESC", codigo_operario, centro, Funciones.DTSqlServer(DiaHora));
                        
                        var consultaEntrada = (from x in db.ExecuteStoreQuery<Fichaje>(query, Parametro("@operario", codigo_operario)) select x).FirstOrDefault();
                        // With no such entry, or one already closed, a new exit-only row is
                        // inserted and flagged as a SalidaSinEntrada incidence. Example: an entry
                        // at 09:00 already closed at 14:00, followed by an exit at 18:00, gives a
                        // new row.
                        if(consultaEntrada == null || consultaEntrada.Fecha_salida != null)
                        {
                            query = "INSERT INTO Fichajes(id, Fk_operario, Origen_s, Maquina_s, Metodo_fichaje_s, Fecha_salida, Fk_centro, Fecha_salida_ofi, Incidencia, Incidencia_historica, Tipo_incidencia, Fk_concepto, Usuario_creacion, Fecha_creacion";
                            if (persona != null)
                            {
                                query += ", Fk_persona";
                            }
                            if (notas != null)
                            {
                                query += ", Observaciones";
                            }
                            query += String.Format(") VALUES('{0}', @operario, {2}, @maquina, {4}, {5},{6},{7}, 1, 1, {8}, @concepto, @operario, GETDATE()", Guid.NewGuid(),codigo_operario, (byte)Origen, maquina, metodo_fichaje, Funciones.DTSqlServer(DiaHora), centro, Funciones.DTSqlServer(DiaHora), (byte)Globales.IncidenciaFichajesEnum.SalidaSinEntrada, concepto, codigo_operario);
                            if (persona != null)
                            {
                                query += ", @persona";
                            }
                            if (notas != null)
                            {
                                query += ", @notas";
                            }
                            query += ")";
                            if(db.ExecuteStoreCommand(query, Parametro("@operario", codigo_operario), Parametro("@maquina", maquina), Parametro("@concepto", concepto), Parametro("@persona", persona), Parametro("@notas", notas))==1)
                            {
                                return new ObjGlobal(true,"Entrada no encontrada, añado nuevo registro de salida sin entrada.") ;
                            }
                            else
                            {
                                return new ObjGlobal(false, "No se ha podido actualizar la salida");
                            }

                        }
                        else
                        {
                            // Otherwise this exit closes the found entry. Fk_persona changes only
                            // when a person is given, and notes are appended to any existing
                            // observations after a space.
                            query = String.Format("UPDATE Fichajes SET Fecha_salida={0}, Fecha_salida_ofi={1}, Origen_s={2}, Maquina_s=@maquina, Metodo_fichaje_s={4}", Funciones.DTSqlServer(DiaHora), Funciones.DTSqlServer(DiaHora), (byte)Origen, maquina, metodo_fichaje);
                            if (persona != null)
                            {
                                query += ", Fk_persona=@persona";
                            }
                            if (notas != null)
                            {
                                query += ", Observaciones=ISNULL(Observaciones,'')+' '+@notas";
                            }
                            query += String.Format(" WHERE id='{0}'", consultaEntrada.id);
                            // The exit branch passes only the parameters its SQL can reference;
                            // the update matches by the entry's id, so at most one row changes.
                            if (db.ExecuteStoreCommand(query, Parametro("@maquina", maquina), Parametro("@persona", persona), Parametro("@notas", notas)) == 1)
                            {
                                return new ObjGlobal(true, "Salida añadida.");
                            }
                            else
                            {
                                return new ObjGlobal(false, "No se ha podido actualizar la salida");
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        return new ObjGlobal(false, String.Format("Error al actualizar la entrada: {0} - {1}", ex.Message, query));
                    }
                }


                
            }
            catch (Exception ex)
            {
                // Catches failures in the duplicate and concept lookups, which sit outside the two
                // inner try blocks.
                return new ObjGlobal(false, "ERROR: " + ex.Message);
            }
        }



        public Fichaje GetById(Guid id)
        {
            // Reads through ObjectSet instead of the db property used by Existe and the other
            // lookups here.
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public bool Existe(Guid id)
        {
            // SingleOrDefault returns null when no row has this id, so the result is false.
            var existe = db.Fichajes.SingleOrDefault(e => e.id == id);
            return existe != null;
        }

        public Fichaje GetByIdIncludes(Guid id)
        {
            // Eagerly loads the operator, shift profile, center and person navigation properties
            // in the same query.
            return db.Fichajes.Include("Operario").Include("Perfiles_jornadas").Include("Centro").Include("Persona").SingleOrDefault(e => e.id == id);
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var auxObj = new ObjGlobal();

            try
            {
                Fichaje fichaje = obj.DeSerializa<Fichaje>();
                // Uses only the id from the deserialized payload; the other fields sent by the
                // caller are ignored.
                var consulta = db.Fichajes.Include("Operario").Include("Perfiles_jornadas").Include("Centro").Include("Persona").SingleOrDefault(e => e.id == fichaje.id);
                if (consulta != null)
                {
                    auxObj.Estado = true;
                    auxObj.Serializa<Fichaje>(consulta);
                    return auxObj;
                }
            }
            catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                auxObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                auxObj.AddException(ex);
                return auxObj;
            }
            // When no record matches, the fresh ObjGlobal is returned without a serialized record
            // and with Estado as its constructor left it.
            return auxObj;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Fichaje obj = aux.DeSerializa<Fichaje>();
            // Only the id of the deserialized object is checked.
            return this.Existe(obj.id);
        }
       
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            var auxObj = new ObjGlobal();
            try
            {
                Fichaje Fichaje = obj.DeSerializa<Fichaje>();
                // Unlike GetByIdIncludesGlobal, this loads no related entities. A missing id
                // returns the fresh ObjGlobal without a payload.
                var Consulta = db.Fichajes.FirstOrDefault(e => e.id == Fichaje.id);
                if (Consulta != null)
                {
                    auxObj.Estado = true;
                    auxObj.Serializa(Consulta);
                    return auxObj;
                }
            }
            catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                auxObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                auxObj.AddException(ex);
                return auxObj;
            }
            return auxObj;
        }
    }
}
