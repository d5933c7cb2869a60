/*
 * Describes an upload-string completion event argument. It adds no properties of its own, so apart
 * from the overridden Type key everything comes from AsyncCompletedEventArgsDescription.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;


namespace Infragistics.Controls.Description {
    [DontHide]
    [DontObfuscate]
    public class UploadStringCompletedEventArgsDescription : AsyncCompletedEventArgsDescription {
        public override string Type {
            get {
                return "UploadStringCompletedEventArgs";
            }
        }

        public UploadStringCompletedEventArgsDescription() { }
    }


}
