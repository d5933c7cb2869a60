/*
 * View model for reassigning master codes of three kinds of records (persons, articles and
 * technical sheets) from one or many origin codes to one destination code, handing each
 * reassignment to a shared UtilidadesModel. For each kind it keeps a single origin code, a list of
 * origin codes, a destination code whose setter fills in the display name from an OAS collection,
 * and a nullable progress value and maximum. Each Cambio method works through the list when it has
 * entries, advancing the progress after every item and calling Funciones.DoEvents, and falls back
 * to the single origin code when the list is empty. The two BuscarCodigo methods run a lookup and
 * write the result back through the destination setter so the name is refreshed too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using Aplicacion.Data;

using Globales;
using Infragistics.Windows.Editors;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    public class CambiosCodigosMaestrosViewModel : ViewModelBase
    {
        /// <summary>
        /// One instance, created in the constructor, serves all three Cambio methods and backs
        /// ListErrors.
        /// </summary>
        UtilidadesModel Model;

        /// <summary>
        /// Read through on each access, so it always reflects the list held by the same Model
        /// instance the Cambio methods call.
        /// </summary>
        public LiteralList ListErrors => Model.ListErrors;

        public CambiosCodigosMaestrosViewModel()
        {
            Model = new UtilidadesModel();

        }
        public object ObjetoGenerico { get; set; }
        private List<string> _ListaCodigosOrigen = new List<string>();
        public List<string> ListaCodigosOrigen
        {
            get { return _ListaCodigosOrigen; }
            set { _ListaCodigosOrigen = value; OnPropertyChanged("ListaCodigosOrigen"); }
        }
        /// <summary>
        /// Recomputed on every read: an empty list gives an empty string, three codes give "3
        /// personas seleccionadas en lista.".
        /// </summary>
        public string CuentaCodigosOrigen => ListaCodigosOrigen.Any() ? $"{ListaCodigosOrigen.Count} personas seleccionadas en lista." : "";

        private double? _PBMaximo;
        /// <summary>
        /// Progress maximum and value stay null until CambioPersona first runs in list mode.
        /// </summary>
        public double? PBMaximo
        {
            get { return _PBMaximo; }
            set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); }
        }
        private double? _PBValue;
        public double? PBValue
        {
            get { return _PBValue; }
            set { _PBValue = value; OnPropertyChanged("PBValue"); }
        }

        private string _CodigoOrigen = "";
        public string CodigoOrigen
        {
            get { return _CodigoOrigen; }
            set
            {
                _CodigoOrigen = value;
                NotifyPropertyChanged("CodigoOrigen");

            }
        }

        private string _NombreDestino = "";
        public string NombreDestino
        {
            get { return _NombreDestino; }
            set
            {
                _NombreDestino = value;
                NotifyPropertyChanged("NombreDestino");

            }
        }

        private string _CodigoDestino = "";
        public string CodigoDestino
        {
            get { return _CodigoDestino; }
            set
            {
                _CodigoDestino = value;

                // Writes the backing field instead of the NombreDestino property, so the explicit
                // notification below is the single change event for the name; the name becomes
                // null when no entry in OAS.colPersonasNombre has exactly this code.
                _NombreDestino = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == _CodigoDestino)?.Nombre;
                NotifyPropertyChanged("CodigoDestino");
                NotifyPropertyChanged("NombreDestino");

            }
        }

        private bool _btnCambioPersonaIsEnabled = true;
        public bool btnCambioPersonaIsEnabled
        {
            get { return _btnCambioPersonaIsEnabled; }
            set
            {
                _btnCambioPersonaIsEnabled = value;
                NotifyPropertyChanged("btnCambioPersonaIsEnabled");
            }
        }

        private List<string> _ListaCodigosArticuloOrigen = new List<string>();
        public List<string> ListaCodigosArticuloOrigen
        {
            get { return _ListaCodigosArticuloOrigen; }
            set { _ListaCodigosArticuloOrigen = value; OnPropertyChanged("ListaCodigosArticuloOrigen"); }
        }
        /// <summary>
        /// Same pattern as CuentaCodigosOrigen, counting articles.
        /// </summary>
        public string CuentaCodigosArticuloOrigen => ListaCodigosArticuloOrigen.Any() ? $"{ListaCodigosArticuloOrigen.Count} articulos seleccionados en lista." : "";
        private double? _PBArticuloValue;
        public double? PBArticuloValue
        {
            get { return _PBArticuloValue; }
            set { _PBArticuloValue = value; OnPropertyChanged("PBArticuloValue"); }
        }
        private double? _PBArticuloMaximo;
        public double? PBArticuloMaximo
        {
            get { return _PBArticuloMaximo; }
            set { _PBArticuloMaximo = value; OnPropertyChanged("PBArticuloMaximo"); }
        }
        private string _NombreArticuloDestino;
        public string NombreArticuloDestino
        {
            get { return _NombreArticuloDestino; }
            set { _NombreArticuloDestino = value; OnPropertyChanged("NombreArticuloDestino"); }
        }

        private string _CodigoArticuloOrigen;
        public string CodigoArticuloOrigen
        {
            get { return _CodigoArticuloOrigen; }
            set { _CodigoArticuloOrigen = value; OnPropertyChanged("CodigoArticuloOrigen"); }
        }

        private string _CodigoArticuloDestino = "";
        public string CodigoArticuloDestino
        {
            get { return _CodigoArticuloDestino; }
            set
            {
                _CodigoArticuloDestino = value;

                // Looks the description up in OAS.colArticulos by exact code and sets the field
                // directly; an unknown code leaves the name null.
                _NombreArticuloDestino = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _CodigoArticuloDestino)?.Descripcion;
                NotifyPropertyChanged("CodigoArticuloDestino");
                NotifyPropertyChanged("NombreArticuloDestino");

            }
        }
        private bool _btnCambioArticulosIsEnabled = true;
        public bool btnCambioArticulosIsEnabled
        {
            get { return _btnCambioArticulosIsEnabled; }
            set
            {
                _btnCambioArticulosIsEnabled = value;
                NotifyPropertyChanged("btnCambioArticulosIsEnabled");
            }
        }
        private List<string> _ListaCodigosFTOrigen = new List<string>();
        public List<string> ListaCodigosFTOrigen
        {
            get { return _ListaCodigosFTOrigen; }
            // Also raises the change for CuentaCodigosFTOrigen, so the count text refreshes
            // whenever the whole list is replaced.
            set { _ListaCodigosFTOrigen = value; OnPropertyChanged("ListaCodigosFTOrigen");NotifyPropertyChanged("CuentaCodigosFTOrigen");                }
        }
        public string CuentaCodigosFTOrigen => ListaCodigosFTOrigen.Any() ? $"{ListaCodigosFTOrigen.Count} fichas técnicas seleccionadas en lista." : "";

        private double? _PBFTValue;
        public double? PBFTValue
        {
            get { return _PBFTValue; }
            set { _PBFTValue = value; OnPropertyChanged("PBFTValue"); }
        }
        private double? _PBFTMaximo;
        public double? PBFTMaximo
        {
            get { return _PBFTMaximo; }
            set { _PBFTMaximo = value; OnPropertyChanged("PBFTMaximo"); }
        }
        private string _CodigoFTOrigen;
        public string CodigoFTOrigen
        {
            get { return _CodigoFTOrigen; }
            set { _CodigoFTOrigen = value; OnPropertyChanged("CodigoFTOrigen"); }
        }
        private string _NombreFTDestino;
        public string NombreFTDestino
        {
            get { return _NombreFTDestino; }
            set { _NombreFTDestino = value; OnPropertyChanged("NombreFTDestino"); }
        }

        private string _CodigoFTDestino = "";
        public string CodigoFTDestino
        {
            get { return _CodigoFTDestino; }
            set
            {
                _CodigoFTDestino = value;

                // Technical sheets match on Codigo_FT rather than Codigo, and the name comes from
                // Descripcion; no match gives null.
                _NombreFTDestino = OAS.colFichasTecnicas.FirstOrDefault(x => x.Codigo_FT == _CodigoFTDestino)?.Descripcion;
                NotifyPropertyChanged("CodigoFTDestino");
                NotifyPropertyChanged("NombreFTDestino");
            }
        }

        private bool _btnCambioFichaTecnicaIsEnabled = true;
        public bool btnCambioFichaTecnicaIsEnabled
        {
            get { return _btnCambioFichaTecnicaIsEnabled; }
            set
            {
                _btnCambioFichaTecnicaIsEnabled = value;
                NotifyPropertyChanged("btnCambioFichaTecnicaIsEnabled");
            }
        }
        /// <summary>
        /// List mode takes precedence: CodigoOrigen is ignored whenever ListaCodigosOrigen has any
        /// entry.
        /// </summary>
        public void CambioPersona()
        {
            if (ListaCodigosOrigen.Any())
            {
                PBMaximo = ListaCodigosOrigen.Count();
                PBValue = 0;

                foreach (string item in ListaCodigosOrigen)
                {
                    // Skips an origin equal to the destination, which would reassign a person to
                    // itself.
                    if (item != CodigoDestino)
                    {
                        Model.CambioPersona(item, CodigoDestino);
                    }                    
                    // Advances for skipped items too, so the bar always reaches its maximum; four
                    // codes with one equal to the destination make three calls and end at 4 of 4.
                    PBValue += 1;

                    // Called once per item, after the progress update and before the next
                    // reassignment.
                    Funciones.DoEvents();
                }
            }
            else
            {
                // In single mode there is no origin-equals-destination check, so the pair is
                // passed as entered.
                Model.CambioPersona(CodigoOrigen, CodigoDestino);
            }
        }

        public void CambioArticulo()
        {
            // Same list-or-single choice as CambioPersona, driving the article progress
            // properties.
            if (ListaCodigosArticuloOrigen.Any())
            {
                PBArticuloMaximo = ListaCodigosArticuloOrigen.Count();
                PBArticuloValue = 0;

                foreach (string item in ListaCodigosArticuloOrigen)
                {
                    // Unlike the person and technical-sheet loops, every listed code is passed,
                    // including one equal to the destination.
                    Model.CambioArticulo(item, CodigoArticuloDestino);
                    PBArticuloValue += 1;

                    Funciones.DoEvents();
                }
            }
            else
            {
                Model.CambioArticulo(CodigoArticuloOrigen, CodigoArticuloDestino);
            }
        }
        public void CambioFichaTecnica()
        {
            // Same flow as CambioPersona, with the technical-sheet progress properties and the
            // same skip of codes equal to the destination.
            if (ListaCodigosFTOrigen.Any())
            {
                PBFTMaximo = ListaCodigosFTOrigen.Count;
                PBFTValue = 0;

                foreach (string item in ListaCodigosFTOrigen)
                {                    
                    if (item != CodigoFTDestino) { 
                        Model.CambioFichaTecnica(item, CodigoFTDestino);
                    }
                    PBFTValue += 1;

                    Funciones.DoEvents();
                }
            }
            else
            {               
                // Used only when ListaCodigosFTOrigen is empty.
                Model.CambioFichaTecnica(CodigoFTOrigen, CodigoFTDestino);
            }
        }

        /// <summary>
        /// Seeds a fresh PersonaModel with the current destination code, runs its search, then
        /// assigns the resulting code through the CodigoDestino setter so NombreDestino is looked
        /// up again and both changes are raised.
        /// </summary>
        public void BuscarCodigoPersona()
        {
            PersonaModel p = new PersonaModel();
            p.Entitat.Codigo = CodigoDestino;
            p.BuscarCodigoPersona();
            CodigoDestino = p.Entitat.Codigo;
        }

        public void BuscarCodigoArticulo()
        {
            // Mirrors BuscarCodigoPersona for articles; going through the CodigoArticuloDestino
            // setter refreshes NombreArticuloDestino.
            ArticulosModel a = new ArticulosModel();
            a.Entitat.Codigo = CodigoArticuloDestino;
            a.BuscarCodigoArticulo();
            CodigoArticuloDestino = a.Entitat.Codigo;
        }
    }
}
