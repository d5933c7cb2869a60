/*
 * Holds one line of a document with the same change notification as the header: each setter stores
 * its value and raises PropertyChanged with the property name. The header reads Linea and
 * Importe_base to total the lines, counting one line per Linea value. It may shift Importe_base
 * and Importe_reparto by a rounding difference of at most 0.05, and it overwrites Numero when the
 * document is renumbered.
 */
using Globales.Annotations;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// Setters accept any value without checks. The header holds these objects by reference, so its
    /// balancing and renumbering change the same instances the caller holds.
    /// </summary>
    public class IntegracionFicheroLineaDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the subscriber list out of serialization, as in the header.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Fires on every assignment, including one that repeats the current value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// A plain bool, so a new line starts as false, unlike the nullable fields around it.
        /// </summary>
        private bool _Usada;
        private string _Serie;
        private long? _Numero;
        /// <summary>
        /// The header counts the base of only the first line for each Linea value, so lines sharing
        /// a number contribute one base between them. All lines with a null Linea likewise count as
        /// one group.
        /// </summary>
        private short? _Linea;
        private string _Articulo;
        private string _Cuenta_contable;
        private string _Desc_cuenta_contable;
        private decimal? _Importe_base;
        private string _Codigo_alralia;
        private decimal? _Importe_reparto;
        private string _Concepto;
        /// <summary>
        /// The header's balance check adds every counted base to debe without reading this field.
        /// </summary>
        private string _Debe_haber_D_H;
        /// <summary>
        /// The per-line IVA, surcharge and IRPF figures stored here are not used by the header's
        /// balance check, which takes those totals from its ListaIvas.
        /// </summary>
        private decimal? _Valor_iva;
        private decimal? _Importe_iva;
        private decimal? _Valor_recargo;
        private decimal? _Importe_recargo;
        private decimal? _Valor_irpf;
        private decimal? _Importe_irpf;
        private string _Cuenta_iva;
        private string _Cuenta_re;

        /// <summary>
        /// Check integración via alralia
        /// </summary>
        private bool? _Integracion_alralia;

        /// <summary>
        /// Check Usar precio de coste en integración alralia
        /// </summary>
        private bool? _Integracion_alralia_producto;
        
        
       
        /// <summary>
        /// Usado antes de modificar el numero de factura para que el numero de la  factura que salga corresponda en orden riguroso ascendente. Solo se modifica la cabecera del efecto de fac. El asiento no sufre cambios.
        /// </summary>
        public bool Usada
        {
            get => _Usada;
            set
            {
                _Usada = value;
                OnPropertyChanged();
            }
        }


        //1-SERIE---                                  Serie 19 a 24
        public string Serie
        {
            get => _Serie;
            set
            {
                _Serie = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The header's CambiaNumero overwrites this together with the header and IVA entries;
        /// setting it directly changes this line alone.
        /// </summary>
        public long? Numero
        {
            get => _Numero;
            set
            {
                _Numero = value;
                OnPropertyChanged();
            }
        }
        public short? Linea
        {
            get => _Linea;
            set
            {
                _Linea = value;
                OnPropertyChanged();
            }
        }
        public string Articulo
        {
            get => _Articulo;
            set
            {
                _Articulo = value;
                OnPropertyChanged();
            }
        }
        public string Cuenta_contable
        {
            get => _Cuenta_contable;
            set
            {
                _Cuenta_contable = value;
                OnPropertyChanged();
            }
        }
        public string Desc_cuenta_contable
        {
            get => _Desc_cuenta_contable;
            set
            {
                _Desc_cuenta_contable = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// This is the amount the header sums per Linea when measuring the imbalance.
        /// CuadreAsientoAlralia may add up to 0.05 to it on the line with the largest base.
        /// </summary>
        public decimal? Importe_base
        {
            get => _Importe_base;
            set
            {
                _Importe_base = value;
                OnPropertyChanged();
            }
        }
        public string Codigo_alralia
        {
            get => _Codigo_alralia;
            set
            {
                _Codigo_alralia = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Moves together with Importe_base whenever CuadreAsientoAlralia applies its adjustment to
        /// this line.
        /// </summary>
        public decimal? Importe_reparto
        {
            get => _Importe_reparto;
            set
            {
                _Importe_reparto = value;
                OnPropertyChanged();
            }
        }
        public string Concepto
        {
            get => _Concepto;
            set
            {
                _Concepto = value;
                OnPropertyChanged();
            }
        }
        public string Debe_haber_D_H
        {
            get => _Debe_haber_D_H;
            set
            {
                _Debe_haber_D_H = value;
                OnPropertyChanged();
            }
        }
        public decimal? Valor_iva
        {
            get => _Valor_iva;
            set
            {
                _Valor_iva = value;
                OnPropertyChanged();
            }
        }
        public decimal? Importe_iva
        {
            get => _Importe_iva;
            set
            {
                _Importe_iva = value;
                OnPropertyChanged();
            }
        }
        public decimal? Valor_recargo
        {
            get => _Valor_recargo;
            set
            {
                _Valor_recargo = value;
                OnPropertyChanged();
            }
        }
        public decimal? Importe_recargo
        {
            get => _Importe_recargo;
            set
            {
                _Importe_recargo = value;
                OnPropertyChanged();
            }
        }
        public decimal? Valor_irpf
        {
            get => _Valor_irpf;
            set
            {
                _Valor_irpf = value;
                OnPropertyChanged();
            }
        }
        public decimal? Importe_irpf
        {
            get => _Importe_irpf;
            set
            {
                _Importe_irpf = value;
                OnPropertyChanged();
            }
        }
        public string Cuenta_iva
        {
            get => _Cuenta_iva;
            set
            {
                _Cuenta_iva = value;
                OnPropertyChanged();
            }
        }
        public string Cuenta_re
        {
            get => _Cuenta_re;
            set
            {
                _Cuenta_re = value;
                OnPropertyChanged();
            }
        }
        
       

        /// <summary>
        /// Check integración via alralia
        /// </summary>
        public bool? Integracion_alralia
        {
            get => _Integracion_alralia;
            set
            {
                _Integracion_alralia = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Check Usar precio de coste en integración via alralia
        /// </summary>
        public bool? Integracion_alralia_producto
        {
            get => _Integracion_alralia_producto;
            set
            {
                _Integracion_alralia_producto = value;
                OnPropertyChanged();
            }
        }
    }
}
