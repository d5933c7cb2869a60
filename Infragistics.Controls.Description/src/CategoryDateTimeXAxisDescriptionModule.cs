/*
 * Entry point for the CategoryDateTimeXAxis description. Register only forwards the context to
 * CategoryDateTimeXAxisDescriptionMetadata.Register, which adds the description constructor and
 * the cached metadata.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Calculations.Renderer;
using Infragistics.Controls.Description;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type metadata for the CategoryDateTimeXAxisDescription object's Module.  
    /// </summary>
    /// <exclude />
    [DontObfuscate]
    public class CategoryDateTimeXAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionMetadata.Register (context);
        }
    }
}
