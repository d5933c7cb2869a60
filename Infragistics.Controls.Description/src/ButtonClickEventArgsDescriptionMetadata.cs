/*
 * Registers the ButtonClickEventArgs name with a TypeDescriptionContext. It pairs a factory for a
 * new description object with a shared property-type dictionary, which is built once and left
 * empty by FillMetadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class ButtonClickEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the same literal that Register uses as its key, so change the two together.
        /// </summary>
        public virtual string Type
        {
            get { return "ButtonClickEventArgs"; }
        }
    }
    public class ButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the dictionary only on the first call. Later calls ignore their context and reuse
        /// the existing dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonClickEventArgs", () => new ButtonClickEventArgsDescription());
            context.Register("ButtonClickEventArgs", _metadata);
        }
    }
}
