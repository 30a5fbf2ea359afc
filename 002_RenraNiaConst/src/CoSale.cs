/*
 * Groups the sale enums: card terminal model, payment outcome, payment method, course within a
 * meal and X/Z report style.
 */
namespace RenraNia.Const;

public static class CoSale
{
    /// <summary>
    /// Every enum here except XzReportType has None = 0, so a field left at its default reads as
    /// None.
    /// </summary>
    public enum CreditCardTypes
    {
        None = 0,
        VerifoneP400 = 1,
        VerifoneYomani = 2,
        NetsIpp350 = 3,
        WithoutIntegration = 4,
        FlatPayPaxA920Pro = 5
    }

    public enum PaymentResult
    {
        None = 0,
        Completed = 1,
        Aborted = 2,
        Failed = 3
    }

    public enum PaymentType
    {
        None = 0,
        Cash = 1,
        Credit = 2,
        CreditCard = 3,
        CanteenCard = 4,
        VippsMobilePay = 5,
        Discount = 6,
        SplitAmount = 7,
        GiftCard = 8,
        SplitProducts = 9,
        Tip = 10,
        Voucher = 11
    }

    public enum SelectedFoodInGroup
    {
        None = 0,
        Starter = 1,
        MainCourse = 2,
        Desert = 3,
        CoffeeCake = 4
    }

    /// <summary>
    /// Auto is 0, so an unset report type reads as Auto rather than as a None member, which this
    /// enum lacks.
    /// </summary>
    public enum XzReportType
    {
        Auto = 0,
        Simple = 1,
        WithoutCashCount = 2,
        WithCashCount = 3
    }
}
