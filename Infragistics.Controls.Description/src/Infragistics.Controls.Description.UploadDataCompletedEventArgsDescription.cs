/*
 * Describes an upload-data completion event argument. It adds no properties of its own, so apart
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
    public class UploadDataCompletedEventArgsDescription : AsyncCompletedEventArgsDescription {
        public override string Type {
            get {
                return "UploadDataCompletedEventArgs";
            }
        }

        public UploadDataCompletedEventArgsDescription() { }
    }


}
