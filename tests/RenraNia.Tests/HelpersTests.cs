/*
 * Tests the shared helpers: Observable.Set's change events, RelayCommand, the ClGlobalFunction
 * event hub and the payment models' API path strings, GuIds and starting Completed state.
 */
using RenraNia.Const;
using RenraNia.Helpers.Helpers;
using RenraNia.Helpers.Helpers.Payment;
using RenraNia.Helpers.Models;

namespace RenraNia.Tests
{
    public class HelpersTests
    {
        /// <summary>
        /// Minimal subclass that gives Observable.Set a property to act on.
        /// </summary>
        private class ClObservableName : Observable
        {
            private string _name;

            public string Name
            {
                get => _name;
                set => Set(ref _name, value);
            }
        }

        [Fact]
        public void SetRaisesPropertyChangedOnceForANewValueOnly()
        {
            ClObservableName tObservable = new ClObservableName();
            List<string> tRaised = new List<string>();
            tObservable.PropertyChanged += (aSender, aArgs) => tRaised.Add(aArgs.PropertyName);

            // Setting null onto the null field and then "Kasse" a second time must raise nothing,
            // so only the change to "Kasse" is expected.
            tObservable.Name = null;
            tObservable.Name = "Kasse";
            tObservable.Name = "Kasse";

            Assert.Equal(new[] { "Name" }, tRaised);
        }

        [Fact]
        public void RelayCommandRunsItsActionAndRefusesNone()
        {
            object tGot = null;
            // The action stores its argument, so the test can check that Execute passes its
            // parameter through.
            RelayCommand tCommand = new RelayCommand(aObject => tGot = aObject);

            Assert.True(tCommand.CanExecute(null));
            tCommand.Execute("update");

            Assert.Equal("update", tGot);
            Assert.Throws<ArgumentNullException>(() => new RelayCommand(null));
        }

        [Fact]
        public void GlobalFunctionHandsOnToItsSubscribers()
        {
            // Instance is shared, so the handlers are removed at the end to keep later uses of the
            // hub from feeding this test's list.
            ClGlobalFunction tHub = ClGlobalFunction.Instance;
            List<object> tGot = new List<object>();
            ClGlobalFunction.FunctionHandler tFunction = aFunction => tGot.Add(aFunction);
            ClGlobalFunction.FunctionWithObjectHandler tWithObject = (aFunction, aObject) => tGot.AddRange(new[] { aFunction, aObject });
            ClGlobalFunction.FunctionButtonClickHandler tClick = aObject => tGot.Add(aObject);

            // These calls come before any handler here is subscribed, so they must add nothing to
            // tGot.
            tHub.SetOnNewFunction(1);
            tHub.SetOnNewFunctionWithObject(CoFunctions.FunctionTypes.PayCash, "none");
            tHub.SetOnNewButtonClick("none");
            tHub.OnNewFunction += tFunction;
            tHub.OnNewFunctionWithObject += tWithObject;
            tHub.OnNewFunctionButtonClick += tClick;
            // The expected value 2 in the final assert is ZReport passed on as an int.
            tHub.SetOnNewFunction((int)CoFunctions.FunctionTypes.ZReport);
            tHub.SetOnNewFunctionWithObject(CoFunctions.FunctionTypes.PayCash, "amount");
            tHub.SetOnNewButtonClick("button");
            // Calls made after unsubscribing would no longer reach tGot.
            tHub.OnNewFunction -= tFunction;
            tHub.OnNewFunctionWithObject -= tWithObject;
            tHub.OnNewFunctionButtonClick -= tClick;

            // Expected order: the int from OnNewFunction, then the function and object pair, then
            // the button click object.
            Assert.Equal(new object[] { 2, CoFunctions.FunctionTypes.PayCash, "amount", "button" }, tGot);
        }

        [Fact]
        public void PaymentsGiveTheirApiPathsAndEachItsOwnGuId()
        {
            // The AsString properties are asserted to give currencies under
            // /api/shared/currencies/, amounts as plain numbers and accounts and users under
            // /api/tenant/ paths.
            HlCreditPayment tCredit = new HlCreditPayment { Currency = 208, Amount = 1250, Account = 4, BackofficeUser = 9 };
            HlCanteenCardPayment tCanteen = new HlCanteenCardPayment { ReceivedCurrency = 978, FromCanteenAccount = 1, ToCanteenAccount = 2 };
            HlGiftCardPayment tGiftCard = new HlGiftCardPayment { Amount = 500, Currency = 752 };
            HlVippsMobilPayPayment tVipps = new HlVippsMobilPayPayment { Amount = 75, Currency = 578 };

            Assert.Equal("/api/shared/currencies/208", tCredit.CurrencyAsString);
            Assert.Equal("1250", tCredit.AmountAsString);
            Assert.Equal("/api/tenant/credit_sale_accounts/4", tCredit.AccountAsString);
            Assert.Equal("/api/tenant/backoffice_users/9", tCredit.BackofficeUserAsString);
            Assert.Equal("/api/shared/currencies/978", tCanteen.ReceivedCurrencyAsString);
            Assert.Equal("/api/tenant/canteen_accounts/1", tCanteen.FromCanteenAccountAsString);
            Assert.Equal("/api/tenant/canteen_accounts/2", tCanteen.ToCanteenAccountAsString);
            // Before SetCanteenCardId is given a value, the card path ends in 0.
            Assert.Equal("/api/tenant/canteen_cards/0", tCanteen.CanteenCardIdAsString);
            tCanteen.SetCanteenCardId = 31;
            Assert.Equal("/api/tenant/canteen_cards/31", tCanteen.CanteenCardIdAsString);
            Assert.Equal("500", tGiftCard.AmountAsString);
            Assert.Equal("/api/shared/currencies/752", tGiftCard.CurrencyAsString);
            Assert.Equal("75", tVipps.AmountAsString);
            Assert.Equal("/api/shared/currencies/578", tVipps.CurrencyAsString);

            // Two HlCashPayment instances are included, so the distinct count also proves that
            // payments of the same type get different GuIds.
            SuData[] tPayments = { tCredit, tCanteen, tGiftCard, tVipps, new HlCashPayment(), new HlCreditCardPayment(), new HlVoucherPayment(), new HlCashPayment() };
            Assert.Equal(tPayments.Length, tPayments.Select(tPayment => tPayment.GuId).Distinct().Count());
            // Every new payment must start with PaymentResult.None.
            Assert.All(tPayments, tPayment => Assert.Equal(CoSale.PaymentResult.None, tPayment.Completed));
        }
    }
}
