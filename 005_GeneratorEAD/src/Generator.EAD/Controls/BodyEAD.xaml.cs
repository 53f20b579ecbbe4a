/*
 * Exposes an excise-movement body model and six lookup collections as WPF dependency properties,
 * so a parent view can bind them into this user control. Each CLR property is only a typed wrapper
 * over GetValue and SetValue on its registered property. Bindings and styles read and write the
 * registered property directly and never pass through these wrappers. The control keeps no other
 * state, and how it shows these values is set in its XAML.
 */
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
            // Loads the XAML part of the control and connects its named elements to this class.
            InitializeComponent();
        }

        /// <summary>
        /// Registered with null metadata, so the value is null until a parent binds or sets a body
        /// model. The name string must match the BodyEADInfo wrapper for XAML bindings to resolve
        /// it.
        /// </summary>
        public static readonly DependencyProperty BodyEADInfoProperty = DependencyProperty.Register("BodyEADInfo", typeof(IBodyEad), typeof(BodyEAD), null);

        public IBodyEad BodyEADInfo
        {
            // The cast cannot meet a foreign type, because registration with typeof(IBodyEad)
            // makes SetValue reject values of any other type.
            get { return (IBodyEad)GetValue(BodyEADInfoProperty); }
            set { SetValue(BodyEADInfoProperty, value); }
        }

        /// <summary>
        /// Lookup list of excise product entries. Unlike the other collections, its items carry an
        /// IExciseProductType value rather than a string.
        /// </summary>
        public ObservableCollection<DictionaryItem<IExciseProductType>> ExciseProductCollection
        {
            get { return (ObservableCollection<DictionaryItem<IExciseProductType>>)GetValue(ExciseProductCollectionDependencyProperty); }
            set { SetValue(ExciseProductCollectionDependencyProperty, value); }
        }

        public ObservableCollection<DictionaryItem<string>> CnCodeCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(CnCodeCollectionDependencyProperty); }
            set { SetValue(CnCodeCollectionDependencyProperty, value); }
        }

        public ObservableCollection<DictionaryItem<string>> FuelTypeTypeCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(FuelTypeTypeCollectionDependencyProperty); }
            set { SetValue(FuelTypeTypeCollectionDependencyProperty, value); }
        }

        public ObservableCollection<DictionaryItem<string>> OptionalFlagValuesCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(OptionalFlagValuesCollectionDependencyProperty); }
            set { SetValue(OptionalFlagValuesCollectionDependencyProperty, value); }
        }

        public ObservableCollection<DictionaryItem<string>> CorrespondenceCnCodeExciseProductCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty); }
            set { SetValue(CorrespondenceCnCodeExciseProductCollectionDependencyProperty, value); }
        }

        public ObservableCollection<DictionaryItem<string>> LanguageCodeCollection
        {
            get { return (ObservableCollection<DictionaryItem<string>>)GetValue(LanguageCodeCollectionDependencyProperty); }
            set { SetValue(LanguageCodeCollectionDependencyProperty, value); }
        }

        /// <summary>
        /// These registrations pass no metadata, so each collection defaults to null rather than to
        /// an empty list, and consumers must handle the unbound state.
        /// </summary>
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
