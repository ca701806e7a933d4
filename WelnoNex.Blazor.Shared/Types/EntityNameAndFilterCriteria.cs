/*
 * Pairs an entity name with its FilterCriteria, set by the two-argument constructor or by the
 * setters. Nothing checks that the two belong together.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    public class EntityNameAndFilterCriteria
    {
        public string EntityName { get; set; }
        public FilterCriteria FilterCriteria { get; set; }

        public EntityNameAndFilterCriteria()
        {

        }

        public EntityNameAndFilterCriteria(string entityName, FilterCriteria filterCriteria)
        {
            EntityName= entityName; 
            FilterCriteria = filterCriteria;
        }
    }
}
