/*
 * Hosts an IExciseMovementEadType model in a user control through the EadInfo dependency property.
 * The property defaults to null, and its CLR wrapper only forwards to GetValue and SetValue.
 */
using Logic.EAD.Models;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Generator.EAD.Controls
{

    public partial class ExciseMovementEadTypeInformation : UserControl
    {
        public ExciseMovementEadTypeInformation()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty EadInfoDependencyProperty
          = DependencyProperty.Register("EadInfo", typeof(IExciseMovementEadType), typeof(ExciseMovementEadTypeInformation), new PropertyMetadata(null));

        /// <summary>
        /// Bindings write the registered property directly, so logic placed in this setter would
        /// not run for them.
        /// </summary>
        public IExciseMovementEadType EadInfo
        {
            get { return (IExciseMovementEadType)GetValue(EadInfoDependencyProperty); }
            set { SetValue(EadInfoDependencyProperty, value); }
        }
    }
}
