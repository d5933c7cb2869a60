/*
 * A view model holding the inputs for printing labels for one article: article, quantity, version,
 * eight on/off flags and eight text fields. Every property setter raises NotifyPropertyChanged
 * only when the new value differs from the stored one. The three-argument constructor sets the
 * article, quantity and version first, then calls RefrescaDatos, which reloads the eight flags
 * from stored settings and clears the eight texts. GuardarDatos writes the flags back using the
 * same arguments RefrescaDatos reads with. Of all this state, only the flags go through settings;
 * article, quantity, version and texts live only in this instance.
 */
using Globales;
using Globales.ViewModel;
using System;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// NotifyPropertyChanged comes from ViewModelBase. Each setter passes its own property name as
    /// a literal string, so renaming a property means updating that string too, or bindings stop
    /// refreshing.
    /// </summary>
    public class InformesEtiquetasArticulosViewModelViewModel : ViewModelBase
    {
		#region propiedades

        /// <summary>
        /// Starts as string.Empty. String == compares content, so assigning equal text raises no
        /// notification. Assigning null to the empty default does count as a change and is stored.
        /// </summary>
        public string Articulo
        {
            get
            {
                return this._Articulo;
            }
            set
            {
                // This early return skips both the store and the notification when the value is
                // unchanged. It means a binding that writes back the value it just read triggers
                // no further update. Every setter below repeats this guard.
                if (value == this._Articulo)
                {
                    return;
                }
                this._Articulo = value;
                this.NotifyPropertyChanged("Articulo");
            }
        }

        /// <summary>
        /// Starts at 1. The setter has no range check, so zero or negative quantities are stored
        /// and notified like any other value.
        /// </summary>
        public int Cantidad
        {
            get
            {
                return this._Cantidad;
            }
            set
            {
                if (value == this._Cantidad)
                {
                    return;
                }
                this._Cantidad = value;
                this.NotifyPropertyChanged("Cantidad");
            }
        }

        /// <summary>
        /// Declared as int, but the three-argument constructor supplies a byte, which widens
        /// implicitly. Through that path the value is 0 to 255. The setter itself accepts any int.
        /// </summary>
        public int Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                if (value == this._Version)
                {
                    return;
                }
                this._Version = value;
                this.NotifyPropertyChanged("Version");
            }
        }

        /// <summary>
        /// Etiqueta0 to Etiqueta7 all start true. The parameterless constructor keeps that. The
        /// three-argument constructor replaces them with the values read in RefrescaDatos.
        /// </summary>
        public bool Etiqueta0
        {
            get
            {
                return this._Etiqueta0;
            }
            set
            {
                if (value == this._Etiqueta0)
                {
                    return;
                }
                this._Etiqueta0 = value;
                this.NotifyPropertyChanged("Etiqueta0");
            }
        }

        public bool Etiqueta1
        {
            get
            {
                return this._Etiqueta1;
            }
            set
            {
                if (value == this._Etiqueta1)
                {
                    return;
                }
                this._Etiqueta1 = value;
                this.NotifyPropertyChanged("Etiqueta1");
            }
        }

        public bool Etiqueta2
        {
            get
            {
                return this._Etiqueta2;
            }
            set
            {
                if (value == this._Etiqueta2)
                {
                    return;
                }
                this._Etiqueta2 = value;
                this.NotifyPropertyChanged("Etiqueta2");
            }
        }

        public bool Etiqueta3
        {
            get
            {
                return this._Etiqueta3;
            }
            set
            {
                if (value == this._Etiqueta3)
                {
                    return;
                }
                this._Etiqueta3 = value;
                this.NotifyPropertyChanged("Etiqueta3");
            }
        }

        public bool Etiqueta4
        {
            get
            {
                return this._Etiqueta4;
            }
            set
            {
                if (value == this._Etiqueta4)
                {
                    return;
                }
                this._Etiqueta4 = value;
                this.NotifyPropertyChanged("Etiqueta4");
            }
        }

        public bool Etiqueta5
        {
            get
            {
                return this._Etiqueta5;
            }
            set
            {
                if (value == this._Etiqueta5)
                {
                    return;
                }
                this._Etiqueta5 = value;
                this.NotifyPropertyChanged("Etiqueta5");
            }
        }

        public bool Etiqueta6
        {
            get
            {
                return this._Etiqueta6;
            }
            set
            {
                if (value == this._Etiqueta6)
                {
                    return;
                }
                this._Etiqueta6 = value;
                this.NotifyPropertyChanged("Etiqueta6");
            }
        }

        public bool Etiqueta7
        {
            get
            {
                return this._Etiqueta7;
            }
            set
            {
                if (value == this._Etiqueta7)
                {
                    return;
                }
                this._Etiqueta7 = value;
                this.NotifyPropertyChanged("Etiqueta7");
            }
        }

        /// <summary>
        /// Texto0 to Texto7 start as "". RefrescaDatos assigns string.Empty, which compares equal.
        /// On a fresh instance those eight assignments therefore raise no notifications; they only
        /// notify when a text had been filled in before.
        /// </summary>
        public string Texto0
        {
            get
            {
                return this._Texto0;
            }
            set
            {
                if (value == this._Texto0)
                {
                    return;
                }
                this._Texto0 = value;
                this.NotifyPropertyChanged("Texto0");
            }
        }

        public string Texto1
        {
            get
            {
                return this._Texto1;
            }
            set
            {
                if (value == this._Texto1)
                {
                    return;
                }
                this._Texto1 = value;
                this.NotifyPropertyChanged("Texto1");
            }
        }

        public string Texto2
        {
            get
            {
                return this._Texto2;
            }
            set
            {
                if (value == this._Texto2)
                {
                    return;
                }
                this._Texto2 = value;
                this.NotifyPropertyChanged("Texto2");
            }
        }

        public string Texto3
        {
            get
            {
                return this._Texto3;
            }
            set
            {
                if (value == this._Texto3)
                {
                    return;
                }
                this._Texto3 = value;
                this.NotifyPropertyChanged("Texto3");
            }
        }

        public string Texto4
        {
            get
            {
                return this._Texto4;
            }
            set
            {
                if (value == this._Texto4)
                {
                    return;
                }
                this._Texto4 = value;
                this.NotifyPropertyChanged("Texto4");
            }
        }

        public string Texto5
        {
            get
            {
                return this._Texto5;
            }
            set
            {
                if (value == this._Texto5)
                {
                    return;
                }
                this._Texto5 = value;
                this.NotifyPropertyChanged("Texto5");
            }
        }

        public string Texto6
        {
            get
            {
                return this._Texto6;
            }
            set
            {
                if (value == this._Texto6)
                {
                    return;
                }
                this._Texto6 = value;
                this.NotifyPropertyChanged("Texto6");
            }
        }

        public string Texto7
        {
            get
            {
                return this._Texto7;
            }
            set
            {
                if (value == this._Texto7)
                {
                    return;
                }
                this._Texto7 = value;
                this.NotifyPropertyChanged("Texto7");
            }
        }

        #endregion
        #region campos

        /// <summary>
        /// These initializers run before either constructor body. They are the only values a
        /// parameterless instance ever has, since that constructor reads no settings.
        /// </summary>
        private string _Articulo = string.Empty;
        private int _Cantidad = 1;
        private int _Version = 1;
        private bool _Etiqueta0 = true;
        private bool _Etiqueta1 = true;
        private bool _Etiqueta2 = true;
        private bool _Etiqueta3 = true;
        private bool _Etiqueta4 = true;
        private bool _Etiqueta5 = true;
        private bool _Etiqueta6 = true;
        private bool _Etiqueta7 = true;
        private string _Texto0 = "";
        private string _Texto1 = "";
        private string _Texto2 = "";
        private string _Texto3 = "";
        private string _Texto4 = "";
        private string _Texto5 = "";
        private string _Texto6 = "";
        private string _Texto7 = "";
		#endregion 

        /// <summary>
        /// Leaves every field at its initializer: empty article, quantity 1, version 1, all flags
        /// true, all texts empty.
        /// </summary>
        public InformesEtiquetasArticulosViewModelViewModel()
        {
        }
        /// <summary>
        /// Order matters here. The three properties are set before RefrescaDatos runs, each raising
        /// its own notification if it changed. For example, ("A1", 5, 2) stores "A1", 5 and 2 and
        /// notifies all three, since each differs from the initial values. After that, the flags
        /// come from settings and the texts are cleared.
        /// </summary>
        public InformesEtiquetasArticulosViewModelViewModel(string art, int cant, byte vers)
        {
            Articulo = art;
            Cantidad = cant;
            Version = vers;
            RefrescaDatos();
        }

        #region metodos
        /// <summary>
        /// Reads each flag with a call that passes "Solrelor", the flag's own name twice and
        /// "true", then converts the returned string with ToBool. A flag whose result equals its
        /// current value is not notified. For example, a stored true on a fresh instance stays
        /// silent, and only stored false values raise events.
        /// </summary>
        void RefrescaDatos()
        {
            Etiqueta0 = Funciones.GetSetting("Solrelor", "Etiqueta0", "Etiqueta0", "true").ToBool();
            Etiqueta1 = Funciones.GetSetting("Solrelor", "Etiqueta1", "Etiqueta1", "true").ToBool();
            Etiqueta2 = Funciones.GetSetting("Solrelor", "Etiqueta2", "Etiqueta2", "true").ToBool();
            Etiqueta3 = Funciones.GetSetting("Solrelor", "Etiqueta3", "Etiqueta3", "true").ToBool();
            Etiqueta4 = Funciones.GetSetting("Solrelor", "Etiqueta4", "Etiqueta4", "true").ToBool();
            Etiqueta5 = Funciones.GetSetting("Solrelor", "Etiqueta5", "Etiqueta5", "true").ToBool();
            Etiqueta6 = Funciones.GetSetting("Solrelor", "Etiqueta6", "Etiqueta6", "true").ToBool();
            Etiqueta7 = Funciones.GetSetting("Solrelor", "Etiqueta7", "Etiqueta7", "true").ToBool();
            // The texts are not read from settings. Each refresh empties them, whatever they held
            // before.
            Texto0 =string.Empty;
            Texto1 = string.Empty;
            Texto2 = string.Empty;
            Texto3 = string.Empty;
            Texto4 = string.Empty;
            Texto5 = string.Empty;
            Texto6 = string.Empty;
            Texto7 = string.Empty;
        }
        /// <summary>
        /// Writes each flag with the same three leading arguments RefrescaDatos reads with, so a
        /// value saved here is what the next refresh reads for that flag. bool.ToString produces
        /// "True" or "False", capitalised. Texts, article, quantity and version are not written.
        /// </summary>
        void GuardarDatos()
        {
            Funciones.SaveSetting("Solrelor","Etiqueta0", "Etiqueta0", Etiqueta0.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta1", "Etiqueta1", Etiqueta1.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta2", "Etiqueta2", Etiqueta2.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta3", "Etiqueta3", Etiqueta3.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta4", "Etiqueta4", Etiqueta4.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta5", "Etiqueta5", Etiqueta5.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta6", "Etiqueta6", Etiqueta6.ToString());
            Funciones.SaveSetting("Solrelor", "Etiqueta7", "Etiqueta7", Etiqueta7.ToString());
        }
        #endregion


    }
}
