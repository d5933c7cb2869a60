/*
 * Reads and maintains Asientos_codigos_reparto rows through an Entities context that is created
 * lazily from the connection string in variablesConexion, which the constructor sets. Lookups,
 * existence checks and next-code generation return plain values. The paging and update members
 * exchange data wrapped in ObjGlobal, reading requests out of it and serializing results into it.
 * GetWPages and GetWPag build the same Entity SQL filter from a free-text term and an extra
 * condition, so the page count from one matches the pages the other returns. Update failures come
 * back as ObjGlobal with Estado false rather than as exceptions.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Asientos_codigos_repartoRepository: Repository<Asientos_codigos_reparto>
    {


        /// <summary>
        /// busca por código persona
        /// </summary>
        /// <param name="codigoPersona"></param>
        public short? Asientos_codigos_reparto_GetByPersona(String codigoPersona)
        {
            // Returns the Fk_cargo_habitual of the first Persona whose Codigo matches, not a
            // reparto row, or null when no person has that code.
            Persona objPersona = db.Personas.FirstOrDefault(x => x.Codigo == codigoPersona);
            // The cast gives the conditional the type short? so that null and the column value can
            // share one result type.
            return objPersona == null ? (short?) null : objPersona.Fk_cargo_habitual;
        }

        /// <summary>
        /// busca por código proyecto
        /// </summary>
        /// <param name="codigoProyecto"></param>
        public short? Asientos_codigos_reparto_GetByProyecto(String codigoProyecto)
        {
            // Does the same lookup as the persona version, but over Proyectoes, and returns the
            // project's Fk_cargo_habitual or null when the code is absent.
            Proyecto objProyecto = db.Proyectoes.FirstOrDefault(x => x.Codigo == codigoProyecto);
            return objProyecto == null ? (short?)null : objProyecto.Fk_cargo_habitual;
        }

        /// <summary>
        /// solo ver si existe el codigo   LIGERO
        /// </summary>
        /// <param name="codigo"></param>
        public Boolean Asientos_codigos_reparto_ExistsCodigo(Int16 codigo)
        {
            // Any runs as an existence test in the database, so no row is loaded; the result
            // matches ExistsCodigo below.
            return db.Asientos_codigos_reparto.Any(x => x.codigo == codigo);
        }

        /// <summary>
        /// obtiene las Asientos_codigos_repartoes en uso
        /// </summary>
        public List<Asientos_codigos_reparto> Asientos_codigos_reparto_GetAsientosCodigosRepartoEnUso()
        {
            // The Distinct query over persons is not materialized, so Contains folds it into one
            // database query. That query keeps only the reparto codes some Persona points to
            // through Fk_cargo_habitual; codes referenced only by projects are not returned.
            var codigos = db.Personas.Select(x => x.Fk_cargo_habitual).Distinct();
            return db.Asientos_codigos_reparto.Where(x => codigos.Contains(x.codigo)).ToList();
        }


        /// <summary>
        /// codigo libre
        /// </summary>
        public override object GetNumeroLibre()
        {
            // Takes the highest existing codigo; on an empty table FirstOrDefault yields 0, so the
            // result becomes 1. Example: codes 1, 2 and 7 give 8, and gaps are never reused.
            Int16 ultimo =  db.Asientos_codigos_reparto.OrderByDescending(x => x.codigo).Select(z => z.codigo).FirstOrDefault();
            // ultimo + 1 is computed as int and cast back to Int16, so in the default unchecked
            // context a highest code of 32767 would wrap to -32768.
            return (ultimo == 0) ? (Int16)1 : (Int16)(ultimo + 1);
        }

        /// <summary>
        /// solo ver si existe el codigo   LIGERO
        /// </summary>
        /// <param name="codigo"></param>
        public Boolean ExistsCodigo(Int16 codigo)
        {
            return db.Asientos_codigos_reparto.Any(x => x.codigo == codigo);
        }

        /// <summary>
        /// Holds the connection settings read by db and dataManager; the constructor replaces this
        /// initial instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Asientos_codigos_repartoRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux ): base(context)
        {
            this.variablesConexion =aux;
        }

        public Entities db
        {
             // Creates the Entities context on first use from CadenaConexio and keeps it for the
             // life of the repository. Unless it is assigned through the setter, it is a different
             // context from the one handed to the base constructor, which backs ObjectSet.
             get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
             set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so a value assigned through the setter lasts only until the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        private Entities _db;
        public Asientos_codigos_reparto GetById(short codigo)
        {
            // Queries ObjectSet from the base repository rather than db; SingleOrDefault returns
            // null when nothing matches and throws if more than one row has the code.
            return ObjectSet.SingleOrDefault(e => e.codigo == codigo);
        }
        public Boolean Existe(short codigo)
        {
            // Loads the matching row to test for it; SingleOrDefault throws when the code appears
            // on more than one row.
            return db.Asientos_codigos_reparto.SingleOrDefault(e => e.codigo == codigo) != null;
        }
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias it. Example: sqlWhere "ab" and sqlAnd
            // "fk_tipo_reparto = 3" give (it.fk_tipo_reparto = 3 AND (  CAST( it.codigo ... LIKE
            // @filtro || ... )), with @filtro bound to "%ab%".
            string sqlFinal = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % for a contains match and passed as a parameter
                    // rather than spliced into the text.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must begin with a property name of
                        // the entity; it is ANDed with the whole group of text matches.
                        sqlFinal += "(it." + sqlAnd + " AND (";
                    }
                    // Numeric columns are cast to strings so one term can match codes and text
                    // alike. In Entity SQL || means OR, so a row matches when any listed column
                    // contains the term.
                    sqlFinal += "  CAST( it.codigo AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.descripcion LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.Codigo_alralia LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFinal += "))"; }
                }
                else {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + ")";
                    }
                    else {
                        // With neither a term nor a condition, 1=1 keeps every row.
                        sqlFinal = "1=1"; 
                    }
                }

                var wCount = db.Asientos_codigos_reparto.Where(sqlFinal, parametros).Count();
                // Rounds the count up to whole pages. With a page size of 10, 25 rows give 3
                // pages, 20 rows give 2, and 0 rows give 0.
                return wCount % VariablesGlobales.TAMAÑO_PAG == 0 ? wCount / VariablesGlobales.TAMAÑO_PAG : (wCount / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override Globales.ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            string sqlFinal = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + " AND (";
                    }
                    sqlFinal += "  CAST( it.codigo AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.descripcion LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.Codigo_alralia LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFinal += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlFinal = "1=1";
                    }
                }
                // nPag is zero-based: page 0 skips nothing, and page 2 skips two full pages.
                // Ordering by codigo keeps pages stable between calls, and LINQ to Entities
                // accepts Skip only on sorted input.
                var aaa = db.Asientos_codigos_reparto.Where(sqlFinal, parametros).OrderBy("it.codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new Globales.ObjGlobal();
                // The page is materialized and serialized as a list. Estado is not set here, and
                // errors are rethrown rather than reported in the result.
                aux.Serializa(aaa.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Asientos_codigos_reparto>();
            // Only the codigo of the deserialized entity is used; its other fields are ignored.
            return Existe(obj.codigo);
        }


        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var original = obj.DeSerializa<Asientos_codigos_reparto>();
                // Looks the row up by the codigo of the deserialized request. When nothing
                // matches, the new ObjGlobal is returned with Estado untouched and nothing
                // serialized, and callers must tell this apart from a hit.
                var o = db.Asientos_codigos_reparto.FirstOrDefault(e => e.codigo == original.codigo);
                if (o != null)
                {
                    aux.Estado = true;
                    aux.Serializa(o);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false; 
                aux.Mensaje = e.Message; 
                // Appends the inner exception message, if there is one, after a carriage return so
                // that both levels reach the caller.
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }

            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Asientos_codigos_reparto obj =  aux.DeSerializa<Asientos_codigos_reparto>();
            return Update(obj);
        }
        public ObjGlobal Update(Asientos_codigos_reparto obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                // ApplyChanges copies the change state carried by obj into db, and SaveChanges
                // writes it; obj is then serialized back into the result.
                db.Asientos_codigos_reparto.ApplyChanges(obj);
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
                aux.Mensaje += (e.InnerException != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                // The submitted entity is sent back even on failure, so the caller keeps its edits
                // alongside the error message.
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}
