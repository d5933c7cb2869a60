/*
 * Data access for pallets (Palet), looked up by their SSCC, with most results wrapped in an
 * ObjGlobal envelope that carries an Estado flag, a Mensaje text and a serialized payload. The
 * overrides that take an ObjGlobal deserialize a Palet and pass it to a typed method of the same
 * class. Inserts of new pallets work with SSCCHelper inside a TransactionScope: they lock the GS1
 * root, handle an SSCC that already exists, and advance the GS1 counter before saving. The two
 * paging methods build the same Entity SQL filter from a free-text search and an extra condition,
 * so their page count and page contents agree. Every query except GetById goes through the lazily
 * created db context, and a deletion also writes an audit entry through DataManager.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Data.Entity;
using BelteFen;
using Mapster;



namespace CalreNix
    {
    /// <summary>
    /// Repository for Palet rows; a pallet is identified by its SSCC string throughout.
    /// </summary>
    public   class PaletRepository : Repository<Palet>

        {
        /// <summary>
        /// Backing field for the dataManager property; that property's getter overwrites it on
        /// every read.
        /// </summary>
        public   DataManager _dataManager;
        /// <summary>
        /// Connection settings; the instance created here is replaced by the one passed to the
        /// constructor, and it supplies both the db connection string and the DataManager.
        /// </summary>
        public   VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Backing field for db; it stays null until db is first read.
        /// </summary>
        Entities _db;

        /// <summary>
        /// The context goes to the base class, which GetById's ObjectSet uses; the other queries
        /// use db, which is built separately from aux's connection string.
        /// </summary>
        public PaletRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
            {
            variablesConexion = aux;
            }

        /// <summary>
        /// Loads a pallet with its lines, article, warehouse and centre by the SSCC of the
        /// deserialized Palet. When nothing matches, it returns an empty Palet with Estado false
        /// and no message, so callers always get a deserializable Palet.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            try
                {
                Palet auxObj = aux.DeSerializa<Palet>();
                // FirstOrDefault is used, so if several rows shared an SSCC the first one would be
                // returned without an error.
                var temp = db.Palets.Include("Palets_lineas").Include("Articulo").Include("Almacene").Include("Centro").FirstOrDefault(obj => obj.SSCC == auxObj.SSCC);
                if (temp != null)
                    { 
                    auxObj = temp;
                    myObjGl.Serializa(auxObj);
                    myObjGl.Estado = true;
                    return myObjGl;
                    }
                else
                    {
                    auxObj = new Palet();
                    myObjGl.Serializa(auxObj);
                    myObjGl.Estado = false;
                    return myObjGl;
                    }
                }
            catch (Exception _ex)
                {
                myObjGl.Estado = false;
                myObjGl.Mensaje = _ex.Message;
                // Adds the inner exception's message after a carriage return, but only when there
                // is an inner exception and it has a message.
                myObjGl.Mensaje += _ex.InnerException != null ? (_ex.InnerException.Message != null ? "\r" + _ex.InnerException.Message : String.Empty) : String.Empty;
                myObjGl.AddException(_ex);
                return myObjGl;
                }
            }

        /// <summary>
        /// Lists the pallets received on one entry document (SerieTipoDoc, Serie, Numero),
        /// optionally narrowed by article and by entry line. No match gives Estado false with an
        /// empty list rather than null.
        /// </summary>
        public ObjGlobal GetPaletsBySerieTipoDocSerieNumero(SerieNumero serieNumero)
            {
            // Auxiliar is the article filter and Linea the line filter. For example, if Auxiliar
            // is empty and Linea is null, only the three document fields restrict the query.
            bool hasArticulo = serieNumero.Auxiliar.HasValue();
            bool hasLinea = serieNumero.Linea.HasValue;

            ObjGlobal myObjGl = new ObjGlobal();
            // The local booleans are evaluated once on the client, so each optional condition
            // reduces to either always true or an equality on the column.
            List<Palet> pal = db.Palets.Where(x => x.Entrada_SerieTipoDoc == serieNumero.SerieTipoDoc
                                                   && x.Entrada_Serie == serieNumero.Serie
                                                   && x.Entrada_Numero == serieNumero.Numero
                                                   && (!hasArticulo || x.Fk_articulo == serieNumero.Auxiliar)
                                                   && (!hasLinea || x.Entrada_linea == serieNumero.Linea)).ToList();
            if (pal.Any())
                {
                myObjGl.Estado = true;
                myObjGl.Serializa(pal);
                }
            else
                {
                myObjGl.Estado = false;
                myObjGl.Serializa(new List<Palet>());
                }

            return myObjGl;
            }

        /// <summary>
        /// Fetches every pallet whose SSCC is in the list. SSCCs with no row are skipped without
        /// notice, and an empty result gives Estado false with an empty list.
        /// </summary>
        public ObjGlobal GetPaletsByListaSSCC(List<string> listaSSCC)
            {  
            ObjGlobal myObjGl = new ObjGlobal();
            // Contains on a local list is translated by the query provider into a SQL IN over the
            // list's values.
            List<Palet> pal = db.Palets.Where(x => listaSSCC.Contains( x.SSCC)).ToList();
            if (pal.Any())
                {
                myObjGl.Estado = true;
                myObjGl.Serializa(pal);
                }
            else
                {
                myObjGl.Estado = false;
                myObjGl.Serializa(new List<Palet>());
                }

            return myObjGl;
            }

     



        /// <summary>
        /// Saves a batch of pallets in one transaction and returns them serialized. New pallets
        /// that have a centre and an SSCC get a free SSCC if theirs is already taken, and each new
        /// one advances the GS1 counter. Any exception rolls the whole batch back and returns
        /// Estado false.
        /// </summary>
        public ObjGlobal UpdateListaPalets(List<Palet> listaPalets)
            {
            var myObjGl = new ObjGlobal();
            var result = new List<Palet>();
            // The scope joins an ambient transaction if there is one, and its timeout is 9
            // minutes, to allow for large batches saved one pallet at a time.
            using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
             new TimeSpan(0, 9, 0)))
                {
                try
                    {
                    // Bloquear la raíz GS1 una sola vez para todos los palets nuevos.
                    var paletsNuevos = listaPalets.Where(x => x.ChangeTracker.State == ObjectState.Added).ToList();
                    SSCCHelper.BloqueaRaizGs1(db, paletsNuevos);

                    // Each pallet is saved before the next one is checked. So if a later pallet in
                    // the same list carries the SSCC of an earlier one, Any finds it in the
                    // database and that later pallet gets a free SSCC.
                    foreach (var palet in listaPalets)
                        {
                        if (palet.ChangeTracker.State == ObjectState.Added)
                            { 
                            //Verificaciones
                            if (palet.Fk_centro.HasValue && ((string)palet.SSCC).HasValue())
                                {
                                // New pallets with no centre code, no SSCC, or a centre code that
                                // matches no Centro skip both the duplicate check and the counter
                                // update, and are saved as they are.
                                var c = db.Centros.FirstOrDefault(x => x.Codigo == palet.Fk_centro); 
                                if (c != null)
                                    {
                                    if (db.Palets.Any(x => x.SSCC == palet.SSCC))
                                        {
                                        // Es duplicado: asignar SSCC libre y recomputar códigos de barras de forma centralizada
                                        SSCCHelper.AsignaSSCCLibreYRecalculaCodigosBarras(db, palet, c);
                                        }
                           
                                    // Incrementa el contador global por cada palet nuevo procesado en la transacción
                                    SSCCHelper.AvanzaContadorGs1(db, c, palet.SSCC);
                                    }
                                }
                            }

                        // ApplyChanges merges the self-tracking pallet and its tracked state into
                        // the context, and SaveChanges writes it inside the scope. Nothing is
                        // committed until scope.Complete().
                        db.Palets.ApplyChanges(palet);
                        db.SaveChanges();

                        // Marks the pallet as unchanged so that the returned objects no longer
                        // report Added or Modified.
                        palet.ChangeTracker.AcceptChanges();
                        // Estado and Mensaje are set again for every pallet. With an empty list
                        // the loop never runs, these lines are skipped, and an empty list is
                        // serialized.
                        myObjGl.Estado = true;
                        myObjGl.Mensaje = "Actualizado correctamente";
                        result.Add(palet);
                        }
                    // Only reached when every pallet has saved. Leaving the using block without
                    // Complete, as the catch does, rolls back every pallet in the batch.
                    scope.Complete();
                    myObjGl.Serializa(result);
                    return myObjGl;
                    }
                catch (Exception ex)
                    {
                    myObjGl.Estado = false;
                    myObjGl.Mensaje = ex.Message;
                    // Replaces the message set just above with the outer message plus the inner
                    // one, separated by a carriage return.
                    myObjGl.Mensaje = ex.InnerException != null ? (ex.Message + "\r" + ex.InnerException.Message) : (ex.Message);
                    myObjGl.AddException(ex); return myObjGl;
                    }
                }
            }
        /// <summary>
        /// Deserializes the pallet and passes it to the typed overload.
        /// </summary>
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
            {
            Palet myObj = obj.DeSerializa<Palet>();

            return ValidaObjetoBorrar(myObj);
            }


        /// <summary>
        /// Starts with Estado true and switches to false only when the envelope's LiteralList holds
        /// entries.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Palet obj)
            {
            ObjGlobal myObjGl = new ObjGlobal(); myObjGl.Estado = true;


            if (myObjGl.LiteralList.Count > 0)
                {
                myObjGl.Estado = false;
                }

            return myObjGl;
            }
         


        /// <summary>
        /// Deserializes the pallet and passes it to the typed overload.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
            {
            Palet myObj = obj.DeSerializa<Palet>();
            return ValidaObjeto(myObj);
            }
        /// <summary>
        /// Serializes the pallet into a new envelope and reports Estado false when that envelope's
        /// LiteralList reports errors.
        /// </summary>
        public ObjGlobal ValidaObjeto(Palet obj)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            try
                {
                myObjGl.Estado = true;
                myObjGl.Serializa(obj);
                if (myObjGl.LiteralList.HasErrors())
                    {
                    myObjGl.Estado = false;
                    }

                return myObjGl;
                }
            catch (Exception ex)
                {
                myObjGl.Estado = false;
                // On failure, the outer and inner messages go both into Mensaje and into the
                // LiteralList as an error, and the pallet is still serialized back.
                myObjGl.Mensaje = ex.Message + "\r" + ex.InnerException.Message;
                myObjGl.LiteralList.AddError(ex.Message + "\r" + ex.InnerException.Message);
                myObjGl.Serializa(obj);
                return myObjGl;
                }
            }
 
        /// <summary>
        /// Deserializes the pallet and passes it to DeleteObjeto.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
            {
            Palet myObj = obj.DeSerializa<Palet>();
            return DeleteObjeto(myObj);
            }

        /// <summary>
        /// Deletes a pallet by SSCC with a store command and records an audit entry. It returns the
        /// deleted pallet serialized in both success and failure.
        /// </summary>
        public ObjGlobal DeleteObjeto(Palet obj)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            using (var scope = new System.Transactions.TransactionScope())
                {
                try
                    { 
                    // ExecuteStoreCommand binds {0} as a parameter and runs the DELETE directly on
                    // the table, without going through the context's tracked entities.
                    var objsABorrar = db.ExecuteStoreCommand("DELETE FROM Palets WHERE SSCC={0}", obj.SSCC);
                    db.SaveChanges(); 
                    // The pallet is mapped to PaletsDto with Mapster and then serialized.
                    // ReferenceHandler.Preserve writes $id/$ref markers, so reference cycles in
                    // the DTO graph don't make serialization throw.
                    string json = System.Text.Json.JsonSerializer.Serialize<PaletsDto>(obj.Adapt<PaletsDto>(), new System.Text.Json.JsonSerializerOptions() { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve });
                    // Both the delete and the audit insert run before scope.Complete(). An
                    // exception from either one goes to the catch with the scope still incomplete.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Gestion, TipoObjeto.Palet.ToString(), AuditoriaTipoAccion.Borrado, "Eliminar palet " + obj.SSCC, "", json, null, null, null, null);
                    scope.Complete();
                    myObjGl.Estado = true;
                    myObjGl.Mensaje = "Palet eliminado correctamente";
                    myObjGl.Serializa(obj);
                    return myObjGl;
                    }
                catch (Exception ex)
                    {
                    myObjGl.Estado = false;
                    myObjGl.Mensaje = ex.Message;
                    myObjGl.Mensaje += (ex.InnerException != null) ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty) : String.Empty;
                    myObjGl.AddException(ex);
                    myObjGl.Serializa(obj);
                    return myObjGl;
                    }
                }
            }

        /// <summary>
        /// Deserializes the pallet and passes it to GuardaObjeto.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
            {
            Palet myObj = obj.DeSerializa<Palet>();
            return GuardaObjeto(myObj);
            }

        /// <summary>
        /// Saves one pallet. Unlike UpdateListaPalets, a new pallet whose SSCC already exists is
        /// rejected with a message instead of being renumbered.
        /// </summary>
        public ObjGlobal GuardaObjeto(Palet obj)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            using (var scope = new System.Transactions.TransactionScope())
                {
                try
                    { 
                    // Si el SSCC es nuevo, verificamos que no exista ya en la BD
                    if (obj.ChangeTracker.State == ObjectState.Added && ((string)obj.SSCC).HasValue())
                        { 
                        // Centro is null when the pallet has no centre code or the code matches no
                        // row, and that null is what reaches both SSCCHelper calls.
                        Centro centroPal = obj.Fk_centro.HasValue ? db.Centros.FirstOrDefault(x => x.Codigo == obj.Fk_centro) : null;
                        // Bloquear la raíz GS1 antes de leer el contador, evitando condición de carrera
                        SSCCHelper.BloqueaRaizGs1(db, centroPal);
                        // This check comes after the lock call, so it sees the table as it stands
                        // while that lock is held.
                        if (db.Palets.Any(x => x.SSCC == obj.SSCC))
                            {
                            myObjGl.Estado = false;
                            // The early return leaves the scope without calling Complete, so
                            // nothing from this call is committed.
                            myObjGl.Mensaje = "El SSCC " + obj.SSCC + " ya existe en la tabla de palets. Vuelva a abrir el alta para que se proponga el siguiente número libre.";
                            myObjGl.Serializa(obj);
                            return myObjGl;
                            }

                        // Avanzar el contador global para no repetir SSCC con el hueco generado
                        SSCCHelper.AvanzaContadorGs1(db, centroPal, obj.SSCC);
                        }

                    // Pallets that are not Added, or Added ones without an SSCC, skip the checks
                    // and go straight to being saved.
                    db.Palets.ApplyChanges(obj);
                    db.SaveChanges();
                    scope.Complete();
                    myObjGl.Estado = true;
                    myObjGl.Mensaje = "Actualizado correctamente";
                    myObjGl.Serializa(obj);
                    return myObjGl;
                    }
                catch (Exception ex)
                    {
                    myObjGl.Estado = false;
                    myObjGl.Mensaje = ex.Message;
                    myObjGl.Mensaje += ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty) : String.Empty;
                    myObjGl.AddException(ex);
                    myObjGl.Serializa(obj);
                    return myObjGl;
                    }
                }
            }


        /// <summary>
        /// Lazily creates the Entities context from variablesConexion on first read and reuses it
        /// afterwards. The setter can swap in another context.
        /// </summary>
        public Entities db
            {
            get => _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            set => _db = value;
            }



        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is not returned by the next read.
        /// </summary>
        public DataManager dataManager
            {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
            }

        /// <summary>
        /// Queries the base class's ObjectSet, not db. It returns null when there is no match and
        /// throws if more than one row has the SSCC.
        /// </summary>
        public Palet GetById(string SSCC)
            {
            return ObjectSet.SingleOrDefault(e => e.SSCC == SSCC);
            }

        /// <summary>
        /// SingleOrDefault throws if two rows share the SSCC, rather than answering true.
        /// </summary>
        public bool Existe(string SSCC)
            {
            return db.Palets.SingleOrDefault(e => e.SSCC == SSCC) != null;
            }


        /// <summary>
        /// Loads a pallet with eight related sets, including closures, load-sheet line, company and
        /// person, which the personalised loader above does not include.
        /// </summary>
        public Palet GetByIdIncludes(string SSCC)
            {
            return db.Palets.Include("Almacene").Include("Palets_lineas").Include("Op_cierres").Include("Hoja_carga_linea").Include("Articulo").Include("Centro").Include("Empresa").Include("Persona").SingleOrDefault(e => e.SSCC == SSCC);
            }


        /// <summary>
        /// Same graph as GetByIdIncludes, wrapped in an envelope.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            try
                {
                Palet auxObj = obj.DeSerializa<Palet>();

                auxObj = db.Palets.Include("Almacene").Include("Palets_lineas").Include("Op_cierres").Include("Hoja_carga_linea").Include("Articulo").Include("Centro").Include("Empresa").Include("Persona").SingleOrDefault(e => e.SSCC == auxObj.SSCC);
                // When no pallet matches, the method falls through and returns an envelope with no
                // payload and Estado untouched.
                if (auxObj != null)
                    {


                    myObjGl.Estado = true;
                    myObjGl.Serializa(auxObj); return myObjGl;
                    }

                }
            catch (Exception _ex)
                {
                myObjGl.Estado = false;
                myObjGl.Mensaje = _ex.Message;
                myObjGl.Mensaje += _ex.InnerException != null ? (_ex.InnerException.Message != null ? "\r" + _ex.InnerException.Message : String.Empty) : String.Empty;
                myObjGl.AddException(_ex);
                return myObjGl;

                }
            return myObjGl;
            }
 





        /// <summary>
        /// Counts the rows that match the filter and converts them to a number of pages. The filter
        /// string must match the one GetWPag builds, or the page count and the pages shown will
        /// disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
            {



            String sqlExtraWhere = "";
            var parametros = new List<ObjectParameter>();
            int rowCount = 0;
            try
                {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                    // The search text is passed as the parameter @filtro wrapped in % signs, so
                    // every LIKE below matches it anywhere in the column.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        // sqlAnd is pasted in right after "it.", so it must begin with a Palet
                        // property name, for example "Fk_centro = 3". With text "ABC" the result
                        // is "(it.Fk_centro = 3 AND ( it.SSCC LIKE @filtro || ... ))".
                        sqlExtraWhere = sqlExtraWhere + "(it." + sqlAnd + " AND (";
                        }


                    sqlExtraWhere = sqlExtraWhere + "  it.SSCC LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.GTIN14 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Lote LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_sscc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_sscc_texto LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_2 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_2_texto LIKE @filtro";
                    // Numeric columns are cast to System.String so that LIKE can compare them with
                    // the search text; || is Entity SQL's OR.
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Unidades_por_caja AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_articulo LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_almacen LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Entrada_SerieTipoDoc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Entrada_Serie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Entrada_Numero AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Salida_SerieTipoDoc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Salida_Serie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Salida_Numero AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.GTIN13 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Numero_palet_x_de_y AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Total_palets_y AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_articulo LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_cierre AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Entrada_linea AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Ref_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_empresa LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Especie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Categoria LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        // Closes both parentheses opened when sqlAnd was present, so the OR chain
                        // is grouped under the AND.
                        sqlExtraWhere += "))";
                        }
                    }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                    // Without search text, only the extra condition applies; @filtro is not used,
                    // and no parameter is added.
                    sqlExtraWhere = sqlExtraWhere + "(it." + sqlAnd + ")";
                    }
                else
                    {
                    // With neither input, the filter matches every row.
                    sqlExtraWhere = "1=1";
                    }




                // Rounds up to whole pages. For example, with a page size of 20, 45 rows give 2
                // pages plus a remainder of 5, so 3 pages; 40 rows give exactly 2; and 0 rows give
                // 0.
                rowCount = db.Palets.Where(sqlExtraWhere, parametros.ToArray()).Count();


                //Determinamos el nº de paginas que hay que mostrar
                return ((rowCount) % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? ((rowCount) / Globales.VariablesGlobales.TAMAÑO_PAG) : ((int)((rowCount) / Globales.VariablesGlobales.TAMAÑO_PAG) + 1);
                }
            catch (Exception ex)
                {
                throw ex;
                }
            }



        /// <summary>
        /// Returns one page of pallets ordered by SSCC, using the same filter rules as GetWPages.
        /// Only the list is serialized; Estado and Mensaje are not set.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
            {
            String sqlExtraWhere = "";
            var parametros = new List<ObjectParameter>();
            try
                {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                    // The parameter name must stay "filtro", because the condition strings below
                    // refer to it as @filtro.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        sqlExtraWhere = sqlExtraWhere + "(it." + sqlAnd + " AND (";
                        }


                    sqlExtraWhere = sqlExtraWhere + "  it.SSCC LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.GTIN14 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Lote LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_sscc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_sscc_texto LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_2 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Codigo_barras_2_texto LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Unidades_por_caja AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_articulo LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_almacen LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Entrada_SerieTipoDoc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Entrada_Serie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Entrada_Numero AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Salida_SerieTipoDoc LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Salida_Serie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Salida_Numero AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.GTIN13 LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Numero_palet_x_de_y AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Total_palets_y AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Fk_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_articulo LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_cierre AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Entrada_linea AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Ref_cliente LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Nombre_empresa LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Especie LIKE @filtro";
                    sqlExtraWhere = sqlExtraWhere + "  ||  it.Categoria LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        sqlExtraWhere += "))";
                        }
                    }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                    sqlExtraWhere = sqlExtraWhere + "(it." + sqlAnd + ")";
                    }
                else
                    {
                    sqlExtraWhere = "1=1";
                    }



                // nPag counts from zero. For example, with a page size of 20, nPag 2 skips 40 rows
                // and takes rows 41 to 60. Ordering by SSCC keeps pages stable between calls.
                System.Linq.IQueryable<Palet> s = db.Palets.Where(sqlExtraWhere, parametros.ToArray()).OrderBy("it.SSCC").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal myObjGl = new ObjGlobal(); myObjGl.Serializa(s.ToList());


                return myObjGl;
                }
            catch (Exception ex)
                {
                throw ex;
                }
            }



        /// <summary>
        /// Deserializes the pallet and checks its SSCC through Existe.
        /// </summary>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
            {
            Palet myObj = aux.DeSerializa<Palet>();
            return Existe(myObj.SSCC);
            }



        /// <summary>
        /// Loads the pallet by SSCC with no related data. When nothing matches, it returns an
        /// envelope with no payload and Estado untouched.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
            {
            ObjGlobal myObjGl = new ObjGlobal();
            try
                {
                Palet auxObj = obj.DeSerializa<Palet>();
                auxObj = db.Palets.FirstOrDefault(e => e.SSCC == auxObj.SSCC);
                if (auxObj != null)
                    {


                    myObjGl.Estado = true;
                    myObjGl.Serializa(auxObj); return myObjGl;
                    }

                }
            catch (Exception _ex)
                {
                myObjGl.Estado = false;
                myObjGl.Mensaje = _ex.Message;
                myObjGl.Mensaje += _ex.InnerException != null ? (_ex.InnerException.Message != null ? "\r" + _ex.InnerException.Message : String.Empty) : String.Empty;
                myObjGl.AddException(_ex);
                return myObjGl;

                }
            return myObjGl;
            }


        }
    }
