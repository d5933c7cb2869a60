/*
 * Holds one Previsiones_versiones_repartos record: its own id, a line key, a short code, an amount
 * and an optional percentage, each written through the inherited SetField.
 */
namespace BelteFen {
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
public class Previsiones_versiones_repartosDto : DtoBase {

    /// <summary>
    /// Property names here are lower-case except Porcentaje, and each literal passed to SetField
    /// matches that exact casing.
    /// </summary>
    private System.Guid _id;

    private System.Guid _fk_linea;

    private short _fk_codigo_reparto;

    private decimal _importe;

    private System.Nullable<decimal> _Porcentaje;

    public System.Guid id {
        get {
            return _id;
        }
        set {
            this.SetField(ref _id, value, "id");
        }
    }

    public System.Guid fk_linea {
        get {
            return _fk_linea;
        }
        set {
            this.SetField(ref _fk_linea, value, "fk_linea");
        }
    }

    public short fk_codigo_reparto {
        get {
            return _fk_codigo_reparto;
        }
        set {
            this.SetField(ref _fk_codigo_reparto, value, "fk_codigo_reparto");
        }
    }

    /// <summary>
    /// importe is non-nullable and starts at 0, while Porcentaje may be null; nothing here derives
    /// one from the other.
    /// </summary>
    public decimal importe {
        get {
            return _importe;
        }
        set {
            this.SetField(ref _importe, value, "importe");
        }
    }

    public System.Nullable<decimal> Porcentaje {
        get {
            return _Porcentaje;
        }
        set {
            this.SetField(ref _Porcentaje, value, "Porcentaje");
        }
    }
}
#nullable restore
}
