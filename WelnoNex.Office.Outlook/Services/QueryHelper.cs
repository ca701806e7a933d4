/*
 * Builds Query objects for the data service: a query over all fields of a view-model type, and
 * paged text searches over company, contact, user or any entity's names. Every search excludes
 * deactivated records and asks for page one with ten results. Create excludes deactivated records
 * only when ignoreDeactivatedRecords is true, and it sets no paging.
 */
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Model;

namespace WelnoNex.Office.Outlook.Services
{
    public static class QueryHelper
    {
        /// <summary>
        /// Field name compared with false to leave out deactivated records in Create.
        /// </summary>
        private const string Deactivated = "deactivated";

        public static Query Create<T>(bool ignoreDeactivatedRecords = true)
            where T: Model.IFMEntity, new()
        {
            // Resolves the entity name and its attributed field names through ViewModelHelper,
            // which throws if T or that name has no mapping.
            var entityName = ViewModelHelper.GetEntityName<T>();
            var query = new Query(entityName);
            foreach (var field in ViewModelHelper.GetEntityFieldNames(entityName))
            {
                query.AddField(field);
            }
            if (ignoreDeactivatedRecords)
                query.AddFilterCriteria(Deactivated, FilterOperator.Equals, false);
            return query;
        }

        public static Query FindCompanyNames(string searchText)
        {
            var query = new Query("base_company");
            query.AddField("base_name");
            query.AddFilterCriteria("base_name", FilterOperator.Contains, searchText);
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
            // Page one with size ten limits the result to at most ten matching records.
            query.PageDetails = new PageDetails()
            {
                PageNumber = 1,
                PageSize = 10
            };
            return query;
        }

        public static Query SearchByName(string entityName, string searchText)
        {
            // Delegates to SearchByTextField with base_name as both the searched field and the
            // returned field.
            return SearchByTextField(entityName, searchText, "base_name");
        }

        public static Query SearchByTextField(string entityName, string searchText, string fieldName)
        {
            // A null or empty entity name gives a parameterless Query, so this helper then sets no
            // entity.
            var query = string.IsNullOrEmpty(entityName) ? new Query() : new Query(entityName);
            query.AddField(fieldName);
            query.AddFilterCriteria(new FilterCriteria(fieldName, FilterOperator.Contains, searchText));
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
            query.PageDetails = new PageDetails()
            {
                PageNumber = 1,
                PageSize = 10
            };
            return query;
        }

        public static Query FindContactNames(string searchText)
        {
            var query = new Query("base_contact");
            query.AddField("base_firstname");
            query.AddField("base_middlename");
            query.AddField("base_lastname");
            // The Or group matches a contact when the text occurs in any of the three name parts.
            // The deactivated criterion is added separately, beside the group.
            query.AddFilterGroup(new FilterGroup(
                FilterGroupType.Or, new List<FilterItem>()
                {
                    new FilterCriteria("base_firstname", FilterOperator.Contains,
                        searchText),
                    new FilterCriteria("base_middlename", FilterOperator.Contains,
                        searchText),
                    new FilterCriteria("base_lastname", FilterOperator.Contains,
                        searchText),
                })
            );
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
            query.PageDetails = new PageDetails()
            {
                PageNumber = 1,
                PageSize = 10
            };
            return query;
        }

        public static Query FindUserNames(string searchText)
        {
            var query = new Query("platform_user");
            query.AddField("platform_fullname");
            // Matches on first or last name, but the query returns only the full-name field.
            query.AddFilterGroup(new FilterGroup(
                FilterGroupType.Or, new List<FilterItem>()
                {
                    new FilterCriteria("platform_firstname", FilterOperator.Contains,
                        searchText),
                    new FilterCriteria("platform_lastname", FilterOperator.Contains,
                        searchText),
                })
            );
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
            query.PageDetails = new PageDetails()
            {
                PageNumber = 1,
                PageSize = 10
            };
            return query;
        }
    }
}
