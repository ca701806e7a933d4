/*
 * Holds the shared constant EmptyIsoCode, whose value is "xx".
 */
namespace WelnoNex.Blazor.Shared.Classes;

public static class SharedConstants
{
  public const string EmptyIsoCode = "xx";
}
