/*
 * Exercises the IDataErrorInfo rules of e-SAD model types. The indexer returns a field's message
 * or an empty string, and Error returns the object's message. Setting one binding property
 * reshapes others: the submitter type decides which trader exists, the excise product switches the
 * wine, fiscal-mark, fuel and density fields, and the guarantor type code trims the guarantor
 * list. Messages are compared as exact strings, so any change of wording fails.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Loader;
using Logic.ESAD.Models.IE871;
using Logic.ESAD.Models.PL815;
using Logic.ESAD.Models.PL817;
using Logic.ESAD.Utils;
using Logic.Models;
using Logic.Models.Interfaces;
using Common;
using Xunit;
using Pl816 = Logic.ESAD.Models.PL816;

namespace Logic.Tests.Esad
{
    public class FieldValidationTests
    {
        /// <summary>
        /// Builds a fresh provider over the sample PL733 for each lookup; First throws if the e-SAD
        /// list does not offer the code.
        /// </summary>
        private static DictionaryItem<IExciseProductType> Product(string code) =>
            new DictionaryDataProvider(EsadData.Pl733).GetESADExciseProducts().First(i => i.Value.ExciseProductCode == code);

        [Fact]
        public void DeliveryNotificationNeedsTheDateAndTimeOfDelivery()
        {
            var notification = new DeliveryNotificationType();
            // A new notification has no delivery date, so the required-field message is returned.
            Assert.Equal("Pole \"Data i czas przybycia\" jest wymagane.", notification["DateAndTimeOfDeliveryBinding"]);

            notification.DateAndTimeOfDeliveryBinding = new DateTime(2025, 3, 5, 8, 0, 0, DateTimeKind.Local);
            notification.DeliveryInformation = new string('x', 351);

            Assert.Equal("", notification["DateAndTimeOfDeliveryBinding"]);
            // DateTime equality ignores Kind, so this checks only that the clock value set as
            // Local comes back unchanged.
            Assert.Equal(new DateTime(2025, 3, 5, 8, 0, 0), notification.DateAndTimeOfDeliveryBinding);
            // The 351-character text is one over the 350 limit, and Error reports it even though
            // the date field itself is now clean.
            Assert.Equal("Długość pola \"Informacje dodatkowe\" może wynosić najwyżej 350.", notification.Error);
        }

        [Fact]
        public void Ie871TradersFollowTheSubmitterType()
        {
            // Choosing Consignor creates the consignor trader and leaves the consignee null.
            var explanation = new ExplanationOnReasonForShortageType { SubmitterTypeBinding = SubmitterType.Consignor };
            Assert.NotNull(explanation.ConsignorTrader);
            Assert.Null(explanation.ConsigneeTrader);

            ConsignorTraderType consignor = explanation.ConsignorTraderBinding;
            consignor.Traderid = "PL123";
            // PL123 does not fit the excise-number pattern, while PL followed by eleven digits
            // passes.
            Assert.Equal("Pole \"Numer akcyzowy podmiotu\" ma niepoprawny format.", consignor[nameof(consignor.Traderid)]);
            consignor.Traderid = "PL00000000001";
            Assert.Equal("", consignor[nameof(consignor.Traderid)]);
            // Each field is checked on its own, so the trader name is still reported after the
            // number passes.
            Assert.Equal("Pole \"Nazwa podmiotu\" jest wymagane.", consignor[nameof(consignor.TraderName)]);

            // Switching the submitter to Consignee drops the consignor and brings in a consignee.
            explanation.SubmitterTypeBinding = SubmitterType.Consignee;
            Assert.Null(explanation.ConsignorTrader);
            Logic.ESAD.Models.IE871.ConsigneeTraderType consignee = explanation.ConsigneeTrader;
            // An unset consignee excise number gives no message, so that field is not required
            // here.
            Assert.Equal("", consignee[nameof(consignee.Traderid)]);
            consignee.EoriNumber = new string('1', 18);
            // EORI numbers may have at most 17 characters, and eighteen ones exceed that.
            Assert.Equal("Długość pola \"Numer EORI\" może wynosić najwyżej 17.", consignee[nameof(consignee.EoriNumber)]);
        }

        [Fact]
        public void Pl815DraftAttributesAndDraftData()
        {
            var attributes = new Logic.ESAD.Models.PL815.AttributesType();
            // The deferred-submission flag starts unset and is required.
            Assert.Equal("Pole \"Tryb odroczony\" jest wymagane.", attributes[nameof(attributes.DeferredSubmissionFlagBinding)]);
            attributes.DeferredSubmissionFlagBinding = Flag.NO_OR_FALSE;
            Assert.Equal("", attributes.Error);
            // Once the flag is set the object reports no error, and the submission type and
            // movement code already hold their defaults.
            Assert.Equal(SubmissionType.SUBMISSION_FOR_EXCISE_DUTY_PAID, attributes.SubmissionMessageTypeBinding);
            Assert.Equal(Logic.ESAD.Models.MovementCodeType.U, attributes.MovementCodeBinding);

            var draft = new EadEsadDraftType { LocalReferenceNumber = "LRN0000001000000000A" };
            // This 20-character LRN has the right length but fails on format; for the 4-character
            // LRN that follows, the message is about length, which must be exactly 20.
            Assert.Equal("Pole \"Lokalny numer referencyjny\" ma niepoprawny format.", draft[nameof(draft.LocalReferenceNumber)]);
            draft.LocalReferenceNumber = "LRN1";
            Assert.Equal("Długość pola \"Lokalny numer referencyjny\" musi wynosić 20.", draft[nameof(draft.LocalReferenceNumber)]);
            // The dispatch time is required on its own.
            Assert.Equal("Pole \"Czas wysyłki\" jest wymagane.", draft[nameof(draft.TimeOfDispatchBinding)]);
            draft.TimeOfDispatchBinding = new DateTime(2025, 3, 4, 10, 30, 0);
            draft.DateOfDispatchBinding = new DateTime(2025, 3, 4);
            Assert.Equal("", draft[nameof(draft.DateOfDispatchBinding)]);
            // Setting the date after the time keeps the time, so the date binding reads the
            // combined 10:30 value.
            Assert.Equal(new DateTime(2025, 3, 4, 10, 30, 0), draft.DateOfDispatchBinding);
        }

        [Fact]
        public void ProductLineRulesFollowItsExciseProduct()
        {
            // The line starts with a wine product so that switching to a non-wine product can be
            // seen to clear it.
            var line = new FullBodyEadEsadType { WineProduct = new WineProductType() };
            line.ExciseProductCodeBinding = "W200";
            line.ExciseProductBinding = Product("W200");
            // With W200 the wine block stays, alcoholic strength is marked as specified, and the
            // fiscal-mark flag is not required.
            Assert.NotNull(line.WineProduct);
            Assert.True(line.AlcoholicStrengthByVolumeInPercentageSpecified);
            Assert.Equal("", line[nameof(line.FiscalMarkUsedFlagString)]);

            line.ExciseProductCodeBinding = "T200";
            line.ExciseProductBinding = Product("T200");
            // T200 clears the wine block and strength and makes the fiscal-mark flag required;
            // setting that flag to 1 marks the maximum retail price as specified.
            Assert.Null(line.WineProduct);
            Assert.False(line.AlcoholicStrengthByVolumeInPercentageSpecified);
            Assert.Equal("Pole \"Znaki akcyzy\" jest wymagane.", line[nameof(line.FiscalMarkUsedFlagString)]);
            line.FiscalMarkUsedFlagString = "1";
            Assert.Equal("", line[nameof(line.FiscalMarkUsedFlagString)]);
            Assert.True(line.MaxRetailPriceSpecified);

            line.ExciseProductCodeBinding = "E600";
            line.ExciseProductBinding = Product("E600");
            // E600 requires a fuel type.
            Assert.Equal("Pole \"Rodzaj paliwa\" jest wymagane.", line[nameof(line.FuelTypeString)]);

            line.ExciseProductCodeBinding = "E200";
            line.ExciseProductBinding = Product("E200");
            // E200 takes a density, and clearing the density gives the required message.
            Assert.True(line.IsDensityApplicable);
            line.DensityBinding = null;
            Assert.Equal("Pole \"Gęstość\" jest wymagane.", line[nameof(line.DensityBinding)]);
            line.CnCodeBinding = "27101211";
            line.ZeroRatedExciseTaxString = "1";
            line.CnCodeBinding = "27101241";
            // The zero-rated flag, set to 1 under 27101211, falls back to -1 once the CN code
            // becomes 27101241, a code the helper reports as not applying.
            Assert.Equal("-1", line.ZeroRatedExciseTaxString);
        }

        [Fact]
        public void ProductLineTakesACnCodeOrAnEmptyChoiceBeforeItsExciseProduct()
        {
            // With no excise product yet, the CN code change alone resets the flag that was set in
            // the initializer.
            var line = new FullBodyEadEsadType { ZeroRatedExciseTaxString = "1" };
            line.CnCodeBinding = "27101241";
            Assert.Equal("-1", line.ZeroRatedExciseTaxString);

            // The BRAK item, whose value is null, must be accepted and leaves density unspecified.
            line.ExciseProductBinding = new DictionaryItem<IExciseProductType>(null, "BRAK");
            Assert.False(line.DensitySpecified);
        }

        [Fact]
        public void NewProductLineNeedsItsQuantityAndMasses()
        {
            var line = new FullBodyEadEsadType();
            // A new line reports the quantity and both masses as required; a quantity of 1000
            // clears the quantity message.
            Assert.Equal("Pole \"Ilość\" jest wymagane.", line[nameof(line.Quantity)]);
            Assert.Equal("Pole \"Masa brutto\" jest wymagane.", line[nameof(line.GrossMass)]);
            Assert.Equal("Pole \"Masa netto\" jest wymagane.", line[nameof(line.NetMass)]);

            line.Quantity = 1000;
            Assert.Equal("", line[nameof(line.Quantity)]);
        }

        [Fact]
        public void HeaderChecksTheSenderWhenTheEadPartWasNeverUsed()
        {
            // A fresh load of the shared and e-SAD assemblies, as in a program that uses only the e-SAD part.
            var context = new AssemblyLoadContext("esad-only", true);
            // The shared assembly is loaded into the context first, so the e-SAD assembly's
            // references to it resolve to this copy.
            context.LoadFromAssemblyPath(typeof(BaseHeaderType).Assembly.Location);
            // Types from the new context cannot be cast to the default context's model types, so
            // the header is reached through reflection and IDataErrorInfo, which come from the
            // framework.
            var headerType = context.LoadFromAssemblyPath(typeof(Logic.ESAD.Models.HeaderType).Assembly.Location).GetType(typeof(Logic.ESAD.Models.HeaderType).FullName);
            var header = (IDataErrorInfo)Activator.CreateInstance(headerType);

            headerType.GetProperty("MessageSender").SetValue(header, "zły nadawca");
            // A sender with a space and a non-ASCII letter fails the format check; PL, ten digits
            // and a letter passes.
            Assert.Equal("Pole \"Nadawca komunikatu\" ma niepoprawny format.", header["MessageSender"]);
            headerType.GetProperty("MessageSender").SetValue(header, "PL1234567890A");
            Assert.Equal("", header["MessageSender"]);
            // The context is collectible, so Unload lets it be released once nothing references
            // it.
            context.Unload();
        }

        [Theory]
        [InlineData(GuarantorTypeCode.Item1, 0)]
        [InlineData(GuarantorTypeCode.Item12, 1)]
        [InlineData(GuarantorTypeCode.Item23, 2)]
        public void GuarantorCountFollowsTheGuarantorTypeCode(GuarantorTypeCode code, int count)
        {
            var guarantee = new Pl816.MovementGuaranteeType();
            guarantee.GuarantorTraderObservableCollection.Add(new Pl816.GuarantorTraderType { TraderExciseNumber = "PL00000000001" });
            guarantee.GuarantorTraderObservableCollection.Add(new Pl816.GuarantorTraderType { TraderExciseNumber = "PL00000000002" });

            // Two guarantors are added before the code is set; Item1 keeps none, Item12 keeps one
            // and Item23 keeps two.
            guarantee.GuarantorTypeCodeBinding = code;

            // The array may be null when no guarantor is kept, so null counts as zero and must
            // match the collection's count.
            Assert.Equal(count, guarantee.GuarantorTrader?.Length ?? 0);
            Assert.Equal(count, guarantee.GuarantorTraderObservableCollection.Count);
        }

        [Fact]
        public void GuarantorTraderExciseNumberFitsThePatternOfItsGuarantee()
        {
            var guarantee = new Pl816.MovementGuaranteeType();
            // An 18-character number added through the collection fails, while PL followed by
            // eleven digits passes.
            guarantee.GuarantorTraderObservableCollection.Add(new Pl816.GuarantorTraderType { TraderExciseNumber = "PL0000000000000001" });
            // Single also asserts that the collection holds only the one added item; the cast
            // reads that item back as the PL816 trader type.
            var trader = (Pl816.GuarantorTraderType)guarantee.GuarantorTraderObservableCollection.Single();
            Assert.Equal("Pole \"Numer akcyzowy podmiotu\" ma niepoprawny format.", trader[nameof(trader.TraderExciseNumber)]);

            trader.TraderExciseNumber = "PL00000000001";
            Assert.Equal("", trader[nameof(trader.TraderExciseNumber)]);
        }
    }
}
