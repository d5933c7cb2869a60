/*
 * Reads and writes accounting-group records for people through an Entity Framework context created
 * lazily from the connection settings in VariablesServicio. Lookups, existence checks, the next
 * free code, paged text search and updates all go through `db`, except GetById, which uses the
 * base ObjectSet built on the constructor's context. Results travel to callers inside ObjGlobal,
 * which carries the serialized data plus a status and a message. GetByIdGlobal and the typed
 * Update catch failures and report them in the ObjGlobal, while the paging methods rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;
using CalreNix;

namespace CalreNix
{
    public class Personas_grupos_contablesRepository: Repository<Personas_grupos_contables>
    {
		public DataManager _dataManager;
		private Entities _db;

        /// <summary>
        /// Gathers every group code that Personas use as an expense group or as an income group,
        /// merges them into one list and returns the matching group rows.
        /// </summary>
        public List<Personas_grupos_contables> GetPersonasGrupos_contablesEnUso()
        {
            List<Int16?> codigosUsados = db.Personas.Select(x => x.Fk_grupo_cont_gastos).Distinct().ToList();
            List<Int16?> gruposCont = db.Personas.Select(x => x.Fk_grupo_cont_ingresos).Distinct().ToList();
            // Each source list is already Distinct, so adding only the income codes that are not
            // among the expense codes keeps the merged list free of duplicates. For example,
            // expense codes {1,2} and income codes {2,3} merge to {1,2,3}.
            var distinctItems = gruposCont.Where(x => !codigosUsados.Contains(x));
            codigosUsados.AddRange(distinctItems);

            return db.Personas_grupos_contables.Where(x => codigosUsados.Contains(x.Codigo)).ToList();
                
        }

        /// <summary>
        /// The next code is the highest stored code plus one. An empty table gives the default 0,
        /// which yields 1; a maximum of 7 yields 8.
        /// </summary>
        public override Object GetNumeroLibre()
        {
            short resultado = db.Personas_grupos_contables.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return (resultado == 0) ? (short)1 : (short)(resultado + 1);
        }
        public bool ExistsCodigo(short codigo)
        {
            return db.Personas_grupos_contables.Where(x => x.Codigo == codigo).Count() > 0;
        }
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The base class keeps the passed context for ObjectSet, while `db` builds its own
        /// Entities from `aux`, so the two do not share tracked objects.
        /// </summary>
        public Personas_grupos_contablesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) { this.variablesConexion = aux; }
        public Entities db
        {
            // The context is created on first read and reused after that; the setter lets a caller
            // inject one instead.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager and overwrites `_dataManager`, so a value assigned
        /// through the setter is never returned by the getter.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        public Personas_grupos_contables GetById(System.Int16 Codigo)
        {
            // SingleOrDefault throws if more than one row has the same code, and returns null if
            // none does.
            return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(System.Int16 Codigo)
        {

            return this.db.Personas_grupos_contables.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// FUNCIONES CON DFINICIÓN DIRECTA
        /// </summary>

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias "it". Search text matches the code
            // (cast to string) or the description through the @filtro parameter, and is ANDed with
            // the caller's sqlAnd fragment when one is given. With neither input, "1=1" counts
            // every row.
            string _where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + " AND (";
                    }
                    _where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    _where += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        _where = "1=1";
                    }
                }

                var total = db.Personas_grupos_contables.Where(_where, parametros).Count();
                // The page count rounds up. With 45 rows and a page size of 20: 45 % 20 = 5, so 45
                // / 20 + 1 = 3 pages. Forty rows give exactly 2 pages, and zero rows give 0.
                return ((total % VariablesGlobales.TAMAÑO_PAG) == 0) ? (total / VariablesGlobales.TAMAÑO_PAG) : (total / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Uses the same filter as GetWPages, so the page numbers it accepts agree with that count.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {

            string _where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + " AND (";
                    }
                    _where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    _where += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        _where = "1=1";
                    }
                }


                // nPag is zero-based: page 0 skips nothing, page 2 skips two pages' worth of rows.
                // Ordering by Codigo before Skip keeps the pages consistent from one call to the
                // next.
                var items = db.Personas_grupos_contables
                                  .Where(_where, parametros)
                                  .OrderBy("it.Codigo")
                                  .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                  .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objG = new ObjGlobal();
                objG.Serializa(items.ToList());
                return objG;

            }
            catch (Exception ex)
            {
                throw (ex);
            }


        }



        #region itemsGlobales

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Codigo of the deserialized object is used for the check.
            Personas_grupos_contables Obj = aux.DeSerializa<Personas_grupos_contables>();
            return Existe(Obj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                var Personas_grupos_contables = obj.DeSerializa<Personas_grupos_contables>();
                var resultado = db.Personas_grupos_contables.FirstOrDefault(e => e.Codigo == Personas_grupos_contables.Codigo);
                // When no row matches, the new ObjGlobal is returned without Estado or a payload
                // being set.
                if (resultado != null)
                {
                    objG.Estado = true;
                    objG.Serializa(resultado);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
            }
            return objG;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Personas_grupos_contables Obj = aux.DeSerializa<Personas_grupos_contables>();
            return this.Update(Obj);
        }
        public ObjGlobal Update(Personas_grupos_contables obj)
        {
            ObjGlobal Results = new ObjGlobal();
            try
            {
                // ApplyChanges transfers the object's change state onto the context, and
                // SaveChanges then writes it to the database.
                db.Personas_grupos_contables.ApplyChanges(obj);
                db.SaveChanges();
                Results.Estado = true;
                Results.Mensaje = "Actualizado correctamente";

                Results.Serializa(obj);
                return Results;

            }
            catch (Exception EX)
            {
                Results.Estado = false;
                Results.Mensaje = EX.Message;
                Results.Mensaje += (EX.InnerException != null) ? EX.Message + "\r" + EX.InnerException.Message : EX.Message;
                Results.AddException(EX);
                // The submitted object is serialized back even on failure, so the caller gets its
                // data along with the error text.
                Results.Serializa(obj);
                return Results;
            }

        }

        #endregion


    }
}
