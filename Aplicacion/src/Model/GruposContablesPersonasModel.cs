/*
 * Edits one accounting group of persons and sends it to the remote service through fhw. NuevoDato
 * turns the current instance into a new record with a free code. Guardar applies the typed code to
 * new records, validates, and saves. Borrar marks the record deleted and removes it from the local
 * list. Errors from checks, the service or exceptions are reported through
 * LiteralManager.LiteralList. An exception also aborts the proxy connection.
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

internal class GruposContablesPersonasModel : BaseModel<Personas_grupos_contables, Personas_grupos_contables>
{
    private Personas_grupos_contables _Entitat;
    public override Personas_grupos_contables Entitat => _Entitat;

    public override TipoObjeto Tipo => TipoObjeto.Personas_grupos_contables;

    public override ObservableCollection<Personas_grupos_contables> ColDatos => _colDatos;

    private ObservableCollection<Personas_grupos_contables> _colDatos = new ObservableCollection<Personas_grupos_contables>();
    public GruposContablesPersonasModel()
    {
        _Entitat = new();
    }

    public void NuevoDato()
    {
        // The added state, the code and the cleared description are set while tracking is off, and
        // tracking resumes at the end.
        Entitat.StopTracking();
        Entitat.MarkAsAdded();

        // A zero or negative free number is stored as 0. For example, -1 gives code 0 and 15 stays
        // 15.
        short numeroLibre = (short)fhw.ProxiGetNumeroLibre(TipoObjeto.Personas_grupos_contables);
        Entitat.Codigo = numeroLibre <= 0 ? (short)0 : numeroLibre;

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
    /// <param name="codigo">codigo del grupo. Necesario y valido solo en Alta</param>
    public void Guardar(short codigo)
    {
        try
        {
            // Only a new record takes the code argument; a loaded one keeps its own.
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
                    // On success the local list is left as it is.
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }
            }
        }
        catch (Exception ex)
        {
            LiteralManager.LiteralList.AddError(ex.Message.ToString());
            // The proxy is aborted so that a failed call does not leave the connection in use.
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
                    // First throws when no list item has this code, and the catch below reports
                    // that exception.
                    Personas_grupos_contables str = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                    _colDatos.Remove(str);
                }
                else
                    LiteralManager.LiteralList.Add(objResult.Mensaje, TypeLiteralEnum.Error);
            }
            else
                LiteralManager.LiteralList.AddError("El registro tiene registros que la referencian y no puede ser eliminado");
        }
        catch (Exception ex)
        {
            LiteralManager.LiteralList.AddError(ex.Message);
            fhw.Proxi.Abort();
        }
    }

    /// <summary>
    /// Every failing check adds its error before returning. The duplicate-code lookup goes through
    /// OAS.Servicio and runs only for new records.
    /// </summary>
    private bool validateEntitat()
    {
        if (string.IsNullOrEmpty(Entitat.Descripcion))
            LiteralManager.LiteralList.AddError("Indique una descripción");

        if (Entitat.ChangeTracker.State == ObjectState.Added && OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Personas_grupos_contables, new ObjGlobal(Entitat)))
            LiteralManager.LiteralList.AddError("Ya existe un grupo contable de personas con el codigo seleccionado");

        return !LiteralManager.HasErrors();
    }

    /// <summary>
    /// Returns false only for a record still in the added state, so a record that was never saved
    /// cannot be deleted.
    /// </summary>
    private bool validateDeleteEntitat()
    {
        if (Entitat.ChangeTracker.State == ObjectState.Added)
            return false;

        return true;
    }

    /// <summary>
    /// Tracking is turned off on the outgoing instance, and then turned on for the one fetched by
    /// code.
    /// </summary>
    public void RefreshEntity(short codigo)
    {
        this.Entitat.StopTracking();
        this._Entitat = fhw.Proxi.Personas_grupos_contables_GetById_AutoClose(codigo);
        this.Entitat.StartTracking();
    }

    /// <summary>
    /// Leaves the entity and the list null, so no other method may run after this.
    /// </summary>
    public void OnClose()
    {
        base.OnClose();
        _Entitat = null;
        _colDatos = null;
    }
}
