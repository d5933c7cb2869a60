/*
 * Edits the VAT code assigned to a pair of person group and article group, while the list holds
 * view rows for those pairs. The pair Grupo_persona and Grupo_articulo is the key everywhere: for
 * loading, for matching list rows and for deleting. Saves and deletions are sent under the
 * Ivas_personas_articulos type, while Tipo reports the view type. After a successful save the
 * matching view row is updated, or fetched and added, and a blank entity replaces the edited one.
 */
namespace Aplicacion.Model;

using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;
using static Aplicacion.Extensions.LiteralManager;

internal class IvasPersonasArticulosModel : BaseModel<Ivas_personas_articulos, V_IvasPersonasArticulos>
{
    #region Propiedades
    private Ivas_personas_articulos _Entitat;
    public override Ivas_personas_articulos Entitat => _Entitat;
    public override TipoObjeto Tipo => TipoObjeto.V_IvasPersonasArticulos;

    public override ObservableCollection<V_IvasPersonasArticulos> ColDatos => _colDatos;

    private ObservableCollection<V_IvasPersonasArticulos> _colDatos = new();
    #endregion
    #region Constructores

    public IvasPersonasArticulosModel()
    {
        _Entitat = new();
    }

    #endregion

    #region Metodos Publicos
    public void InitModelById(short grupoPersona, short grupoArticulo)
    {
        // Loads by the pair through OAS.Servicio. Unlike RefreshEntity, a null result is kept as
        // it is.
        _Entitat = OAS.Servicio.Proxi.Ivas_personas_articulos_GetById_AutoClose(grupoPersona, grupoArticulo);
    }
    public void Guardar()
    {
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Ivas_personas_articulos, obj);

        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.Ivas_personas_articulos, true);
            Ivas_personas_articulos aux = Entitat;
            // A row matches only when both group codes are equal.
            V_IvasPersonasArticulos entitat = _colDatos.Where(p => p.Grupo_persona == aux.Grupo_persona && p.Grupo_articulo == aux.Grupo_articulo).FirstOrDefault();

            if (entitat == null)
            {
                // With no row for the pair, the view row is fetched from the service and added,
                // because the list holds view objects rather than the edited entity.
                AddIvasPersonasArticulosById(Entitat.Grupo_persona, Entitat.Grupo_articulo);
            }
            else
            {
                entitat.StopTracking();
                // For an existing row only the VAT code changes, because the two group codes are
                // the key and already match.
                entitat.Codigo_iva = aux.Codigo_iva;
                entitat.StartTracking();
            }
            NuevoDato();
        }
        else
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
    }

    public void NuevoDato()
    {
        // A blank entity with no codes, since the key is the pair chosen by the user rather than a
        // free number.
        _Entitat = new();
    }
    public void BorrarDato()
    {
        Entitat.MarkAsDeleted();
        ObjGlobal obj = new(Entitat);
        var objResult = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Ivas_personas_articulos, obj);
        if (objResult.Estado)
        {
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Information);
            // First throws if the list has no row for this pair.
            V_IvasPersonasArticulos str = _colDatos.Where(obj => obj.Grupo_articulo == Entitat.Grupo_articulo && obj.Grupo_persona == Entitat.Grupo_persona).First();
            _colDatos.Remove(str);
        }
        else
            Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
    }

    internal void RefreshEntity(short Grupo_persona, short Grupo_articulo)
    {
        // A null result is replaced by a blank entity, so Entitat is not null after this call.
        _Entitat = OAS.Servicio.Proxi.Ivas_personas_articulos_GetByIdIncludes_AutoClose(Grupo_persona, Grupo_articulo);
        if (_Entitat == null)
            NuevoDato();
    }
    public void AddIvasPersonasArticulosById(short grupoPersona, short grupoArticulo)
    {
        ColDatos.Add(OAS.Servicio.Proxi.V_IvasPersonasArticulos_GetById_AutoClose(grupoPersona, grupoArticulo));
    }

    #endregion

    public void OnClose()
    {
        // Clears the list and the entity, so the model is not usable afterwards.
        _colDatos = null;
        _Entitat = null;
    }
}
