/*
 * Reads, pages, searches and saves Formas_de_pago rows through a lazily built Entity Framework
 * context, the same way as the other repositories in this namespace. Lookups go either by numeric
 * Codigo or by the text Aux_codigo. The paging pair, GetWPages and GetWPag, must build identical
 * Entity SQL clauses so that the page count matches the pages served, and ParametrosFiltro
 * supplies the @filtro value those clauses reference. Methods that take a Globales.ObjGlobal
 * deserialize it, act on the entity and return a new carrier with Estado, Mensaje and the
 * serialized result. Errors are caught there, while the paging methods let them escape.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Linq;

namespace CalreNix
{
    public class Formas_de_pagoRepository : Repository<Formas_de_pago>
    {
        public DataManager _dataManager;
        private Entities _db;
        public override object GetNumeroLibre()
        {
            // The next code is the highest Codigo plus one, or 1 when the table is empty, because
            // FirstOrDefault then gives 0. With codes 1 to 9 stored, it returns 10.
            var num = db.Formas_de_pago.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return num == 0 ? (short)1 : (short)(num + 1);
        }

        public bool ExistsCodigo(Int16 codigo)
        {
            // Takes an Int16, while GetById and Existe take an Int32. Any stops at the first
            // matching row.
            return db.Formas_de_pago.Any(x => x.Codigo == codigo);
        }
        
        public Formas_de_pago GetByAuxCodigo(string auxCodigo)
        {
            // A null auxCodigo makes the condition false for every row, so the result is null
            // without matching rows whose Aux_codigo is null. When several rows share the value,
            // the first one the store returns is used.
            Formas_de_pago res = db.Formas_de_pago.FirstOrDefault(x => auxCodigo != null &&  x.Aux_codigo == auxCodigo);
            return res == null ? null : res;
        }
    
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Formas_de_pagoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
        
        public Entities db
        {
            get
            {
                // The first read opens the context from CadenaConexio and caches it, so
                // variablesConexion must already hold the constructor's argument by then. Later
                // queries and Update share this context.
                return _db == null ? _db = new Entities(variablesConexion.CadenaConexio) : _db;

            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Every read replaces _dataManager with a freshly built instance, discarding
                // whatever the setter stored.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public Formas_de_pago GetById(Int32 Codigo)
        {
            
            // Uses the base class's ObjectSet, not db. It gives null for a missing code and throws
            // if two rows share it.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(Int32 Codigo)
        {
            // Goes through db with SingleOrDefault, so duplicate codes raise an exception instead
            // of returning true.
            return db.Formas_de_pago.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        private static ObjectParameter[] ParametrosFiltro(string sqlWhere)
        {
            // A non-blank filter such as "30" becomes the single parameter "%30%". A blank one
            // gives an empty array, because the clause then has no @filtro.
            return string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[] { } : new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
        }
                
        /// <summary>
        /// Counts matching rows and converts the count into pages. The extra condition sqlAnd is
        /// written after an it. prefix and, when search text is present too, ANDs the bracketed OR
        /// chain. With neither input the clause is 1=1.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string WPAG = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "(it."+sqlAnd + " AND (";
                        }

                        // The search ORs 22 fields: Codigo, Descripcion, Venc1 to Venc12 and eight
                        // text fields. Each numeric field is cast to a string, so a filter of "3"
                        // matches a form with Codigo 13 or any Venc value containing the digit 3.
                        WPAG += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Descripcion LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc1 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc2 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc3 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc4 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc5 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc6 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc7 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc8 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc9 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc10 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc11 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc12 AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Contrapartida_cobros LIKE @filtro";
                        WPAG += "  ||  it.Contrapartida_pagos LIKE @filtro";
                        WPAG += "  ||  it.Codigo_efactura LIKE @filtro";
                        WPAG += "  ||  it.Aux_codigo LIKE @filtro";
                        WPAG += "  ||  it.Fk_cuenta_empresa LIKE @filtro";
                        WPAG += "  ||  it.Texto_relacion_codigo LIKE @filtro";
                        WPAG += "  ||  it.Fk_serie_alb_venta_tpv LIKE @filtro";
                        WPAG += "  ||  it.Codigo_icg LIKE @filtro";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "))";
                        }
                    }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                        WPAG += "(it."+sqlAnd +")";
                     }
                     else
                     {
                         WPAG="1=1";
                     }
                }
                int q = db.Formas_de_pago.Where(WPAG, ParametrosFiltro(sqlWhere)).Count();
                // Ceiling division. With a page size of 10, 21 rows give 2 remainder 1, so 3
                // pages, while 20 rows give exactly 2.
                return q % VariablesGlobales.TAMAÑO_PAG == 0 ? q/VariablesGlobales.TAMAÑO_PAG : (q/VariablesGlobales.TAMAÑO_PAG)+ 1;
            }
            catch (Exception ex) { throw ex; }

        }
        /// <summary>
        /// Any field added to or removed from this search must change in GetWPages too, or the page
        /// count will stop matching the rows served.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string WPAG = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "(it."+sqlAnd + " AND (";
                        }

                        WPAG += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Descripcion LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc1 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc2 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc3 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc4 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc5 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc6 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc7 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc8 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc9 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc10 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc11 AS System.String) LIKE @filtro";
                        WPAG += "  ||  CAST( it.Venc12 AS System.String) LIKE @filtro";
                        WPAG += "  ||  it.Contrapartida_cobros LIKE @filtro";
                        WPAG += "  ||  it.Contrapartida_pagos LIKE @filtro";
                        WPAG += "  ||  it.Codigo_efactura LIKE @filtro";
                        WPAG += "  ||  it.Aux_codigo LIKE @filtro";
                        WPAG += "  ||  it.Fk_cuenta_empresa LIKE @filtro";
                        WPAG += "  ||  it.Texto_relacion_codigo LIKE @filtro";
                        WPAG += "  ||  it.Fk_serie_alb_venta_tpv LIKE @filtro";
                        WPAG += "  ||  it.Codigo_icg LIKE @filtro";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                        {
                        WPAG += "))";
                        }
                    }
                else
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                     {
                        WPAG += "(it."+sqlAnd +")";
                     }
                     else
                     {
                         WPAG="1=1";
                     }
                }
                // Sorting by Codigo before Skip and Take gives a fixed order, and nPag counts from
                // 0. With a page size of 10, nPag 3 skips 30 rows and returns rows 31 to 40.
                IQueryable<Formas_de_pago> query = db.Formas_de_pago.Where(WPAG, ParametrosFiltro(sqlWhere)).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                // Only the list is serialized. Estado and Mensaje keep their constructed values,
                // and an empty page becomes an empty list.
                aux.Serializa(query.ToList());
                return aux;
            }
            catch (Exception ex) { throw ex; }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Formas_de_pago auxObj = aux.DeSerializa<Formas_de_pago>();
            // Only the Codigo of the deserialized entity is used, under Existe's single-match
            // rule.
            return Existe(auxObj.Codigo);
        }
        
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Formas_de_pago Formas_de_pago = obj.DeSerializa<Formas_de_pago>();
                // FirstOrDefault tolerates duplicate codes, unlike Existe. A miss returns the
                // carrier without payload, and an exception returns Estado false with the outer
                // and inner messages joined by a carriage return.
                Formas_de_pago res = db.Formas_de_pago.FirstOrDefault(e => e.Codigo == Formas_de_pago.Codigo);
                if (res != null)
                {
                    aux.Estado = true;
                    aux.Serializa(res);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = ex.InnerException != null && ex.InnerException.Message!=null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex) ;
                return aux;
            }
            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // The whole entity is deserialized, not just its key, because the typed overload saves
            // every change it carries.
            Formas_de_pago auxObj = aux.DeSerializa<Formas_de_pago>();
            return Update(auxObj);
        }

        public Globales.ObjGlobal Update(Formas_de_pago obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {

                // ApplyChanges brings obj and its recorded change state into the cached context,
                // and SaveChanges then writes the result to the database. Both therefore run on
                // the same db instance.
                db.Formas_de_pago.ApplyChanges(obj);

                db.SaveChanges();

 

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                // The failed object is returned to the caller together with Estado false, the
                // messages and the exception.
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}
