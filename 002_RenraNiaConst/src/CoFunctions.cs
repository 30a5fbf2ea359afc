/*
 * Enumerates function kinds, from tools and reports through payment methods to product, layout,
 * receipt and fast-lane handling.
 */
namespace RenraNia.Const
{
    public static class CoFunctions
    {

        public enum FunctionTypes
        {
            /// <summary>
            /// Values run without gaps from None = 0 to FastLane = 62, so a new member would take
            /// 63. Casting an int to this enum never throws in C#: 63 or -1 becomes a value with no
            /// named member, which matches no named case in a switch.
            /// </summary>
            None = 0,
            Tools = 1,
            ZReport = 2,
            PayAdvanced = 3,
            DeleteLine = 4,
            Cancel = 5,
            ProductReturn = 6,
            PayCanteenCard = 7,
            MobilePay = 8,
            CreditCard = 9,
            PaySelfCatering = 10,
            ManuelSale = 11,
            Categories = 12,
            Products = 13,
            DebitCardBalance = 14,
            PayElevKort = 15,
            ChangeUser = 16,
            Quit = 17,
            Lock = 18,
            ParkOrder = 19,
            PayCash = 20,
            CreditCardMenu = 21,
            Layouts = 22,
            SplitPrice = 23,
            ManuelSync = 24,
            PrintLabel = 25,
            LabelList = 26,
            CreateGiftCard = 27,
            SplitProducts = 28,
            Discount = 29,
            Browser = 30,
            SystemInfo = 31,
            OpenCashDrawer = 32,
            SearchProduct = 33,
            Inventory = 34,
            SearchGiftCard = 35,
            SearchVoucher = 36,
            GiftCardMenu = 37,
            Invoices = 38,
            ExchangeMarks = 39,
            ScanGiftCard = 40,
            RegulateCashRegister = 41,
            ShowReceipts = 42,
            ShowCanteenCardInfo = 43,
            ScanDanskeSpilBarcode = 44,
            SelectProduct = 45,
            /// <summary>
            /// Category (46) and Layout (47) are members apart from Categories (12) and Layouts
            /// (22), just as CreditCardMenu (21) is apart from CreditCard (9).
            /// </summary>
            Category = 46,
            Layout = 47,
            PrintLastReceipts = 48,
            TimeOutCancel = 49,
            AddSubProduct = 50,
            PlusMinus = 51,
            AddRemoveProducts = 52,
            HappyHour = 53,
            BadHour = 54,
            XReport = 55,
            RunExternalProgram = 56,
            AuditRoll = 57,
            DashBoard = 58,
            PreReceipt = 59,
            Origin = 60,
            ShowProductsOnReceipt = 61,
            FastLane = 62
        }
    }
}
