/*
 * Presents an optional trader block bound to a delivery-place trader model, which this file refers
 * to through the ITraderType alias. Alongside the model it takes a language lookup list, a label
 * for the trader ID, tooltip content, and two flags: one hides the language input, the other
 * enables the trader ID input. All values are dependency properties with plain GetValue/SetValue
 * wrappers. A parent view therefore configures the same control differently at each use by setting
 * these properties in XAML.
 */
using Common;
using Logic.EAD.Models;
using ITraderType = Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces.IDeliveryPlaceTraderType;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{
    /// <summary>
    /// Interaction logic for OptionalTraderInformation
    /// </summary>
    public partial class OptionalTraderInformation : UserControl
    {
        public OptionalTraderInformation()
        {
            InitializeComponent();    
        }

        /// <summary>
        /// Defaults to null, so the control has no trader data until the parent binds a model.
        /// </summary>
        public static readonly DependencyProperty TraderInfoDependencyProperty
          = DependencyProperty.Register("TraderInfo", typeof(ITraderType), typeof(OptionalTraderInformation), new PropertyMetadata(null));

        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty
         = DependencyProperty.Register("LanguageCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(OptionalTraderInformation));

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty); }
            set { SetValue(LanguageCodeCollectionDependencyProperty, value); }
        }

        /// <summary>
        /// No metadata is passed, so the label defaults to null unless a parent sets it.
        /// </summary>
        public static readonly DependencyProperty TraderIdLabelProperty = DependencyProperty.Register("TraderIdLabel",typeof(string),typeof(OptionalTraderInformation));

        public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register("ToolTipText", typeof(object), typeof(OptionalTraderInformation), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to false, so a parent must set it to true explicitly to hide the language
        /// input.
        /// </summary>
        public static readonly DependencyProperty HideLanguageProperty = DependencyProperty.Register("HideLanguage",typeof(bool),typeof(OptionalTraderInformation), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to true, so the trader ID stays enabled wherever a parent does not turn it off.
        /// </summary>
        public static readonly DependencyProperty TraderIdEnabledProperty = DependencyProperty.Register("TraderIdEnabled", typeof(bool), typeof(OptionalTraderInformation), new PropertyMetadata(true));

        /// <summary>
        /// Czy identyfikator podmiotu można wpisać (np. tylko dla zarejestrowanego odbiorcy).
        /// </summary>
        public bool TraderIdEnabled
        {
            get { return (bool)GetValue(TraderIdEnabledProperty); }
            set { SetValue(TraderIdEnabledProperty, value); }
        }

        public bool HideLanguage
        {
            get { return (bool)GetValue(HideLanguageProperty); }
            set { SetValue(HideLanguageProperty, value); }
        }

        public string TraderIdLabel
        {
            get { return (string)GetValue(TraderIdLabelProperty); }
            set { SetValue(TraderIdLabelProperty, value); }
        }
        /// <summary>
        /// Bindings assign the registered property directly, so this setter is not a reliable place
        /// for change logic; a PropertyChangedCallback in the metadata would be.
        /// </summary>
        public ITraderType TraderInfo
        {
            get { return (ITraderType)GetValue(TraderInfoDependencyProperty); }
            set { SetValue(TraderInfoDependencyProperty, value); }
        }

        public object ToolTipText
        {
            get { return GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }


    }
}
