using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types;

namespace WelnoNex.Core.Types.ServiceRequests
{
	public class GetVirtualItemsExcelExportRequest 
	{
		/// <summary>
		/// Wether to include the exported item ids in the excelexport
		/// </summary>
		public bool IncludeIds { get; set; }
		/// <summary>
		/// May hold any GetVirtualItemsRequest subclass; that request selects the rows to export.
		/// </summary>
		public GetVirtualItemsRequest GetVirtualItemsRequest { get; set; }
	}
}
