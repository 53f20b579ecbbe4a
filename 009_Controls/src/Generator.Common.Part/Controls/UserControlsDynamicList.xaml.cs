/*
 * Keeps a bound observable collection of elements within optional minimum and maximum counts. New
 * elements are made from ElementType through its parameterless constructor. The constructor wires
 * the add, clear and remove commands to private handlers. Add checks MaxAmount, and remove checks
 * MinAmount before asking for confirmation. Clear asks first, then refills the list. Assigning
 * ControlsCollection or MinAmount tops the collection up to MinAmount, so ElementType must already
 * be set whenever that top-up has to create elements.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Generator.Common.Utils;
using MaterialDesignThemes.Wpf;
using UserControl = System.Windows.Controls.UserControl;
using System.Threading.Tasks;
using System.Linq;
using System;

namespace Generator.Common.Part.Controls
{
    /// <summary>
    /// Interaction logic for UserControlsDynamicList.xaml
    /// </summary>
    public partial class UserControlsDynamicList
    {
        /// <summary>
        /// The command properties are dependency properties so the template can bind to them; the
        /// constructor gives them local values, and setting them again from outside replaces those
        /// handlers.
        /// </summary>
        public static readonly DependencyProperty AddElementCommandDependencyProperty = DependencyProperty.Register("AddElementCommand",
            typeof(ICommand), typeof(UserControlsDynamicList), new PropertyMetadata(null));

        public static readonly DependencyProperty ClearCollectionCommandDependencyProperty = DependencyProperty.Register("ClearCollectionCommand",
            typeof(ICommand), typeof(UserControlsDynamicList), new PropertyMetadata(null));

        public static readonly DependencyProperty RemoveElementCommandDependencyProperty = DependencyProperty.Register("RemoveElementCommand",
            typeof(ICommand), typeof(UserControlsDynamicList), new PropertyMetadata(null));

        /// <summary>
        /// The change callback runs on every new collection assigned, so a bound list shorter than
        /// MinAmount is filled at once.
        /// </summary>
        public static readonly DependencyProperty ControlsCollectionDependencyProperty = DependencyProperty.Register("ControlsCollection",
                typeof(ObservableCollection<object>), typeof(UserControlsDynamicList), new PropertyMetadata(OnPropertyChanged));

        public static readonly DependencyProperty ElementTypeDependencyProperty = DependencyProperty.Register("ElementType",
            typeof(Type), typeof(UserControlsDynamicList), new PropertyMetadata(null));

        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(UserControlsDynamicList),
                new UIPropertyMetadata(null));

        /// <summary>
        /// MaxAmount has no change callback: lowering it never trims existing elements, it only
        /// blocks later adds.
        /// </summary>
        public static readonly DependencyProperty MaxAmountDependencyProperty = DependencyProperty.Register("MaxAmount",
            typeof(int?), typeof(UserControlsDynamicList));

        public static readonly DependencyProperty MinAmountDependencyProperty = DependencyProperty.Register("MinAmount",
            typeof(int?), typeof(UserControlsDynamicList), new PropertyMetadata(OnPropertyChanged));

        public UserControlsDynamicList()
        {
            InitializeComponent();

            // Clear and remove use the async command type because they await a confirmation
            // dialog; add does not ask.
            AddElementCommand = new RelayCommand(AddElementEvent);
            ClearCollectionCommand = new RelayCommandAsync(ClearCollectionEvent);
            RemoveElementCommand = new RelayCommandAsync(RemoveElementEvent);
        }

        /// <summary>
        /// Shared by ControlsCollection and MinAmount; it only forwards to the instance that
        /// changed.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            (dependencyObject as UserControlsDynamicList).InitializeMinimalAmountOfElements();
        }

        /// <summary>
        /// Only adds, never removes: with MinAmount 3 and one loaded element the loop runs 3 - 1 =
        /// 2 times, leaving three. If MinAmount or the collection is null, or the count already
        /// meets the minimum, nothing happens.
        /// </summary>
        protected void InitializeMinimalAmountOfElements()
        {
            if (MinAmount is int minAmount && ControlsCollection != null)
            {
                var loadedElementsAmount = ControlsCollection.Count;
                if (loadedElementsAmount < minAmount)
                {
                    // The bound uses the count captured before the loop; reading Count inside the
                    // loop would shrink the gap as elements are added and stop early.
                    for (int i = 0; i < minAmount - loadedElementsAmount; i++)
                        ControlsCollection.Add(Activator.CreateInstance(ElementType));
                }
            }
        }

        #region Public properties

        public ICommand AddElementCommand
        {
            get => (ICommand)GetValue(AddElementCommandDependencyProperty);
            set => SetValue(AddElementCommandDependencyProperty, value);
        }

        public ICommand ClearCollectionCommand
        {
            get => (ICommand)GetValue(ClearCollectionCommandDependencyProperty);
            set => SetValue(ClearCollectionCommandDependencyProperty, value);
        }

        public ICommand RemoveElementCommand
        {
            get => (ICommand)GetValue(RemoveElementCommandDependencyProperty);
            set => SetValue(RemoveElementCommandDependencyProperty, value);
        }

        public ObservableCollection<object> ControlsCollection
        {
            get => (ObservableCollection<object>)GetValue(ControlsCollectionDependencyProperty);
            set => SetValue(ControlsCollectionDependencyProperty, value);
        }

        public Type ElementType
        {
            get => (Type)GetValue(ElementTypeDependencyProperty);
            set => SetValue(ElementTypeDependencyProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int? MaxAmount
        {
            get => (int?)GetValue(MaxAmountDependencyProperty);
            set => SetValue(MaxAmountDependencyProperty, value);
        }

        public int? MinAmount
        {
            get => (int?)GetValue(MinAmountDependencyProperty);
            set => SetValue(MinAmountDependencyProperty, value);
        }

        #endregion

        #region Button commands

        /// <summary>
        /// A null MaxAmount means no limit; with MaxAmount 5 and five elements the add is refused
        /// and an error with the limit is shown.
        /// </summary>
        private void AddElementEvent(object obj)
        {
            if (!MaxAmount.HasValue || ControlsCollection.Count < MaxAmount.Value)
            {
                ControlsCollection.Add(Activator.CreateInstance(ElementType));
                // Scrolls the add button into view so it stays visible after the list grows.
                addButton.BringIntoView();
            }
            else
            {
                MessageBoxHelper.ShowError(string.Format("Dopuszczalna ilość elementów to: {0}", MaxAmount.Value));
            }
        }

        private async Task ClearCollectionEvent(object obj)
        {
            if (!await MessageBoxHelper.ShowConfirmation("Czy na pewno chcesz usunąć wszystkie pozycje?"))
                return;

            ControlsCollection.Clear();
            // Refills after clearing, so with MinAmount 2 a clear leaves two fresh elements
            // instead of an empty list.
            InitializeMinimalAmountOfElements();
        }

        private async Task RemoveElementEvent(object obj)
        {
            // The minimum is checked before the confirmation, so with MinAmount 1 and one element
            // the user sees the error and no prompt.
            if (MinAmount is int minAmount && ControlsCollection.Count <= minAmount)
            {
                MessageBoxHelper.ShowError(string.Format("Minimalna ilość elementów to: {0}", MinAmount.Value));
                return;
            }

            if (!await MessageBoxHelper.ShowConfirmation("Czy na pewno chcesz usunąć wybraną pozycję?"))
                return;

            // The command parameter is the element to drop; a parameter not in the collection is
            // ignored, and Remove drops the first matching occurrence.
            if (ControlsCollection.Contains(obj))
                ControlsCollection.Remove(obj);
        }

        #endregion
    }
}
