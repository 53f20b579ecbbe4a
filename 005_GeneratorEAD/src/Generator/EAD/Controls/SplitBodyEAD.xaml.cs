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
		public static readonly DependencyProperty BodyEADInfoProperty = DependencyProperty.Register(nameof(BodyEADInfo), typeof(BodyEadType), typeof(SplitBodyEAD), new PropertyMetadata(default(BodyEadType)));
		public ObservableCollection<DictionaryItem<string>> CnCodeCollection { get; set; }

		public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection { get; set; }

		public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection { get; set; }

		public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection { get; set; }

		public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection { get; set; }

		public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection { get; set; }

		public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection { get; set; }

		public static readonly DependencyProperty CnCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(CnCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty CorrespondenceCnCodeExciseProductCollectionDependencyProperty = DependencyProperty.Register(nameof(CorrespondenceCnCodeExciseProductCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty ExciseProductCollectionDependencyProperty = DependencyProperty.Register(nameof(ExciseProductCollection), typeof(ObservableCollection<DictionaryItem<IExciseProductType>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty FuelTypeTypeCollectionDependencyProperty = DependencyProperty.Register(nameof(FuelTypeTypeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty KindOfPackagesCollectionDependencyProperty = DependencyProperty.Register(nameof(KindOfPackagesCollection), typeof(ObservableCollection<DictionaryItem<IPackagingCodeType>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(LanguageCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));
		public static readonly DependencyProperty OptionalFlagValuesCollectionDependencyProperty = DependencyProperty.Register(nameof(OptionalFlagValuesCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(SplitBodyEAD));



		public BodyEadType BodyEADInfo
		{
			get => (BodyEadType)GetValue(BodyEADInfoProperty);
			set => SetValue(BodyEADInfoProperty, value);
		}


		public SplitBodyEAD()
		{
			InitializeComponent();
		}
	}
}
