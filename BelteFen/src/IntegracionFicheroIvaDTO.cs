using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace BelteFen;

/// <summary>
/// Definición para el objeto o tabla  
/// </summary>
public class IntegracionFicheroIvaDTO : INotifyPropertyChanged
{
	/// <summary>
	/// The handler field is marked NonSerialized so subscribers are not carried along when the
	/// object is binary-serialized. The explicit add/remove accessors exist because NonSerialized
	/// cannot be applied to a field-like event.
	/// </summary>
	[NonSerialized]
	private PropertyChangedEventHandler _PropertyChanged;
	/// <summary>
	/// Evento para control de cambios en las propiedades del objeto o tipo
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged
    {
	    add
		{
	       _PropertyChanged += value;
	    }
	    remove
		{
		   _PropertyChanged -= value;
		}
    }
	/// <summary>
	/// Notifica el cambio de una propiedad
	/// </summary>
	/// <param name="propertyName"></param>
	[Globales.Annotations.NotifyPropertyChangedInvocator]
	protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
	{
		// No subscribers is a normal state: the check turns the notification into a no-op. The
		// handler is read twice here, so an unsubscribe on another thread between the check and
		// the call could leave it null.
		if (_PropertyChanged != null)
		   _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
	}

    #region Propiedades Originales
    /// <summary>
    /// The number comments on these fields (600, 605…) identify which field of the VAT file each
    /// value feeds. Keep them when renaming fields.
    /// </summary>
    private string _Serie;
    
    /// <summary>
    /// Factura asociada al ingreso de la Lista-CobroIngreso
    /// </summary>
    private Nullable<long> _Numero;
    
    /// <summary>
    /// Tipo: tinyint [1] (NULL)
    /// </summary>
    ///<remarks>
	/// 600 = Clase de factura: obtenida del campo "Clase" de la tabla "datgfi", igual que en integracion de facturas
	/// </remarks>
    private Nullable<byte> _Clase_iva;

    /// <summary>
    /// Órden en el que se totaliza el IVA en la factura (en el ticket PV16 es aleatorio)
    /// </summary>
    /// <remarks>
	/// 605 = Subclase de iva en el fichero del iva: obtenido mediante un orden alfabético al realizar los totales por subclase de iva
	/// </remarks>
    private Nullable<byte> _Subclase_iva;

    /// <summary>
    /// Cuenta contable asociada a la SubclaseIva
    /// </summary>
    /// <remarks>
    /// 615 = Cuenta iva en el fichero de iva: obtiene la cuenta contable del campo "cuentaVenta" de la tabla "cfgsubclasesIva", igual que las facturas
    /// </remarks>
    private string _Cuenta_iva;

    /// <summary>
    /// Descripción de la cuenta contable asociada a la Subclase de Iva, PROPIEDAD OPCIONAL REFERENCIADA EN CODE
    /// </summary>
    private string _Desc_cuenta_iva;

    /// <summary>
    /// Valor del IVA según la contabilidad
    /// </summary>
    /// <remarks>
    /// 620 = Valor Iva contable en el fiechero de iva: obtiene el valor aplicado a la contabilidad por ejemplo en el caso de haber aplicado la regla de no incluir el iva
    /// </remarks>
    private decimal? _Valor_iva_contable;

    /// <summary>
    /// Cuenta contrapartida del IVA, depende de código de canal en la línea (cuenta del centro de coste justo a la izquierda) o centro de coste cuenta seguida de cero
    /// </summary>
	/// <remarks>
	/// 625 = CC contrapartida en el fichero del iva: obtenido mediante el centro de coste indicado en la línea de la factura
	/// </remarks>
    private string _CC_contrapartida;

    /// <summary>
    /// Importe del IVA según la contabilidad
    /// </summary>
    /// <remarks>
    /// 630 = Importe Iva contable en el fiechero de iva: obtiene el valor aplicado a la contabilidad en el caso de haber aplicado la regla de no incluir el iva
    /// </remarks>
    private decimal? _Importe_iva_contable;

    /// <summary>
    /// Valor del IVA 
    /// </summary>
    /// <remarks>
    /// 660 = Valor Iva en el fichero de iva: obtiene el valor del iva referente a la situacion del iva (si incluye iva en documento, si considera el iva inversor o la Venta Intracomunitaria ), este IVA corresponde con el que esta aplicado
    /// realmente al cliente, en este caso al incluir iva NO daria lo mismo que el Valor iva contable
    /// </remarks>
    private decimal? _Valor_iva;

