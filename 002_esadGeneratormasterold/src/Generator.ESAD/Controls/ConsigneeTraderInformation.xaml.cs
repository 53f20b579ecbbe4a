/*
 * Code-behind for a WPF control bound to a single IConsigneeTraderType object, with a language
 * code list, a tooltip and a HideEORI flag for the XAML to use. Every property is a dependency
 * property whose wrapper only forwards to GetValue and SetValue.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Common;
using Logic.ESAD.Models;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using UserControl = System.Windows.Controls.UserControl;

namespace Generator.ESAD.Controls
{
    public partial class ConsigneeTraderInformation : UserControl
    {
        public static readonly DependencyProperty ConsigneeTraderInfoDependencyProperty = DependencyProperty.Register(
            "ConsigneeTraderInfo",
            typeof(IConsigneeTraderType), typeof(ConsigneeTraderInformation), new PropertyMetadata(null));

        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(
            "LanguageCodeCollection",
            typeof(ObservableCollection<DictionaryItem<string>>), typeof(ConsigneeTraderInformation));

        /// <summary>
        /// Typed as object so that either plain text or richer tooltip content can be bound.
        /// </summary>
        public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register(
            "ToolTipText", typeof(object), typeof(ConsigneeTraderInformation), new PropertyMetadata(null));

        /// <summary>
        /// The default must stay a boxed bool, because the HideEORI getter unboxes with a (bool)
        /// cast and a null default would throw there.
        /// </summary>
        public static readonly DependencyProperty HideEORIProperty = DependencyProperty.Register("HideEORI", typeof(bool),
            typeof(ConsigneeTraderInformation), new PropertyMetadata(false));

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(LanguageCodeCollectionDependencyProperty);
            set => SetValue(LanguageCodeCollectionDependencyProperty, value);
        }

        public IConsigneeTraderType ConsigneeTraderInfo
        {
            get => (IConsigneeTraderType) GetValue(ConsigneeTraderInfoDependencyProperty);
            set => SetValue(ConsigneeTraderInfoDependencyProperty, value);
        }

        public object ToolTipText
        {
            get => GetValue(ToolTipTextProperty);
            set => SetValue(ToolTipTextProperty, value);
        }

        public bool HideEORI
        {
            get => (bool) GetValue(HideEORIProperty);
            set => SetValue(HideEORIProperty, value);
        }

        public ConsigneeTraderInformation()
        {
            InitializeComponent();
        }
    }
}
