using System;

namespace BeldeDexEntities
{
    /// <summary>
    /// Empresa (base de datos) de una aplicación: su código (los dos últimos caracteres del nombre
    /// de la base de datos), el nombre de la base de datos y el nombre, la descripción y la fecha de
    /// actualización que guarda su tabla Parametros.
    /// </summary>
    public class ClsEmpresa
    {
        public string codi { get; set; }
        public string Nom { get; set; }
        public string SelEmpresaNombre { get; set; }
        public string SelEmpresaDescripcion { get; set; }
        public DateTime? Fecha_act_bd { get; set; }
    }
}
