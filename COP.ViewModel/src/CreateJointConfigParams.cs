/*
 * Groups a project view model, the main window view model, node view models, a message list,
 * internal-force and model collections and a routed event handler into one object with get-only
 * properties, so they travel as a single argument.
 */
using RALDATIA.Helper;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace COP.ViewModel
{
    public class CreateJointConfigParams
    {
        /// <summary>
        /// The main window view model comes first here, but Parent is the second argument; callers
        /// passing positional arguments must keep this order.
        /// </summary>
        public CreateJointConfigParams(MainWindowViewModel mainWindowViewModel, ProjectViewModel parent,
            List<SNodeViewModel> snodeVMs, List<Message> messages, ObservableCollection<InternalForcesViewModel> internalForcesVMs,
            ObservableCollection<StructuralModelVM> modelViewModels, RoutedEventHandler structuralNodeCollectionChanged)
        {
            // References are stored as given, so the lists and collections stay shared with the
            // caller and later changes show on both sides.
            Parent = parent;
            MainWindowViewModel = mainWindowViewModel;
            SNodeVMs = snodeVMs;
            Messages = messages;
            InternalForcesVMs = internalForcesVMs;
            ModelVMs = modelViewModels;
            StructuralNodeCollectionChanged = structuralNodeCollectionChanged;
        }
        public ProjectViewModel Parent { get; }
        public MainWindowViewModel MainWindowViewModel { get; }
        public List<SNodeViewModel> SNodeVMs { get; }
        public List<Message> Messages { get; }
        public ObservableCollection<InternalForcesViewModel> InternalForcesVMs { get; }
        public ObservableCollection<StructuralModelVM> ModelVMs { get; }
        public RoutedEventHandler StructuralNodeCollectionChanged { get; }
    }
}
