/*
 * Holds a document header whose scalar properties send every write through the inherited SetField,
 * next to a collection of Doc_CalidadlineasDto lines. The constructor fills the lines collection
 * with an empty ObservableCollection, so a new instance exposes a non-null list. The collection
 * setter does not use SetField: it passes the new value through AsObs and raises OnPropertyChanged
 * itself. No property checks or derives a value, and the nullable types let missing data stay null
 * rather than become zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Doc_CalidadDto : DtoBase
    {
       
        /// <summary>
        /// Creates the lines collection up front, so callers can add lines to a new instance
        /// without a null check.
        /// </summary>
        public Doc_CalidadDto()
        {
            _Docs_Calidad_lineas = new System.Collections.ObjectModel.ObservableCollection<Doc_CalidadlineasDto>();
        }

        /// <summary>
        /// The != test compares references, because an interface type has no overloaded operator,
        /// so assigning the same instance again does nothing and raises no notification. Only a
        /// different reference is passed through AsObs before being stored, and the change is
        /// announced under this property's own name.
        /// </summary>
        public ICollection<Doc_CalidadlineasDto> Docs_Calidad_lineas { get { return _Docs_Calidad_lineas; } set { if (_Docs_Calidad_lineas != value) { _Docs_Calidad_lineas = AsObs<Doc_CalidadlineasDto>(value); OnPropertyChanged(nameof(Docs_Calidad_lineas)); } } }

        /// <summary>
        /// Read and written only through Docs_Calidad_lineas; assigning it directly would skip both
        /// the AsObs step and the change notification.
        /// </summary>
        private ICollection<Doc_CalidadlineasDto> _Docs_Calidad_lineas;


        /// <summary>
        /// Backing fields for the properties below; each is written only through SetField in its
        /// setter, so setting one directly bypasses that call.
        /// </summary>
        private Guid _Id;
        private string _Fk_serie;
        private long? _Numero;
        private DateTime? _Fecha_hora;
        private string _SerieTipoDoc;
        private string _SerieTipoMov;
        private long? _NumeroMov;
        private string _Fk_articulo;
        private string _Fk_almacen;
        private string _Fk_persona;
        private string _Usuario;
        private DateTime? _Fecha_modif;
        private decimal? _Cantidad;
        private string _Lote;
        private int? _Fk_seccion;
        private string _Fk_tercero;
        private int? _Fk_centro;
        private string _Observaciones;
        private Guid? _Id_lin_mov;
        private short? _Num_lin_mov;
        private int? _Fk_campaña;
        private int? _Fk_marca;
        private string _Id_referencia;
        private string _Serie_doc_ext;
        private long? _Numero_doc_ext;
        private DateTime? _Fecha_doc_ext;
        private string _Codigo_persona_doc_ext;

        /// <summary>
        /// Id is the only non-nullable scalar here; every other property below accepts null.
        /// </summary>
        public Guid Id { get => _Id; set => SetField(ref _Id, value); }
        public string Fk_serie { get => _Fk_serie; set => SetField(ref _Fk_serie, value); }
        public long? Numero { get => _Numero; set => SetField(ref _Numero, value); }
        public DateTime? Fecha_hora { get => _Fecha_hora; set => SetField(ref _Fecha_hora, value); }
        public string SerieTipoDoc { get => _SerieTipoDoc; set => SetField(ref _SerieTipoDoc, value); }
        public string SerieTipoMov { get => _SerieTipoMov; set => SetField(ref _SerieTipoMov, value); }
        public long? NumeroMov { get => _NumeroMov; set => SetField(ref _NumeroMov, value); }
        public string Fk_articulo { get => _Fk_articulo; set => SetField(ref _Fk_articulo, value); }
        public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
        public string Fk_persona { get => _Fk_persona; set => SetField(ref _Fk_persona, value); }
        public string Usuario { get => _Usuario; set => SetField(ref _Usuario, value); }
        public DateTime? Fecha_modif { get => _Fecha_modif; set => SetField(ref _Fecha_modif, value); }
        public decimal? Cantidad { get => _Cantidad; set => SetField(ref _Cantidad, value); }
        public string Lote { get => _Lote; set => SetField(ref _Lote, value); }
        public int? Fk_seccion { get => _Fk_seccion; set => SetField(ref _Fk_seccion, value); }
        public string Fk_tercero { get => _Fk_tercero; set => SetField(ref _Fk_tercero, value); }
        public int? Fk_centro { get => _Fk_centro; set => SetField(ref _Fk_centro, value); }
        public string Observaciones { get => _Observaciones; set => SetField(ref _Observaciones, value); }
        public Guid? Id_lin_mov { get => _Id_lin_mov; set => SetField(ref _Id_lin_mov, value); }
        public short? Num_lin_mov { get => _Num_lin_mov; set => SetField(ref _Num_lin_mov, value); }
        public int? Fk_campaña { get => _Fk_campaña; set => SetField(ref _Fk_campaña, value); }
        public int? Fk_marca { get => _Fk_marca; set => SetField(ref _Fk_marca, value); }
        public string Id_referencia { get => _Id_referencia; set => SetField(ref _Id_referencia, value); }
        public string Serie_doc_ext { get => _Serie_doc_ext; set => SetField(ref _Serie_doc_ext, value); }
        public long? Numero_doc_ext { get => _Numero_doc_ext; set => SetField(ref _Numero_doc_ext, value); }
        public DateTime? Fecha_doc_ext { get => _Fecha_doc_ext; set => SetField(ref _Fecha_doc_ext, value); }
        public string Codigo_persona_doc_ext { get => _Codigo_persona_doc_ext; set => SetField(ref _Codigo_persona_doc_ext, value); }
    }
}
