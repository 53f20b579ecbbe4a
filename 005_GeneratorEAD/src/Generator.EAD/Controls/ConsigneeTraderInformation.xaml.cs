/*
 * Binds a consignee trader model, a language-code lookup list and tooltip content into this user
 * control through dependency properties. Each CLR property is a plain GetValue/SetValue wrapper
 * that bindings bypass, so change logic belongs in property metadata, not in the setters.
 */
using Common;
using Logic.EAD.Models;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{
  
    public partial class ConsigneeTraderInformation : UserControl
    {
        /// <summary>
        /// The default value is null, so the control starts with no trader model until the parent
        /// supplies one.
        /// </summary>
        public static readonly DependencyProperty ConsigneeTraderInfoDependencyProperty
         = DependencyProperty.Register("ConsigneeTraderInfo", typeof(IConsigneeTraderType), typeof(ConsigneeTraderInformation), new PropertyMetadata(null));

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty); }
            set { SetValue(LanguageCodeCollectionDependencyProperty, value); }
        }

        /// <summary>
        /// No metadata is passed, so the language list defaults to null.
        /// </summary>
        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty
         = DependencyProperty.Register("LanguageCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(ConsigneeTraderInformation));

        public IConsigneeTraderType ConsigneeTraderInfo
        {
            get { return (IConsigneeTraderType)GetValue(ConsigneeTraderInfoDependencyProperty); }
            set { SetValue(ConsigneeTraderInfoDependencyProperty, value); }
        }

        /// <summary>
        /// Typed as object, so a plain string or any WPF content can serve as the tooltip. It
        /// defaults to null.
        /// </summary>
        public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register("ToolTipText", typeof(object), typeof(ConsigneeTraderInformation),new PropertyMetadata(null));
        public object ToolTipText
        {
            get { return GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }

        public ConsigneeTraderInformation()
        {
            InitializeComponent();
        }
    }
}
