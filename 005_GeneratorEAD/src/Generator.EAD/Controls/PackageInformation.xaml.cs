/*
 * Exposes a user control's package inputs as WPF dependency properties, so its markup and a parent
 * view can bind an error count, a package collection and two DictionaryItem lists. The CLR
 * properties only forward to GetValue and SetValue, and the constructor only loads the XAML
 * markup. The control adds no behaviour in code.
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
	/// Interaction logic for PackageInformation.xaml
	/// </summary>
	public partial class PackageInformation : UserControl
	{
		/// <summary>
		/// Left unset, the error count reads 0, because the metadata default is default(int).
		/// </summary>
		public static readonly DependencyProperty PackageErrorsProperty = DependencyProperty.Register(nameof(PackageErrors), typeof(int), typeof(PackageInformation), new PropertyMetadata(default(int)));
		/// <summary>
		/// Typed as ObservableCollection&lt;object&gt;, so the property system rejects a value of
		/// any other collection type rather than converting it.
		/// </summary>
		public static readonly DependencyProperty PackageCollectionProperty = DependencyProperty.Register(nameof(PackageCollection), typeof(ObservableCollection<object>), typeof(PackageInformation), new PropertyMetadata(default(ObservableCollection<object>)));
		/// <summary>
		/// Bindings and styles write this value through the property system directly, so code added
		/// to the wrapper would not run for them.
		/// </summary>
		public ObservableCollection<DictionaryItem<IPackagingCodeType>> KindOfPackagesCollection
		{
			get => (ObservableCollection<DictionaryItem<IPackagingCodeType>>)GetValue(KindOfPackagesCollectionDependencyProperty);
			set => SetValue(KindOfPackagesCollectionDependencyProperty, value);
		}

		public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
		{
			get => (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty);
			set => SetValue(LanguageCodeCollectionDependencyProperty, value);
		}

		/// <summary>
		/// These two registrations give no metadata, so an unset list reads as null and no change
		/// callback runs.
		/// </summary>
		public static readonly DependencyProperty KindOfPackagesCollectionDependencyProperty = DependencyProperty.Register(nameof(KindOfPackagesCollection), typeof(ObservableCollection<DictionaryItem<IPackagingCodeType>>), typeof(PackageInformation));
		public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(LanguageCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(PackageInformation));



		public int PackageErrors
		{
			get => (int)GetValue(PackageErrorsProperty);
			set => SetValue(PackageErrorsProperty, value);
		}

		public ObservableCollection<object> PackageCollection
		{
			get => (ObservableCollection<object>)GetValue(PackageCollectionProperty);
			set => SetValue(PackageCollectionProperty, value);
		}


		public PackageInformation()
		{
			InitializeComponent();
		}
	}
}
