/*
 * Reads, pages, saves, deletes and bulk-imports finca records together with their parcels, crops,
 * producers and DO links. Report methods build raw SQL from condition lists and return DataSets
 * through a DataManager, and the paging methods build a text predicate over many finca columns.
 * Save and delete wrap their work in a TransactionScope and report the outcome in an ObjGlobal
 * rather than throwing. The import entry points choose by mode number between an insert routine,
 * an update routine, or an update pass inside a ten-minute transaction followed by an insert pass
 * for the unmatched rows. All of them share one lazily built Entities context in db, which the
 * update routines drop after a failure so the next access starts clean.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Transactions;
using System.Text.Json;

using Globales;
using BelteFen;
using Mapster;
using System.Data;

namespace CalreNix
{
    /// <summary>
    /// Extends the generic Repository for Finca. The base receives the ObjectContext given to the
    /// constructor and exposes ObjectSet, which in this class only GetById reads; every other query
    /// goes through db.
    /// </summary>
    public class FincaRepository : Repository<Finca>
    {
        /// <summary>
        /// Supplies the connection string for db, the settings for each DataManager, and the user
        /// name stamped by GuardaFinca and by the delete audit. The instance created here is
        /// replaced by the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Keeps the caller's VariablesServicio so that db and dataManager, which are built later,
        /// connect with the same settings.
        /// </summary>
        public FincaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        Entities _db;
        /// <summary>
        /// Built on first use from variablesConexion.CadenaConexio and then reused, so entities
        /// loaded in one method stay tracked for the next. Assigning null, as the update imports do
        /// after a failure, makes the next access build a new context with nothing pending.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null) _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built on every read, so whatever the setter stored is
                // overwritten, and two reads in one method give two separate instances.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Returns a DataSet with two tables: the producers matching any of the conditions, and the
        /// parcels of those producers. The producer query is run once through db to learn the
        /// matching codes, then again, batched with the parcel query, through the data manager.
        /// </summary>
        public DataSet GetDatasetListadoDiarioProductoresFincas(List<CosechasCondicion> ListCondiciones)
        {
            // Seeding with 1=0 lets each condition be appended as ' OR (...)'; an empty condition
            // list therefore matches no rows. With two conditions the text becomes WHERE 1=0 OR
            // (1=1 AND ...) OR (1=1 AND ...).
            string SQL = " SELECT * FROM V_Productores WHERE 1=0";
            foreach (CosechasCondicion condicion in ListCondiciones)
            {
                // The 1=1 seed lets every filter below start with AND, so a condition with no
                // filters set matches every row.
                SQL += " OR (1=1";
                if ((condicion.ListEntidades != null && condicion.ListEntidades.Count > 0))
                {

                    StringBuilder whereE = new StringBuilder();

                    string Tabla = "V_Productores";

                    foreach (string entidadOriginal in condicion.ListEntidades)
                    {
                        // Doubling apostrophes keeps each entity code inside its quoted literal; a
                        // null entry concatenates as an empty literal ''.
                        string entidad = entidadOriginal == null ? null : entidadOriginal.Replace("'", "''");
                        // The first entity opens ' AND ( ' and each entity tests both Fk_entidad
                        // and Fk_entidad2; later entities are joined with OR. For entities A and B
                        // this yields AND ( V_Productores.Fk_entidad = 'A' OR
                        // V_Productores.Fk_entidad2='A' OR V_Productores.Fk_entidad = 'B' OR
                        // V_Productores.Fk_entidad2='B', closed by the parenthesis added next.
                        whereE.Append(string.IsNullOrEmpty(whereE.ToString()) ? "  AND ( " + Tabla + ".Fk_entidad = '" + entidad + "' OR " + Tabla + ".Fk_entidad2='" + entidad + "'" : " OR  " + Tabla + ".Fk_entidad = '" + entidad + "' OR " + Tabla + ".Fk_entidad2='" + entidad + "'");
                    }

                    // Closes the group opened by the first entity; the list is non-empty here, so
                    // at least one entity was appended.
                    if (!string.IsNullOrEmpty(whereE.ToString()))
                    {
                        whereE.Append(")");
                    }
                    SQL += whereE.ToString();
                }
                // Client codes and section types each become an IN filter built from the list text
                // of Funciones.GetAggregateListSql; an empty list adds no filter, so it does not
                // narrow the condition.
                if (condicion.ListClientes.Any()) SQL += " AND V_Productores.Fk_persona IN " + Funciones.GetAggregateListSql(((Condicion)condicion).ListClientes, true,false);
                if (condicion.ListTiposSeccion.Any()) SQL += " AND V_Productores.Tipo_seccion IN " + Funciones.GetAggregateListSql(condicion.ListTiposSeccion, true,false);
                if (condicion.EstadoFinca.HasValue) SQL += string.Format(" AND V_Productores.Estado ={0}", condicion.EstadoFinca);

                if (condicion.EstadoPersona != EstadoPersonaEnum.Todos) SQL += string.Format(" AND V_Productores.Estado_persona={0}", (byte)condicion.EstadoPersona);
                // Closes the ' OR (1=1' group opened for this condition.
                SQL += ")";
            }
            DataSet DS = new DataSet();

            // Materialises the matching producers through db only to collect their codes and
            // section types for the parcel query.
            List<V_Productores> ProductoresFiltrado = db.ExecuteStoreQuery<V_Productores>(SQL).ToList();
            // The parcel query also starts from 1=0, so when no producer matched it still returns
            // an empty second table, which keeps Tables[1] valid for the naming below.
            string SQLParcelas = "SELECT * FROM V_ParcelasCultivos WHERE 1=0 ";
            if (ProductoresFiltrado.Any())
            {
                SQLParcelas += " OR (";
                // Parcels are kept when their Id_finca is among the matched producers' Codigo
                // values and their Tipo_seccion is among the distinct sections of those producers.
                // The two lists are tested separately, not as pairs: producers (10, 'A') and (11,
                // 'B') admit a parcel (10, 'B').
                SQLParcelas += " V_ParcelasCultivos.Id_finca IN " + Funciones.GetAggregateListSql(ProductoresFiltrado.Select(x => x.Codigo).ToList(), true);
                List<string> ListSeccionesFiltro = ProductoresFiltrado.Select(x => x.Tipo_seccion).Distinct().ToList();
                if (ListSeccionesFiltro.Any()) SQLParcelas += " AND V_ParcelasCultivos.Tipo_seccion IN " + Funciones.GetAggregateListSql(ListSeccionesFiltro, true);
                SQLParcelas += ")";
            }
            // Both statements go in one batch separated by ';', so the DataSet holds the producer
            // table first and the parcel table second, and the names assigned below depend on that
            // order.
            DS = dataManager.TornaDataSetConsulta(SQL + ";" + SQLParcelas);
            DS.Tables[0].TableName = "V_Productores";
            DS.Tables[1].TableName = "V_ParcelasCultivos";
            return DS;
        }

        /// <summary>
        /// Builds the same OR-of-conditions query as the producer report, but over
        /// V_FincasPersonasTercerosEntidad and without the person-state filter, and returns it as a
        /// single-table DataSet.
        /// </summary>
        public DataSet Alb_liq_GetDatasetListadoDiarioAlbaranesCosecha(List<CosechasCondicion> ListCondiciones)
        {
            string SQL = " SELECT * FROM V_FincasPersonasTercerosEntidad WHERE 1=0";
            foreach (CosechasCondicion condicion in ListCondiciones)
            {
                SQL += " OR (1=1";
                if ((condicion.ListEntidades != null && condicion.ListEntidades.Count > 0))
                {

                    StringBuilder whereE = new StringBuilder();
                    string Tabla = "V_FincasPersonasTercerosEntidad";
                    foreach (string entidadOriginal in condicion.ListEntidades)
                    {
                        string entidad = entidadOriginal == null ? null : entidadOriginal.Replace("'", "''");
                        whereE.Append(string.IsNullOrEmpty(whereE.ToString()) ? "  AND ( " + Tabla + ".Fk_entidad = '" + entidad + "' OR " + Tabla + ".Fk_entidad2='" + entidad + "'" : " OR  " + Tabla + ".Fk_entidad = '" + entidad + "' OR " + Tabla + ".Fk_entidad2='" + entidad + "'");
                    }
                    if (!string.IsNullOrEmpty(whereE.ToString()))
                    {
                        whereE.Append(")");
                    }
                    SQL += whereE.ToString();
                }
                if (condicion.ListClientes.Any()) SQL += " AND V_FincasPersonasTercerosEntidad.Fk_persona IN " + Funciones.GetAggregateListSql(((Condicion)condicion).ListClientes, true,false);
                if (condicion.ListTiposSeccion.Any()) SQL += " AND V_FincasPersonasTercerosEntidad.Tipo_seccion IN " + Funciones.GetAggregateListSql(condicion.ListTiposSeccion, true, false);
                if (condicion.EstadoFinca.HasValue) SQL += string.Format(" AND V_FincasPersonasTercerosEntidad.Estado ={0}", condicion.EstadoFinca);
                SQL += ")";
            }
            DataSet DS = new DataSet();

            DS = dataManager.TornaDataSetConsulta(SQL);
            // The table is renamed only when it has rows; an empty result keeps whatever name the
            // data manager gave it, so a caller looking the table up by name must handle that
            // case.
            if (DS.Tables[0].Rows.Count != 0) DS.Tables[0].TableName = "V_FincasPersonasTercerosEntidad";
            return DS;
        }

        #region Metodos básicos

        /// <summary>
        /// Reads through the base ObjectSet rather than db. SingleOrDefault returns null when no
        /// finca has this code and throws if more than one does.
        /// </summary>
        public Finca GetById(int Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault<Finca>();
        }

        /// <summary>
        /// Loads the whole entity just to test for its presence; as in GetById, more than one match
        /// for the code throws.
        /// </summary>
        public bool Existe(int Codigo)
        {
            Finca Finca = db.Fincas.Where(e => e.Codigo == Codigo).SingleOrDefault<Finca>();
            return Finca != null;
        }
        // Get numero siguiente libre
        public override object GetNumeroLibre()
        {
            // Returns one more than the highest saved Codigo, or 1 when the table is empty,
            // because FirstOrDefault then yields 0. Example: a highest code of 57 gives 58. Only
            // saved rows are seen, so entities added to the context but not yet saved do not raise
            // the result; GuardarSoloNuevosDun works around that by offsetting from its first
            // value.
            int MaxId = db.Fincas.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return MaxId == 0 ? 1 : MaxId + 1;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match the search. sqlWhere is searched as a
        /// substring in every listed column, numeric ones cast to string, and sqlAnd is an extra
        /// predicate that must start with a property name, since it is prefixed with 'it.'. The
        /// predicate text must stay identical to GetWPag's so the page count agrees with the pages
        /// returned.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string SqlElement = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling apostrophes keeps the search text inside the quoted LIKE patterns.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // With both inputs the result is (it.<sqlAnd> AND ( ...search... )); the
                    // matching pair of closing parentheses is appended after the last column.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "(it." + sqlAnd + " AND (";
                    // Each column test is joined with ||, so a row matches when any one of these
                    // columns contains the search text.
                    SqlElement += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Zona_vitinicola LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Secano_regadio LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Recinto LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Paraje2 LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  CAST( it.Año_plantacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "))";
                }
                else
                {
                    // Without search text, sqlAnd alone becomes the filter; with neither input the
                    // predicate 1=1 counts every finca.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "(it." + sqlAnd + ")";
                    else SqlElement = "1=1";
                }
                // The predicate is a text expression in which the alias it stands for the current
                // Finca, evaluated by the query provider against db.Fincas.
                Int32 Count = db.Fincas.Where(SqlElement).Count();
                // Ceiling division. With TAMAÑO_PAG 20, 45 rows give 45 / 20 = 2 plus 1 for the
                // remainder of 5, so 3 pages; 40 rows give exactly 2; 0 rows give 0 pages.
                return Count % VariablesGlobales.TAMAÑO_PAG == 0 ? Count / VariablesGlobales.TAMAÑO_PAG : Count / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns one page of matching fincas serialised into an ObjGlobal. nPag is zero-based:
        /// with a page size of 20, nPag 2 skips 40 rows and returns rows 41 to 60 ordered by
        /// Codigo.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string SqlElement = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "(it." + sqlAnd + " AND (";
                    SqlElement += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Zona_vitinicola LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Secano_regadio LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Recinto LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Paraje2 LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  CAST( it.Año_plantacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    SqlElement += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) SqlElement += "(it." + sqlAnd + ")";
                    else SqlElement = "1=1";
                }
                // Ordering by Codigo comes before Skip and Take because LINQ to Entities needs an
                // ordered query to skip rows, and it keeps page contents stable between calls.
                IQueryable<Finca> Consulta = this.db.Fincas.Where(SqlElement).OrderBy(x => x.Codigo).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new Globales.ObjGlobal();
                // The query runs here, when ToList materialises the page.
                obj.Serializa<List<Finca>>(Consulta.ToList());
                return obj;
            }
            catch (Exception ex) { throw ex; }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialised finca is used for the check.
            var Fincas = aux.DeSerializa<Finca>();
            return this.Existe(Fincas.Codigo);
        }

        /// <summary>
        /// Looks up the finca whose Codigo matches the one in obj. When found, Estado is true and
        /// the stored entity is serialised into the response; when not found, the response is
        /// returned without Estado being set or a payload added. Errors are caught and reported in
        /// the response instead of thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resp = new ObjGlobal();
            try
            {
                Finca Finca = obj.DeSerializa<Finca>();
                Finca Fincas = db.Fincas.Where(e => e.Codigo == Finca.Codigo).FirstOrDefault();
                if (Fincas != null)
                {
                    resp.Estado = true;
                    resp.Serializa<Finca>(Fincas);
                    return resp;
                }
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                resp.Mensaje = ex.Message;
                // Appends the inner exception's message, after a carriage return, when there is
                // one.
                resp.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resp.AddException(ex);
                return resp;
            }
            return resp;
        }

        public Finca Finca_GetByIdIncludesTotal(int codigo)
        {
            // Eager-loads producers, parcels with their crops, and DO links with their
            // denominations in one query; returns null when no finca has the code.
            return db.Fincas.Include("Productores")
                .Include("Fincas_parcelas")
                .Include("Fincas_parcelas.Fincas_cultivos")
                .Include("Fincas_do")
                .Include("Fincas_do.Denom_origen")
                .FirstOrDefault(e => e.Codigo == codigo);
        }

        public Finca Finca_GetBySigPacIncludesTotal(string sigPac)
        {
            // Loads the same graph as Finca_GetByIdIncludesTotal, matched on Sigpac; if several
            // fincas share the value, FirstOrDefault returns whichever the database yields first.
            return db.Fincas.Include("Productores")
                .Include("Fincas_parcelas")
                .Include("Fincas_parcelas.Fincas_cultivos")
                .Include("Fincas_do")
                .Include("Fincas_do.Denom_origen")
                .FirstOrDefault(e => e.Sigpac == sigPac);
        }

        public Finca Finca_GetByIdFinca(string idFinca)
        {
            // Loads only the DO links and their denominations; returns null when no finca has this
            // Id_finca.
            return db.Fincas.Include("Fincas_do")
                .Include("Fincas_do.Denom_origen")
                .FirstOrDefault(e => e.Id_finca == idFinca);
        }

        #endregion
        #region update

        public override ObjGlobal Update(ObjGlobal obj)
        {
            // Deserialises the finca graph sent by the caller and hands it to GuardaFinca.
            Finca ftr = obj.DeSerializa<Finca>();
            return GuardaFinca(ftr);
        }

        //no la quitem de la classe base perquè pot ser que la fem servir més endavant
        public ObjGlobal GuardaFinca(Finca obj)
        {
            // Stamps audit fields according to the entity's change-tracking state, applies the
            // graph to db and saves inside a TransactionScope. The entity is serialised back in
            // both outcomes, so the caller receives the stamped values even when saving failed.
            ObjGlobal objG = new ObjGlobal();

            // en lloc de fer el SaveEntity directament just aqui, poso un TransactionScope per si es retorna cap valor precarregat que després no es fa servir
            using (System.Transactions.TransactionScope scn2 = new System.Transactions.TransactionScope())
            {
                try
                {
                    // An Added entity gets creation user and time and has its modification fields
                    // cleared; a Modified one gets modification user and time. Any other state
                    // leaves the stamps as they arrived.
                    if (obj.ChangeTracker.State == ObjectState.Added) { obj.Usuario_creacion = variablesConexion.UsuarioApp; obj.Fecha_creacion = DateTime.Now; obj.Usuario_modificacion = null; obj.Fecha_modificacion = null; }
                    if (obj.ChangeTracker.State == ObjectState.Modified) { obj.Usuario_modificacion = variablesConexion.UsuarioApp; obj.Fecha_modificacion = DateTime.Now; }
                    obj.AceptaFKs();
                    // ApplyChanges merges the self-tracking graph, with each entity's recorded
                    // state, into the context so that SaveChanges issues the matching inserts,
                    // updates and deletes.
                    db.Fincas.ApplyChanges(obj);
                    db.SaveChanges();
                    objG.Estado = true;
                    objG.Mensaje = "Actualizado correctamente";
                    objG.Serializa<Finca>(obj);
                    // Completing the scope before leaving the using block is what commits; an
                    // earlier exception skips this and the scope rolls back when disposed.
                    scn2.Complete();
                    return objG;
                }
                catch (Exception ex)
                {
                    // Disposing the uncompleted scope here ends the transaction before the error
                    // response is built.
                    scn2.Dispose();
                    objG.Estado = false;
                    objG.Mensaje = ex.Message;
                    objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    objG.AddException(ex);
                    objG.Serializa<Finca>(obj);
                    return objG;
                }
            }
        }


        #endregion
        #region eliminació

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            // Deserialises the finca and hands it to DeleteObjeto; only its Codigo drives the
            // deletion, while the full object is kept for the audit record.
            Finca ftr = obj.DeSerializa<Finca>();
            return DeleteObjeto(ftr);
        }

        //no la borrem de la classe base perquè pot ser que la fem servir més endavant
        public ObjGlobal DeleteObjeto(Finca obj)
        {
            // Deletes the finca row by code, writes an audit entry holding the deleted finca as
            // JSON, and completes the transaction only after both steps succeed.
            ObjGlobal objG = new ObjGlobal();

            // en lloc de fer el SaveEntity directament just aqui, poso un TransactionScope per si es retorna cap valor precarregat que després no es fa servir
            using (System.Transactions.TransactionScope scn2 = new System.Transactions.TransactionScope())
            {
                try
                {
                    // The store command removes only the Fincas row with this code; what happens
                    // to dependent rows is decided by the database.
                    db.ExecuteStoreCommand("DELETE FROM Fincas WHERE Codigo=" + obj.Codigo.ToString());
                    // Flushes any other changes pending in db inside the same scope.
                    db.SaveChanges();
                    // ReferenceHandler.Preserve writes repeated or cyclic references in the DTO
                    // graph as $id/$ref markers instead of failing on a cycle.
                    var jsonSerializerOptions = new JsonSerializerOptions { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve };
                    // Mapster's Adapt copies the entity into a FincasDto before serialising, so
                    // the audit holds the DTO shape rather than the entity.
                    var objSerialized = JsonSerializer.Serialize(obj.Adapt<FincasDto>(), jsonSerializerOptions);
                    // The audit entry is written before Complete, so if it throws, the catch below
                    // runs and the scope ends without completing.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Llogaria_Catalogos, TipoObjeto.Finca.ToString(), AuditoriaTipoAccion.Delete, string.Format("Eliminar finca {0}", obj.Codigo), "", objSerialized);
                    scn2.Complete();
                    objG.Estado = true;
                    objG.Mensaje = "Finca eliminada correctamente";
                    objG.Serializa<Finca>(obj);
                    return objG;
                }
                catch (Exception ex)
                {
                    objG.Estado = false;
                    objG.Mensaje = ex.Message;
                    objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    objG.AddException(ex);
                    objG.Serializa<Finca>(obj);
                    return objG;
                }
            }
        }
        #endregion
        #region Importar de NewRVC

        /// <summary>
        /// Dispatches a NewRVC import: mode 0 inserts rows whose Codi is not yet a finca, mode 1
        /// updates only fincas that already exist, and mode 2 updates existing ones and then
        /// inserts the rest. Any other mode returns Estado false with an empty message.
        /// </summary>
        public ObjGlobal GuardarArchivo(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            switch (tipo)
            {
                case 0:
                    return GuardarSoloNuevos(ColNewrvc, tipo);
                case 1:
                    return GuardarSoloExistentes(ColNewrvc, tipo);
                case 2:
                    return GuardarSoloExistentes(ColNewrvc, tipo);
                default:
                    var objG = new ObjGlobal();
                    objG.Estado = false;
                    objG.Mensaje = "";
                    return objG;
            }
        }

        /// <summary>
        /// Creates a finca with one parcel, one crop, its producers and its DO links for each row
        /// whose Codi is not yet an Id_finca; rows that already exist are skipped without a
        /// message. objG.Estado serves as the current row's error flag and is reset for each row,
        /// so on return it reflects only the last processed row, while Mensaje carries the full
        /// outcome.
        /// </summary>
        private ObjGlobal GuardarSoloNuevos(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = false;
            objG.Mensaje = "";
            // The counter is incremented before its first use, so the first row is labelled l:2.
            int v_linia = 1;
            bool productorinsertado = false;
            string codicolliura = "";
            try
            {
                foreach (Dto_Newrvc item in ColNewrvc)
                {
                    productorinsertado = false;
                    v_linia += 1;
                    // Mode 0 labels messages with the code and the line counter; the rows passed
                    // in by mode 2 are a filtered subset whose positions differ from the file, so
                    // there only the code is used.
                    if (tipo == 0)
                    {
                        codicolliura = item.Codi + "-l:" + v_linia.ToString();
                    }
                    else
                    {
                        codicolliura = item.Codi;
                    }
                    objG.Estado = false;
                    // Only saved fincas are seen; because each new finca is saved immediately
                    // below, a repeated Codi later in the same list is skipped as existing.
                    if (!db.Fincas.Any(x => x.Id_finca == item.Codi))
                    {
                        Finca Objeto = new Finca();
                        var objetoparcela = new Fincas_parcelas();
                        var objetocultivo = new Fincas_cultivos();
                        // GetNumeroLibre sees the fincas saved by earlier rows, so codes keep
                        // rising; a finca that failed validation was never saved or was deleted
                        // again, so its code is offered to the next row.
                        Objeto.Codigo = Globales.Extensores.ToInt(GetNumeroLibre());
                        Objeto.Id_finca = item.Codi;
                        Objeto.Codigo_pv_rvc = item.Codi;
                        // SIGPAC is split on commas, and its first part is a colon-separated
                        // reference holding the catastral municipality code, polygon, parcel and
                        // enclosure. Example: '12345:7:101:2, note' stores Direccion_sigpac
                        // '12345:7:101:2', polygon '7', parcel '101', enclosure '2', catastral
                        // code '12345', and keeps the whole text in Observaciones because a comma
                        // was present. Fewer than four colon fields throws, which ends the loop in
                        // the outer catch.
                        var v_SIGPAC = item.SIGPAC.Split(',');
                        Objeto.Direccion_sigpac = v_SIGPAC[0].Trim();
                        if (v_SIGPAC.Count() > 1)
                        {
                            Objeto.Observaciones = item.SIGPAC;
                        }
                        var v_SIGPAC2 = v_SIGPAC[0].Split(':');
                        Objeto.Poligono = v_SIGPAC2[1].Trim();
                        Objeto.Parcela = v_SIGPAC2[2].Trim();
                        Objeto.Recinto = v_SIGPAC2[3].Trim();

                        var ccatastral = v_SIGPAC2[0].Trim();
                        // The catastral code must match a Municipios row; otherwise the row is
                        // flagged and Codigo_municipio stays unset.
                        var aux_municipi = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                        if (aux_municipi != null)
                        {
                            Objeto.Codigo_municipio = (Guid)aux_municipi.Id;
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, el código catastral " + ccatastral + " no existe (" + codicolliura + ").";
                            objG.Estado = true;
                        }

                        Objeto.Sup_catastro = item.Superficie;
                        // A missing Qualificacio flags the row; a present one is narrowed to byte
                        // for Tipo_agricultura.
                        if (item.Qualificacio != null)
                        {
                            Objeto.Tipo_agricultura = (byte)item.Qualificacio;
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, no hay valor en el campo qualificació (" + codicolliura + ").";
                            objG.Estado = true;
                        }

                        Objeto.Secano_regadio = item.Tipus_reg;
                        Objeto.Cava_guarda_superior = item.Cava_guarda_superior;
                        Objeto.Usuario_creacion = item.Usuario;
                        Objeto.Fecha_creacion = item.Fecha_hora_importacion;
                        // Descripcion and Paraje both get 'Municipi-Lliuradors' cut to 100
                        // characters, so a 130-character result keeps only its first 100.
                        var descripciofinca = item.Municipi + "-" + item.Lliuradors;
                        if (descripciofinca.Length > 100)
                        {
                            descripciofinca = descripciofinca.Substring(0, 100);
                        }
                        Objeto.Descripcion = descripciofinca;
                        Objeto.Paraje = descripciofinca;

                        // The finca is saved on its own, before parcels and producers are
                        // validated, and only if nothing has been flagged yet. productorinsertado
                        // then records that this finca row exists in the database and must be
                        // removed if a later check on the same row fails.
                        if (!objG.Estado)
                        {
                            db.Fincas.ApplyChanges(Objeto);
                            db.SaveChanges();
                            productorinsertado = true;
                        }

                        // The variety is resolved through Denom_origen_variedad by description to
                        // an active article (Estado 0). An unknown or empty variety flags the row;
                        // a known variety with no active article sets neither Fk_variedad nor
                        // Article and does not flag it.
                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                            if (denomvariedad != null)
                            {
                                var ObjetoArticulo = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == 0);
                                if (ObjetoArticulo != null)
                                {
                                    objetoparcela.Fk_variedad = ObjetoArticulo.Codigo;
                                    objetocultivo.Article = ObjetoArticulo.Codigo;
                                }
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + codicolliura + ").";
                                objG.Estado = true;
                            }
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + codicolliura + ").";
                            objG.Estado = true;
                        }
                        // This import always produces a single parcel numbered 1 in section BO,
                        // and its crop copies the parcel's finca and parcel keys.
                        objetoparcela.Id_finca = Objeto.Codigo;
                        objetoparcela.Id_parcela = 1;
                        objetoparcela.Tipo_seccion = "BO";
                        objetoparcela.Superficie = item.Superficie;
                        if (item.Desti_produccio != null)
                        {
                            objetoparcela.Destino_uva = (byte)item.Desti_produccio;
                        }
                        objetoparcela.Cava_guarda_superior = item.Cava_guarda_superior;
                        objetoparcela.Estado = 0;

                        objetocultivo.Id = Guid.NewGuid();
                        objetocultivo.Id_finca = objetoparcela.Id_finca;
                        objetocultivo.Id_parcela = objetoparcela.Id_parcela;
                        objetocultivo.Marco_plantacion1 = item.Marc_plantacio_H;
                        objetocultivo.Marco_plantacion2 = item.Marc_plantacio_V;
                        objetocultivo.Num_elementos = item.Nombre_ceps;

                        // Lliuradors holds producer entries separated by '|', each with
                        // '#'-separated fields: identification, name, then a share whose last
                        // character is dropped before conversion, so ' 60% ' becomes '60'. An
                        // entry with fewer than three fields throws into the outer catch.
                        var aux_productores = item.Lliuradors.Split('|');
                        List<Productore> ColProductores = new List<Productore>();
                        Persona personaproductor;
                        foreach (var aux in aux_productores)
                        {
                            var productor = new Productore();
                            productor.Id_finca = Objeto.Codigo;
                            productor.Tipo_seccion = "BO";

                            var auxil = aux.Split('#');
                            var tempo = auxil[0].Trim();
                            // The producer's identification must match a Personas row; otherwise
                            // the row is flagged with the entry's name and identification.
                            personaproductor = db.Personas.FirstOrDefault(x => x.Identificacion == tempo);
                            if (personaproductor != null)
                            {
                                productor.Fk_persona = personaproductor.Codigo;
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, el productor " + auxil[1].Trim() + " - " + auxil[0].Trim() + " no existe (" + codicolliura + ").";
                                objG.Estado = true;
                            }
                            auxil[2] = auxil[2].Trim().Substring(0, auxil[2].Trim().Length - 1);
                            productor.Particion = auxil[2].ToDecimal();
                            // Tenure defaults to 2 and becomes 1 when the same identification is
                            // the first '#' field of any '|' entry in Propietaris.
                            productor.Regimen_tenencia = 2;
                            foreach (var aux2 in item.Propietaris.Split('|'))
                            {
                                if (aux2.Split('#')[0].Trim() == auxil[0].Trim())
                                {
                                    productor.Regimen_tenencia = 1;
                                }
                            }

                            // Producers are collected only while the row is unflagged; once it is
                            // flagged, the whole row is discarded below.
                            if (!objG.Estado)
                            {
                                ColProductores.Add(productor);
                            }
                        }

                        // Dos_codis is a comma-separated list matched on Denom_origen.Codigo_rvc.
                        // Orden counts only matched DOs, so codes 'A, X, B' with X unknown give A
                        // order 1 and B order 2, although the unknown X also flags the row.
                        var ColDO = new List<Fincas_do>();
                        if (!string.IsNullOrEmpty(item.Dos_codis))
                        {
                            var aux_do = item.Dos_codis.Split(',');
                            int ordendoguardar = 1; // Añadido 18/10/2022 por PRODUCCIO-3207
                            foreach (var aux in aux_do)
                            {
                                var tdoscodi = aux.Trim();
                                var ObjDO = db.Denom_origen.FirstOrDefault(x => x.Codigo_rvc == tdoscodi);
                                if (ObjDO != null)
                                {
                                    var dofinca = new Fincas_do();
                                    dofinca.Fk_finca = Objeto.Codigo;
                                    dofinca.Fk_do = ObjDO.Codigo;
                                    dofinca.Orden = (byte)ordendoguardar; //Modificado 18/10/2022
                                    ordendoguardar += 1;
                                    if (!objG.Estado)
                                    {
                                        ColDO.Add(dofinca);
                                    }
                                }
                                else
                                {
                                    objG.Mensaje += "\r\nError en la importación, DO " + aux.Trim() + " no existe (" + codicolliura + ").";
                                    objG.Estado = true;
                                }
                            }
                        }
                        // A flagged row undoes its already saved finca: the entity is detached so
                        // the context stops tracking it, then removed with a store DELETE, because
                        // the earlier SaveChanges has already written it.
                        if (objG.Estado)
                        {
                            if (productorinsertado)
                            {
                                db.Fincas.Detach(Objeto);
                                string strSQL = string.Format("DELETE FROM Fincas WHERE Codigo={0}", Objeto.Codigo);
                                db.ExecuteStoreCommand(strSQL);
                                productorinsertado = false;
                            }
                        }
                        else
                        {
                            // An unflagged row's parcel, crop, producers and DO links are only
                            // attached here; they are written for all rows together by the single
                            // SaveChanges after the loop.
                            db.Fincas_parcelas.ApplyChanges(objetoparcela);
                            db.Fincas_cultivos.ApplyChanges(objetocultivo);
                            foreach (var aux in ColProductores)
                            {
                                db.Productores.ApplyChanges(aux);
                            }
                            foreach (var aux in ColDO)
                            {
                                db.Fincas_do.ApplyChanges(aux);
                            }
                        }
                    }
                }
                // One save for every accepted row's dependents. If it throws, the fincas saved
                // earlier in the loop remain while their parcels, crops, producers and DO links
                // are not written.
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any exception, including malformed SIGPAC or producer text, stops the loop, so
                // rows after the failing one are not processed; the message names the last row
                // reached.
                objG.Mensaje += "\r\nError en el controlador: " + ex.Message + ".  (" + codicolliura + ")";
            }
            // In mode 2 the closing line is left to GuardarSoloExistentes, which appends this
            // routine's messages to its own before writing a single closing line.
            if (tipo != 2)
            {
                if (objG.Mensaje != null && objG.Mensaje != "")
                {
                    objG.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
                }
                else
                {
                    objG.Mensaje += "\r\nImportación finalizada con éxito.";
                }
            }
            return objG;
        }

        /// <summary>
        /// Updates each row whose Codi matches an existing Id_finca, replacing its parcel 1, its
        /// crop, its BO producers and, when codes are given, its DO links, all inside one
        /// transaction with a ten-minute timeout. In mode 2 unmatched rows are gathered and, once
        /// the transaction is over, passed to GuardarSoloNuevos.
        /// </summary>
        private ObjGlobal GuardarSoloExistentes(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = false;
            objG.Mensaje = "";
            int v_linia = 1;
            bool fincapondratecesarproductores = false;
            bool fincapondratecesardo = false;
            string codicolliura = "";
            // Rows with no matching finca, collected only in mode 2 for the insert pass.
            List<Dto_Newrvc> ModifierExist = new List<Dto_Newrvc>();
            using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                try
                {
                    foreach (Dto_Newrvc item in ColNewrvc)
                    {
                        fincapondratecesarproductores = false;
                        fincapondratecesardo = false;
                        v_linia += 1;
                        // Unlike the insert routine, messages here always carry the line counter,
                        // which starts at l:2.
                        codicolliura = item.Codi + "-l:" + v_linia.ToString();
                        objG.Estado = false;

                        // The finca is loaded through db, so the field changes below are tracked
                        // by that context.
                        var ObjetoFinca = db.Fincas.FirstOrDefault(x => x.Id_finca == item.Codi);

                        if (ObjetoFinca != null)
                        {
                            var v_SIGPAC = item.SIGPAC.Split(',');
                            ObjetoFinca.Direccion_sigpac = v_SIGPAC[0].Trim();
                            ObjetoFinca.Codigo_pv_rvc = item.Codi;
                            if (v_SIGPAC.Count() > 1)
                            {
                                ObjetoFinca.Observaciones = item.SIGPAC;
                            }
                            var v_SIGPAC2 = v_SIGPAC[0].Split(':');
                            ObjetoFinca.Poligono = v_SIGPAC2[1].Trim();
                            ObjetoFinca.Parcela = v_SIGPAC2[2].Trim();
                            ObjetoFinca.Recinto = v_SIGPAC2[3].Trim();

                            var ccatastral = v_SIGPAC2[0].Trim();
                            var aux_municipi = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                            if (aux_municipi != null)
                            {
                                ObjetoFinca.Codigo_municipio = (Guid)aux_municipi.Id;
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, el código catastral " + ccatastral + " no existe. (" + codicolliura + ").";
                                objG.Estado = true;
                            }

                            ObjetoFinca.Sup_catastro = item.Superficie;
                            if (item.Qualificacio != null)
                            {
                                ObjetoFinca.Tipo_agricultura = (byte)item.Qualificacio;
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, no hay valor en el campo qualificació (" + codicolliura + ").";
                                objG.Estado = true;
                            }
                            ObjetoFinca.Secano_regadio = item.Tipus_reg;
                            ObjetoFinca.Cava_guarda_superior = item.Cava_guarda_superior;
                            ObjetoFinca.Usuario_modificacion = item.Usuario;
                            ObjetoFinca.Fecha_modificacion = item.Fecha_hora_importacion;

                            // Param1 true keeps the existing Descripcion and Paraje.
                            if (!item.Param1) // no marcado el check de No actualitzar paratge i descripció
                            {
                                var descripciofinca = item.Municipi + "-" + item.Lliuradors;
                                if (descripciofinca.Length > 100)
                                {
                                    descripciofinca = descripciofinca.Substring(0, 100);
                                }
                                ObjetoFinca.Descripcion = descripciofinca;
                                ObjetoFinca.Paraje = descripciofinca;
                            }

                            // Reuses parcel 1 of this finca if it exists, otherwise starts a new
                            // one for the same finca.
                            var objetoparcela = db.Fincas_parcelas.FirstOrDefault(x => x.Id_finca == ObjetoFinca.Codigo && x.Id_parcela == 1);
                            if (objetoparcela == null)
                            {
                                objetoparcela = new Fincas_parcelas();
                                objetoparcela.Id_finca = ObjetoFinca.Codigo;
                            }

                            // The crop for parcel 1 is found the same way; a new crop needs its
                            // own Guid key, while an existing one keeps its key.
                            var objetocultivo = db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == ObjetoFinca.Codigo && x.Id_parcela == 1);
                            if (objetocultivo == null)
                            {
                                objetocultivo = new Fincas_cultivos();
                                objetocultivo.Id = Guid.NewGuid();
                                objetocultivo.Id_finca = objetoparcela.Id_finca;
                            }

                            // Same variety rule as the insert routine: an unknown or missing
                            // variety flags the row, and a known variety without an active article
                            // leaves the existing variety links unchanged.
                            if (!string.IsNullOrEmpty(item.Varietat))
                            {
                                var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                                if (denomvariedad != null)
                                {
                                    var ObjetoArticulo = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == 0);
                                    if (ObjetoArticulo != null)
                                    {
                                        objetoparcela.Fk_variedad = ObjetoArticulo.Codigo;
                                        objetocultivo.Article = ObjetoArticulo.Codigo;
                                    }
                                }
                                else
                                {
                                    objG.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + codicolliura + ")";
                                    objG.Estado = true;
                                }
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + codicolliura + ")";
                                objG.Estado = true;
                            }
                            objetoparcela.Id_parcela = 1;
                            objetoparcela.Tipo_seccion = "BO";
                            objetoparcela.Superficie = item.Superficie;
                            if (item.Desti_produccio != null)
                            {
                                objetoparcela.Destino_uva = (byte)item.Desti_produccio;
                            }
                            objetoparcela.Cava_guarda_superior = item.Cava_guarda_superior;
                            objetoparcela.Estado = 0;

                            objetocultivo.Id_parcela = objetoparcela.Id_parcela;
                            objetocultivo.Marco_plantacion1 = item.Marc_plantacio_H;
                            objetocultivo.Marco_plantacion2 = item.Marc_plantacio_V;
                            objetocultivo.Num_elementos = item.Nombre_ceps;
                            // This flag is set unconditionally once producers are parsed, so a
                            // valid row always replaces the finca's BO producers;
                            // fincapondratecesardo is set only when Dos_codis has content, so an
                            // empty DO list keeps the existing DO links.
                            var aux_productores = item.Lliuradors.Split('|');
                            fincapondratecesarproductores = true;
                            var ColProductores = new List<Productore>();
                            Persona personaproductor;
                            foreach (var aux in aux_productores)
                            {
                                var productor = new Productore();
                                productor.Id_finca = ObjetoFinca.Codigo;
                                productor.Tipo_seccion = "BO";
                                var auxil = aux.Split('#');
                                var tempo = auxil[0].Trim();
                                personaproductor = db.Personas.FirstOrDefault(x => x.Identificacion == tempo);
                                if (personaproductor != null)
                                {
                                    productor.Fk_persona = personaproductor.Codigo;
                                }
                                else
                                {
                                    objG.Mensaje += "\r\nError en la importación, el productor " + auxil[1].Trim() + " - " + auxil[0].Trim() + " no existe (" + codicolliura + ").";
                                    objG.Estado = true;
                                }
                                auxil[2] = auxil[2].Trim().Substring(0, auxil[2].Trim().Length - 1);
                                productor.Particion = auxil[2].ToDecimal();
                                productor.Regimen_tenencia = 2;
                                foreach (var aux2 in item.Propietaris.Split('|'))
                                {
                                    if (aux2.Split('#')[0].Trim() == auxil[0].Trim())
                                    {
                                        productor.Regimen_tenencia = 1;
                                    }
                                }
                                if (!objG.Estado)
                                {
                                    ColProductores.Add(productor);
                                }
                            }

                            var ColDO = new List<Fincas_do>();
                            if (!string.IsNullOrEmpty(item.Dos_codis))
                            {
                                fincapondratecesardo = true;
                                var aux_do = item.Dos_codis.Split(',');
                                int ordendoguardar = 1;  // Añadido 18/10/2022 por PRODUCCIO-3207
                                foreach (var aux in aux_do)
                                {
                                    var tdoscodi = aux.Trim();
                                    var ObjDO = db.Denom_origen.FirstOrDefault(x => x.Codigo_rvc == tdoscodi);
                                    if (ObjDO != null)
                                    {
                                        var dofinca = new Fincas_do();
                                        dofinca.Fk_finca = ObjetoFinca.Codigo;
                                        dofinca.Fk_do = ObjDO.Codigo;
                                        dofinca.Orden = (byte)ordendoguardar;
                                        ordendoguardar += 1;
                                        if (!objG.Estado)
                                        {
                                            ColDO.Add(dofinca);
                                        }
                                    }
                                    else
                                    {
                                        objG.Mensaje += "\r\nError en la importación, DO " + aux.Trim() + " no existe (" + codicolliura + ").";
                                        objG.Estado = true;
                                    }
                                }
                            }

                            // Only an unflagged row changes the producer and DO tables: the
                            // existing BO producers and all DO links of the finca are deleted with
                            // parameterised store commands, then the finca, parcel, crop and new
                            // children are applied. The deletes run at once inside the ambient
                            // transaction, while the applied changes wait for the SaveChanges
                            // after the loop.
                            if (!objG.Estado)
                            {
                                if (fincapondratecesarproductores)
                                {
                                    db.ExecuteStoreCommand(@"DELETE FROM Productores WHERE Id_finca = {0} AND Tipo_seccion = 'BO'", ObjetoFinca.Codigo);
                                }
                                if (fincapondratecesardo)
                                {
                                    db.ExecuteStoreCommand(@"DELETE FROM Fincas_do WHERE Fk_finca = {0}", ObjetoFinca.Codigo);
                                }
                                db.Fincas.ApplyChanges(ObjetoFinca);
                                db.Fincas_parcelas.ApplyChanges(objetoparcela);
                                db.Fincas_cultivos.ApplyChanges(objetocultivo);
                                foreach (var aux in ColProductores)
                                {
                                    db.Productores.ApplyChanges(aux);
                                }
                                foreach (var aux in ColDO)
                                {
                                    db.Fincas_do.ApplyChanges(aux);
                                }
                            }
                        }
                        else if (tipo == 2)
                        {
                            // Mode 2 keeps the unmatched row for the insert pass; mode 1 skips it.
                            ModifierExist.Add(item);
                        }
                    }
                    // A single save and commit for all rows; an exception anywhere in the loop
                    // leaves the scope uncompleted, so the store deletes and every update roll
                    // back together.
                    db.SaveChanges();
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    objG.Mensaje += "\r\nError en el controlador: " + ex.Message + ".  (" + codicolliura + "). No se ha actualizado ninguna finca existente.";
                    // Dropping the context discards its tracked but unsaved changes, so the insert
                    // pass that may follow, and any later call, starts with a fresh context.
                    db = null;
                }
            }
            // The insert pass runs after the transaction scope has been disposed, so its finca
            // saves are outside the update transaction; its messages are appended before the
            // single closing line below.
            if (tipo == 2)
            {
                ObjGlobal resp = GuardarSoloNuevos(ModifierExist, tipo);
                objG.Mensaje += resp.Mensaje;
            }
            // Any collected message, from either pass, turns the closing line into the text about
            // incidents; an empty one produces the success text.
            if (objG.Mensaje != null && objG.Mensaje != "")
            {
                objG.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
            }
            else
            {
                objG.Mensaje += "\r\nImportación finalizada con éxito.";
            }
            return objG;
        }

        #endregion

        /// <summary>
        /// Dispatches a DUN import with the same mode numbers as GuardarArchivo: 0 inserts, 1
        /// updates existing fincas, 2 updates and then inserts the unmatched rows; any other mode
        /// returns Estado false with an empty message.
        /// </summary>
        public ObjGlobal GuardarArchivoDun(List<Dto_Dun> ColDun, int tipo)
        {
            switch (tipo)
            {
                case 0:
                    return GuardarSoloNuevosDun(ColDun, tipo);
                case 1:
                    return GuardarSoloExistentesDun(ColDun, tipo);
                case 2:
                    return GuardarSoloExistentesDun(ColDun, tipo);
                default:
                    var objG = new ObjGlobal();
                    objG.Estado = false;
                    objG.Mensaje = "";
                    return objG;
            }
        }

        /// <summary>
        /// Inserts fincas from DUN rows, where each row describes one parcel and several rows can
        /// share a Codi. Nothing is saved until the single SaveChanges at the end, so the routine
        /// tracks in memory the fincas it has created, the finca and parcel pairs it has accepted,
        /// and the codes it has handed out. Unlike the NewRVC insert, an exception is rethrown to
        /// the caller instead of being returned in the response.
        /// </summary>
        private ObjGlobal GuardarSoloNuevosDun(List<Dto_Dun> ColDun, int tipo)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = false;
            objG.Mensaje = null;
            int v_linia = 1;
            bool productorinsertado = false;
            string codicolliura = "";
            // New finca codes are the first GetNumeroLibre result plus the number of fincas added
            // since, because unsaved fincas do not move that result. Example: a highest saved code
            // of 57 gives 58 for the first new finca, then 59, 60 and so on.
            var ultimafinca = 0;
            var primerafinca = 0;
            // Maps Codi to the finca created for it earlier in this run, so later parcel rows with
            // the same Codi attach to that entity.
            var lastInsertedFincas = new Dictionary<string, Finca>();
            // Holds the 'Codi|parcel' keys already accepted, used to reject a repeated parcel of
            // the same finca.
            var fincascoleccion = new HashSet<string>();
            int tipoProcesamiento = 0;

            try
            {
                foreach (Dto_Dun item in ColDun)
                {
                    tipoProcesamiento = 0;
                    productorinsertado = false;
                    v_linia += 1;
                    if (tipo == 0)
                    {
                        codicolliura = item.Codi + "-l:" + v_linia.ToString();
                    }
                    else
                    {
                        codicolliura = item.Codi;
                    }
                    // objG.Estado is the current row's error flag, reset here, so on return it
                    // reflects only the last row processed.
                    objG.Estado = false;
                    // tipoProcesamiento 2 means the finca was created earlier in this run; it is
                    // tested first because that finca is not saved yet and the database check
                    // would miss it. 1 means the finca exists nowhere yet, and 0 means it is
                    // already in the database, so the row is skipped.
                    if (lastInsertedFincas.ContainsKey(item.Codi)) tipoProcesamiento = 2;
                    else if (!db.Fincas.Any(x => x.Id_finca == item.Codi))
                        tipoProcesamiento = 1;

                    if (tipoProcesamiento == 1 || tipoProcesamiento == 2)
                    {
                        Finca Objeto = new Finca();
                        var objetoparcela = new Fincas_parcelas();
                        var objetocultivo = new Fincas_cultivos();
                        // The person whose identification equals the row's Nif becomes the finca's
                        // producer and prefixes its description.
                        var productorpropietario = db.Personas.FirstOrDefault(x => x.Identificacion == item.Nif); // eL propietatri d'aquesta finca na a ser el productor
                        if (tipoProcesamiento == 1)
                        {
                            if (primerafinca == 0)
                            {
                                Objeto.Codigo = Globales.Extensores.ToInt(GetNumeroLibre());
                                primerafinca = Objeto.Codigo;
                            }
                            else
                            {
                                // After the first new finca, each code is offset by ultimafinca,
                                // which steps back when a flagged row's finca is withdrawn, so
                                // that code is handed out again.
                                Objeto.Codigo = primerafinca + ultimafinca;
                            }
                            Objeto.Id_finca = item.Codi;
                            Objeto.Direccion_sigpac = item.SIGPAC;
                            // SIGPAC is split on colons; with five or six fields, positions 3 and
                            // 4 are polygon and parcel and position 5 is the enclosure, otherwise
                            // the enclosure comes from Recinte. Other field counts leave all three
                            // unset, while the first field is always taken as the catastral code.
                            // Example: 'a:b:c:7:101:2' gives polygon '7', parcel '101', enclosure
                            // '2'.
                            var sigpacvector = item.SIGPAC.Split(':');
                            if (sigpacvector.Length == 5 || sigpacvector.Length == 6)
                            {
                                Objeto.Poligono = sigpacvector[3].Trim();
                                Objeto.Parcela = sigpacvector[4].Trim();
                                if (sigpacvector.Length == 6)
                                {
                                    Objeto.Recinto = sigpacvector[5].Trim();
                                }
                                else
                                {
                                    Objeto.Recinto = item.Recinte;
                                }
                            }
                            var ccatastral = sigpacvector[0].Trim();
                            var descFinca = "";
                            // An unknown catastral code is not an error here; the municipality and
                            // its part of the description are simply left empty.
                            var aux_municipi = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                            if (aux_municipi != null)
                            {
                                Objeto.Codigo_municipio = (Guid)aux_municipi.Id;
                                descFinca = aux_municipi.Descripcion;
                            }
                            Objeto.Sup_catastro = item.Superficie;
                            Objeto.Secano_regadio = item.Sistema_explotacio;
                            Objeto.Usuario_creacion = item.Usuario;
                            Objeto.Fecha_creacion = item.Fecha_hora_importacion;
                            // The description is 'Razon_social-municipality', or just the
                            // municipality when the owner is unknown, cut to 100 characters.
                            if (productorpropietario != null)
                            { descFinca = productorpropietario.Razon_social + "-" + descFinca; }
                            if (descFinca.Length > 100)
                            {
                                descFinca = descFinca.Substring(0, 100);
                            }
                            Objeto.Descripcion = descFinca;
                            Objeto.Paraje = descFinca;
                            // No error can have been flagged on this row before this point, so a
                            // new finca is always added to the context here, still unsaved, and
                            // ultimafinca advances so the next new finca gets the following code.
                            if (!objG.Estado)
                            {
                                db.Fincas.ApplyChanges(Objeto);
                                productorinsertado = true;
                                ultimafinca += 1;
                            }
                        }
                        else if (tipoProcesamiento == 2)
                        {
                            // A later parcel row of a finca created in this run reuses that same
                            // unsaved entity.
                            Objeto = lastInsertedFincas[item.Codi];
                        }
                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            bool convertido = false;
                            // A non-zero Plantilla_conversion first maps Varietat through that
                            // template's lines to Codigo_destino; only when no line matches is the
                            // variety resolved by description to an active article. Here a known
                            // variety with no active article does flag the row, unlike the NewRVC
                            // import.
                            if (item.Plantilla_conversion != 0)
                            {
                                var linea = db.Plantilla_conversion_linea.FirstOrDefault(x => x.Fk_plantilla == item.Plantilla_conversion && x.Codigo_origen == item.Varietat);
                                if (linea != null)
                                {
                                    objetoparcela.Fk_variedad = linea.Codigo_destino;
                                    objetocultivo.Article = linea.Codigo_destino;
                                    convertido = true;
                                }
                            }
                            if (convertido == false)
                            {
                                var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                                if (denomvariedad != null)
                                {
                                    var ObjetoArticulo = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == 0);
                                    if (ObjetoArticulo != null)
                                    {
                                        objetoparcela.Fk_variedad = ObjetoArticulo.Codigo;
                                        objetocultivo.Article = ObjetoArticulo.Codigo;
                                    }
                                    else
                                    {
                                        objG.Mensaje += "\r\nError en la importación, la variedad: " + item.Varietat + " no existe (" + codicolliura + ").";
                                        objG.Estado = true;
                                    }
                                }
                                else
                                {
                                    objG.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + codicolliura + ").";
                                    objG.Estado = true;
                                }
                            }
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + codicolliura + ").";
                            objG.Estado = true;
                        }
                        // The parcel and crop point at the finca's code, whether the finca is new
                        // or reused.
                        objetoparcela.Id_finca = Objeto.Codigo;

                        // A missing parcel number flags the row; the parcel key comes from the
                        // row, not a fixed 1 as in the NewRVC import.
                        if (item.Parcela != null)
                        {
                            objetoparcela.Id_parcela = (int)item.Parcela;
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, no se ha expecificado la parcela (" + codicolliura + ").";
                            objG.Estado = true;
                        }

                        objetoparcela.Tipo_seccion = item.Tipo_seccion;
                        objetoparcela.Superficie = item.Superficie;
                        objetoparcela.Secano_regadio = item.Sistema_explotacio;
                        objetocultivo.Id = Guid.NewGuid();
                        objetocultivo.Id_finca = objetoparcela.Id_finca;
                        objetocultivo.Id_parcela = objetoparcela.Id_parcela;


                        // productor
                        var productor = new Productore();
                        productor.Id_finca = Objeto.Codigo;
                        productor.Tipo_seccion = item.Tipo_seccion;
                        if (productorpropietario != null)
                        {
                            productor.Fk_persona = productorpropietario.Codigo;
                        }
                        else
                        {
                            objG.Mensaje += "\r\nError en la importación, el productor " + item.Nom + " - " + item.Nif + " no existe (" + codicolliura + ").";
                            objG.Estado = true;
                        }
                        // Each DUN producer holds the whole share (100) and takes its tenure
                        // straight from Regim_tinenca.
                        productor.Particion = 100;
                        productor.Regimen_tenencia = (byte)item.Regim_tinenca;
                        // Example: Codi 'F1' with parcel 3 gives 'F1|3', and a later row with the
                        // same pair is flagged. The check only runs when nothing else has been
                        // flagged on the row.
                        var codigoduplicado = item.Codi + "|" + objetoparcela.Id_parcela.ToString(); // controla que no se repitan parcelas de la misma finca
                        if (!objG.Estado && fincascoleccion.Contains(codigoduplicado))
                        {
                            objG.Mensaje += String.Format("\r\nError en la importación, la parcela {0} de la finca {1} viene repetida ({2}).", objetoparcela.Id_parcela, item.Codi, codicolliura);
                            objG.Estado = true;
                        }
                        // When a flagged row created the finca in this pass, the pending insert is
                        // detached from the context, a store DELETE is issued for its code, and
                        // ultimafinca steps back. That finca is not recorded in
                        // lastInsertedFincas, so a later row with the same Codi is treated as a
                        // new finca again.
                        if (objG.Estado)
                        {
                            if (productorinsertado)
                            {
                                db.Fincas.Detach(Objeto);
                                string strSQL = String.Format("DELETE FROM Fincas WHERE Codigo={0}", Objeto.Codigo);
                                db.ExecuteStoreCommand(strSQL);
                                productorinsertado = false;
                                ultimafinca -= 1;
                            }
                        }
                        else
                        {
                            if (tipoProcesamiento == 2)
                            {
                                // A further parcel row adds its area to the finca's Sup_catastro,
                                // e.g. 1.5 from the first row plus 2.0 gives 3.5; a null total
                                // takes the row's area.
                                Objeto.Sup_catastro = Objeto.Sup_catastro.HasValue ? Objeto.Sup_catastro + item.Superficie : item.Superficie;
                                db.Fincas.ApplyChanges(Objeto);
                            }

                            db.Fincas_parcelas.ApplyChanges(objetoparcela);
                            db.Fincas_cultivos.ApplyChanges(objetocultivo);
                            // The parcel key is recorded only once the row is accepted.
                            fincascoleccion.Add(codigoduplicado);
                            // The producer is added and the finca remembered only for the row that
                            // created the finca, so each new finca gets one producer row, from its
                            // first accepted parcel row.
                            if (tipoProcesamiento == 1)
                            {
                                db.Productores.ApplyChanges(productor);
                                lastInsertedFincas[item.Codi] = Objeto;
                            }


                        }
                    }

                }

                // A single save writes every new finca with its parcels, crops and producers; if
                // it throws, none of the entities pending in this call are written.
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                objG.Mensaje += "\r\nError en el controlador: " + ex.Message + ".  (" + codicolliura + ")";
                // The message built so far is discarded and callers receive an exception; when
                // this runs inside the insert pass of GuardarSoloExistentesDun, it propagates out
                // of that method too.
                throw new Exception("Error en el controlador: " + ex.Message + " ");
            }
            // In mode 2 the closing line is written by GuardarSoloExistentesDun after it merges
            // this routine's messages.
            if (tipo != 2)
            {
                if (objG.Mensaje != null && objG.Mensaje != "")
                {
                    objG.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
                }
                else
                {
                    objG.Mensaje += "\r\nImportación finalizada con éxito.";
                }
            }
            return objG;
        }

        /// <summary>
        /// Updates existing fincas from DUN rows, one parcel per row, inside one transaction with a
        /// ten-minute timeout. It refreshes the finca's SIGPAC fields and description, creates or
        /// updates the parcel and its crop, keeps Sup_catastro in step with the parcel areas, and
        /// inserts or updates the owner as producer. In mode 2 unmatched rows are collected and,
        /// after the transaction ends, passed to GuardarSoloNuevosDun when there are any.
        /// </summary>
        private ObjGlobal GuardarSoloExistentesDun(List<Dto_Dun> ColDun, int tipo)
        {
            ObjGlobal objG = new ObjGlobal();
            objG.Estado = false;
            objG.Mensaje = null;
            int v_linia = 1;
            bool productorinsertado = false;
            string codicolliura = "";
            var lstFincaImportadas = new List<string>(); // user to determine if a 'Finca' has been appended to an existing Productore
            List<Dto_Dun> ModifierExist = new List<Dto_Dun>();

            using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                try
                {
                    foreach (Dto_Dun item in ColDun)
                    {
                        productorinsertado = false;
                        v_linia += 1;
                        codicolliura = item.Codi + "-l:" + v_linia.ToString();
                        objG.Estado = false;

                        var ObjetoFinca = db.Fincas.FirstOrDefault(x => x.Id_finca == item.Codi);

                        if (ObjetoFinca != null)
                        {
                            ObjetoFinca.Direccion_sigpac = item.SIGPAC;
                            // Same SIGPAC layout as the DUN insert: only five or six colon fields
                            // update polygon, parcel and enclosure, and an unknown catastral code
                            // leaves the municipality as it was.
                            var sigpacvector = item.SIGPAC.Split(':');
                            if (sigpacvector.Length == 5 || sigpacvector.Length == 6)
                            {
                                ObjetoFinca.Poligono = sigpacvector[3].Trim();
                                ObjetoFinca.Parcela = sigpacvector[4].Trim();
                                if (sigpacvector.Length == 6)
                                {
                                    ObjetoFinca.Recinto = sigpacvector[5].Trim();
                                }
                                else
                                {
                                    ObjetoFinca.Recinto = item.Recinte;
                                }
                            }
                            var ccatastral = sigpacvector[0].Trim();
                            var descFinca = "";
                            var aux_municipi = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                            if (aux_municipi != null)
                            {
                                ObjetoFinca.Codigo_municipio = (Guid)aux_municipi.Id;
                                descFinca = aux_municipi.Descripcion;
                            }
                            ObjetoFinca.Secano_regadio = item.Sistema_explotacio;
                            ObjetoFinca.Usuario_modificacion = item.Usuario;
                            ObjetoFinca.Fecha_modificacion = item.Fecha_hora_importacion;
                            var objetoparcela = new Fincas_parcelas();
                            // Looks up the finca's parcel with the row's parcel number, so a known
                            // parcel is updated rather than duplicated.
                            objetoparcela = db.Fincas_parcelas.FirstOrDefault(x => x.Id_finca == ObjetoFinca.Codigo && x.Id_parcela == item.Parcela);
                            if (objetoparcela != null)
                            {
                                if (ObjetoFinca.Sup_catastro != null)
                                {
                                    // An existing parcel's old area is swapped for the new one in
                                    // the total: a total of 10, an old parcel of 2 and a new area
                                    // of 3 give 11. A null total takes the row's area.
                                    ObjetoFinca.Sup_catastro = ObjetoFinca.Sup_catastro - objetoparcela.Superficie + item.Superficie;
                                }
                                else
                                {
                                    ObjetoFinca.Sup_catastro = item.Superficie;
                                }
                            }
                            else
                            {
                                objetoparcela = new Fincas_parcelas();
                                objetoparcela.Id_finca = ObjetoFinca.Codigo;
                                if (item.Parcela != null)
                                {
                                    objetoparcela.Id_parcela = (int)item.Parcela;
                                }
                                else
                                {
                                    objG.Mensaje += "\r\nError en la importación, no se ha expecificado la parcela (" + codicolliura + ").";
                                    objG.Estado = true;
                                }
                                if (ObjetoFinca.Sup_catastro != null)
                                {
                                    // A new parcel's area is added to the total, so 10 plus 3
                                    // gives 13; a null total takes the row's area.
                                    ObjetoFinca.Sup_catastro = ObjetoFinca.Sup_catastro + item.Superficie;
                                }
                                else
                                {
                                    ObjetoFinca.Sup_catastro = item.Superficie;
                                }
                            }
                            var objetocultivo = new Fincas_cultivos();
                            // The crop is matched on the same finca and parcel number; a new one
                            // gets a fresh Guid and the parcel's keys.
                            objetocultivo = db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == ObjetoFinca.Codigo && x.Id_parcela == objetoparcela.Id_parcela);
                            if (objetocultivo == null)
                            {
                                objetocultivo = new Fincas_cultivos();
                                objetocultivo.Id = Guid.NewGuid();
                                objetocultivo.Id_finca = objetoparcela.Id_finca;
                                objetocultivo.Id_parcela = objetoparcela.Id_parcela;
                            }
                            if (!string.IsNullOrEmpty(item.Varietat))
                            {
                                bool convertido = false;
                                if (item.Plantilla_conversion != 0)
                                {
                                    var linea = db.Plantilla_conversion_linea.FirstOrDefault(x => x.Fk_plantilla == item.Plantilla_conversion && x.Codigo_origen == item.Varietat);
                                    if (linea != null)
                                    {
                                        objetoparcela.Fk_variedad = linea.Codigo_destino;
                                        objetocultivo.Article = linea.Codigo_destino;
                                        convertido = true;
                                    }
                                }
                                if (convertido == false)
                                {
                                    var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                                    if (denomvariedad != null)
                                    {
                                        var ObjetoArticulo = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == 0);
                                        if (ObjetoArticulo != null)
                                        {
                                            objetoparcela.Fk_variedad = ObjetoArticulo.Codigo;
                                            objetocultivo.Article = ObjetoArticulo.Codigo;
                                        }
                                        else
                                        {
                                            objG.Mensaje += "\r\nError en la importación, la variedad: " + item.Varietat + " no existe (" + codicolliura + ").";
                                            objG.Estado = true;
                                        }
                                    }
                                    else
                                    {
                                        objG.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + codicolliura + ").";
                                        objG.Estado = true;
                                    }
                                }
                            }
                            else
                            {
                                objG.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + codicolliura + ").";
                                objG.Estado = true;
                            }
                            objetoparcela.Tipo_seccion = item.Tipo_seccion;
                            objetoparcela.Superficie = item.Superficie;
                            objetoparcela.Secano_regadio = item.Sistema_explotacio;
                            if (lstFincaImportadas.Any(item.Codi.Contains)) lstFincaImportadas.Add(ObjetoFinca.Id_finca);
                            productorinsertado = true;

                            // nom del productor propietari de la finca, no b el productor obligatoriament..
                            var productorinsertar = new Productore();
                            // The owner identified by Nif both prefixes the description and is the
                            // producer to be inserted or updated.
                            var personaproductor = db.Personas.FirstOrDefault(x => x.Identificacion == item.Nif); // eL propietatri d'aquesta finca na a ser el productor
                            if (personaproductor != null)
                            { descFinca = personaproductor.Razon_social + "-" + descFinca; }
                            if (descFinca.Length > 100)
                            {
                                descFinca = descFinca.Substring(0, 100);
                            }
                            // Param1 true keeps Descripcion and Paraje as they are.
                            if (!item.Param1) // no marcado el check de No actualitzar paratge i descripció
                            {
                                ObjetoFinca.Descripcion = descFinca;
                                ObjetoFinca.Paraje = descFinca;
                            }
                            if (personaproductor != null)
                            {
                                // An existing producer for this finca, person and section is
                                // updated in place and clears productorinsertado; otherwise a new
                                // Productore is built and productorinsertado stays true.
                                productorinsertar = db.Productores.FirstOrDefault(x => x.Id_finca == ObjetoFinca.Codigo && x.Fk_persona == personaproductor.Codigo && x.Tipo_seccion == item.Tipo_seccion);
                                if (productorinsertar != null)
                                {
                                    if (productorinsertar.Tipo_seccion == item.Tipo_seccion)
                                    {
                                        productorinsertado = false;
                                    }
                                    else
                                    {
                                        db.Productores.Detach(productorinsertar);
                                        productorinsertar = new Productore();
                                        productorinsertar.Id_finca = ObjetoFinca.Codigo;
                                        productorinsertar.Tipo_seccion = item.Tipo_seccion;
                                        productorinsertar.Fk_persona = personaproductor.Codigo;
                                    }
                                }
                                else
                                {
                                    productorinsertar = new Productore();
                                    productorinsertar.Id_finca = ObjetoFinca.Codigo;
                                    productorinsertar.Tipo_seccion = item.Tipo_seccion;
                                    productorinsertar.Fk_persona = personaproductor.Codigo;
                                }
                            }
                            else
                            {
                                // An unknown owner flags the row; the blank producer built earlier
                                // still receives the share and tenure below but is never applied.
                                objG.Mensaje += "\r\nError en la importación, el productor " + item.Nom + " - " + item.Nif + " no existe (" + codicolliura + ").";
                                objG.Estado = true;
                            }
                            // Share 100 and tenure from Regim_tinenca, as in the DUN insert.
                            productorinsertar.Particion = 100;
                            productorinsertar.Regimen_tenencia = (byte)item.Regim_tinenca;
                            if (!objG.Estado)
                            {

                                // For a new producer, a parameterised store DELETE for the same
                                // finca, person and section runs immediately inside the ambient
                                // transaction, ahead of the insert that the final SaveChanges
                                // issues.
                                if (productorinsertado)
                                {
                                    // Delete the productor of the finca before inserting it again
                                    db.ExecuteStoreCommand(@"DELETE FROM Productores WHERE Id_finca = {0} AND Fk_persona = {1} AND Tipo_seccion = {2}", ObjetoFinca.Codigo, personaproductor.Codigo, item.Tipo_seccion);
                                }
                                // An accepted row applies the finca, parcel, crop and producer to
                                // the context; they are written by the single SaveChanges after
                                // the loop.
                                db.Fincas.ApplyChanges(ObjetoFinca);
                                db.Fincas_parcelas.ApplyChanges(objetoparcela);
                                db.Fincas_cultivos.ApplyChanges(objetocultivo);
                                db.Productores.ApplyChanges(productorinsertar);
                            }
                        }
                        else if (tipo == 2)
                        {
                            // Unmatched rows wait for the insert pass in mode 2; mode 1 skips
                            // them.
                            ModifierExist.Add(item);
                        }
                    }
                    // One save and one commit for all rows; any exception leaves the scope
                    // uncompleted, so the store deletes and all updates roll back together.
                    db.SaveChanges();
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    objG.Mensaje += "\r\nError en el controlador: " + ex.Message + ".  (" + codicolliura + "). No se ha actualizado ninguna finca existente.";
                    // Dropping the context discards its unsaved tracked changes before the
                    // optional insert pass.
                    db = null;
                }
            }
            // The insert pass runs outside the disposed transaction and only when some rows were
            // unmatched; because GuardarSoloNuevosDun rethrows its errors, a failure there escapes
            // this method instead of being reported in objG.
            if (tipo == 2 && ModifierExist.Count > 0)
            {
                ObjGlobal resp = GuardarSoloNuevosDun(ModifierExist, tipo);
                objG.Mensaje += resp.Mensaje;
            }
            // Any collected message, from either pass, turns the closing line into the text about
            // incidents; an empty one produces the success text.
            if (objG.Mensaje != null && objG.Mensaje != "")
            {
                objG.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
            }
            else
            {
                objG.Mensaje += "\r\nImportación finalizada con éxito.";
            }
            return objG;
        }
    }
}
