using Common;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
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

        public static readonly DependencyProperty BodyEADInfoProperty = DependencyProperty.Register("BodyEADInfo", typeof(IBodyEad), typeof(BodyEAD), null);

        public IBodyEad BodyEADInfo
        {
            get { return (IBodyEad)GetValue(BodyEADInfoProperty); }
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
