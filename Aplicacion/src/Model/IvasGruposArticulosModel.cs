/*
 * Edits one VAT group of articles and keeps a local list aligned with the remote service. A
 * successful save shows the service message and calls OAS.CargaColeccionSiEstaVacia for this type.
 * It then adds or updates the list item with the same code, and finally starts a new entry.
 * BorrarDato marks the entity deleted, sends it and removes its list item.
 */
namespace Aplicacion.Model;

using BelteFen;
using CalreNix;
using Globales;

using System.Collections.ObjectModel;
using System.Linq;
using static Aplicacion.Extensions.LiteralManager;

internal class IvasGruposArticulosModel : BaseModel<Ivas_grupos_articulos, Ivas_grupos_articulos>
{
    #region Propiedades
    private Ivas_grupos_articulos _Entitat;
    public override Ivas_grupos_articulos Entitat => _Entitat;
    public override TipoObjeto Tipo => TipoObjeto.Ivas_grupos_articulos;

    public override ObservableCollection<Ivas_grupos_articulos> ColDatos => _colDatos;

    private ObservableCollection<Ivas_grupos_articulos> _colDatos = new ObservableCollection<Ivas_grupos_articulos>();
    #endregion
    #region Constructores

    public IvasGruposArticulosModel()
    {
        _Entitat = new();
    }
    #endregion

    #region Metodos Publicos
    /// <summary>
    /// No local validation is done here. The service result alone decides between the success path
    /// and an error message.
    /// </summary>
    public void Guardar()
    {
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.Ivas_grupos_articulos, true);
            // The match is by code. With no match the edited instance itself goes into the list;
            // otherwise its values are copied into the existing item with that item's tracking
            // paused.
            Ivas_grupos_articulos entitat = _colDatos.Where(p => p.Codigo == Entitat.Codigo).FirstOrDefault();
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
            // This swaps in a fresh instance, so the one just saved can stay as the list item and
            // later edits do not reach it.
            NuevoDato();
        }
        else
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);

    }

    public void NuevoDato()
    {
        _Entitat = new();
        // The free number from the service is converted with ToShort before being stored as the
        // code.
        Entitat.Codigo = fhw.ProxiGetNumeroLibre(TipoObjeto.Ivas_grupos_articulos).ToShort();
    }
    public void BorrarDato()
    {
        Entitat.MarkAsDeleted();
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            // First throws if no list item has this code; there is no catch in this method.
            Ivas_grupos_articulos str = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
            _colDatos.Remove(str);
        }
        else
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);

    }

    internal void RefreshEntity(short codigo)
    {
        // Replaces the edited instance with the one fetched by code, without any tracking calls.
        _Entitat = fhw.Proxi.Ivas_grupos_articulos_GetById_AutoClose(codigo);
    }
    #endregion

    public void OnClose()
    {
        base.OnClose();
        _colDatos = null;
        _Entitat = null;
    }
}
