// Stand-in for MaterialDesignThemes.Wpf.DialogHost (MaterialDesignInXamlToolkit), which NuGet does not serve here.
// Only what the generators use: DialogHost.Show(content, identifier) shows the content in a modal dialog and returns
// the parameter of the DialogHost.CloseDialogCommand that closed it. Like the real overlay dialog, it closes only through
// that command.
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>
    /// Host of modal dialogs; in a window it only shows its content and names the host by <see cref="Identifier"/>.
    /// </summary>
    public class DialogHost : ContentControl
    {
        public static readonly DependencyProperty IdentifierProperty = DependencyProperty.Register(nameof(Identifier),
            typeof(object), typeof(DialogHost), new PropertyMetadata(null));

        /// <summary>
        /// Closes the open dialog; the command parameter is the value that <see cref="Show"/> returns.
        /// </summary>
        public static readonly RoutedCommand CloseDialogCommand = new RoutedCommand(nameof(CloseDialogCommand), typeof(DialogHost));

        public object Identifier
        {
            get => GetValue(IdentifierProperty);
            set => SetValue(IdentifierProperty, value);
        }

        /// <summary>
        /// Shows the content modally over the active window and returns the value it was closed with.
        /// </summary>
        public static Task<object> Show(object content, object dialogIdentifier)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
                return dispatcher.Invoke(() => Show(content, dialogIdentifier));

            object result = null;
            bool closedByCommand = false;
            var owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? Application.Current?.MainWindow;
            if (owner != null && !owner.IsLoaded)
                owner = null;
            var window = new Window
            {
                Content = content,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStyle = WindowStyle.None,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                ShowInTaskbar = false,
                Title = owner?.Title ?? string.Empty,
                WindowStartupLocation = owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen,
            };
            window.Owner = owner;

            window.CommandBindings.Add(new CommandBinding(CloseDialogCommand, (sender, e) =>
            {
                result = e.Parameter;
                closedByCommand = true;
                window.Close();
            }));
            window.Closing += (sender, e) => e.Cancel = !closedByCommand;

            window.ShowDialog();
            return Task.FromResult(result);
        }
    }
}
