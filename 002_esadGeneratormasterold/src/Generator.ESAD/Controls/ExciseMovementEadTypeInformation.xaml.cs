/*
 * Code-behind for a WPF control with one bindable IExciseMovementEadType property, EadInfo, which
 * defaults to null and is read and written only through GetValue and SetValue.
 */
using System.Windows;
using System.Windows.Controls;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using UserControl = System.Windows.Controls.UserControl;

namespace Generator.ESAD.Controls
{
    public partial class ExciseMovementEadTypeInformation : UserControl
    {
        public ExciseMovementEadTypeInformation()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty EadInfoDependencyProperty =
            DependencyProperty.Register("EadInfo", typeof(IExciseMovementEadType), typeof(ExciseMovementEadTypeInformation),
                new PropertyMetadata(null));

        public IExciseMovementEadType EadInfo
        {
            get => (IExciseMovementEadType) GetValue(EadInfoDependencyProperty);
            set => SetValue(EadInfoDependencyProperty, value);
        }
    }
}
