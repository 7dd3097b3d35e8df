/*
 * Holds the two identifiers of an excise movement in a PL816 message, its administrative reference
 * code and its sequence number, for XmlSerializer in the PL816 namespace, on top of
 * ExciseMovementEadTypeBase and the IExciseMovementEadType contract. Each setter stores the value
 * and then raises PropertyChanged with the property's name, even when the value is unchanged. Any
 * call to CallPropertyChanged, including one made from the base type, ends in the same event.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Logic.ESAD.Models.PL816
{
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/EAD/PL816/2025/02/")]
    public class ExciseMovementType : Logic.ESAD.Models.BaseTypes.ExciseMovementEadTypeBase, Logic.ESAD.Models.Interfaces.IExciseMovementEadType, System.ComponentModel.INotifyPropertyChanged {
        
        private string administrativeReferenceCodeField;
        
        private string sequenceNumberField;

        /// <summary>
        /// Order fixes the element sequence, so AdministrativeReferenceCode is written before
        /// SequenceNumber; a null value writes no element.
        /// </summary>
        [XmlElementAttribute(DataType="token", Order=0)]
        public string AdministrativeReferenceCode {
            get {
                return this.administrativeReferenceCodeField;
            }
            set {
                this.administrativeReferenceCodeField = value;
                this.RaisePropertyChanged("AdministrativeReferenceCode");
            }
        }
        
        [XmlElementAttribute(DataType="token", Order=1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }

        /// <summary>
        /// Virtual dispatch sends every CallPropertyChanged call, one from the base type included,
        /// to RaisePropertyChanged, so changes made in the base type reach this class's
        /// subscribers.
        /// </summary>
        protected override void CallPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is read once into a local so that a subscriber leaving between the null
            // check and the call cannot cause a null reference; with no subscribers nothing
            // happens.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
