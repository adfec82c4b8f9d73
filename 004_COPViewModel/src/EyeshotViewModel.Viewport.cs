using System.Collections.ObjectModel;
using devDept.Eyeshot;

namespace COP.ViewModel
{
    public partial class EyeshotViewModel
    {
        public ObservableCollection<MyLayer> Layers { get; }

        public ObservableCollection<ToolBar> ToolBars { get; }

        /// <summary>Where the main 3D tool bar stands, as the ribbon gave it.</summary>
        protected ToolBar.positionType ma_ToolBarPosition;

        public MainWindowViewModel MwVM { get; }

        /// <summary>The entities this view draws.</summary>
        public MyEntityList EntityList { get; private set; }

        /// <summary>A hidden viewport draws for output (print, images) and is never shown.</summary>
        public bool IsHiddenViewport { get; private set; }

        private void InitEyeshot(MyEntityList entityList, bool isHiddenViewport)
        {
            EntityList = entityList ?? new MyEntityList();
            IsHiddenViewport = isHiddenViewport;
        }
    }
}
