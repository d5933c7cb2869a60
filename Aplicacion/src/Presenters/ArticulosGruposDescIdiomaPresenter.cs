using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using BelteFen;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de las descripciones de los grupos de artículos en otro idioma: carga las de un
    /// idioma del servicio REST (OAS.Uow.Idiomas), guarda cada fila editada y borra la elegida.
    /// Los fallos quedan como error en LiteralManager.
    /// </summary>
    internal class ArticulosGruposDescIdiomaPresenter : BasePresenter<IFormDatos>
    {
        public ArticulosGruposDescIdiomaPresenter(IFormDatos view) : base(view)
        {
        }

        /// <summary>Las descripciones del último idioma buscado.</summary>
        public ObservableCollection<Articulos_grupos_desc_idiomaDto> ColDatos { get; } = new ObservableCollection<Articulos_grupos_desc_idiomaDto>();

        /// <summary>Vuelve a llenar ColDatos con las descripciones del idioma dado.</summary>
        public void Buscar(string idioma)
        {
            ColDatos.Clear();
            foreach (var desc in OAS.Uow.Idiomas.GetArticulosGruposDescByIdioma(idioma))
            {
                ColDatos.Add(desc);
            }
        }

        public void guardarItemEditado(Articulos_grupos_desc_idiomaDto item)
        {
            if (!OAS.Uow.Idiomas.SaveArticuloGrupoDescIdioma(item))
            {
                LiteralManager.LiteralList.AddError("No se ha podido guardar la descripción del grupo " + item.Fk_articulos_grupos + ".");
            }
        }

        /// <summary>Borra la descripción en el servicio y, si se ha borrado, la quita de la lista.</summary>
        public void BorrarItemEditado(Articulos_grupos_desc_idiomaDto item)
        {
            if (OAS.Uow.Idiomas.DeleteArticuloGrupoDescIdioma(item.Id))
            {
                ColDatos.Remove(item);
            }
            else
            {
                LiteralManager.LiteralList.AddError("No se ha podido borrar la descripción del grupo " + item.Fk_articulos_grupos + ".");
                MyAppCommands.ShowMessages();
            }
        }

        public void OnClose()
        {
            ColDatos.Clear();
        }
    }
}
