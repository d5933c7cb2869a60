/*
 * Holds one Previsiones_versiones_lineas record as an object with a getter and setter for each
 * value: identity and parent keys, an order number, a set of optional reference codes, quantity,
 * price and amount, a periodisation setting, audit fields and a dimension key. Each getter returns
 * its private field. Each setter passes its field by reference to the inherited SetField, together
 * with a string literal that repeats the property name. No property computes, checks or fills
 * another, so any link between Cantidad, Precio and Importe, or between the keys, is left to the
 * code that fills and reads the object.
 */
namespace BelteFen {
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
/// <summary>
/// Nullable annotations are disabled, so every string member and Bloqueo may hold null without
/// compiler warnings; of the value-type members, only those declared as System.Nullable can be
/// null.
/// </summary>
public class Previsiones_versiones_lineasDto : DtoBase {

    /// <summary>
    /// Id and Fk_version are non-nullable Guids, so a new instance holds Guid.Empty in both until
    /// they are assigned.
    /// </summary>
    private System.Guid _Id;

    private System.Guid _Fk_version;

    /// <summary>
    /// Orden starts at 0, and nothing here keeps it unique or sequential among lines that share a
    /// Fk_version.
    /// </summary>
    private int _Orden;

    private string _Descripcion;

    private string _Fk_articulo;

    private string _Fk_persona;

    /// <summary>
    /// This nullable int key and the ones like it below start as null, so a line can leave any of
    /// these references unset.
    /// </summary>
    private System.Nullable<int> _Fk_centro;

    private string _Fk_cuenta_contable;

    private System.Nullable<int> _Fk_seccion;

    private string _Fk_representante;

    private string _Fk_articulo_agrupacion;

    private System.Nullable<int> _Fk_finca;

    private System.Nullable<int> _Añada;

    /// <summary>
    /// Cantidad, Precio and Importe are independent nullable decimals, and setting one never
    /// recalculates the others: with Cantidad 3 and Precio 2.50, Importe reads 7.50 only if a
    /// caller stores it.
    /// </summary>
    private System.Nullable<decimal> _Cantidad;

    private System.Nullable<decimal> _Precio;

    private System.Nullable<decimal> _Importe;

    /// <summary>
    /// Patron_periodificacion is a nullable byte whose values are not interpreted anywhere in this
    /// class.
    /// </summary>
    private System.Nullable<byte> _Patron_periodificacion;

    private System.Nullable<short> _Fk_plantilla_estacionalidad;

    private string _Observaciones;

    /// <summary>
    /// Usuario_modificacion and Fecha_modificacion are ordinary settable properties; nothing in
    /// this class fills them automatically when another value changes.
    /// </summary>
    private string _Usuario_modificacion;

    private System.Nullable<System.DateTime> _Fecha_modificacion;

    /// <summary>
    /// The getter returns the stored array reference itself, so a reader that changes its elements
    /// changes this object's state without going through the setter.
    /// </summary>
    private byte[] _Bloqueo;

    private string _Clave_dimensiones;

    public System.Guid Id {
        get {
            return _Id;
        }
        set {
            // Every setter follows this pattern; the literal is not tied to the property by the
            // compiler, so renaming a property means editing its literal as well.
            this.SetField(ref _Id, value, "Id");
        }
    }

    public System.Guid Fk_version {
        get {
            return _Fk_version;
        }
        set {
            this.SetField(ref _Fk_version, value, "Fk_version");
        }
    }

    public int Orden {
        get {
            return _Orden;
        }
        set {
            this.SetField(ref _Orden, value, "Orden");
        }
    }

