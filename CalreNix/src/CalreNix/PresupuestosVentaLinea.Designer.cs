using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace CalreNix
{
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class PresupuestosVentaLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
        
        [DataMember()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
        
        [DataMember()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
        
        [DataMember()]
        public short Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
        
        [DataMember()]
        public string Codigo_cliente
        {
            get
            {
                return _codigo_cliente;
            }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
        
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
        
        [DataMember()]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
        
        [DataMember()]
        public string Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
        
        [DataMember()]
        public Nullable<decimal> Precio_tarifa
        {
            get
            {
                return _precio_tarifa;
            }
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private Nullable<decimal> _precio_tarifa;
        
        [DataMember()]
        public Nullable<decimal> Precio_con_dtos_linea
        {
            get
            {
                return _precio_con_dtos_linea;
            }
            set
            {
                if (_precio_con_dtos_linea != value)
                {
                    _precio_con_dtos_linea = value;
                    OnPropertyChanged("Precio_con_dtos_linea");
                }
            }
        }
        private Nullable<decimal> _precio_con_dtos_linea;
        
        [DataMember()]
        public bool No_inventariable
        {
            get
            {
                return _no_inventariable;
            }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
        
        [DataMember()]
        public string Fk_articulo_kit
        {
            get
            {
                return _fk_articulo_kit;
            }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
        
        [DataMember()]
        public Nullable<short> Linea_kit
        {
            get
            {
                return _linea_kit;
            }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
        
        [DataMember()]
        public Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private Nullable<decimal> _precio_coste_articulo;
        
        [DataMember()]
        public Nullable<decimal> Precio_bruto
        {
            get
            {
                return _precio_bruto;
            }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private Nullable<decimal> _precio_bruto;
        
        [DataMember()]
        public Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
        
        [DataMember()]
        public Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
        
        [DataMember()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
        
        [DataMember()]
        public Nullable<decimal> Importe_bruto
        {
            get
            {
                return _importe_bruto;
            }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
        
        [DataMember()]
        public Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return _imp_dto_pp;
            }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
        
        [DataMember()]
        public Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return _imp_dto_esp;
            }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;
        
        [DataMember()]
        public Nullable<byte> Tipo_calculo_dto1
        {
            get
            {
                return _tipo_calculo_dto1;
            }
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto1;
        
        [DataMember()]
        public Nullable<decimal> Valor_dto1
        {
            get
            {
                return _valor_dto1;
            }
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private Nullable<decimal> _valor_dto1;
        
        [DataMember()]
        public Nullable<decimal> Importe_dto1
        {
            get
            {
                return _importe_dto1;
            }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private Nullable<decimal> _importe_dto1;
        
        [DataMember()]
        public Nullable<byte> Tipo_calculo_dto2
        {
            get
            {
                return _tipo_calculo_dto2;
            }
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_dto2;
        
        [DataMember()]
        public Nullable<byte> Aplicacion_dto2
        {
            get
            {
                return _aplicacion_dto2;
            }
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private Nullable<byte> _aplicacion_dto2;
        
        [DataMember()]
        public Nullable<decimal> Valor_dto2
        {
            get
            {
                return _valor_dto2;
            }
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private Nullable<decimal> _valor_dto2;
        
        [DataMember()]
        public Nullable<decimal> Importe_dto2
        {
            get
            {
                return _importe_dto2;
            }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private Nullable<decimal> _importe_dto2;
        
        [DataMember()]
        public Nullable<byte> Tipo_calculo_comisiones
        {
            get
            {
                return _tipo_calculo_comisiones;
            }
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private Nullable<byte> _tipo_calculo_comisiones;
        
        [DataMember()]
        public Nullable<decimal> Valor_comision1
        {
            get
            {
                return _valor_comision1;
            }
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private Nullable<decimal> _valor_comision1;
        
        [DataMember()]
        public Nullable<decimal> Importe_comision1
        {
            get
            {
                return _importe_comision1;
            }
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private Nullable<decimal> _importe_comision1;
        
        [DataMember()]
        public Nullable<decimal> Valor_comision2
        {
            get
            {
                return _valor_comision2;
            }
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private Nullable<decimal> _valor_comision2;
        
        [DataMember()]
        public Nullable<decimal> Importe_comision2
        {
            get
            {
                return _importe_comision2;
            }
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private Nullable<decimal> _importe_comision2;
        
        [DataMember()]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
        
        [DataMember()]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
        
        [DataMember()]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
        
        [DataMember()]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
        
        [DataMember()]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
        
        [DataMember()]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
        
        [DataMember()]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
        
        [DataMember()]
        public Nullable<decimal> Importe_otros_impuestos
        {
            get
            {
                return _importe_otros_impuestos;
            }
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private Nullable<decimal> _importe_otros_impuestos;
        
        [DataMember()]
        public Nullable<decimal> Importe_total_linea
        {
            get
            {
                return _importe_total_linea;
            }
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private Nullable<decimal> _importe_total_linea;
        
        [DataMember()]
        public Nullable<int> Centro_analitico1
        {
            get
            {
                return _centro_analitico1;
            }
            set
            {
                if (_centro_analitico1 != value)
                {
                    _centro_analitico1 = value;
                    OnPropertyChanged("Centro_analitico1");
                }
            }
        }
        private Nullable<int> _centro_analitico1;
        
        [DataMember()]
        public Nullable<int> Centro_analitico2
        {
            get
            {
                return _centro_analitico2;
            }
            set
            {
                if (_centro_analitico2 != value)
                {
                    _centro_analitico2 = value;
                    OnPropertyChanged("Centro_analitico2");
                }
            }
        }
        private Nullable<int> _centro_analitico2;
        
        [DataMember()]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
        
        [DataMember()]
        public Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
        
        [DataMember()]
        public Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private Nullable<decimal> _cantidad_anulada;
        
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
        
        [DataMember()]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
        
        [DataMember()]
        public Nullable<byte> Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<byte> _orden;
        
        [DataMember()]
        public string Descripcion_dto1
        {
            get
            {
                return _descripcion_dto1;
            }
            set
            {
                if (_descripcion_dto1 != value)
                {
                    _descripcion_dto1 = value;
                    OnPropertyChanged("Descripcion_dto1");
                }
            }
        }
        private string _descripcion_dto1;
        
        [DataMember()]
        public string Descripcion_dto2
        {
            get
            {
                return _descripcion_dto2;
            }
            set
            {
                if (_descripcion_dto2 != value)
                {
                    _descripcion_dto2 = value;
                    OnPropertyChanged("Descripcion_dto2");
                }
            }
        }
        private string _descripcion_dto2;
        
        [DataMember()]
        public bool Promocion
        {
            get
            {
                return _promocion;
            }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private bool _promocion;
        
        [DataMember()]
        public Nullable<decimal> PVP
        {
            get
            {
                return _pVP;
            }
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private Nullable<decimal> _pVP;
        
        [DataMember()]
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return _importe_impuestos_incluidos;
            }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_impuestos_incluidos;
        
        [DataMember()]
        public Nullable<decimal> Importe_neto
        {
            get
            {
                return _importe_neto;
            }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
        
        [DataMember()]
        public Nullable<global::System.Guid> Fk_expediente
        {
            get
            {
                return _fk_expediente;
            }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_expediente;
        
        [DataMember()]
        public string Serie_expediente
        {
            get
            {
                return _serie_expediente;
            }
            set
            {
                if (_serie_expediente != value)
                {
                    _serie_expediente = value;
                    OnPropertyChanged("Serie_expediente");
                }
            }
        }
        private string _serie_expediente;
        
        [DataMember()]
        public Nullable<long> Numero_expediente
        {
            get
            {
                return _numero_expediente;
            }
            set
            {
                if (_numero_expediente != value)
                {
                    _numero_expediente = value;
                    OnPropertyChanged("Numero_expediente");
                }
            }
        }
        private Nullable<long> _numero_expediente;
        
        [DataMember()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
        
        [DataMember()]
        public string Fk_codigo_arancelario
        {
            get
            {
                return _fk_codigo_arancelario;
            }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    _fk_codigo_arancelario = value;
                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }
        private string _fk_codigo_arancelario;
        
        [DataMember()]
        public string Desc_codigo_arancelario
        {
            get
            {
                return _desc_codigo_arancelario;
            }
            set
            {
                if (_desc_codigo_arancelario != value)
                {
                    _desc_codigo_arancelario = value;
                    OnPropertyChanged("Desc_codigo_arancelario");
                }
            }
        }
        private string _desc_codigo_arancelario;
        
        [DataMember()]
        public string Fk_color
        {
            get
            {
                return _fk_color;
            }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
        
        [DataMember()]
        public string Desc_color
        {
            get
            {
                return _desc_color;
            }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
        
        [DataMember()]
        public Nullable<decimal> Grado_alcoholico
        {
            get
            {
                return _grado_alcoholico;
            }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private Nullable<decimal> _grado_alcoholico;
        
        [DataMember()]
        public string Aux_codigo
        {
            get
            {
                return _aux_codigo;
            }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
        
        [DataMember()]
        public Nullable<short> Fk_articulo_tipo
        {
            get
            {
                return _fk_articulo_tipo;
            }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        private Nullable<short> _fk_articulo_tipo;
        
        [DataMember()]
        public string Fk_articulo_agrupacion
        {
            get
            {
                return _fk_articulo_agrupacion;
            }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
        
        [DataMember()]
        public string Desc_art_agrupacion
        {
            get
            {
                return _desc_art_agrupacion;
            }
            set
            {
                if (_desc_art_agrupacion != value)
                {
                    _desc_art_agrupacion = value;
                    OnPropertyChanged("Desc_art_agrupacion");
                }
            }
        }
        private string _desc_art_agrupacion;
        
        [DataMember()]
        public Nullable<decimal> Capacidad
        {
            get
            {
                return _capacidad;
            }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
        
        [DataMember()]
        public string Desc_articulo_traduccion
        {
            get
            {
                return _desc_articulo_traduccion;
            }
            set
            {
                if (_desc_articulo_traduccion != value)
                {
                    _desc_articulo_traduccion = value;
                    OnPropertyChanged("Desc_articulo_traduccion");
                }
            }
        }
        private string _desc_articulo_traduccion;
        
        [DataMember()]
        public string Ref_articulo_persona
        {
            get
            {
                return _ref_articulo_persona;
            }
            set
            {
                if (_ref_articulo_persona != value)
                {
                    _ref_articulo_persona = value;
                    OnPropertyChanged("Ref_articulo_persona");
                }
            }
        }
        private string _ref_articulo_persona;
        
        [DataMember()]
        public string Desc_ref_articulo_persona
        {
            get
            {
                return _desc_ref_articulo_persona;
            }
            set
            {
                if (_desc_ref_articulo_persona != value)
                {
                    _desc_ref_articulo_persona = value;
                    OnPropertyChanged("Desc_ref_articulo_persona");
                }
            }
        }
        private string _desc_ref_articulo_persona;
        
        [DataMember()]
        public Nullable<decimal> Peso_bruto
        {
            get
            {
                return _peso_bruto;
            }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
        
        [DataMember()]
        public Nullable<decimal> Peso_neto
        {
            get
            {
                return _peso_neto;
            }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
        
        [DataMember()]
        public string Desc_do
        {
            get
            {
                return _desc_do;
            }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;
        
        [DataMember()]
        public Nullable<short> Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
        
        [DataMember()]
        public string Expediente_serie
        {
            get
            {
                return _expediente_serie;
            }
            set
            {
                if (_expediente_serie != value)
                {
                    _expediente_serie = value;
                    OnPropertyChanged("Expediente_serie");
                }
            }
        }
        private string _expediente_serie;
        
        [DataMember()]
        public Nullable<long> Expediente_numero
        {
            get
            {
                return _expediente_numero;
            }
            set
            {
                if (_expediente_numero != value)
                {
                    _expediente_numero = value;
                    OnPropertyChanged("Expediente_numero");
                }
            }
        }
        private Nullable<long> _expediente_numero;
        
        [DataMember()]
        public string Fk_ficha_tecnica
        {
            get
            {
                return _fk_ficha_tecnica;
            }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
        
        [DataMember()]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get
            {
                return _cantidad_por_bulto;
            }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;
        
        [DataMember()]
        public string Desc_ficha_tecnica
        {
            get
            {
                return _desc_ficha_tecnica;
            }
            set
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;

        #endregion

        #region Composite Properties
    
        #endregion
    
    	#region ChangeTracking
        #region ViewPropertyNotifications
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
            	_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        	this.PuedeCerrar = false;
        }
        
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
		        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState Management
        private ObjectChangeTracker _changeTracker;
        
        [DataMember()]
        [global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        #endregion
    }
}
