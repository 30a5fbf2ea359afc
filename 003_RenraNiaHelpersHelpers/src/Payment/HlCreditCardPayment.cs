namespace RenraNia.Helpers.Helpers.Payment;

// Provides business logic for credit card.
public class HlCreditCardPayment : SuData
{
    // received amount
    public long ReceivedAmount { get; init; }

    // received currency ISO number
    public long ReceivedCurrencyIsoNumber { get; init; }

    // receipt list
    public List<string> ReceiptList { get; set; }

    // Bank Identification Number
    public string Bin { get; set; }
}
