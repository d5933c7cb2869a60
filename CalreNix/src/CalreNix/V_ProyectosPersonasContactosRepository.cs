/*
 * Reads and updates rows of the V_ProyectosPersonasContactos set for a controller layer, packing
 * results into ObjGlobal envelopes with Serializa and reading keys from them with DeSerializa.
 * Queries run against a lazily built Entities context, db, whose connection string comes from the
 * VariablesServicio passed to the constructor. Paged search uses two calls that build the same
 * filter in the same steps: GetWPages turns the match count into a page count, and GetWPag returns
 * one page of rows ordered by Id. Lookups and existence checks go by the Guid Id, and Update
 * applies a deserialized object's changes and saves them.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
  /// <summary>
  /// Every lookup here is keyed by the Guid Id; GetListByProyecto instead filters on Codigo.
  /// </summary>
  public class V_ProyectosPersonasContactosRepository : Repository<V_ProyectosPersonasContactos>
  {
    public DataManager _dataManager;
    private Entities _db;
    #region Propiedades

    #region Parametro controlador
    /// <summary>
    /// The constructor replaces this default instance with its argument; db and dataManager both
    /// take their connection settings from it, so it must be non-null before either is read.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
    #endregion Parametro controlador

    /// <summary>
    /// The context goes to the base class, which GetById reaches through ObjectSet; the other
    /// queries use db, a separate Entities instance built from aux.
    /// </summary>
    public V_ProyectosPersonasContactosRepository(ObjectContext context, VariablesServicio aux) : base(context)
    {
      variablesConexion = aux;
    }

    #region Obtener Entities
    public Entities db
    {
      get
      {
        // Built on first read and reused afterwards, so every query of one repository instance
        // shares this context; assigning null through the setter makes the next read build a fresh
        // one.
        return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
      }
      set { _db = value; }
    }

    public DataManager dataManager
    {
      get
      {
        // Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        // so a value assigned through the setter is replaced by the next read.
        return _dataManager = new DataManager(variablesConexion);
      }
      set { _dataManager = value; }
    }
    #endregion Obtener Entities
    #endregion Propiedades

    #region Métodos de consulta

    #region Métodos propios

    public ObjGlobal GetListByProyecto(string codigoProyecto)
    {
      // opEspecial tags the envelope with the operation kind; it is set before the try so both
      // success and failure replies carry it.
      var objRet = new ObjGlobal() { opEspecial = OperacionEspecial.GET_PERSONAS_CONTACTO_PROYECTO };

      try
      {
        // Matches on Codigo equality, not on Id; no match yields an empty list and still reports
        // Estado true.
        var lista = db.V_ProyectosPersonasContactos.Where(x => x.Codigo == codigoProyecto).ToList();
        objRet.Estado = true;
        objRet.Serializa(lista);

      }
      catch (Exception ex)
      {
        objRet.Estado = false;
        objRet.Mensaje = ex.Message.ToString();
        // The inner exception's text is appended straight after the outer message with no
        // separator, and only when an inner exception exists.
        objRet.Mensaje = objRet.Mensaje + ((ex.InnerException!=null)? ex.InnerException.Message : string.Empty);
      }
      return objRet;
    }
    public V_ProyectosPersonasContactos GetById(Guid Id)
    {
      // SingleOrDefault returns null when no row has this Id and throws if more than one does.
      return ObjectSet.SingleOrDefault(e => e.Id==Id);
    }
    public bool Existe(Guid Id)
    {
      // Goes through db rather than the base ObjectSet; the same SingleOrDefault rule applies,
      // reduced to a null check.
      return db.V_ProyectosPersonasContactos.SingleOrDefault(e => e.Id==Id) != null;
    }


    #endregion Métodos propios

    #region Métodos para el controlador
    #region Código para el patrón

    /// <summary>
    /// Counts rows matching the same predicate that GetWPag builds and rounds up to whole pages, so
    /// both methods must keep building identical filters for page numbers to line up.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
      string strBusquedaGeneral = "";
      List<ObjectParameter> parametros = new List<ObjectParameter>();
      try
      {
        if (!string.IsNullOrWhiteSpace(sqlWhere))
        {
          // Wrapping the text in % makes LIKE a contains match; the text travels as the @texto
          // parameter rather than being spliced into the predicate string.
          parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
          // si existe un segundo criterio meterlo antes que el que tiene el buscador general
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            // sqlAnd is appended right after 'it.', so it must start with a member name; e.g.
            // sqlAnd "Codigo = 'P1'" plus search text gives (it.Codigo = 'P1' AND ( ...ORs... )),
            // with the two closing parentheses added after the last OR.
            strBusquedaGeneral += "(it." + sqlAnd + " AND (";
          }
          // In Entity SQL || is logical OR, and non-string columns are CAST to String so LIKE can
          // be applied to them.
          strBusquedaGeneral += "  CAST( it.Id AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Codigo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Descripcion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_estado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_estado LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo_proyecto LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_persona LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas_persona_proyecto LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreCompleto LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo_contacto LIKE @texto";
          strBusquedaGeneral += "  ||  it.Email1 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Email2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Telefono_particular LIKE @texto";
          strBusquedaGeneral += "  ||  it.Telefono_trabajo LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoNombreCompleto LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoEmail1 LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoEmail2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_movil LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_particular LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_profesional LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoDireccion LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoNotas LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_corta LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @texto";
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          { strBusquedaGeneral += "))"; }
        }
        else
        {// realizar el segundo criterio si existe
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + ")";
          }
          else
          {
            // With no criteria this always-true predicate keeps Where valid and matches every row,
            // and parametros stays empty.
            strBusquedaGeneral = "1=1";
          }
        }
        int cuenta = db.V_ProyectosPersonasContactos.Where(strBusquedaGeneral, parametros.ToArray()).Count();
        // Ceiling division: with a page size of 20, 45 rows give 45/20 = 2 plus 1 for the
        // remainder, so 3 pages; 40 rows give exactly 2, and 0 rows give 0.
        return cuenta % VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / VariablesGlobales.TAMAÑO_PAG : cuenta / VariablesGlobales.TAMAÑO_PAG + 1;
      }
      catch (Exception e)
      {
        throw e;
      }

    }
    /// <summary>
    /// Returns page nPag, counted from zero, of the rows matched by the same predicate that
    /// GetWPages counts.
    /// </summary>
    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
    {
      string strBusquedaGeneral = "";
      List<ObjectParameter> parametros = new List<ObjectParameter>();
      try
      {
        if (!string.IsNullOrWhiteSpace(sqlWhere))
        {
          parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
          // si existe un segundo criterio meterlo antes que el que tiene el buscador general
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + " AND (";
          }
          strBusquedaGeneral += "  CAST( it.Id AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Codigo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Descripcion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_estado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_estado LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo_proyecto LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_persona LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas_persona_proyecto LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreCompleto LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo_contacto LIKE @texto";
          strBusquedaGeneral += "  ||  it.Email1 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Email2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Telefono_particular LIKE @texto";
          strBusquedaGeneral += "  ||  it.Telefono_trabajo LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoNombreCompleto LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoEmail1 LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoEmail2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_movil LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_particular LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoTelefono_profesional LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoDireccion LIKE @texto";
          strBusquedaGeneral += "  ||  it.ContactoNotas LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_corta LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_contacto AS System.String) LIKE @texto";
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          { strBusquedaGeneral += "))"; }
        }
        else
        {// realizar el segundo criterio si existe
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + ")";
          }
          else
          {
            strBusquedaGeneral = "1=1";
          }
        }
        // Ordering by Id before Skip and Take keeps page contents stable between calls; with a
        // page size of 20, nPag 2 skips 40 rows and returns rows 41 to 60.
        IQueryable<V_ProyectosPersonasContactos> resultado =
              db.V_ProyectosPersonasContactos.Where(strBusquedaGeneral, parametros.ToArray()).OrderBy("it.Id")
            .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
            .Take(VariablesGlobales.TAMAÑO_PAG);
        // Unlike GetListByProyecto, Estado is not set here; errors propagate as exceptions instead
        // of being packed into the envelope.
        ObjGlobal objRetorno = new ObjGlobal();
        objRetorno.Serializa<List<V_ProyectosPersonasContactos>>(resultado.ToList<V_ProyectosPersonasContactos>());
        return objRetorno;
      }
      catch (Exception e)
      {
        throw e;
      }

    }
    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
      // Only the Id of the deserialized object is used; its other fields are ignored.
      V_ProyectosPersonasContactos pclase = aux.DeSerializa<V_ProyectosPersonasContactos>();
      return Existe(pclase.Id);
    }
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
      ObjGlobal objRetorno = new ObjGlobal();
      try
      {
        V_ProyectosPersonasContactos primaryKeyValues = obj.DeSerializa<V_ProyectosPersonasContactos>();
        // FirstOrDefault tolerates several rows with the same Id, unlike GetById, which throws in
        // that case.
        V_ProyectosPersonasContactos resultado = db.V_ProyectosPersonasContactos
                        .FirstOrDefault(e => (e.Id==primaryKeyValues.Id) );
        // When nothing matches, control falls through to the final return with an envelope that
        // has no payload and Estado left at its default.
        if (resultado != null)
        {
          objRetorno.Estado = true;
          objRetorno.Serializa<V_ProyectosPersonasContactos>(resultado);
          return objRetorno;
        }
      }
      catch (Exception e)
      {
        objRetorno.Estado = false;
        objRetorno.Mensaje = e.Message;
        // The inner message is appended after a carriage return, only when one exists;
        // AddException also attaches the exception object itself.
        objRetorno.Mensaje += e.InnerException == null || e.InnerException.Message == null ? String.Empty : "\r" + e.InnerException.Message;
        objRetorno.AddException(e);
        return objRetorno;
      }
      return objRetorno;
    }
    #endregion Código para el patrón

    #region Métodos Editar
    /// <summary>
    /// Unpacks the entity from the envelope and delegates to the typed overload.
    /// </summary>
    public override ObjGlobal Update(ObjGlobal aux)
    {
      V_ProyectosPersonasContactos pclase = aux.DeSerializa<V_ProyectosPersonasContactos>();
      return Update(pclase);
    }
    public ObjGlobal Update(V_ProyectosPersonasContactos obj)
    {
      ObjGlobal objRetorno = new ObjGlobal();
      try
      {
        // ApplyChanges must run before SaveChanges, because SaveChanges writes only what the
        // context tracks for obj.
        this.db.V_ProyectosPersonasContactos.ApplyChanges(obj);
        this.db.SaveChanges();
        objRetorno.Estado = true;
        objRetorno.Mensaje = "Actualizado correctamente";
        objRetorno.Serializa<V_ProyectosPersonasContactos>(obj);
        return objRetorno;
      }

      catch (Exception e)
      {
        objRetorno.Estado = false;
        objRetorno.Mensaje = e.Message;
        objRetorno.Mensaje += e.InnerException == null || e.InnerException.Message == null ? String.Empty : "\r" + e.InnerException.Message;
        objRetorno.AddException(e);
        // obj is serialized back on failure as well, so the caller gets its data along with Estado
        // false and the message.
        objRetorno.Serializa<V_ProyectosPersonasContactos>(obj);
        return objRetorno;

      }
    }
    #endregion Métodos Editar


    #endregion Métodos para el controlador
    #endregion Métodos de consulta
  }
}
