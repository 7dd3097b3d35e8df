/*
 * Exercises the per-field validation of the EAD model classes. The indexer takes a property name
 * and returns that field's error message, or an empty string. Error is empty when no field fails.
 * The cases cover required fields, maximum lengths, format and check-digit rules, and rules that
 * change with another property, such as the excise product, the transport arrangement or the
 * cancellation reason.
 */
using System.Linq;
using Logic.EAD.Models;
using Logic.EAD.Models.PL809;
using Logic.EAD.Models.PL825;
using Logic.EAD.Utils;
using Xunit;

namespace Logic.Tests.Ead
{
    public class EadFieldValidationTests
    {
        [Fact]
        public void ConsigneeTraderRequiresNameAndAddress()
        {
            var consignee = new ConsigneeTraderType { TraderName = "Odbiorca", StreetName = "Polna", Postcode = "00-001", City = "Warszawa", language = "pl" };
            // All the required fields are filled, so Error is the empty string, not null.
            Assert.Equal("", consignee.Error);

            // A name made only of white space counts as missing.
            consignee.TraderName = " ";
            Assert.Equal("Pole \"Nazwa podmiotu\" jest wymagane.", consignee["TraderName"]);
        }

        [Fact]
        public void TraderAndMovementFieldsKeepTheirLengthsAndPatterns()
        {
            var consignee = new ConsigneeTraderType { Traderid = new string('1', 17), StreetNumber = "123456789012" };
            Assert.Equal("Długość pola \"Identyfikator podmiotu\" może wynosić najwyżej 16.", consignee["Traderid"]);
            Assert.Equal("Długość pola \"Numer domu\" może wynosić najwyżej 11.", consignee["StreetNumber"]);
            // A null identifier gives no error at all; only a value that is present is checked for
            // length.
            consignee.Traderid = null;
            Assert.Equal("", consignee["Traderid"]);

            var transporter = new TransportTraderType { VatNumber = "PL5260250995" };
            // The VAT number's error is read under the Traderid key, with 14 characters as the
            // limit.
            Assert.Equal("", transporter["Traderid"]);
            transporter.VatNumber = new string('1', 15);
            Assert.Equal("Długość pola \"Numer VAT\" może wynosić najwyżej 14.", transporter["Traderid"]);

            // The 21-character ARC ending in 7 passes. Changing only that last digit to 0 gives
            // the check-digit error, and a 4-character ARC gives the format error instead.
            var movement = new ExciseMovementEadType { AdministrativeReferenceCode = "24PLA1B2C3D4E5F6G7H87", SequenceNumber = "12" };
            Assert.Equal("", movement.Error);
            movement.AdministrativeReferenceCode = "24PLA1B2C3D4E5F6G7H80";
            Assert.Equal("Pole \"Numer ARC\" ma niepoprawną cyfrę kontrolną.", movement["AdministrativeReferenceCode"]);
            movement.AdministrativeReferenceCode = "24PL";
            Assert.Equal("Pole \"Numer ARC\" ma niepoprawny format.", movement["AdministrativeReferenceCode"]);
            // Sequence number 0 is refused by the format rule, while 12 is accepted.
            movement.SequenceNumber = "0";
            Assert.Equal("Pole \"Numer porządkowy\" ma niepoprawny format.", movement["SequenceNumber"]);
        }

        [Fact]
        public void ProductLineRulesFollowItsExciseProduct()
        {
            var products = new DictionaryDataProvider(EadTestData.Pl733).GetEADExciseProducts().ToList();
            // ExciseProductBinding takes a whole dictionary item, and setting it updates
            // DensitySpecified from that product's density flag.
            var line = new BodyEadType();

            // E300 has the density flag set in PL733, T200 has not.
            line.ExciseProductBinding = products.Single(i => i.Value.ExciseProductCode == "E300");
            Assert.True(line.DensitySpecified);
            line.ExciseProductBinding = products.Single(i => i.Value.ExciseProductCode == "T200");
            Assert.False(line.DensitySpecified);

            // ExciseProductCodeBinding takes the bare code, and the conditional required-field
            // rules below read that code.
            line.ExciseProductCodeBinding = "T200";
            Assert.Equal("Pole \"Znaki akcyzy\" jest wymagane.", line["FiscalMarkUsedFlagString"]);
            line.FiscalMarkUsedFlagString = "1";
            Assert.Equal("", line["FiscalMarkUsedFlagString"]);

            line.ExciseProductCodeBinding = "E600";
            Assert.Equal("Pole \"Rodzaj paliwa\" jest wymagane.", line["FuelTypeString"]);
            // W200 requires no fuel type, unlike E600.
            line.ExciseProductCodeBinding = "W200";
            Assert.Equal("", line["FuelTypeString"]);
            Assert.Equal("", line["FiscalMarkUsedFlagString"]);

            // E440: one of the two marking flags is required.
            line.ExciseProductCodeBinding = "E440";
            Assert.Equal("Pole \"Oleje opałowe niepodlegające barwieniu na czerwono i oznaczeniu\" jest wymagane.", line["NotColouredRedAndMarkedFuelOilsString"]);
            // Filling the other marking flag clears the error on this one.
            line.NotColouredBlueAndMarkedFuelOilsString = "0";
            Assert.Equal("", line["NotColouredRedAndMarkedFuelOilsString"]);
        }

        [Fact]
        public void SplitAsksForANewTransportArrangerOnlyForArrangement3Or4()
        {
            var details = new SplitDetailsEadType();

            // Arrangement 3 creates a new transport arranger, 1 removes it, and 4 creates it
            // again, here read through the binding property.
            details.ChangedTransportArrangementBinding = "3";
            Assert.NotNull(details.NewTransportArrangerTrader);
            details.ChangedTransportArrangementBinding = "1";
            Assert.Null(details.NewTransportArrangerTrader);
            details.ChangedTransportArrangementBinding = "4";
            Assert.NotNull(details.NewTransportArrangerTraderBinding);
            // "-1" means no choice is made: it clears ChangedTransportArrangementSpecified and
            // removes the arranger.
            details.ChangedTransportArrangementBinding = "-1";
            Assert.False(details.ChangedTransportArrangementSpecified);
            Assert.Null(details.NewTransportArrangerTraderBinding);
        }

        [Fact]
        public void CancellationNeedsInformationOnlyForReasonOther()
        {
            // Reason 0 demands complementary information, while reason 1 does not.
            var cancellation = new CancellationType { CancellationReasonCodeBinding = "0" };
            Assert.Equal("Pole \"Dodatkowe informacje\" jest wymagane.", cancellation["ComplementaryInformationBinding"]);

            cancellation.CancellationReasonCodeBinding = "1";
            Assert.Equal("", cancellation["ComplementaryInformationBinding"]);
        }

        [Fact]
        public void HeaderSenderFollowsTheEadPattern()
        {
            // A fresh PL825Type is expected to already have a header, since the test uses it
            // without creating one.
            var header = new PL825Type().HeaderBinding;

            header.MessageSender = "PL1234567890A";
            Assert.Equal("", header["MessageSender"]);
            header.MessageSender = "PL12";
            Assert.Equal("Pole \"Nadawca komunikatu\" ma niepoprawny format.", header["MessageSender"]);
        }
    }
}
