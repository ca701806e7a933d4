namespace WelnoNex.Office.Outlook.Model
{
    /// <summary>Marks a view model class that maps a WelnoNex entity.</summary>
    public interface IFMEntity
    {
    }

    /// <summary>
    /// Lets a search read its text and poll IsCancellationRequested without being handed a token.
    /// </summary>
    public interface ISearchRequest
    {
        string SearchText { get; }

        bool IsCancellationRequested { get; }
    }
}
