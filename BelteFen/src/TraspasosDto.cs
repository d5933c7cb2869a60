/*
 * Holds the header of a Traspasos record. It covers series and number, several optional dates,
 * origin and destination centre keys, a status byte, send, receive and creation audit values,
 * gross and net weights, EMCS data, two Matricula strings, a carrier key and an optional company
 * key. Each property wraps a private field, and its setter hands the new value to the inherited
 * SetField along with the property name as a literal. No property validates or derives another, so
 * the order of the dates, the meaning of Estado and how origin relates to destination are all left
 * to callers. This class holds no collection; Traspasos_lineasDto carries its own nullable
 * Fk_traspaso.
 */
namespace BelteFen {
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
/// <summary>
/// Nullable annotations are disabled, so the string members accept null without warnings.
/// </summary>
public class TraspasosDto : DtoBase {

    /// <summary>
    /// Id starts as Guid.Empty until it is assigned.
    /// </summary>
    private System.Guid _Id;

    private string _Fk_serie;

    /// <summary>
    /// Numero is a long that starts at 0; nothing here combines it with Fk_serie or checks the pair
    /// for uniqueness.
    /// </summary>
    private long _Numero;

    /// <summary>
    /// Every date here is nullable, so an unset date reads as null rather than DateTime.MinValue,
    /// and nothing checks that Fecha_llegada falls after Fecha_salida.
    /// </summary>
    private System.Nullable<System.DateTime> _Fecha;

    private System.Nullable<System.DateTime> _Fecha_salida;

    private System.Nullable<System.DateTime> _Fecha_llegada;

    private string _Observaciones;

    /// <summary>
    /// The origin and destination centre keys are non-nullable ints that start at 0, and nothing
    /// stops them from being equal.
    /// </summary>
    private int _Fk_centro_origen;

    private int _Fk_centro_destino;

    /// <summary>
    /// Estado is a raw byte that starts at 0; its values are neither named nor checked in this
    /// class.
    /// </summary>
    private byte _Estado;

    /// <summary>
    /// The internal send and receive timestamps and the Usuario_envio and Usuario_recepcion strings
    /// are set independently; assigning one fills none of the others.
    /// </summary>
    private System.Nullable<System.DateTime> _Fecha_interna_envio;

    private System.Nullable<System.DateTime> _Fecha_interna_recepcion;

    private string _Usuario_envio;

    private string _Usuario_recepcion;

    /// <summary>
    /// The weights are nullable decimals, and nothing here checks that Peso_neto does not exceed
    /// Peso_bruto.
    /// </summary>
    private System.Nullable<decimal> _Peso_bruto;

    private System.Nullable<decimal> _Peso_neto;

    private string _Usuario_creacion;

    private System.Nullable<System.DateTime> _Fecha_creacion;

    /// <summary>
    /// Numero_EMCS and Fecha_presentacion_EMCS are separate properties, and neither one requires
    /// the other to be set.
    /// </summary>
    private string _Numero_EMCS;

    private System.Nullable<System.DateTime> _Fecha_presentacion_EMCS;

    /// <summary>
    /// Matricula1 and Matricula2 are two independent strings of up to 40 characters each.
    /// </summary>
    private string _Matricula1;

    private string _Matricula2;

    private string _Fk_transportista;

    /// <summary>
    /// Fk_empresa is the only nullable int key in this header; the centre keys above cannot be
    /// null.
    /// </summary>
    private System.Nullable<int> _Fk_empresa;

    public System.Guid Id {
        get {
            return _Id;
        }
        set {
            // The literal repeats the property name and is not checked by the compiler, so
            // renaming the property means editing the literal as well.
            this.SetField(ref _Id, value, "Id");
        }
    }

    /// <summary>
    /// The attribute caps Fk_serie at 4 characters only for DataAnnotations validation; the setter
    /// does not check the length itself.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
    public string Fk_serie {
        get {
            return _Fk_serie;
        }
        set {
            this.SetField(ref _Fk_serie, value, "Fk_serie");
        }
    }

