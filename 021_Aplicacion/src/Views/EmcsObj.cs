using Aplicacion.Resources.BarTender;
using Aplicacion.Resources.Helpers;
using Aplicacion.Resources.Localization;
using Aplicacion.Resources.WebServices;
using Aplicacion.Utils;
using SolrelorNetCoreDataDTOs.DTO;
using Aplicacion.Vistas;
using MilaRo.Repository;
using Cultivos;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Has no fields, so serializing an instance records only its type and nothing else.
    /// </summary>
    [Serializable]
    public class EmcsObj
    {
        public EmcsObj()
        {   
        }
    }
}
