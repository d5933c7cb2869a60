/*
 * Holds one numbered line of a record identified by Id_cabecera, Serie and Numero. It carries an
 * account, an article, a quantity, a price, an amount, a Debe_haber marker and two flags. Each
 * public property wraps a private nullable auto-property and raises PropertyChanged with its own
 * name after storing. Nothing is derived from the other values, and all properties start as null.
 */
using System;
using System.ComponentModel;

namespace BelteFen;

public class DTO_INT_LIN : INotifyPropertyChanged
{
    /// <summary>
    /// Binary serializers that honour NonSerialized skip the handlers attached to this event.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        // Nothing is raised when no handler is attached. The name comes from CallerMemberName in
        // each setter.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Id_cabecera, Serie and Numero have the same names and types as in DTO_INT_IVAS and
    /// DTO_INT_REPARTO. Nothing here makes them agree.
    /// </summary>
    private Guid? _Id_cabecera { get; set; } = null;
    public Guid? Id_cabecera
    {
        get => _Id_cabecera;
        set
        {
            _Id_cabecera = value;
            // The setters raise even when the same value is assigned again.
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

    private string? _Cuenta_contable { get; set; } = null;
    public string? Cuenta_contable
    {
        get => _Cuenta_contable;
        set
        {
            _Cuenta_contable = value;
            OnPropertyChanged();
        }
    }

    private string? _Desc_cuenta_contable { get; set; } = null;
    public string? Desc_cuenta_contable
    {
        get => _Desc_cuenta_contable;
        set
        {
            _Desc_cuenta_contable = value;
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

    /// <summary>
    /// These flags are bool?, so there are three states. Null means unset, which differs from
    /// false.
    /// </summary>
    private bool? _Integracion_alralia_seccion { get; set; } = null;
    public bool? Integracion_alralia_seccion
    {
        get => _Integracion_alralia_seccion;
        set
        {
            _Integracion_alralia_seccion = value;
            OnPropertyChanged();
        }
    }

    private bool? _Integracion_alralia_producto { get; set; } = null;
    public bool? Integracion_alralia_producto
    {
        get => _Integracion_alralia_producto;
        set
        {
            _Integracion_alralia_producto = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Importe is not computed from Cantidad and Precio. Setting either of those raises only its
    /// own name, so a total shown from Importe does not refresh when they change.
    /// </summary>
    private decimal? _Importe { get; set; } = null;
    public decimal? Importe
    {
        get => _Importe;
        set
        {
            _Importe = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Debe_haber accepts any string, including empty or null. No allowed values are checked here.
    /// </summary>
    private string? _Debe_haber { get; set; } = null;
    public string? Debe_haber
    {
        get => _Debe_haber;
        set
        {
            _Debe_haber = value;
            OnPropertyChanged();
        }
    }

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

    /// <summary>
    /// Linea is short?, allowing up to 32767. DTO_INT_REPARTO uses the same name and type.
    /// </summary>
    private short? _Linea { get; set; } = null;
    public short? Linea
    {
        get => _Linea;
        set
        {
            _Linea = value;
            OnPropertyChanged();
        }
    }

    private string? _Articulo { get; set; } = null;
    public string? Articulo
    {
        get => _Articulo;
        set
        {
            _Articulo = value;
            OnPropertyChanged();
        }
    }

    private string? _Articulo_descripcion { get; set; } = null;
    public string? Articulo_descripcion
    {
        get => _Articulo_descripcion;
        set
        {
            _Articulo_descripcion = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Cantidad { get; set; } = null;
    public decimal? Cantidad
    {
        get => _Cantidad;
        set
        {
            _Cantidad = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Precio { get; set; } = null;
    public decimal? Precio
    {
        get => _Precio;
        set
        {
            _Precio = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Codigo_iva matches the short? member of the same name in DTO_INT_IVAS.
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
}
