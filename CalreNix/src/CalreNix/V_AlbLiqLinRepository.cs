/*
 * Queries rows of V_AlbLiqLin through an Entity Framework context: lookup by the Serie, Numero and
 * Linea key, existence checks, and a free-text search that can either count result pages or return
 * one page packed into an ObjGlobal. GetWPages and GetWPag build the same Entity SQL predicate, so
 * the page count and the page contents describe the same row set. Both read through the db
 * property, which creates its context on first use from the connection string in
 * variablesConexion. Several helpers turn lists of codes or ids into " AND ( ... OR ... )" text
 * that qualifies columns with V_AlbLiqLin or a given table name. The ObjGlobal-based methods
 * deserialize an entity and use only its key fields.
 */
using Globales;
using Mapster;
using MapsterMapper;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Adds key-based and search-based reads to the base Repository; the base class receives the
    /// ObjectContext, while db opens its own Entities context from variablesConexion.
    /// </summary>
    public class V_AlbLiqLinRepository : Repository<V_AlbLiqLin>
	{
		/// <summary>
		/// Backing field for dataManager; the getter overwrites it on every read.
		/// </summary>
		public DataManager _dataManager;

		/// <summary>
		/// Backing field for db; null until the first read of db or an assignment through its
		/// setter.
		/// </summary>
		private Entities _db;

		/// <summary>
		/// Builds one OR group over V_AlbLiqLin.Persona. The first code opens the group with " AND
		/// (", later ones add " OR ", and a closing ")" is added only if anything was written. Null
		/// codes become empty strings, and single quotes are doubled so each value stays inside its
		/// literal. Example: ["01", "O'K"] gives " AND ( V_AlbLiqLin.Persona = '01' OR
		/// V_AlbLiqLin.Persona = 'O''K')". An empty list returns an empty string, so the caller can
		/// append the result unconditionally.
		/// </summary>
		public string SqlPersonas(System.Collections.Generic.List<string> listaPersonas)
        {
            var elQueryPersonas = new System.Text.StringBuilder();
            foreach (var codigoPersona in listaPersonas)
            {
                var codigoSeguro = (codigoPersona ?? string.Empty).Replace("'", "''");
                // The builder is empty only before the first item, because every appended piece
                // has text; that test is what picks between the AND opener and the OR
                // continuation.
                elQueryPersonas.Append(string.IsNullOrEmpty(elQueryPersonas.ToString()) ? string.Format(" AND ( V_AlbLiqLin.Persona = '{0}'", codigoSeguro) : string.Format(" OR  V_AlbLiqLin.Persona = '{0}'", codigoSeguro));
            }
            if (!string.IsNullOrEmpty(elQueryPersonas.ToString())) elQueryPersonas.Append(")");
            return elQueryPersonas.ToString();
        }
        /// <summary>
        /// Same pattern as SqlPersonas, applied to V_AlbLiqLin.Articulo: null items become '',
        /// quotes are doubled, and an empty list yields "". Example: ["A1", "B2"] gives " AND (
        /// V_AlbLiqLin.Articulo ='A1' OR  V_AlbLiqLin.Articulo = 'B2')".
        /// </summary>
        public string SqlArticulos(List<string> lista)
        {
            var elQuery = new StringBuilder();
            foreach (var elemento in lista)
            {
                var elementoSeguro = (elemento ?? string.Empty).Replace("'", "''");
                elQuery.Append(string.IsNullOrEmpty(elQuery.ToString()) ? string.Format(" AND ( V_AlbLiqLin.Articulo ='{0}'", elementoSeguro) : string.Format(" OR  V_AlbLiqLin.Articulo = '{0}'", elementoSeguro));
            }
            if (!string.IsNullOrEmpty(elQuery.ToString())) elQuery.Append(")");
            return elQuery.ToString();
        }
        /// <summary>
        /// Same pattern for V_AlbLiqLin.Serie. Example: ["S1"] gives " AND ( V_AlbLiqLin.Serie
        /// ='S1')". An empty list yields "".
        /// </summary>
        public string SqlSeries(List<string> listaSeries)
        {
            var elQuerySeries = new StringBuilder();
            foreach (var serie in listaSeries)
            {
                var serieSegura = (serie ?? string.Empty).Replace("'", "''");
                elQuerySeries.Append(string.IsNullOrEmpty(elQuerySeries.ToString()) ? string.Format(" AND ( V_AlbLiqLin.Serie ='{0}'", serieSegura) : string.Format(" OR  V_AlbLiqLin.Serie ='{0}'", serieSegura));
            }
            if (!string.IsNullOrEmpty(elQuerySeries.ToString())) elQuerySeries.Append(")");
            return elQuerySeries.ToString();
        }        
        /// <summary>
        /// Builds the OR group for V_AlbLiqLin.Fk_campaña from integers. The numbers are written
        /// without quotes, so no escaping is applied. Example: [5, 6] gives " AND (
        /// V_AlbLiqLin.Fk_campaña =5 OR  V_AlbLiqLin.Fk_campaña =6)".
        /// </summary>
        public string sqlCampañas(List<int> lista)
        {
            var elQuery = new StringBuilder();
            foreach (var nCampaña in lista)
            {
                elQuery.Append(string.IsNullOrEmpty(elQuery.ToString()) ? string.Format(" AND ( V_AlbLiqLin.Fk_campaña ={0}", nCampaña) : string.Format(" OR  V_AlbLiqLin.Fk_campaña ={0}", nCampaña));
            }
            if (!string.IsNullOrEmpty(elQuery.ToString())) elQuery.Append(")");
            return elQuery.ToString();
        }
        /// <summary>
        /// General integer version where the caller supplies the table and column names. The names
        /// are inserted as given. Example: [3, 7] with "T" and "F" gives " AND ( T.F=3 OR T.F =7)".
        /// An empty list returns "".
        /// </summary>
        public string SqlAndOr(List<int> lista, string nombreTabla, string nombreCampo)
        {
            var elQuery = new StringBuilder();
            foreach (var elemento in lista)
            {
                // The outer string.Format receives an already formatted string with no arguments,
                // so it returns the same text. A brace inside the table or column name would be
                // read by it as a format item.
                elQuery.Append(string.IsNullOrEmpty(elQuery.ToString()) ? string.Format(string.Format(" AND ( {0}.{1}={2}", nombreTabla, nombreCampo, elemento)) : string.Format(string.Format(" OR {0}.{1} ={2}", nombreTabla, nombreCampo, elemento)));
            }
            if (!string.IsNullOrEmpty(elQuery.ToString())) elQuery.Append(")");
            return elQuery.ToString();
        }
        /// <summary>
        /// Drops null entries before delegating to the int overload. Example: [4, null, 9] behaves
        /// like [4, 9]. A list that is all nulls returns "".
        /// </summary>
        public string SqlAndOr(List<int?> lista, string nombreTabla, string nombreCampo)
        {
            var laLista = lista.Where(x => x.HasValue).Select(x => Extensores.ToInt(x)).ToList();
            return SqlAndOr(laLista, nombreTabla, nombreCampo);
        }

        /// <summary>
        /// Holds the connection settings. The constructor replaces this default instance, and db
        /// and dataManager read it each time they create an object.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// Hands the context to the base Repository and keeps the settings used by db and
		/// dataManager.
		/// </summary>
		public V_AlbLiqLinRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

		/// <summary>
		/// Lazily creates an Entities context from variablesConexion.CadenaConexio and reuses it on
		/// later reads. Assigning a context through the setter replaces it. Assigning null makes
		/// the next read create a fresh one.
		/// </summary>
		public Entities db
		{
			get
			{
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
		/// <summary>
		/// Each read builds a new DataManager from variablesConexion and stores it in _dataManager.
		/// A value given to the setter is therefore replaced at the next read.
		/// </summary>
		public DataManager dataManager
		{
			get
			{
                return _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}
		/// <summary>
		/// Hides the base GetById and looks the row up by its three-part key through the base
		/// ObjectSet. It returns null when no row matches. SingleOrDefault throws if more than one
		/// row shares the key.
		/// </summary>
		public new V_AlbLiqLin GetById(string Serie, long Numero, short Linea)
		{
			return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
		}
		/// <summary>
		/// Runs the same key match as GetById, but through the db context instead of the base
		/// ObjectSet. Like GetById, it throws if the key matches more than one row.
		/// </summary>
		public bool Existe(string Serie, long Numero, short Linea)
		{
			V_AlbLiqLin obj = db.V_AlbLiqLin.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
			return (obj != null);
		}
		/// <summary>
		/// Returns how many pages of size VariablesGlobales.TAMAÑO_PAG the filtered rows fill.
		/// sqlWhere is a search text matched as a substring against every listed property. sqlAnd
		/// is an extra condition that gets the "it." alias prefixed to its start. Non-text
		/// properties are cast to System.String so LIKE can match them too; for example, "12" also
		/// finds Numero 1234.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			System.Text.StringBuilder mySqlBuilder = new System.Text.StringBuilder("");
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// Doubling quotes keeps a search text such as O'K inside the '%...%' literals.
					// The % and _ characters are not escaped, so they still act as LIKE wildcards.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// Only the first identifier in sqlAnd receives the "it." prefix, so any
						// further property it names must carry its own alias. With sqlAnd "Serie =
						// 'A'" and sqlWhere "12", the predicate becomes "(it.Serie = 'A' AND (
						// it.Serie LIKE '%12%'  ||  ...))". The "||" operators are Entity SQL OR.
						mySqlBuilder.Append("(it." + sqlAnd + " AND (");
					}
					mySqlBuilder.Append("  it.Serie LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.C_postal LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca4 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela4 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Almacen LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Lote LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Observaciones LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Paraje LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Rvc_error LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.CodigoPostalFinca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.DescMunicipioFinca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_aux_finca LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Fk_articulo_repartir LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_articulo_repartir LIKE '%" + sqlWhere + "%'");
					// Closes both the inner OR group and the outer group opened together with
					// sqlAnd. Without sqlAnd, nothing was opened, so nothing is closed.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						mySqlBuilder.Append("))");
					}
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					// With only sqlAnd, the predicate is just that condition with the alias
					// prefixed, for example "(it.Numero > 100)".
					mySqlBuilder.Append("(" + "it." + sqlAnd + ")");
				}
				else
				{
					// With neither argument, "1=1" gives Where a predicate that matches every row.
					mySqlBuilder.Append("1=1");
				}
				// Where(string) applies the text as an Entity SQL filter on the object query, and
				// Count runs it on the database.
				int nRegisrosEncontrados = db.V_AlbLiqLin.Where(mySqlBuilder.ToString()).Count();
				// Rounds the row count up to whole pages. If the page size were 20, 40 rows give
				// 40/20 = 2 pages and 45 rows give 45/20 + 1 = 3 pages. Zero rows give zero pages.
				return (nRegisrosEncontrados % VariablesGlobales.TAMAÑO_PAG == 0) ? nRegisrosEncontrados / VariablesGlobales.TAMAÑO_PAG : (nRegisrosEncontrados / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Returns page nPag, counted from zero, of the same filtered rows that GetWPages counts.
		/// Both methods must keep identical predicates, or the page count will not match the pages
		/// returned. The rows are serialized into a new ObjGlobal.
		/// </summary>
		public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			System.Text.StringBuilder mySqlBuilder = new System.Text.StringBuilder("");
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// Same quote doubling as GetWPages; the two predicate builders are copies of
					// each other and must change together.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						mySqlBuilder.Append("(it." + sqlAnd + " AND (");
					}
					mySqlBuilder.Append("  it.Serie LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.C_postal LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Finca4 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_finca4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Parcela4 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_parcela4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Almacen LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Lote LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Observaciones LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Paraje LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Poligono4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Parcela_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Recinto_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_f4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Codigo_pv_rvc_p4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca2 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca3 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Id_finca4 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Rvc_error LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.CodigoPostalFinca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.DescMunicipioFinca1 LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_aux_finca LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Fk_articulo_repartir LIKE '%" + sqlWhere + "%'");
					mySqlBuilder.Append("  ||  it.Desc_articulo_repartir LIKE '%" + sqlWhere + "%'");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						mySqlBuilder.Append("))");
					}
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					// Same sqlAnd-only branch as GetWPages: the condition with "it." prefixed to
					// its start.
					mySqlBuilder.Append("(" + "it." + sqlAnd + ")");
				}
				else
				{
					// No filter at all: "1=1" matches every row.
					mySqlBuilder.Append("1=1");
				}
				// Ordering by the full key gives Skip and Take a stable row order, so pages
				// neither overlap nor leave gaps. If the page size were 20, nPag 0 returns rows 0
				// to 19 and nPag 2 skips 40 rows. A page past the end returns an empty list.
				var elSqlBuilder = db.V_AlbLiqLin.Where(mySqlBuilder.ToString()).OrderBy("it.Serie, it.Numero, it.Linea").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal obj = new ObjGlobal();
				// Materializes the page with ToList before serializing, so the query runs here and
				// not after the method returns.
				obj.Serializa(elSqlBuilder.ToList());
				return obj;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Reads only Serie, Numero and Linea from the deserialized entity; its other fields do not
		/// affect the check.
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			var RegQuery = aux.DeSerializa<V_AlbLiqLin>();
			return Existe(RegQuery.Serie,RegQuery.Numero,RegQuery.Linea);
		}
		/// <summary>
		/// Looks up the row whose key matches the deserialized entity and returns it inside an
		/// ObjGlobal. Unlike GetById, FirstOrDefault takes the first match instead of throwing on
		/// duplicates. Failures in deserialization or in the query are caught and reported through
		/// the result rather than thrown.
		/// </summary>
		public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
			Globales.ObjGlobal rslt = new Globales.ObjGlobal();
			try
			{
				var RegQuery = obj.DeSerializa<V_AlbLiqLin>();               
				var encontrado = db.V_AlbLiqLin.FirstOrDefault(e => e.Serie == RegQuery.Serie && e.Numero == RegQuery.Numero && e.Linea == RegQuery.Linea);
				// Estado is set to true only when a row is found. When nothing is found, the
				// method falls through and returns rslt with no row serialized and Estado left as
				// the new ObjGlobal set it.
				if (encontrado != null)
				{
					rslt.Estado = true;
					rslt.Serializa(encontrado);
					return rslt;
				}
			}
			catch (Exception ex)
			{
				rslt.Estado = false;
				rslt.Mensaje = ex.Message;
				// Appends the inner exception's message after a carriage return, when there is
				// one, so the underlying database error is kept next to the outer message.
				rslt.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				rslt.AddException(ex);
				return rslt;
			}
			// Reached only when no row matched the key.
			return rslt;
		}
	}
}
