/*
 * Lists weighing-scale kinds: none, manual entry and three device models.
 */
namespace RenraNia.Const;

public static class CoHardware
{
    public enum WeightType
    {
        None = 0,
        Manuel = 1,
        Ds781Da782 = 2,
        CasPdII = 3,
        Dibal = 4
    }
}
