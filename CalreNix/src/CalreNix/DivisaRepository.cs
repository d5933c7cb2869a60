/*
 * Serves Divisa rows to callers through the Repository base and exchanges most data as
 * Globales.ObjGlobal payloads. Nearly every query runs on db, an Entities context created lazily
 * from variablesConexion; GetById uses the inherited ObjectSet instead. Lookups come at several
 * depths: by Codigo alone, by Aux_codigo, with only the Divisas_cambios and Divisas_cambios1
 * collections, or with the full list of related sets. GetWPages and GetWPag share one Entity SQL
 * filter built from a free-text search and an optional extra condition, so a caller can count the
 * pages and then fetch each one. Updates and most lookups report success or the exception text in
 * a new ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Globales;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;

namespace CalreNix
{
    public class DivisaRepository : Repository<Divisa>
    {

        public DataManager _dataManager;
        private Entities _db;




        #region CREA NUMERO LIBRE
        /// <summary>
        /// Returns the highest Codigo plus one, boxed as an Int16. An empty table makes
        /// FirstOrDefault return 0, so the result is 1. Codes 2, 9 and 4 give 10. Gaps below the
        /// maximum are never reused.
        /// </summary>
        public override object GetNumeroLibre()
        {
            var mayorCodigo = db.Divisas.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return mayorCodigo == 0 ? (Int16)1 : (Int16)(mayorCodigo + (Int16)1);
        }
        #endregion





            /// <summary>
            /// A null auxCodigo makes the condition false for every row, so the result is null.
            /// FirstOrDefault has no ordering, so if Aux_codigo values repeat, the row returned is
            /// whichever the database yields first.
            /// </summary>
            public Divisa GetByAuxCodigo(string auxCodigo)
        {
            var divisa = db.Divisas.FirstOrDefault(x => auxCodigo != null && x.Aux_codigo == auxCodigo);
            return divisa != null ? divisa : null;
        }


        /// <summary>
        /// Loads only the Divisas_cambios and Divisas_cambios1 collections, a much smaller read
        /// than GetByIdIncludes.
        /// </summary>
        public Divisa GetByIdIncludesMinified(System.Int16 Codigo)
        {
            return db.Divisas.Include("Divisas_cambios").Include("Divisas_cambios1").SingleOrDefault(x => x.Codigo == Codigo);
        }
        /// <summary>
        /// Unlike the other Global lookups, this payload is a bare Int16 code, not a Divisa. The
        /// result is wrapped with the ObjGlobal constructor and holds null when no row matches.
        /// Exceptions are not caught here; they reach the caller.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal( Globales.ObjGlobal obj )
        {


            Int16 codigo = obj.DeSerializa<Int16>();
            Divisa auxObjReturn = this.db.Divisas.Include("Divisas_cambios").Include("Divisas_cambios1").SingleOrDefault(x => x.Codigo == codigo );
                     

            return new ObjGlobal(auxObjReturn);    
                    
       

        }


        #region ACCESO A DB

    
        /// <summary>
        /// The constructor replaces this default instance with aux.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public DivisaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {

            variablesConexion = aux;

        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and reused after that, so the
        /// connection settings must be in place before any query runs. The setter lets a caller
        /// supply its own context.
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
        /// Every read builds a new DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is replaced on the next read.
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
        #endregion
        /// <summary>
        /// Reads through the inherited ObjectSet instead of db and returns null when no row has the
        /// code.
        /// </summary>
        public Divisa GetById(System.Int16 Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        /// <summary>
        /// SingleOrDefault throws if more than one row shares the code. It gives null, and so
        /// false, when none does.
        /// </summary>
        public bool Existe(System.Int16 Codigo)
        {
            return db.Divisas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Eager-loads each listed navigation property in one query. Each Include string must match
        /// a navigation property name exactly, or the query fails when it runs. Adding a relation
        /// to the entity means adding it here and in GetByIdIncludesGlobal.
        /// </summary>
        public Divisa GetByIdIncludes(System.Int16 Codigo)
        {
            return db.Divisas.Include("cartera_pagos").Include("Divisas_cambios").Include("Divisas_cambios1").Include("Activos").Include("Asientos_linea").Include("Alb_compra").Include("Alb_venta").Include("cartera_vencimientos").Include("Contratos_compra").Include("Contratos_venta").Include("Facturas_simpl_cabecera").Include("Facturas_venta").Include("Patrons").Include("Ped_compra").Include("Ped_venta").Include("Pres_venta").Include("Fac_compra").Include("Parametros").Include("Liquidaciones").Include("Facturas_venta1").Include("Pagos_cuenta").Include( "Personas" ).SingleOrDefault(e => e.Codigo == Codigo);
        }
        /// <summary>
        /// Uses the same include list as GetByIdIncludes, keyed by the Codigo of the deserialized
        /// Divisa. Errors come back in the ObjGlobal instead of being thrown. When no row matches,
        /// the object is returned with Estado not set here.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal auxObj = new Globales.ObjGlobal();
            try
            {
                Divisa auxell = obj.DeSerializa<Divisa>();
                Divisa par = db.Divisas.Include("cartera_pagos").Include("Divisas_cambios").Include("Divisas_cambios1").Include("Activos").Include("Asientos_linea").Include("Alb_compra").Include("Alb_venta").Include("cartera_vencimientos").Include("Contratos_compra").Include("Contratos_venta").Include("Facturas_simpl_cabecera").Include("Facturas_venta").Include("Patrons").Include("Ped_compra").Include("Ped_venta").Include("Pres_venta").Include("Fac_compra").Include("Parametros").Include("Liquidaciones").Include("Facturas_venta1").Include("Pagos_cuenta").Include( "Personas" ).SingleOrDefault(e => e.Codigo == auxell.Codigo);
                if (par != null)
                {
                    auxObj.Estado = true;
                    auxObj.Serializa(par);
                    return auxObj;
                }
            }
            catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                auxObj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxObj.AddException(ex);
                return auxObj;
            }


            return auxObj;
        }
        /// <summary>
        /// Returns how many pages the filtered rows fill, rounding up.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var sqlW = "";
            var parametros = new List<ObjectParameter>();
            try
            {


                // With a search text, each listed column is compared by LIKE against the text
                // wrapped in % wildcards, so "eu" matches any value containing eu. The text is
                // passed as the @filtro parameter.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must begin with a property name.
                        // With sqlAnd "ISO4217 IS NOT NULL" the filter reads "(it.ISO4217 IS NOT
                        // NULL AND ( ... ))". Only that first name gets the prefix.
                        sqlW += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Casting Codigo to a string lets the numeric code match the text, so a search
                    // for 3 finds codes 3, 13 and 30.
                    sqlW += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Descripcion LIKE @filtro";
                    sqlW += "  ||  it.Descripcion_breve LIKE @filtro";
                    sqlW += "  ||  it.Aux_codigo LIKE @filtro";
                    sqlW += "  ||  it.ISO4217 LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // The string Where needs a predicate, and 1=1 matches every row.
                        sqlW = "1=1";
                    }
                }

                var contador = db.Divisas.Where(sqlW, parametros.ToArray()).Count();
                // Ceiling division with an example page size of 20: 45 rows give 45/20 = 2, plus 1
                // for the remainder, so 3 pages. 40 rows give 2, and no rows give 0.
                return (contador % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? contador / Globales.VariablesGlobales.TAMAÑO_PAG : contador / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same filter as GetWPages and returns one zero-based page of Divisa rows,
        /// serialized as a list.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var sqlW = "";
            var parametros = new List<ObjectParameter>();
            try
            {


                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sqlW += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Descripcion LIKE @filtro";
                    sqlW += "  ||  it.Descripcion_breve LIKE @filtro";
                    sqlW += "  ||  it.Aux_codigo LIKE @filtro";
                    sqlW += "  ||  it.ISO4217 LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlW = "1=1";
                    }
                }
                // Sorting by Codigo keeps the row order the same across calls. With a page size of
                // 20, nPag 2 skips 40 rows and takes the next 20.
                var auxFabricante = db.Divisas.Where(sqlW, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(auxFabricante.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Only the Codigo of the deserialized Divisa is used.
        /// </summary>
        public override bool ExisteByIdGlobal( Globales.ObjGlobal aux )
        {
            Divisa av = aux.DeSerializa<Divisa>();
            return Existe(av.Codigo);
        }

        /// <summary>
        /// Reads the row without related sets. When no row matches and nothing throws, the
        /// ObjGlobal is returned as constructed.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal auxObj = new Globales.ObjGlobal();
            try
            {
                Divisa auxell = obj.DeSerializa<Divisa>();
                Divisa par = db.Divisas.FirstOrDefault(e => e.Codigo == auxell.Codigo );
                if (par != null)
                {
                    auxObj.Estado = true;
                    auxObj.Serializa(par);
                    return auxObj;
                }
            }
            catch (Exception ex)
            {
                auxObj.Estado = false;
                auxObj.Mensaje = ex.Message;
                // Adds the inner exception message after a carriage return, so the caller sees
                // both levels of the error.
                auxObj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxObj.AddException(ex);
                return auxObj;
            }


            return auxObj;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Divisa av = aux.DeSerializa<Divisa>();
            return Update(av);
        }
        /// <summary>
        /// Applies the detached Divisa's state to db with ApplyChanges, then saves. On failure
        /// Estado is false and Mensaje holds the error text. The entity is serialized back either
        /// way.
        /// </summary>
        public Globales.ObjGlobal Update(Divisa obj)
        {
            Globales.ObjGlobal objAux = new Globales.ObjGlobal();
            try
            {
                db.Divisas.ApplyChanges(obj);
                db.SaveChanges();
                objAux.Estado = true;
                objAux.Mensaje = "Actualizado correctamente";
                objAux.Serializa(obj);
                return objAux;
            }
            catch (Exception ex)
            {
                objAux.Estado = false;
                objAux.Mensaje = ex.Message;
                objAux.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objAux.AddException(ex);
                objAux.Serializa(obj);
                return objAux;
            }
        }
    }
}
