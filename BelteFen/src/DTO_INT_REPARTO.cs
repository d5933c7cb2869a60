/*
 * Represents one allocation row for a line: stored keys, descriptions and amounts, plus four
 * read-only properties worked out on every get. Porcentaje_calculado, Sin_reparto, Cuadra and
 * Estado are never stored. The setters of the stored values they read also raise their names, so
 * listeners re-read them. Suma_importes_tipo and Suma_porcentajes_tipo must be set by the caller,
 * because the class sums nothing. Cuadra and Estado only reflect the group totals after those two
 * are assigned.
 */
using System;
using System.ComponentModel;

namespace BelteFen;

public class DTO_INT_REPARTO : INotifyPropertyChanged
{
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName supplies the setter's name. Explicit calls with nameof announce the
    /// computed properties.
    /// </summary>
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private Guid? _Id_cabecera { get; set; } = null;
    public Guid? Id_cabecera
    {
        get => _Id_cabecera;
        set
        {
            _Id_cabecera = value;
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
    /// Linea together with Id_cabecera, Serie and Numero match the members of DTO_INT_LIN.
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

    /// <summary>
    /// Importe_base, Importe and Fk_codigo_reparto feed the computed properties, so their setters
    /// also raise the names of the computed properties that depend on them.
    /// </summary>
    private decimal? _Importe_base { get; set; } = null;
    public decimal? Importe_base
    {
        get => _Importe_base;
        set
        {
            _Importe_base = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(Porcentaje_calculado));
            OnPropertyChanged(nameof(Cuadra));
            OnPropertyChanged(nameof(Estado));
        }
    }

    /// <summary>
    /// No computed property reads Fk_tipo_reparto, so its setter raises only its own name.
    /// </summary>
    private short? _Fk_tipo_reparto { get; set; } = null;
    public short? Fk_tipo_reparto
    {
        get => _Fk_tipo_reparto;
        set
        {
            _Fk_tipo_reparto = value;
            OnPropertyChanged();
        }
    }

    private string? _Desc_tipo_reparto { get; set; } = null;
    public string? Desc_tipo_reparto
    {
        get => _Desc_tipo_reparto;
        set
        {
            _Desc_tipo_reparto = value;
            OnPropertyChanged();
        }
    }

    private short? _Fk_codigo_reparto { get; set; } = null;
    public short? Fk_codigo_reparto
    {
        get => _Fk_codigo_reparto;
        set
        {
            _Fk_codigo_reparto = value;
            OnPropertyChanged();
            // Sin_reparto reads only Fk_codigo_reparto, so this is the one setter that re-raises
            // it. Cuadra and Estado both begin with the Sin_reparto test.
            OnPropertyChanged(nameof(Sin_reparto));
            OnPropertyChanged(nameof(Cuadra));
            OnPropertyChanged(nameof(Estado));
        }
    }

    private string? _Desc_codigo_reparto { get; set; } = null;
    public string? Desc_codigo_reparto
    {
        get => _Desc_codigo_reparto;
        set
        {
            _Desc_codigo_reparto = value;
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

    private int? _Fk_empresa { get; set; } = null;
    public int? Fk_empresa
    {
        get => _Fk_empresa;
        set
        {
            _Fk_empresa = value;
            OnPropertyChanged();
        }
    }

    private string? _Desc_empresa { get; set; } = null;
    public string? Desc_empresa
    {
        get => _Desc_empresa;
        set
        {
            _Desc_empresa = value;
            OnPropertyChanged();
        }
    }

    private int? _Fk_centro { get; set; } = null;
    public int? Fk_centro
    {
        get => _Fk_centro;
        set
        {
            _Fk_centro = value;
            OnPropertyChanged();
        }
    }

    private string? _Desc_centro { get; set; } = null;
    public string? Desc_centro
    {
        get => _Desc_centro;
        set
        {
            _Desc_centro = value;
            OnPropertyChanged();
        }
    }

    private string? _Codigo_persona { get; set; } = null;
    public string? Codigo_persona
    {
        get => _Codigo_persona;
        set
        {
            _Codigo_persona = value;
            OnPropertyChanged();
        }
    }

    private string? _Nombre_persona { get; set; } = null;
    public string? Nombre_persona
    {
        get => _Nombre_persona;
        set
        {
            _Nombre_persona = value;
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

    private decimal? _Importe { get; set; } = null;
    public decimal? Importe
    {
        get => _Importe;
        set
        {
            _Importe = value;
            OnPropertyChanged();
            // Cuadra never reads Importe, so only Porcentaje_calculado needs re-raising here.
            OnPropertyChanged(nameof(Porcentaje_calculado));
        }
    }

    /// <summary>
    /// Porcentaje is stored independently of Porcentaje_calculado, and no computed property reads
    /// it.
    /// </summary>
    private decimal? _Porcentaje { get; set; } = null;
    public decimal? Porcentaje
    {
        get => _Porcentaje;
        set
        {
            _Porcentaje = value;
            OnPropertyChanged();
        }
    }

    private decimal? _Suma_importes_tipo { get; set; } = null;
    public decimal? Suma_importes_tipo
    {
        get => _Suma_importes_tipo;
        set
        {
            _Suma_importes_tipo = value;
            OnPropertyChanged();
            // With Importe_base null or 0, Porcentaje_calculado divides by this total.
            OnPropertyChanged(nameof(Porcentaje_calculado));
            // Estado also depends on Cuadra, so it is re-announced as well.
            OnPropertyChanged(nameof(Cuadra));
            OnPropertyChanged(nameof(Estado));
        }
    }

    private decimal? _Suma_porcentajes_tipo { get; set; } = null;
    public decimal? Suma_porcentajes_tipo
    {
        get => _Suma_porcentajes_tipo;
        set
        {
            _Suma_porcentajes_tipo = value;
            OnPropertyChanged();
            // Porcentaje_calculado does not use this value, so only Cuadra and Estado are
            // re-raised.
            OnPropertyChanged(nameof(Cuadra));
            OnPropertyChanged(nameof(Estado));
        }
    }

    public decimal? Porcentaje_calculado
    {
        get
        {
            // Importe_base is the divisor. When it is null or 0, Suma_importes_tipo takes its
            // place.
            decimal basePorcentaje = Importe_base ?? 0;
            if (basePorcentaje == 0)
                basePorcentaje = Suma_importes_tipo ?? 0;
            // With no nonzero divisor there is no percentage, so null is returned instead of
            // dividing by zero.
            if (basePorcentaje == 0)
                return null;

            // A null Importe counts as 0. For example, Importe 25 over Importe_base 200 gives
            // 12.50. With Importe_base 0 and Suma_importes_tipo 80, Importe 20 gives 25.00. 1 over
            // 3 gives 33.333… and rounds to 33.33, while a midpoint such as 12.345 goes away from
            // zero to 12.35.
            return Math.Round(((Importe ?? 0) / basePorcentaje) * 100, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// A row counts as unallocated exactly when Fk_codigo_reparto is null.
    /// </summary>
    public bool Sin_reparto => Fk_codigo_reparto == null;

    public bool Cuadra
    {
        get
        {
            // Unallocated rows always balance.
            if (Sin_reparto)
                return true;

            // A null Suma_porcentajes_tipo skips this test. Any other value must equal 100
            // exactly, so 99.99 fails.
            if (Suma_porcentajes_tipo != null && Suma_porcentajes_tipo != 100)
                return false;

            // Nulls count as 0, so a row with neither total set balances. The tolerance allows
            // base 150 against total 150.00005, but not 149.99.
            return Math.Abs((Importe_base ?? 0) - (Suma_importes_tipo ?? 0)) <= 0.0001m;
        }
    }

    /// <summary>
    /// Sin_reparto is tested first. An unallocated row shows "Sin reparto" even though Cuadra is
    /// true for it.
    /// </summary>
    public string Estado => Sin_reparto ? "Sin reparto" : Cuadra ? "OK" : "No cuadra";
}
