/*
 * Repository for Documentacion records covering single-record lookups, paging, updates, deletion
 * with an audit entry and filtered document queries. It also runs two maintenance jobs driven by
 * the Ficheros_path folder from the first Parametros row. One executes each .sql file in that
 * folder; the other deletes documents dated on or before a given date together with their files on
 * disk. Database work goes through db, an Entities context built lazily from variablesConexion and
 * cached per repository, while audit entries go through dataManager. Most methods report through
 * ObjGlobal or ClsEstado with Estado and Mensaje rather than throwing, while the paging methods
 * rethrow.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;

namespace CalreNix
{
    public class DocumentacionRepository : Repository<Documentacion>
    {
        public DataManager _dataManager;
        Entities _db;

        /// <summary>
        /// DeleteObjeto uses the deserialized object's Codigo for the deletes and its other fields
        /// for the audit text.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Documentacion auxObj = obj.DeSerializa<Documentacion>();

            return DeleteObjeto(auxObj);
        }




        /// <summary>
        /// Tenemos que eliminar un registro de documentación y la referencia que se hace a este del historico de accesos.
        /// </summary>
        /// <param name="obj">Registro que queremos borrar.</param>
        /// <returns>Resultado de la operación</returns>
        public ObjGlobal DeleteObjeto(Documentacion obj)
        {
            ObjGlobal aux = new ObjGlobal();
            // The deletes, the audit insert and SaveChanges run inside one scope; if anything
            // throws before Complete, disposing the scope rolls back the deletes made through db.
            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    // History rows are deleted first because they point at the document through
                    // Fk_documentacion; {0} is sent as a store parameter rather than pasted into
                    // the command text.
                    db.ExecuteStoreCommand("DELETE FROM Documentacion_hist_accesos WHERE Fk_documentacion={0}", obj.Codigo);
                    db.ExecuteStoreCommand("DELETE FROM Documentacion WHERE Codigo={0}", obj.Codigo);
                    // The audit payload is the object mapped to DocumentacionDto by Mapster and
                    // serialized with ReferenceHandler.Preserve, which writes $id/$ref markers
                    // instead of failing on reference cycles.
                    string json = JsonSerializer.Serialize(obj.Adapt<DocumentacionDto>(), new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                    // Reading dataManager creates a new DataManager for this call; the audit
                    // description joins Descripcion and Nombre.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Documentacion, TipoObjeto.Documentacion.ToString(), AuditoriaTipoAccion.Eliminar, "Eliminar documentación " + obj.Descripcion + " - " + obj.Nombre, "", json, null, null, null, null);


                    // The raw deletes have already run; SaveChanges only flushes whatever tracked
                    // changes db holds.
                    db.SaveChanges();
                    tran.Complete();


                    aux.Estado = true;
                    aux.Mensaje = "Documento eliminado correctamente";
                    aux.Serializa<Documentacion>(obj);
                    return aux;
                }
                catch (Exception exc)
                {
                    aux.Estado = false;
                    aux.Mensaje = exc.Message;
                    aux.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                    aux.AddException(exc);
                    // On failure Estado is false and the original object is returned, so the
                    // caller can show which document was not deleted.
                    aux.Serializa<Documentacion>(obj);
                    return aux;

                }
            }
        }

        /// <summary>
        /// Returns every access-history row for the given document id, possibly an empty list,
        /// serialized in an ObjGlobal.
        /// </summary>
        public ObjGlobal Documentacion_GetHistoricoAccesos(long idDoc)
        {
            ObjGlobal aux = new ObjGlobal(); ;
            
            try
            {

                //Buscamos los registros del historico de donde tenga el id de documentación.                
                List<Documentacion_hist_accesos> lista = this.db.Documentacion_hist_accesos.Where(x => x.Fk_documentacion == idDoc).ToList();                
                aux.Estado = true;

                aux.Serializa<List<Documentacion_hist_accesos>>(lista);
                return aux;



            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                aux.Mensaje += exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                return aux;
            }
        }

        /// <summary>
        /// Runs each .sql file in the configured folder in its own transaction, so one failing file
        /// neither stops nor undoes the others. Each failure adds an entry naming the file and its
        /// message to LiteralList and sets Estado false. A missing Parametros row or an empty path
        /// returns Estado false with a message and touches no files.
        /// </summary>
        public ClsEstado<object> Documentacion_GenerateDocumentacionFromFiles()
        {
            ClsEstado<object> response = new ClsEstado<object>();
            response.Estado = true;
            Parametro parametro = this.db.Parametros.FirstOrDefault();
            if (parametro != null && !string.IsNullOrEmpty(parametro.Ficheros_path))
            {
                DirectoryInfo sqlDirectoryInfo = new DirectoryInfo(parametro.Ficheros_path);
                    
                    //here is where i retrieve de sql file from the directory

                    var sqlFiles = sqlDirectoryInfo.GetFiles().Where(x => x.Extension == ".sql");

                // The Extension test above uses ==, which is case-sensitive, so only files ending
                // exactly in .sql are run and all other files are left alone.
                foreach (var fileInfo in sqlFiles)
                {
                    try
                    {
                        GenerateSqlFromFile(db, fileInfo);
                    }
                    catch (Exception exception)
                    {
                        string exceptionMessage = exception.InnerException != null ? exception.Message + " " + exception.InnerException.Message : exception.Message;
                        string newMessage = $"Error en el fichero {fileInfo.Name} : {exceptionMessage}";
                        response.LiteralList.AddError(newMessage);
                        response.Estado = false;
                    }
                }
            }
            else
            {
                response.Estado = false;
                response.Mensaje = "Indique una ruta de ficheros en parametros generales";
            }
            return response;
        }

        /// <summary>
        /// Executes the whole file text as one store command and then deletes the file; an
        /// exception skips File.Delete, so a file that fails stays in the folder for a later run.
        /// </summary>
        private void GenerateSqlFromFile(Entities db, FileInfo file)
        {
            using (var scope = new TransactionScope())
            {
                var sql = File.ReadAllText(file.FullName);
                db.ExecuteStoreCommand(sql);
                db.SaveChanges();
                scope.Complete();
                File.Delete(file.FullName);
            }
        }

        /// <summary>
        /// The scope wraps the whole operation, so the tracked deletions commit together or not at
        /// all. Files are removed from disk only after SaveChanges succeeded and Complete was
        /// called. On an exception Estado is false and Mensaje holds the message and the inner
        /// message joined by " - ".
        /// </summary>
        public ClsEstado<object> Documentacion_DeleteDocumentacionFromDate(DateTime date)
        {
            using (var scope = new TransactionScope())
            {
                ClsEstado<object> response = new ClsEstado<object>();
                response.Estado = true;
                Parametro parametro = this.db.Parametros.FirstOrDefault();
                if (parametro != null && !string.IsNullOrEmpty(parametro.Ficheros_path))
                {
                    try
                    {

                        List<string> paths = this.DeleteDocumentacionesBBDD(db, parametro, date);
                        // DetectChangesBeforeSave picks up the DeleteObject calls that
                        // DeleteDocumentacionesBBDD made against this same db.
                        this.db.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                        scope.Complete();
                        this.DeleteFilesFromDisk(paths);
                    }
                    catch (Exception exc)
                    {


                        response.Estado = false;

                        string exception = exc.InnerException != null ? exc.Message + " - " + exc.InnerException.Message : exc.Message;
                        response.Mensaje = exception;

                    }
                }
                else
                {
                    response.Estado = false;
                    response.Mensaje = "Indique una ruta de ficheros en parametros generales";
                }
                return response;
            }
        }
        /// <summary>
        /// Selects documents that have a client or a representative and a Fecha_documento on or
        /// before date, marks each for deletion and returns their file paths. A document dated
        /// exactly on date is included, while one with no date, or with neither client nor
        /// representative, is kept.
        /// </summary>
        private List<string> DeleteDocumentacionesBBDD(Entities db, Parametro parametro, DateTime date)
        {
            List<string> paths = new List<string>();
            
            var documentaciones = db.Documentacions.Where( x=> ( !string.IsNullOrEmpty(x.Fk_cliente) || !string.IsNullOrEmpty(x.Fk_representante)) && x.Fecha_documento.HasValue && x.Fecha_documento.Value <= date);
            // Any() runs its own query before the loop enumerates the same IQueryable again.
            if (documentaciones.Any())
            {
                var rootPath = parametro.Ficheros_path;
                foreach (var documentacion in documentaciones)
                {
                    paths.Add(this.DeleteDocumentacion(db, rootPath, documentacion));

                }
            }
            return paths;
        }
        private string DeleteDocumentacion(Entities db, string rootPath, Documentacion documentacion)
        {
            // The path joins the three parts with backslashes: root X, Ruta_parcial a and Nombre
            // b.pdf give X\a\b.pdf.
            var routePath = $"{rootPath}\\{documentacion.Ruta_parcial}\\{documentacion.Nombre}";

            // Only marks the entity as deleted in db; nothing is written until the caller's
            // SaveChanges.
            db.DeleteObject(documentacion);
            return routePath;
        }
        /// <summary>
        /// Paths whose file no longer exists are skipped, so a missing file does not abort the
        /// loop.
        /// </summary>
        private void DeleteFilesFromDisk(IEnumerable<string> paths)
        {
            foreach (var item in paths)
            {
                FileInfo file = new FileInfo(item);
                if (file.Exists)
                    File.Delete(item);
            }
        }

        /// <summary>
        /// Works in two modes. With ComponentesFichaTecnica set, Fk_articulo is matched against
        /// FT_articulos.Codigo_FT, and the escandallo lines for that sheet and its main article
        /// give the lower-level articles. The result is those articles' documents flagged
        /// Mostrar_ficha_tecnica, and a missing article or sheet gives an empty list. Otherwise
        /// each criterion filters only when supplied.
        /// </summary>
        public List<V_Documentacion> GetDocumentosByFiltro(DocumentacionConsultaDto dto)
        {
            bool hasTipo = !string.IsNullOrEmpty(dto.SerieTipoDoc);
            bool hasSerie = !string.IsNullOrEmpty(dto.Serie);
            // A Numero of zero or less counts as not given, and the same holds for a
            // Fk_tipo_documento of zero or less.
            bool hasNumero = dto.Numero > 0;
            bool hasId = dto.Codigo_unique.HasValue;
            bool hasFkTipo = dto.Fk_tipo_documento.HasValue && dto.Fk_tipo_documento.Value > 0;
            bool hasCliente = !string.IsNullOrEmpty(dto.Fk_cliente);
            bool hasArticulo = !string.IsNullOrEmpty(dto.Fk_articulo);
            bool hasCodigoString = !string.IsNullOrEmpty(dto.Codigo_string);
            bool hasLote = !string.IsNullOrEmpty(dto.Lote);

            List<V_Documentacion> documentaciones = new List<V_Documentacion>();
            if (dto.ComponentesFichaTecnica)
            {
                if(hasArticulo)
                {
                    var ficha = db.FT_articulos.SingleOrDefault(e => e.Codigo_FT == dto.Fk_articulo);
                    if(ficha != null)
                    {
                        var components = db.V_EscandallosLineas.Where(x => x.Fk_ficha_tecnica == ficha.Codigo_FT && x.Fk_articulo_principal == ficha.Fk_articulo)
                            .Select(x => x.Fk_articulo_inferior).ToList();
                        documentaciones = db.V_Documentacion.Where(x=> x.Mostrar_ficha_tecnica ==true && components.Contains(x.Fk_articulo)).ToList();
                    }                  
                }
            }
            else
            {
                 // Each clause has the form (!hasX || match), so unset criteria drop out: a dto
                 // with only Serie A and Numero 0 filters on Codigo_serie alone, and an empty dto
                 // returns every row.
                 documentaciones = db.V_Documentacion
                    .Where(x => (!hasTipo || x.SerieTipoDoc == dto.SerieTipoDoc)
                    && (!hasSerie || x.Codigo_serie == dto.Serie)
                    && (!hasNumero || x.Codigo_numero == dto.Numero)
                    && (!hasId || x.Codigo_unique == dto.Codigo_unique)
                    && (!hasFkTipo || x.Fk_tipo_documento == dto.Fk_tipo_documento)
                    && (!hasCliente || x.Fk_cliente == dto.Fk_cliente)
                    && (!hasArticulo || x.Fk_articulo == dto.Fk_articulo)
                    && (!hasCodigoString || x.Codigo_string == dto.Codigo_string)
                    && (!hasLote || x.Lote == dto.Lote)
                    ).ToList();
            }
          

            return documentaciones;
        }

        /// <summary>
        /// Replaced by the constructor argument; it supplies the connection string for db, the
        /// settings for each DataManager and the UsuarioApp written to audits.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DocumentacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// Created on first read from CadenaConexio and reused, so the maintenance methods and
        /// DeleteObjeto share one context and its tracked state.
        /// </summary>
        public Entities db {
            get
            {
                if (this._db != null) return this._db;
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set { this._db = value; }
        }
        
        /// <summary>
        /// Returns a new DataManager on every read, so a value assigned through the setter is
        /// replaced by the next read.
        /// </summary>
        public DataManager dataManager {
            get
            {

                return this._dataManager = new DataManager(variablesConexion);
            }
            set { this._dataManager = value; }
        }

        #region Custom_methods
        /// <summary>
        /// Queries the base class ObjectSet rather than db, so the result is tracked by the
        /// constructor's context.
        /// </summary>
        public Documentacion GetById( System.Int64 Codigo ) {
            return this.ObjectSet.SingleOrDefault( e => e.Codigo == Codigo );
        }

        /// <summary>
        /// SingleOrDefault throws if more than one row has this Codigo.
        /// </summary>
        public bool Existe(System.Int64 Codigo)
        {
            return this.db.Documentacions.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }


        #endregion
        
        #region WPags
                
        /// <summary>
        /// Counts matching rows and rounds the page count up. The search text becomes a %contains%
        /// LIKE parameter checked against the text columns, and against numeric ones cast to
        /// System.String, all joined with Entity SQL's ||. sqlAnd is prefixed with it. and ANDed
        /// around the search, and with neither argument the filter is 1=1.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlAuxiliar = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + " AND (";
                                                            
                    sqlAuxiliar = sqlAuxiliar + "  CAST( it.Codigo AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_cliente LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_articulo LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Ruta_parcial LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Nombre LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_tipo_documento AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Descripcion LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_representante LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Codigo_serie LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Codigo_numero AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Codigo_unique AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.SerieTipoDoc LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Codigo_string LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Notas LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Usuario_subida LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_tipo_doc_secundario AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Referencia LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Lote LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "))";
                    
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + ")";
                    else
                        sqlAuxiliar = "1=1";


                int numReg = this.db.Documentacions.Where(sqlAuxiliar, parametros.ToArray()).Count();
                // With a page size of 20, 41 rows give 2 + 1 = 3 pages and 0 rows give 0.
                return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : numReg / VariablesGlobales.TAMAÑO_PAG + 1;


            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Uses the same filter as GetWPages, so its pages line up with that count; nPag is
        /// zero-based.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlAuxiliar = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + " AND (";
                    
                    sqlAuxiliar = sqlAuxiliar + "  CAST( it.Codigo AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_cliente LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_articulo LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Ruta_parcial LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Nombre LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_tipo_documento AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Descripcion LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Fk_representante LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Codigo_serie LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Codigo_numero AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Codigo_unique AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.SerieTipoDoc LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Codigo_string LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Notas LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Usuario_subida LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_tipo_doc_secundario AS System.String) LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Referencia LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Lote LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "))";
                    
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + ")";
                else
                    sqlAuxiliar = "1=1";


                // Ordering by Codigo gives Skip a fixed order; nPag 0 returns the first page and a
                // page beyond the end returns an empty list.
                var query = this.db.Documentacions.Where(sqlAuxiliar, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * (nPag)).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Documentacion>>(query.ToList());

                return aux;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion

        #region Global_functions
        
        /// <summary>
        /// Only Codigo of the deserialized payload is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Documentacion objSpace = aux.DeSerializa<Documentacion>();
            return this.Existe(objSpace.Codigo);

        }
                      
       
        /// <summary>
        /// On a match Estado is true and the document is serialized; with no match the new
        /// ObjGlobal comes back unset; on an exception Estado is false and the messages are joined
        /// by a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {

                Documentacion miObjeto = obj.DeSerializa<Documentacion>();
                Documentacion __Documentacion = this.db.Documentacions.FirstOrDefault(e => e.Codigo == miObjeto.Codigo);

                if (__Documentacion != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Documentacion>(__Documentacion);
                    return aux;
                }
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                aux.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                return aux;

            }

            return aux;

        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            
                Documentacion objDeserializado = aux.DeSerializa<Documentacion>();
                
                return Update(objDeserializado);           
        }

        /// <summary>
        /// ApplyChanges merges the incoming document into db by the change state it carries before
        /// SaveChanges; on success or failure, the sent object is serialized back into the result.
        /// </summary>
        public ObjGlobal Update(Documentacion obj)
        {

            ObjGlobal aux = new ObjGlobal();
            try
            {
                this.db.Documentacions.ApplyChanges(obj);

                this.db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Documentacion>(obj);
                return aux;
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                aux.Mensaje += exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                aux.Serializa<Documentacion>(obj);
                return aux;
            }


        }
        #endregion
    }
}
