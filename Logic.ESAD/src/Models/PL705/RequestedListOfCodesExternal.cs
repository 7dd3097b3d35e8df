using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL705
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL705/2025/02/")]
	public enum RequestedListOfCodesExternal
	{
		[XmlEnum("1")]
		Item1 = 1,

		[XmlEnum("2")]
		Item2 = 2,

		[XmlEnum("3")]
		Item3 = 3,

		[XmlEnum("6")]
		Item6 = 6,

		[XmlEnum("7")]
		Item7 = 7,

		[XmlEnum("8")]
		Item8 = 8,

		[XmlEnum("9")]
		Item9 = 9,

		[XmlEnum("10")]
		Item10 = 10,

		[XmlEnum("11")]
		Item11 = 11,

		[XmlEnum("13")]
		Item13 = 13,

		[XmlEnum("14")]
		Item14 = 14,

		[XmlEnum("15")]
		Item15 = 15,

		[XmlEnum("16")]
		Item16 = 16,

		[XmlEnum("17")]
		Item17 = 17,

		[XmlEnum("18")]
		Item18 = 18,

		[XmlEnum("19")]
		Item19 = 19,

		[XmlEnum("20")]
		Item20 = 20,

		[XmlEnum("21")]
		Item21 = 21,

		[XmlEnum("22")]
		Item22 = 22,

		[XmlEnum("23")]
		Item23 = 23,

		[XmlEnum("25")]
		Item25 = 25,

		[XmlEnum("91")]
		Item91 = 91,

		[XmlEnum("92")]
		Item92 = 92,

		[XmlEnum("93")]
		Item93 = 93,

		[XmlEnum("94")]
		Item94 = 94,

		[XmlEnum("95")]
		Item95 = 95,

		[XmlEnum("97")]
		Item97 = 97,

		[XmlEnum("101")]
		Item101 = 101,

		[XmlEnum("102")]
		Item102 = 102,

		[XmlEnum("103")]
		Item103 = 103,

		[XmlEnum("104")]
		Item104 = 104,
	}
}
