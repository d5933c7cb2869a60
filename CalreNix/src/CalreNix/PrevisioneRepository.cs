using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Objects.DataClasses;
using Globales;
using Mapster;
using BelteFen;
using System.Data;
using System.Transactions;
using Aplicacion;

namespace CalreNix
{
    /// <summary>
    /// Repository for Previsione records keyed by the pair Serie and Numero. Most reads and all
    /// writes go through the lazily created db context. GetById is the one query that uses the
    /// ObjectSet of the context passed to the base class.
    /// </summary>
    public class PrevisioneRepository : Repository<Previsione>
    {
        /// <summary>
        /// Supplies the connection string for db and the settings for every DataManager. The
        /// constructor replaces the default instance with the caller's.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Overwritten on every read of dataManager, so it holds the most recently built
        /// DataManager.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// The context goes to the base Repository only; db builds its own Entities from aux, so
        /// base queries and db queries may run on separate contexts.
        /// </summary>
        public PrevisioneRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// Creates one Entities on first use and reuses it for the life of the repository, so later
        /// calls share its tracked objects. The setter lets a caller supply a context instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            // Each read constructs a fresh DataManager from variablesConexion, so a value assigned
            // through the setter is replaced at the next read.
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        public Previsione GetById(string Serie, Int64 Numero)
        {
            // SingleOrDefault returns null when nothing matches and throws if more than one row
            // shares the same Serie and Numero.
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }
        public bool Existe(string Serie, Int64 Numero)
        {
            // Asks the db context rather than the base ObjectSet, so it sees the data through the
            // same context that GuardaFactura saves with.
            return db.Previsiones.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }
        public Previsione GetByIdIncludes(string Serie, Int64 Numero)
        {
            // Eager-loads the lines, the Centro and the three Persona navigations so the caller
            // can read them without further queries.
            return db.Previsiones.Include("Previsiones_lineas")
                .Include("Centro")
                .Include("Persona")
                .Include("Persona1")
                .Include("Persona2")
                .SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Genera el filtro WHERE por serie y número
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            // Builds one OR-joined clause per pair. For ("A", 5) and ("B'X", 7) the result is "
            // WHERE (SERIE = 'A' AND NUMERO = 5) OR (SERIE = 'B''X' AND NUMERO = 7)". An empty
            // list yields an empty string.
            var sqlFilter = new StringBuilder();
            foreach (var serieNumero in ListSerieNumero)
            {
                // A null Serie becomes '' and each single quote is doubled so the value stays
                // inside its SQL string literal.
                var serie = (serieNumero.Serie ?? string.Empty).Replace("'", "''");
                // The builder being empty marks the first pair, which gets WHERE; every later pair
                // gets OR.
                sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ? string.Format(" WHERE (SERIE = '{0}' AND NUMERO = {1})", serie, serieNumero.Numero) : string.Format(" OR (SERIE = '{0}' AND NUMERO = {1})", serie, serieNumero.Numero));
            }

            return sqlFilter.ToString();
        }

