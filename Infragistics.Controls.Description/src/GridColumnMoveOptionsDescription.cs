using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Infragistics control type : GridColumnMoveOptions metadata description.
    /// </summary>
    /// <exportedType name="GridColumnMoveOptions" />
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnMoveOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        #region Metadata

        /// <summary>
        /// Both captions stay null until set; a null value is never marked dirty, because only the
        /// setters mark a property.
        /// </summary>
        private string _moveLeftCaption;
        private string _moveRightCaption;

        #endregion
        #region Type method

        /// <summary>
        /// Gets the association name of the type described by this metadata description.
        /// </summary>
        public override string Type
        {
            // Must match the key used when registering this type's metadata and factory.
            get
            {
                return "GridColumnMoveOptions";
            }
        }
        #endregion

        #region MoveLeftCaption Section

        /// <summary>
        /// Gets or sets the value of the MoveLeftCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                return _moveLeftCaption;
            }

            set
            {
                _moveLeftCaption = value;
                // Marks the property by its .NET name, which has to equal the metadata key
                // "MoveLeftCaption".
                MarkDirty("MoveLeftCaption");
            }
        }
        #endregion
        #region MoveRightCaption Section

        /// <summary>
        /// Gets or sets the value of the MoveRightCaption
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                return _moveRightCaption;
            }

            set
            {
                _moveRightCaption = value;
                // Marks the property by its .NET name, which has to equal the metadata key
                // "MoveRightCaption".
                MarkDirty("MoveRightCaption");
            }
        }
        #endregion
    }
}
