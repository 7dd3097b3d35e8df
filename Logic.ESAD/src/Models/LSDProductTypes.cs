/*
 * Language-specific product texts for the e-SAD models. An abstract base holds the language
 * attribute and the element's text, raising PropertyChanged when either is set. Six derived
 * classes differ only in their XmlType, all in the PLTYPES namespace. A property typed as one of
 * these classes yields an element whose text is Value and whose language attribute is language.
 */
namespace Logic.ESAD.Models {
    // The language-specific texts of a product line (BodyEadType).

    /// <summary>
    /// A text in a language; it has no XML namespace of its own, so each text type below gives it
    /// the PLTYPES namespace.
    /// </summary>
    public abstract class LSDTextType : System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                // Each setter raises the event even if the value is unchanged, as nothing compares
                // old and new.
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Value is the element's own text content: with language set to "pl" and Value to
                // "abc", the element carries language="pl" and the text abc.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Declared on the abstract base, so one event serves all six text types.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps a handler removed between check and call from leaving a null
            // delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDFiscalMarkType : LSDTextType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDDesignationOfOriginType : LSDTextType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDCommercialDescriptionType : LSDTextType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDBrandNameOfProductsType : LSDTextType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDMaturationPeriodOrAgeOfProductsType : LSDTextType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/")]
    public class LSDIndependentSmallProducersDeclarationType : LSDTextType {
    }
}
