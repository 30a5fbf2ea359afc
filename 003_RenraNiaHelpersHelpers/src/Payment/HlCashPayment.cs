namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for cash.
public class HlCashPayment : SuData
{
    // The converted amount from cash payment.
    public long ConvertedAmount { get; init; }

    // The converted currency from cash payment.
    public long ConvertedToCurrency { get; init; }

    // The in hand amount from cash payment.
    public long ReceivedAmount { get; init; }

    // The custom currency of the cash payment.
    public long ReceivedCurrency { get; init; }

    // Is cash change.
    public bool CashChange { get; init; }
}
