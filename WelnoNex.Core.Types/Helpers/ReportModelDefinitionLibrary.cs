/*
 * Maps the fields of report datasets to their model field definitions, keyed by dataset id and
 * then by lowercased field alias. AddFromDatasets asks the business service for each dataset's
 * primary and joined entity definitions and indexes them by lowercased entity alias. It then
 * registers each field through AddDatasetField, using the entity that the field's alias names.
 * GetDatasetFieldDefinition looks fields up case-insensitively, so registration must come before
 * lookup. Both paths report problems by throwing rather than by returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelnoNex.Core.Types.Interfaces;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Helpers
{
    public class ReportModelDefinitionLibrary
    {
        /// <summary>
        /// The outer key is the dataset id and the inner key is the lowercased field alias; entries
        /// accumulate across calls and are never cleared.
        /// </summary>
        private readonly Dictionary<Guid, Dictionary<string, ReportModelFieldDefinition>>
            _fieldDefinitions = new Dictionary<Guid, Dictionary<string, ReportModelFieldDefinition>>();

        /// <summary>
        /// Wraps a single dataset in a list; a null dataset is then skipped by the loop.
        /// </summary>
        public void AddFromDataset(IBusinessService businessService, ReportBuilderDataset dataset)
        { AddFromDatasets(businessService, new List<ReportBuilderDataset> { dataset }); }

        public void AddFromDatasets(IBusinessService businessService, List<ReportBuilderDataset> datasets)
        {
            // A null or empty list is a no-op.
            if (datasets == null || !datasets.Any()) { return; }

            foreach (var d in datasets)
            {
                // Entity aliases are scoped to one dataset, so this map is rebuilt for each
                // dataset and not kept.
                var entityDefinitions = new Dictionary<string, ReportModelEntityDefinition>();
                if (d != null)
                {
                    if (!string.IsNullOrEmpty(d.PrimaryEntityName))
                    {
                        var entityDefinition = businessService.GetReportModelEntityDefinition(d.PrimaryEntityName);
                        entityDefinitions.Add(d.PrimaryEntityAlias.ToLower(), entityDefinition);
                    }

                    foreach (var join in d.Joins)
                    {
                        if (join != null && !string.IsNullOrEmpty(join.ToEntityAlias))
                        {
                            var entityDefinition = businessService.GetReportModelEntityDefinition(join.ToEntityName);
                            // A join that reuses an alias already present, including the primary
                            // alias, makes Dictionary.Add throw ArgumentException.
                            entityDefinitions.Add(join.ToEntityAlias.ToLower(), entityDefinition);
                        }
                    }

                    foreach (var dsField in d.Fields)
                    {
                        // Fields lacking an entity alias or a field name are skipped, so they
                        // never become available for lookup.
                        if (!string.IsNullOrEmpty(dsField.EntityAlias) && !string.IsNullOrEmpty(dsField.FieldName))
                        {
                            var entityAlias = dsField.EntityAlias.ToLower();
                            if (!entityDefinitions.ContainsKey(entityAlias))
                            {
                                // A field pointing at an alias declared by neither the primary
                                // entity nor a join stops the whole load, and fields added before
                                // it stay registered.
                                throw new InvalidOperationException("Missing entity alias with name: " + entityAlias);
                            }
                            var fieldDefinition =
                                entityDefinitions[entityAlias].GetFieldDefinition(dsField.FieldName);
                            AddDatasetField(d.Id, dsField.Alias, fieldDefinition);
                        }
                    }
                }
            }
        }

        public void AddDatasetField(
            Guid datasetId, string fieldAlias, ReportModelFieldDefinition fieldDefinition)
        {
            // Rejects null arguments and the empty GUID before touching any state.
            if (fieldAlias == null) { throw new ArgumentNullException("fieldAlias"); }
            if (fieldDefinition == null) { throw new ArgumentNullException("fieldDefinition"); }
            if (datasetId == Guid.Empty) { throw new InvalidOperationException("Datasetid cannot be empty."); }

            var normalizedFieldAlias = fieldAlias.ToLower();
            if (!_fieldDefinitions.ContainsKey(datasetId))
            {
                _fieldDefinitions.Add(datasetId, new Dictionary<string, ReportModelFieldDefinition>());
            }

            var datasetFields = _fieldDefinitions[datasetId];
            // Aliases that differ only in case collide here, and adding the same dataset twice
            // throws on its first field.
            if (datasetFields.ContainsKey(normalizedFieldAlias))
            {
                throw new InvalidOperationException(
                    string.Format("Field {0} has already been added to dataset {1}",
                        normalizedFieldAlias, datasetId));
            }
            datasetFields.Add(normalizedFieldAlias, fieldDefinition);
        }

        public ReportModelFieldDefinition GetDatasetFieldDefinition(Guid datasetId, string fieldAlias)
        {
            // Every failure throws InvalidOperationException, so callers receive either the stored
            // definition or an exception, never null.
            if (datasetId == Guid.Empty) { throw new InvalidOperationException("Dataset is should not be empty."); }
            if (string.IsNullOrEmpty(fieldAlias))
            {
                throw new InvalidOperationException("Field alias should not be null or empty.");
            }

            var normalizedFieldAlias = fieldAlias.ToLower();
            if (!_fieldDefinitions.ContainsKey(datasetId))
            { throw new InvalidOperationException("Dataset not found with id: " + datasetId); }

            var datasetFieldDictionary = _fieldDefinitions[datasetId];
            if (!datasetFieldDictionary.ContainsKey(normalizedFieldAlias))
            {
                throw new InvalidOperationException(
                    string.Format("Field {0} not found on dataset {1}",
                        normalizedFieldAlias, datasetId));
            }
            return datasetFieldDictionary[normalizedFieldAlias];
        }
    }
}
