/*
 * Plain auto-property record of one company entry for an application user, carrying its per-menu
 * permission rows; the constructor gives App_Us_Empresas an empty list so rows can be added
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class App_EmpresasDto
    {
        public App_EmpresasDto()
        {
            App_Us_Empresas = new List<BelteFen.App_Us_EmpresasDto>();
        }
        public int Id_App_Emp { get; set; }
        public int Id_App_Usuario { get; set; }
        [StringLength(4)]
        public string Codigo_empresa { get; set; }
        public Nullable<int> Fk_centro { get; set; }

        public virtual System.Collections.Generic.List<App_Us_EmpresasDto> App_Us_Empresas { get; set; }
    }
}
