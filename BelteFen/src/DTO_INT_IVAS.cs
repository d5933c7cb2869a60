/*
 * Carries one record of nullable decimal amounts, small numeric codes, account and code strings
 * and two dates, and shares Id_cabecera, Serie and Numero with DTO_INT_LIN and DTO_INT_REPARTO.
 * Every public property reads and writes a private nullable auto-property, then raises
 * PropertyChanged with its own name, so a listener on that event sees each assignment right after
 * it is stored. No property is computed, converted or validated. Every value starts as null until
 * a caller sets it.
 */
using System;
using System.ComponentModel;

namespace BelteFen;

public class DTO_INT_IVAS : INotifyPropertyChanged
{
    /// <summary>
    /// The attribute targets the compiler-generated delegate field behind the event, so a
    /// serializer that honours NonSerialized leaves the attached handlers out of the stored data.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName makes the compiler pass the calling member's name, so each setter calls
    /// this with no argument; the Numero setter, for example, raises "Numero". Being protected
    /// virtual, a subclass can wrap every notification.
    /// </summary>
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        // The null-conditional call reads the event once and does nothing when no handler is
        // attached, so a setter on an unobserved instance only stores the value.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Each backing member is a private auto-property rather than a field. The explicit null
    /// matches the default for a nullable.
    /// </summary>
    private Guid? _Id_cabecera { get; set; } = null;
    public Guid? Id_cabecera
    {
        get => _Id_cabecera;
        // There is no equality check, so assigning the value already held still raises
        // PropertyChanged, and handlers must tolerate repeated notifications.
        set
        {
            _Id_cabecera = value;
            // The notification comes after the store, so a handler that reads Id_cabecera back
            // already gets the new value.
            OnPropertyChanged();
        }
    }

    private string? _Serie { get; set; } = null;
    public string? Serie
    {
        get => _Serie;
        set
        {
            _Serie = value;
            OnPropertyChanged();
        }
    }

    private long? _Numero { get; set; } = null;
    public long? Numero
    {
        get => _Numero;
        set
        {
            _Numero = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The amounts are decimal?, which keeps null distinct from 0. Nothing here ties Importe_base,
    /// Importe_iva, Importe_recargo, Importe_irpf and Importe_total to one another.
    /// </summary>
    private decimal? _Importe_base { get; set; } = null;
    public decimal? Importe_base
    {
        get => _Importe_base;
        set
        {
            _Importe_base = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Valor_iva { get; set; } = null;
    public decimal? Valor_iva
    {
        get => _Valor_iva;
        set
        {
            _Valor_iva = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Importe_iva { get; set; } = null;
    public decimal? Importe_iva
    {
        get => _Importe_iva;
        set
        {
            _Importe_iva = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Valor_recargo { get; set; } = null;
    public decimal? Valor_recargo
    {
        get => _Valor_recargo;
        set
        {
            _Valor_recargo = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Importe_recargo { get; set; } = null;
    public decimal? Importe_recargo
    {
        get => _Importe_recargo;
        set
        {
            _Importe_recargo = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Valor_irpf { get; set; } = null;
    public decimal? Valor_irpf
    {
        get => _Valor_irpf;
        set
        {
            _Valor_irpf = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Importe_irpf { get; set; } = null;
    public decimal? Importe_irpf
    {
        get => _Importe_irpf;
        set
        {
            _Importe_irpf = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// As byte?, these class codes hold only 0 to 255 or null. An int has to be cast explicitly
    /// before assignment, and the setter checks no range.
    /// </summary>
    private byte? _Clase_iva { get; set; } = null;
    public byte? Clase_iva
    {
        get => _Clase_iva;
        set
        {
            _Clase_iva = value;
            OnPropertyChanged();
        }
    }

    private byte? _Subclase_iva { get; set; } = null;
    public byte? Subclase_iva
    {
        get => _Subclase_iva;
        set
        {
            _Subclase_iva = value;
            OnPropertyChanged();
        }
    }

    private byte? _Clase_retencion { get; set; } = null;
    public byte? Clase_retencion
    {
        get => _Clase_retencion;
        set
        {
            _Clase_retencion = value;
            OnPropertyChanged();
        }
    }

    private string? _Cuenta_iva { get; set; } = null;
    public string? Cuenta_iva
    {
        get => _Cuenta_iva;
        set
        {
            _Cuenta_iva = value;
            OnPropertyChanged();
        }
    }

    private string? _Cuenta_re { get; set; } = null;
    public string? Cuenta_re
    {
        get => _Cuenta_re;
        set
        {
            _Cuenta_re = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Dates are stored as given, including any time part, and no order between Fecha_factura and
    /// Fecha_recepcion is checked.
    /// </summary>
    private DateTime? _Fecha_factura { get; set; } = null;
    public DateTime? Fecha_factura
    {
        get => _Fecha_factura;
        set
        {
            _Fecha_factura = value;
            OnPropertyChanged();
        }
    }

    private DateTime? _Fecha_recepcion { get; set; } = null;
    public DateTime? Fecha_recepcion
    {
        get => _Fecha_recepcion;
        set
        {
            _Fecha_recepcion = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Importe_total { get; set; } = null;
    public decimal? Importe_total
    {
        get => _Importe_total;
        set
        {
            _Importe_total = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Codigo_iva is short? here and in DTO_INT_LIN, so the two can be compared directly.
    /// </summary>
    private short? _Codigo_iva { get; set; } = null;
    public short? Codigo_iva
    {
        get => _Codigo_iva;
        set
        {
            _Codigo_iva = value;
            OnPropertyChanged();
        }
    }

    private string? _Descripcion_iva { get; set; } = null;
    public string? Descripcion_iva
    {
        get => _Descripcion_iva;
        set
        {
            _Descripcion_iva = value;
            OnPropertyChanged();
        }
    }

    private string? _Cuenta_irpf { get; set; } = null;
    public string? Cuenta_irpf
    {
        get => _Cuenta_irpf;
        set
        {
            _Cuenta_irpf = value;
            OnPropertyChanged();
        }
    }

    private string? _Codigo_alralia { get; set; } = null;
    public string? Codigo_alralia
    {
        get => _Codigo_alralia;
        set
        {
            _Codigo_alralia = value;
            OnPropertyChanged();
        }
    }

    private string? _Codigo_irpf_odoo { get; set; } = null;
    public string? Codigo_irpf_odoo
    {
        get => _Codigo_irpf_odoo;
        set
        {
            _Codigo_irpf_odoo = value;
            OnPropertyChanged();
        }
    }

    private string? _Codigo_impuesto_SAP { get; set; } = null;
    public string? Codigo_impuesto_SAP
    {
        get => _Codigo_impuesto_SAP;
        set
        {
            _Codigo_impuesto_SAP = value;
            OnPropertyChanged();
        }
    }
}
