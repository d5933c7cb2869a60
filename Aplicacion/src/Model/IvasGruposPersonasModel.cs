/*
 * Edits one VAT group of persons and mirrors successful saves and deletions into a local list.
 * Guardar sends the entity through fhw and shows the service message. On success it calls
 * OAS.CargaColeccionSiEstaVacia for this type, then adds or updates the list item with the same
 * code. BorrarDato removes the deleted item from the list. NuevoDato and RefreshEntity replace the
 * edited instance rather than changing it.
 */
namespace Aplicacion.Model;

using BelteFen;
using CalreNix;
using Globales;

using System.Collections.ObjectModel;
using System.Linq;
using static Aplicacion.Extensions.LiteralManager;

internal class IvasGruposPersonasModel : BaseModel<Ivas_grupos_personas, Ivas_grupos_personas>
{
    #region Propiedades
    private Ivas_grupos_personas _Entitat;
    public override Ivas_grupos_personas Entitat => _Entitat;
    public override TipoObjeto Tipo => TipoObjeto.Ivas_grupos_personas;

    public override ObservableCollection<Ivas_grupos_personas> ColDatos => _colDatos;

    private ObservableCollection<Ivas_grupos_personas> _colDatos = new ObservableCollection<Ivas_grupos_personas>();
    #endregion
    #region Constructores

    public IvasGruposPersonasModel()
    {
        _Entitat = new();
    }
    #endregion

    #region Metodos Publicos
    public void Guardar()
    {
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.Ivas_grupos_personas, true);
            // Matching is by code. With no match the edited instance itself is added; otherwise
            // its values are copied into the found item while that item's tracking is paused.
            Ivas_grupos_personas entitat = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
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
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
        // Called on both the success and the error path.
        fhw.Close();
    }

    public void NuevoDato()
    {
        // A new instance keeps any earlier saved instance that sits in the list from being edited
        // through Entitat.
        _Entitat = new();
        Entitat.Codigo = fhw.ProxiGetNumeroLibre(TipoObjeto.Ivas_grupos_personas).ToShort();
    }
    public void BorrarDato()
    {
        Entitat.MarkAsDeleted();
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            // First throws when no list item has this code, so the call fails if the item was
            // never loaded into the list.
            Ivas_grupos_personas str = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
            _colDatos.Remove(str);
        }
        else
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
    }

    internal void RefreshEntity(short codigo)
    {
        // Replaces the reference with the record fetched by code; no tracking calls are made.
        _Entitat = fhw.Proxi.Ivas_grupos_personas_GetById_AutoClose(codigo);
    }
    #endregion

    public void OnClose()
    {
        base.OnClose();
        _colDatos = null;
        _Entitat = null;
    }
}
