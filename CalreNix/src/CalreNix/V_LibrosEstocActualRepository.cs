/*
 * Answers paged and lookup queries over book stock records, always wrapping results in an
 * ObjGlobal through Serializa. Filter-based methods call db.fn_GetLibrosEstoc for a cutoff date
 * and can narrow the rows to one centro. String-based methods build an Entity SQL predicate for
 * db.V_LibrosEstocActual, with one LIKE parameter matched against many columns. The lazy db
 * property keeps one Entities per repository, built from variablesConexion, which the constructor
 * sets before any query runs. GetById reads the base ObjectSet of the constructor's context, while
 * the other lookups go through db, a separate context.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Proporciona métodos CRUD básicos para la tabla V_LibrosEstocActuals mediante el manejo de POCO y ObjectSets.
    /// </summary>
    public class V_LibrosEstocActualRepository : Repository<V_LibrosEstocActual>
    {
      /// <summary>
      /// Backing field for dataManager; each read of that property overwrites it.
      /// </summary>
      public DataManager _dataManager;
      /// <summary>
      /// Backing field for db; stays null until db is first read or assigned.
      /// </summary>
      Entities _db;
  
      public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
      {
          try
          {
              bool hasCentro = filtro.Centro.HasValue; // permite hacer un filtro del centro
              // A null FechaFin falls back to the current moment, so the count reflects stock up
              // to now.
              DateTime fechaComprobar = (filtro.FechaFin != null) ? Funciones.FechaConHoraMaxima(filtro.FechaFin.Value) : Funciones.FechaConHoraMaxima(DateTime.Now);
              // When Centro has no value, the predicate short-circuits to true and every row of
              // the function result is counted.
              return db.fn_GetLibrosEstoc(fechaComprobar).Where(x => (!hasCentro || x.Fk_centro == filtro.Centro.Value)).Count();
          }
          catch (Exception X)
          {

              throw X;
          }
      }

      public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
      {
          try
          {

              bool hasCentro = filtro.Centro.HasValue; // permite hacer un filtro del centro
              DateTime fechaComprobar = (filtro.FechaFin != null)?Funciones.FechaConHoraMaxima(filtro.FechaFin.Value) : Funciones.FechaConHoraMaxima(DateTime.Now);
              var iq = db.fn_GetLibrosEstoc(fechaComprobar).Where(x => (!hasCentro || x.Fk_centro == filtro.Centro.Value));
              // NPag is zero-based: with a page size of 20, page 2 skips 40 rows and returns rows
              // 41 to 60.
              int n = (int)(filtro.NPag);
              // LINQ to Entities needs an ordering before Skip, and this full key chain makes page
              // boundaries repeatable between calls.
              var aux = iq.OrderBy((x) => x.Fk_centro).ThenBy((x) => x.Fk_libro).ThenBy((x) => x.Fk_denom_origen).ThenBy((x) => x.Fk_color).ThenBy((x) => x.Anyada).ThenBy((x) => x.Fk_variedad).ThenBy((x) => x.Fk_tipo_producto).ThenBy((x) => x.Desc_almacen).Skip(VariablesGlobales.TAMAÑO_PAG * n).Take(VariablesGlobales.TAMAÑO_PAG); // el filtro
              var objG = new ObjGlobal(); // nuevo objeto global
              // ToList runs the query here, so database errors surface inside this try block.
              List<fn_GetLibrosEstoc_Result> input = aux.ToList();
              objG.Serializa(input);
              return objG;
          }
          catch (Exception X)
          {
              throw X;
          }
      }

      /// <summary>
      /// Replaced by the constructor's argument, whose CadenaConexio feeds db and whose values
      /// build each DataManager.
      /// </summary>
      public VariablesServicio variablesConexion = new VariablesServicio(); // las variables del servicio de conexión

      /// <summary>
      /// The context goes to the base class and backs ObjectSet for GetById; aux supplies the
      /// connection data for db.
      /// </summary>
      public V_LibrosEstocActualRepository(ObjectContext context, VariablesServicio aux)
        : base(context)
      {
          variablesConexion = aux;
      }

      /// <summary>
      /// Construye un nuevo objeto Entities si aún no está inicializado,
      /// usando la cadena de conexión de las variables del servicio.
      /// </summary>
      public Entities db
      {
          get
          {
              if (this._db != null)
                  return _db;
              // Built once and reused, so every later query through db on this repository shares
              // the same context.
              return _db = new Entities(variablesConexion.CadenaConexio);
          }
          set
          {
              this._db = value;
          }
      }
      /// <summary>
      /// Construye un nuevo DataManager en cada acceso,
      /// usando las variables del servicio de conexión.
      /// </summary>
      public DataManager dataManager
      {
          get
          {
              // Each read builds a new DataManager, so a value stored through the setter is not
              // what the getter returns.
              return _dataManager =  new DataManager(variablesConexion) ;
          }
          set
          {
              this._dataManager = value;
          }
      }

      /// <summary>
      /// Obtiene un objeto V_LibrosEstocActual a través de la propiedad Id.
      /// </summary>
      public V_LibrosEstocActual GetById(Guid Id)
      {
          // SingleOrDefault returns null when no row matches and throws when more than one row has
          // this Id.
          return (from e in ObjectSet where e.Id == Id select e).SingleOrDefault();
      }


      /// <summary>
      /// Indica si existe un objeto V_LibrosEstocActual con el Id indicado.
      /// </summary>
      public bool Existe(Guid Id)
      {
          // Queries through db rather than ObjectSet, so the answer comes from the connection in
          // variablesConexion.
          var rt = (from e in db.V_LibrosEstocActual where e.Id == Id select e).SingleOrDefault();
          return rt != null;
      }

      /// <summary>
      /// Returns the page count for the same predicate that GetWPag builds, so both stay in step.
      /// </summary>
      public override int GetWPages(string sqlWhere, string sqlAnd)
      {
          string aux = "";
          var parametros = new List<ObjectParameter>();
          try
          {
              if (!String.IsNullOrWhiteSpace(sqlWhere))
              {
                   if (!String.IsNullOrWhiteSpace(sqlAnd))
                  {
                      // sqlAnd is prefixed with "it." and must start with a view property; the
                      // shape becomes (it.sqlAnd AND (search terms)).
                      aux += "(it." + sqlAnd + " AND (";
                  }   
                  // The % wrappers make the text match anywhere in a column; passing it as
                  // @busqueda keeps it out of the query text.
                  parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                  // Id and the numeric columns are cast to strings so LIKE can apply; || is the
                  // Entity SQL OR.
                  aux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_centro LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_denom_origen LIKE @busqueda";
                  aux += "  ||  it.Fk_color LIKE @busqueda";
                  aux += "  ||  it.Desc_color LIKE @busqueda";
                  aux += "  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Fk_variedad LIKE @busqueda";
                  aux += "  ||  it.Desc_variedad LIKE @busqueda";
                  aux += "  ||  it.Fk_tipo_producto LIKE @busqueda";
                  aux += "  ||  it.Desc_tipo_producto LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_libro LIKE @busqueda";
                  aux += "  ||  it.Fk_almacen LIKE @busqueda";
                  aux += "  ||  it.Desc_almacen LIKE @busqueda";
                  if (!String.IsNullOrWhiteSpace(sqlAnd))
                  {
                      // Closes both the inner search group and the outer group opened together
                      // with sqlAnd.
                      aux += ")" + ")";
                  }
              }
              else if (!String.IsNullOrWhiteSpace(sqlAnd))
              {
                  aux += "(it." + sqlAnd + ")";
              }
              else
              {
                  // Where needs a predicate string, so an always-true condition stands in when
                  // neither argument is given.
                  aux = "1=1";
              }

              int s = db.V_LibrosEstocActual.Where(aux, parametros.ToArray()).Count();
              // Ceiling division: 45 rows with a page size of 20 gives 2 full pages plus 1, so 3;
              // 40 rows gives 2; 0 rows gives 0.
              return s % VariablesGlobales.TAMAÑO_PAG == 0 ? s / VariablesGlobales.TAMAÑO_PAG : (s / VariablesGlobales.TAMAÑO_PAG) + 1;
          }
          catch (Exception X)
          {

              throw X;
          }
      }

      /// <summary>
      /// Builds the same predicate as GetWPages and returns one zero-based page of matching rows.
      /// </summary>
      public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
      {
          string aux = "";
          var parametros = new List<ObjectParameter>();
          try
          {
              if (!String.IsNullOrWhiteSpace(sqlWhere))
              {
                  if (!String.IsNullOrWhiteSpace(sqlAnd))
                  {
                      aux += "(it." + sqlAnd + " AND (";
                  }
                  parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                  aux += "  CAST( it.Id AS System.String) LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_centro LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_denom_origen LIKE @busqueda";
                  aux += "  ||  it.Fk_color LIKE @busqueda";
                  aux += "  ||  it.Desc_color LIKE @busqueda";
                  aux += "  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Fk_variedad LIKE @busqueda";
                  aux += "  ||  it.Desc_variedad LIKE @busqueda";
                  aux += "  ||  it.Fk_tipo_producto LIKE @busqueda";
                  aux += "  ||  it.Desc_tipo_producto LIKE @busqueda";
                  aux += "  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                  aux += "  ||  it.Desc_libro LIKE @busqueda";
                  aux += "  ||  it.Fk_almacen LIKE @busqueda";
                  aux += "  ||  it.Desc_almacen LIKE @busqueda";
                  if (!String.IsNullOrWhiteSpace(sqlAnd))
                  {
                      aux += ")" + ")";
                  }
              }
              else if (!String.IsNullOrWhiteSpace(sqlAnd))
              {
                  aux += "(it." + sqlAnd + ")";
              }
              else
              {
                  aux = "1=1";
              }

              // Ordering by it.Id gives Skip and Take a stable order; this differs from the
              // multi-key order used by GetPagFiltrado.
              var iq = db.V_LibrosEstocActual.Where(aux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG); // el filtro
              var objG = new ObjGlobal(); // nuevo objeto global
              objG.Serializa(iq.ToList());
              return objG;
          }
          catch (Exception X)
          {

              throw X;
          }
     }

      public override bool ExisteByIdGlobal(ObjGlobal aux)
      {
          // Only Id of the deserialized object is used for the existence check.
          V_LibrosEstocActual V_LibrosEstocActual = aux.DeSerializa<V_LibrosEstocActual>();
          return Existe(V_LibrosEstocActual.Id);
      }

      public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
      {
          ObjGlobal aux = new ObjGlobal();
          V_LibrosEstocActual rt = null;
          try
          {
              V_LibrosEstocActual V_LibrosEstocActual = obj.DeSerializa<V_LibrosEstocActual>();

              // FirstOrDefault returns the first match here, whereas Existe uses SingleOrDefault,
              // which throws on duplicates.
              rt = (from e in db.V_LibrosEstocActual where e.Id == V_LibrosEstocActual.Id select e).FirstOrDefault();
              if (rt != null)
              {
                  aux.Estado = true;
                  aux.Serializa<V_LibrosEstocActual>(rt);
                  return aux;
              }

          }
          catch (Exception exc)
          {
              aux.Estado = false;
              aux.Mensaje = exc.Message;
              // The inner exception's message, when present, is appended after a carriage return.
              aux.Mensaje += ((exc.InnerException != null && exc.InnerException.Message != null) ? "\r" + exc.InnerException.Message : String.Empty);
              aux.AddException(exc);
              return aux;
          }
          // Reached when no row matches: the returned ObjGlobal is empty and its Estado is never
          // set here.
          return aux;
      }
    }
}
