/*
 * Holds the settings for an import from a file and notifies bound views on every change: the file
 * path, a first-row number, five nullable column numbers and an overwrite flag. Each setter stores
 * the value and then raises PropertyChanged through OnChanged, even when the new value equals the
 * old one. The file path is left out of JSON serialization, and the other properties are written
 * and read by Newtonsoft.Json.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;


namespace Aplicacion
{
    public class ArticulosEmpresasImportUI : INotifyPropertyChanged
    {
        private string _rutaFichero;
        /// <summary>
        /// Newtonsoft.Json skips this property when serializing and deserializing, so the path is
        /// never saved with the settings and stays null after loading them.
        /// </summary>
        [JsonIgnore]
        public string RutaFichero
        {
            get { return this._rutaFichero; }
            set
            {
                this._rutaFichero = value;
                this.OnChanged();
            }
        }
        /// <summary>
        /// These numbers are nullable, so null means the value was never set and is different from
        /// zero.
        /// </summary>
        private int? _primeraFila;
        public int? Imp_PrimeraFila
        {
            get { return this._primeraFila; }
            set
            {
                this._primeraFila = value;
                this.OnChanged();
            }
        }
        private int? _colArticulo;
        public int? Imp_ColArticulo
        {
            get { return this._colArticulo; }
            set
            {
                this._colArticulo = value;
                this.OnChanged();
            }
        }
        private int? _colEmpresa;
        public int? Imp_ColEmpresa
        {
            get { return this._colEmpresa; }
            set
            {
                this._colEmpresa = value;
                this.OnChanged();
            }
        }
        private int? _colCuentaContable;
        public int? Imp_ColCuentaContable
        {
            get { return this._colCuentaContable; }
            set
            {
                this._colCuentaContable = value;
                this.OnChanged();
            }
        }

        private int? _colCebe;
        public int? Imp_ColCebe
        {
            get { return this._colCebe; }
            set
            {
                this._colCebe = value;
                this.OnChanged();
            }
        }
        private int? _colCeco;
        public int? Imp_ColCeco
        {
            get { return this._colCeco; }
            set
            {
                this._colCeco = value;
                this.OnChanged();
            }
        }
        /// <summary>
        /// A plain bool defaults to false, so overwriting is off until it is set.
        /// </summary>
        private bool _sobrescribir;
        public bool Imp_Sobrescribir
        {
            get { return this._sobrescribir; }
            set
            {
                this._sobrescribir = value;
                this.OnChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills p with the name of the calling property, such as "Imp_ColCebe",
        /// so the setters pass no argument.
        /// </summary>
        private void OnChanged([CallerMemberName] string p = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
        }
    }
}
