/*
 * Component parameters for one attachment view: the attachment, its category and the known
 * category list.
 */
using WelnoNex.Office.Outlook.Model.ViewModels;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace WelnoNex.Office.Outlook.Shared;

public partial class AttachmentOverview : ComponentBase
{
	[Parameter]
	public AttachmentViewModel Attachment { get; set; } = new AttachmentViewModel();

	[Parameter]
	public string Category { get; set; }

	/// <summary>
	/// Defaults to three lowercase category names unless the parent passes a list.
	/// </summary>
	[Parameter]
	public List<string> Categories { get; set; } = new List<string> { "excel", "word", "pdf" };
}
