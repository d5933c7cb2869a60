/*
 * Lists invoice patterns matching a search text one page at a time and deletes them, keeping the
 * observable ColDatos collection in step with each successful delete. Deletion and closing both
 * change that shared collection.
 */
using System.Linq;
using BelteFen;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using Globales;

namespace Aplicacion.Model
{
  class FacturacionPeriodicaConsultaModel : BaseModel
  {

    private ObservableCollection<PatronConLineasDto> _colDatos = new ObservableCollection<PatronConLineasDto>();
    public ObservableCollection<PatronConLineasDto> ColDatos { get { return _colDatos; } }



    /// <summary>
    /// The page count uses the same page size as GetPagina, so page numbers from one match the
    /// other.
    /// </summary>
    public int GetNumPaginas(string busqueda)
    {
      return OAS.Uow.Patron.GetNumPaginasConsulta(busqueda, VariablesGlobales.TAMAÑO_PAG);
    }

    public IEnumerable<PatronConLineasDto> GetPagina(int npag, string busqueda)
    {
      return OAS.Uow.Patron.GetPaginaConsulta(busqueda, VariablesGlobales.TAMAÑO_PAG, npag);
    }

    public void Borrar(PatronConLineasDto patron)
    {
      try
      {
        OAS.Uow.Patron.DeletePatronConLineas(patron.Codigo);
        Extensions.LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
        // A match by Codigo, not by reference, so an element with that code is removed even when
        // patron is a different instance; this runs only if the delete did not throw.
        var elem = _colDatos.FirstOrDefault(x => x.Codigo == patron.Codigo);
        if (elem != null)
        {
          _colDatos.Remove(elem);
        }
      }
      catch (Exception ex)
      {
        // When the delete fails, only the message is reported and ColDatos stays unchanged.
        Extensions.LiteralManager.LiteralList.AddError(ex.Message);
      }
    }

    public new void OnClose()
    {
      base.OnClose();
      // The collection is emptied before the field is dropped, so anything still bound to the
      // collection instance sees it empty.
      ColDatos.Clear();
      _colDatos = null;
    }

  }

}
