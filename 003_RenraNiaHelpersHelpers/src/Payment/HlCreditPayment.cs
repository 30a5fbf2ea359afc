namespace RenraNia.Helpers.Helpers.Payment;

// Credit sale payment.
public class HlCreditPayment : SuData
{
    // Custom currency used by customer
    public long Currency { get; init; }

    // Settlement currency url.
    public string CurrencyAsString => $"/api/shared/currencies/{Currency}";

    // The amount that will be paid on credit
    public long Amount { get; init; }

    // The amount that will be paid on credit as string
    public string AmountAsString => Convert.ToString(Amount);

    // The credit account used to query terms properties in credit sale
    public long Account { get; init; }

    // The credit account url.
    public string AccountAsString => $"/api/tenant/credit_sale_accounts/{Account}";

    //Backoffice user who performs the operation url.
    public string BackofficeUserAsString => $"/api/tenant/backoffice_users/{BackofficeUser}";

    //The backoffice user whom is performing the request.
    public long BackofficeUser { get; init; }
}
