/*
 * Defines two descriptions that carry no properties of their own, the abstract
 * TileGeneratorDescription and the concrete KeyEventArgsDescription, each paired with a metadata
 * class whose cached table stays empty. Both tables still pass through the lazy EnsureMetadata
 * step and are registered under the description's Type string. Only KeyEventArgs also gets a
 * constructor registered, since TileGeneratorDescription is abstract.
 */
using Infragistics.Client.Framework;
#pragma warning disable CS1591

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Abstract and propertyless. Subclasses can override Type, which here returns TileGenerator.
    /// </summary>
    [Infragistics.Serializable]
    [Infragistics.Client.Framework.DontRenameAttribute]
    [Infragistics.Client.Framework.DontHideAttribute]
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public abstract class TileGeneratorDescription : Infragistics.Controls.Description.Description
    {
        
        public virtual string Type
        {
            get
            {
                return "TileGenerator";
            }
        }

        public TileGeneratorDescription()
        {
            
        }
        
    }
    public class TileGeneratorDescriptionMetadata
    {
        /// <summary>
        /// Allocated on the first EnsureMetadata call. FillMetadata adds nothing to it, so the
        /// registered dictionary has zero entries.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            if (TileGeneratorDescriptionMetadata._metadata == null)
            {
                TileGeneratorDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();

                TileGeneratorDescriptionMetadata.FillMetadata(context, TileGeneratorDescriptionMetadata._metadata);
            }
        }

        internal static void FillMetadata(Infragistics.Client.Framework.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
		}

        /// <summary>
        /// Registers metadata only, with no factory, because the description type is abstract.
        /// </summary>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            TileGeneratorDescriptionMetadata.EnsureMetadata(context);
            context.Register("TileGenerator", TileGeneratorDescriptionMetadata._metadata);
        }
    }

    [Infragistics.Serializable]
    [Infragistics.Client.Framework.DontRenameAttribute]
    [Infragistics.Client.Framework.DontHideAttribute]
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class KeyEventArgsDescription : Infragistics.Controls.Description.Description
    {
        
        /// <summary>
        /// Returns KeyEventArgs, the same key used in both registration calls below.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "KeyEventArgs";
            }
        }

        public KeyEventArgsDescription()
        {
            
        }
        
    }
    public class KeyEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Allocated on the first call and never filled, so it is registered empty.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            if (KeyEventArgsDescriptionMetadata._metadata == null)
            {
                KeyEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();

                KeyEventArgsDescriptionMetadata.FillMetadata(context, KeyEventArgsDescriptionMetadata._metadata);
            }
        }

        internal static void FillMetadata(Infragistics.Client.Framework.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
		}

        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            KeyEventArgsDescriptionMetadata.EnsureMetadata(context);
            // Each factory call yields a new KeyEventArgsDescription with no properties to set.
            context.RegisterDescriptionConstructor("KeyEventArgs", () =>
            {
                return new KeyEventArgsDescription();
            });
            context.Register("KeyEventArgs", KeyEventArgsDescriptionMetadata._metadata);
        }
    }

} 
#pragma warning restore CS1591
