/*
 * Numbers printer template kinds starting at 1, so the default value 0 has no member.
 */
namespace RenraNia.Const;

public class CoPrinterTemplate
{
    public enum PrinterTemplate
    {
        RECEIPT = 1,
        GIFT_CARD = 2,
        VOUCHER_CARD = 3,
        Z_REPORT = 4,
        PRICE_LABEL = 5,
        PRODUCT_RETURN_LABEL = 6
    }
}
