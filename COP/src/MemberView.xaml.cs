/*
 * Switches the control between Focused and Unfocused visual states as its partComboBox template
 * part gains and loses focus. OnApplyTemplate hooks the combo box and sets the state without
 * animation. The focus handlers then update a shared flag and replay the state with transitions.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace COP.View
{
	/// <summary>
	/// MemberView.xaml 的交互逻辑
	/// </summary>
	[TemplateVisualState(Name = "Focused", GroupName = "FocusedStates")]
	[TemplateVisualState(Name = "Unfocused", GroupName = "FocusedStates")]
	public partial class MemberView : UserControl
	{
		private ComboBoxEdit m_comboBoxEdit;
		private bool m_isFocused = false;
		public MemberView()
		{
			this.InitializeComponent();
		}

		private void GotoFocusState(bool useTransitions)
		{
			if (m_isFocused)
				VisualStateManager.GoToState(this, "Focused", useTransitions);
			else
				VisualStateManager.GoToState(this, "Unfocused", useTransitions);
		}

		public override void OnApplyTemplate()
		{
			SetComboBoxEdit(partComboBox);

			GotoFocusState(false);
		}

		private void SetComboBoxEdit(ComboBoxEdit comboBoxEdit)
		{
			// Handlers are detached from the previous combo box so that a reapplied template does
			// not leave duplicate subscriptions.
			if (m_comboBoxEdit != null)
			{
				m_comboBoxEdit.GotFocus -= ComboBoxEdit_GotFocus;
				m_comboBoxEdit.LostFocus -= ComboBoxEdit_LostFocus;
			}

			m_comboBoxEdit = comboBoxEdit;

			if (m_comboBoxEdit != null)
			{
				m_comboBoxEdit.GotFocus += ComboBoxEdit_GotFocus;
				m_comboBoxEdit.LostFocus += ComboBoxEdit_LostFocus;
			}
		}

		private void ComboBoxEdit_GotFocus(Object sender, RoutedEventArgs e)
		{
			// Only events whose sender is a ComboBoxEdit change the state.
			if (sender as ComboBoxEdit != null)
			{
				m_isFocused = true;
				GotoFocusState(true);
			}
		}

		private void ComboBoxEdit_LostFocus(Object sender, RoutedEventArgs e)
		{
			if (sender as ComboBoxEdit != null)
			{
				m_isFocused = false;
				GotoFocusState(true);
			}
		}
	}
}
