/*
 * Carries a canteen card payment as init-only amounts and ids. It turns the currency, both canteen
 * accounts and the card id into API resource paths by string interpolation.
 */
namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for canteen cards.
public class HlCanteenCardPayment : SuData
{
    public long Saldo { get; init; }

    public long ReceivedCurrency { get; init; }

    public string ReceivedCurrencyAsString => $"/api/shared/currencies/{ReceivedCurrency}";

    public long ReceivedAmount { get; init; }

    public long FromCanteenAccount { get; init; }

    public long ToCanteenAccount { get; init; }

    public string FromCanteenAccountAsString
        => $"/api/tenant/canteen_accounts/{FromCanteenAccount}";

    public string ToCanteenAccountAsString
        => $"/api/tenant/canteen_accounts/{ToCanteenAccount}";

    private long _canteenCardId;

    /// <summary>
    /// Write-only: the card id can be set but is read back only through CanteenCardIdAsString, so
    /// an unset id gives a path ending in 0.
    /// </summary>
    public long SetCanteenCardId
    {
        set => _canteenCardId = value;
    }

    public string CanteenCardIdAsString => $"/api/tenant/canteen_cards/{_canteenCardId}";
}
