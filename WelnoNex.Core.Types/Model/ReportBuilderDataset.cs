/*
 * Describes a report query and the data it returns. A dataset names a primary entity and its
 * alias, joins further aliased entities, lists selected fields, and may carry a tree of filter
 * groups and criteria. The AddField overloads fill Fields, AddJoin fills Joins, and
 * GetAllUsedParameters walks the filter tree to collect the parameter names that criteria refer
 * to. Rows come back keyed by dataset id or key. ReportBuilderDatasetExpression turns a dataset
 * id, field and aggregate into an expression string. The serializer attributes let polymorphic
 * filter items and criteria values round-trip.
 */
namespace WelnoNex.Core.Types.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public class ReportBuilderDataset
	{
		#region Public Properties

		public Guid Id { get; set; }

		public string Name { get; set; }

		public string PrimaryEntityName { get; set; }

		public string PrimaryEntityAlias { get; set; }

		public int? Top { get; set; }

		public List<ReportBuilderDatasetJoin> Joins { get; set; }

		public List<ReportBuilderDatasetField> Fields { get; set; }

		public ReportBuilderDatasetFilterGroup Filter { get; set; }

		#endregion

		/// <summary>
		/// Gives the dataset a fresh id but leaves PrimaryEntityAlias null, so the single-name
		/// AddField overload throws until an alias is assigned.
		/// </summary>
		public ReportBuilderDataset()
		{
			this.Id = Guid.NewGuid();
			this.InitialiseCollections();
		}

		/// <summary>
		/// Uses the entity name as its own alias, so fields added without an alias are bound to the
		/// entity name itself.
		/// </summary>
		public ReportBuilderDataset(Guid id, string name, string primaryEntity)
		{
			this.Id = id;
			this.Name = name;
			this.PrimaryEntityName = primaryEntity;
			this.PrimaryEntityAlias = primaryEntity;
			this.InitialiseCollections();
		}

		public ReportBuilderDataset(Guid id, string name, string primaryEntity, string primaryEntityAlias)
		{
			this.Id = id;
			this.Name = name;
			this.PrimaryEntityName = primaryEntity;
			this.PrimaryEntityAlias = primaryEntityAlias;
			this.InitialiseCollections();
		}

		public void AddField(string fieldName, ReportBuilderDatasetOrder order = ReportBuilderDatasetOrder.None)
		{
			// Fields are addressed by alias rather than entity name, so a field cannot be added to
			// the primary entity until an alias exists.
			if (string.IsNullOrEmpty(this.PrimaryEntityAlias))
			{
				throw new InvalidOperationException("Not primary entity alias has been set.");
			}

			// The field name doubles as the column alias; use the overload that takes fieldAlias
			// when two entities share a field name.
			this.Fields.Add(new ReportBuilderDatasetField
			{
				EntityAlias = this.PrimaryEntityAlias,
				FieldName = fieldName,
				Alias = fieldName,
				Order = order
			});
		}

		public void AddField(string entityAlias, string fieldName, ReportBuilderDatasetOrder order = ReportBuilderDatasetOrder.None)
		{
			this.Fields.Add(new ReportBuilderDatasetField
			{
				EntityAlias = entityAlias,
				FieldName = fieldName,
				Alias = fieldName,
				Order = order
			});
		}

		public void AddField(string entityAlias, string fieldName, string fieldAlias, ReportBuilderDatasetOrder order = ReportBuilderDatasetOrder.None)
		{
			this.Fields.Add(new ReportBuilderDatasetField
			{
				EntityAlias = entityAlias,
				FieldName = fieldName,
				Alias = fieldAlias,
				Order = order
			});
		}

		public void AddJoin(ReportBuilderDatasetJoin join)
		{
			this.Joins.Add(join);
		}

		/// <summary>
		/// Every constructor calls this, so Joins and Fields start as empty lists rather than null
		/// and the Add methods can append at once.
		/// </summary>
		private void InitialiseCollections()
		{
			this.Joins = new List<ReportBuilderDatasetJoin>();
			this.Fields = new List<ReportBuilderDatasetField>();
		}

		/// <summary>
		/// Returns an empty list when there is no filter or no children. Duplicates are removed
		/// only here, at the top level, because the recursive overloads pass duplicates up.
		/// Distinct compares strings case-sensitively and keeps first-occurrence order: criteria
		/// naming "Start", "End" and "Start" produce ["Start", "End"].
		/// </summary>
		public List<string> GetAllUsedParameters()
		{
			if (this.Filter == null || this.Filter.Children == null)
			{
				return new List<string>();
			}

			List<string> names = new List<string>();

			foreach (ReportBuilderDatasetFilterItem childItem in this.Filter.Children)
			{
				names.AddRange(GetAllUsedParameters(childItem));
			}

			//// Get the distinct names only.
			return names.Distinct()
				.ToList();
		}

		/// <summary>
		/// Dispatches on the runtime type, testing for a group before a criterion. Any other type,
		/// including a null child, matches neither test and throws, so a new filter item subtype
		/// needs its own branch here.
		/// </summary>
		private static List<string> GetAllUsedParameters(ReportBuilderDatasetFilterItem filterItem)
		{
			ReportBuilderDatasetFilterGroup filterGroup = filterItem as ReportBuilderDatasetFilterGroup;

			if (filterGroup != null)
			{
				return GetAllUsedParameters(filterGroup);
			}

			ReportBuilderDatasetFilterCriteria filterCriteria = filterItem as ReportBuilderDatasetFilterCriteria;

			if (filterCriteria != null)
			{
				return GetAllUsedParameters(filterCriteria);
			}

			throw new InvalidOperationException("Unexpected sub type of filter item.");
		}

		/// <summary>
		/// Recurses into nested groups and concatenates the names without removing duplicates; a
		/// group with null Children adds nothing.
		/// </summary>
		private static List<string> GetAllUsedParameters(ReportBuilderDatasetFilterGroup filterGroup)
		{
			if (filterGroup == null || filterGroup.Children == null)
			{
				return new List<string>();
			}

			List<string> names = new List<string>();

			foreach (ReportBuilderDatasetFilterItem childItem in filterGroup.Children)
			{
				names.AddRange(GetAllUsedParameters(childItem));
			}

			return names;
		}

		private static List<string> GetAllUsedParameters(ReportBuilderDatasetFilterCriteria filterCriteria)
		{
			// Only criteria whose value comes from a parameter contribute; criteria with a literal
			// Value or a ValueField add nothing.
			if (filterCriteria.ValueType != ReportBuilderFilterCriteriaValueType.Parameter)
			{
				// Nothing in here that uses a parameter so return an empty list.
				return new List<string>();
			}

			// Check parameter is actually set.
			if (string.IsNullOrWhiteSpace(filterCriteria.ParameterName))
			{
				// No parameter name specified so return an empty list.
				return new List<string>();
			}

			// Just a single name in here so return a list with that one name.
			return new List<string>() { filterCriteria.ParameterName };
		}
	}

	public class ReportBuilderDatasetData
	{
		public Guid DatasetId { get; set; }

		public List<ReportBuilderDatasetRow> Rows { get; set; }
	}

	public class ReportBuilderDatasetExpression : ReportBuilderExpression
	{
		public ReportBuilderExpressionAggregateFunction Function { get; set; }

		public Guid Dataset { get; set; }

		public string Field { get; set; }

		public ReportBuilderDatasetExpression()
		{
		}

		public ReportBuilderDatasetExpression(Guid dataset, string field, ReportBuilderExpressionAggregateFunction function)
		{
			Dataset = dataset;
			Field = field;
			Function = function;
		}

		/// <summary>
		/// Returns null unless a dataset, a field and an aggregate are all set. With Function Sum
		/// and Field "Amount" the result is Sum(Fields!Amount.Value,"DS" followed by the id) where
		/// the id is written with the N format, 32 hex digits without hyphens; the function is
		/// written by its enum name.
		/// </summary>
		public override string GetExpressionString()
		{
			if (Dataset == Guid.Empty || string.IsNullOrEmpty(Field) || Function == ReportBuilderExpressionAggregateFunction.None)
			{
				return null;
			}

			return string.Format("{0}(Fields!{1}.Value,\"DS{2:N}\")",
				Function,
				Field,
				Dataset);
		}

		public override ReportBuilderExpression Clone()
		{
			return new ReportBuilderDatasetExpression
			{
				Function = this.Function,
				Dataset = this.Dataset,
				Field = this.Field
			};
		}

		public override string ToString()
		{
			return @"Dataset Expression";
		}

	}

	public class ReportBuilderDatasetField
	{
		public string EntityAlias { get; set; }

		public string FieldName { get; set; }

		public string Alias { get; set; }

		public ReportBuilderDatasetFunction Function { get; set; }

		public ReportBuilderDatasetOrder Order { get; set; }

		public ReportBuilderQueryAggregateFunction AggregateFunction { get; set; }
	}

	/// <summary>
	/// Value is typed as object, so the XML and data contract serializers must be told about the
	/// concrete types it may hold.
	/// </summary>
	[KnownType(typeof(DateOnly))]
	[KnownType(typeof(ItemReference))]
	[XmlInclude(typeof(DateOnly))]
	[XmlInclude(typeof(ItemReference))]
	public class ReportBuilderDatasetFilterCriteria : ReportBuilderDatasetFilterItem
	{
		public string EntityAlias { get; set; }

		public string FieldName { get; set; }

		public FilterOperator FilterOperator { get; set; }

		public ReportBuilderFilterCriteriaValueType ValueType { get; set; }

		/// <summary>
		/// Used only when ValueType selects a literal value; ParameterName and ValueField serve the
		/// other value types.
		/// </summary>
		public object Value { get; set; }

		public string ParameterName { get; set; }

		public EntityNameAndFieldName ValueField { get; set; }
	}

	public class ReportBuilderDatasetFilterGroup : ReportBuilderDatasetFilterItem
	{
		public FilterGroupType Type { get; set; }

		public List<ReportBuilderDatasetFilterItem> Children { get; set; }
	}

	/// <summary>
	/// This empty base exists so Children can mix groups and criteria; the attributes let both
	/// serializers write and read either subtype through this base type.
	/// </summary>
	[KnownType(typeof(ReportBuilderDatasetFilterCriteria))]
	[KnownType(typeof(ReportBuilderDatasetFilterGroup))]
	[XmlInclude(typeof(ReportBuilderDatasetFilterCriteria))]
	[XmlInclude(typeof(ReportBuilderDatasetFilterGroup))]
	public class ReportBuilderDatasetFilterItem
	{
	}

	public class ReportBuilderDatasetFunction
	{
		public override string ToString()
		{
			// Displays the function by the name of its Type value.
			return this.Type.ToString();
		}

		public ReportBuilderDatasetFunctionType Type { get; set; }
	}

	public class ReportBuilderDatasetJoin
	{
		public string FromEntityAlias { get; set; }

		public string FromFieldName { get; set; }

		public string ToEntityName { get; set; }

		public string ToEntityAlias { get; set; }

		public string ToFieldName { get; set; }

		public JoinType JoinType { get; set; }
	}

	public class ReportBuilderDatasetKeyAndRows
	{
		public string DatasetKey { get; set; }

		public List<ReportBuilderDatasetRow> Rows { get; set; }
	}

	[KnownType(typeof(DateOnly))]
	public class ReportBuilderDatasetRow
	{
		public int RowNumber { get; set; }

		public Dictionary<string, object> FieldValues { get; set; }
	}
}
