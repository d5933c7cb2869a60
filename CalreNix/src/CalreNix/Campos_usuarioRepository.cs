/*
 * Repository for Campos_usuario records that answers lookups, paged listings and updates, mostly
 * wrapping results in ObjGlobal envelopes. Reads and writes go through db, an Entities context
 * created lazily from the connection string in variablesConexion and then cached, while GetById
 * alone uses the base class's ObjectSet. The *Global methods take an ObjGlobal carrying a
 * serialized Campos_usuario and deserialize it to get the key. They serialize the result back and
 * report failures through Estado, Mensaje and the recorded exception rather than throwing.
 * GetWPages and GetWPag build the same Entity SQL filter, so a page number used with GetWPag lines
 * up with the count from GetWPages.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using Globales;

namespace CalreNix
{
    public  class Campos_usuarioRepository : Repository<Campos_usuario>
    {
        /// <summary>
        /// Backing field for dataManager; the getter overwrites it on every read.
        /// </summary>
        public  DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; it stays null until db is first read or explicitly set.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Eager-loads each field's Campos_usuario_opciones and keeps only fields whose
        /// Cliente_articulo equals the given byte; a value no row has yields an empty list.
        /// </summary>
        public List<Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte cliente_articulo)
        {
            return this.db.Campos_usuario.Include("Campos_usuario_opciones").Where(x=>x.Cliente_articulo == cliente_articulo).ToList();
        }
        public List<Campos_usuario> Campos_usuario_GetAllIncludesEnUsoPersona()
        {
            // First query collects the distinct field keys referenced by any
            // Personas_campos_usuario row and materializes them, so the second query can turn
            // Contains into an IN list; fields no person uses are left out.
            List<Guid> codigos = this.db.Personas_campos_usuario.Select(x=>x.fk_campo).Distinct().ToList();
            return this.db.Campos_usuario.Include("Campos_usuario_opciones").Where(x=> codigos.Contains(x.Codigo)).ToList();
        }
        /// <summary>
        /// Replaced by the constructor argument; this default instance only exists until the
        /// constructor body runs.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Campos_usuarioRepository( ObjectContext context, VariablesServicio aux ) : base( context ) { variablesConexion = aux; }

        /// <summary>
        /// Creates the Entities context from CadenaConexio on first read and returns the same
        /// instance afterwards, so all calls on one repository share its change tracking; assigning
        /// a context skips the creation.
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
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value given to the setter is never returned by the getter.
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
        /// Queries the base class's ObjectSet, not db, so an entity fetched here is tracked by the
        /// context passed to the constructor.
        /// </summary>
        public Campos_usuario GetById( System.Guid Codigo ) {
            return this.ObjectSet.SingleOrDefault( e => e.Codigo == Codigo );
        }

        /// <summary>
        /// SingleOrDefault throws if more than one row shares the key, so this answers only whether
        /// a match exists for a unique Codigo.
        /// </summary>
        public bool Existe(System.Guid Codigo)
        {
            return this.db.Campos_usuario.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        //Campos plano y opciones
        public Campos_usuario GetByIdIncludes(System.Guid Codigo)
        {
            // Loads the field together with its options and the Personas_campos_usuario rows that
            // use it, in one query.
            return this.db.Campos_usuario.Include("Campos_usuario_opciones").Include("Personas_campos_usuario").SingleOrDefault(e => e.Codigo == Codigo);

        }

        /// <summary>
        /// Reads only Codigo from the request, then returns the field with options and person links
        /// serialized into a new ObjGlobal with Estado true. When nothing matches, the fresh
        /// ObjGlobal is returned without Estado or payload being set; on an exception Estado is
        /// false and Mensaje holds the message plus, after a carriage return, the inner exception's
        /// message.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {

                Campos_usuario miObjeto = obj.DeSerializa<Campos_usuario>();
                Campos_usuario __Campos_usuario = this.db.Campos_usuario.Include("Campos_usuario_opciones").Include("Personas_campos_usuario").SingleOrDefault( e => e.Codigo == miObjeto.Codigo );

                if (__Campos_usuario != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Campos_usuario>(__Campos_usuario);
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
        #endregion
        
        #region WPags
                
        /// <summary>
        /// Counts rows matching the built filter and returns the page count rounded up. sqlWhere
        /// becomes a %contains% LIKE parameter tested against Codigo cast to text, Etiqueta and
        /// Descripcion, joined with Entity SQL's ||. sqlAnd is prefixed with it., so it must be a
        /// condition on a Campos_usuario property, and wraps the search as (it.cond AND (...)).
        /// With neither argument the filter is 1=1.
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
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Etiqueta LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Descripcion LIKE @filtro";
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "))";
                    
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + ")";
                    else
                        sqlAuxiliar = "1=1";


                int numReg = this.db.Campos_usuario.Where(sqlAuxiliar, parametros.ToArray()).Count();
                // Ceiling division: with a page size of 20 and 45 rows, 45 % 20 is 5, so 45 / 20 +
                // 1 gives 3; 40 rows give exactly 2 and 0 rows give 0.
                return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : numReg / VariablesGlobales.TAMAÑO_PAG + 1;


            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns one page of the same filtered set that GetWPages counts, serialized as a
        /// List&lt;Campos_usuario&gt;; nPag is zero-based.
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
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Etiqueta LIKE @filtro";                    
                    sqlAuxiliar = sqlAuxiliar + "  ||  it.Descripcion LIKE @filtro";
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlAuxiliar = sqlAuxiliar + "))";
                    
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqlAuxiliar = sqlAuxiliar + "(it." + sqlAnd + ")";
                else
                    sqlAuxiliar = "1=1";


                // Ordering by Codigo gives Skip a fixed order and stable pages; with a page size
                // of 20, nPag 2 skips 40 rows and takes rows 41 to 60. A page past the end yields
                // an empty list.
                var query = this.db.Campos_usuario.Where(sqlAuxiliar, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * (nPag)).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Campos_usuario>>(query.ToList());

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
        /// Only Codigo of the deserialized payload is used; the rest is ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Campos_usuario objSpace = aux.DeSerializa<Campos_usuario>();
            return this.Existe(objSpace.Codigo);

        }
                      
       
        /// <summary>
        /// Like GetByIdIncludesGlobal but without eager-loaded children, and FirstOrDefault returns
        /// the first match instead of throwing when several rows match.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {

                Campos_usuario miObjeto = obj.DeSerializa<Campos_usuario>();
                Campos_usuario __Campos_usuario = this.db.Campos_usuario.FirstOrDefault(e => e.Codigo == miObjeto.Codigo);

                if (__Campos_usuario != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Campos_usuario>(__Campos_usuario);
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
            
                Campos_usuario objDeserializado = aux.DeSerializa<Campos_usuario>();
                
                return Update(objDeserializado);           
        }

        /// <summary>
        /// ApplyChanges merges the incoming object into db using the change state it carries, then
        /// SaveChanges writes it. The object is serialized into the result on both success and
        /// failure, so the caller always gets back what it sent.
        /// </summary>
        public ObjGlobal Update(Campos_usuario obj)
        {

            ObjGlobal aux = new ObjGlobal();
            try
            {
                this.db.Campos_usuario.ApplyChanges(obj);

                this.db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Campos_usuario>(obj);
                return aux;
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                aux.Mensaje += exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                aux.Serializa<Campos_usuario>(obj);
                return aux;
            }


        }
        #endregion
    }
}
