/*
 * Provides data access for Unidade records: lookup by code or auxiliary code, the next free code,
 * paged text search and saving changes, with results wrapped in ObjGlobal. Most queries run on a
 * lazily created Entities context built from the connection string in variablesConexion, while
 * GetById uses the base repository's ObjectSet. GetWPages and GetWPag build the same Entity SQL
 * filter from a search text and an optional extra condition. GetWPages turns the match count into
 * a page count, and GetWPag returns one page ordered by Codigo. The ObjGlobal overloads
 * deserialize a Unidade and hand it to the typed methods.
 */
using System.Collections.Generic;
using BelteFen;
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{

    public class UnidadeRepository : Repository<Unidade>
    {
        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Replaced by the constructor argument, so the initial instance is only used if that
        /// argument is null.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public UnidadeRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio, so the connection settings
        /// must be in place before any query runs; it is a separate context from the one given to
        /// the base class.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every read builds a new DataManager and overwrites _dataManager, so a value assigned
        /// through the setter is not what a later read returns.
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

        public override object GetNumeroLibre()
        {
            // Takes the highest Codigo; an empty table yields 0 from FirstOrDefault. For example,
            // a maximum of 7 gives 8, and an empty table gives 1.
            short aux = db.Unidades.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return aux == 0 ? (short)1 : (short)(aux + 1);
        }

        public Unidade GetByAuxCodigo(string auxCodigo)
        {
            // When auxCodigo is null, the condition is false for every row, so null is returned
            // without matching any record.
            var cab = db.Unidades.Where(x => auxCodigo != null && x.Aux_codigo == auxCodigo)
                .FirstOrDefault();
            return cab == null? null : cab;
        }

        public Unidade GetById(Int16 Codigo)
        {
            // SingleOrDefault throws if more than one row shares the Codigo.
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }

        public  bool Existe(Int16 Codigo)
        {
            return db.Unidades.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }

        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // With search text "ab" and sqlAnd "Activo = true", the clause becomes "(it.Activo
                // = true AND ( ...LIKE @filtro || ... ))"; in Entity SQL, || means OR.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    // The % wildcards on both sides match the text anywhere in each of the six
                    // listed columns, and the value is bound as the @filtro parameter.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro"; where += "  ||  it.Descripcion LIKE @filtro"; where += "  ||  it.Descripcion_breve LIKE @filtro"; where += "  ||  it.Aux_codigo LIKE @filtro"; where += "  ||  it.Codigo_silicie LIKE @filtro"; where += "  ||  it.Codigo_unidad_reto LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }

                }
                else
                {
                    // Without search text, only the extra condition applies, prefixed with it.;
                    // with neither, "1=1" matches all rows.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }

                }

                Int32  registros = db.Unidades.Where(where, parametros.ToArray()).Count();

                // Ceiling division: 25 records with a page size of 10 give 3 pages, and 0 records
                // give 0 pages.
                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : (registros / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            String where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Codigo AS System.String) LIKE @filtro"; where += "  ||  it.Descripcion LIKE @filtro"; where += "  ||  it.Descripcion_breve LIKE @filtro"; where += "  ||  it.Aux_codigo LIKE @filtro"; where += "  ||  it.Codigo_silicie LIKE @filtro"; where += "  ||  it.Codigo_unidad_reto LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }

                }

                // Pages are zero-based: nPag 2 with a page size of 10 skips 20 rows. LINQ to
                // Entities needs the OrderBy before Skip.
                var poi = db.Unidades.Where(where, parametros.ToArray())
                        .OrderBy("it.Codigo")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal O = new ObjGlobal();
                O.Serializa(poi.ToList<Unidade>());
                return O;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized object is used for the check.
            Unidade obj = aux.DeSerializa<Unidade>();
            return this.Existe(obj.Codigo);
        }
        /// <summary>
        /// A found record comes back with Estado true and the entity serialized. If no record
        /// matches, a fresh ObjGlobal is returned without setting Estado or Mensaje.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                Unidade obj1 = obj.DeSerializa<Unidade>();
                Unidade encontrado = db.Unidades.Where(e => e.Codigo == obj1.Codigo).FirstOrDefault();
                if (encontrado != null)
                {
                    O.Estado = true;
                    O.Serializa(encontrado);
                    return O;
                }
            }
            catch (Exception e)
            {
                O.Estado = false;
                O.Mensaje = e.Message;
                // Adds the inner exception's message after a carriage return when one exists.
                O.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                O.AddException(e);
                return O;
            }
            return O;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Unidade obj = aux.DeSerializa<Unidade>();
            return this.Update(obj);
        }
        public ObjGlobal Update(Unidade obj)
        {
            ObjGlobal O = new ObjGlobal();
            try
            {
                // ApplyChanges applies the entity's tracked changes to the context, and
                // SaveChanges writes them to the database.
                db.Unidades.ApplyChanges(obj);
                db.SaveChanges();
                O.Estado = true;
                O.Mensaje = "Actualizado correctamente";
                O.Serializa(obj);
                return O;
            }
            catch (Exception e)
            {
                // On failure the result carries Estado false, the messages, the exception and the
                // unsaved object, so the caller gets back what it submitted.
                O.Estado = false;
                O.Mensaje = e.Message;
                O.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                O.AddException(e);
                O.Serializa(obj);
                return O;
            }
        }
    }
}
