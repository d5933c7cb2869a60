/*
 * Registers the upload-data completion description with a context. A static table, built on first
 * use, is filled entirely from the async-completed base metadata. A factory delegate creates a
 * fresh UploadDataCompletedEventArgsDescription for each request under the same key.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    public class UploadDataCompletedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
                // This type has no entries of its own, so the table ends up holding exactly what
                // the base FillMetadata writes into it.
                AsyncCompletedEventArgsDescriptionMetadata.FillMetadata(context, metadata);
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("UploadDataCompletedEventArgs", delegate() { return new UploadDataCompletedEventArgsDescription(); });
            context.Register("UploadDataCompletedEventArgs", _metadata);
        }
    }
}
