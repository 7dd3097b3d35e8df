namespace Logic.EAD.Models {
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
	public class TransportTraderType : Logic.EAD.Models.BaseTypes.TraderTypeBase, Logic.EAD.Models.Interfaces.ITraderType, System.ComponentModel.INotifyPropertyChanged {
		
		private string vatNumberField;
		
		private string traderNameField;
		
		private string streetNameField;
		
		private string streetNumberField;
		
		private string postcodeField;
		
		private string cityField;
		
		private string languageField;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Traderid
		{
			get {
				return this.VatNumber;
			}
			set {
				this.VatNumber = value;
			}
		}
		
		protected override string TraderIdName
		{
			get {
				return "Numer VAT";
			}
		}
		
		protected override string TraderIdPattern
		{
			get {
				return "(.{1,14})";
			}
		}
		
		protected override int TraderIdLength
		{
			get {
				return 14;
			}
		}
		
		protected override void CallPropertyChanged(string propertyName)
		{
			this.RaisePropertyChanged(propertyName);
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="token")]
		public string VatNumber {
			get {
				return this.vatNumberField;
			}
			set {
				this.vatNumberField = value;
				this.RaisePropertyChanged("VatNumber");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="token")]
		public string TraderName {
			get {
				return this.traderNameField;
			}
			set {
				this.traderNameField = value;
				this.RaisePropertyChanged("TraderName");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="token")]
		public string StreetName {
			get {
				return this.streetNameField;
			}
			set {
				this.streetNameField = value;
				this.RaisePropertyChanged("StreetName");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="token")]
		public string StreetNumber {
			get {
				return this.streetNumberField;
			}
			set {
				this.streetNumberField = value;
				this.RaisePropertyChanged("StreetNumber");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="token")]
		public string Postcode {
			get {
				return this.postcodeField;
			}
			set {
				this.postcodeField = value;
				this.RaisePropertyChanged("Postcode");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="token")]
		public string City {
			get {
				return this.cityField;
			}
			set {
				this.cityField = value;
				this.RaisePropertyChanged("City");
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string language {
			get {
				return this.languageField;
			}
			set {
				this.languageField = value;
				this.RaisePropertyChanged("language");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
