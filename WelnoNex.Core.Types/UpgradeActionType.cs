/*
 * Upgrade actions: None 0, then Create, Update and Delete as 1 to 3.
 */
namespace WelnoNex.Core.Types
{
    public enum UpgradeActionType
    {
        None = 0,
        Create = 1,
        Update = 2,
        Delete = 3
    }
}
