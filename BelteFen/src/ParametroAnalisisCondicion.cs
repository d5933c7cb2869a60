/*
 * A user-editable filter condition whose meaning depends on TipoValor. Numeric and percentage
 * types use minimo and maximo, text uses Valor_texto, yes/no uses Valor_booleano, and dates use
 * Fecha_desde and Fecha_hasta. DescripcionFiltro turns the fields for the current type into a
 * readable summary, and Desc_filtro returns that summary on every read. Only Codigo and
 * Desc_parametro raise PropertyChanged, so a bound view is not notified when the other values
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelteFen
{
    // 🔍 Filtros que puede usar el usuario
    public class ParametroAnalisisCondicion : INotifyPropertyChanged
    {
        private int _codigo;
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        private string _descParametro;
        public string Desc_parametro
        {
            get { return _descParametro; }
            set
            {
                _descParametro = value;
                OnPropertyChanged("Desc_parametro");
            }
        }

        public TipoValorEnum TipoValor { get; set; }
        public decimal? minimo { get; set; }
        public decimal? maximo { get; set; }
        public bool? Valor_booleano { get; set; }
        public string Valor_texto { get; set; }

        public string Desc_filtro
        {
            get
            {
                // Rebuilt on each get from the current fields, so reading it throws whenever
                // DescripcionFiltro does.
                return DescripcionFiltro();
            }
            set
            {
                _desc_filtro = value;
            }
        }

        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }

        private string _desc_filtro;

        public string DescripcionFiltro()
        {
            string mensaje = "";
            switch (TipoValor)
            {
                case TipoValorEnum.Numerico:
                case TipoValorEnum.Porcentaje:
                    // Example: minimo 5 and maximo 10 give "Mínimo: 5  y Máximo: 10"; a null bound
                    // is formatted as an empty string.
                    mensaje = string.Format("Mínimo: {0}  y Máximo: {1}",minimo, maximo);
                    break;
                case TipoValorEnum.Texto:
                    mensaje = string.Format("Contiene: {0}", Valor_texto);
                    break;
                case TipoValorEnum.SiNo:
                    // A null Valor_booleano counts as false and shows "No".
                    mensaje = string.Format("{0}", Valor_booleano.GetValueOrDefault() ? "Sí" : "No");
                    break;
                case TipoValorEnum.Opcion:
                    mensaje = "Opción";
                    break;
                case TipoValorEnum.Fecha:
                    // ToString() on a null DateTime? yields an empty string, so an open end leaves
                    // its slot blank.
                    mensaje = string.Format("Desde: {0}  Hasta: {1}", Fecha_desde.ToString(), Fecha_hasta.ToString());
                    break;
                default:
                    // Any TipoValor not listed above throws, including a value cast into the enum
                    // that matches none of its names.
                    throw new ArgumentOutOfRangeException();
            }

            return mensaje;
        }

        // ✅ Evento de refresco visual
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a subscriber removed by another thread
            // between the check and the call cannot turn it into a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
