/*
 * Holds persisted window and layout preferences as serializable containers: the window's state,
 * position and size, a base font size, and pairs of size strings for the panels of the project,
 * joint and results pages. After deserialization, a hook restores the window state container when
 * the stored data left it null.
 */
using System.Runtime.Serialization;
using System.Windows;
using RALDATIA.ModelBase;
using COP.Model;

namespace COP.Model
{
	/// <summary>
	/// Only properties marked DataMember take part in the contract. The private setters let the
	/// serializer and the hook assign containers, while callers receive the same container instance
	/// and cannot replace it.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class GuiSettings
	{
		public GuiSettings() { }


		/// <summary>
		/// A freshly constructed instance starts maximized, but the deserialization hook uses
		/// Normal when the stored data leaves this null, so the two paths give different defaults.
		/// </summary>
		[System.Runtime.Serialization.DataMember] public DataContainer<System.Windows.WindowState> WindowState { get; private set; } = new DataContainer<System.Windows.WindowState>(System.Windows.WindowState.Maximized);

		[System.Runtime.Serialization.DataMember] public IntContainer WindowLeft { get; private set; } = new IntContainer(0, "");
		[System.Runtime.Serialization.DataMember] public IntContainer WindowTop { get; private set; } = new IntContainer(0, "");
		[System.Runtime.Serialization.DataMember] public IntContainer WindowWidth { get; private set; } = new IntContainer(0, "");
		[System.Runtime.Serialization.DataMember] public IntContainer WindowHeight { get; private set; } = new IntContainer(0, "");

		[System.Runtime.Serialization.DataMember] public DoubleContainer FontSizeBase { get; private set; } = new DoubleContainer(0, "");

		/// <summary>
		/// Each pair is kept as strings holding star proportions that are read relative to each
		/// other: 25* and 75* split the space 1:3, so the left panel takes a quarter of the width.
		/// </summary>
		[System.Runtime.Serialization.DataMember] public StringContainer ProjectPageMainPanelLeftWidth { get; private set; } = new StringContainer("25*");
		[System.Runtime.Serialization.DataMember] public StringContainer ProjectPageMainPanelRightWidth { get; private set; } = new StringContainer("75*");
		[System.Runtime.Serialization.DataMember] public StringContainer ProjectPageRightPanelTopHeight { get; private set; } = new StringContainer("45*");
		[System.Runtime.Serialization.DataMember] public StringContainer ProjectPageRightPanelBottomHeight { get; private set; } = new StringContainer("55*");

		[System.Runtime.Serialization.DataMember] public StringContainer JointPageMainPanelLeftWidth { get; private set; } = new StringContainer("25*");
		[System.Runtime.Serialization.DataMember] public StringContainer JointPageMainPanelRightWidth { get; private set; } = new StringContainer("75*");
		/// <summary>
		/// The joint page splits its right panel 25* to 75*, unlike the project page's 45* to 55*.
		/// </summary>
		[System.Runtime.Serialization.DataMember] public StringContainer JointPageRightPanelTopHeight { get; private set; } = new StringContainer("25*");
		[System.Runtime.Serialization.DataMember] public StringContainer JointPageRightPanelBottomHeight { get; private set; } = new StringContainer("75*");

		[System.Runtime.Serialization.DataMember] public StringContainer ResultsPageMainPanelLeftWidth { get; private set; } = new StringContainer("25*");
		[System.Runtime.Serialization.DataMember] public StringContainer ResultsPageMainPanelRightWidth { get; private set; } = new StringContainer("75*");

		/// <summary>
		/// DataContractSerializer creates the object without running the constructor or property
		/// initializers, so a member missing from older data arrives as null; only WindowState is
		/// replaced here, with Normal.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		private void GuiSettingsOnDeserialized(StreamingContext c)
		{
			if (this.WindowState == null) this.WindowState = new DataContainer<WindowState>(System.Windows.WindowState.Normal);
		}

	}
}
