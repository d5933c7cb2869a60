/*
 * Serves the Asientos_tipo_reparto table: lookups by codigo, the next free codigo, paged and
 * filtered listing, and saving changes, with results wrapped in ObjGlobal. Most queries go through
 * the db context, which is created on first use from the connection string in variablesConexion.
 * GetById instead reads the base class ObjectSet of the context passed to the constructor.
 * GetWPages and GetWPag build the same Entity SQL predicate, so a caller can ask for the page
 * count first and then fetch pages 0 to count minus one with the same sqlWhere and sqlAnd.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using Globales;
    using System.Data.Objects;

    public class Asientos_tipo_repartoRepository : Repository<Asientos_tipo_reparto>
    {
        public DataManager _dataManager = null;
        Entities _db;

        public override object GetNumeroLibre()
        {
            // FirstOrDefault yields 0 on an empty table, so the ternary maps both an empty table
            // and a top codigo of 0 to 1; a top codigo of 7 gives 8.
            Int16 max = db.Asientos_tipo_reparto.OrderByDescending(x => x.codigo).Select(z => z.codigo).FirstOrDefault();
            return (max == 0) ? (Int16)1 : (Int16)(max + (Int16)1);
        }

        public bool ExistsCodigo(Int16 codigo)
        {
            return db.Asientos_tipo_reparto.Any(x => x.codigo == codigo);
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class for ObjectSet, and aux replaces the default
        /// VariablesServicio that supplies the connection string for db and dataManager.
        /// </summary>
        public Asientos_tipo_repartoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Created on first read and then kept, so later calls on this instance share one
                // context and the objects it tracks.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager on every read and stores it in _dataManager, so a value
                // set earlier is replaced.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Asientos_tipo_reparto GetById(Int16 codigo)
        {
            return this.ObjectSet
                .SingleOrDefault(e => e.codigo == codigo);
        }

        public bool Existe(Int16 codigo)
        {
            // SingleOrDefault throws if more than one row has this codigo; no row gives null, and
            // so false.
            var Asientos_tipo_reparto = db.Asientos_tipo_reparto
                .SingleOrDefault(e => e.codigo == codigo);

            return Asientos_tipo_reparto != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string resul = "";
            ObjectParameter[] parametros = { };
            try
            {
                // The Entity SQL predicate takes three forms. With both arguments it is
                // (it.<sqlAnd> AND (codigo as text LIKE @filtro || descripcion LIKE @filtro)).
                // With only sqlAnd it is (it.<sqlAnd>), and with neither it is 1=1, which matches
                // every row. sqlAnd follows "it." directly, so it must begin with a property name.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        resul += "(it." + sqlAnd + " AND (";
                    }
                    resul += "  CAST( it.codigo AS System.String) LIKE @filtro";
                    resul += "  ||  it.descripcion LIKE @filtro";
                    // The filter gets % on both sides, so sqlWhere "12" matches codigo 120 or any
                    // descripcion containing 12.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        resul += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        resul += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        resul = "1=1";
                    }
                }

                int count = (db.Asientos_tipo_reparto.Where(resul, parametros)).Count();
                // Rounds up to whole pages: with a page size of 10, 25 rows give 3 pages, 20 rows
                // give 2 and 0 rows give 0.
                return (count % VariablesGlobales.TAMAÑO_PAG == 0) ? (count / VariablesGlobales.TAMAÑO_PAG) : (count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            {
                string resul = "";
                ObjectParameter[] parametros = { };
                try
                {
                    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            resul += "(it." + sqlAnd + " AND (";
                        }
                        resul += "  CAST( it.codigo AS System.String) LIKE @filtro";
                        resul += "  ||  it.descripcion LIKE @filtro";
                        parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            resul += "))";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                            resul += "(it." + sqlAnd + ")";
                        }
                        else
                        {
                            resul = "1=1";
                        }
                    }

                    // Ordering by codigo keeps pages stable between calls. nPag is zero-based, so
                    // with a page size of 10, nPag 2 skips 20 rows and returns rows 21 to 30.
                    var list = (db.Asientos_tipo_reparto.Where(resul, parametros)
                               .OrderBy("it.codigo")
                               .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG));

                    ObjGlobal auxSend = new ObjGlobal();
                    auxSend.Serializa(list.ToList());

                    return auxSend;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Asientos_tipo_reparto obj = aux.DeSerializa<Asientos_tipo_reparto>();
            return Existe(obj.codigo);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var r = new Globales.ObjGlobal();

            try
            {
                
                // When no row matches, control falls through to the final return with r holding no
                // entity. Errors instead set Estado false and add the inner exception message
                // after a carriage return.
                var aux = obj.DeSerializa<Asientos_tipo_reparto>();
                var cmo = db.Asientos_tipo_reparto.FirstOrDefault(e => e.codigo == aux.codigo);
                if (cmo != null)
                {
                    r.Estado = true;
                    r.Serializa<Asientos_tipo_reparto>(cmo);
                    return r;
                }
            }
            catch (Exception e)
            {
                r.Estado = false;
                r.Mensaje = e.Message;
                r.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                r.AddException(e);
                return r;
            }

            return r;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            Asientos_tipo_reparto obj = aux.DeSerializa<Asientos_tipo_reparto>();
            return Update(obj);
        }

        public ObjGlobal Update(Asientos_tipo_reparto obj)
        {
            ObjGlobal response = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj using the change state it carries, and SaveChanges
                // then writes the row according to that state.
                db.Asientos_tipo_reparto.ApplyChanges(obj); /* GUARDAR CAMBIOS */
                db.SaveChanges();

                response.Estado = true;
                response.Mensaje = "Actualizado correctamente";
                response.Serializa<Asientos_tipo_reparto>(obj);

                return response;
            }
            catch (Exception e)
            {
                response.Estado = false;
                response.Mensaje = e.Message;
                response.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                response.AddException(e);
                // The object is serialized back even on failure, so the caller still holds what it
                // tried to save.
                response.Serializa<Asientos_tipo_reparto>(obj);

                return response;
            }
        }




    }

}
