namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for voucher.
public class HlVoucherPayment : SuData
{
    public long Amount { get; init; }

    public long Currency { get; init; }

    /// <summary>
    /// Amount, Currency and CardId can only be set when the object is created.
    /// </summary>
    public long CardId { get; init; }
}