    /// <summary>
    /// Importe de IVA (razón de haberlo que sea IVA inversor, venta intracomunitaria ó no incluirlo en factura)
    /// </summary>
    /// <remarks>
    /// 665 = Importe iva en el fichero de iva
    /// Ampliación valor_iva_contable a valor_iva -> esto ultimo es lo que queremos que aparezca para cada caso, es decir, si se incluye o no IVA, o si es una venta intracomunitaria o venta con iva inversor,
    /// el iva se coloca en estos campos 
    /// </remarks>
    private decimal? _Importe_iva;

    /// <summary>
    /// 670 = Importe recargo iva en el fichero de iva: obtiene el recargo equivalencia anteriormente asociado a el iva
    /// </summary>
    private decimal? _Importe_recargo;
    /// <summary>
    /// 675 = Valor recargo iva en el fichero iva: obtiene el valor del recargo equivalencia asociado a el iva
    /// </summary>
    private decimal? _Valor_recargo;

    /// <summary>
    /// 680 = Cuenta recargo iva en el fichero iva: obtiene la cuenta del recargo equivalencia anteriormente asociado a el iva
    /// </summary>
    private string _Cuenta_re;

    /// <summary>
    /// Descrición del la cuenta recargo iva en el fichero de iva: obtiene la descripción de la cuenta del recargo equivalencia anteriormente asociado a el iva, PROPIEDAD OPCIONAL REFERENCIADA EN CODE
    /// </summary>
    private string _Desc_cuenta_re;

    /// <summary>
    /// Retención aplicable (tabla cfgTipoRetencion)
    ///  685 = Clase retención situación irpf en el fichero iva: obtiene la situación de irpf asociada al irpf al comprobar la integración realizada
    /// </summary>
    private byte? _Clase_retencion;
    /// <summary>
    /// 685 = Clase retención situación irpf en el fichero iva: obtiene la situación de irpf asociada al irpf al comprobar la integración realizada
    /// </summary>
    private decimal? _Valor_irpf;
    /// <summary>
    /// 690 = Importe (retención) situación irpf en el fichero iva: obtiene la situación de irpf asociada al irpf al comprobar la integración realizada
    /// </summary>
    private decimal? _Importe_irpf;
    /// <summary>
    /// 695 = Cuenta irpf 
    /// </summary>
    private string _Cuenta_irpf;
    /// <summary>
    /// Descripción de la cuenta irpf
    /// </summary>
    private string _Desc_cuenta_irpf;

    /// <summary>
    /// No summary is given. The property of the same name notifies changes like the others.
    /// </summary>
    private decimal? _Importe_base_irpf;

    /// <summary>
    /// Importe base en el caso  de no afectar al IVA 
    /// </summary>
    private decimal? _Importe_base;

    /// <summary>
    /// Importe suma de la base + el IVA
    /// </summary>
    private decimal? _Importe_total;
    #endregion

    #region Propiedades Públicas
    public string Serie
    {
        get
        {
            return _Serie;
        }

        set
        {
            // Setters always raise the event, even when the value is unchanged, so listeners can
            // be called with no real change.
            _Serie = value;
            // Names are passed explicitly even though CallerMemberName would supply them. Renaming
            // a property means updating this string too, or listeners will receive the old name.
            OnPropertyChanged("Serie");
        }
    }

    public Nullable<long> Numero
    {
        get
        {
            return _Numero;
        }

        set
        {
            _Numero = value;
            OnPropertyChanged("Numero");
        }
    }

    public Nullable<byte> Clase_iva
    {
        get
        {
            return _Clase_iva;
        }

        set
        {
            _Clase_iva = value;
            OnPropertyChanged("Clase_iva");
        }
    }

    public Nullable<byte> Subclase_iva
    {
        get
        {
            return _Subclase_iva;
        }

        set
        {
            _Subclase_iva = value;
            OnPropertyChanged("Subclase_iva");
        }
    }

    public string Cuenta_iva
    {
        get
        {
            return _Cuenta_iva;
        }

        set
        {
            _Cuenta_iva = value;
            OnPropertyChanged("Cuenta_iva");
        }
    }

