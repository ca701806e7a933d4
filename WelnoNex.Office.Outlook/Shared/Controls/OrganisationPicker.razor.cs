/*
 * Renders an organisation selector: a spacer and a small spinner while the option list is null or
 * empty, and a WelnoNexPicker over the names once it has entries. A choice made in the picker is
 * passed on through OrganisationChanged, and the current Organisation parameter is shown as the
 * selected value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public class OrganisationPicker : ComponentBase
    {
        [Parameter] public string? Organisation { get; set; }
        [Parameter] public EventCallback<string> OrganisationChanged { get; set; }

        [Parameter] public List<string> Organisations { get; set; } = new();

        /// <summary>
        /// Passes the picked name to the parent through OrganisationChanged.
        /// </summary>
        private void HandleOrganisationChanged(string org) => OrganisationChanged.InvokeAsync(org);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A null list is treated like an empty one, as still loading.
            if ((Organisations?.Count ?? 0) == 0)
            {
                builder.OpenElement(0, "div");
                builder.AddMarkupContent(1, "<div style=\"margin-top: 2rem;\">&nbsp;</div>\r\n        ");
                builder.OpenComponent<Spinner>(2);
                builder.AddAttribute(3, "Size", SpinnerSize.Small);
                builder.CloseComponent();
                builder.CloseElement();
                return;
            }

            builder.OpenComponent<WelnoNexPicker<string>>(4);
            builder.AddAttribute(5, "CssClass", "organisation");
            builder.AddAttribute(6, "Options", (IEnumerable<string>)Organisations);
            builder.AddAttribute(7, "Value", Organisation);
            // Created with this component as receiver, so a change in the picker reaches
            // HandleOrganisationChanged and this component re-renders afterwards.
            builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<string>(this, HandleOrganisationChanged));
            builder.AddAttribute(9, "ItemTemplate", (RenderFragment<string>)(item => itemBuilder =>
            {
                itemBuilder.AddContent(10, item);
            }));
            // The list shows each name as plain text, while the selected one reads as "Connected
            // to" followed by the name in bold.
            builder.AddAttribute(11, "SelectedItemTemplate", (RenderFragment<string>)(item => itemBuilder =>
            {
                itemBuilder.OpenElement(12, "span");
                itemBuilder.AddContent(13, "Connected to ");
                itemBuilder.OpenElement(14, "strong");
                itemBuilder.AddContent(15, item);
                itemBuilder.CloseElement();
                itemBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
