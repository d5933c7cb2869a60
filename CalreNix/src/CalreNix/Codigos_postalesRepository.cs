/*
 * Gives data access to postal-code rows, keyed by municipality id plus code, on top of the generic
 * Repository base. Most queries go through the lazily built db context, while GetById reads the
 * ObjectSet of the context handed to the base constructor. GetWPages and GetWPag build the same
 * Entity SQL filter, so page counts and page contents agree. The Global methods unwrap an
 * ObjGlobal payload, call the typed methods, and wrap the results or the error text back into an
 * ObjGlobal.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Globales;
using System.Runtime.Serialization.Json;

namespace CalreNix
{
    public class Codigos_postalesRepository : Repository<Codigos_postales>
    {

        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Returns the first matching row or null. A null auxCodigo makes the predicate false for
        /// every row, so rows whose Aux_codigo is null are not returned.
        /// </summary>
        public Ivas_grupos_personas GetByAuxCodigo(string auxCodigo)
        {
            var ivaGrupoPersona = db.Ivas_grupos_personas.FirstOrDefault(x => auxCodigo != null &&  x.Aux_codigo == auxCodigo);
            if (ivaGrupoPersona == null) { ivaGrupoPersona = null; }
            return ivaGrupoPersona;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Codigos_postalesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from the connection string in variablesConexion and reused after
        /// that, so all queries through db share one context and its change tracking.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null) db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws if more than one row shares
        /// the pair.
        /// </summary>
        public Codigos_postales GetById(Guid Id_municipio, string Codigo_postal)
        {
            return ObjectSet.SingleOrDefault(e => e.Id_municipio == Id_municipio && e.Codigo_postal == Codigo_postal);
        }

        public bool Existe(Guid Id_municipio, string Codigo_postal)
        {
            return db.Codigos_postales.SingleOrDefault(e => e.Id_municipio == Id_municipio && e.Codigo_postal == Codigo_postal) != null;
        }

        /// <summary>
        /// Rounds the match count up to whole pages. With a page size of 20, 45 matches give 45 %
        /// 20 = 5, so 45 / 20 + 1 = 3 pages. 40 matches give exactly 2 pages, and no matches give
        /// 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string cadenaWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd goes into the query text after "it.", so it must be a valid
                        // Entity SQL condition on the entity. It is ANDed with the OR of the three
                        // LIKE tests, giving "(it.Cond AND (... LIKE @filtro || ...))".
                        cadenaWhere += "(it." + sqlAnd + " AND (";
                    }

                    cadenaWhere += "  CAST( it.Id_municipio AS System.String) LIKE @filtro";
                    cadenaWhere += "  ||  it.Codigo_postal LIKE @filtro";
                    cadenaWhere += "  ||  it.Descripcion LIKE @filtro";
                    // The search text is wrapped in % so that each LIKE matches it anywhere: "08"
                    // becomes "%08%". It is passed as a parameter, not placed in the query text.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadenaWhere += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    cadenaWhere += "(it." + sqlAnd + ")";
                }
                else { cadenaWhere = "1=1"; }
                // The "1=1" set above lets the same Where call run with no filter and count every
                // row.
                int cuantos = (from a in db.Codigos_postales.Where(cadenaWhere, parametros) select a).Count();
                return cuantos % VariablesGlobales.TAMAÑO_PAG == 0 ? cuantos / VariablesGlobales.TAMAÑO_PAG : (cuantos / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string cadenaWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadenaWhere += "(it." + sqlAnd + " AND (";
                    }

                    cadenaWhere += "  CAST( it.Id_municipio AS System.String) LIKE @filtro";
                    cadenaWhere += "  ||  it.Codigo_postal LIKE @filtro";
                    cadenaWhere += "  ||  it.Descripcion LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadenaWhere += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    cadenaWhere += "(it." + sqlAnd + ")";
                }
                else { cadenaWhere = "1=1"; }
                // nPag is zero-based, so page 0 is the first TAMAÑO_PAG rows. The query is sorted
                // on the full key before Skip. This gives a fixed order, so consecutive pages
                // neither overlap nor miss rows, and LINQ to Entities needs an ordered query
                // before Skip.
                IQueryable<Codigos_postales> Codigos_postales = (from a in db.Codigos_postales.Where(cadenaWhere, parametros).OrderBy("it.Id_municipio, it.Codigo_postal") select a).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(Codigos_postales.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Codigos_postales obj = aux.DeSerializa<Codigos_postales>();
            return Existe(obj.Id_municipio, obj.Codigo_postal);
        }

        /// <summary>
        /// When a row is found, Estado is true and the row is serialized. When none matches, the
        /// fresh ObjGlobal comes back with neither Estado nor payload set. On an exception, it
        /// carries Estado false, the messages and the exception.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objeto = new ObjGlobal();
            try
            {
                Codigos_postales Codigos_postales = obj.DeSerializa<Codigos_postales>();
                Codigos_postales obgCodigos_postiles = db.Codigos_postales.FirstOrDefault(e => e.Id_municipio == Codigos_postales.Id_municipio && e.Codigo_postal == Codigos_postales.Codigo_postal);
                if (obgCodigos_postiles != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa(obgCodigos_postiles);
                    return objeto;
                }
            }
            catch (Exception e)
            {
                objeto.Estado = false;
                objeto.Mensaje = e.Message;
                objeto.Mensaje += e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : String.Empty;
                objeto.AddException(e);
                return objeto;
            }
            return objeto;
        }

        public override ObjGlobal Update (ObjGlobal aux)
        {
            Codigos_postales cp = aux.DeSerializa<Codigos_postales>();
            return Update(cp);
        }

        public ObjGlobal Update (Codigos_postales obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                // ApplyChanges attaches the entity and its tracked changes to the db context, so
                // that SaveChanges can write them.
                db.Codigos_postales.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                aux.AddException(e);
                // The submitted entity is serialized back even on failure, so the caller receives
                // its data together with the error.
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}
