/*
 * Presents one trader record of the delivery-place trader interface in a user control. It also
 * offers bindable settings for a trader id label, tooltip content, a language-code list and two
 * flags, HideLanguage and HideTraderId. All of these are WPF dependency properties whose wrappers
 * only forward to GetValue and SetValue. The constructor only loads the markup.
 */
using Common;
using ITraderType = Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDeliveryPlaceTraderType;
using Gallatro.Emcs.Common.MessagesModel.Business.PL825;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{
	/// <summary>
	/// Interaction logic for TraderInformation.xaml
	/// </summary>
	public partial class TraderInformation : UserControl
	{
		/// <summary>
		/// TraderInfo is typed through the alias to IDeliveryPlaceTraderType, so any object
		/// implementing that interface can be bound here. Left unset, it is null.
		/// </summary>
		public static readonly DependencyProperty TraderInfoDependencyProperty = DependencyProperty.Register(nameof(TraderInfo), typeof(ITraderType), typeof(TraderInformation), new PropertyMetadata(default(ITraderType)));
		public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
		{
			get => (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty);
			set => SetValue(LanguageCodeCollectionDependencyProperty, value);
		}

		public string TraderIdLabel
		{
			get => (string)GetValue(TraderIdLabelProperty);
			set => SetValue(TraderIdLabelProperty, value);
		}

		/// <summary>
		/// Typed as object, so any value passes the property system's type check.
		/// </summary>
		public object ToolTipText
		{
			get => GetValue(ToolTipTextProperty);
			set => SetValue(ToolTipTextProperty, value);
		}

		public ITraderType TraderInfo
		{
			get => (ITraderType)GetValue(TraderInfoDependencyProperty);
			set => SetValue(TraderInfoDependencyProperty, value);
		}

		/// <summary>
		/// These registrations omit metadata, so the list and the label read as null until they are
		/// set.
		/// </summary>
		public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(nameof(LanguageCodeCollection), typeof(ObservableCollection<DictionaryItem<string>>), typeof(TraderInformation));
		public static readonly DependencyProperty TraderIdLabelProperty = DependencyProperty.Register(nameof(TraderIdLabel), typeof(string), typeof(TraderInformation));
		public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register(nameof(ToolTipText), typeof(object), typeof(TraderInformation), new PropertyMetadata(default(object)));
		/// <summary>
		/// Left unset, HideLanguage is false.
		/// </summary>
		public static readonly DependencyProperty HideLanguageProperty = DependencyProperty.Register(nameof(HideLanguage), typeof(bool), typeof(TraderInformation), new PropertyMetadata(default(bool)));

		public bool HideLanguage
		{
			get => (bool)GetValue(HideLanguageProperty);
			set => SetValue(HideLanguageProperty, value);
		}

		/// <summary>
		/// Unlike HideLanguage, this holds a Visibility rather than a bool. Left unset it is
		/// Visible, the enum's zero value.
		/// </summary>
		public static readonly DependencyProperty HideTraderIdProperty = DependencyProperty.Register(nameof(HideTraderId), typeof(Visibility), typeof(TraderInformation), new PropertyMetadata(default(Visibility)));

		public Visibility HideTraderId
		{
			get => (Visibility)GetValue(HideTraderIdProperty);
			set => SetValue(HideTraderIdProperty, value);
		}


		#region ViewConstructor

		public TraderInformation()
		{
			InitializeComponent();
		}

		#endregion
	}
}
