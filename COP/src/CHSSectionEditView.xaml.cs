/*
 * Code-behind for a cross-section edit view. It takes its DataContext as a CrossSectionViewModel
 * once loaded and sets RefreshEnabled on each key release in a labeled text edit.
 */
namespace COP.View
{
	using COP.ViewModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Interaktionslogik für CHSSectionEditView.xaml
	/// </summary>
	public partial class CHSSectionEditView
    {
        /// <summary>
        /// Assigned only in OnLoaded, so the KeyUp handler relies on Loaded having run first.
        /// </summary>
        private CrossSectionViewModel vm;

        public CHSSectionEditView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            vm = (CrossSectionViewModel)DataContext;
        }

        private void LabeledTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            vm.RefreshEnabled = true;
        }
    }
}