    /// <summary>
    /// StringLengthAttribute only sets a maximum that DataAnnotations validation reads; the setter
    /// does not check it, so the 200-character limit applies only where a validator is run.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
    public string Descripcion {
        get {
            return _Descripcion;
        }
        set {
            this.SetField(ref _Descripcion, value, "Descripcion");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
    public string Fk_articulo {
        get {
            return _Fk_articulo;
        }
        set {
            this.SetField(ref _Fk_articulo, value, "Fk_articulo");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
    public string Fk_persona {
        get {
            return _Fk_persona;
        }
        set {
            this.SetField(ref _Fk_persona, value, "Fk_persona");
        }
    }

    public System.Nullable<int> Fk_centro {
        get {
            return _Fk_centro;
        }
        set {
            this.SetField(ref _Fk_centro, value, "Fk_centro");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
    public string Fk_cuenta_contable {
        get {
            return _Fk_cuenta_contable;
        }
        set {
            this.SetField(ref _Fk_cuenta_contable, value, "Fk_cuenta_contable");
        }
    }

    public System.Nullable<int> Fk_seccion {
        get {
            return _Fk_seccion;
        }
        set {
            this.SetField(ref _Fk_seccion, value, "Fk_seccion");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
    public string Fk_representante {
        get {
            return _Fk_representante;
        }
        set {
            this.SetField(ref _Fk_representante, value, "Fk_representante");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
    public string Fk_articulo_agrupacion {
        get {
            return _Fk_articulo_agrupacion;
        }
        set {
            this.SetField(ref _Fk_articulo_agrupacion, value, "Fk_articulo_agrupacion");
        }
    }

    public System.Nullable<int> Fk_finca {
        get {
            return _Fk_finca;
        }
        set {
            this.SetField(ref _Fk_finca, value, "Fk_finca");
        }
    }

    public System.Nullable<int> Añada {
        get {
            return _Añada;
        }
        set {
            this.SetField(ref _Añada, value, "Añada");
        }
    }

    public System.Nullable<decimal> Cantidad {
        get {
            return _Cantidad;
        }
        set {
            this.SetField(ref _Cantidad, value, "Cantidad");
        }
    }

    public System.Nullable<decimal> Precio {
        get {
            return _Precio;
        }
        set {
            this.SetField(ref _Precio, value, "Precio");
        }
    }

    /// <summary>
    /// Importe is stored exactly as assigned and may stay null even when Cantidad and Precio both
    /// hold values.
    /// </summary>
    public System.Nullable<decimal> Importe {
        get {
            return _Importe;
        }
        set {
            this.SetField(ref _Importe, value, "Importe");
        }
    }

    public System.Nullable<byte> Patron_periodificacion {
        get {
            return _Patron_periodificacion;
        }
        set {
            this.SetField(ref _Patron_periodificacion, value, "Patron_periodificacion");
        }
    }

    public System.Nullable<short> Fk_plantilla_estacionalidad {
        get {
            return _Fk_plantilla_estacionalidad;
        }
        set {
            this.SetField(ref _Fk_plantilla_estacionalidad, value, "Fk_plantilla_estacionalidad");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
    public string Observaciones {
        get {
            return _Observaciones;
        }
        set {
            this.SetField(ref _Observaciones, value, "Observaciones");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
    public string Usuario_modificacion {
        get {
            return _Usuario_modificacion;
        }
        set {
            this.SetField(ref _Usuario_modificacion, value, "Usuario_modificacion");
        }
    }

    public System.Nullable<System.DateTime> Fecha_modificacion {
        get {
            return _Fecha_modificacion;
        }
        set {
            this.SetField(ref _Fecha_modificacion, value, "Fecha_modificacion");
        }
    }

    public byte[] Bloqueo {
        get {
            return _Bloqueo;
        }
        set {
            this.SetField(ref _Bloqueo, value, "Bloqueo");
        }
    }

    /// <summary>
    /// Clave_dimensiones is stored as a plain string of up to 134 characters; nothing here builds
    /// it from the key members above.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLengthAttribute(134)]
    public string Clave_dimensiones {
        get {
            return _Clave_dimensiones;
        }
        set {
            this.SetField(ref _Clave_dimensiones, value, "Clave_dimensiones");
        }
    }
}
#nullable restore
}
