/*
 * Defines the request for a virtual, paged table of view data as an empty abstract base with one
 * concrete request per view. Because the base is abstract and has no fields, a caller always sends
 * one of the subclasses. The KnownType list names them so a DataContract serializer can resolve
 * the concrete type behind a base-typed member, such as
 * GetVirtualItemsExcelExportRequest.GetVirtualItemsRequest. A new subclass needs its own entry
 * here, or it cannot be deserialized through the base type.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Virtual table data based on filters and grouping
	/// </summary>
	/// 
	[DataContract]
			  [KnownType(typeof(ActivityViewGetVirtualItemsRequest))]
	[KnownType(typeof(DocumentViewGetVirtualItemsRequest))]
	[KnownType(typeof(DocumentPackageContentViewGetVirtualItemsRequest))]
	[KnownType(typeof(RelationshipViewGetVirtualItemsRequest))]
	[KnownType(typeof(InvestorSummaryHoldingViewGetVirtualItemsRequest))]
	[KnownType(typeof(InvestorSummaryCashFlowViewGetVirtualItemsRequest))]
	[KnownType(typeof(MailingRecipientViewGetVirtualItemsRequest))]
	[KnownType(typeof(MailingBouncesViewGetVirtualItemsRequest))]
	[KnownType(typeof(MailingActivityViewGetVirtualItemsRequest))]
	[KnownType(typeof(MailingResponsesViewGetVirtualItemsRequest))]
	[KnownType(typeof(MailingUnsubscribesViewGetVirtualItemsRequest))]
	public abstract class GetVirtualItemsRequest { }

	/// <summary>
	/// Holding view for an investor summary: only the Context item and a grouping choice, with no
	/// paging, sorting or filters.
	/// </summary>
	public class InvestorSummaryHoldingViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public EntityNameAndId Context { get; set; }
		public InvestorSummaryHoldingViewGroupOption GroupOption { get; set; }
	}

	/// <summary>
	/// Cash-flow view for the Context item, with paging, sort directives and column filters, but no
	/// search text.
	/// </summary>
	public class InvestorSummaryCashFlowViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public EntityNameAndId Context { get; set; }
		public PageDetails PageDetails { get; set; }
		/// <summary>
		/// Unlike ViewDataRequest, nothing here creates these lists, so they stay null until the
		/// caller sets them.
		/// </summary>
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
	}

	/// <summary>
	/// Recipient list of one mailing, chosen by MailingId; the four mailing requests below repeat
	/// this exact field set.
	/// </summary>
	public class MailingRecipientViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public System.Guid MailingId { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		public string SearchText { get; set; }
	}

	public class MailingBouncesViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public System.Guid MailingId { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		public string SearchText { get; set; }
	}

	public class MailingActivityViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public System.Guid MailingId { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		public string SearchText { get; set; }
	}

	public class MailingResponsesViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public System.Guid MailingId { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		public string SearchText { get; set; }
	}

	public class MailingUnsubscribesViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public System.Guid MailingId { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		public string SearchText { get; set; }
	}

	/// <summary>
	/// Relationships of the Context item, paged, sorted and filtered like the cash-flow request,
	/// without search text.
	/// </summary>
	public class RelationshipViewGetVirtualItemsRequest : GetVirtualItemsRequest
	{
		public EntityNameAndId Context { get; set; }
		public PageDetails PageDetails { get; set; }
		public List<SortDef> SortDefinitions { get; set; }
		public List<ViewColumnFilter> ColumnFilters { get; set; }
	}

}