    public long Numero {
        get {
            return _Numero;
        }
        set {
            this.SetField(ref _Numero, value, "Numero");
        }
    }

    public System.Nullable<System.DateTime> Fecha {
        get {
            return _Fecha;
        }
        set {
            this.SetField(ref _Fecha, value, "Fecha");
        }
    }

    public System.Nullable<System.DateTime> Fecha_salida {
        get {
            return _Fecha_salida;
        }
        set {
            this.SetField(ref _Fecha_salida, value, "Fecha_salida");
        }
    }

    public System.Nullable<System.DateTime> Fecha_llegada {
        get {
            return _Fecha_llegada;
        }
        set {
            this.SetField(ref _Fecha_llegada, value, "Fecha_llegada");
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

    public int Fk_centro_origen {
        get {
            return _Fk_centro_origen;
        }
        set {
            this.SetField(ref _Fk_centro_origen, value, "Fk_centro_origen");
        }
    }

    public int Fk_centro_destino {
        get {
            return _Fk_centro_destino;
        }
        set {
            this.SetField(ref _Fk_centro_destino, value, "Fk_centro_destino");
        }
    }

    public byte Estado {
        get {
            return _Estado;
        }
        set {
            this.SetField(ref _Estado, value, "Estado");
        }
    }

    public System.Nullable<System.DateTime> Fecha_interna_envio {
        get {
            return _Fecha_interna_envio;
        }
        set {
            this.SetField(ref _Fecha_interna_envio, value, "Fecha_interna_envio");
        }
    }

    public System.Nullable<System.DateTime> Fecha_interna_recepcion {
        get {
            return _Fecha_interna_recepcion;
        }
        set {
            this.SetField(ref _Fecha_interna_recepcion, value, "Fecha_interna_recepcion");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
    public string Usuario_envio {
        get {
            return _Usuario_envio;
        }
        set {
            this.SetField(ref _Usuario_envio, value, "Usuario_envio");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
    public string Usuario_recepcion {
        get {
            return _Usuario_recepcion;
        }
        set {
            this.SetField(ref _Usuario_recepcion, value, "Usuario_recepcion");
        }
    }

    public System.Nullable<decimal> Peso_bruto {
        get {
            return _Peso_bruto;
        }
        set {
            this.SetField(ref _Peso_bruto, value, "Peso_bruto");
        }
    }

    public System.Nullable<decimal> Peso_neto {
        get {
            return _Peso_neto;
        }
        set {
            this.SetField(ref _Peso_neto, value, "Peso_neto");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
    public string Usuario_creacion {
        get {
            return _Usuario_creacion;
        }
        set {
            this.SetField(ref _Usuario_creacion, value, "Usuario_creacion");
        }
    }

    public System.Nullable<System.DateTime> Fecha_creacion {
        get {
            return _Fecha_creacion;
        }
        set {
            this.SetField(ref _Fecha_creacion, value, "Fecha_creacion");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
    public string Numero_EMCS {
        get {
            return _Numero_EMCS;
        }
        set {
            this.SetField(ref _Numero_EMCS, value, "Numero_EMCS");
        }
    }

    public System.Nullable<System.DateTime> Fecha_presentacion_EMCS {
        get {
            return _Fecha_presentacion_EMCS;
        }
        set {
            this.SetField(ref _Fecha_presentacion_EMCS, value, "Fecha_presentacion_EMCS");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
    public string Matricula1 {
        get {
            return _Matricula1;
        }
        set {
            this.SetField(ref _Matricula1, value, "Matricula1");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
    public string Matricula2 {
        get {
            return _Matricula2;
        }
        set {
            this.SetField(ref _Matricula2, value, "Matricula2");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
    public string Fk_transportista {
        get {
            return _Fk_transportista;
        }
        set {
            this.SetField(ref _Fk_transportista, value, "Fk_transportista");
        }
    }

    public System.Nullable<int> Fk_empresa {
        get {
            return _Fk_empresa;
        }
        set {
            this.SetField(ref _Fk_empresa, value, "Fk_empresa");
        }
    }
}
#nullable restore
}