        /// <summary>
        /// Next number for a series is its highest Numero plus one, so a series whose maximum is 41
        /// yields 42. A blank or whitespace series returns 1 without querying.
        /// </summary>
        public Int64 GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
                return db.Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            return 1;
        }

        /// <summary>
        /// Consulta y adaptado de propiedades para permitir devolver una lista con las series y números de los documentos que cumplen las condiciones
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            // Each condition is queried on its own and the results are merged into one list of
            // pairs.
            var ListSerieNumero = new List<SerieNumero>();
            foreach (var cond in ListCondiciones)
            {
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var listformasPago = cond.ListFormasPago;
                var hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                var listIvas = cond.ListIvas;
                // Dates are inclusive at both ends. A client filter applies only when ListClientes
                // has entries, and rows with an empty client code are then excluded. NumeroDesde
                // or NumeroHasta set to Int64.MaxValue or Int64.MinValue means that bound is not
                // applied. The query runs at ToList, and the projection to SerieNumero happens in
                // memory.
                var lista = db.V_Previsiones.Where(x => x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin
                        && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)))
                        && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                        && (cond.NumeroDesde == Int64.MaxValue || cond.NumeroDesde == Int64.MinValue || x.Numero >= cond.NumeroDesde)
                        && (cond.NumeroHasta == Int64.MaxValue || cond.NumeroHasta == Int64.MinValue || x.Numero <= cond.NumeroHasta)).ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero });
                // Skips pairs already collected from earlier conditions, comparing through
                // SerieNumero's own Equals.
                ListSerieNumero.AddRange(lista.Distinct().Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }

        private DataSet GetDataSetConsulta(List<SerieNumero> ListSerieNumero)
        {
            // With no pairs, every view is read unfiltered rather than returning nothing.
            var whereIds = ListSerieNumero.Count > 0;
            var sqlFilter = whereIds ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            var selectComand = "SELECT * FROM V_Previsiones";
            var query = new StringBuilder();
            // Sends nine statements in one batch. The tables come back in this order, and the
            // renaming below relies on that order.
            query.Append(string.Format(selectComand + " {0}", whereIds ? sqlFilter : string.Empty));
            query.Append(string.Format(";SELECT * FROM V_PrevisionesLineas {0}", whereIds ? sqlFilter : string.Empty));
            query.Append(string.Format(";SELECT * FROM V_PrevisionesIvas {0}", whereIds ? sqlFilter : string.Empty));
            query.Append(string.Format(";SELECT * FROM V_PrevisionesImpuestos {0}", whereIds ? sqlFilter : string.Empty));
            query.Append(string.Format(";SELECT * FROM V_PrevisionesLineasLotes {0}", whereIds ? sqlFilter : string.Empty));
            query.Append(string.Format(";SELECT * FROM V_PrevisionesLineasImpuestos {0}", whereIds ? sqlFilter : string.Empty));
            // The vencimientos view names its key columns SERIE_DOCUMENTO and NUMERO_DOCUMENTO, so
            // the same filter is rewritten before it is used there.
            sqlFilter = sqlFilter.Replace("NUMERO", "NUMERO_DOCUMENTO").Replace("SERIE", "SERIE_DOCUMENTO");
            query.Append(string.Format(";SELECT * FROM V_PrevisionesVencimientos {0}", whereIds ? sqlFilter : string.Empty));
            // Parametros and Ivas are read unfiltered; Parametros is limited to one row.
            query.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
            query.Append(string.Format(";SELECT * FROM Ivas;"));

            var dsConsulta = dataManager.TornaDataSetConsulta(query.ToString());

            // Tables are renamed by position only when the header view returned rows. Otherwise
            // they keep whatever names TornaDataSetConsulta gave them.
            if (dsConsulta.Tables[0].Rows.Count != 0)
            {
                dsConsulta.Tables[0].TableName = "V_Previsiones";
                dsConsulta.Tables[1].TableName = "V_PrevisionesLineas";
                dsConsulta.Tables[2].TableName = "V_PrevisionesIvas";
                dsConsulta.Tables[3].TableName = "V_PrevisionesImpuestos";
                dsConsulta.Tables[4].TableName = "V_PrevisionesLineasLotes";
                dsConsulta.Tables[5].TableName = "V_PrevisionesLineasImpuestos";
                dsConsulta.Tables[6].TableName = "V_PrevisionesVencimientos";
                dsConsulta.Tables[7].TableName = "Parametros";
                dsConsulta.Tables[8].TableName = "Ivas";
            }

            return dsConsulta;
        }


        public override ObjGlobal Update(ObjGlobal obj)
        {
            // Unpacks the serialized Previsione and hands it to GuardaFactura, which builds the
            // result.
            var auxObj = obj.DeSerializa<Previsione>();

            return GuardaFactura(auxObj);
        }

        private bool ExistsNumero(string serie, Int64 numero, Entities db)
        {
            // Works on the Entities passed in rather than on db.
            return db.Previsiones.Any(x => x.Serie == serie && x.Numero == numero);
        }

        private int GetNumeroSerieLibre(string serie, Entities db)
        {
            // Returns 1 for a series with no rows. Otherwise it returns the highest Numero plus
            // one, narrowed to int.
            if (!(db.Previsiones.Any(x => x.Serie == serie)))
                return 1;
            else
                return (int)(db.Previsiones.Where(x => x.Serie == serie).Select(x => x.Numero).Max()) + 1;
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            var auxfactura = obj.DeSerializa<Previsione>();

            return DeleteFactura(auxfactura);
        }

        /// <summary>
        /// Deletes the header row by Serie and Numero with a direct store command. {0} and {1} are
        /// sent as command parameters rather than spliced into the text. Any exception skips
        /// Complete, so disposing the scope rolls the transaction back. Either way the incoming obj
        /// is serialized back into the result.
        /// </summary>
        public ObjGlobal DeleteFactura(Previsione obj)
        {
            ObjGlobal auxObj = new ObjGlobal();

            using (var Trans = new TransactionScope())
            {
                try
                {
                    db.ExecuteStoreCommand("DELETE FROM Previsiones WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);

                    db.SaveChanges();

                    Trans.Complete();

                    auxObj.Estado = true;
                    auxObj.Mensaje = "Previsión eliminada correctamente";
                    auxObj.Serializa<Previsione>(obj);
                    return auxObj;
                }
                catch (Exception e)
                {
                    auxObj.Estado = false;
                    auxObj.Mensaje = e.Message;
                    // Appends the inner exception's message after a carriage return when there is
                    // one.
                    auxObj.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    auxObj.AddException(e);
                    auxObj.Serializa<Previsione>(obj);
                    return auxObj;
                }
            }
        }

        /// <summary>
        /// Saves a self-tracking Previsione inside a transaction. The result carries obj as saved,
        /// so a caller can read any number reassigned here.
        /// </summary>
        public ObjGlobal GuardaFactura(Previsione obj)
        {
            ObjGlobal auxObj = new ObjGlobal();
            using (var Trans = new TransactionScope())
            {
                try
                {
                    // Renumbering applies only to new records. For these, an existing Serie and
                    // Numero is replaced with the next free number, and
                    // ActualizaSerieNumeroCascada carries the new key down to the dependent
                    // objects.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        if (Existe(obj.Serie, obj.Numero))
                        {
                            obj.Numero = GetNumeroLibreReal(obj.Serie);
                            obj.ActualizaSerieNumeroCascada();
                        }
                    }

                    obj.AceptaFKs();

                    // ApplyChanges turns the states recorded in the entity graph's change trackers
                    // into inserts, updates and deletes on db before SaveChanges runs.
                    db.Previsiones.ApplyChanges(obj);

                    db.SaveChanges();

                    // Without Complete, disposing the scope rolls back the saved changes.
                    Trans.Complete();

                    auxObj.Estado = true;
                    auxObj.Mensaje = "Actualizado correctamente";
                    auxObj.Serializa<Previsione>(obj);
                    return auxObj;
                }
                catch (Exception e)
                {
                    auxObj.Estado = false;
                    auxObj.Mensaje = e.Message;
                    auxObj.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    auxObj.AddException(e);
                    auxObj.Serializa<Previsione>(obj);
                    return auxObj;
                }
            }
        }

        #region Functions recuperar objeto por id

        /// <summary>
        /// Loads a deeper graph than GetByIdIncludesGlobal: line distributions, each line's
        /// Articulo and its accounting entries, but not Centro. When no row matches, it serializes
        /// an empty Previsione with Estado false and no message.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                var auxfactura = aux.DeSerializa<Previsione>();
                var obj = db.Previsiones.Include("Previsiones_lineas")
                    .Include("Previsiones_lineas.Previsiones_repartos")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Persona2")
                    .Include("Previsiones_lineas.Articulo")
                    .Include("Previsiones_lineas.Asientos_cuentas_contables")
                    .SingleOrDefault(e => e.Serie == auxfactura.Serie && e.Numero == auxfactura.Numero);

                if (obj != null)
                {
                    auxfactura = obj;
                    auxobj.Serializa<Previsione>(auxfactura);
                    auxobj.Estado = true;
                    return auxobj;
                }
                else
                {
                    auxfactura = new Previsione();
                    auxobj.Serializa<Previsione>(auxfactura);
                    auxobj.Estado = false;
                    return auxobj;
                }
            }
            catch (Exception e)
            {
                auxobj.Estado = false;
                auxobj.Mensaje = e.Message;
                auxobj.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                auxobj.AddException(e);
                return auxobj;
            }
        }

        #endregion

        #region Functions for GlobalMethods

        /// <summary>
        /// Returns Estado true with the record when it is found. When no row matches, it returns
        /// auxResult without setting Estado, a message or a payload.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal auxResult = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<Previsione>();

                Previsione resultFactura = db.Previsiones.Include("Previsiones_lineas")
                    .Include("Centro")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Persona2")
                    .SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (resultFactura != null)
                {
                    auxResult.Estado = true;
                    auxResult.Serializa<Previsione>(resultFactura);
                    return auxResult;
                }
            }
            catch (Exception e)
            {
                auxResult.Estado = false;
                auxResult.Mensaje = e.Message;
                auxResult.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                auxResult.AddException(e);

                return auxResult;
            }

            return auxResult;
        }

        /// <summary>
        /// Exceptions from deserializing or querying are not caught here and reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var auxObj = aux.DeSerializa<Previsione>();
            return Existe(auxObj.Serie, auxObj.Numero);
        }

        /// <summary>
        /// Loads only the header row without related entities, using FirstOrDefault, so duplicate
        /// keys do not throw.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal auxResult = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<Previsione>();

                Previsione resultFactura = db.Previsiones.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (resultFactura != null)
                {
                    auxResult.Estado = true;
                    auxResult.Serializa<Previsione>(resultFactura);
                    return auxResult;
                }
            }
            catch (Exception e)
            {
                auxResult.Estado = false;
                auxResult.Mensaje = e.Message;
                auxResult.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                auxResult.AddException(e);

                return auxResult;
            }

            return auxResult;
        }

        #endregion

        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var auxobjeto = obj.DeSerializa<Previsione>();

            return ValidaObjeto(auxobjeto);
        }

        /// <summary>
        /// Gathers every problem instead of stopping at the first. For example, a missing series
        /// plus a line whose article code is not in Articulos gives two errors and Estado false.
        /// Each line costs one Articulos query.
        /// </summary>
        public ObjGlobal ValidaObjeto(Previsione obj)
        {
            ObjGlobal auxresultado = new ObjGlobal();
            try
            {
                auxresultado.Estado = true;

                //Comprobar si los datos son correctos
                if (string.IsNullOrEmpty(obj.Serie)) auxresultado.LiteralList.AddError("Indique una serie");
                if (obj.Fk_centro == 0) auxresultado.LiteralList.AddError("Indique un centro");
                if (string.IsNullOrEmpty(obj.Codigo_cliente)) auxresultado.LiteralList.AddError("Indique un cliente");
                if (obj.Previsiones_lineas.Count == 0) auxresultado.LiteralList.AddError("La previsión debe tener al menos una línea");

                foreach (Previsiones_lineas linea in obj.Previsiones_lineas)
                {
                    if (db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo) == null) auxresultado.LiteralList.AddError(string.Format("Linea {0}: Debe especificar artículo", linea.Linea));
                }

                auxresultado.Serializa<Previsione>(obj);

                if (auxresultado.LiteralList.Count > 0)
                {
                    auxresultado.Estado = false;
                }

                return auxresultado;
            }
            catch (Exception e)
            {
                // The carriage return is appended even when there is no inner exception, and the
                // message also goes into LiteralList so list-based callers see it.
                var mensaje = e.Message + "\r" + (e.InnerException != null ? e.InnerException.Message : string.Empty);
                auxresultado.Estado = false;
                auxresultado.Mensaje = mensaje;
                auxresultado.LiteralList.AddError(mensaje);
                auxresultado.Serializa<Previsione>(obj);
                return auxresultado;
            }
        }

        /// <summary>
        /// For a new record whose Serie and Numero already exist, it returns at once with the
        /// duplicate message and skips the field checks. Unlike ValidaObjeto, it does not check
        /// articles, and on an exception it sets only Mensaje, not LiteralList.
        /// </summary>
        public ClsEstado<Previsione> ValidaFactura(Previsione obj)
        {
            ClsEstado<Previsione> auxresultado = new ClsEstado<Previsione>();
            try
            {
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    if (db.Previsiones.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero) != null)
                    {
                        auxresultado.Estado = false;
                        auxresultado.Mensaje = "Ya existe una previsión con el número " + obj.Serie + "-" + obj.Numero.ToString();
                        auxresultado.LiteralList.AddError("Indique una serie");
                        return auxresultado;
                    }
                }
                auxresultado.Estado = true;

                //Comprobar si los datos son correctos
                if (string.IsNullOrEmpty(obj.Serie)) auxresultado.LiteralList.AddError("Indique una serie");
                if (obj.Fk_centro == 0) auxresultado.LiteralList.AddError("Indique un centro");
                if (string.IsNullOrEmpty(obj.Codigo_cliente)) auxresultado.LiteralList.AddError("Indique un cliente");
                if (obj.Previsiones_lineas.Count == 0) auxresultado.LiteralList.AddError("La previsión debe tener al menos una línea");

                foreach (Previsiones_lineas linea in obj.Previsiones_lineas)
                {
                }

                // The validated object is returned through Tag rather than serialized.
                auxresultado.Tag = obj;

                if (auxresultado.LiteralList.Count > 0)
                {
                    auxresultado.Estado = false;
                }

                return auxresultado;
            }
            catch (Exception e)
            {
                auxresultado.Estado = false;
                auxresultado.Mensaje = e.Message + "\r" + (e.InnerException != null ? e.InnerException.Message : string.Empty);
                auxresultado.Tag = obj;
                return auxresultado;
            }
        }

        /// <summary>
        /// Returns the article's Descripcion, or an empty string for an empty code or an unknown
        /// article.
        /// </summary>
        private string GetNombreArticulo(Entities db, string fkArticulo)
        {
            if (!string.IsNullOrEmpty(fkArticulo) && db.Articulos.Any(x => x.Codigo == fkArticulo))
            {
                var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == fkArticulo);
                if (articulo != null) return articulo.Descripcion;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an empty list when the header is missing from V_Previsiones, even if lines
        /// exist.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, Int64 numero)
        {
            var factura = db.V_Previsiones.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (factura != null)
            {
                // Lines are materialized before mapping, so the Mapster conversion with MC_Olds
                // runs in memory.
                var lineas = db.Previsiones_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Adapt<LineaDocumentoDTO>(MapsterConfigClass.MC_Olds)).ToList();
                foreach (var linea in lineas)
                {
                    // Every line is marked with document type "PS" and takes its centre, client
                    // and date from the header, because a line row does not carry them.
                    linea.SerieTipoDoc = "PS";
                    linea.Fk_centro = factura.Fk_centro;
                    linea.Desc_centro = factura.Desc_centro;
                    linea.Fk_persona = factura.Codigo_cliente;
                    linea.NombreCompleto = factura.Nombre_cliente;
                    linea.Fecha_hora = factura.Fecha_hora;
                }

                return lineas;
            }

            return new List<LineaDocumentoDTO>();
        }
    }
}
