/*
 * Carries one line of a document, with sixteen properties that each keep a private backing field
 * and write it only through the inherited SetField. Apart from Id, every property is nullable, so
 * a line can be created and bound before its template, article or parameter data is known. The
 * class holds no logic of its own, and Obligatorio, Tipo_obligatorio and Conformidad are stored
 * exactly as they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Doc_CalidadlineasDto : DtoBase
    {
        #region vars

        /// <summary>
        /// Backing fields, one for each property below; writing them directly skips the SetField
        /// call in the setters.
        /// </summary>
        private Guid _Id;
        private Guid? _Fk_cabecera;
        private int? _Fk_parametro;
        private string _Valor;
        private short? _Orden;
        private byte? _Tipo_plantilla;
        private string _Fk_plantilla;
        private bool? _Obligatorio;
        private byte? _Tipo_obligatorio;
        private Guid? _Fk_id_plantilla_calidad_lineas;
        private string _Fk_articulo;
        private string _Fk_almacen;
        private Guid? _id_linea_doc;
        private short? _num_linea_doc;
        private byte? _Conformidad;
        private string _Observaciones;

        #endregion vars


        #region properties
        /// <summary>
        /// Id is the only non-nullable member; the lowercase id_linea_doc and num_linea_doc keep
        /// their casing, and any code that binds by property name sees them exactly as written.
        /// </summary>
        public Guid Id { get => _Id; set => SetField(ref _Id, value); }
        public Guid? Fk_cabecera { get => _Fk_cabecera; set => SetField(ref _Fk_cabecera, value); }
        public int? Fk_parametro { get => _Fk_parametro; set => SetField(ref _Fk_parametro, value); }
        public string Valor { get => _Valor; set => SetField(ref _Valor, value); }
        public short? Orden { get => _Orden; set => SetField(ref _Orden, value); }
        public byte? Tipo_plantilla { get => _Tipo_plantilla; set => SetField(ref _Tipo_plantilla, value); }
        public string Fk_plantilla { get => _Fk_plantilla; set => SetField(ref _Fk_plantilla, value); }
        public bool? Obligatorio { get => _Obligatorio; set => SetField(ref _Obligatorio, value); }
        public byte? Tipo_obligatorio { get => _Tipo_obligatorio; set => SetField(ref _Tipo_obligatorio, value); }
        public Guid? Fk_id_plantilla_calidad_lineas { get => _Fk_id_plantilla_calidad_lineas; set => SetField(ref _Fk_id_plantilla_calidad_lineas, value); }
        public string Fk_articulo { get => _Fk_articulo; set => SetField(ref _Fk_articulo, value); }
        public string Fk_almacen { get => _Fk_almacen; set => SetField(ref _Fk_almacen, value); }
        public Guid? id_linea_doc { get => _id_linea_doc; set => SetField(ref _id_linea_doc, value); }
        public short? num_linea_doc { get => _num_linea_doc; set => SetField(ref _num_linea_doc, value); }
        public byte? Conformidad { get => _Conformidad; set => SetField(ref _Conformidad, value); }
        public string Observaciones { get => _Observaciones; set => SetField(ref _Observaciones, value); }


        #endregion properties

        
    }
}
