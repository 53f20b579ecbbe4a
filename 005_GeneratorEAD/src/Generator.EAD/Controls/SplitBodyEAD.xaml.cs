/*
 * Lets a user control take one BodyEadType record plus seven DictionaryItem collections as WPF
 * dependency properties, so a parent view can set each one by binding. The seven collections are
 * CN codes, CN-code to excise-product correspondences, excise products, fuel types, package kinds,
 * language codes and optional flag values. Every CLR property only forwards to GetValue or
 * SetValue on its registered static field. The constructor only loads the XAML markup, so the code
 * adds no behaviour of its own.
 */
using Common;
using Gallatro.Emcs.Common.MessagesModel.Business.PL825;
using Logic.Models.Interfaces;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{
	/// <summary>
	/// Interaction logic for SplitBodyEAD.xaml
	/// </summary>
	public partial class SplitBodyEAD : UserControl
	{
		/// <summary>
		/// Left unset, BodyEADInfo is null, the default for a reference type. Bindings that read
		/// its members then resolve to no value instead of throwing.
		/// </summary>
		public static readonly DependencyProperty BodyEADInfoProperty = DependencyProperty.Register(nameof(BodyEADInfo), typeof(BodyEadType), typeof(SplitBodyEAD), new PropertyMetadata(default(BodyEadType)));
		/// <summary>
		/// Each collection getter casts the stored object back to its registered type. A collection
		/// that was never set comes back as null.
		/// </summary>
		public ObservableCollection<DictionaryItem<string>> CnCodeCollection { get => (ObservableCollection<DictionaryItem<string>>)GetValue(CnCodeCollectionDependencyProperty); set => SetValue(CnCodeCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection { get => (ObservableCollection<DictionaryItem<string>>)GetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty); set => SetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection { get => (ObservableCollection<DictionaryItem<IExciseProductType>>)GetValue(ExciseProductCollectionDependencyProperty); set => SetValue(ExciseProductCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection { get => (ObservableCollection<DictionaryItem<string>>)GetValue(FuelTypeTypeCollectionDependencyProperty); set => SetValue(FuelTypeTypeCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection { get => (ObservableCollection<DictionaryItem<IPackagingCodeType>>)GetValue(KindOfPackagesCollectionDependencyProperty); set => SetValue(KindOfPackagesCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection { get => (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty); set => SetValue(LanguageCodeCollectionDependencyProperty, value); }

		public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection { get => (ObservableCollection<DictionaryItem<string>>)GetValue(OptionalFlagValuesCollectionDependencyProperty); set => SetValue(OptionalFlagValuesCollectionDependencyProperty, value); }

		/// <summary>
		/// Registered without PropertyMetadata, so each list defaults to null and has no change
		/// callback. The registered name comes from nameof, so renaming a wrapper property also
		/// renames its dependency property.
		/// </summary>
		public static readonly DependencyProperty CnCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(CnCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty CorrespondenceCnCodeExciseProductCollectionDependencyProperty = DependencyProperty.Register(nameof(CorrespondenceCnCodeExciseProductCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty ExciseProductCollectionDependencyProperty = DependencyProperty.Register(nameof(ExciseProductCollection), typeof(ObservableCollection<DictionaryItem<IExciseProductType>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty FuelTypeTypeCollectionDependencyProperty = DependencyProperty.Register(nameof(FuelTypeTypeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		/// <summary>
		/// This registration matches KindOfPackagesCollection in PackageInformation but is owned by
		/// this type. The two are separate properties, and each needs its own binding.
		/// </summary>
		public static readonly DependencyProperty KindOfPackagesCollectionDependencyProperty = DependencyProperty.Register(nameof(KindOfPackagesCollection), typeof(ObservableCollection<DictionaryItem<IPackagingCodeType>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(LanguageCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty OptionalFlagValuesCollectionDependencyProperty = DependencyProperty.Register(nameof(OptionalFlagValuesCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));



		/// <summary>
		/// Bindings and styles set this value through the property system and bypass this wrapper.
		/// Only a callback given in the metadata would see every change.
		/// </summary>
		public BodyEadType BodyEADInfo
		{
			get => (BodyEadType)GetValue(BodyEADInfoProperty);
			set => SetValue(BodyEADInfoProperty, value);
		}


		/// <summary>
		/// InitializeComponent creates the elements declared in the markup, so it must run before
		/// any of them is used.
		/// </summary>
		public SplitBodyEAD()
		{
			InitializeComponent();
		}
	}
}
