/*
 * Works out the field definition, and from it the field type, that a report builder expression
 * yields. GetFieldDefinition dispatches on the expression's runtime class to one of four
 * resolvers: dataset aggregates, plain field references looked up in the current dataset,
 * parameters looked up in the parameter library, and global values such as page numbers or times.
 * Aggregates and globals build synthetic definitions, while the other kinds take theirs from the
 * libraries. An unrecognised expression class, aggregate function, parameter type or global type
 * throws rather than guessing a type.
 */
using System;

using WelnoNex.Core.Types.Helpers;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Extensions
{
    public static class ReportBuilderExpressionExtensions
    {
        #region GetFieldType

        /// <summary>
        /// Gets the FieldType for a given ReportBuilderExpression.
        /// </summary>
        /// <example>If the field type is decimal, this might return FieldType.Decimal.</example>
        /// <param name="modelDefinitionLibrary">The ReportModelDefinitionLibrary to use when looking up fields.</param>
        /// <param name="parameterDefinitionLibrary">The ReportParameterDefinitionLibrary to use when looking up parameters.</param>
        /// <param name="currentDatasetId">The dataset being operated on (used if the dataset is not otherwise specified).</param>
        public static FieldType GetFieldType(this ReportBuilderExpression expression, ReportModelDefinitionLibrary modelDefinitionLibrary, ReportParameterDefinitionLibrary parameterDefinitionLibrary, Guid currentDatasetId)
        {
            // Only the Type of the resolved definition is returned; any exception from
            // GetFieldDefinition propagates unchanged.
            return expression.GetFieldDefinition(modelDefinitionLibrary, parameterDefinitionLibrary, currentDatasetId).Type;
        }
        /// <summary>
        /// Gets the ReportModelFieldDefinition for a given ReportBuilderExpression.
        /// </summary>
        /// <example>If the field type is decimal, this might return ReportModelFieldDefinition.Type = FieldType.Decimal.</example>
        /// <param name="modelDefinitionLibrary">The ReportModelDefinitionLibrary to use when looking up fields.</param>
        /// <param name="parameterDefinitionLibrary">The ReportParameterDefinitionLibrary to use when looking up parameters.</param>
        /// <param name="currentDatasetId">The dataset being operated on (used if the dataset is not otherwise specified).</param>
        public static ReportModelFieldDefinition GetFieldDefinition(this ReportBuilderExpression expression, ReportModelDefinitionLibrary modelDefinitionLibrary, ReportParameterDefinitionLibrary parameterDefinitionLibrary, Guid currentDatasetId)
        {
            // Dataset expressions carry their own dataset, so currentDatasetId is not consulted on
            // this branch.
            if (expression is ReportBuilderDatasetExpression)
            {
                return GetDatasetExpressionFieldDefinition((ReportBuilderDatasetExpression)expression, modelDefinitionLibrary);
            }
            if (expression is ReportBuilderFieldExpression)
            {
                string fieldName = ((ReportBuilderFieldExpression)expression).Field;
                // A bare field reference has no dataset of its own, so it is resolved against
                // currentDatasetId.
                return modelDefinitionLibrary.GetDatasetFieldDefinition(currentDatasetId, fieldName);
            }
            // The parameter and global branches need no model library, and only the parameter
            // branch uses parameterDefinitionLibrary.
            if (expression is ReportBuilderParameterExpression)
            {
                return GetParameterExpressionFieldDefinition((ReportBuilderParameterExpression)expression, parameterDefinitionLibrary);
            }
            if (expression is ReportBuilderGlobalExpression)
            {
                return GetGlobalExpressionFieldDefinition((ReportBuilderGlobalExpression)expression);
            }

            // Also reached for a null expression, since every is-check is false for null.
            throw new InvalidOperationException("Unexpected expression type for GetFieldDefinition.");
        }

        private static ReportModelFieldDefinition GetDatasetExpressionFieldDefinition(this ReportBuilderDatasetExpression expression, ReportModelDefinitionLibrary modelDefinitionLibrary)
        {
            // The aggregate function decides the result type, before any field is looked up.
            switch (expression.Function)
            {
                // Count reports Integer whatever field it counts; the name AggregateExpression is
                // a fixed placeholder.
                case ReportBuilderExpressionAggregateFunction.Count:
                    return new ReportModelFieldDefinition { Name = "AggregateExpression", Type = FieldType.Integer };
                // Sum, Min, Max and Avg are all typed Decimal, even over other field types; e.g.
                // Max over an Integer field still yields Decimal.
                case ReportBuilderExpressionAggregateFunction.Sum:
                case ReportBuilderExpressionAggregateFunction.Min:
                case ReportBuilderExpressionAggregateFunction.Max:
                case ReportBuilderExpressionAggregateFunction.Avg:
                    return new ReportModelFieldDefinition { Name = "AggregateExpression", Type = FieldType.Decimal };
                // None, First and Last return a single original value, so the definition comes
                // from the library for the expression's own dataset and field.
                case ReportBuilderExpressionAggregateFunction.None:
                case ReportBuilderExpressionAggregateFunction.First:
                case ReportBuilderExpressionAggregateFunction.Last:
                    {
                        // Field should be set to use the same type as the original.
                        var dataset = expression.Dataset;
                        var field = expression.Field;
                        return modelDefinitionLibrary.GetDatasetFieldDefinition(dataset, field);
                    }
                default:
                    // Catches any enum value outside the listed cases, such as a number cast to
                    // ReportBuilderExpressionAggregateFunction.
                    throw new InvalidOperationException("Unexpected aggregate function:" + expression.Function);
            }
        }

        private static ReportModelFieldDefinition GetParameterExpressionFieldDefinition(this ReportBuilderParameterExpression expression, ReportParameterDefinitionLibrary parameterDefinitionLibrary)
        {
            // Blank or whitespace names are rejected with their own message before any library
            // lookup.
            if (string.IsNullOrWhiteSpace(expression.Parameter))
            {
                throw new InvalidOperationException("Missing parameter name for parameter expression.");
            }

            // The detail supplies both the parameter definition and, for picklists, its values.
            var parameterDetail = parameterDefinitionLibrary.GetParameter(expression.Parameter);
            var parameter = parameterDetail.Parameter;
            // Maps each parameter type onto a field type; for example, Float becomes Decimal and
            // DateOnly becomes Date.
            switch (parameter.Type)
            {
                case ReportBuilderParameterType.String:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.String);
                case ReportBuilderParameterType.Boolean:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Boolean);
                case ReportBuilderParameterType.DateTime:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.DateTime);
                case ReportBuilderParameterType.DateOnly:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Date);
                case ReportBuilderParameterType.Integer:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Integer);
                case ReportBuilderParameterType.Float:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Decimal);
                // Picklist definitions also carry the picklist name from the parameter and the
                // values from the detail.
                case ReportBuilderParameterType.Picklist:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Picklist) { PicklistName = parameter.PicklistName, PicklistValues = parameterDetail.PicklistValues };
                // A Dataset parameter is treated as a String field.
                case ReportBuilderParameterType.Dataset:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.String);
                // Guid parameters map to FieldType.Uniqueidentifier.
                case ReportBuilderParameterType.Guid:
                    return new ReportModelFieldDefinition(parameter.Name, parameter.Label, FieldType.Uniqueidentifier);
                // Unlike the other resolvers, an unmapped parameter type throws
                // ArgumentOutOfRangeException with no message.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private static ReportModelFieldDefinition GetGlobalExpressionFieldDefinition(this ReportBuilderGlobalExpression expression)
        {
            // The enum member's name serves as both name and label; e.g. PageNumber gives name and
            // label PageNumber.
            var name = expression.Type.ToString();
            var type = GetFieldTypeForGlobalExpression(expression.Type);
            return new ReportModelFieldDefinition(name, name, type);
        }

        private static FieldType GetFieldTypeForGlobalExpression(ReportBuilderGlobalExpressionType expressionType)
        {
            // PageNumber, TotalPages and RowNumber are Integer, while PageXOfY and ReportName are
            // String.
            switch (expressionType)
            {
                case ReportBuilderGlobalExpressionType.ReportName:
                    return FieldType.String;
                // ExecutionTime and Now both map to DateTime, while Today maps to Date.
                case ReportBuilderGlobalExpressionType.ExecutionTime:
                    return FieldType.DateTime;
                case ReportBuilderGlobalExpressionType.Now:
                    return FieldType.DateTime;
                case ReportBuilderGlobalExpressionType.Today:
                    return FieldType.Date;
                case ReportBuilderGlobalExpressionType.PageNumber:
                    return FieldType.Integer;
                case ReportBuilderGlobalExpressionType.TotalPages:
                    return FieldType.Integer;
                case ReportBuilderGlobalExpressionType.PageXOfY:
                    return FieldType.String;
                case ReportBuilderGlobalExpressionType.RowNumber:
                    return FieldType.Integer;
                // Because GetGlobalExpressionFieldDefinition calls this first, an unknown global
                // type throws before any definition is built.
                default:
                    throw new InvalidOperationException("Unexpected global expression type: " + expressionType);
            }
        }

        #endregion GetFieldType
    }
}
