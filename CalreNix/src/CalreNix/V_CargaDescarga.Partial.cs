/*
 * Adds display values to V_CargaDescarga: entry and exit times as hour-minute text, a composed
 * associated-document reference, and a PuedeCerrar flag that starts true and is cleared by
 * OnPropertyChanged whenever a stored property changes value.
 */
namespace CalreNix
{
    /// <summary>
    /// There are no comments for CalreNix.V_CargaDescarga in the schema.
    /// </summary>
    public partial class V_CargaDescarga : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Returns an empty string rather than null when Fecha_salida is null; otherwise 24-hour
        /// text, e.g. 7:05 pm gives "19:05".
        /// </summary>
        public string Hora_salida
        {
            get
            {
                if (this.Fecha_salida.HasValue)
                {
                    return this.Fecha_salida.Value.ToString("HH:mm");
                }
                else
                {
                    return "";
                }
            }
        }
        public string Hora_entrada
        {
            get
            {
                if (this.Fecha_entrada.HasValue)
                {
                    return this.Fecha_entrada.Value.ToString("HH:mm");
                }
                else
                {
                    return "";
                }
            }
        }

        public string DocAsociadoString {
            get {
                // SerieTipoDoc_asociado "AL", Serie_asociado "B" and Numero_asociado 12 give
                // "AL-B/12"; any failed check yields null.
                if (Globales.Extensores.HasValue(this.SerieTipoDoc_asociado) && Globales.Extensores.HasValue(this.Serie_asociado))
                {
                    if (this.Numero_asociado.HasValue)
                    {
                        return string.Format("{0}-{1}/{2}", SerieTipoDoc_asociado, Serie_asociado, Numero_asociado);
                    }
                }

                return null;
            }
        }


       
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value;  }
        }
        bool _PuedeCerrar = true;
    }
}
