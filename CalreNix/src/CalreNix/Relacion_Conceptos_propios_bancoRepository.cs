/*
 * Repository for Relacion_Conceptos_propios_banco rows, each linking an Fk_Entidad and an
 * Fk_concepto_solrelor to an Id_Concepto_banco under a numeric Codigo. The shape matches the other
 * repositories here: a lazily built Entities context, a GetWPages/GetWPag pair sharing one Entity
 * SQL filter, and ObjGlobal overloads that deserialize and forward to the typed lookup and Update.
 * The free-text search casts the numeric columns to strings, so one term can match text and number
 * columns alike. ExistsRelacion lets callers reject a second row that repeats an existing
 * combination before it is saved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Globales;

using System.Data.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;


namespace CalreNix
{
    public class Relacion_Conceptos_propios_bancoRepository : Repository<Relacion_Conceptos_propios_banco>
    {
        public DataManager _dataManager;
		private Entities _db = null;

		/// <summary>
		/// The next free code is the highest Codigo plus one. On an empty table FirstOrDefault
		/// yields 0, which gives 1, and a highest code of 57 gives 58.
		/// </summary>
		public override object GetNumeroLibre()
		{
			var imax = db.Relacion_Conceptos_propios_banco.OrderByDescending(x => x.Codigo)
				.Select(z => z.Codigo).FirstOrDefault();
			return imax == 0 ? 1 : imax + 1;
		}

		 /// <summary>
		 /// True when some other row, one whose Codigo differs from Id, already has the same
		 /// Fk_Entidad, Fk_concepto_solrelor and Id_Concepto_banco. Excluding Id lets a record
		 /// being edited be saved without counting as its own duplicate.
		 /// </summary>
		 public bool ExistsRelacion(long Id,string fkEntidad,short fkConcepto,string idConceptoBanco)
		 { 
		 return db.Relacion_Conceptos_propios_banco.Where(x => x.Codigo != Id && x.Fk_Entidad  == fkEntidad && x.Fk_concepto_solrelor  == fkConcepto && x.Id_Concepto_banco  == idConceptoBanco).Count() > 0; 
 }
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
		/// <summary>
		/// The passed settings replace the default instance from the field initializer; db builds
		/// its connection from them.
		/// </summary>
		public Relacion_Conceptos_propios_bancoRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
        }

        /// <summary>
        /// Builds the Entities context on first read and keeps it for later calls; assigning the
        /// property swaps in another context.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read constructs a fresh DataManager and stores it in _dataManager, overwriting
            // any value set earlier.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Goes through the base class's ObjectSet instead of db, so it can run against a different
        /// context than Existe or GetByIdGlobal.
        /// </summary>
        public Relacion_Conceptos_propios_banco GetById(long Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(long Codigo)
        {
            // If several rows shared this code, SingleOrDefault would throw instead of returning
            // true.
            return db.Relacion_Conceptos_propios_banco.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it." + sqlAnd + " AND (";
                    }
                    // The % on both sides makes this a contains-match, and the single parameter is
                    // shared by every LIKE below.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Numeric columns are cast to System.String so LIKE can test them; a term "12"
                    // then matches codes 12, 112 or 1200. In Entity SQL "||" is OR, so any one
                    // matching column selects the row.
                    sWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Fk_Entidad LIKE @filtro";
                    sWhere += "  ||  it.Id_Concepto_banco LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_concepto_solrelor AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Descripcion_concepto_banco LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg22_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg22_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg23_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg23_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Nif_reg23_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Nif_reg23_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Busquedas_dias_atras AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Busquedas_dias_adelante AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sWhere = "1=1";
                    }
                }
                int Total= db.Relacion_Conceptos_propios_banco.Where(sWhere, parametros.ToArray()).Count();
                // Rounds up: 45 rows with a page size of 20 give 45 % 20 = 5, hence 2 + 1 = 3
                // pages. 60 rows give exactly 3 pages, and no rows give 0.
                return (Total % VariablesGlobales.TAMAÑO_PAG) == 0 ? Total / VariablesGlobales.TAMAÑO_PAG : Total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Fetches zero-based page nPag using the same filter text as GetWPages, so both agree on
        /// which rows exist.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it."+ sqlAnd + " AND ("; 
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Fk_Entidad LIKE @filtro";
                    sWhere += "  ||  it.Id_Concepto_banco LIKE @filtro";
                    sWhere += "  ||  CAST( it.Fk_concepto_solrelor AS System.String) LIKE @filtro";
                    sWhere += "  ||  it.Descripcion_concepto_banco LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg22_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg22_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg23_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Amp_reg23_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Nif_reg23_desde AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Nif_reg23_hasta AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Busquedas_dias_atras AS System.String) LIKE @filtro";
                    sWhere += "  ||  CAST( it.Busquedas_dias_adelante AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sWhere += "(it."+sqlAnd+")";
                    }
                    else
                    {
                        sWhere = "1=1";
                    }
                }
                // Sorting by Codigo before Skip/Take keeps page boundaries stable; page 1 with a
                // page size of 20 skips 20 rows and takes at most 20.
                var list = (from it in db.Relacion_Conceptos_propios_banco.Where(sWhere, parametros.ToArray()).OrderBy("it.Codigo") select it).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal ob = new ObjGlobal();
                ob.Serializa(list.ToList());
                return ob;
            }

            catch (System.Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Only the Codigo of the deserialized row takes part in the check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Relacion_Conceptos_propios_banco obj = aux.DeSerializa<Relacion_Conceptos_propios_banco>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// Returns the stored row with Estado true when found. When nothing matches, the new
        /// ObjGlobal is returned without Estado or Mensaje being set. Exceptions are caught and
        /// reported in the result.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ob = new ObjGlobal();
            try
            {
                Relacion_Conceptos_propios_banco Relacion_Conceptos_propios_banco = obj.DeSerializa<Relacion_Conceptos_propios_banco>();
                var Entidad = db.Relacion_Conceptos_propios_banco.FirstOrDefault(e => e.Codigo == Relacion_Conceptos_propios_banco.Codigo);
                if (Entidad != null)
                {
                    ob.Estado = true;
                    ob.Serializa(Entidad);
                    return ob;
                }
            }
            catch (System.Exception ex)
            {
                ob.Estado = false;
                ob.Mensaje = ex.Message;
                // The inner exception's message, when present, follows the outer one after a
                // carriage return.
                ob.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ob.AddException(ex);
                return ob;
            }
            return ob;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Relacion_Conceptos_propios_banco obj = aux.DeSerializa<Relacion_Conceptos_propios_banco>();
                    
            return Update(obj);
        }

        /// <summary>
        /// Returns the row serialized whether saving worked or not; Estado true with "Actualizado
        /// correctamente" marks success, while Estado false carries the error messages.
        /// </summary>
        public ObjGlobal Update(Relacion_Conceptos_propios_banco obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                db.Relacion_Conceptos_propios_banco.ApplyChanges(obj); //se llama a la función ApplyChanges que establece EntityState en el valor que detercte ella misma
                db.SaveChanges(); //se llama la función SaveChanges del repositorio.
                o.Estado = true;
                o.Mensaje = "Actualizado correctamente";
                o.Serializa(obj);
                return o;

            }
            catch (System.Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
                o.Serializa(obj);
                return o;
            }
        }
    }
}
