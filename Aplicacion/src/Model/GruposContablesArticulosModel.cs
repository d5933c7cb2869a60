/*
 * Edits one accounting group of articles and keeps a local list in step with the remote service.
 * Guardar and BorrarDato send the entity wrapped in ObjGlobal, show the service message as info or
 * error, then update or remove the matching list item, and each closes fhw at the end. NuevoDato
 * and RefreshEntity replace the edited instance instead of changing it in place.
 */
namespace Aplicacion.Model;

using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;
using static Aplicacion.Extensions.LiteralManager;

internal class GruposContablesArticulosModel : BaseModel<Articulos_grupos_contables, Articulos_grupos_contables>
{
    #region Propiedades
    private Articulos_grupos_contables _Entitat;
    public override Articulos_grupos_contables Entitat => _Entitat;
    public override TipoObjeto Tipo => TipoObjeto.Articulos_grupos_contables;

    public override ObservableCollection<Articulos_grupos_contables> ColDatos => _colDatos;

    private ObservableCollection<Articulos_grupos_contables> _colDatos = new ObservableCollection<Articulos_grupos_contables>();
    #endregion
    #region Constructores

    public GruposContablesArticulosModel()
    {
        _Entitat = new();
    }
    #endregion

    #region Metodos Publicos

    /// <summary>
    /// The code argument is used only for a new entity. On success, if no list item has this code,
    /// the edited instance itself is added to the list. Otherwise its values are copied into the
    /// listed item, and that item's tracking is paused during the copy.
    /// </summary>
    public void Guardar(short codigo)
    {
        if (Entitat.ChangeTracker.State == ObjectState.Added)
        {
            Entitat.Codigo = codigo;
        }

        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

        if (objResult.Estado)
        {
            LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Info);
            var entitat = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
            if (entitat == null)
            {
                _colDatos.Add(Entitat);
            }
            else
            {
                entitat.StopTracking();
                Funciones.CopiaObj(Entitat, entitat);
                entitat.StartTracking();
            }
        }
        else
            LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
        // Runs whether the save succeeded or failed.
        fhw.Close();

    }

    public void NuevoDato()
    {
        // A new instance is created rather than clearing fields, so an instance that Guardar put
        // into the list is not altered.
        _Entitat = new();
        Entitat.Codigo = fhw.ProxiGetNumeroLibre(TipoObjeto.Articulos_grupos_contables).ToShort();
    }
    public void BorrarDato()
    {
        Entitat.MarkAsDeleted();
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
        if (objResult.Estado)
        {
            LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Info);
            // First requires a list item with this code; without one it throws to the caller
            // before fhw.Close runs.
            Articulos_grupos_contables str = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
            _colDatos.Remove(str);
        }
        else
            LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
        fhw.Close();
    }

    internal void RefreshEntity(short codigo)
    {
        // Only the reference is swapped. No tracking calls are made here.
        this._Entitat = fhw.Proxi.Articulos_grupos_contables_GetById_AutoClose(codigo);
    }
    #endregion

    public override void OnClose()
    {
        base.OnClose();
        _Entitat = null;
        _colDatos = null;
    }
}
