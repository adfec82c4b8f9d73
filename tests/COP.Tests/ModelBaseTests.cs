using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class ModelBaseTests
    {
        [Fact]
        public void ContainerChangesAreUndoneAndRedoneAsOneCollectedStep()
        {
            var name = new StringContainer("HEA 200");
            var rows = new IntListContainer(new List<int> { 1, 2 });
            int raised = 0;
            name.PropertyChanged += (s, e) => raised++;
            var stack = new UndoRedoStack();

            stack.StartCollectMode();
            stack.Do(ChangeDataCommand<string>.Create(name), "IPE 300", "Name");
            stack.Do(InsertDataCommand<int>.Create(rows), 0, 9, "Rows");
            stack.EndCollectMode();

            Assert.Equal(1, stack.UndoCount);
            Assert.False(name.IsDefault);

            stack.Undo();
            Assert.Equal("HEA 200", name.Value);
            Assert.True(name.IsDefault);
            Assert.Equal(new[] { 1, 2 }, rows.ToArray());
            Assert.True(stack.CanRedo);

            stack.Redo();
            Assert.Equal("IPE 300", name.Value);
            Assert.Equal(new[] { 9, 1, 2 }, rows.ToArray());
            Assert.Equal(3, raised);
        }

        [Fact]
        public void ListEqualsComparesTheItems()
        {
            var rows = new IntListContainer(new List<int> { 1, 2 });
            Assert.True(rows.Equals(new List<int> { 1, 2 }));
            Assert.False(rows.Equals(new List<int> { 1, 3 }));
        }

        [Fact]
        public void ActionCommandReplaysItsInnerStepWithUndoAllAndRedoAll()
        {
            var count = new IntContainer(1, 0, 10);
            var action = ActionCommand<int>.Create((mode, inner, param) =>
            {
                if (mode == UndoRedoActionMode.Do)
                {
                    inner.Do(ChangeDataCommand<int>.Create(count), (int)param, "Count");
                    inner.Do(ChangeDataCommand<int>.Create(count), (int)param + 1, "Count");
                }
                else if (mode == UndoRedoActionMode.Undo)
                    inner.UndoAll();
                else
                    inner.RedoAll();
            });
            var stack = new UndoRedoStack();

            stack.Do(action, 5, "Add");
            Assert.Equal(6, count.Value);

            stack.Undo();
            Assert.Equal(1, count.Value);
            stack.Redo();
            Assert.Equal(6, count.Value);
        }

        [Fact]
        public void RepeatedChangesOfOnePropertyMergeIntoOneStep()
        {
            var a = new DataContainer<int>(1);
            var b = new DataContainer<int>(10);
            var stack = new UndoRedoStack();
            Action<DataContainer<int>, int, string> edit = (c, v, n) =>
            {
                stack.Do(ChangeDataCommand<int>.Create(c), v, n);
                stack.RemoveFirstDuplicateIfAny();
            };

            edit(a, 2, "A");
            edit(a, 3, "A");
            edit(b, 20, "B");
            Assert.Equal(2, stack.UndoCount);

            stack.Undo();
            stack.Undo();
            Assert.Equal(1, a.Value);
            Assert.Equal(10, b.Value);
            stack.Redo();
            Assert.Equal(3, a.Value);
        }

        [Fact]
        public void NewStepDropsRedoAndCollectModeMustBeBalanced()
        {
            var c = new DataContainer<int>(0);
            var stack = new UndoRedoStack();
            stack.Do(ChangeDataCommand<int>.Create(c), 1, "C");
            stack.Undo();
            stack.Do(ChangeDataCommand<int>.Create(c), 2, "C");
            Assert.False(stack.CanRedo);

            Assert.Throws<NotSupportedException>(() => stack.EndCollectMode());
            stack.StartCollectMode();
            Assert.Throws<NotSupportedException>(() => stack.Undo());
        }

        [Fact]
        public void UnitConversionsScaleToTheTargetUnit()
        {
            Assert.Equal(0.012, new DoubleContainer(12, 0, 100).MMToM(), 12);
            Assert.Equal(235e6, new DoubleContainer(235, 0, 1000).MPAToPa(), 3);
            Assert.Equal(25.0, new DoubleContainer(2.5, 0, 100).cm2mm(), 12);
            Assert.Equal(0.5, 500000.0.MENToMNm(), 12);
        }

        [Fact]
        public void SerializationRoundTripKeepsContainerValues()
        {
            string file = Path.GetTempFileName();
            try
            {
                SerializationHelper.Serialize(new StringListContainer(new List<string> { "S235", "S355" }), file);
                var list = SerializationHelper.Deserialize<StringListContainer>(file);
                Assert.Equal(new[] { "S235", "S355" }, list.ToArray());
            }
            finally
            {
                File.Delete(file);
            }

            using (var stream = new MemoryStream(SerializationHelper.Serialize(new DoubleContainer(2.5, 0, 10))))
                Assert.Equal(2.5, SerializationHelper.Deserialize<DoubleContainer>(stream).Value);
        }
    }
}
