/*
 * Represents an ICube by its name alone, as StringToCubeConverter creates from a string value. The
 * name given to the constructor serves as both Name and UniqueName. Caption, Description and every
 * measure, KPI, dimension and measure group member throw NotSupportedException, so callers can
 * only read the identifying members.
 */
using System;
using System.Collections.Generic;


using System.ComponentModel;
using Infragistics.Olap.Data;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Infragistics.Olap {
    internal class StringCube : ICube
    {
        #region Constructors
        /// <summary>
        /// The name may be null, because StringToCubeConverter passes value as string, which gives
        /// null for a non-string value.
        /// </summary>
        public StringCube(string name)
        {
            this.Name = name;
        }
        #endregion

        #region IOlapElement Members

        /// <summary>
        /// No code here assigns CatalogName, so it keeps its default of null.
        /// </summary>
        public string CatalogName
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// The unique name, generally the name of the object, for this item..
        /// </summary>
        public string UniqueName { get { return Name; } }

        /// <summary>
        /// The suggested caption for display.
        /// </summary>
        public string Caption
        {
            // This throws instead of returning a fallback, so display code must not read Caption
            // from this cube.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get { throw new NotSupportedException(); }
        }
        #endregion

        #region IMeasureGroup Members

        public OlapElementCollection<Data.IMeasure> Measures
        {
            get { throw new NotSupportedException(); }
        }

        #endregion

        #region ICube Members


        /// <summary>
        /// Kpis, Dimensions, MeasureDimension, MeasureGroups and MeasureGroupDimensions all throw,
        /// so this cube's structure cannot be browsed.
        /// </summary>
        public OlapElementCollection<Data.IKpi> Kpis
        {
            get { throw new NotSupportedException(); }
        }

        public OlapElementCollection<Data.IDimension> Dimensions
        {
            get { throw new NotSupportedException(); }
        }

        public Data.IDimension MeasureDimension
        {
            get { throw new NotSupportedException(); }
        }


        public OlapElementCollection<Data.IMeasureGroup> MeasureGroups
        {
            get { throw new NotSupportedException(); }
        }
        
        public Dictionary<Data.IMeasureGroup, List<Data.IDimension>> MeasureGroupDimensions
        {
            get { throw new NotSupportedException(); }
        }
        #endregion
    }
}
