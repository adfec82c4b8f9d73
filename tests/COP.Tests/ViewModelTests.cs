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

        // Joint configurations stop at their hidden defaults when built, so the project's list
        // holds configurations made without their constructor.
        [Fact]
        public void DeletedJointConfigurationComesBackWhereItStoodOnUndo()
        {
            var configs = new ListContainer<COP.Model.JointConfig>();
            var a = (COP.Model.JointConfig)FormatterServices.GetUninitializedObject(typeof(COP.Model.Empty_JointCfg));
            var b = (COP.Model.JointConfig)FormatterServices.GetUninitializedObject(typeof(COP.Model.Empty_JointCfg));
            var c = (COP.Model.JointConfig)FormatterServices.GetUninitializedObject(typeof(COP.Model.Empty_JointCfg));
            configs.Add(a);
            configs.Add(b);
            configs.Add(c);
            var stack = new UndoRedoStack();

            stack.Do(new RemoveJointConfigCommand(configs), b, "Delete");
            Assert.Equal(new[] { a, c }, configs);
            stack.Undo();
            Assert.Equal(new[] { a, b, c }, configs);
            stack.Redo();
            Assert.Equal(new[] { a, c }, configs);
            Assert.Throws<ArgumentException>(() => stack.Do(new RemoveJointConfigCommand(configs), b, "Delete"));
            Assert.Equal(1, stack.UndoCount);
        }

        [Fact]
        public void NewConnectionIsACopyOfTheChosenConfigurationUnderTheNextFreeId()
        {
            var connections = new ListContainer<COP.Model.Connection>();
            var stack = new UndoRedoStack();
            Assert.Equal(1, NewConnectionViewModel.NextConnectionID(connections));
            connections.Add(new COP.Model.Welded(4, "W"));

            COP.Model.Connection copy = connections.Value[0].Clone(NewConnectionViewModel.NextConnectionID(connections));
            stack.Do(new AddConnectionCommand(connections), copy, "Insert");
            Assert.Equal(new[] { 4, 5 }, new[] { connections.Value[0].ID.Value, connections.Value[1].ID.Value });
            Assert.Equal("W", connections.Value[1].Name.Value);
            stack.Undo();
            Assert.Single(connections);
        }

        [Fact]
        public void EnterValidatesOnlyANumberInAForceCell()
        {
            Assert.True(ForcesDataViewModel.CheckIfEdited("12.5", "My"));
            Assert.False(ForcesDataViewModel.CheckIfEdited("abc", "My"));
            Assert.False(ForcesDataViewModel.CheckIfEdited("12.5", "Load"));
            Assert.False(ForcesDataViewModel.CheckIfEdited("12.5", null));
        }
    }
}
