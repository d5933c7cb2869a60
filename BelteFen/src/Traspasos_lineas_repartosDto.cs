/*
 * Holds one Traspasos_lineas_repartos record, the item type of Traspasos_lineasDto.Repartos: its
 * id, a line key, a short code, a non-nullable amount and an optional percentage, each written
 * through the inherited SetField.
 */
namespace BelteFen {
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
public class Traspasos_lineas_repartosDto : DtoBase {

    /// <summary>
    /// The members here mirror Previsiones_versiones_repartosDto one for one, including the
    /// lower-case names, but a change to one class does not carry over to the other.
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

    public decimal importe {
        get {
            return _importe;
        }
        set {
            this.SetField(ref _importe, value, "importe");
        }
    }

    /// <summary>
    /// Porcentaje is the only nullable member and the only one with a capitalised name, and the
    /// literal passed to SetField matches that casing.
    /// </summary>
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
