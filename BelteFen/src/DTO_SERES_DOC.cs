/*
 * Describes one document row with change notification, for display in a bindable list or grid.
 * Each setter stores its value and calls OnPropertyChanged with no argument, so the compiler
 * passes the property's own name. The notification fires on every assignment, whether or not the
 * value changed. Formato_envio_seres also notifies Desc_formato_envio_seres, a read-only text
 * derived from it, so views bound to that text refresh as well.
 */
using Globales.Annotations;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class DTO_SERES_DOC : INotifyPropertyChanged
    {
        /// <summary>
        /// Subscribers live in this separate field, not in a field-like event, so the NonSerialized
        /// attribute can apply to the delegate. A serializer that honours the attribute then skips
        /// the attached handlers and does not try to serialize the objects listening to it.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;
        private string _Punto_operacional;
        private int? _Empresa;
        private string _Desc_empresa;
        private bool _IsChecked;
        private Guid? _Id;
        private string _TipoDoc;
        private string _Serie;
        private long? _Numero;
        private DateTime? _Fecha_hora;
        private DateTime? _Fecha_envio_seres;
        private decimal? _Total_factura;
        private string _Codigo_persona;
        private string _Desc_persona;
        private string _Gln_destino_mensaje;
        private string _Gln_departamento;
        private string _Gln_pagador;
        private string _Gln_factura;
        private string _Gln_receptor_mercancia;
        private byte _Formato_envio_seres;

        /// <summary>
        /// The explicit add and remove only combine delegates into the field above and keep no
        /// other state.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add => _PropertyChanged += value;
            remove => _PropertyChanged -= value;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The null-conditional invoke does nothing when no handler is attached, so setting a
            // property on an unbound instance is harmless.
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string Punto_operacional
        {
            get => _Punto_operacional;
            set
            {
                _Punto_operacional = value;
                OnPropertyChanged();
            }
        }

        public int? Empresa
        {
            get => _Empresa;
            set
            {
                _Empresa = value;
                OnPropertyChanged();
            }
        }

        public string Desc_empresa
        {
            get => _Desc_empresa;
            set
            {
                _Desc_empresa = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not nullable, unlike most members here, so a new instance starts unchecked as false.
        /// </summary>
        public bool IsChecked
        {
            get => _IsChecked;
            set
            {
                _IsChecked = value;
                OnPropertyChanged();
            }
        }

        public Guid? Id
        {
            get => _Id;
            set
            {
                _Id = value;
                OnPropertyChanged();
            }
        }

        public string TipoDoc
        {
            get => _TipoDoc;
            set
            {
                _TipoDoc = value;
                OnPropertyChanged();
            }
        }

        public string Serie
        {
            get => _Serie;
            set
            {
                _Serie = value;
                OnPropertyChanged();
            }
        }

        public long? Numero
        {
            get => _Numero;
            set
            {
                _Numero = value;
                OnPropertyChanged();
            }
        }

        public DateTime? Fecha_hora
        {
            get => _Fecha_hora;
            set
            {
                _Fecha_hora = value;
                OnPropertyChanged();
            }
        }

        public DateTime? Fecha_envio_seres
        {
            get => _Fecha_envio_seres;
            set
            {
                _Fecha_envio_seres = value;
                OnPropertyChanged();
            }
        }

        public decimal? Total_factura
        {
            get => _Total_factura;
            set
            {
                _Total_factura = value;
                OnPropertyChanged();
            }
        }

        public string Codigo_persona
        {
            get => _Codigo_persona;
            set
            {
                _Codigo_persona = value;
                OnPropertyChanged();
            }
        }

        public string Desc_persona
        {
            get => _Desc_persona;
            set
            {
                _Desc_persona = value;
                OnPropertyChanged();
            }
        }

        public string Gln_destino_mensaje
        {
            get => _Gln_destino_mensaje;
            set
            {
                _Gln_destino_mensaje = value;
                OnPropertyChanged();
            }
        }

        public string Gln_departamento
        {
            get => _Gln_departamento;
            set
            {
                _Gln_departamento = value;
                OnPropertyChanged();
            }
        }

        public string Gln_pagador
        {
            get => _Gln_pagador;
            set
            {
                _Gln_pagador = value;
                OnPropertyChanged();
            }
        }

        public string Gln_factura
        {
            get => _Gln_factura;
            set
            {
                _Gln_factura = value;
                OnPropertyChanged();
            }
        }

        public string Gln_receptor_mercancia
        {
            get => _Gln_receptor_mercancia;
            set
            {
                _Gln_receptor_mercancia = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain byte, so a new instance starts at 0 and Desc_formato_envio_seres reads as an
        /// empty string until the format is set.
        /// </summary>
        public byte Formato_envio_seres
        {
            get => _Formato_envio_seres;
            set
            {
                _Formato_envio_seres = value;
                OnPropertyChanged();
                // Desc_formato_envio_seres has no setter and so never raises its own notification;
                // without this line a view showing the text would keep the old label.
                OnPropertyChanged(nameof(Desc_formato_envio_seres));
            }
        }

        /// <summary>
        /// Maps the stored format code to text on each read: 1 gives "XML", 2 gives "Connect", and
        /// any other value, including the default 0, gives an empty string.
        /// </summary>
        public string Desc_formato_envio_seres
        {
            get
            {
                return (this.Formato_envio_seres) switch
                {
                    1 => "XML",
                    2 => "Connect",
                    _ => "",
                };
            }
        }
    }
}
