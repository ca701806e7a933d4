/*
 * Wraps a search-as-you-type picker as a form input whose value is either an existing company id
 * or typed text for a possible new company. Each search-text change queries the data service,
 * refills Options and sets the value to the typed text with no id. Choosing an option sets the id
 * and clears the create-new flag. When a search returns no matches, a checkbox lets the user ask
 * for a new company. HandleSubmitAsync then turns that state into a Guid, creating the company
 * first when the flag and search text are both set.
 */
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

using System.Diagnostics.CodeAnalysis;

using Types = WelnoNex.Core.Types.Model;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class CompanyPicker : InputBase<CompanyItemReferenceViewModel>
{
    [Parameter]
    public string Label { get; set; } = "Company";

    private FieldCssClassProvider FieldCssClassProvider { get; set; } = new();

    public List<Types.ItemReference> Options { get; set; } = new();

    [Parameter]
    public bool Required { get; set; } = true;

    [Inject]
    public IDataServiceWrapper DataService { get; set; }

    private string _searchText = "";

    /// <summary>
    /// Maps the bound value back into the picker's type under the "base_company" entity name, so a
    /// value with Id g and Name "Acme" becomes ("base_company", g, "Acme"). A value without an id,
    /// such as typed-only text, gives null, and the picker shows no selection.
    /// </summary>
    private Types.ItemReference ValueAsItemReference => Value?.Id != null ? new("base_company", (Guid)(Value?.Id), Value?.Name) : null;

    private bool CreateNewCompany { get; set; } = false;

    protected override bool TryParseValueFromString(string value, [MaybeNullWhen(false)] out CompanyItemReferenceViewModel result, [NotNullWhen(false)] out string validationErrorMessage)
    {
        throw new NotImplementedException("TryParseValueFromString");
    }

    /// <summary>
    /// A null item clears the value. The create-new flag is left as it was.
    /// </summary>
    private void HandleValueChanged(Types.ItemReference item)
    {
        if (item is not null)
        {
            CompanyItemReferenceViewModel value = new()
            {
                Id = item.Id,
                Name = item.DisplayName,
                CreateNew = false
            };

            CreateNewCompany = false;
            CurrentValue = value;
        }
        else
        {
            CurrentValue = null;
        }
    }

    /// <summary>
    /// Blank or whitespace text empties the options and the stored text, and the value is left
    /// alone. Any other text replaces the value with a provisional one that has no id, so an
    /// earlier selection is dropped as soon as the user types again.
    /// </summary>
    private async Task HandleSearchTextChanged(ISearchRequest request)
    {
        if (string.IsNullOrWhiteSpace(request?.SearchText))
        {
            Options = new();
            _searchText = string.Empty;
            StateHasChanged();
            return;
        }

        _searchText = request.SearchText;

        var options = await DataService.FindMatchingCompaniesAsync(_searchText);

        Options = options?.ToList() ?? new();

        CompanyItemReferenceViewModel value = new()
        {
            Id = null,
            Name = _searchText,
            CreateNew = CreateNewCompany
        };

        CurrentValue = value;

        StateHasChanged();
    }

    /// <summary>
    /// Rebuilds the provisional value from the last search text so its CreateNew matches the
    /// checkbox.
    /// </summary>
    private void HandleCreateNewCompanyChanged(bool createNewCompany)
    {
        CreateNewCompany = createNewCompany;

        CompanyItemReferenceViewModel value = new()
        {
            Id = null,
            Name = _searchText,
            CreateNew = CreateNewCompany
        };

        CurrentValue = value;

        StateHasChanged();
    }

    /// <summary>
    /// A non-empty selected id counts as valid. Otherwise any typed text does, so Id Guid.Empty
    /// with text "" gives false, and no id with text "A" gives true.
    /// </summary>
    public bool IsValid()
    {
        if (Value?.Id != null && Value.Id != Guid.Empty)
        {
            return true;
        }

        return (_searchText?.Length ?? 0) > 0;
    }

    /// <summary>
    /// Order matters here. Creating a company comes first, then an optional picker with no id
    /// returns Guid.Empty, and only then is a selected id required, throwing if it is absent.
    /// </summary>
    public Task<Guid> HandleSubmitAsync()
    {
        if (CreateNewCompany && !string.IsNullOrWhiteSpace(_searchText))
        {
            return DataService.CreateCompanyAsync(_searchText);
        }

        if (!Required && CurrentValue?.Id == null)
        {
            return Task.FromResult(Guid.Empty);
        }

        var id = CurrentValue?.Id ?? throw new InvalidOperationException("Should not be handling submit for an invalid form state");

        return Task.FromResult(id);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<WelnoNexPicker<Types.ItemReference>>(0);
        builder.AddAttribute(1, "IsEmptyTextHidden", true);
        builder.AddAttribute(2, "Label", Label);
        builder.AddAttribute(3, "CssClass", CssClass);
        builder.AddAttribute(4, "Value", ValueAsItemReference);
        builder.AddAttribute(5, "Options", (IEnumerable<Types.ItemReference>)Options);
        builder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<Types.ItemReference>(this, HandleValueChanged));
        builder.AddAttribute(7, "SearchTextChanged", EventCallback.Factory.Create<ISearchRequest>(this, HandleSearchTextChanged));
        builder.AddAttribute(8, "ItemTemplate", (RenderFragment<Types.ItemReference>)(item => itemBuilder =>
        {
            itemBuilder.AddContent(9, item?.DisplayName);
        }));
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            // The checkbox appears only after a non-empty search that returned no options.
            if (!string.IsNullOrEmpty(_searchText) && !(Options?.Any() ?? false))
            {
                contentBuilder.OpenComponent<FMCheckbox>(11);
                contentBuilder.AddAttribute(12, "Text", "Create a new company?");
                contentBuilder.AddAttribute(13, "Value", CreateNewCompany);
                contentBuilder.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<bool>(this, HandleCreateNewCompanyChanged));
                contentBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
