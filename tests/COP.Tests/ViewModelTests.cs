using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using COP.ViewModel;
using RALDATIA.ModelBase;
using RALDATIA.ViewModelBase;
using RALDATIA.ViewModelBase.Service;
using Xunit;

namespace COP.Tests
{
    // Mono lacks WPF and WindowsBase's PropertyChangedEventManager, so DataContainerVM (weak
    // listener), ViewModelBase (Application.Current) and IMessageBoxService (MessageBoxResult) are
    // checked by reading; these tests stay on the paths that touch no such type.
    public class ViewModelTests
    {
        [Fact]
        public void ServiceProviderFindsTheLastServiceRegisteredForAnInterface()
        {
            Assert.Throws<ArgumentNullException>(() => ServiceProvider.RegisterService(null));
            Assert.NotNull(ServiceProvider.GetService<WindowsService>());
            var first = new GeneralUINullService();
            var second = new GeneralUINullService();
            ServiceProvider.RegisterService(first);
            ServiceProvider.RegisterService(second);

            Assert.Same(second, ServiceProvider.GetService<IGeneralUIService>());
        }

        // Every view model's constructor reads Application.Current (WPF), so the items here are
        // made without it; the commands and the window's undo/redo stack are the program's own.
        [Fact]
        public void ViewModelsAddedThroughTheUndoRedoStackAreTakenOutAndPutBackInOrder()
        {
            var first = (InternalForcesViewModel)FormatterServices.GetUninitializedObject(typeof(InternalForcesViewModel));
            var second = (InternalForcesViewModel)FormatterServices.GetUninitializedObject(typeof(InternalForcesViewModel));
            var list = new List<InternalForcesViewModel>();
            var stack = new UndoRedoStack();

            stack.Do(new InternalForcesViewModel.CreateCommand(list), first, "Insert");
            stack.Do(new InternalForcesViewModel.CreateCommand(list), second, "Insert");
            stack.Undo();
            Assert.Equal(new[] { first }, list);
            stack.Redo();
            Assert.Equal(new[] { first, second }, list);
            stack.UndoAll();
            Assert.Empty(list);
            stack.RedoAll();
            Assert.Equal(new[] { first, second }, list);
        }
    }
}
