using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Olap
{
    /// <summary>
    /// Describes the aggregation algorithm
    /// </summary>
    public enum AggregatorType
    {
        /// <summary>
        /// The aggregator type is unknown.
        /// </summary>
        Unknown,
        // XML tabular aggregators

        /// <summary>
        /// A sum aggregator. 
        /// </summary>
        Sum,

        /// <summary>
        /// A count aggregator.
        /// </summary>
        Count,

        /// <summary>
        /// Minimum of the numeric series of values.
        /// </summary>
        Min,

        /// <summary>
        /// Maximum of the numeric series of values.
        /// </summary>
        Max,

        /// <summary>
        /// An average aggregator. 
        /// </summary>
        Average,

        /// <summary>
        /// A variance aggregator. 
        /// </summary>
        Var,

        /// <summary>
        ///  A standard deviation aggregator. 
        /// </summary>
        Std,

        /// <summary>
        ///  A count distinct aggregator.
        /// </summary>
        DistinctCount,



        // OLAP Server commonly used aggregators

        /// <summary>
        /// No aggregatino.
        /// </summary>
        None,

        /// <summary>
        /// Average of the direct children members at the next level.
        /// </summary>
        AverageOfChildren, // 10

        /// <summary> 
        /// The first non-empty value.
        /// </summary>
        FirstNonEmpty = 13,

        /// <summary>
        /// The last non-empty value.
        /// </summary>
        LastNonEmpty = 14,


        /// <summary>
        /// The accounting type aggregation.
        /// </summary>
        ByAccount = 15,

        /// <summary>
        /// A calculated measure.
        /// </summary>
        Calculated = 127, //  7Fh
    }

    /// <summary>
    /// Defines conditions which can be set for the 
    /// <see cref="IAdvancedFilterViewModel.FilterViewModel"/>.
    /// </summary>
    public enum DateFilterConditions
    {
        /// <summary>
        /// Represents condition to filter members that are equal to the specified value.
        /// </summary>
        Equals = 0,

        /// <summary>
        /// Represents condition to filter members that are not equal to the specified value.
        /// </summary>
        DoesNotEqual = 1,

        /// <summary>
        /// Represents condition to filter members that are earlier than the specified value.
        /// </summary>
        Before = 2,

        /// <summary>
        /// Represents condition to filter members that are earlier than or equals to the specified value.
        /// </summary>
        BeforeOrEquals = 3,

        /// <summary>
        /// Represents condition to filter members that are later than the specified value.
        /// </summary>
        After = 4,

        /// <summary>
        /// Represents condition to filter members that are later than or equals to the specified value.
        /// </summary>
        AfterOrEquals = 5,

        /// <summary>
        /// Represents condition to filter members that are between the two specified values. 
        /// </summary>
        Between = 6,

        /// <summary>
        /// Represents condition to filter members that are not between the two specified values. 
        /// </summary>
        NotBetween = 7
    }

    /// <summary>
    /// View model of the label/date condition filter for one hierarchy.
    /// </summary>
    public interface IAdvancedFilterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>   
        /// Gets associated OlapViewModel.
        /// </summary>
        /// <value>
        /// An instance of OlapViewModel.
        /// </value> 
        IOlapViewModel OlapViewModel { get; }

        /// <summary>   
        /// Gets associated FilterViewModel.
        /// </summary>
        /// <value>
        /// An instance of FilterViewModel.
        /// </value> 
        IFilterViewModel FilterViewModel { get; }

        /// <summary>  
        /// Gets associated hierarchy.
        /// </summary>
        /// <value>
        /// An instance of IHierarchy.
        /// </value> 
        
        Infragistics.Olap.Data.IHierarchy Hierarchy { get; }

        /// <summary>   
        /// Gets and sets to filter with <see cref="IFilterViewModel.Filter"/> 
        /// or not filter by All member with the component filter. 
        /// </summary>
        /// <value>
        /// A boolean. 
        /// </value>
        bool FilterByAll { get; set; } 

        /// <summary>   
        /// Gets to verify if the ItemSource has any 
        /// <see cref="ILabelConditionViewModel"/> items in it.
        /// </summary>
        /// <value>
        /// A boolean. 
        /// </value>
        bool HasConditions { get;  }

        /// <summary>   
        /// Gets to verify if the ItemSource has at least 
        /// two <see cref="ILabelConditionViewModel"/> items in it.
        /// </summary>
        /// <value>
        /// A boolean. 
        /// </value>
        bool HasTwoOrMoreConditions { get;  }
    
        /// <summary>   
        /// Gets the label condition view models.
        /// </summary>
        /// <value>
        /// A System.Collections.ObjectModel.ObservableCollection, 
        /// that contains <see cref="ILabelConditionViewModel"/> items.
        /// </value> 
        System.Collections.ObjectModel.ObservableCollection<ILabelConditionViewModel> 
            LabelConditionViewModels { get; } 
        
        /// <summary>   
        /// Gets the last <see cref="ILabelConditionViewModel"/> item from
        /// <see cref="LabelConditionViewModels"/> collection. 
        /// </summary>
        /// <value>
        /// An <see cref="ILabelConditionViewModel"/> item of a
        /// System.Collections.ObjectModel.ObservableCollection, 
        /// that contains <see cref="ILabelConditionViewModel"/> items.  
        /// </value> 
        ILabelConditionViewModel LastLabelConditionViewModel { get; }

        /// <summary>   
        /// Adds to the <see cref="LabelConditionViewModels"/> a new 
        /// <see cref="ILabelConditionViewModel"/> item.
        /// </summary> 
        void AddLabelCondition();
        /// <summary>   
        /// Removes from the <see cref="LabelConditionViewModels"/> collection 
        /// condition obtained as a parameter.
        /// </summary> 
        void RemoveLabelCondition(ILabelConditionViewModel condition); 

        /// <summary>
        /// Clears the <see cref="LabelConditionViewModels"/> collection.
        /// </summary> 
        void ClearLabelConditions();

        /// <summary>
        /// Method used to apply the conditions set in 
        /// <see cref="LabelConditionViewModels"/> param.
        /// </summary>
        void ApplyConditions();    
        
        /// <summary>
        /// Fills the <see cref="LabelConditionViewModels"/> collection 
        /// with conditions from the filter of the hierarchy that is using the component.
        /// </summary>  
        void FillConditions();
    }
    /// <summary>
    /// Defines the interface which, when implemented by a class, 
    /// can be used to calculate result of aggregation, as well as 
    /// the custom caching algorithm.
    /// </summary>
    public interface IAggregateable
    {
        /// <summary>
        /// Gets or sets the aggregator assigned to the item.
        /// </summary>
        /// <value>
        /// An instance of <see cref="IAggregator"/>.
        /// </value>
        IAggregator Aggregator { get; set; }

        /// <summary>
        /// Gets the value to be aggregated.
        /// </summary>
        /// <param name="instance">The instance of the object, 
        /// for which the aggregator can be applied.</param>
        /// <returns>
        /// Any value, which describes the value of the current item absolutely.
        /// </returns>
        object GetValue(object instance);
    }


    /// <summary>
    /// Describes the aggregation result, with non-aggregated cache.
    /// </summary>
	public interface IAggregationResult
	{
        /// <summary>
        /// Gets the value of the aggregation result.
        /// </summary>
		object Value { get; }

        /// <summary>
        /// Gets the non-aggregated raw value. This value will be passed 
        /// to data aggregators, which have <see cref="ICompoundAggregator.Cache"/> set.
        /// </summary>
		object Cache { get; }
	}

    /// <summary>
    /// Typed form. The typed members hide the untyped ones, so implementers must keep both in
    /// agreement.
    /// </summary>
    public interface IAggregationResult<TResult, TCache> : IAggregationResult
    {
        /// <summary>
        /// Gets the value of the aggregation result value.
        /// </summary>
        new TResult Value { get; set; }

        /// <summary>
        /// Gets the non-aggregated raw value. This value will be passed 
        /// to data aggregators, which have <see cref="Cache"/> set.
        /// </summary>
        new TCache Cache { get; }
    }

    /// <summary>
    /// Describes the interface which, when implemented by a class, can be used 
    /// to aggregate the series of values into particular form.
    /// These aggregators are assigned to <see cref="IAggregateable"/> types.
    /// </summary>
    public interface IAggregator
    {
        /// <summary>
        /// Gets the identity of the current aggregator.
        /// </summary>
        string Identity { get; }

        /// <summary>
        /// Allows aggregatin the series of values.
        /// </summary>
        /// <param name="oldResult">The previous result. Also called the cache.</param>
        /// <param name="aggregateable">The item, being an subject of evaluation, 
        /// on which this aggregator has been applied.</param>
        /// <param name="items">The series of items.</param>
        /// <returns>The result of the data aggregation.</returns>
		IAggregationResult Evaluate(IAggregationResult oldResult, 
                                    IAggregateable aggregateable,
                                    System.Collections.IEnumerable items);

        /// <summary>
        /// Folds a single value into the previous result.
        /// </summary>
        IAggregationResult Evaluate(IAggregationResult oldResult, object value);
    }
	  

    /// <summary>
    /// Describes the typed aggregator intrface.
    /// </summary>
    /// <typeparam name="TResult">The type of the result cache.</typeparam>
    /// <typeparam name="TCache">The type of the temporary result cache</typeparam>
    /// <typeparam name="TInput">The type of the input values.</typeparam>
    public interface IAggregator<TResult, TCache, TInput> : IAggregator
    {
        /// <summary>
        /// Evaluates the aggregator.
        /// </summary>
        /// <param name="oldResult">The old result value.</param>
        /// <param name="aggregateable">The aggregateable.</param>
        /// <param name="items">The items.</param>
        /// <returns>The result of the evaluation.</returns>
        IAggregationResult<TResult, TCache> Evaluate(IAggregationResult<TResult, TCache> oldResult,
                                                    IAggregateable aggregateable,
                                                    System.Collections.IEnumerable items);

        /// <summary>
        /// Evaluates the aggregator.
        /// </summary>
        /// <param name="oldResult">The old result value.</param>
        /// <param name="value">The item.</param>
        /// <returns>The result of the evaluation.</returns>
 
        IAggregationResult<TResult, TCache> Evaluate(IAggregationResult<TResult, TCache> oldResult, TInput value);
    }

    /// <summary>
    /// Defines the interface for the area items. 
    /// </summary>
    public interface IAreaItemViewModel : System.IComparable
    {
        /// <summary>
        /// Gets the caption for this <see cref="T:IAreaItemViewModel" />
        /// object.
        /// </summary>               
        string Caption { get; }

        /// <summary>
        /// Gets the key which can be compared with item of same type by calling the 
        /// Object::Equals(), System.IComparable::CompareTo()...
        /// </summary>
        /// <value>An object which provides unique identification of the current instance
        /// among other objects in its list.</value>
        object CompareKey { get; }       
    }

    /// <summary>
    /// Defines Caption and CopmareKey members and exposes Member property of the type ICalculatedOlapElement.
    /// </summary>
    public interface ICalculatedItemViewModel
        : IAreaItemViewModel
        , ISupportTransactions  
    {
        /// <summary>
        /// Gets the member with set Caption and Expression properties to e.g. to save it 
        /// to the XML file for reuse on the next run of the applcation.
        /// </summary>
        Infragistics.Olap.Data.ICalculatedOlapElement Member { get; } 
    }
    /// <summary>
    /// Data provider that can hold pending changes and push them to the server.
    /// </summary>
    public interface IChangeableDataProvider
    {
        /// <summary>
        /// Occurs when the DataProvider Source is changed.
        /// </summary>
        event System.EventHandler<DataProviderSourceChangedEventArgs> DataProviderSourceChanged;

        /// <summary>
        /// Gets or sets the update timeout in seconds.
        /// </summary>
        /// <value>An integer representing the timeout used when updating the 
        /// changes to the data in the DataProvider. 0 (zero) value means that the 
        /// default timeout of the server is used.</value>
        int UpdateTimeout { get; set; }

        /// <summary>
        /// Gets a value which indicates if the current instance 
        /// has any changes in it.
        /// </summary>
        bool HasChanges { get; }

        /// <summary>
        /// Gets or sets the value which determines if the current instance should
        /// update the changes automatically if there are any.
        /// </summary>
        bool AutoUpdate { get; set; }

        /// <summary>
        /// Updates the changes in the data to the server.
        /// </summary>
        void Update();
    }
    /// <summary>
    /// Defines the interface which, when implemented by a class, can be used 
    /// to create instances of IAggregator, operating in the compound mode. 
    /// The compound aggregators can be composed of several custom built 
    /// aggregators.
    /// </summary>
    public interface ICompoundAggregator : IAggregator
    {
        /// <summary>
        /// Gets the parts of the compound aggregator.
        /// </summary>
        System.Collections.Generic.List<IAggregator> Parts { get; }

        /// <summary>
        /// Performs the specialized evalation of the current aggregator.
        /// </summary>
        /// <param name="totalsCache">The cache for the totals.</param>
        /// <param name="cellsCache">The cache for the cells.</param>
        /// <returns>The final result of the evalation.</returns>
        /// <remarks>Compound aggregator can support operations of aggregation on the 
        /// one totals's aggregator and the series of cell values. This 
        /// results in the number of results and caches being 
        /// calculated individually for this specific aggregator.</remarks>
        IAggregationResult Evaluate(System.Collections.Generic.IList<IAggregationResult> totalsCache, 
                                    System.Collections.Generic.IList<IAggregationResult> cellsCache);        
    }
    /// <summary>
    /// Element defined by an expression rather than stored data.
    /// </summary>
    internal interface ICoreCalculatedElement : ICoreOlapElement
    {
        /// <summary>
        /// Expression text that defines the element.
        /// </summary>
        string Expression { get; }
    }


    /// <summary>
    /// Describes the member of the cube dimension.
    /// </summary>
    internal interface ICoreMember : ICoreOlapElement
    {
        /// <summary>
        /// Unique name of the hierarchy that owns the member.
        /// </summary>
        string HierarchyUniqueName { get; }
        /// <summary>
        /// Depth of the member's level in its hierarchy.
        /// </summary>
        int LevelDepth { get; }
        /// <summary>
        /// Gets a bool which indicates if the current member is expanded.
        /// </summary>
        bool IsExpanded { get; }

        /// <summary>
        /// Null can stand for a mixed state among the children.
        /// </summary>
        System.Nullable<bool> IsSelected { get; }

        /// <summary>
        /// Returns the member's child members.
        /// </summary>
        System.Collections.Generic.IEnumerable<ICoreMember> GetChildren();
    }

    /// <summary>
    /// Describes an element of the cube.
    /// </summary>
    internal interface ICoreOlapElement
    {
        /// <summary>
        /// Gets a string with the element's name.
        /// </summary>
        string Name { get; }


        /// <summary>
        /// Gets a string with the element's unique name.
        /// </summary>
        string UniqueName { get; }


        /// <summary>
        /// Gets a string with the element's caption.
        /// </summary>
        string Caption { get; }
    }
}
