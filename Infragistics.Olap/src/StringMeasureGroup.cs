/*
 * Holds an IMeasureGroup made of three strings that are set once in the constructor, and
 * UniqueName returns Name. StringToMeasureGroupConverter builds one from a string and uses that
 * same text as the name, caption and description.
 */
using System;


using System.ComponentModel;
using Infragistics.Olap.Data;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Infragistics.Olap
{
    internal class StringMeasureGroup : Data.IMeasureGroup
    {
        #region Constructors
        /// <summary>
        /// The values are stored as given, with no null check; the converter throws on a null value
        /// before it calls this constructor.
        /// </summary>
        public StringMeasureGroup(String name, String caption, String description)
        {
            this.Name = name;
            this.Caption = caption;
            this.Description = description;
        }
        #endregion

        #region IOlapElement Members
        public string Description
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        public string Caption
        {
            get;
            private set;
        }


        /// <summary>
        /// The unique name, generally the name of the object, for this item..
        /// </summary>
        public string UniqueName { get { return this.Name; } }

        #endregion
    }
}
