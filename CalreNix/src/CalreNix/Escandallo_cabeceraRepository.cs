/*
 * Manages escandallo headers, their lines (each pointing to a lower article through
 * Fk_articulo_inferior) and their operations, all reached through the lazily created db context.
 * Update and Delete deserialize an ObjGlobal and report the outcome back in one, with Estado,
 * Mensaje and the original object. The lookup methods find headers by article, technical sheet,
 * centre and type, loading related data through Include paths. Escandallo_cabecera_getTreeView
 * expands a set of articles level by level into a tree of line view models.
 * ValidaEscandalloLineaParaAñadir walks the same structure recursively to refuse lines that would
 * make an article contain itself.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using Mapster;
using Globales;
namespace CalreNix
{
    //NOMRAL

public partial class Escandallo_cabeceraRepository : Repository<Escandallo_cabecera>
{
    public override ObjGlobal Update(ObjGlobal obj)
    {
        Escandallo_cabecera Escandallo_cabecera = obj.DeSerializa<Escandallo_cabecera>();
        return Calidad_update(Escandallo_cabecera);
    }
    public ObjGlobal Calidad_update(Escandallo_cabecera obj)
    {
        ObjGlobal ret = new ObjGlobal();

        try
        {
            // AceptaFKs runs before ApplyChanges so the entity's foreign keys are prepared.
            // ApplyChanges then attaches the graph according to each entity's change-tracker
            // state, and SaveChanges writes it.
            obj.AceptaFKs();
            var x = obj.ChangeTracker.State;

            db.Escandallo_cabecera.ApplyChanges(obj);
            db.SaveChanges();

            ret.Estado = true;
            ret.Mensaje = "Actualizado correctamente";
            ret.Serializa<Escandallo_cabecera>(obj);
            return ret;
        }
        catch (Exception ex)
        {
            ret.Estado = false;
            ret.Mensaje = ex.Message;
            ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            ret.AddException(ex);
            // The submitted object is sent back even on failure, so the caller keeps its unsaved
            // data together with the error.
            ret.Serializa<Escandallo_cabecera>(obj);
            return ret;
        }
    }

    public Escandallo_cabecera Escandallo_cabecera_getByArticuloIncludes(string codigoArticulo, DateTime? fecha)
    {
        if (fecha.HasValue)
        {
            Funciones.FechaConHoraMaxima(fecha);
            Funciones.FechaConHoraMinima(fecha);
            // Both branches run the same query: the first header for the article, with its
            // article, lines, line articles, operations and their components loaded.
            return db.Escandallo_cabecera.Include("Articulo")
                                         .Include("Escandallo_linea")
                                         .Include("Escandallo_linea.Articulo")
                                         .Include("Escandallo_operaciones")
                                         .Include("Escandallo_operaciones.Escandallo_oper_comp")
                                         .FirstOrDefault(x => x.Fk_articulo == codigoArticulo);
        }
        else
        {
            return db.Escandallo_cabecera.Include("Articulo")
                                            .Include("Escandallo_linea")
                                            .Include("Escandallo_linea.Articulo")
                                            .Include("Escandallo_operaciones")
                                            .Include("Escandallo_operaciones.Escandallo_oper_comp")
                                            .FirstOrDefault(x => x.Fk_articulo == codigoArticulo);
        }
    }

    public Escandallo_cabecera Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica)
    {
        var ret = new Escandallo_cabecera();

        // A blank sheet code selects the header with no technical sheet (Fk_ficha_tecnica null).
        // Otherwise the header whose sheet equals the given code is selected.
        if (fichaTecnica.IsNullOrEmptyOrWhiteSpace())
        {
            // ToList loads every header for the article, then the sheet filter runs in memory. If
            // nothing matches, FirstOrDefault returns null and replaces the empty header created
            // above.
            ret = db.Escandallo_cabecera.Include("Articulo")
                                        .Include("Escandallo_linea")
                                        .Include("Escandallo_linea.Articulo")
                                        .Include("Escandallo_linea.Articulo.Articulos_tipos")
                                                        .Include("Escandallo_operaciones")
                                                        .Include("Escandallo_operaciones.Escandallo_oper_comp")
                                                        .Where(x => x.Fk_articulo == codigoArticulo)
                                        .ToList()
                                        .Where(x => x.Fk_ficha_tecnica == null)
                                        .FirstOrDefault();
        }
        else
        {
            ret = db.Escandallo_cabecera.Include("Articulo")
                                        .Include("Escandallo_linea")
                                        .Include("Escandallo_linea.Articulo")
                                        .Include("Escandallo_linea")
                                        .Include("Escandallo_linea.Articulo.Articulos_tipos")
                                                        .Include("Escandallo_operaciones")
                                                        .Include("Escandallo_operaciones.Escandallo_oper_comp")
                                                        .Where(x => x.Fk_articulo == codigoArticulo)
                                        .ToList()
                                        .Where(x => x.Fk_ficha_tecnica == fichaTecnica)
                                        .FirstOrDefault();
        }

        return ret;
    }

    public ObjGlobal Escandallo_cabecera_getListaEscandallosByArticuloPrincipalIncludeLineas(string codigoArticulo)
    {
        ObjGlobal objRet = new ObjGlobal(); objRet.Estado = false;
        // A blank article code leaves Estado false and serializes nothing.
        if (!codigoArticulo.IsNullOrEmptyOrWhiteSpace())
        {
            var escandallos = db.Escandallo_cabecera.Include("Escandallo_linea")
                                                    .Include("Escandallo_linea.Articulo")
                                                        .Include("Escandallo_linea.Articulo.Articulos_tipos")
                                                    .Where(x => x.Fk_articulo == codigoArticulo).ToList();

            objRet.Serializa<List<Escandallo_cabecera>>(escandallos);
            objRet.Estado = true;
        }

        return objRet;
    }

    public Escandallo_cabecera Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(ObjGlobal obj)
    {
        Escandallo_cabecera Escandallo_cabecera = obj.DeSerializa<Escandallo_cabecera>();
        return Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(Escandallo_cabecera.Fk_articulo, Escandallo_cabecera.Fk_ficha_tecnica);
    }

    public override ObjGlobal Delete(ObjGlobal obj)
    {
        Escandallo_cabecera Escandallo_cabecera = obj.DeSerializa<Escandallo_cabecera>();
        return DeleteEscandallo(Escandallo_cabecera);
    }

    public ObjGlobal DeleteEscandallo(Escandallo_cabecera obj)
    {
        ObjGlobal ret = new ObjGlobal();

        // The delete runs inside a TransactionScope. Only scope.Complete commits it, so if an
        // exception occurs the scope is disposed uncommitted and the work is rolled back.
        using (TransactionScope scope = new TransactionScope())
        {
            try
            {
                // A store command deletes by Id directly in the database, so the object does not
                // need to be attached to the context.
                db.ExecuteStoreCommand("DELETE FROM Escandallo_cabecera  WHERE Id={0}", obj.Id);
                db.SaveChanges();

                scope.Complete();
                ret.Estado = true;
                ret.Mensaje = "Escandallo eliminado correctamente";
                ret.Serializa<Escandallo_cabecera>(obj);
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                ret.Serializa<Escandallo_cabecera>(obj);
                return ret;
            }
        }
    }


    public EscandalloLineaViewModel Escandallo_cabecera_getTreeView(string codigoArticulo)
    {
        return Escandallo_cabecera_getTreeView(new List<string> { codigoArticulo });
    }

    /// <summary>
    /// Note that the caller's list grows: every article found below the starting ones is added to
    /// it.
    /// </summary>
    public EscandalloLineaViewModel Escandallo_cabecera_getTreeView(List<string> articulosLineas)
    {
        // Keeps the starting codes, which are used at the end to pick the top-level lines.
        var articulosLineasCopy = articulosLineas.Clone();
        int numBuscadores = articulosLineas.Count();
        int Antnb = 0;
        List<string> listaArticulosTemp = articulosLineas.Clone();
        // Repeats until a pass adds no new code. Example: starting with [A], where A's lines use B
        // and C, and B's lines use D: pass 1 gives [A,B,C], pass 2 gives [A,B,C,D], and pass 3
        // adds nothing, so the loop stops.
        while (numBuscadores != Antnb)
        {
            Antnb = numBuscadores;
            // Collects the lower articles of every line whose header article is already in the
            // list. Distinct, followed by excluding known codes, means each code is added only
            // once.
            listaArticulosTemp = db.Escandallo_linea.Include("Escandallo_cabecera")
                                   .Where(x => !string.IsNullOrEmpty(x.Escandallo_cabecera.Fk_articulo) && articulosLineas.Contains(x.Escandallo_cabecera.Fk_articulo))
                                   .Select(x => x.Fk_articulo_inferior)
                                   .Distinct()
                                   .Where(x => !articulosLineas.Contains(x))
                                   .ToList();
            articulosLineas.AddRange(listaArticulosTemp);
            numBuscadores = articulosLineas.Count;
        }

        // Descriptions for every article in the expanded set; a lower article without an entry
        // gets an empty description below.
        var DictArticulos = db.Articulos.Where(x => articulosLineas.Contains(x.Codigo)).ToDictionary(x => x.Codigo, x => x.Descripcion);

        var zz = new EscandalloLineaViewModel();
        // Loads every line whose header belongs to any article in the expanded set, so all levels
        // are available in one flat list.
        var lineas = db.Escandallo_linea.Include("Escandallo_cabecera").Where(x => !string.IsNullOrEmpty(x.Escandallo_cabecera.Fk_articulo) && articulosLineas.Contains(x.Escandallo_cabecera.Fk_articulo)).ToList();
        var listaLineas = lineas.Select(y => new EscandalloLineaViewModel
        {
            Id = y.Id,
            Fk_articulo_padre = y.Escandallo_cabecera.Fk_articulo,
            Fk_articulo_inferior = y.Fk_articulo_inferior,
            DescArticuloInferior = DictArticulos.ContainsKey(y.Fk_articulo_inferior) ? DictArticulos[y.Fk_articulo_inferior] : string.Empty,
            Cantidad = y.Cantidad.GetValueOrDefault(),
            PrecioOptimo = y.Precio_optimo.GetValueOrDefault(),
            Orden = y.Orden.GetValueOrDefault(),
            IsPrincipal = false
        }).ToList();
        // Links each line to the lines of its lower article, ordered by Orden. A sub-article that
        // appears in several places shares the same child list objects.
        foreach (var escandalloLineaViewModel in listaLineas)
        {
            escandalloLineaViewModel.LineasChild = listaLineas.Where(x => x.Fk_articulo_padre == escandalloLineaViewModel.Fk_articulo_inferior).OrderBy(x => x.Orden).ToList();
        }
        //SACAMOS SOLO LAS QUE SON PRINCIPALES
        listaLineas.RemoveAll(x => !articulosLineasCopy.Contains(x.Fk_articulo_padre));
        // Only lines whose parent is one of the starting articles stay at the top. Their child
        // lists were built earlier, so deeper lines remain reachable through LineasChild.
        zz.LineasChild = listaLineas;
        return zz;
    }

    public bool Escandallo_ExistsEscandalloArticulo(string codigoArticulo)
    {
        return db.Escandallo_cabecera.Any(x => x.Fk_articulo == codigoArticulo);
    }

    public bool Escandallo_ExistsEscandalloByArticuloYFichaTecnica(ObjGlobal obj)
    {
        Escandallo_cabecera Escandallo_cabecera = obj.DeSerializa<Escandallo_cabecera>();
        return Escandallo_ExistsEscandalloByArticuloYFichaTecnica(Escandallo_cabecera.Fk_articulo, Escandallo_cabecera.Fk_ficha_tecnica, Escandallo_cabecera.Fk_centro_habitual, Escandallo_cabecera.Tipo);
    }

    /// <summary>
    /// A blank sheet matches any sheet, and a null centre matches any centre, while tipo must
    /// always match exactly.
    /// </summary>
    public bool Escandallo_ExistsEscandalloByArticuloYFichaTecnica(string codigoArticulo, string fichaTecnica, int? Fk_centro, byte tipo)
    {
        var ftx = fichaTecnica.IsNullOrEmptyOrWhiteSpace() ? null : fichaTecnica;
        return db.Escandallo_cabecera.Any(x => x.Fk_articulo == codigoArticulo && (ftx == null || x.Fk_ficha_tecnica == ftx) && (Fk_centro == null || x.Fk_centro_habitual == Fk_centro) && x.Tipo == tipo);
    }

    public ObjGlobal Escandallo_GetCentroHabitualEscandalloArticulo(ObjGlobal obj)
    {
        Escandallo_cabecera Escandallo_cabecera = new Escandallo_cabecera();

        // string1 is the article and string2 the sheet. With only the article, the first header
        // for it is used. With no article, the result carries a null centre.
        if (obj.string1.HasValue() && obj.string2.HasValue())
        { Escandallo_cabecera.Fk_centro_habitual = db.Escandallo_cabecera.FirstOrDefault(x => x.Fk_articulo == obj.string1 && x.Fk_ficha_tecnica == obj.string2)?.Fk_centro_habitual; }
        else if (obj.string1.HasValue())
        { Escandallo_cabecera.Fk_centro_habitual = db.Escandallo_cabecera.FirstOrDefault(x => x.Fk_articulo == obj.string1)?.Fk_centro_habitual; }

        return new ObjGlobal(Escandallo_cabecera.Fk_centro_habitual);
    }

    public ObjGlobal ValidaEscandalloLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articuloAAñadir)
    {
        ObjGlobal ret = new ObjGlobal();
        LiteralList lista = new LiteralList();
        // An article cannot be a line of its own escandallo; otherwise the tree below the article
        // being added is searched for the principal.
        if (articuloAAñadir == articuloPrincipal)
        {
            ret.LiteralList.AddError("El escandallo de un producto no puede contener dicho producto");
        }
        else
        {
            lista = ExisteEnArbolEscandallo(tipoEscandallo, lista, articuloAAñadir, articuloPrincipal);
        }

        ret.LiteralList.AddList(lista);
        return ret;
    }

    /// <summary>
    /// Depth-first search from articuloHijo through the lower articles of its first header of the
    /// given type, adding an error to lista for each header line that points to articuloABuscar.
    /// Example: adding X under P, where X has line Y and Y has line P, gives one error naming Y. An
    /// article without a header of that type ends its branch.
    /// </summary>
    public LiteralList ExisteEnArbolEscandallo(byte tipoEscandallo, LiteralList lista, string articuloHijo, string articuloABuscar)
    {
        // Reaching the searched article itself stops that branch without an error; the direct case
        // is handled by the caller.
        if (articuloHijo == articuloABuscar) { return lista; }
        Escandallo_cabecera Escandallo_cabecera = db.Escandallo_cabecera.Include("Escandallo_linea").Where(x => x.Tipo == tipoEscandallo).FirstOrDefault(x => x.Fk_articulo == articuloHijo);
        if (Escandallo_cabecera != null)
        {
            foreach (Escandallo_linea linea in Escandallo_cabecera.Escandallo_linea)
            {
                if (linea.Fk_articulo_inferior == articuloABuscar)
                {
                    // The message includes the article's code and description, looked up with a
                    // new DataManager on each error.
                    lista.AddError(string.Format("El escandallo del producto {0} - {1} contiene al producto principal. Se creará un bucle", articuloHijo, dataManager.Articulo_GetDescripcion(db, articuloHijo)));
                }
                else
                {
                    lista = ExisteEnArbolEscandallo(tipoEscandallo, lista, linea.Fk_articulo_inferior, articuloABuscar);
                }
            }
            return lista;
        }
        return lista;
    }

}
//PERSON
public partial class Escandallo_cabeceraRepository : Repository<Escandallo_cabecera>
{
    /// <summary>
    /// Connection settings; the constructor replaces this default instance with the one it is
    /// given.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
    private Entities _db;
    public DataManager _dataManager;

    public Escandallo_cabeceraRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
    {
        variablesConexion = aux;
    }

    /// <summary>
    /// Created on first read from the connection string and reused, so all methods of both partial
    /// parts work on this one context, separate from the base class's context.
    /// </summary>
    public Entities db
    {
        get { if (this._db != null) { return this._db; } else { return this._db = new Entities(variablesConexion.CadenaConexio); } }
        set { this._db = value; }
    }

    public DataManager dataManager
    {
        // Each read builds a new DataManager from the current connection settings.
        get { return this._dataManager = new DataManager(variablesConexion); }
        set { this._dataManager = value; }
    }

    public Escandallo_cabecera GetById(Guid Id)
    {
        // Queries the base repository's ObjectSet from the constructor's context, not db.
        return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
    }

    public bool Existe(Guid Id)
    {
        var query = db.Escandallo_cabecera.SingleOrDefault(e => e.Id == Id);
        return query != null;
    }
    public Escandallo_cabecera GetByIdIncludes(Guid Id)
    {
        // Loads the header with all its directly related entities. SingleOrDefault returns null
        // when the Id is absent and throws if several rows match.
        return db.Escandallo_cabecera.Include("Escandallo_operaciones")
                                    .Include("Escandallo_linea")
                                        .Include("FT_articulos")
                                        .Include("Articulo")
                                    .Include("Centro")
                                    .Include("Maquina")
                                    .Include("Alb_venta")
                                    .Include("Seccione")
                                    .Include("Facturas_venta").SingleOrDefault(e => e.Id == Id);
    }

    //PERSONALIZADOS

    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
    {
        ObjGlobal ret = new ObjGlobal();

        try
        {
            Escandallo_cabecera auxObj = obj.DeSerializa<Escandallo_cabecera>();
            Escandallo_cabecera auxReturn = db.Escandallo_cabecera.Include("Escandallo_operaciones")
                                    .Include("Escandallo_linea")
                                        .Include("FT_articulos")
                                        .Include("Articulo")
                                    .Include("Centro")
                                    .Include("Maquina")
                                    .Include("Alb_venta")
                                    .Include("Seccione")
                                    .Include("Facturas_venta").SingleOrDefault(e => e.Id == auxObj.Id);

            // If the Id is not found, ret is returned without Estado being set or any payload
            // being serialized.
            if (auxReturn != null)
            {
                ret.Estado = true;
                ret.Serializa<Escandallo_cabecera>(auxReturn);
                return ret;
            }
        }

        catch (Exception ex)
        {
            ret.Estado = false;
            ret.Mensaje = ex.Message;
            ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            ret.AddException(ex);
            return ret;
        }


        return ret;
    }

    public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
    {
        ObjGlobal ret = new ObjGlobal();

        try
        {
            Escandallo_cabecera auxReturn = aux.DeSerializa<Escandallo_cabecera>();
            // Loads the header with its lines, line articles, operations and their components.
            // This is the same shape that Escandallo_cabecera_getByArticuloIncludes returns by
            // article code.
            var query = db.Escandallo_cabecera.Include("Escandallo_linea")
                                              .Include("Articulo")
                                              .Include("Escandallo_linea.Articulo")
                                              .Include("Escandallo_operaciones")
                                              .Include("Escandallo_operaciones.Escandallo_oper_comp")
                                              .Where(obj => obj.Id == auxReturn.Id)
                                              .OrderBy(obj => obj.Id);

            if (query != null)
            {
                // FirstOrDefault yields null when the Id does not exist, and that null is
                // serialized with Estado true.
                auxReturn = query.FirstOrDefault();
                ret.Serializa<Escandallo_cabecera>(auxReturn);
                ret.Estado = true;
                return ret;
            }

            auxReturn = new Escandallo_cabecera();
            ret.Serializa<Escandallo_cabecera>(auxReturn);
            ret.Estado = false;
            return ret;
        }
        catch (Exception ex)
        {
            Operario operario = new Operario();
            ret.Serializa<Operario>(operario);
            ret.Estado = false;
            ret.Mensaje = ex.Message;
            ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            ret.AddException(ex);
            return ret;
        }
    }

    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
        Escandallo_cabecera Escandallo_cabecera = aux.DeSerializa<Escandallo_cabecera>();

        return Existe(Escandallo_cabecera.Id);
    }

    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
        ObjGlobal ret = new ObjGlobal();

        try
        {
            Escandallo_cabecera Escandallo_cabecera = obj.DeSerializa<Escandallo_cabecera>();

            Escandallo_cabecera auxReturn;
            // When no header has this Id, ret is returned without Estado being set or any payload
            // being serialized.
            auxReturn = db.Escandallo_cabecera.FirstOrDefault(e => e.Id == Escandallo_cabecera.Id);

            if (auxReturn != null)
            {
                ret.Estado = true;
                ret.Serializa<Escandallo_cabecera>(auxReturn);
                return ret;
            }
        }

        catch (Exception ex)
        {
            ret.Estado = false;
            ret.Mensaje = ex.Message;
            ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            ret.AddException(ex);
            return ret;
        }


        return ret;
    }
}
}
