namespace WelnoNex.Office.Outlook.Model
{
    public class ContactComparer : IComparer<Contact>
    {
        /// <summary>
        /// Orders contacts by EmailAddress1, case-insensitive and ordinal; a null contact throws
        /// rather than sorting first.
        /// </summary>
        public int Compare(Contact? x, Contact? y)
        {
            if (x == null)
            {
                throw new ArgumentNullException(nameof(x));
            }
            if (y == null)
            {
                throw new ArgumentNullException(nameof(y));
            }

            return StringComparer.OrdinalIgnoreCase.Compare(x.EmailAddress1, y.EmailAddress1);
        }

        public static ContactComparer Instance => new ContactComparer();
    }
}
