/*
 * Serves paged free-text searches and single-record lookups over the V_PersonasDirecciones set for
 * callers that exchange data wrapped in Globales.ObjGlobal. GetWPages and GetWPag build the same
 * Entity SQL predicate from a search term and an optional extra condition, so the page count from
 * one matches the pages returned by the other. GetWPag returns one page ordered by Codigo. Lookups
 * by key either return the entity directly or unwrap a key from an ObjGlobal and wrap the result
 * back. Most queries go through the lazily created db context built from the connection string in
 * variablesConexion, while GetById reads the ObjectSet of the context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using BelteFen;
using Globales;

namespace CalreNix
{
	public class V_PersonasDireccionesRepository : CalreNix.Repository<V_PersonasDirecciones>
    {
        /// <summary>
        /// Backing field for dataManager, which the getter overwrites on every read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Holds the connection settings that db and dataManager are built from; the constructor
        /// replaces this default instance with the one supplied.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_PersonasDireccionesRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        private Entities _db;
        /// <summary>
        /// Created on first access from variablesConexion.CadenaConexio and reused afterwards;
        /// assigning through the setter replaces the context that later queries use.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a fresh DataManager from variablesConexion and stores it in
            // _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Obtiene V_PersonasDirecciones por el identificador.
        /// </summary>
        /// <param name="Codigo"></param>
        public V_PersonasDirecciones GetById(System.Guid Codigo)
        {
            // Queries the ObjectSet of the context passed to the constructor rather than db, so
            // the returned entity is tracked there; SingleOrDefault gives null when no row matches
            // and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba si exite V_PersonasDirecciones por el indentificador.
        /// </summary>
        /// <param name="Codigo"></param>
        public bool Existe(System.Guid Codigo)
        {
            // Unlike GetById this goes through db; a duplicate key makes SingleOrDefault throw
            // instead of returning true.
            return db.V_PersonasDirecciones.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match the filter that GetWPag applies; the
        /// predicate-building steps here must stay identical to GetWPag's, or the counts and the
        /// pages disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {


                // A search term becomes one OR chain of LIKE '%term%' tests over every listed
                // column; Guid and numeric columns are cast to System.String first so LIKE can
                // apply to them.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps a term with an apostrophe inside the string
                    // literal, e.g. ab'c becomes ab''c.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // sqlAnd is appended after the "it." alias, so it must start with a property
                    // name, e.g. "Codigo_persona = 'X'" gives "(it.Codigo_persona = 'X' AND
                    // (...))"; the inner parentheses keep the AND from binding only to the first
                    // LIKE test.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { sql += "(it." + sqlAnd + " AND ("; }
                                    // In Entity SQL "||" is a logical OR, and "it" is the default
                                    // alias ObjectQuery gives the current row.
                                    sql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Desc_via_publica LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.fk_comarca LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.fk_provincia LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.email LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Direccion2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Descripcion2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Warehouse LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Id_auxiliar LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.Id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Rc LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Vat LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_chep LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigos_ean LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.DOs LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Usuario_estado LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion_empresa1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion_empresa2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Bloque LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Escalera LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";    
                    // Closes the two parentheses opened above, and only when sqlAnd added them.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { sql += "))"; }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without a search term, only the extra condition filters the rows.
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, "1=1" matches every row so that Where still receives a
                    // valid predicate.
                    sql = "1=1";
                }


                Int32 conteoPaginas = db.V_PersonasDirecciones.Where(sql).Count();

                // Ceiling division: with a page size of 20, 45 rows give two full pages plus one
                // partial page, so 3; 40 rows give exactly 2; no rows give 0.
                return ((conteoPaginas % Globales.VariablesGlobales.TAMAÑO_PAG) == 0) ? conteoPaginas / Globales.VariablesGlobales.TAMAÑO_PAG : (conteoPaginas / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the same predicate GetWPages
        /// builds, serialized as a List&lt;V_PersonasDirecciones&gt; inside a new ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {


                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { sql += "(it." + sqlAnd + " AND ("; }
                                    sql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Via_publica LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Desc_via_publica LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Numero LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Piso LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Puerta LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.fk_comarca LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.fk_provincia LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.email LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Direccion2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Descripcion2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Warehouse LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Id_auxiliar LIKE '%" + sqlWhere + "%'";
                sql += "  ||  CAST( it.Id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Rc LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Vat LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigo_chep LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Codigos_ean LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.DOs LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Usuario_estado LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion_empresa1 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Identificacion_empresa2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Bloque LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Escalera LIKE '%" + sqlWhere + "%'";
                sql += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";    
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { sql += "))"; }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }


                // Ordering by Codigo gives Skip and Take the same order on every call; with a page
                // size of 20, nPag 2 skips 40 rows and takes rows 41 to 60.
                var list = db.V_PersonasDirecciones.Where(sql).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            // ToList runs the query at this point, inside the try.
            aux.Serializa<List<V_PersonasDirecciones>>(list.ToList());
            return aux;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            

            
        }

		/// <summary>
		/// Only the Codigo of the deserialized object is used; its other fields are ignored.
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_PersonasDirecciones tt = aux.DeSerializa<V_PersonasDirecciones>();
			return Existe(tt.Codigo);
        }
        
        /// <summary>
        /// Looks up the row whose Codigo matches the key inside obj and returns it wrapped with
        /// Estado true; when nothing matches, the returned ObjGlobal carries no payload and this
        /// method never sets Estado.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try            
            {
                V_PersonasDirecciones tvp =  obj.DeSerializa<V_PersonasDirecciones>();
                V_PersonasDirecciones u = db.V_PersonasDirecciones.FirstOrDefault(e => e.Codigo == tvp.Codigo);
                if (u != null)
                {
                    aux.Estado = true;
                    
                    
                    aux.Serializa<V_PersonasDirecciones>(u);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Failures come back inside the result instead of being thrown: Estado false, the
                // exception message with any inner message appended after a carriage return, and
                // the exception itself attached.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = aux.Mensaje + (ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty) : String.Empty);
                aux.AddException(ex);
                return aux;
            }

            return aux;
        }
        
	}
}
