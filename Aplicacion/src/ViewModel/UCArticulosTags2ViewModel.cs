using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Vista-modelo de UCArticulosTags2: los artículos (V_ArticulosNombre, con sus tags) que la rejilla
    /// deja filtrar y marcar, y los códigos elegidos que leen las pantallas.
    /// Elegidos son los marcados; si no hay ninguno marcado y el filtro de la rejilla oculta alguno,
    /// los que quedan a la vista; si no, ninguno (null: sin restricción).
    /// </summary>
    public class UCArticulosTags2ViewModel : ViewModelBase
    {
        private ObservableCollection<ArticuloNombreViewModel> _listArticulos;

        /// <summary>Los artículos; se leen del servicio la primera vez.</summary>
        public ObservableCollection<ArticuloNombreViewModel> ListArticulos
        {
            get
            {
                if (_listArticulos == null)
                {
                    _listArticulos = new ObservableCollection<ArticuloNombreViewModel>(
                        OAS.Uow.V_ArticulosNombre.GetAllView().Select(a => new ArticuloNombreViewModel(a)));
                }
                return _listArticulos;
            }
        }

        public List<ArticuloNombreViewModel> ListArticulosSelected
        {
            get
            {
                List<ArticuloNombreViewModel> marcados = ListArticulos.Where(a => a.IsChecked).ToList();
                if (marcados.Count > 0)
                {
                    return marcados;
                }
                if (ListArticulos.Any(a => !a.IsVisible))
                {
                    return ListArticulos.Where(a => a.IsVisible).ToList();
                }
                return new List<ArticuloNombreViewModel>();
            }
            set
            {
                foreach (ArticuloNombreViewModel articulo in ListArticulos)
                {
                    articulo.IsChecked = false;
                }
                foreach (ArticuloNombreViewModel articulo in value ?? new List<ArticuloNombreViewModel>())
                {
                    ArticuloNombreViewModel enLista = ListArticulos.FirstOrDefault(a => a.Codigo == articulo.Codigo);
                    if (enLista == null)
                    {
                        enLista = articulo;
                        ListArticulos.Add(enLista);
                    }
                    enLista.IsChecked = true;
                }
                OnPropertyChanged(nameof(ListArticulosSelected));
            }
        }

        /// <summary>Los códigos de los artículos elegidos, o null si no hay ninguno.</summary>
        public List<string> ListCodigosArticulo
        {
            get
            {
                List<string> codigos = ListArticulosSelected.Select(a => a.Codigo).ToList();
                return codigos.Count > 0 ? codigos : null;
            }
            set
            {
                ListArticulosSelected = (value ?? new List<string>())
                    .Select(c => ListArticulos.FirstOrDefault(a => a.Codigo == c)
                                 ?? new ArticuloNombreViewModel(new V_ArticulosNombreDto { Codigo = c, Descripcion = OAS.GetNombreArticulo(c) }))
                    .ToList();
            }
        }

        public void OnClose()
        {
            _listArticulos?.Clear();
            _listArticulos = null;
        }
    }
}
