/*
 * Enumerates plugin kinds; None is 0, so it is the default value.
 */
namespace RenraNia.Const;

public static class ClPlugins
{
    public enum TypePlugins
    {
        None = 0,
        MultiplyPrice = 1
    }
}
