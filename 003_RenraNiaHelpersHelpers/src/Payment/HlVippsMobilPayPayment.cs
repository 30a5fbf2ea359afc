namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for vipps mobile pay.
public class HlVippsMobilPayPayment : SuData
{
    // A settlement currency used by the customer.
    public long Currency { get; set; }

    // The requested amount.
    public long Amount { get; init; }

    // returns a amount as string
    public string AmountAsString => Convert.ToString(Amount);

    // The vipps mobil pay payment Id from the gateway.
    public string MobilePayPaymentId { get; set; }

    // returns a currency as string
    public string CurrencyAsString => $"/api/shared/currencies/{Currency}";

    // receipt list
    public readonly List<string> ReceiptList = new();
}