    public string Desc_cuenta_iva
    {
        get
        {
            return _Desc_cuenta_iva;
        }

        set
        {
            _Desc_cuenta_iva = value;
            OnPropertyChanged("Desc_cuenta_iva");
        }
    }

    public Nullable<decimal> Valor_iva_contable
    {
        get
        {
            return _Valor_iva_contable;
        }

        set
        {
            _Valor_iva_contable = value;
            OnPropertyChanged("Valor_iva_contable");
        }
    }

    public string CC_contrapartida
    {
        get
        {
            return _CC_contrapartida;
        }

        set
        {
            _CC_contrapartida = value;
            OnPropertyChanged("CC_contrapartida");
        }
    }

    public Nullable<decimal> Importe_iva_contable
    {
        get
        {
            return _Importe_iva_contable;
        }

        set
        {
            _Importe_iva_contable = value;
            OnPropertyChanged("Importe_iva_contable");
        }


    }

    /// <summary>
    /// Valor_iva and Importe_iva hold the VAT as applied to the customer. The *_contable pair holds
    /// what went to accounting. When VAT is not included in the document, the two pairs differ.
    /// </summary>
    public Nullable<decimal> Valor_iva
    {
        get
        {
            return _Valor_iva;
        }

        set
        {
            _Valor_iva = value;
            OnPropertyChanged("Valor_iva");
        }
    }

    public Nullable<decimal> Importe_iva
    {
        get
        {
            return _Importe_iva;
        }

        set
        {
            _Importe_iva = value;
            OnPropertyChanged("Importe_iva");
        }
    }

    public decimal? Importe_recargo
    {
        get
        {
            return _Importe_recargo;
        }

        set
        {
            _Importe_recargo=value;
            OnPropertyChanged("Importe_recargo");
        }
    }

    public decimal? Valor_recargo
    {
        get
        {
            return _Valor_recargo;
        }

        set
        {

            _Valor_recargo = value;
            OnPropertyChanged("Valor_recargo");
        }
    }

    public string Cuenta_re
    {
        get
        {
            return _Cuenta_re;
        }

        set
        {

            _Cuenta_re = value;
            OnPropertyChanged("Cuenta_re");
        }
    }

    public string Desc_cuenta_re
    {
        get
        {
            return _Desc_cuenta_re;
        }
        set
        {
            _Desc_cuenta_re = value;
            OnPropertyChanged("Desc_cuenta_re");
        }
    }

    /// <summary>
    /// The field comment lists code 685 for both Clase_retencion and Valor_irpf.
    /// </summary>
    public Nullable<byte> Clase_retencion
    {
        get
        {
            return _Clase_retencion;
        }
        set
        {
            _Clase_retencion = value;
            OnPropertyChanged("Clase_retencion");
        }
    }

    public decimal? Valor_irpf
    {
        get
        {
            return _Valor_irpf;
        }

        set
        {

            _Valor_irpf = value;
            OnPropertyChanged("Valor_irpf");
        }
    }

    public decimal? Importe_irpf
    {
        get
        {
            return _Importe_irpf;
        }

        set
        {

            _Importe_irpf = value;
            OnPropertyChanged("Importe_irpf");
        }
    }

    public string Cuenta_irpf
    {
        get
        {
            return _Cuenta_irpf;
        }

        set
        {
            _Cuenta_irpf = value;
            OnPropertyChanged("Cuenta_irpf");
        }
    }

    public string Desc_cuenta_irpf
    {
        get
        {
            return _Desc_cuenta_irpf;
        }
        set
        {
            _Desc_cuenta_irpf = value;
            OnPropertyChanged("Desc_cuenta_irpf");
        }
    }

    public decimal? Importe_base_irpf
    {
        get
        {
            return _Importe_base_irpf;
        }

        set
        {

            _Importe_base_irpf = value;
            OnPropertyChanged("Importe_base_irpf");
        }
    }

    public decimal? Importe_base
    {
        get
        {
            return _Importe_base;
        }

        set
        {

            _Importe_base = value;
            OnPropertyChanged("Importe_base");
        }
    }

    public decimal? Importe_total
    {
        get
        {
            return _Importe_total;
        }

        set
        {

            _Importe_total = value;
            OnPropertyChanged("Importe_total");
        }
    }

    #endregion
}
