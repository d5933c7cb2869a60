/*
 * Keeps one bank entity under edit and a list of loaded entities, and runs create, save, delete
 * and reload for it against the remote service reached through fhw. NuevoDato prepares the current
 * instance as a new record with a free code. Guardar validates it and sends it wrapped in
 * ObjGlobal. Borrar marks it deleted, sends it and drops the matching item from the list. User
 * messages go to LiteralManager.LiteralList, and Guardar proceeds only when LiteralManager reports
 * no errors after its checks.
 */
namespace Aplicacion.Model;

using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using static Aplicacion.Extensions.LiteralManager;

internal class EntidadesModel : BaseModel<Entidades_bancarias, Entidades_bancarias>
{
    /// <summary>
    /// The single entity the model edits; RefreshEntity replaces it and OnClose sets it to null.
    /// </summary>
    private Entidades_bancarias _Entitat;
    public override Entidades_bancarias Entitat => _Entitat;

    public override TipoObjeto Tipo => TipoObjeto.Entidades_bancarias;

    public override ObservableCollection<Entidades_bancarias> ColDatos => _colDatos;

    private ObservableCollection<Entidades_bancarias> _colDatos = new ObservableCollection<Entidades_bancarias>();
    public EntidadesModel()
    {
        _Entitat = new();
    }

    public void NuevoDato()
    {
        // The state change and field resets below happen while tracking is off, and tracking is
        // switched back on at the end.
        Entitat.StopTracking();
        Entitat.MarkAsAdded();

        // If the free-number call does not return a string, the code becomes an empty string.
        Entitat.Codigo = fhw.ProxiGetNumeroLibre(TipoObjeto.Entidades_bancarias) as string ?? string.Empty;

        ClearDatos();

        Entitat.StartTracking();
    }

    private void ClearDatos()
    {
        Entitat.Descripcion = null;
    }

    /// <summary>
    /// pasar codigo para el caso de que sea alta.
    /// </summary>
    /// <param name="codigo">codigo de la entidad. Necesario y valido solo en Alta</param>
    public void Guardar(string codigo)
    {
        try
        {
            // Only a new entity takes the code argument; an existing one keeps the code it was
            // loaded with.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Codigo = codigo;
            }

            if (validateEntitat())
            {

                ObjGlobal obj = new(Entitat);
                ObjGlobal objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

                if (!objResult.Estado)
                {
                    LiteralManager.LiteralList.AddError(objResult.Mensaje);
                }
                else
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    OAS.CargaColeccionSiEstaVacia(TipoObjeto.Entidades_bancarias, true);
                }
            }
        }
        catch (Exception ex)
        {
            LiteralManager.LiteralList.AddError(ex.Message.ToString());
            // Any exception is shown to the user as an error, and the service proxy connection is
            // aborted.
            fhw.Proxi.Abort();
        }
    }

    public void Borrar()
    {
        try
        {
            if (validateDeleteEntitat())
            {

                Entitat.MarkAsDeleted();
                ObjGlobal obj = new(Entitat);
                ObjGlobal objResult = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                if (objResult.Estado)
                {
                    LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    // First throws if the list has no item with this code, and that exception ends
                    // in the catch below.
                    Entidades_bancarias str = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                    _colDatos.Remove(str);
                    OAS.CargaColeccionSiEstaVacia(TipoObjeto.Entidades_bancarias, true);
                }
                else
                    LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
            }
            else
                LiteralManager.LiteralList.AddError("La plantilla tiene registros que la referencian y no puede ser eliminada");
        }
        catch (Exception ex)
        {
            LiteralManager.LiteralList.AddError(ex.Message);
            fhw.Proxi.Abort();
        }
    }

    /// <summary>
    /// Both checks run before returning, so every failure is listed at once. The duplicate-code
    /// lookup runs only for a new entity, where the code was typed or assigned rather than loaded.
    /// </summary>
    private bool validateEntitat()
    {
        if (string.IsNullOrEmpty(Entitat.Descripcion))
            LiteralManager.LiteralList.AddError("Indique la descripción de la entidad bancaria");

        if (Entitat.ChangeTracker.State == ObjectState.Added && fhw.ProxiExisteByIdGlobal(TipoObjeto.Entidades_bancarias, new ObjGlobal(Entitat)))
            LiteralManager.LiteralList.AddError("Ya existe una Entidad bancaria con el codigo seleccionado");

        return !LiteralManager.HasErrors();
    }

    /// <summary>
    /// Deletion is refused only for an entity still in the added state, that is, one that was never
    /// saved. Any other state passes.
    /// </summary>
    private bool validateDeleteEntitat()
    {
        if (Entitat.ChangeTracker.State == ObjectState.Added)
            return false;

        return true;
    }

    /// <summary>
    /// Tracking is stopped on the old instance, and then started on the instance fetched by this
    /// code that replaces it.
    /// </summary>
    public void RefreshEntity(string codigo)
    {
        this.Entitat.StopTracking();
        this._Entitat = fhw.Proxi.Entidades_bancarias_GetById_AutoClose(codigo);
        this.Entitat.StartTracking();
    }

    /// <summary>
    /// After this call both the entity and the list are null, so the model must not be used again.
    /// </summary>
    public void OnClose()
    {
        base.OnClose();
        _Entitat = null;
        _colDatos = null;
    }
}
