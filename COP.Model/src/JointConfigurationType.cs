/*
 * Describes one joint configuration entry: an index, its category with a display caption, its own
 * caption, an image and a System.Type, all given to the constructor and settable afterwards.
 */
using System.Windows.Media;

namespace COP.Model
{
    public class JointConfigurationType
    {
        public JointConfigurationType(int index, EJointConfigCategory category, string caption, string categoryCaption, ImageSource image, System.Type type)
        {
            this.Index = index;
            this.Category = category;
            this.Caption = caption;
            this.CategoryCaption = categoryCaption;
            this.Image = image;
            this.Type = type;
        }

        public int Index { get; set; }

        public EJointConfigCategory Category { get; set; }

        public string Caption { get; set; }

        public string CategoryCaption { get; set; }

        public ImageSource Image { get; set; }

        public System.Type Type { get; set; }
    }
}
