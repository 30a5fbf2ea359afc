/*
 * Holds a gift card payment's amount, currency and card id, exposing the amount as text and the
 * currency as an API path.
 */
namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for gift card.
public class HlGiftCardPayment : SuData
{
    public long Amount { get; init; }

    public long Currency { get; init; }

    public long CardId { get; init; }

    public string AmountAsString => Convert.ToString(Amount);

    public string CurrencyAsString => $"/api/shared/currencies/{Currency}";

    public HlGiftCardPayment()
    {
    }
}
