/*
 * Wraps an article group for a selectable list: it exposes the group's code and description
 * read-only and adds checked and visible flags that live only in this view model.
 */
using System.Windows;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using Globales.ViewModel;
using Aplicacion.Model;
using Infragistics.Controls.Editors;

namespace Aplicacion.ViewModel
{
    public class ArticuloGrupoViewModel : ViewModelBase
    {
        #region Miembros

        private readonly Articulos_grupos _Grupo;

        #region Propiedades

        private bool _isChecked;
        private bool _isVisible;

        #endregion

        #endregion

        #region Constructores

        /// <summary>
        /// New items start unchecked and visible. Codigo and Descripcion read through to the
        /// wrapped group on each access.
        /// </summary>
        public ArticuloGrupoViewModel(Articulos_grupos grupo)
        {
            _Grupo = grupo;
            IsChecked = false;
            IsVisible = true;
        }

        #endregion

        #region Propiedades

        public int Codigo
        {
            get { return _Grupo.Codigo; }
        }

        public string Descripcion
        {
            get { return _Grupo.Descripcion; }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Setting the current value does nothing, so checking an already checked item
                // raises no PropertyChanged.
                if (value == _isChecked) return;

                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                // Like IsChecked, it notifies only on a real change.
                if (value == _isVisible) return;

                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }


        #endregion
    }
}
