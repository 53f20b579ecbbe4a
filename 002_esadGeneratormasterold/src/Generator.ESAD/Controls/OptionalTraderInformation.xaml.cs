/*
 * Code-behind for a reusable WPF control bound to one trader object typed as
 * IDeliveryPlaceTraderType, through the ITraderType alias. Besides the trader and a language code
 * list, it exposes a label for the trader ID, a tooltip, a flag that hides the language field and
 * a flag that enables the trader ID. These let one XAML layout be configured differently by each
 * host. All wrappers only forward to GetValue and SetValue.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Common;
using ITraderType = Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDeliveryPlaceTraderType;
using UserControl = System.Windows.Controls.UserControl;

namespace Generator.ESAD.Controls
{
    public partial class OptionalTraderInformation : UserControl
    {
        /// <summary>
        /// Because ITraderType is an alias, only objects implementing IDeliveryPlaceTraderType can
        /// be assigned here.
        /// </summary>
        public static readonly DependencyProperty TraderInfoDependencyProperty = DependencyProperty.Register(
            "TraderInfo",
            typeof(ITraderType), typeof(OptionalTraderInformation), new PropertyMetadata(null));

        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty =
            DependencyProperty.Register(
                "LanguageCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>),
                typeof(OptionalTraderInformation));

        /// <summary>
        /// No metadata is given, so the label text is null until a host sets it.
        /// </summary>
        public static readonly DependencyProperty TraderIdLabelProperty =
            DependencyProperty.Register("TraderIdLabel", typeof(string), typeof(OptionalTraderInformation));

        public static readonly DependencyProperty ToolTipTextProperty =
            DependencyProperty.Register("ToolTipText", typeof(object), typeof(OptionalTraderInformation),
                new PropertyMetadata(null));

        public static readonly DependencyProperty HideLanguageProperty =
            DependencyProperty.Register(
                "HideLanguage", typeof(bool), typeof(OptionalTraderInformation), new PropertyMetadata(false));

        /// <summary>
        /// This flag defaults to true, while HideLanguage defaults to false. Both getters unbox
        /// with (bool), so their defaults must remain bools.
        /// </summary>
        public static readonly DependencyProperty TraderIdEnabledProperty =
            DependencyProperty.Register(
                "TraderIdEnabled", typeof(bool), typeof(OptionalTraderInformation), new PropertyMetadata(true));

        public OptionalTraderInformation()
        {
            InitializeComponent();
        }

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty);
            set => SetValue(LanguageCodeCollectionDependencyProperty, value);
        }

        /// <summary>
        /// Czy identyfikator podmiotu można wpisać (np. tylko dla zarejestrowanego odbiorcy).
        /// </summary>
        public bool TraderIdEnabled
        {
            get => (bool) GetValue(TraderIdEnabledProperty);
            set => SetValue(TraderIdEnabledProperty, value);
        }

        public bool HideLanguage
        {
            get => (bool) GetValue(HideLanguageProperty);
            set => SetValue(HideLanguageProperty, value);
        }

        public string TraderIdLabel
        {
            get => (string) GetValue(TraderIdLabelProperty);
            set => SetValue(TraderIdLabelProperty, value);
        }

        public ITraderType TraderInfo
        {
            get => (ITraderType) GetValue(TraderInfoDependencyProperty);
            set => SetValue(TraderInfoDependencyProperty, value);
        }

        public object ToolTipText
        {
            get => GetValue(ToolTipTextProperty);
            set => SetValue(ToolTipTextProperty, value);
        }
    }
}
