using Common;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Logic.Models.Interfaces;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{
    /// <summary>
    /// Interaction logic for BodyEAD
    /// </summary>
    public partial class BodyEAD : UserControl
    {
        public BodyEAD()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty BodyEADInfoProperty = DependencyProperty.Register("BodyEADInfo", typeof(BodyEadType), typeof(BodyEAD), null);

        public BodyEadType BodyEADInfo
        {
            get { return (BodyEadType)GetValue(BodyEADInfoProperty); }
            set { SetValue(BodyEADInfoProperty, value); }
        }

        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection { get; set; }

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection { get; set; }

        public static readonly DependencyProperty ExciseProductCollectionDependencyProperty
         = DependencyProperty.Register("ExciseProductCollection", typeof(ObservableCollection<DictionaryItem<IExciseProductType>>), typeof(BodyEAD));

        public static readonly DependencyProperty CnCodeCollectionDependencyProperty
         = DependencyProperty.Register("CnCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(BodyEAD));

        public static readonly DependencyProperty FuelTypeTypeCollectionDependencyProperty
         = DependencyProperty.Register("FuelTypeTypeCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(BodyEAD));

        public static readonly DependencyProperty OptionalFlagValuesCollectionDependencyProperty
         = DependencyProperty.Register("OptionalFlagValuesCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(BodyEAD));

        public static readonly DependencyProperty CorrespondenceCnCodeExciseProductCollectionDependencyProperty
         = DependencyProperty.Register("CorrespondenceCnCodeExciseProductCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(BodyEAD));

        public static readonly DependencyProperty LanguageCodeCollectionDependencyProperty
         = DependencyProperty.Register("LanguageCodeCollection", typeof(ObservableCollection<DictionaryItem<string>>), typeof(BodyEAD));
    }
}
