/*
 * Holds one column stiffener's geometry, material and weld values for joint calculations. Most
 * values are fixed by the constructor and exposed through short read-only properties. The
 * inclination, lever arm, position, bolt row, side, edges and a flag stay settable. Clone rebuilds
 * a copy through the constructor and then carries over only some of the settable values.
 */
using System;

using RALDATIA.Library;

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    public class ColumnStiffener
    {
      #region Private Fields

      private readonly int   mOrderNo;
      private readonly EStiffType mType;
      private readonly EStiffAlign mAlign;
      private readonly double mLength;
      private readonly double m_b_p;
      private readonly double m_t_p;
      private readonly double me;
      private readonly double mf_y;
      private readonly double ma_f;
      private readonly double ma_w;
      private readonly double mBeta_w;
      private readonly double mf_u_w;
      /// <summary>
      /// Unlike the other constructor values, this field is not readonly, because Theta has a
      /// setter and can change after construction, which also changes tVert.
      /// </summary>
      private double mTheta;
      private readonly double mZ;
      private double mLeverarm;
      private EStiffPosition mPosition;
      private bool misReverseTEMP;
      #endregion

      #region Constructor
      /// <summary>
      /// Lever arm starts at 0 and position at UpperBeamFlange. ParentBoltRow, Side, OuterEdge and
      /// InnerEdge keep their type defaults (0 and Front) until callers set them.
      /// </summary>
      public ColumnStiffener( int orderNumber, EStiffType type, EStiffAlign align, double length, double width, double thickness, double cutLength, double fy, double a_f, double a_w, double beta_w, double fu_w, double inclination, double z )
      {
        mOrderNo     = orderNumber;
        mType        = type;
        mAlign       = align;
        mLength      = length;
        m_b_p        = width;
        m_t_p        = thickness;
        me           = cutLength;
        mf_y         = fy;
        ma_f         = a_f;
        ma_w         = a_w;
        mBeta_w      = beta_w;
        mf_u_w       = fu_w;
        Theta        = inclination;
        mZ           = z;
        Leverarm     = 0;
        Position     = EStiffPosition.UpperBeamFlange;
      }
      #endregion

      #region Public Properties


      public int OrderNo  => mOrderNo;
      public EStiffType Type  =>  mType;
      public EStiffAlign Align  =>  mAlign;
      public double l  =>  mLength;
      public double b  =>  m_b_p;
      public double t  =>  m_t_p;
      /// <summary>
      /// Gives the thickness measured along the vertical, using Theta in radians as Math.Sin
      /// expects. Theta = π/2 gives t, Theta = π/6 gives 2t, and Theta = 0 divides by zero, giving
      /// infinity.
      /// </summary>
      public double tVert  =>  t / Math.Sin( Theta );
      public double e => me;
      public double fy => mf_y;
      public double a_f => ma_f;
      public double a_w => ma_w;
      public double Beta_w => mBeta_w;
      public double fu_w => mf_u_w;
      public double Theta
      {
        get => mTheta;
        set { mTheta = value; }
      }
      public double Z => mZ;
      /// <summary> Index of the bolt row the stiffener belongs to. </summary>
      public int ParentBoltRow { get; set; }

      public double Leverarm
      {
        get => mLeverarm;
        set { mLeverarm = value; }
      }
      public EStiffPosition Position
      {
        get => mPosition;
        set { mPosition = value; }
      }

      /// <summary> The column face the stiffener stands on, and its outer and inner edge. </summary>
      public EStiffSide Side { get; set; }
      public double OuterEdge { get; set; }
      public double InnerEdge { get; set; }

      public bool isReverseTEMP
      {
        get => misReverseTEMP;
        set { misReverseTEMP = value; }
      }

      public ColumnStiffener Clone()
      {
        // Only the constructor values plus Leverarm, Position and isReverseTEMP are copied.
        // ParentBoltRow, Side, OuterEdge and InnerEdge come back at their defaults in the clone.
        var lClone = new ColumnStiffener( this.OrderNo, this.Type, this.Align, this.l, this.b, this.t, this.e, this.fy, this.a_f, this.a_w, this.Beta_w, this.fu_w, this.Theta, this.Z );
        lClone.Leverarm = Leverarm;
        lClone.Position = Position;
        lClone.isReverseTEMP = isReverseTEMP;
        return lClone;


      }

      #endregion
    }

  }
}
