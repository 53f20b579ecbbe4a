/*
 * Supplies the PL825 form with its process manager and the lookup lists its fields bind to. The
 * constructor hands the inherited _dictContent to a new PL825ProcessManager stored in the
 * inherited _documentProcessManager. Every collection property reads the inherited
 * _dictionaryDataProvider and wraps the result in a new ObservableCollection on each get. So every
 * read queries the provider again and returns a separate instance, and items added to a returned
 * collection are not kept.
 */
using Common;
using Generator.Common.ViewModel;
using Logic.EAD.ProcessManagers;

namespace Generator.EAD.ViewModel
{
    public class PL825ViewModel : BaseDocumentViewModel
    {
        /// <summary>
        /// The base constructor runs before this body, so _dictContent already holds whatever the
        /// base class assigned when the process manager receives it.
        /// </summary>
        public PL825ViewModel()
        {
            _documentProcessManager = new PL825ProcessManager(_dictContent);
        }

        /// <summary>
        /// Items are typed as the Flag enum itself; OptionalFlagValuesCollection builds
        /// string-valued items from the same enum.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Flag>> FlagValuesCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Flag>>(
                _dictionaryDataProvider.GetFlagDictionary());
            }
        }

        /// <summary>
        /// Built by GetEnumDictionary with Description as the second type argument, the same
        /// pattern used by the other enum-typed lists in this class.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.SplittingDestinationTypeCode>> SplittingDestinationTypeCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.SplittingDestinationTypeCode>>(
                _dictionaryDataProvider.GetEnumDictionary<Logic.Models.SplittingDestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Goes through GetStringEnumDictionary, so the bound value is a string rather than a
        /// TransportArrangement member.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> TransportArrangementCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                    _dictionaryDataProvider.GetStringEnumDictionary<Logic.Models.TransportArrangement, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Transport modes come from GetTransportModesNullable as string-keyed items, like the
        /// other code lists here.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> TransportModeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                    _dictionaryDataProvider.GetTransportModesNullable());
            }
        }

        /// <summary>
        /// Transport unit codes as string items, fetched again on every read.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> TransportUnitCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                   _dictionaryDataProvider.GetTransportUnitCodes());
            }
        }

        /// <summary>
        /// Items carry IExciseProductType values, so a selection binds an object rather than a
        /// plain code.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Interfaces.IExciseProductType>> ExciseProductCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Interfaces.IExciseProductType>>(
                    _dictionaryDataProvider.GetEADExciseProducts());
            }
        }

        /// <summary>
        /// Origin type codes as enum-typed items, with Description as the second type argument.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.OriginTypeCode>> OriginTypeCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.OriginTypeCode>>(
                  _dictionaryDataProvider.GetEnumDictionary<Logic.Models.OriginTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Submission types as enum-typed items, with Description as the second type argument.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.SubmissionType>> SubmissionTypeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.SubmissionType>>(
                    _dictionaryDataProvider.GetEnumDictionary<Logic.Models.SubmissionType, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Movement codes come from the Logic.EAD.Models namespace, unlike the Logic.Models enums
        /// used by the neighbouring lists.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.EAD.Models.MovementCodeType>> MovementCodeTypeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.EAD.Models.MovementCodeType>>(
                    _dictionaryDataProvider.GetEnumDictionary<Logic.EAD.Models.MovementCodeType, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }


        /// <summary>
        /// Destination type codes as enum-typed items, with Description as the second type
        /// argument.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.DestinationTypeCode>> DestinationTypeCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.DestinationTypeCode>>(
                    _dictionaryDataProvider.GetEnumDictionary<Logic.Models.DestinationTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Reads the same Flag enum as FlagValuesCollection, but through GetStringEnumDictionary
        /// with EnumStringAttribute as the second type argument, giving string-valued items.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                this._dictionaryDataProvider.GetStringEnumDictionary<Logic.Models.Flag, Gallatro.Emcs.Common.Common.Enums.EnumStringAttribute>());
            }
        }

        /// <summary>
        /// Guarantor type codes as enum-typed items, with Description as the second type argument.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.GuarantorTypeCode>> GuarantorTypeCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.GuarantorTypeCode>>(
                    _dictionaryDataProvider.GetEnumDictionary<Logic.Models.GuarantorTypeCode, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// FuelTypeType is read through GetStringEnumDictionary, so fuel type selections bind
        /// strings, not enum members.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                    _dictionaryDataProvider.GetStringEnumDictionary<Logic.Models.FuelTypeType, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Items carry IPackagingCodeType values from GetPackagingCodes rather than plain strings.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Interfaces.IPackagingCodeType>> KindOfPackagesCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.Interfaces.IPackagingCodeType>>(
                   _dictionaryDataProvider.GetPackagingCodes());
            }
        }

        /// <summary>
        /// CN codes as string items from GetCnCodes.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> CnCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                  _dictionaryDataProvider.GetCnCodes());
            }
        }

        /// <summary>
        /// String items from GetCorrespondenceCnCodeExciseProduct, a list kept separate from both
        /// CnCodeCollection and ExciseProductCollection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                   _dictionaryDataProvider.GetCorrespondenceCnCodeExciseProduct());
            }
        }

        /// <summary>
        /// National administration codes as string items, rebuilt on each read.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> NationalAdministrationCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetNationalAdministrationCodeDictionary());
            }
        }

        /// <summary>
        /// MsaOfSplitting codes as string items, rebuilt on each read.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> MsaOfSplittingCodeCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(_dictionaryDataProvider.GetMsaOfSplittingCodeDictionary());
            }
        }

        /// <summary>
        /// Wine product categories as enum-typed items, with Description as the second type
        /// argument.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.CategoryOfWineProduct>> CategoryOfWineProductCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<Logic.Models.CategoryOfWineProduct>>(
                    _dictionaryDataProvider.GetEnumDictionary<Logic.Models.CategoryOfWineProduct, Gallatro.Emcs.Common.Common.Enums.Description>());
            }
        }

        /// <summary>
        /// Countries as string-keyed items from GetCountryDictionary.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>> CountryCollection
        {
            get
            {
                return new System.Collections.ObjectModel.ObservableCollection<DictionaryItem<string>>(
                    _dictionaryDataProvider.GetCountryDictionary());
            }
        }
    }
}
