/*
 * Reads and writes representative visit records through Entity Framework, using a lazily created
 * Entities context built from the connection string held in variablesConexion. GetById and the
 * month query by representative read through the base ObjectSet instead.
 * Representante_visita_UpdateAll reconciles one month's stored visits with a supplied list inside
 * a transaction. The report method turns clients, representatives and visits into one row per
 * client and representative. The paging overrides build Entity SQL filters, and the ObjGlobal
 * overloads deserialize an entity and hand it to the typed methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;
using System.Transactions;
using System.Data;
namespace CalreNix
{

    //Esta clase se utiliza para establer los parametros de acceso a los datos
    public class Representante_visitaRepository : Repository<Representante_visita>
    {
        public DataManager _dataManager;

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Representante_visitaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer; db reads
            // CadenaConexio from it on first access, so this must be set before db is used.
            variablesConexion = aux;
        }

        private Entities _db;

        //esta variable sirve para crear la conexion una vez sola
        public new Entities db
        {
            get
            {
                // The context is created on first read and reused afterwards; assigning null, as
                // UpdateAll does on failure, makes the next read build a fresh context.
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }



        //Esta es la fucion de lectura que devuelve un objeto.
        public Representante_visita GetById(int Id)
        {
            // Reads through the base ObjectSet from the constructor's context, not db;
            // SingleOrDefault throws if more than one row has this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        //Esta funcion devuelve true o false de acceso a datos dependiendo de su existencia
        public bool Existe(int Id)
        {
            // Unlike GetById this queries through db, so it sees the lazily created context.
            return (db.Representante_visita.SingleOrDefault(e => e.Id == Id) != null);
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager and stores it, so a value assigned through the
            // setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public ClsEstado<Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, IList<Representante_visita> listVisitas)
        {            
            ClsEstado<Representante_visita> aux = new ClsEstado<Representante_visita>();
            // If Complete is not reached, disposing the scope rolls back the store command and
            // SaveChanges below.
            using (var ts = new System.Transactions.TransactionScope())
            {
                try
                {
                    // An empty or null representante drops the representative filter, so the
                    // month's visits for all representatives are reconciled.
                    var hasRepre = !string.IsNullOrEmpty(representante);
                    var visitasTotales = db.Representante_visita.Where(x => (!hasRepre || x.Fk_representante == representante) && x.Fecha.Year == year && x.Fecha.Month == month).ToList();
                    // Matching depends on Representante_visita.Equals. Example: stored A and B,
                    // incoming B and C gives B kept, A deleted and C added; kept rows are not
                    // modified.
                    var visitasExistentes = listVisitas.Where(x => visitasTotales.Any(y => y.Equals(x))).ToList();
                    var visitasDelete = visitasTotales.Where(x => !listVisitas.Any(y => y.Equals(x)));

                    var visitasAdd = listVisitas.Where(x => !visitasExistentes.Contains(x));

                    foreach(var itemDelete in visitasDelete) {
                        db.Representante_visita.DeleteObject(itemDelete);
                    }

                    foreach (var itemAdd in visitasAdd) {
                        db.Representante_visita.AddObject(itemAdd);
                        // The store command runs immediately rather than at SaveChanges, setting
                        // the linked expediente's Fecha_auditoria to the visit date.
                        if (itemAdd.Fk_expediente.HasValue)
                        {
                            db.ExecuteStoreCommand("UPDATE Expediente SET Fecha_auditoria={0} WHERE Id={1}", itemAdd.Fecha, itemAdd.Fk_expediente.Value);
                        }
                    }

                    // SaveChanges must succeed before ts.Complete so that deletes, inserts and the
                    // store updates commit together.
                    db.SaveChanges();
                    ts.Complete();
                    aux.Estado = true;
                    aux.Mensaje = "Visitas actualizadas correctamente";
                    return aux;
                }
                catch (OptimisticConcurrencyException)
                {
                    // Drops the context so objects tracked during the failed attempt are not
                    // reused by later calls.
                    db = null;
                    aux.Estado = false;
                    aux.Mensaje = "Concurrencia";
                    return aux;
                }
                catch (Exception ex)
                {
                    db = null;
                    aux.Estado = false;
                    aux.Mensaje = ex.Message.ToString();
                    // The inner exception message is appended with no separator.
                    aux.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                    return aux;
                }
            }
        }

        public List<Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month)
        {
            var hasRepre = !string.IsNullOrEmpty(idRepresentante);
            // Same representative and month filter as UpdateAll, but read through the base
            // ObjectSet.
            return this.ObjectSet.Where(x => (!hasRepre || x.Fk_representante == idRepresentante) && x.Fecha.Year == year && x.Fecha.Month == month).ToList();
        }

        public bool Representante_visita_CheckAgentVisitsAllClients(string representante, IEnumerable<string> listCodigosPersona)
        {
            // True when every distinct Codigo of a person assigned to representante as first or
            // second representative appears in listCodigosPersona; also true when no person is
            // assigned.
            return !db.Personas.Where(x => (x.Fk_representante1 == representante || x.Fk_representante2 == representante))
                .Select(x => x.Codigo).Distinct().Any(x => !listCodigosPersona.Contains(x));
        }

        public List<RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(List<string> listRepresentantes, DateTime fechaDesde, DateTime fechaHasta)
        {
            List<RepresentanteVisitasClienteService> aux = new List<RepresentanteVisitasClienteService>();
            // A null or empty list means every representative code.
            if (listRepresentantes == null || !listRepresentantes.Any())
            {
                listRepresentantes = db.Representantes.Select(x => x.Codigo).ToList();
            }
            var listPersonas = db.V_Personas.Where(x => listRepresentantes.Contains(x.Codigo));
            // Maps representative code to full name using the V_Personas rows whose Codigo is a
            // representative code; ToDictionary throws if a Codigo repeats.
            var dictionaryNombreRepresentantes = listPersonas.Select(x => new
            {
                x.Codigo,
                x.NombreCompleto
            }).ToDictionary(x => x.Codigo, x => x.NombreCompleto);

            // Clients of any listed representative that have no Fecha_baja or one on or after
            // fechaHasta.
            var listClientes = db.V_Personas.Where(x => (listRepresentantes.Contains(x.Fk_representante1) || listRepresentantes.Contains(x.Fk_representante2))
                && (!x.Fecha_baja.HasValue || x.Fecha_baja.Value >= fechaHasta));

            // Visits in the inclusive date range are loaded once and filtered in memory per
            // client.
            var listVisitasInside = db.Representante_visita.Where(x => (x.Fecha >= fechaDesde && x.Fecha <= fechaHasta && listRepresentantes.Contains(x.Fk_representante))).ToList();

            foreach (var item in listClientes)
            {
                // A client whose two representatives are both listed yields two report rows, one
                // per representative.
                if (!string.IsNullOrEmpty(item.Fk_representante1) && listRepresentantes.Contains(item.Fk_representante1))
                {
                    aux.Add(GenerateRepresentanteVisitaRegisterByFkRepre(item, listVisitasInside, item.Fk_representante1, dictionaryNombreRepresentantes));
                }
                if (!string.IsNullOrEmpty(item.Fk_representante2) && listRepresentantes.Contains(item.Fk_representante2))
                {
                    aux.Add(GenerateRepresentanteVisitaRegisterByFkRepre(item, listVisitasInside, item.Fk_representante2, dictionaryNombreRepresentantes));
                }                
            }

            return aux;
        }

        private RepresentanteVisitasClienteService GenerateRepresentanteVisitaRegisterByFkRepre(V_Personas persona, List<Representante_visita> visitas, string Fk_representante, Dictionary<string, string> nombresRepresentantes)
        {
            RepresentanteVisitasClienteService aux = new RepresentanteVisitasClienteService
            {
                CodigoCliente = persona.Codigo,
                NombreCliente = persona.NombreCompleto,
                CodigoRepresentante = Fk_representante
            };

            // A representative with no name entry gets an empty NombreRepresentante.
            aux.NombreRepresentante = nombresRepresentantes.ContainsKey(Fk_representante) ? nombresRepresentantes[Fk_representante] : string.Empty;
            aux.Ruta = persona.Ruta_transporte;

            // Only visits of this client made by this representative count.
            var visitasCliente = visitas.Where(x => x.Fk_cliente == persona.Codigo && x.Fk_representante == Fk_representante).ToList();

            // ***Todas las visitas programadas salen del cliente y no son previstas***
            List<Representante_visita> visitasProgramadas = visitasCliente.Where(x => x.Cliente_no_previsto.GetValueOrDefault(false) == false).ToList();
            // ***Las realizadas***
            List<Representante_visita> visitasRealizadas = visitasCliente.Where(x => x.Realizada.GetValueOrDefault(false) == true).ToList();

            aux.VisitasProgramadasNumero = visitasProgramadas.Count;
            // Planned visits are those not flagged as an unplanned client, null counting as
            // planned; done visits need Realizada true.
            aux.VisitasProgramadasDias = getAggregateDaysString(visitasProgramadas.Select(x => x.Fecha));

            aux.VisitasRealizadasNumero = visitasRealizadas.Count;
            aux.VisitasRealizadasDias = getAggregateDaysString(visitasRealizadas.Select(x => x.Fecha));

            return aux;
        }

        private string getAggregateDaysString(IEnumerable<DateTime> list)
        {
            // Joins dates as day/month with ", ", e.g. 3 and 15 March give "03/03, 15/03"; an
            // empty list gives an empty string. The "/" in the format is the current culture's
            // date separator.
            return list.Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + ", " : i) + j.ToString("dd/MM"));
        }

        //Esta es la fucion que sobreescribe una operacion para consultar mediante pagineo.
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string scWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // With a search term the Entity SQL filter ORs LIKE tests on Id, Fk_representante,
                // Fk_cliente and Fk_expediente, where || is OR. With sqlAnd "Fk_cliente = 'X'" it
                // becomes "(it.Fk_cliente = 'X' AND ( ... ))".
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "(it." + sqlAnd + " AND (";
                    }
                    scWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    scWhere += "  ||  it.Fk_representante LIKE @busqueda";
                    scWhere += "  ||  it.Fk_cliente LIKE @busqueda";
                    scWhere += "  ||  CAST( it.Fk_expediente AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "))";
                    }
                    // The term is wrapped in % so it matches anywhere in the field.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a search term nor sqlAnd, 1=1 selects every row.
                        scWhere = "1=1";
                    }
                }
                var nCount = db.Representante_visita.Where(scWhere, parametros.ToArray()).Count();
                // Rounds up: 25 rows with a page size of 10 give 3 pages, 20 give 2, and 0 give 0.
                return (nCount % VariablesGlobales.TAMAÑO_PAG == 0) ? nCount / VariablesGlobales.TAMAÑO_PAG : nCount / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        //Esta es la fucion que sobreescribe una operacion para consultar mediante pagineo.
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string scWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Builds the same filter as GetWPages so the page count and page contents agree.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "(it." + sqlAnd + " AND (";
                    }
                    scWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    scWhere += "  ||  it.Fk_representante LIKE @busqueda";
                    scWhere += "  ||  it.Fk_cliente LIKE @busqueda";
                    scWhere += "  ||  CAST( it.Fk_expediente AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "))";
                    }
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        scWhere = "1=1";
                    }
                }
                // Ordering by Id keeps pages stable between calls; nPag is zero-based, so page 0
                // skips nothing and page 2 skips twice TAMAÑO_PAG rows.
                var Representante_visita = (from e in db.Representante_visita.Where(scWhere, parametros.ToArray()).OrderBy("it.Id")
                                            select e).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // ToList runs the query here, inside the try.
                aux.Serializa(Representante_visita.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }


        //Esta funcion devuelve true o false dependiendo de la existencia del objeto
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used.
            Representante_visita Representante_visita = aux.DeSerializa<Representante_visita>();
            return Existe(Representante_visita.Id);
        }

        //Esta es la fucion de lectura que devuelve un objeto contenido en ObjetoGlobal.
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resp = new ObjGlobal();
            try
            {
                Representante_visita Representante_visita = obj.DeSerializa<Representante_visita>();
                // When no row has the Id, resp is returned from the end of the method with no
                // serialized entity and Estado not set.
                var obj2 = db.Representante_visita.FirstOrDefault(e => e.Id == Representante_visita.Id);
                if (obj2 != null)
                {
                    resp.Estado = true;
                    resp.Serializa(obj2);
                    return resp;
                }
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                resp.Mensaje = ex.Message;
                // The inner exception message, when present, follows the outer one after a
                // carriage return.
                resp.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resp.AddException(ex);

                return resp;
            }
            return resp;
        }

        //Esta funcion actualiza el objeto contenido en ObjetoGlobal
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Representante_visita Representante_visita = aux.DeSerializa<Representante_visita>();
            // Delegates to the typed overload, which saves the deserialized entity.
            return Update(Representante_visita);
        }

        //Esta es la funcion que guarda la actualizacion a la base de datos en el Representante_visita del objeto
        public ObjGlobal Update(Representante_visita obj)
        {
            ObjGlobal resp = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db and applies its recorded changes, which
                // SaveChanges then writes.
                db.Representante_visita.ApplyChanges(obj);
                db.SaveChanges();
                resp.Estado = true;
                resp.Mensaje = "Actualizado correctamente";
                resp.Serializa(obj);
                return resp;
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                resp.Mensaje = ex.Message;
                // Mensaje ends with the outer message twice, followed by a carriage return and the
                // inner message when one exists.
                resp.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resp.AddException(ex);
                // The entity is serialized back on failure as well, so the caller gets back what
                // was sent.
                resp.Serializa(obj);
                return resp;
            }
        }
    }
}
