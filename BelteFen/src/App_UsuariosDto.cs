/*
 * Plain record of one user's settings for a single application, holding that user's company
 * entries in App_Empresas, which the constructor starts as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class App_UsuariosDto
    {
        public App_UsuariosDto()
        {
            App_Empresas = new List<BelteFen.App_EmpresasDto>();
        }
        public int Id_App_Usuario { get; set; }
        [StringLength(30)]
        public string Id_usuario { get; set; }
        /// <summary>
        /// UsuariosDto.GetAppUsuario picks a row by comparing this value with ==, which is ordinal
        /// and case-sensitive, so stored and requested names must match exactly.
        /// </summary>
        [StringLength(50)]
        public string Aplicacion { get; set; }
        public bool Administrador { get; set; }
        public bool Hacer_copia { get; set; }
        public bool Restaurar_copia { get; set; }
        [StringLength(4)]
        public string Codigo_empresa_inicial { get; set; }
        [StringLength(50)]
        public string Formulario_inicial { get; set; }
        public bool Supervisor { get; set; }
        public bool Usuario_visita { get; set; }
        [StringLength(15)]
        public string Licencia_cliente { get; set; }
        public string Roles { get; set; }

        public virtual List<App_EmpresasDto> App_Empresas { get; set; }
    }
}
