/*
 * Code-behind for a themed load case dialog whose view model's Owner must be a
 * MainWindowViewModel. The close button and the Closing handler share two fields. The button
 * records a Cancel result and marks the window handled. Closing then lets the window shut once
 * that mark is set or, with no result recorded, while the project is not dirty.
 */
using System;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using COP.ViewModel;
using Resources;
using Settings = COP.Properties.Settings;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Threading;

namespace COP.View
{
	public partial class ManageLoadCasesWindow : ThemedWindow
	{
		private readonly ManageLoadCasesViewModel m_manageLoadCasesVM;
		private readonly MainWindowViewModel m_mainWindowVM;

		private StatusHolder.StatusMode m_dialogResult = StatusHolder.StatusMode.None;
		private bool m_initialized;

		public ManageLoadCasesWindow(ManageLoadCasesViewModel manageLoadCasesVM)
		{
			InitializeComponent();

			Loaded += OnLoaded;

			this.DataContext = m_manageLoadCasesVM = manageLoadCasesVM;
			m_mainWindowVM = (MainWindowViewModel)m_manageLoadCasesVM.Owner;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Once the window has loaded, the template's close button is forced enabled and fully
			// opaque.
			var btnClose = (Button)this.GetTemplateChild(DXWindow.ButtonParts.PART_CloseButton.ToString());
			btnClose.IsEnabled = true;
			btnClose.Opacity = 1.0;
		}

		private void BtnClose_Click(object sender, RoutedEventArgs e)
		{
			m_dialogResult = StatusHolder.StatusMode.Cancel;
			// With a dirty project the recent project path is cleared and the window stays open.
			if (m_manageLoadCasesVM.IsProjectDirty)
			{
				Settings.Default.RecentProjectPath = "";

				m_initialized = true;
			}
			else
			{
				m_initialized = true;
				this.Close();
			}
		}

		private void ManageLoadCasesWindow_Closing(object sender, CancelEventArgs e)
		{
			switch (m_dialogResult)
			{
				case StatusHolder.StatusMode.None:
					if (m_manageLoadCasesVM.IsProjectDirty)
					{
						Settings.Default.RecentProjectPath = "";

						e.Cancel = true;

						return;
					}
					break;

				default:
					// A recorded result without the handled mark cancels the close.
					if (!m_initialized)
					{
						m_dialogResult = StatusHolder.StatusMode.Cancel;
						e.Cancel = true;
					}
					break;
			}
		}

		private void ListBoxLoadCases_KeyUp(object sender, KeyEventArgs e)
		{
			if (m_mainWindowVM == null || m_mainWindowVM.Project == null)
				return;

			if (e.Key == Key.PageUp)
				m_mainWindowVM.TreeViewSelectedLoadCasePreviousPageUp = true;
			else if (e.Key == Key.PageDown)
				m_mainWindowVM.TreeViewSelectedLoadCaseNextPageDown = true;

			// Focus returns to the list asynchronously at Render priority, after the current key
			// handling finishes.
			Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(
				delegate
				{
					listBoxLoadCases.Focus();
				}));
		}
	}
}
