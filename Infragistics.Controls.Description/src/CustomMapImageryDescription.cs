/*
 * Describes a custom geographic map imagery type that adds one property, GetTileImageUriRef, which
 * its metadata types as an event reference. On the first Register call the table is built once
 * from the base imagery entries plus that key, and the GetTileImageUriArgs metadata is registered
 * at the same time. Register then adds a factory and the table under "CustomMapImagery".
 */
using Infragistics.Serialization;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    [DontHide]
    public class CustomMapImageryDescription : Infragistics.Controls.Description.GeographicMapImageryDescription
    {
        
        /// <summary>
        /// Backs GetTileImageUriRef; the field name drops the Ref suffix.
        /// </summary>
        private System.String _getTileImageUri;
        
        public override System.String Type
        {
            get
            {
                return "CustomMapImagery";
            }
        }
        
        /// <summary>
        /// Assigning stores the value and marks the property dirty under its full name, which
        /// matches its metadata key, even if the value is unchanged.
        /// </summary>
        [ClientName("getTileImageUriRef")]
        [NativeProperty]
        public string GetTileImageUriRef
        {
            get
            {
                return _getTileImageUri;
            }
            set
            {
                _getTileImageUri = value;
                MarkDirty("GetTileImageUriRef");
            }
        }
    }
    
    public class CustomMapImageryDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // This call is inside the null check, so the argument metadata is registered only
                // with the context of the first call.
                Infragistics.Controls.Description.GetTileImageUriArgsDescriptionMetadata.Register(context);
            }
        }
        
        internal static void FillMetadata(Infragistics.Controls.Description.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base imagery entries go in first, then the one added key.
            Infragistics.Controls.Description.GeographicMapImageryDescriptionMetadata.FillMetadata(context, metadata);
            metadata["GetTileImageUriRef"] = "EventRef::getTileImageUri";
        }
        
        /// <summary>
        /// EnsureMetadata runs first, so the argument metadata and the table exist before the
        /// factory and table are registered.
        /// </summary>
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomMapImagery", (() => 
                    {
                        return new Infragistics.Controls.Description.CustomMapImageryDescription();
                    }));
            context.Register("CustomMapImagery", _metadata);
        }
    }

    
    [DontObfuscate]
    public class CustomMapImageryDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            CustomMapImageryDescriptionMetadata.Register(context);
        }
    }
}
