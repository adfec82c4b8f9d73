/*
 * Holds a name and category pair along with references to several edit-control view models, a data
 * container and a node-member view model. Apart from FullName, every member simply stores or
 * returns a field. Each constructor fills a different subset of these references, and anything it
 * leaves out stays null until it is assigned.
 */
using COP.Model;
using COP.ViewModel;
using RALDATIA.Helper;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
	public class MyEntityData
	{
		private string name;
		private string category;
		private System.Collections.Generic.List<string> entitiesToBeSelected2;
		private IEditControlSelectable viewModel;
		private IEditControlSelectable viewModel2;
		private DataContainer dataContainer;
		private SNodeMemberViewModel sNodeMemberVM;
		private IEditControlSelectable jointConfigurationViewModel;
		public MyEntityData()
		{
		}
		public MyEntityData(DataContainer dataContainer)
		{
			this.DataContainer = dataContainer;
		}
		/// <summary>
		/// Only this constructor creates the EntitiesToBeSelected2 list, so objects built any other
		/// way need a list assigned before items can be added.
		/// </summary>
		public MyEntityData(IEditControlSelectable viewModel)
		{
			this.ViewModel = viewModel;
			this.EntitiesToBeSelected2 = new System.Collections.Generic.List<string>();
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}
		public string FullName
		{
			get
			{
				// No separator is inserted, so "Beam" and "12" give "Beam12", and a null part
				// counts as empty.
				return string.Concat(this.Category, this.Name);
			}
		}
		public System.Collections.Generic.List<string> EntitiesToBeSelected2
		{
			get
			{
				return entitiesToBeSelected2;
			}
			set
			{
				entitiesToBeSelected2 = value;
			}
		}
		public IEditControlSelectable ViewModel
		{
			get
			{
				return viewModel;
			}
			set
			{
				viewModel = value;
			}
		}
		public IEditControlSelectable ViewModel2
		{
			get
			{
				return viewModel2;
			}
			set
			{
				viewModel2 = value;
			}
		}
		public DataContainer DataContainer
		{
			get
			{
				return dataContainer;
			}
			set
			{
				dataContainer = value;
			}
		}
		public SNodeMemberViewModel SNodeMemberVM
		{
			get
			{
				return sNodeMemberVM;
			}
			set
			{
				sNodeMemberVM = value;
			}
		}
		public IEditControlSelectable JointConfigurationViewModel
		{
			get
			{
				return jointConfigurationViewModel;
			}
			set
			{
				jointConfigurationViewModel = value;
			}
		}
	}
}
