/*
 * Reads, pages, searches and saves Fincas_parcelas rows, which are identified by the composite key
 * Id_finca plus Id_parcela, and returns them wrapped in ObjGlobal. GetWPages and GetWPag build the
 * same Entity SQL predicate from a free-text term and an optional column filter. GetWPages counts
 * the matching rows to get a page total, and GetWPag returns one page of them in key order.
 * Lookups and saves run on the lazily created db context, while GetById uses the inherited
 * ObjectSet. The ObjGlobal overrides deserialize an entity and pass either its key fields or the
 * whole object to the typed methods.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    
    public class Fincas_parcelasRepository:Repository<Fincas_parcelas>
	{
		public DataManager _dataManager;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Fincas_parcelasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}
        private Entities _db;
		public Entities db
		{
            get
            {
                // The context is created on the first read and then reused, so every method of one
                // instance works on the same context and its tracked entities.
                if (_db != null) return _db;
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
            get
            {
                    // Each read constructs a new DataManager from variablesConexion and stores it
                    // in _dataManager, so the getter never hands back an earlier instance.
                    return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }
		public Fincas_parcelas GetById(int Id_finca, int Id_parcela)
		{
            return ObjectSet.SingleOrDefault(e => e.Id_finca==Id_finca && e.Id_parcela==Id_parcela);
		}

		public bool Existe(int Id_finca, int Id_parcela)
		{
			// Both key parts must match. SingleOrDefault throws rather than returning true if the
			// pair appears on more than one row.
			return db.Fincas_parcelas.SingleOrDefault(e => e.Id_finca==Id_finca && e.Id_parcela==Id_parcela)!=null;
		}
        #region Paginacion

        /// <summary>
        /// Counts the rows matching the search and returns the number of pages. A blank sqlWhere
        /// drops the free-text part and a blank sqlAnd drops the column filter. When both are blank
        /// the predicate is "1=1", which counts every row.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd) 
        {
            // sqlWhere busqueda global
            // sqlAnd busqueda columna 
            string consulta = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {               
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is sent as a parameter wrapped in % wildcards, so it matches
                    // anywhere inside a column. Any % or _ inside the term still acts as a LIKE
                    // wildcard.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";

                    // In Entity SQL, || is logical OR, so a row matches if any listed column
                    // contains the term. Numeric columns are cast to strings first so that LIKE
                    // can apply to them.
                    consulta += "  CAST( it.Id_finca AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Tipo_seccion LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Observaciones LIKE @busqueda";
                    consulta += "  ||  it.Id_recinto LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_1 AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_2 AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_3 AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Secano_regadio LIKE @busqueda";
                    consulta += "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Tipo_riego LIKE @busqueda";
                    consulta += "  ||  it.Fk_variedad LIKE @busqueda";
                    consulta += "  ||  it.Codigo_pv_rvc LIKE @busqueda";
                    consulta += "  ||  CAST( it.Año_plantacion AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Aux_codigo LIKE @busqueda";
                    consulta += "  ||  it.Fk_tipo_terreno LIKE @busqueda";
                    consulta += "  ||  it.Fk_viticultor LIKE @busqueda";
                    // Closes the inner OR group and the outer AND group that were opened together
                    // when sqlAnd is present.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    consulta += "(it." + sqlAnd + ")";                
                else
                    consulta = "1=1";

                int npaginas = db.Fincas_parcelas.Where(consulta, parametros.ToArray()).Count();
                // Rounds up. With a page size of 20, 45 rows give 45 / 20 = 2 remainder 5, so 3
                // pages; 40 rows give exactly 2; no rows give 0.
                return ((npaginas % VariablesGlobales.TAMAÑO_PAG) == 0) ? (npaginas / VariablesGlobales.TAMAÑO_PAG) : (npaginas / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from 0, of the rows matching the same predicate that
        /// GetWPages counts. Both predicates must change together, or the page totals and page
        /// contents stop agreeing.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // sqlWhere busqueda global
            // sqlAnd busqueda columna 

            string consulta = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {                
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {                    
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "(it." + sqlAnd + " AND (";

                    consulta += "  CAST( it.Id_finca AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Tipo_seccion LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  it.Observaciones LIKE @busqueda";
                    consulta += "  ||  it.Id_recinto LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_1 AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_2 AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Do_3 AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Secano_regadio LIKE @busqueda";
                    consulta += "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Tipo_riego LIKE @busqueda";
                    consulta += "  ||  it.Fk_variedad LIKE @busqueda";
                    consulta += "  ||  it.Codigo_pv_rvc LIKE @busqueda";
                    consulta += "  ||  CAST( it.Año_plantacion AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Aux_codigo LIKE @busqueda";
                    consulta += "  ||  it.Fk_tipo_terreno LIKE @busqueda";
                    consulta += "  ||  it.Fk_viticultor LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        consulta += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    consulta += "(it." + sqlAnd + ")";                
                else
                    consulta = "1=1";

                // Ordering by the full key gives Skip and Take a repeatable row order. With a page
                // size of 20, nPag 2 skips 40 rows and returns rows 41 to 60.
                var list = (from proveedor in db.Fincas_parcelas.Where(consulta, parametros.ToArray()).OrderBy("it.Id_finca, it.Id_parcela")
                            select proveedor).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                // Estado and Mensaje are not set here. The serialized list is empty when nPag is
                // past the last page.
                ObjGlobal oRes = new ObjGlobal();
                oRes.Serializa(list.ToList());
                return oRes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Fincas_parcelas Fincas_parcelas = aux.DeSerializa<Fincas_parcelas>();
			// Only the two key fields of the deserialized parcel are read; the rest of its data is
			// ignored.
			return Existe(Fincas_parcelas.Id_finca, Fincas_parcelas.Id_parcela);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Fincas_parcelas Fincas_parcelas = obj.DeSerializa<Fincas_parcelas>();
                Fincas_parcelas objeto = db.Fincas_parcelas.FirstOrDefault(
                    e => e.Id_finca == Fincas_parcelas.Id_finca &&
                    e.Id_parcela == Fincas_parcelas.Id_parcela);
                // When nothing matches, res is returned as freshly constructed, and its Estado is
                // never assigned here.
                if (objeto != null)
                {
                    res.Estado = true;
                    res.Serializa(objeto);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                res.AddException(e);
                return res;
            }
            return res;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Fincas_parcelas Fincas_parcelas = aux.DeSerializa<Fincas_parcelas>();
            return Update(Fincas_parcelas);
        }
        public ObjGlobal Update(Fincas_parcelas obj)
        {
            ObjGlobal oRes = new ObjGlobal();

            try
            {
                // ApplyChanges attaches obj to db with the change state it carries, and
                // SaveChanges writes it. The caller gets obj back serialized on success and on
                // failure alike.
                db.Fincas_parcelas.ApplyChanges(obj);
                db.SaveChanges();
                oRes.Estado = true;
                oRes.Mensaje = "Actualizado correctamente";
                oRes.Serializa(obj);
                return oRes;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                // Appends the outer message a second time. An outer "A" with an inner "B" gives
                // "AA\rB", and with no inner exception the result is "AA".
                oRes.Mensaje += ((e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message);
                oRes.AddException(e);
                oRes.Serializa(obj);
                return oRes;
            }
        }
    } 
}
