/*
 * Reads rows of the V_AlbLiqLinTotal view and turns filters into query text for them. The Sql*
 * helpers turn value lists into " AND ( ... OR ... )" fragments for callers to append to a SQL
 * WHERE clause. GetWPages and GetWPag build the same Entity SQL predicate from a free-text term
 * and an extra condition: the first counts pages, the second returns one page ordered by the five
 * key columns. The Global methods unpack a key record from Globales.ObjGlobal, look it up by
 * Serie, Numero, Linea, Persona and Estado, and pack the result or the error back into an
 * ObjGlobal.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Spatial;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace CalreNix
{  
    public class V_AlbLiqLinTotalRepository : Repository<V_AlbLiqLinTotal>
    {
		#region Metodos Especiales
		/// <summary>
		/// Builds a condition that matches any of the given Persona values. The first item opens
		/// the group with " AND ( " and later items add " OR ". The closing parenthesis is appended
		/// only when at least one item was written, so an empty list returns an empty string.
		/// Example: ["A","B"] gives " AND ( V_AlbLiqLinTotal.Persona = 'A' OR
		/// V_AlbLiqLinTotal.Persona = 'B')".
		/// </summary>
		public string SqlPersonas(List<string> listaPersonas)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string x in listaPersonas)
			{
				// Single quotes are doubled so a value like l'a stays inside its SQL literal, and
				// a null item becomes an empty string, which still adds a clause comparing against
				// ''.
				string valor = (x ?? string.Empty).Replace("'", "''");
				// An empty builder is how the loop tells the first item from the rest, so that
				// only the first one carries the opening " AND (".
				sb.Append(string.IsNullOrEmpty(sb.ToString()) 
					? string.Format(" AND ( V_AlbLiqLinTotal.Persona = '{0}'",valor) 
					: string.Format(" OR  V_AlbLiqLinTotal.Persona = '{0}'", valor));
			}

			if (!string.IsNullOrEmpty(sb.ToString()))
				sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Same construction as SqlPersonas, applied to the Articulo column; the missing space
		/// before the first value does not change the SQL.
		/// </summary>
		public string SqlArticulos(List<string> lista)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string x in lista)
			{
				string valor = (x ?? string.Empty).Replace("'", "''");
				sb.Append(string.IsNullOrEmpty(sb.ToString()) 
					? string.Format(" AND ( V_AlbLiqLinTotal.Articulo ='{0}'" ,valor) 
					: string.Format(" OR  V_AlbLiqLinTotal.Articulo = '{0}'", valor));
			}

			if (!string.IsNullOrEmpty(sb.ToString()))
				sb.Append(")");
			return sb.ToString();			
		}		
		/// <summary>
		/// Same construction as SqlPersonas, applied to the Serie column.
		/// </summary>
		public string SqlSeries(List<string> listaSeries)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string x in listaSeries)
			{
				string valor = (x ?? string.Empty).Replace("'", "''");
				sb.Append(string.IsNullOrEmpty(sb.ToString()) 
					? string.Format(" AND ( V_AlbLiqLinTotal.Serie ='{0}'",valor) 
					: string.Format(" OR  V_AlbLiqLinTotal.Serie ='{0}'", valor));
			}

			if (!string.IsNullOrEmpty(sb.ToString()))
				sb.Append(")");
			return sb.ToString();
		}
		/// <summary>
		/// Campaign ids are integers, so they are written without quotes or escaping. Example:
		/// [3,7] gives " AND ( V_AlbLiqLinTotal.Fk_campana =3 OR  V_AlbLiqLinTotal.Fk_campana =7)".
		/// </summary>
		public string sqlCampañas(List<int> lista)
		{
			StringBuilder sb = new StringBuilder();
			foreach (int x in lista)
			{
				sb.Append(string.IsNullOrEmpty(sb.ToString()) 
					? string.Format(" AND ( V_AlbLiqLinTotal.Fk_campana ={0}" ,x) 
					: string.Format(" OR  V_AlbLiqLinTotal.Fk_campana ={0}", x));
			}

			if (!string.IsNullOrEmpty(sb.ToString()))
				sb.Append(")");
			return sb.ToString();			
		}
		#endregion
		
	
			/// <summary>
			/// Connection settings; the constructor replaces this initial instance, and db reads
			/// CadenaConexio from it.
			/// </summary>
			public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		
		
        /// <summary>
        /// The context passed in goes to the base Repository, whose ObjectSet is used only by
        /// GetById. Every other query here runs on db, a separate Entities context built from aux.
        /// </summary>
        public V_AlbLiqLinTotalRepository(ObjectContext context, Globales.VariablesServicio aux) 
            : base(context)
        {
			variablesConexion = aux;
        }    
		private Entities _db;
		/// <summary>
		/// Lazily creates the context on first read and reuses it after that. Assigning null makes
		/// the next read build a fresh one from the connection string.
		/// </summary>
		public Entities db
		{
			get
			{
				return this._db ?? (this._db = new Entities(this.variablesConexion.CadenaConexio));
			}
			set
			{
				this._db = value;
			}
		}
		public DataManager _dataManager;
		/// <summary>
		/// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
		/// so a value assigned through the setter lasts only until the next read.
		/// </summary>
		public DataManager dataManager
		{
			get
			{
				return this._dataManager = new DataManager(this.variablesConexion);
			}
			set
			{
				this._dataManager = value;
			}
		}		
        /// <summary>
        /// SingleOrDefault returns null when no row has this five-part key and throws when more
        /// than one does.
        /// </summary>
        public V_AlbLiqLinTotal GetById(string Serie, long Numero, short Linea, string Persona, byte Estado)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona && e.Estado == Estado);
        }
		/// <summary>
		/// Same key test as GetById, but run on db rather than the base ObjectSet.
		/// </summary>
		public bool Existe(string Serie, long Numero, short Linea, string Persona, byte Estado)
		{
			return db.V_AlbLiqLinTotal.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona && e.Estado == Estado) != null;
		}

		/// <summary>
		/// Returns how many pages of TAMAÑO_PAG rows match the filter. sqlWhere is a search term
		/// with its quotes doubled. sqlAnd is inserted as is after "it.", so it must be an Entity
		/// SQL condition that starts with a property name.
		/// </summary>
		public override int GetWPages(String sqlWhere, string sqlAnd)
		{
			String sql = "";
			try
	        {
				#region Datos Comunes 
				// Three cases: a term, with or without sqlAnd; sqlAnd alone; or neither. In the
				// last case the filter is "1=1", which counts every row.
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					// With sqlAnd present, the result has the shape "(it.<sqlAnd> AND ( <term
					// tests> ))". The "))" appended after the last column closes both of these
					// parentheses.
					if(!string.IsNullOrWhiteSpace(sqlAnd))sql += "(it."+sqlAnd+" AND (";
		
					// Each column is tested with LIKE '%term%', numeric columns after a CAST to
					// System.String, and the tests are joined with the Entity SQL OR operator ||.
					// A row therefore matches if any listed column contains the term; for example,
					// the term 12 matches Numero 3120.
					sql += "  it.Serie LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_campana LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_municipio_no_socios LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Safata AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Id_alb_liq_lin AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_articulo_corta LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Obs_linea LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Persona LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Control_visual_calidad LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Capas_color LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Nombre_socio LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tags_socio LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_linea AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Dias_diferencia_deposito AS System.String) LIKE '%" + sqlWhere + "%'";
		
					if(!string.IsNullOrWhiteSpace(sqlAnd))sql+="))";
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
					// No term, so only the extra condition applies, wrapped as "(it.<sqlAnd>)".
					sql += "(it."+sqlAnd+ ")";
				}
				else
				{
					sql = "1=1";
				}
						
				#endregion
                // Where(string) takes an Entity SQL predicate in which "it" names the current row,
                // and Count runs the query on the database.
                var numReg = this.db.V_AlbLiqLinTotal.Where(sql).Count();
                // Rounds the division up. With 45 rows and a page size of 20, 45 % 20 = 5, so the
                // result is 45 / 20 + 1 = 3. With 40 rows it is 2, and with 0 rows it is 0.
                return ((numReg % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? numReg / Globales.VariablesGlobales.TAMAÑO_PAG : (numReg / Globales.VariablesGlobales.TAMAÑO_PAG) + 1);
            }
			catch (Exception ex)
			{
		        throw ex;
			}
		}
		
		/// <summary>
		/// Returns page nPag, counted from 0, packed into an ObjGlobal. The filter is built exactly
		/// as in GetWPages; keep the two column lists in step, or the page count will not agree
		/// with the pages returned.
		/// </summary>
		public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			String sql="";
			
			try
	        {
				#region Datos Comunes 
				// Same three-way predicate construction as in GetWPages.
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					if(!string.IsNullOrWhiteSpace(sqlAnd))sql += "(it."+sqlAnd+" AND (";
		
					sql += "  it.Serie LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_campana LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_codigo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_nif LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Portador_nombre LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Serie_doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tarjeta_rvc_no_socios LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Municipio_no_socios AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_municipio_no_socios LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Socio2_codigo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Safata AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Usuario_validacion LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Id_alb_liq_lin AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_articulo_corta LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Obs_linea LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Persona LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Control_visual_calidad LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Capas_color LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Nombre_socio LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Tags_socio LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Fk_serie_padre LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_numero_padre AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_linea AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
		sql += "  ||  it.Socio_doc_origen LIKE '%" + sqlWhere + "%'";
		sql += "  ||  CAST( it.Dias_diferencia_deposito AS System.String) LIKE '%" + sqlWhere + "%'";
		
					if(!string.IsNullOrWhiteSpace(sqlAnd))sql+="))";
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
					sql += "(it."+sqlAnd+ ")";
				}
				else
				{
					sql = "1=1";
				}
						
				#endregion

                // Ordering by the full five-column key gives every row a fixed position, so
                // consecutive pages neither overlap nor skip rows. Example: with a page size of
                // 20, nPag 2 skips 40 rows and returns rows 40 to 59.
                var datos =
                    this.db.V_AlbLiqLinTotal.Where(sql)
						.OrderBy("it.Serie, it.Numero, it.Linea, it.Persona, it.Estado")
                    .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(Globales.VariablesGlobales.TAMAÑO_PAG);

				Globales.ObjGlobal obj = new Globales.ObjGlobal();
				// ToList runs the query, and Serializa stores the list in the returned object.
				obj.Serializa(datos.ToList());
				return obj; 
            }
			catch (Exception ex)
			{
		        throw ex;
			}
		}
		
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			// Only the five key fields of the deserialized record are used for the lookup.
			V_AlbLiqLinTotal V_AlbLiqLinTotal = aux.DeSerializa<V_AlbLiqLinTotal>();
			return this.Existe(V_AlbLiqLinTotal.Serie, V_AlbLiqLinTotal.Numero, V_AlbLiqLinTotal.Linea, V_AlbLiqLinTotal.Persona, V_AlbLiqLinTotal.Estado);
		}
		
		/// <summary>
		/// Uses FirstOrDefault, so duplicate keys return the first row instead of throwing as
		/// GetById and Existe do. When a row is found, Estado is true and the row is serialized.
		/// When none is found, the object comes back with Estado left at its default and no
		/// payload.
		/// </summary>
		public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
		    Globales.ObjGlobal returnObj = new Globales.ObjGlobal();
            try
			{
				V_AlbLiqLinTotal V_AlbLiqLinTotal = obj.DeSerializa<V_AlbLiqLinTotal>();
				var query = this.db.V_AlbLiqLinTotal.FirstOrDefault(e => e.Serie == V_AlbLiqLinTotal.Serie && e.Numero == V_AlbLiqLinTotal.Numero && e.Linea == V_AlbLiqLinTotal.Linea && e.Persona == V_AlbLiqLinTotal.Persona && e.Estado == V_AlbLiqLinTotal.Estado);
				if (query != null)
				{
					returnObj.Estado = true;
					returnObj.Serializa(query);
					return returnObj;
				}
			}
			catch (Exception ex)
			{
				// On failure, the message gets the inner exception's message appended after "\r",
				// and the exception itself is attached so the caller can inspect it.
				returnObj.Estado = false;
				returnObj.Mensaje = ex.Message;
				returnObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
					? "\r" + ex.InnerException.Message
					: string.Empty;
				returnObj.AddException(ex);
				return returnObj;
			}
            return returnObj;			
		}
    }
}
