using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Common;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Logic.Models.Interfaces;
using UserControl = System.Windows.Controls.UserControl;

namespace Generator.ESAD.Controls
{
    public partial class BodyESAD : UserControl
    {
        public ObservableCollection<DictionaryItem<string>> CnCodeCollection { get; set; }
        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection { get; set; }

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection { get; set; }
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection { get; set; }

        public BodyESAD()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty BodyESADInfoProperty = DependencyProperty.Register("BodyESADInfo",
            typeof(BodyEadType), typeof(BodyESAD), new PropertyMetadata(null));

        public static readonly DependencyProperty CnCodeCollectionDependencyProperty =
            DependencyProperty.Register("CnCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>),
                typeof(BodyESAD));

        public static readonly DependencyProperty CorrespondenceCnCodeExciseProductCollectionDependencyProperty = DependencyProperty.Register("CorrespondenceCnCodeExciseProductCollection", typeof(ObservableCollection<DictionaryItem<string>>),
            typeof(BodyESAD));

        public static readonly DependencyProperty ExciseProductCollectionDependencyProperty =
            DependencyProperty.Register("ExciseProductCollection",
                typeof(ObservableCollection<DictionaryItem<IExciseProductType>>), typeof(BodyESAD));

        public static readonly DependencyProperty FuelTypeTypeCollectionDependencyProperty =
            DependencyProperty.Register("FuelTypeTypeCollection", typeof(ObservableCollection<DictionaryItem<string>>),
                typeof(BodyESAD));

        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty = DependencyProperty.Register(
            "LanguageCodeCollection",
            typeof(ObservableCollection<DictionaryItem<string>>),
            typeof(BodyESAD));

        public static readonly DependencyProperty OptionalFlagValuesCollectionDependencyProperty = DependencyProperty.Register("OptionalFlagValuesCollection",
            typeof(ObservableCollection<DictionaryItem<string>>),
            typeof(BodyESAD));

        public BodyEadType BodyESADInfo
        {
            get => (BodyEadType) GetValue(BodyESADInfoProperty);
            set => SetValue(BodyESADInfoProperty, value);
        }
    }
}
