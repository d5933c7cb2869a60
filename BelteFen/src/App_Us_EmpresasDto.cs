/*
 * Plain record of one menu entry for a user's company, linked back by Id_App_Emp. The five action
 * flags are nullable bools, so each has three states and null stays distinct from false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class App_Us_EmpresasDto
    {
        public App_Us_EmpresasDto()
        {
        }
        public int Id_App_Us_Emp { get; set; }
        public int Id_App_Emp { get; set; }
        [StringLength(50)]
        public string Menu { get; set; }
        public byte Estado { get; set; }
        public Nullable<bool> Añadir { get; set; }
        public Nullable<bool> Modificar { get; set; }
        public Nullable<bool> Eliminar { get; set; }
        public Nullable<bool> Imprimir { get; set; }
        public Nullable<bool> Exportar { get; set; }
    }
}
