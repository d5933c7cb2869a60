/*
 * Reads rows of Alb_liq_lin_param, identified by the four-part key Serie, Numero, Linea and
 * Parametro, for callers that exchange data as ObjGlobal payloads. GetWPages and GetWPag build the
 * same Entity SQL filter, so a page count and the pages it describes stay consistent. The lookup
 * methods deserialize the key from the incoming ObjGlobal and query through db. db is a context
 * created lazily from the connection string, separate from the context passed to the base class.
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
    //PERSON
public class Alb_liq_lin_paramRepository : Repository<Alb_liq_lin_param>
{
    /// <summary>
    /// Connection settings; the constructor replaces this default instance with the one it is
    /// given.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
    private Entities _db;
    public DataManager _dataManager;

    public Alb_liq_lin_paramRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
    {
        variablesConexion = aux;
    }

    /// <summary>
    /// Created on first read from variablesConexion.CadenaConexio and reused afterwards, so every
    /// query in this repository shares one context.
    /// </summary>
    public Entities db
    {
        get { if (this._db != null) { return this._db; } else { return this._db = new Entities(variablesConexion.CadenaConexio); } }
        set { this._db = value; }
    }

    public DataManager dataManager
    {
        // Each read builds a new DataManager from the current connection settings instead of
        // returning the stored one.
        get { return this._dataManager = new DataManager(variablesConexion); }
        set { this._dataManager = value; }
    }

    public Alb_liq_lin_param GetById(string Serie, long Numero, short Linea, int Parametro)
    {
        // Uses the base repository's ObjectSet, which belongs to the constructor's context, not
        // db; SingleOrDefault throws if more than one row matches.
        return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Parametro == Parametro);
    }

    public bool Existe(string Serie, long Numero, short Linea, int Parametro)
    {
        var query = db.Alb_liq_lin_param.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Parametro == Parametro);
        return query != null;
    }

    //PERSONALIZADOS

    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
        string sql = "";
        List<ObjectParameter> parametros = new List<ObjectParameter>();

        try
        {
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                // sqlAnd gets the "it." prefix, so it must start with a property name. For
                // example, sqlAnd "Serie = 'A'" with sqlWhere "12" yields "(it.Serie = 'A' AND (
                // it.Serie LIKE @filtro || ... ))" with filtro "%12%".
                if (!string.IsNullOrWhiteSpace(sqlAnd)) { sql += "(it." + sqlAnd + " AND ("; }

                parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                // In Entity SQL, || means OR, so a row matches when any of these fields contains
                // the text. Numeric key parts are cast to strings so that partial numbers also
                // match.
                sql += "  it.Serie LIKE @filtro"
                    + "  ||  CAST( it.Numero AS System.String) LIKE @filtro"
                    + "  ||  CAST( it.Linea AS System.String) LIKE @filtro"
                    + "  ||  CAST( it.Parametro AS System.String) LIKE @filtro"
                    + "  ||  it.Valor LIKE @filtro"
                    + "  ||  it.Usuario_modif LIKE @filtro"
                    + "  ||  it.Valor_old LIKE @filtro";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) { sql += "))"; }
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                sql += "(it." + sqlAnd + ")";
            }
            else
            {
                // With no filter and no extra condition, the tautology selects every row.
                sql = "1=1";
            }

            int nEntidades = db.Alb_liq_lin_param.Where(sql, parametros.ToArray()).Count();

            // Ceiling division. If TAMAÑO_PAG were 10, 25 rows give 2 remainder 5, so 3 pages, and
            // 20 rows give exactly 2; zero rows give 0 pages.
            return nEntidades % VariablesGlobales.TAMAÑO_PAG == 0 ? nEntidades / VariablesGlobales.TAMAÑO_PAG : (nEntidades / VariablesGlobales.TAMAÑO_PAG) + 1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
    {
        string sql = "";
        List<ObjectParameter> parametros = new List<ObjectParameter>();

        try
        {
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                if (!string.IsNullOrWhiteSpace(sqlAnd)) { sql += "(it." + sqlAnd + " AND ("; }

                parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                sql += "  it.Serie LIKE @filtro"
                    + "  ||  CAST( it.Numero AS System.String) LIKE @filtro"
                    + "  ||  CAST( it.Linea AS System.String) LIKE @filtro"
                    + "  ||  CAST( it.Parametro AS System.String) LIKE @filtro"
                    + "  ||  it.Valor LIKE @filtro"
                    + "  ||  it.Usuario_modif LIKE @filtro"
                    + "  ||  it.Valor_old LIKE @filtro";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) { sql += "))"; }
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                sql += "(it." + sqlAnd + ")";
            }
            else
            {
                sql = "1=1";
            }

            // The page number is zero-based: page nPag skips nPag * TAMAÑO_PAG rows. The fixed
            // order on the full key keeps pages stable between calls.
            var objQuery = db.Alb_liq_lin_param
                     .Where(sql, parametros.ToArray()).OrderBy("it.Serie, it.Numero, it.Linea, it.Parametro")
                     .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                     .Take(VariablesGlobales.TAMAÑO_PAG);
            ObjGlobal ret = new ObjGlobal();
            ret.Serializa<List<Alb_liq_lin_param>>(objQuery.ToList());

            return ret;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
        Alb_liq_lin_param Alb_liq_lin_param = aux.DeSerializa<Alb_liq_lin_param>();

        return Existe(Alb_liq_lin_param.Serie, Alb_liq_lin_param.Numero, Alb_liq_lin_param.Linea, Alb_liq_lin_param.Parametro);
    }

    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
        ObjGlobal ret = new ObjGlobal();

        try
        {
            Alb_liq_lin_param Alb_liq_lin_param = obj.DeSerializa<Alb_liq_lin_param>();

            Alb_liq_lin_param auxReturn;
            // When no row matches, ret is returned without Estado being set or any payload being
            // serialized.
            auxReturn = db.Alb_liq_lin_param.FirstOrDefault(e => e.Serie == Alb_liq_lin_param.Serie && e.Numero == Alb_liq_lin_param.Numero && e.Linea == Alb_liq_lin_param.Linea && e.Parametro == Alb_liq_lin_param.Parametro);

            if (auxReturn != null)
            {
                ret.Estado = true;
                ret.Serializa<Alb_liq_lin_param>(auxReturn);
                return ret;
            }
        }

        catch (Exception ex)
        {
            ret.Estado = false;
            ret.Mensaje = ex.Message;
            // Appends the inner exception's message after a carriage return, so the caller sees
            // both the wrapper error and its cause.
            ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            ret.AddException(ex);
            return ret;
        }


        return ret;
    }

}
}
