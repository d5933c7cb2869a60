/*
 * Wraps an article-name DTO for a checkable, filterable list. Most properties read straight
 * through to the wrapped DTO. The descriptions for the VAT groups, format type and phytosanitary
 * category are looked up in shared collections on every read. IsChecked and IsVisible hold the
 * row's own list state and notify only when their value changes.
 */
using System.Linq;
using BelteFen;
using Globales;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    public class ArticuloNombreViewModel: ViewModelBase
    {
        private readonly V_ArticulosNombreDto _Articulo;
        public ArticuloNombreViewModel(V_ArticulosNombreDto articulo)
        {
            _Articulo = articulo;
            IsChecked = false;
            IsVisible = true;
        }

        public string Codigo => _Articulo.Codigo;
        public string Descripcion => _Articulo.Descripcion;
        public string Tipo_seccion => _Articulo.Tipo_seccion;
        public string Desc_tipo_seccion => _Articulo.Desc_tipo_seccion;
        public string Tags => _Articulo.Tags;
        public byte? Estado => _Articulo.Estado;
        public byte? Estado_tpv => _Articulo.Estado_tpv;
        public string Desc_color => _Articulo.Desc_color;
        public string Desc_grupos => _Articulo.NombresGruposArticulos;
        public short? Grupo_iva_recibido => _Articulo.Grupo_iva_recibido;
        public short? Grupo_iva_emitido => _Articulo.Grupo_iva_emitido;
        /// <summary>
        /// Returns null when no VAT group matches, whereas Tipo_formato and DescCategoriaFito fall
        /// back to an empty string.
        /// </summary>
        public string Desc_grupo_iva_recibido => OAS.colIvasGruposArticulos.FirstOrDefault(x => x.Codigo == _Articulo.Grupo_iva_recibido)?.Descripcion;
        public string Desc_grupo_iva_emitido => OAS.colIvasGruposArticulos.FirstOrDefault(x => x.Codigo == _Articulo.Grupo_iva_emitido)?.Descripcion;
        public string Tipo_formato => EnumColecciones.ColTipoFormatoArticulo.FirstOrDefault(x => x.byteCodigo == _Articulo.Tipo_formato)?.Descripcion ?? "";
        public short? Fito_categoria => _Articulo.Fito_categoria;
        public string DescCategoriaFito => OAS.ColCatFitosanitarios.FirstOrDefault(x=>x.Codigo == _Articulo.Fito_categoria)?.Descripcion ?? "";

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // Skipping equal values avoids notifying when nothing changed; the constructor's
                // IsChecked = false is therefore silent.
                if (value == _isChecked) return;
                _isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        private bool _isVisible;

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (value == _isVisible) return;
                _isVisible = value;
                // The change is announced under the name Visibility, so listeners must watch that
                // name to see it.
                OnPropertyChanged("Visibility");
            }
        }

    }
}
