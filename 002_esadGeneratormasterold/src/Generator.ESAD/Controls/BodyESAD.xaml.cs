/*
 * Code-behind for a WPF user control that exposes one BodyEadType object and six observable
 * collections of DictionaryItem values as dependency properties, so the XAML loaded by
 * InitializeComponent and the hosting view can bind to them. Each CLR property only forwards to
 * GetValue and SetValue on its registered key, so bindings, styles and code all share one stored
 * value. BodyESADInfo is registered with a null default; the collections have no metadata, so they
 * are also null until a parent supplies them.
 */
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
        /// <summary>
        /// WPF bindings write through SetValue directly, not through this setter, so any logic
        /// added to a wrapper setter here would not run for bound values.
        /// </summary>
        public ObservableCollection<DictionaryItem<string>> CnCodeCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(CnCodeCollectionDependencyProperty);
            set => SetValue(CnCodeCollectionDependencyProperty, value);
        }
        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty);
            set => SetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty, value);
        }

        /// <summary>
        /// Unlike the other lists, the items wrap IExciseProductType objects rather than strings;
        /// this is the item type that WineProductVisibilityConverter and
        /// ZeroRatedExciseTaxVisibilityConverter cast their input to.
        /// </summary>
        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection
        {
            get => (ObservableCollection<DictionaryItem<IExciseProductType>>) GetValue(ExciseProductCollectionDependencyProperty);
            set => SetValue(ExciseProductCollectionDependencyProperty, value);
        }

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(FuelTypeTypeCollectionDependencyProperty);
            set => SetValue(FuelTypeTypeCollectionDependencyProperty, value);
        }

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(LanguageCodeCollectionDependencyProperty);
            set => SetValue(LanguageCodeCollectionDependencyProperty, value);
        }
        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection
        {
            get => (ObservableCollection<DictionaryItem<string>>) GetValue(OptionalFlagValuesCollectionDependencyProperty);
            set => SetValue(OptionalFlagValuesCollectionDependencyProperty, value);
        }

        /// <summary>
        /// The dependency properties are registered in static fields before any instance exists;
        /// InitializeComponent then builds the XAML tree that binds to them.
        /// </summary>
        public BodyESAD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The registered name must match the CLR property name for XAML bindings to find it.
        /// </summary>
        public static readonly DependencyProperty BodyESADInfoProperty = DependencyProperty.Register("BodyESADInfo",
            typeof(BodyEadType), typeof(BodyESAD), new PropertyMetadata(null));

        /// <summary>
        /// No metadata is given, so the default is null rather than an empty collection; lists
        /// bound to it show nothing until it is set.
        /// </summary>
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
