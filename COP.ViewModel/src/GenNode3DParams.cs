/*
 * Holds one node's center, radius, color, model-to-view factor and selectable flag, all fixed by
 * the constructor and then exposed only through read-only getters.
 */
using devDept.Geometry;
using System.Drawing;

namespace COP.ViewModel
   {
   public class GenNode3DParams
      {
      private readonly Point3D _center;

      private readonly double _radius;

      private readonly Color _color;

      private readonly double _modelToViewFactor;

      private readonly bool _canSelect;

      /// <summary>
      /// No argument is checked, so a zero or negative radius or factor is stored exactly as given.
      /// </summary>
      public GenNode3DParams(Point3D center, double radius, Color color, double modelToViewFactor, bool canSelect)
         {
         _center = center;
         _radius = radius;
         _color = color;
         _modelToViewFactor = modelToViewFactor;
         _canSelect = canSelect;
         }

      public Point3D Center => _center;

      public double Radius => _radius;

      public Color Color => _color;

      public double ModelToViewFactor => _modelToViewFactor;

      public bool CanSelect => _canSelect;
      }
   }
