/*
 * Declares model types in this namespace that have no members, so their instances carry no data
 * and two instances are equal only when they are the same object. ReportBuilderToolTip is the one
 * type here that defines a method.
 */
namespace WelnoNex.Core.Types.Model
{
    public class FileNameAndBytes
    {
    }

    public class VersionNumber
    {
    }

    public class ActivityAttachment
    {
    }

    public class AuditQueryDateFilter
    {
    }

    public class FactsheetOverview
    {
    }

    public class FieldSummary
    {
    }

    public class FormDefinition
    {
    }

    public class FormRule
    {
    }

    public class FullSyncItemCollection
    {
    }

    public class GenerateMailingParameters
    {
    }

    public class GenerateMailingTestEmailParameters
    {
    }

    public class GetBusinessServiceNoPromptResult
    {
    }

    public class GetCurrentUserStatusResult
    {
    }

    public class GlobalPermission
    {
    }

    public class IdAndDate
    {
    }

    public class IndexDefinition
    {
    }

    public class IndexSummary
    {
    }

    public class InstrumentAnnualReturns
    {
    }

    public class InstrumentCalendarYearReturns
    {
    }

    public class InstrumentCleanReturnStream
    {
    }

    public class InstrumentCorrelationStatisticResultSet
    {
    }

    public class InstrumentDateOnlyRange
    {
    }

    public class InstrumentDateRange
    {
    }

    public class InstrumentDrawdownSet
    {
    }

    public class InstrumentDrawdownSummarySet
    {
    }

    public class InstrumentPerformanceDistributionSet
    {
    }

    public class PartyStatusGroupIdOptionId
    {
    }

    public class PartyStrategyDetail
    {
    }

    public class PartyStrategySummary
    {
    }

    public class Performance
    {
    }

    public class Permission
    {
    }

    public class PermissionSummary
    {
    }

    public class Picklist
    {
    }

    public class PicklistNameAndValue
    {
    }

    public class PicklistRule
    {
    }

    public class PicklistSummary
    {
    }

    public class PicklistValueDetails
    {
    }

    public class PortalConfiguration
    {
    }

    public class PortalElement
    {
    }

    public class PortalInvitationSummary
    {
    }

    public class PortalLogin
    {
    }

    public class PortalLoginSummary
    {
    }

    public class PortalOrganization
    {
    }

    public class PortalPage
    {
    }

    public class PortalPageContent
    {
    }

    public class PortalPageDisplayInfo
    {
    }

    public class ReportBuilderHtmlElement
    {
    }

    public class ReportBuilderLineSpacing
    {
    }

    public class ReportBuilderSubComponentDefinition
    {
    }

    public class ReportBuilderTemplateSummary
    {
    }

    public class ReportBuilderTextIndentation
    {
    }

    public class ReportBuilderToolTip
    {
        /// <summary>
        /// With no state to copy, Clone returns a new, separate instance, and under default
        /// reference equality the result never equals its source.
        /// </summary>
        public ReportBuilderToolTip Clone()
        {
            return new ReportBuilderToolTip();
        }
    }

    public class ReportBuilderUserSortOrder
    {
    }

    public class ReportDataParameterValue
    {
    }

    public class ReportDataTable
    {
    }

    public class ReportDataset
    {
    }

    public class ReportModelEntitySummary
    {
    }

    public class ReportModelRelationship
    {
    }

    public class ReportResource
    {
    }

    public class ReportServerFeatures
    {
    }

    public class ReportSummary
    {
    }

    public class Role
    {
    }

    public class RollingPeriodStatistics
    {
    }

    public class ScannedBusinessCard
    {
    }

    public class ScheduledJob
    {
    }

    public class SecuredField
    {
    }

    public class SendEmailParameters
    {
    }

    public class SendGridBlockInfo
    {
    }

    public class SendGridBounceInfo
    {
    }

    public class SendGridDomainInfo
    {
    }

    public class SendGridDomainValidationResults
    {
    }

    public class SendGridSubUser
    {
    }

    public class SendMailingChunk
    {
    }

    public class SendMailingParameters
    {
    }

    public class SendPortalMailingContact
    {
    }

    public class SendQuestionnaireCampaignRequest
    {
    }

    public class Setting
    {
    }

    public class SettingGroup
    {
    }

    public class SmartFieldSummary
    {
    }

    public class StatisticDefinition
    {
    }

    public class StatisticField
    {
    }

    public class StatisticOptions
    {
    }

    public class StatisticParameterValue
    {
    }

    public class StatisticRequest
    {
    }
}
