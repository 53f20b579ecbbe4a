/*
 * Adds cached list views for TransportDetails and DocumentCertificate to the PL815 draft, and for
 * Package to each FullBodyEadEsadType item. The first read copies the array into an
 * ObservableCollection, and each change replaces the array with a new one cast from the list. Each
 * item keeps its own package view in its own field.
 */
namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815 {
    using System.Collections.ObjectModel;
    using System.Linq;
    using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;

    // Listy do wiązania w formularzu IE815 generatora e-SAD (obok list z PL815.Binding.cs).

    public sealed partial class SubmittedDraftOfEADESADType {

        /// <summary>
        /// Both fields stay null until their property is first read. Private access and XmlIgnore
        /// on the properties keep them out of the XML.
        /// </summary>
        private ObservableCollection<object> transportDetailsObservableCollectionField;

        private ObservableCollection<object> documentCertificateObservableCollectionField;

        /// <summary>
        /// Elementy TransportDetails dla listy formularza; każda zmiana listy trafia do tablicy TransportDetails.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> TransportDetailsObservableCollection {
            get {
                if (this.transportDetailsObservableCollectionField == null) {
                    // A null TransportDetails gives an empty list, but the property stays null
                    // until the list first changes.
                    this.transportDetailsObservableCollectionField = new ObservableCollection<object>(this.TransportDetails ?? new TransportDetailsType[0]);
                    this.transportDetailsObservableCollectionField.CollectionChanged += (sender, e) => this.TransportDetails = this.transportDetailsObservableCollectionField.Cast<TransportDetailsType>().ToArray();
                }
                return this.transportDetailsObservableCollectionField;
            }
        }

        /// <summary>
        /// Elementy DocumentCertificate dla listy formularza; każda zmiana listy trafia do tablicy DocumentCertificate.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> DocumentCertificateObservableCollection {
            get {
                if (this.documentCertificateObservableCollectionField == null) {
                    this.documentCertificateObservableCollectionField = new ObservableCollection<object>(this.DocumentCertificate ?? new DocumentCertificateType[0]);
                    // Each change assigns a new array, so code holding the old DocumentCertificate
                    // array keeps seeing the old contents.
                    this.documentCertificateObservableCollectionField.CollectionChanged += (sender, e) => this.DocumentCertificate = this.documentCertificateObservableCollectionField.Cast<DocumentCertificateType>().ToArray();
                }
                return this.documentCertificateObservableCollectionField;
            }
        }
    }

    public sealed partial class FullBodyEadEsadType {

        private ObservableCollection<object> packageObservableCollectionField;

        /// <summary>
        /// Elementy Package dla listy formularza; każda zmiana listy trafia do tablicy Package.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObservableCollection<object> PackageObservableCollection {
            get {
                if (this.packageObservableCollectionField == null) {
                    this.packageObservableCollectionField = new ObservableCollection<object>(this.Package ?? new PackageType[0]);
                    // The whole Package array is rebuilt on every change, so adding three packages
                    // one by one creates three successive arrays. An item that is not a
                    // PackageType makes the cast throw and leaves Package as it was.
                    this.packageObservableCollectionField.CollectionChanged += (sender, e) => this.Package = this.packageObservableCollectionField.Cast<PackageType>().ToArray();
                }
                return this.packageObservableCollectionField;
            }
        }
    }
}
