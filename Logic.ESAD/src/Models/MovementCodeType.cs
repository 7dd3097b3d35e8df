using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Xml.Serialization;

namespace Logic.ESAD.Models
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
	public enum MovementCodeType
	{
		[Description("Przemieszczenie na terytorium Polski alkoholu etylowego objętego pozycją CN 2207")]
		[XmlEnum("A")]
		A,

		[Description("Przemieszczenie rurociagiem ropopochodnych wyrobów akcyzowych pomiędzy składami podatkowymi")]
		[XmlEnum("R")]
		R,

		[Description("Przemieszczenie na terytorium Polski inne niż 'A' i 'R'")]
		[XmlEnum("K")]
		K,

		[Description("Przemieszczenie na terytorium UE inne niż 'R'")]
		[XmlEnum("U")]
		U,
	}
}
