/*
 * Keeps the catalogue of tag descriptions in Tags_descripciones. It can list them, add new ones,
 * and rebuild the catalogue from the semicolon-separated Tags of Personas and Articulos. It can
 * also check whether a code exists, fetch or update a row wrapped in ObjGlobal, and page through
 * filtered rows. Most methods share one Entities context that db creates on first use. GetWPages
 * and GetWPag build the same Entity SQL predicate, so the page count matches the pages that are
 * served.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Globales;
using System.Data;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Tags_descripcionesRepository : Repository<CalreNix.Tags_descripciones>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context that db returns; it stays null until db is first read or assigned.
        /// </summary>
        Entities _db;


        /// <summary>
        /// Returns every description with no ordering applied, read through the shared db context.
        /// </summary>
        public List<string> Tags_descripciones_GetDesc()
        {
            return db.Tags_descripciones.Select(z => z.Descripcion).ToList();
        }

        /// <summary>
        /// Queues one insert per string on the context passed in, not on db. It does not call
        /// SaveChanges, so the caller must save. Strings that repeat in the list or already exist
        /// in the table are not filtered out.
        /// </summary>
        public void saveTags(List<string> listTags, Entities db)
        {
            foreach (var userTag in listTags)
            {
                Tags_descripciones TagsDesc = new Tags_descripciones();
                // Marking the new entity as Added while tracking is off makes ApplyChanges treat
                // it as an insert. Setting Descripcion afterwards keeps it Added.
                TagsDesc.StopTracking();
                TagsDesc.MarkAsAdded();
                TagsDesc.StartTracking();
                TagsDesc.Descripcion = userTag;
                db.Tags_descripciones.ApplyChanges(TagsDesc);
            }
        }

        /// <summary>
        /// Adds to the catalogue every distinct tag that appears on a persona or an article and is
        /// not already stored. Estado is true only when the save and the scope completion both
        /// succeed.
        /// </summary>
        public ObjGlobal Tags_RegenerarDescripciones()
        {
            ObjGlobal oAux = new ObjGlobal();

            using (var scope = new TransactionScope())
            {
                try
                {
                    List<string> listTagsActual = db.Tags_descripciones.Select(x => x.Descripcion).ToList();
                    // Obtenemos la lista de tags para persona
                    var listPersonas = db.Personas.Select(x => x.Tags).ToList().Distinct();
                    // Each Tags value can hold several tags separated by ';'. Joining all rows
                    // with ';' and splitting again flattens them: "a;b" and "b;c" give "a;b;b;c",
                    // which Distinct turns into a, b and c. String.Join writes null rows as empty
                    // strings.
                    string TagsPersona = String.Join(";", listPersonas);

                    var listArticulos = db.Articulos.Select(x => x.Tags).ToList().Distinct();
                    string TagsArticulo = String.Join(";", listArticulos);

                    List<string> listTotalTags = TagsPersona.Split(';').Distinct().ToList();
                    // Article tags already taken from personas are skipped, so listTotalTags stays
                    // free of duplicates after the AddRange.
                    var listCompararTags = TagsArticulo.Split(';').Distinct().Where(x => !listTotalTags.Contains(x));

                    listTotalTags.AddRange(listCompararTags);
                    // Drops tags that are already stored and the empty entries left by null Tags,
                    // ";;" or a trailing ';'. The comparison is exact and case-sensitive, with no
                    // trimming.
                    var listDesc = listTotalTags.Where(x => !listTagsActual.Contains(x) && !string.IsNullOrEmpty(x)).ToList();

                    foreach (var userTag in listDesc)
                    {
                        Tags_descripciones TagsDesc = new Tags_descripciones();
                        TagsDesc.StopTracking();
                        TagsDesc.MarkAsAdded();
                        TagsDesc.StartTracking();
                        TagsDesc.Descripcion = userTag;
                        db.Tags_descripciones.ApplyChanges(TagsDesc);
                    }

                    // A single SaveChanges writes all the inserts. If it throws, scope.Complete is
                    // never reached and disposing the scope rolls the transaction back.
                    db.SaveChanges();


                    scope.Complete();
                    oAux.Estado = true;
                }
                catch (Exception e)
                {
                    // Puts the inner exception's message next to the outer one. Estado is not set
                    // to true on this path.
                    string sErrorOrig = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                    oAux.Mensaje = "Error al regenerar TAGS: " + sErrorOrig;
                }
                return oAux;
            }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Tags_descripcionesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// This context is separate from the ObjectContext given to the base constructor, which
        /// GetById uses through ObjectSet.
        /// </summary>
        public CalreNix.Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; } //Necesario para las transacciones
        }



        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;

            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Queries the base repository's ObjectSet rather than db. SingleOrDefault throws if more
        /// than one row matches.
        /// </summary>
        public CalreNix.Tags_descripciones GetById(System.Int64 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => (e.Codigo == Codigo));
        }


        public bool Existe(System.Int64 Codigo)
        {
            var oFind = db.Tags_descripciones.SingleOrDefault(e => (e.Codigo == Codigo));
            if (oFind != null)
                return true;
            return false;
        }

        /// <summary>
        /// With filter text, the predicate matches rows whose Codigo, read as a string, or whose
        /// Descripcion contains the text. With sqlAnd alone, the predicate is "(it.sqlAnd)". With
        /// both, it becomes "(it.sqlAnd AND (filter))". With neither, it is "1=1", so every row
        /// matches. In Entity SQL, || is a logical OR.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Guardar el resultado en la varuiable aSql

            string aSql = "";
            var parametros = new List<ObjectParameter>();

            // Devolver Numero de Páginas
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // "it." is put in front of sqlAnd, so sqlAnd has to start with a property
                        // path of the row.
                        aSql += "(it." + sqlAnd + " AND (";
                    }

                    aSql += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    aSql += "  ||  it.Descripcion LIKE @filtro";
                    // The % on both sides turn LIKE into a contains match.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aSql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aSql += "(it." + sqlAnd + ")";
                }
                else
                    aSql = "1=1";

                int numpag = db.Tags_descripciones.Where(aSql, parametros.ToArray()).Count();

                // Rounds the division up. With a page size of 20, 45 rows give 2 full pages and a
                // remainder of 5, so 3 pages; 40 rows give 2 pages, and 0 rows give 0.
                return ((numpag % VariablesGlobales.TAMAÑO_PAG) == 0) ? (int)(numpag / VariablesGlobales.TAMAÑO_PAG) : (int)(numpag / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// nPag is zero-based: page 0 skips no rows, and page n skips n times TAMAÑO_PAG rows.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            // Guardar el resultado en la varuiable aSql

            string aSql = "";
            var parametros = new List<ObjectParameter>();

            // Devolver Numero de Páginas
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aSql += "(it." + sqlAnd + " AND (";
                    }

                    aSql += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    aSql += "  ||  it.Descripcion LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aSql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aSql += "(it." + sqlAnd + ")";
                }
                else
                    aSql = "1=1";

                // Ordering by Codigo is needed before Skip and keeps the rows on each page stable
                // between calls.
                var oResult = db.Tags_descripciones.Where(aSql, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal oDev = new ObjGlobal();
                // Only the page's rows are serialized; Estado is not set here.
                oDev.Serializa(oResult.ToList());
                return oDev;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)

        {
            var Codigo = aux.DeSerializa<CalreNix.Tags_descripciones>();
            return Existe(Codigo.Codigo);


        }
        /// <summary>
        /// A found row comes back serialized with Estado true. No match returns an empty ObjGlobal
        /// without Estado set. An exception gives Estado false, the messages and the attached
        /// exception.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oDev = new ObjGlobal();
            try
            {

                var itemOrigen = obj.DeSerializa<CalreNix.Tags_descripciones>();
                var Item = db.Tags_descripciones.FirstOrDefault(e => e.Codigo == itemOrigen.Codigo);
                if (Item != null)
                {
                    oDev.Estado = true;

                    oDev.Serializa(Item);
                    return oDev;

                }
            }
            catch (Exception e)
            {

                oDev.Estado = false;
                oDev.Mensaje = e.Message;

                oDev.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;

                oDev.AddException(e);
                return oDev;

            }
            return oDev;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<CalreNix.Tags_descripciones>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges uses the state the entity itself tracks to choose insert, update or delete,
        /// and SaveChanges then writes it. On both success and failure, obj is serialized back so
        /// the caller gets its own data returned.
        /// </summary>
        public ObjGlobal Update(Tags_descripciones obj)
        {
            ObjGlobal oDev = new ObjGlobal();
            try
            {



                db.Tags_descripciones.ApplyChanges(obj);
                db.SaveChanges();
                oDev.Estado = true;
                oDev.Mensaje = "Actualizado correctamente";
                oDev.Serializa(obj);
                return oDev;
            }
            catch (Exception e)
            {
                oDev.Estado = false;
                oDev.Mensaje = e.Message;

                oDev.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;

                oDev.AddException(e);
                oDev.Serializa(obj);
                return oDev;
            }
        }
    }
}
