/*
 * Declares an empty serializable class whose only member is a parameterless constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    [Serializable]
    public class EmcsObj
    {
        public EmcsObj()
        {   
        }
    }
}
