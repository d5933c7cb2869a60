/*
 * Repository for Sepa_cabecera rows that serves key lookups with or without five related
 * navigation sets, existence checks by key or by serie and numero, listing by serie, paged text
 * search and updates. It reads and writes through a lazily created Entities context built from
 * variablesConexion, except GetById, which queries the base ObjectSet. Results returned through
 * ObjGlobal carry Estado, a message and any exception, while GetWPag rethrows errors to its
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Transactions;
using Globales;
using static Globales.VariablesGlobales;

namespace CalreNix
{
    public class Sepa_cabeceraRepository : Repository<Sepa_cabecera>
    
    {
        public DataManager _dataManager;
        public DataManager dataManager
        {
            // A new DataManager is built on every read, so a value given to the setter does not
            // survive the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Sepa_cabeceraRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux):base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built on first use from variablesConexion.CadenaConexio and reused afterwards; entities
        /// loaded here are tracked by this context, not by the one given to the base class.
        /// </summary>
        public Entities db
        {
            get 
            {
                if(_db==null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }
                
            }
            set { _db = value; }
        }
		/// <summary>
		/// Uses the base ObjectSet; SingleOrDefault yields null for no match and throws for
		/// several.
		/// </summary>
		public Sepa_cabecera GetById(long Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault(); 
        }
        public bool Existe(long Codigo)
        {
            return db.Sepa_cabecera.Where(e => e.Codigo == Codigo).SingleOrDefault() != null; 
        }
        /// <summary>
        /// Eager-loads Campañas, Cuentas_banco_empresa, Seccione, Sepa_archivo_csb and
        /// cartera_vencimientos in the same query, so the returned header needs no further loads
        /// for those relations.
        /// </summary>
        public Sepa_cabecera GetByIdIncludes(long Codigo)
        {
            return db.Sepa_cabecera.Include("Campañas").Include("Cuentas_banco_empresa").Include("Seccione").Include("Sepa_archivo_csb").Include("cartera_vencimientos").Where(e => e.Codigo == Codigo).SingleOrDefault();
        }
   
		/// <summary>
		/// True when at least one header has exactly this serie and numero.
		/// </summary>
		public bool Sepa_cabecera_ExistsSerieNumero(string serie,long numero)
        {
            return db.Sepa_cabecera.Count(x => x.Serie == serie && x.Numero == numero) > 0;
        }
		/// <summary>
		/// Returns whole Sepa_cabecera entities for the serie, materialized into a list; an unknown
		/// serie gives an empty list.
		/// </summary>
		public List<Sepa_cabecera> GetNumerosBySerie(string serie)
        {
            return db.Sepa_cabecera.Where(x => x.Serie == serie).ToList();
        }
        /// <summary>
        /// The payload is deserialized as Facturas_venta, not Sepa_cabecera, and passed to
        /// DeleteFactura.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Facturas_venta auxObj = obj.DeSerializa<Facturas_venta>();
            return DeleteFactura(auxObj);
        }
        public ObjGlobal DeleteFactura(Facturas_venta obj)
        {
            ObjGlobal aux = new ObjGlobal();
            using( var scope = new TransactionScope() )
            {
                try
                {
                    return aux;
                }
                catch (Exception e)
                {
                    aux.Estado = false;
                    aux.Mensaje = e.Message;
                    aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    aux.AddException(e);
                    aux.Serializa(obj);
                    return aux;
                }  
            }
        }

		/// <summary>
		/// Builds the same kind of Entity SQL filter as the other paged search: the search text,
		/// wrapped in %, is matched with LIKE against each listed column joined by ||, with numeric
		/// columns cast to strings, and sqlAnd, if given, is prefixed with it. and ANDed around the
		/// search group.
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Shape with both inputs: (it.<sqlAnd> AND (<search terms>)); the two
                        // closing parentheses are appended after the last term.
                        aux += "(it." + sqlAnd + " AND (";
                    }

                    aux += "  CAST( it.Codigo AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Serie LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Fk_cuenta_ordenante LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Num_total_efectos AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Ruta_archivo LIKE @busqueda" ;
                    aux += "  ||  it.Nombre_archivo LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Descripcion LIKE @busqueda" ;
                    aux += "  ||  it.Concepto LIKE @busqueda" ;
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += "(it." + sqlAnd + ")";
                }
                else
                {
                    // Always-true predicate so Where still gets a valid expression and every row
                    // qualifies.
                    aux = "1=1";
                }

                // Ordering by Codigo before Skip fixes the page boundaries; page nPag starts at
                // row TAMAÑO_PAG * nPag, so if TAMAÑO_PAG were 20, page 2 covers rows 40 to 59.
                var query = db.Sepa_cabecera
                .Where(aux, parametros)
                .OrderBy(it => it.Codigo)
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux1 = new ObjGlobal();
                aux1.Serializa(query.ToList());
                return aux1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only Codigo from the deserialized header is checked.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Sepa_cabecera obj = aux.DeSerializa<Sepa_cabecera>();
            return this.Existe(obj.Codigo);
        }
        /// <summary>
        /// Deserializes a whole header only to read its Codigo, then loads it with the same five
        /// relations as GetByIdIncludes; no match leaves Estado unset here, and an exception
        /// becomes Estado false with the outer and inner messages joined by a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Sepa_cabecera auxObj = obj.DeSerializa<Sepa_cabecera>();
                Sepa_cabecera auxR = db.Sepa_cabecera.Include("Campañas").Include("Cuentas_banco_empresa").Include("Seccione").Include("Sepa_archivo_csb").Include("cartera_vencimientos").Where(e => e.Codigo == auxObj.Codigo).SingleOrDefault();

                if (auxR != null)
                {
                    aux.Estado = true;
                    aux.Serializa(auxR);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
        /// <summary>
        /// Plain key lookup without related data, reporting through ObjGlobal the same way as
        /// GetByIdIncludesGlobal.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Sepa_cabecera Sepa_cabecera = obj.DeSerializa<Sepa_cabecera>();
                Sepa_cabecera Sepa_cabeceraR = db.Sepa_cabecera.FirstOrDefault(e => e.Codigo == Sepa_cabecera.Codigo);

                if (Sepa_cabeceraR != null)
                {
                    aux.Estado = true;
                    aux.Serializa(Sepa_cabeceraR);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
        
		/// <summary>
		/// Unwraps the ObjGlobal payload as a Sepa_cabecera and delegates to the typed overload.
		/// </summary>
		public override ObjGlobal Update(ObjGlobal aux)
        {
            Sepa_cabecera obj = aux.DeSerializa<Sepa_cabecera>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges puts obj and the change state it carries into the db context and
        /// SaveChanges persists it; obj is serialized into the result on both success and failure,
        /// with the error details in Mensaje and the added exception.
        /// </summary>
        public ObjGlobal Update(Sepa_cabecera obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                db.Sepa_cabecera.ApplyChanges(obj);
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
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }
	}

}
