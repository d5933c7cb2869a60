/*
 * Holds one bindable line-item row, loaded from an N43FilesRegs22Dto. Its flags and several fields
 * raise change notifications through OnPropertyChanged from ViewModelBase, so bound views refresh
 * when they change. It also builds combined text from the reference and concept fields.
 * DescContrapDefinitiva looks up an account description in OAS.colCuentas each time it is read,
 * and the ContrapDefinitiva setter announces it so bindings re-read it.
 */
using BelteFen;
using Globales;
using System;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public class Reg22 : Globales.ViewModel.ViewModelBase
    {
        #region Propiedades

        private bool _isChecked;
        public long Id { get; set; }

        public int NumLinea { get; set; }

        /// <summary>
        /// Each setter passes the property's exact name to OnPropertyChanged. Bindings rely on that
        /// match, including the lowercase start of isApunteBase.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        private bool _isApunteBase;
        public bool isApunteBase
        {
            get { return _isApunteBase; }
            set
            {
                _isApunteBase = value;
                OnPropertyChanged("isApunteBase");
            }
        }

        private bool _IsConciliado;
        public bool IsConciliado
        {
            get { return _IsConciliado; }
            set
            {
                _IsConciliado = value;
                OnPropertyChanged("IsConciliado");
            }
        }
        private bool _SoloN43;
        public bool SoloN43
        {
            get { return _SoloN43; }
            set
            {
                _SoloN43 = value;
                OnPropertyChanged("SoloN43");
            }
        }
        private bool _DescartarN43;
        public bool DescartarN43
        {
            get { return _DescartarN43; }
            set
            {
                _DescartarN43 = value;
                OnPropertyChanged("DescartarN43");
            }
        }
        /// <summary>
        /// An auto-property like this one raises no change notification, unlike the backed
        /// properties around it.
        /// </summary>
        public int? Apuntador { get; set; }

        private short? _aux_num_grupo;
        public short? Aux_num_grupo
        {
            get { return _aux_num_grupo; }
            set
            {
                _aux_num_grupo = value;
                OnPropertyChanged("Aux_num_grupo");
            }
        }

        private string _ContrapPropuesta;
        public string ContrapPropuesta
        {
            get { return _ContrapPropuesta; }
            // The stored value is whatever Funciones.Left(value, 12) returns, not the raw input.
            // Data loaded by the constructor goes through this path too.
            set { _ContrapPropuesta = Funciones.Left(value, 12); OnPropertyChanged("ContrapPropuesta"); }
        }
        private string _ContrapDefinitiva;
        public string ContrapDefinitiva
        {
            get { return _ContrapDefinitiva; }
            // DescContrapDefinitiva is derived from this code, so it is announced here as well.
            // Otherwise bound descriptions would keep showing the old account.
            set { _ContrapDefinitiva = value; OnPropertyChanged("ContrapDefinitiva"); OnPropertyChanged("DescContrapDefinitiva"); }
        }
        public string DescContrapDefinitiva
        {
            get
            {
                // Runs on every read, with no caching. It takes the first account whose Codigo
                // equals ContrapDefinitiva and returns null when none matches.
                Asientos_cuentas_contablesDto cuenta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == ContrapDefinitiva);
                if (cuenta != null)
                    return cuenta.Descripcion;

                return null;
            }
        }
        #region CondicionesPlantillas
        private string _CtaBanco;
        public string CtaBanco
        {
            get { return _CtaBanco; }
            set { _CtaBanco = value; OnPropertyChanged("CtaBanco"); }
        }

        public string Clave_oficina_origen { get; set; }

        public DateTime? Fecha_operacion { get; set; }

        public DateTime? Fecha_valor { get; set; }

        public string Concepto_comun { get; set; }

        public string Concepto_propio { get; set; }

        public string Debe_haber { get; set; }

        private decimal _Importe;
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; OnPropertyChanged("Importe"); }
        }

        public string Num_documento { get; set; }

        public string Referencia1 { get; set; }

        public string Referencia2 { get; set; }

        /// <summary>
        /// Joins with no separator, and null parts act as empty. For example, "AB" and null give
        /// "AB".
        /// </summary>
        public string ReferenciaTotal { get { return Referencia1 + Referencia2; } }

        private string _Concepto01_1;
        public string Concepto01_1
        {
            get { return _Concepto01_1; }
            // Like ContrapPropuesta, this stores the result of Funciones.Left, here with 38.
            set { _Concepto01_1 = Funciones.Left(value, 38); OnPropertyChanged("Concepto01_1"); }
        }

        public string Concepto01_2 { get; set; }

        public string Concepto02_1 { get; set; }

        public string Concepto02_2 { get; set; }

        public string Concepto03_1 { get; set; }

        public string Concepto03_2 { get; set; }

        public string Concepto04_1 { get; set; }

        public string Concepto04_2 { get; set; }

        public string Concepto05_1 { get; set; }

        public string Concepto05_2 { get; set; }
        #endregion
        /// <summary>
        /// Joins all ten parts in order with no separator, and null parts add nothing.
        /// </summary>
        public string ConceptoTotal { get { return Concepto01_1 + Concepto01_2 + Concepto02_1 + Concepto02_2 + Concepto03_1 + Concepto03_2 + Concepto04_1 + Concepto04_2 + Concepto05_1 + Concepto05_2; } }
        #endregion
        public Reg22()
        {

        }

        /// <summary>
        /// The selection, grouping and discard flags are always reset to false or null. Only
        /// IsConciliado comes from the dto. The backed setters fire notifications during
        /// construction and apply their own conversions.
        /// </summary>
        public Reg22(N43FilesRegs22Dto lin)
        {
            Id = lin.Id;
            NumLinea = lin.NumLinea;
            IsChecked = false;
            isApunteBase = false;
            IsConciliado = lin.Conciliado;
            SoloN43 = false;
            DescartarN43 = false;
            Apuntador = null;
            Aux_num_grupo = null;
            ContrapPropuesta = lin.Contrapartida_propuesta;
            ContrapDefinitiva = lin.Contrapartida_definitiva;
            CtaBanco = lin.Cuenta_banco;
            Clave_oficina_origen = lin.Oficina;
            Fecha_operacion = lin.Fecha_operacion;
            Fecha_valor = lin.Fecha_valor;
            Concepto_comun = lin.Concepto_comun;
            Concepto_propio = lin.Concepto_propio;
            Debe_haber = lin.Debe_haber;
            // Importe goes through Extensores.ToDecimal rather than a direct assignment.
            Importe = Extensores.ToDecimal(lin.Importe);
            Num_documento = lin.Numero_documento;
            Referencia1 = lin.Referencia1;
            Referencia2 = lin.Referencia2;
            Concepto01_1 = lin.Concepto01_1;
            Concepto01_2 = lin.Concepto01_2;
            Concepto02_1 = lin.Concepto02_1;
            Concepto02_2 = lin.Concepto02_2;
            Concepto03_1 = lin.Concepto03_1;
            Concepto03_2 = lin.Concepto03_2;
            Concepto04_1 = lin.Concepto04_1;
            Concepto04_2 = lin.Concepto04_2;
            Concepto05_1 = lin.Concepto05_1;
            Concepto05_2 = lin.Concepto05_2;
        }
    }
}
