using System;

namespace BelteFen
{
    /// <summary>
    /// One saved grid or panel layout, stored both as the Fichero bytes and as the Xml and XmlConf
    /// strings.
    /// </summary>
    public class GridsPanelesDto
    {
       public Int64 Id { get; set; }

        public string? Aplicacion { get; set; } //	Aplicacion	varchar(30)

        public string? Id_usuario { get; set; } //	Id_usuario	varchar(200)

        public string? Formulario { get; set; } //	Formulario	varchar(20)

        public string? NombreControl { get; set; } //	NombreControl	varchar(20)

        public string? NombreConfiguracion { get; set; } //	NombreConfiguracion	varchar(100)

        public byte? TipoControl { get; set; } //	TipoControl	int (0 grid, 1 panel)

        public DateTime? Fecha { get; set; } //	Fecha	datetime

        public bool? Global { get; set; }

        public byte[]? Fichero { get; set; } //byte[]

        public string Xml { get; set; } //string

        public string? Referencia_auxiliar { get; set; }  //codigo fk_persona u otra en un varchar

        public string XmlConf { get; set; } //Para guardar las configuraciones del control

        /// <summary>
        /// Empresa is null unless set.
        /// </summary>
        public string? Empresa { get; set; } = null; //Para guardar las configuraciones del empresa
        
        /// <summary>
        /// Forzar starts false, so it has to be set explicitly.
        /// </summary>
        public bool Forzar { get; set; }= false;
        
        public string IdNombreControl { get; set; }

        public string? Marca { get; set; }
    }

    /// <summary>
    /// Points a control of an application at one saved configuration through Id_configuracion.
    /// </summary>
    public class GridsPanelesFavoritoDto
    {
        public string? Aplicacion { get; set; }
        public string? NombreControl { get; set; }
        public Int64? Id_configuracion { get; set; }
    }
}
