/*
 * Carries the model, node view model, Eyeshot block and entity list for drawing one structural
 * node as a single argument; each value is set once in the constructor.
 */
using devDept.Eyeshot;

namespace COP.ViewModel
{
    public class DrawSNodeParams
    {
        public DrawSNodeParams(StructuralModelVM model, SNodeViewModel structuralNodeVM, Block blockSNode, MyEntityList entityList)
        {
            Model = model;
            StructuralNodeVM = structuralNodeVM;
            BlockSNode = blockSNode;
            EntityList = entityList;
        }
        public StructuralModelVM Model { get; }
        public SNodeViewModel StructuralNodeVM { get; }
        public Block BlockSNode { get; }
        public MyEntityList EntityList { get; }
    }
}
