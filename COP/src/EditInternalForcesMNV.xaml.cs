/*
 * Tells the ForcesDataViewModel in DataContext which text editor is being edited, and validates an
 * editor when Enter is pressed. Gaining focus passes the editor's Tag to ModifySelectedCell, and
 * losing focus passes an empty string, so the selection follows focus.
 */
using COP.ViewModel;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for EditInternalForcesMNV.xaml
    /// </summary>
    public partial class EditInternalForcesMNV : UserControl
    {
        public EditInternalForcesMNV()
        {
            InitializeComponent();
        }
        private void TextEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            // If DataContext is set, it must be a ForcesDataViewModel, or the cast throws.
            if(DataContext != null)
            { 
                var txtEdit = sender as DevExpress.Xpf.Editors.TextEdit;

                if (txtEdit != null)
                {
                       ((ForcesDataViewModel)DataContext).ModifySelectedCell(txtEdit.Tag);
                }
            }
        }

        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (DataContext != null)
            {
                ((ForcesDataViewModel)DataContext).ModifySelectedCell(string.Empty);
            }
        }

        private void TextEdit_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                var txtEdit = sender as DevExpress.Xpf.Editors.TextEdit;

                if (txtEdit != null)
                {
                    // Enter forces validation only when the static CheckIfEdited accepts the
                    // current text and Tag; otherwise Enter does nothing.
                    if (ForcesDataViewModel.CheckIfEdited(txtEdit.Text, txtEdit.Tag))
                    {
                        txtEdit.DoValidate();
                    }
                }
            }
        }
    }
}
