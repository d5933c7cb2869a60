/*
 * Registers the column-pinning description type with a TypeDescriptionContext: a factory that
 * creates ColumnPinningDescription instances and a table mapping property names to type strings,
 * both under the key "ColumnPinning". The table is built lazily into a static dictionary on the
 * first Register call and reused on every later call. ColumnPinningDescriptionModule.Register
 * registers the checkbox-list module first and then this metadata.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    public class ColumnPinningDescriptionMetadata
    {
        
        /// <summary>
        /// Shared by all contexts. It stays null until the first EnsureMetadata call and is then
        /// filled once.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Filling runs only while the field is null, so FillMetadata only ever sees the context
        /// passed on the first call.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        
        /// <summary>
        /// Keys are property names and values are type-descriptor strings, some of them prefixed
        /// with a parenthesized list. Assigning through the indexer replaces any existing entry
        /// with the same key.
        /// </summary>
        internal static void FillMetadata(Infragistics.Controls.Description.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["Title"] = "String";
            metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
            metadata["TitleFontSize"] = "(w:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
            metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
            metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
            metadata["TitleColor"] = "Brush";
            metadata["FilterPlaceholderText"] = "String";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["BackgroundColor"] = "Brush";
        }
        
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory returns a new description object each time it is invoked.
            context.RegisterDescriptionConstructor("ColumnPinning", (() => 
                    {
                        return new Infragistics.Controls.Description.ColumnPinningDescription();
                    }));
            // Runs after EnsureMetadata, so the dictionary passed here is never null.
            context.Register("ColumnPinning", _metadata);
        }
    }

    
    [DontObfuscate]
    public class ColumnPinningDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            // The CheckboxList types are registered before ColumnPinning's own.
            CheckboxListDescriptionModule.Register(context);
            ColumnPinningDescriptionMetadata.Register(context);
        }
    }
}
