/*
 * Holds one optional object in Control that the user can create or discard. Add builds a new
 * ElementType instance, passing ConstructorParameters to the matching constructor when they are
 * set and otherwise using the parameterless one. Remove asks for confirmation and then sets
 * Control to null. Both handlers are attached as commands in the constructor.
 */
using Generator.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Generator.Common.Part.Controls
{
    /// <summary>
    /// Interaction logic for UserOptionalForm.xaml
    /// </summary>
    public partial class UserOptionalForm
    {
        public static readonly DependencyProperty AddElementCommandDependencyProperty = DependencyProperty.Register("AddElementCommand",
            typeof(ICommand), typeof(UserOptionalForm), new PropertyMetadata(null));

        public static readonly DependencyProperty RemoveElementCommandDependencyProperty = DependencyProperty.Register("RemoveElementCommand",
            typeof(ICommand), typeof(UserOptionalForm), new PropertyMetadata(null));

        public static readonly DependencyProperty ControlDependencyProperty = DependencyProperty.Register("Control",
            typeof(object), typeof(UserOptionalForm), new PropertyMetadata(null));

        public static readonly DependencyProperty ElementTypeDependencyProperty = DependencyProperty.Register("ElementType",
            typeof(Type), typeof(UserOptionalForm), new PropertyMetadata(null));

        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(UserOptionalForm),
                new PropertyMetadata(null));

        /// <summary>
        /// Optional constructor arguments for ElementType, given in the order the constructor
        /// expects. Null selects the parameterless constructor.
        /// </summary>
        public static readonly DependencyProperty ConstructorParametersProperty = DependencyProperty.Register("ConstructorParameters",
            typeof(IList<object>), typeof(UserOptionalForm), new PropertyMetadata(null));

        public UserOptionalForm()
        {
            InitializeComponent();

            AddElementCommand = new RelayCommand(AddElementEvent);
            RemoveElementCommand = new RelayCommandAsync(RemoveElementEvent);
        }

        #region Public properties

        public ICommand AddElementCommand
        {
            get => (ICommand)GetValue(AddElementCommandDependencyProperty);
            set => SetValue(AddElementCommandDependencyProperty, value);
        }

        public ICommand RemoveElementCommand
        {
            get => (ICommand)GetValue(RemoveElementCommandDependencyProperty);
            set => SetValue(RemoveElementCommandDependencyProperty, value);
        }

        public object Control
        {
            get => GetValue(ControlDependencyProperty);
            set => SetValue(ControlDependencyProperty, value);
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

        public IList<object> ConstructorParameters
        {
            get => (IList<object>)GetValue(ConstructorParametersProperty);
            set => SetValue(ConstructorParametersProperty, value);
        }

        #endregion

        #region Button commands

        /// <summary>
        /// Runs with no check on whether Control already holds an object, so adding again replaces
        /// the current one with a new instance without asking.
        /// </summary>
        private void AddElementEvent(object obj)
        {
            // ToArray turns the list into the argument array that Activator matches against
            // ElementType's constructors. An empty list also selects the parameterless
            // constructor, as null does.
            Control = ConstructorParameters != null 
                ? Activator.CreateInstance(ElementType, ConstructorParameters.ToArray()) 
                : Activator.CreateInstance(ElementType);
        }

        private async Task RemoveElementEvent(object obj)
        {
            // If the user declines, Control keeps its current object.
            if (!await MessageBoxHelper.ShowConfirmation("Czy na pewno chcesz usunąć wybraną sekcję?"))
                return;

            Control = null;
        }
        #endregion

    }
}
