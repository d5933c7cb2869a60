using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Base de los controles de filtro que dejan marcar varios elementos de una lista maestra
    /// (UCAlmacenes, UCProyectos, UCTiposIncidencia, UCUsers): la lista, los códigos marcados y si lo
    /// están todos, para que el filtro no se aplique cuando se quieren todos.
    /// </summary>
    public abstract class ListaMarcableViewModel : ViewModelBase
    {
        public ObservableCollection<ColComboViewModel> Elementos { get; } = new ObservableCollection<ColComboViewModel>();

        /// <summary>Llena la lista; todo empieza sin marcar y visible.</summary>
        protected void Cargar(IEnumerable<ColComboViewModel> elementos)
        {
            foreach (ColComboViewModel e in Elementos)
            {
                e.PropertyChanged -= Elemento_PropertyChanged;
            }
            Elementos.Clear();
            foreach (ColComboViewModel e in elementos)
            {
                e.PropertyChanged += Elemento_PropertyChanged;
                Elementos.Add(e);
            }
            OnPropertyChanged(nameof(AllMembersAreChecked));
        }

        private void Elemento_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ColComboViewModel.IsChecked))
            {
                OnPropertyChanged(nameof(AllMembersAreChecked));
            }
        }

        /// <summary>true si están todos marcados, false si no lo está ninguno y null si sólo algunos.</summary>
        public bool? AllMembersAreChecked
        {
            get
            {
                int marcados = Elementos.Count(e => e.IsChecked);
                if (marcados == 0)
                {
                    return false;
                }
                return marcados == Elementos.Count ? (bool?)true : null;
            }
        }

        /// <summary>Los códigos de los elementos marcados, en el orden de la lista.</summary>
        protected List<T> CodigosMarcados<T>() => Elementos.Where(e => e.IsChecked).Select(e => (T)e.Codigo).ToList();

        /// <summary>Marca exactamente los elementos de esos códigos (ninguno si es null).</summary>
        protected void MarcarCodigos<T>(IEnumerable<T> codigos)
        {
            var conjunto = new HashSet<T>(codigos ?? Enumerable.Empty<T>());
            foreach (ColComboViewModel e in Elementos)
            {
                e.IsChecked = conjunto.Contains((T)e.Codigo);
            }
        }

        /// <summary>Desmarca todo.</summary>
        public void Clear()
        {
            foreach (ColComboViewModel e in Elementos)
            {
                e.IsChecked = false;
            }
        }

        /// <summary>Al cerrar la pantalla se sueltan los elementos.</summary>
        public void OnClose()
        {
            Cargar(Enumerable.Empty<ColComboViewModel>());
        }
    }

    public class UCAlmacenesViewModel : ListaMarcableViewModel
    {
        public UCAlmacenesViewModel()
        {
            Cargar(OAS.colAlmacenes.Select(a => new ColComboViewModel(a.Codigo, a.Descripcion)));
        }

        public ObservableCollection<ColComboViewModel> ListAlmacenes => Elementos;

        public List<string> ListCodigosAlmacenes
        {
            get => CodigosMarcados<string>();
            set => MarcarCodigos(value);
        }
    }

    public class UCProyectosViewModel : ListaMarcableViewModel
    {
        public UCProyectosViewModel()
        {
            Cargar(OAS.colProyectos.Select(p => new ColComboViewModel(p.Codigo, p.Descripcion)));
        }

        public List<string> ListCodigosProyecto => CodigosMarcados<string>();
    }

    public class UCTiposIncidenciaViewModel : ListaMarcableViewModel
    {
        public UCTiposIncidenciaViewModel()
        {
            Cargar(OAS.colTiposIncidencia.Select(t => new ColComboViewModel(t.Codigo, t.Descripcion)));
        }

        public List<string> ListCodigosTipoIncidencia => CodigosMarcados<string>();
    }

    public class UCUsersViewModel : ListaMarcableViewModel
    {
        public UCUsersViewModel()
        {
            Cargar(OAS.Uow.Users.GetAll().Select(u => new ColComboViewModel(u.Codigo, u.Username)));
        }

        public List<int> ListCodigosUsers => CodigosMarcados<int>();
    }

    /// <summary>Una finca de la lista de UCFincasTags.</summary>
    public class FincaNombreViewModel : ColComboViewModel
    {
        public FincaNombreViewModel(int codigo, string descripcion) : base(codigo, descripcion) { }
    }

    public class UCFincasTagsViewModel : ListaMarcableViewModel
    {
        public UCFincasTagsViewModel()
        {
            Cargar(OAS.colVFincasProductoresDescripciones.Select(f => new FincaNombreViewModel(f.Codigo, f.Descripcion)));
        }

        public ObservableCollection<ColComboViewModel> ListFincas => Elementos;

        public List<int> ListCodigosFinca
        {
            get => CodigosMarcados<int>();
            set => MarcarCodigos(value);
        }
    }

    /// <summary>Los parámetros de análisis por los que filtra UCParametrosAnalisisFiltro.</summary>
    public class UCParametrosAnalisisFiltroViewModel : ListaMarcableViewModel
    {
        public UCParametrosAnalisisFiltroViewModel()
        {
            // La lista de parámetros se lee al entrar en la empresa; antes no hay ninguno.
            Cargar((OAS.colParametrosAnalisis ?? new List<BelteFen.Parametros_analisisDto>())
                .Select(p => new ColComboViewModel(p.Codigo, p.Descripcion)));
        }
    }
}
