/*
 * Integer enums whose explicit values fix the numbers that are stored or compared.
 */
namespace GALREVAN.SProduction.Entities.Enums
{
    public enum Active
    {
        isActive = 1,
        isDeactive = 0,
    }

    public enum SProductionType : int
    {
        Undefined = 0,
        AccountingStore = 5,
        Store = 77
    }
}
