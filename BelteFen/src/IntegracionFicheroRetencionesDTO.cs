using Globales.Annotations;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// One withholding entry tied to a liquidation. Its ImporteLineaRet is subtracted from the
    /// header's computed side when measuring the imbalance.
    /// </summary>
    public class IntegracionFicheroRetencionesDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Targets the compiler-generated backing field so handlers are left out of binary
        /// serialization.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the property name. Assignments always notify, even with an
        /// unchanged value.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        // ENTRADA PARA EL CONTADOOR
        #region RET
        private Guid _Id;
        private string _Serie;
        private long? _Numero;
        private long? _Fk_liquidacion;//Id_apunte = Fk_compra o fk_Liquidacion
        private string _Fk_cuenta_contable;
        private string _Codigo_alralia;
        private decimal? _ImporteLineaRet;
        private short? _Porcentaje;
        private decimal? _ImporteRetencionIntegrar;
        


       
        /// <summary>
        /// Check integración via alralia
        /// </summary>
        private bool? _Integracion_alralia;

        /// <summary>
        /// Check Usar precio de coste en integración alralia
        /// </summary>
        private bool? _Integracion_alralia_producto;

        /// <summary>
        /// Non-nullable, so it reads as Guid.Empty until assigned.
        /// </summary>
        public Guid Id
        {
            get => _Id;
            set
            {
                _Id = value;
                OnPropertyChanged();
            }
        }

        #endregion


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
        ///Número de la liquidación someramente para distinguir varias entradas de retenciones por apunte(liquidaciones)
        /// </summary>
        public long? Numero
        {
            // CambiaNumero on the header does not touch this value, so it can differ from the
            // invoice number.
            get => _Numero;
            set
            {
                _Numero = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Identificador de la liquidación
        /// </summary>
        public long? Fk_liquidacion
        {
            get => _Fk_liquidacion;
            set
            {
                _Fk_liquidacion = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// configuración del codigo contabilidad de la retención
        /// </summary>
        public string Fk_cuenta_contable
        {
            get => _Fk_cuenta_contable;
            set
            {
                _Fk_cuenta_contable = value;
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
        /// la base de la línea que genera la retención
        /// </summary>
        public decimal? ImporteLineaRet
        {
            // The header sums this field, not ImporteRetencionIntegrar, into its balance. A null
            // value counts as zero.
            get => _ImporteLineaRet;
            set
            {
                _ImporteLineaRet = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// porcentaje de la retención
        /// </summary>
        public short? Porcentaje
        {
            get => _Porcentaje;
            set
            {
                _Porcentaje = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// El importe de la retención 
        /// </summary>
        public decimal? ImporteRetencionIntegrar
        {
            get => _ImporteRetencionIntegrar;
            set
            {
                _ImporteRetencionIntegrar = value;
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
