/*
 * Describes the grid's column-resizing separator as a description object whose Type is
 * "ColumnResizingSeparator", and registers it with a TypeDescriptionContext. Its metadata table
 * adds no entries of its own. It holds exactly what DefinitionBaseDescriptionMetadata.FillMetadata
 * puts in, built once into a static dictionary.
 */
using Infragistics.Serialization;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    [DontHide]
    public class ColumnResizingSeparatorDescription : Infragistics.Controls.Description.DefinitionBaseDescription
    {
        
        /// <summary>
        /// This fixed string matches the key under which the constructor and metadata are
        /// registered below.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return "ColumnResizingSeparator";
            }
            
        }
    }
    
    public class ColumnResizingSeparatorDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                // Copies the base definition's property entries; nothing is added afterward.
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(Infragistics.Controls.Description.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            Infragistics.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
        }
        
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each factory call yields a fresh ColumnResizingSeparatorDescription.
            context.RegisterDescriptionConstructor("ColumnResizingSeparator", (() => 
                    {
                        return new Infragistics.Controls.Description.ColumnResizingSeparatorDescription();
                    }));
            context.Register("ColumnResizingSeparator", _metadata);
        }
    }

    
    [DontObfuscate]
    public class ColumnResizingSeparatorDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            // Registers only this type; the base definition's own type is not registered here.
            ColumnResizingSeparatorDescriptionMetadata.Register(context);
        }
    }
}
