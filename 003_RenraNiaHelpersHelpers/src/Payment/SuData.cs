/*
 * Base for the payment records: each new instance gets a fresh Guid and starts its Completed
 * result at None.
 */
using RenraNia.Const;

namespace RenraNia.Helpers.Helpers.Payment;

// Helper super data for all data.
public class SuData
{
    protected SuData()
    {
        GuId = Guid.NewGuid();
        Completed = CoSale.PaymentResult.None;
    }

    public Guid GuId { get; init; }

    public Enum Completed { get; set; }

    public bool RequiresRepayment { get; init; }

    public string Name { get; init; }
}
