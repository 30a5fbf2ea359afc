/*
 * Holds a separator string and two enums: the running application variant and where money is
 * counted into. Both enums start with None = 0, and TypeApplication runs without gaps to FastLane
 * = 13.
 */
namespace RenraNia.Const
{
    public static class CoSystem
    {
        public const string Stars = "******************************************************************";

        public enum TypeApplication
        {
            None = 0,
            SelfCatering = 1,
            StudentCard = 2,
            Detail = 3,
            Restaurant = 4,
            Shop = 5,
            Takeaway = 6,
            Pizza = 7,
            Canteen = 8,
            TestProject = 9,
            StartMenu = 10,
            InnoBuilder = 11,
            NewLand =12,
            FastLane = 13
        }

        public enum TypeCounting
        {
            None = 0,
            Bank = 1,
            Safe = 2,
            MobilePay = 3,
            CreditCard = 4
        }
    }
}
