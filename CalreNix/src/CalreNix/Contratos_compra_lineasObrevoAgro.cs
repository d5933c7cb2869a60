/*
 * Adds seven more columns to the same Contratos_compra_lineas entity: two strings, two byte codes
 * and three nullable flags, each serialized as a DataMember. Every setter follows the plain
 * pattern of the entity's other scalar properties: compare, store, then OnPropertyChanged, which
 * marks the entity Modified unless it is Added or Deleted and sets PuedeCerrar to false. None of
 * them is a key, so none records an original value or touches a navigation reference.
 */
using System.Runtime.Serialization;

namespace CalreNix;

public partial class Contratos_compra_lineas
{
    #region CamposObrevo
    private string _tinaAlmacenaje;
    private string _numCualificacion;
    private byte? _sistemaExtraccion;
    private byte? _procedencia;
    private bool? _otrosBaixos;
    private bool? _otrosOlivaMorta;
    private bool? _otrosCorrecte;

    [DataMember]
    public string TinaAlmacenaje
    {
        get { return _tinaAlmacenaje; }
        set
        {
            if (_tinaAlmacenaje != value)
            {
                _tinaAlmacenaje = value;
                OnPropertyChanged("TinaAlmacenaje");
            }
        }
    }

    [DataMember]
    public string NumCualificacion
    {
        get { return _numCualificacion; }
        set
        {
            if (_numCualificacion != value)
            {
                _numCualificacion = value;
                OnPropertyChanged("NumCualificacion");
            }
        }
    }

    [DataMember]
    public byte? SistemaExtraccion
    {
        get { return _sistemaExtraccion; }
        set
        {
            if (_sistemaExtraccion != value)
            {
                _sistemaExtraccion = value;
                OnPropertyChanged("SistemaExtraccion");
            }
        }
    }

    [DataMember]
    public byte? Procedencia
    {
        get { return _procedencia; }
        set
        {
            if (_procedencia != value)
            {
                _procedencia = value;
                OnPropertyChanged("Procedencia");
            }
        }
    }

    /// <summary>
    /// The three flags are tri-state: null, false and true are all distinct, so going from null to
    /// false raises a change.
    /// </summary>
    [DataMember]
    public bool? OtrosBaixos
    {
        get { return _otrosBaixos; }
        set
        {
            if (_otrosBaixos != value)
            {
                _otrosBaixos = value;
                OnPropertyChanged("OtrosBaixos");
            }
        }
    }

    [DataMember]
    public bool? OtrosOlivaMorta
    {
        get { return _otrosOlivaMorta; }
        set
        {
            if (_otrosOlivaMorta != value)
            {
                _otrosOlivaMorta = value;
                OnPropertyChanged("OtrosOlivaMorta");
            }
        }
    }

    [DataMember]
    public bool? OtrosCorrecte
    {
        get { return _otrosCorrecte; }
        set
        {
            if (_otrosCorrecte != value)
            {
                _otrosCorrecte = value;
                OnPropertyChanged("OtrosCorrecte");
            }
        }
    }
    #endregion
}
