/*
 * Pages, looks up and updates Marca rows keyed by an integer Codigo. It also proposes the next
 * unused code and lists the brand codes linked to one person. GetWPages and GetWPag match the
 * search text with a single LIKE parameter across thirteen fields, casting the numeric ones to
 * strings, and both build the same filter so counts and pages agree. All queries except GetById go
 * through the db context, created on first use from variablesConexion.CadenaConexio; GetById reads
 * the ObjectSet of the context given to the base constructor. Lookup and update errors are
 * returned in ObjGlobal with Estado false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data.Entity;
using Mapster;
using System.Data.SqlClient;

namespace CalreNix
{
    public class MarcaRepository : Repository<Marca>
    {
        public DataManager _dataManager;
            private Entities _db;
            public VariablesServicio variablesConexion = new VariablesServicio();
            public MarcaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
                : base(context)
            {
                this.variablesConexion = aux;
            }

            /// <summary>
            /// The context is built on the first read using the connection string from
            /// variablesConexion. Assigning db replaces it for all later queries.
            /// </summary>
            public Entities db
            {
                get
                {
                    return _db ?? (_db =
                        new Entities(variablesConexion.CadenaConexio));
                }
                set { _db = value; }
            }
            public DataManager dataManager
            {
                // Each read creates a new DataManager and stores it in _dataManager, replacing
                // whatever the setter stored.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
            }
        public Marca GetById(System.Int32 Codigo)
        {
            // Returns null for an unknown code; SingleOrDefault throws if two rows share it.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(System.Int32 Codigo)
        {
            return db.Marcas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Rounds the matching row count up to whole pages. With a page size of 15, 31 rows leave
        /// remainder 1, so the result is 31 / 15 + 1 = 3, while 30 rows give exactly 2.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string inicioWhere = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With sqlAnd "Fk_do = 3", the text becomes "(it.Fk_do = 3 AND ( ... LIKE
                    // @filtro || ... ))", so the fixed condition must hold and any one field may
                    // match. The || between fields is Entity SQL OR.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + " AND ("; }
                    // Casting Codigo to System.String lets LIKE compare it as text, so a search
                    // for "12" matches codes 12, 112 and 120.
                    inicioWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    inicioWhere += "  ||  it.Descripcion LIKE @filtro";
                    inicioWhere += "  ||  it.Num_registro_marca LIKE @filtro";
                    inicioWhere += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    inicioWhere += "  ||  it.Notas LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_color LIKE @filtro";
                    inicioWhere += "  ||  it.Variedad LIKE @filtro";
                    inicioWhere += "  ||  it.Envejecimiento LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_tipo_producto LIKE @filtro";
                    inicioWhere += "  ||  it.Titular LIKE @filtro";
                    inicioWhere += "  ||  it.Persona_envasadora LIKE @filtro";
                    inicioWhere += "  ||  it.Persona_propietaria LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_categoria_producto LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "))"; }
                }
                else
                {
                    // Without search text only sqlAnd restricts the rows, and "1=1" keeps every
                    // row when both inputs are blank.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + ")"; }
                    else
                    { inicioWhere = "1=1"; }

                }
                // No parameter is passed when the filter does not use @filtro. The surrounding %
                // signs make the match a substring search.
                var parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                var objs = db.Marcas.Where(inicioWhere, parametros).Count();
                return (objs % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? (objs / Globales.VariablesGlobales.TAMAÑO_PAG) : ((objs / Globales.VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string inicioWhere = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + " AND ("; }
                    inicioWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    inicioWhere += "  ||  it.Descripcion LIKE @filtro";
                    inicioWhere += "  ||  it.Num_registro_marca LIKE @filtro";
                    inicioWhere += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    inicioWhere += "  ||  it.Notas LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_color LIKE @filtro";
                    inicioWhere += "  ||  it.Variedad LIKE @filtro";
                    inicioWhere += "  ||  it.Envejecimiento LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_tipo_producto LIKE @filtro";
                    inicioWhere += "  ||  it.Titular LIKE @filtro";
                    inicioWhere += "  ||  it.Persona_envasadora LIKE @filtro";
                    inicioWhere += "  ||  it.Persona_propietaria LIKE @filtro";
                    inicioWhere += "  ||  it.Fk_categoria_producto LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { inicioWhere += "(it." + sqlAnd + ")"; }
                    else
                    { inicioWhere = "1=1"; }

                }
                var parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // nPag is zero-based: page 1 with a page size of 15 skips 15 rows and returns rows
                // 16 to 30 in Codigo order. The ordering keeps pages stable between calls.
                var objs = db.Marcas.Where(inicioWhere, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                var obj = new ObjGlobal();
                obj.Serializa(objs.ToList());
                return obj;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Codigo of the wrapped Marca is used; its other fields play no part.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var ob = aux.DeSerializa<Marca>();
            return Existe(ob.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                var nuevoObj = obj.DeSerializa<Marca>();
                var marcaReg = db.Marcas.FirstOrDefault(e => e.Codigo == nuevoObj.Codigo);
                // If no Marca has the code, the method returns the new ObjGlobal without setting
                // Estado or serializing anything.
                if (marcaReg != null)
                {
                    auxobj.Estado = true;
                    auxobj.Serializa(marcaReg);
                    return auxobj;
                }
            }
            catch (Exception ex)
            {
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxobj.AddException(ex);
                return auxobj;
            }
            return auxobj;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Marca>();
            return Update(obj);
        }

        /// <summary>
        /// The changes carried by the Marca are applied to db and saved. The entity is serialized
        /// into the result on both success and failure, so the caller gets its data back either
        /// way.
        /// </summary>
        public ObjGlobal Update(Marca obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {

                db.Marcas.ApplyChanges(obj);
                db.SaveChanges();
                auxobj.Estado = true;
                auxobj.Mensaje = "Actualizado correctamente";
                auxobj.Serializa(obj);
                return auxobj;
            }
            catch (Exception ex)
            {
                // Mensaje is built from the exception message and, when present, the inner
                // exception's message after a carriage return.
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                auxobj.AddException(ex);
                auxobj.Serializa(obj);
                return auxobj;
            }

        }
        /// <summary>
        /// Reads the highest Codigo and adds one: with codes 3, 8 and 41 the result is 42. The
        /// value is returned as a boxed int.
        /// </summary>
        public override Object GetNumeroLibre()
        {
            var ex = (from x in db.Marcas orderby x.Codigo descending select x).Select(z => z.Codigo).FirstOrDefault();
            // An empty table makes FirstOrDefault return 0, so the first code handed out is 1.
            return ex == 0 ? 1 : ex + 1;
        }

        /// <summary>
        /// Loads the person whose Codigo equals fkCliente together with its Marcas in one query and
        /// returns their codes. An unknown person yields an empty list, and two persons with that
        /// code make SingleOrDefault throw.
        /// </summary>
        public List<int> GetMarcasCliente(string fkCliente)
        {
            var ent = db.Personas.Include("Marcas").SingleOrDefault(x => x.Codigo == fkCliente);
            if(ent != null)
            {
                return ent.Marcas.Select(x => x.Codigo).ToList();
            }
            return new List<int>();
        }
    }
}
