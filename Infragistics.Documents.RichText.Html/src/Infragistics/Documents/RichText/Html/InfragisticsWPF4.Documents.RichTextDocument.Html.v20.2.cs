/*
 * Exposes resource lookups that forward to SR, and a memory stream that turns the bytes written to
 * it into a base64 data URI and hands it to a callback when it is disposed.
 */
namespace Infragistics.Documents.RichText.Html {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    public static class Resources {
        public static Infragistics.Shared.ResourceCustomizer Customizer {
            get {
                return ResourceCustomizerLocator.Customizer;
            }
        }
        
        public static string GetString(string name, params object[] args) {
            // Every lookup in this class passes a null CultureInfo to SR, so none of these
            // overloads lets the caller choose a culture.
            return SR.GetString((CultureInfo)null, name, args);
        }
        
        public static string GetString(string name) {
            return SR.GetString((CultureInfo)null, name);
        }
        
        public static object GetObject(string name) {
            return SR.GetObject((CultureInfo)null, name);
        }
    }
}
namespace Infragistics.Documents.RichText.Html {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    internal class EmbeddedDataStream : MemoryStream {
        
        private string _mimeType;
        
        private Action<string, bool> _linkCreatedCallback;
        
        public EmbeddedDataStream(string mimeType, Action<string, bool> linkCreatedCallback) {
            this._mimeType = mimeType;
            this._linkCreatedCallback = linkCreatedCallback;
        }
        
        /// <summary>
        /// The data URI is built only when disposing is true and a callback is still set, so a
        /// second Dispose call does not invoke the callback again.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing 
                        && (this._linkCreatedCallback != null))) {
                // GetBuffer returns the whole underlying array, which can be longer than the data
                // written, so only Length bytes are encoded; for example, the bytes of "abc" with
                // mime type image/png yield "data:image/png;base64,YWJj".
                byte[] buffer = this.GetBuffer();
                StringBuilder sb = new StringBuilder();
                sb.Append("data:");
                sb.Append(this._mimeType);
                sb.Append(";base64,");
                sb.Append(System.Convert.ToBase64String(buffer, 0, ((int)(this.Length))));
                this._linkCreatedCallback(sb.ToString(), false);
                // Clearing the callback ensures each stream reports its link at most once.
                this._linkCreatedCallback = null;
            }
            base.Dispose(disposing);
        }
    }
}
