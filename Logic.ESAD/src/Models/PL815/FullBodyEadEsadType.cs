using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Logic.Models.Interfaces;

namespace Logic.ESAD.Models.PL815
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public class FullBodyEadEsadType : BodyEadType
    {
        private int _packageErrorsField;
        private ObservableCollection<object> _packageObservableCollectionField;
        
        private PackageType[] packageField;
        
        private WineProductType wineProductField;
        
        [System.Xml.Serialization.XmlIgnore]
        public int PackageErrors
        {
            get {
                return this._packageErrorsField;
            }
            set {
                this._packageErrorsField = value;
                this.RaisePropertyChanged("PackageErrors");
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<object> PackageObservableCollection
        {
            get
            {
                if (_packageObservableCollectionField is null || _packageObservableCollectionField.Count == 0)
                {
                    _packageObservableCollectionField = packageField is null
                        ? new ObservableCollection<object>()
                        : new ObservableCollection<object>(packageField);

                    _packageObservableCollectionField.CollectionChanged += (s, e) =>
                    {
                        PackageObservableCollection = s as ObservableCollection<object>;
                    };
                }

                return _packageObservableCollectionField;
            }
            set
            {
                _packageObservableCollectionField = value;
                if (_packageObservableCollectionField is null || _packageObservableCollectionField.Count == 0)
                {
                    Package = null;
                }
                else
                {
                    Package = value.Select(i => (PackageType) i).ToArray();
                }

                RaisePropertyChanged("PackageObservableCollection");
            }
        }

        protected override void SetSpecifiedFields(IExciseProductType exciseProduct)
        {
            base.SetSpecifiedFields(exciseProduct);
            
            if (!new List<string>{"W", "I"}.Contains(exciseProduct?.ExciseProductsCategoryCode))
                WineProduct = null;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Package", Order=0)]
        public PackageType[] Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
                // Packages set from outside the collection replace what it shows.
                if (_packageObservableCollectionField != null && !_packageObservableCollectionField.SequenceEqual(value ?? new PackageType[0]))
                {
                    _packageObservableCollectionField = null;
                    RaisePropertyChanged("PackageObservableCollection");
                }
                this.RaisePropertyChanged("Package");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WineProductType WineProduct {
            get {
                return this.wineProductField;
            }
            set {
                this.wineProductField = value;
                this.RaisePropertyChanged("WineProduct");
            }
        }
    }
}
