/*
 * Wraps a column member of an SNode as a DevExpress POCO view model. Instances come from Create,
 * which hands a constructor expression to ViewModelSource so the framework builds the object. The
 * constructor passes its arguments to the base member view model, then keeps the column under its
 * own typed property. RefX, RefY and RefZ hold three vectors that callers can set.
 */
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using devDept.Geometry;
using System;
using System.Linq.Expressions;

namespace COP.ViewModel
{
    [POCOViewModel]
    public class SNodeColumnViewModel : SNodeMemberViewModel
    {
        #region CTor
        /// <summary>
        /// Protected, so code outside the class and its subclasses builds instances through Create.
        /// </summary>
        protected SNodeColumnViewModel(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeColumn snodeMember, SNodeViewModel snodeVM) :
        base(mainWindowViewModel, parent, snodeMember, snodeVM)
        {
            if (snodeMember == null)
                throw new ArgumentNullException("SNodeMember is null.");
            SNodeColumn = snodeMember;
        }

        /// <summary>
        /// Factory method is necessary when constructor of the ViewModel has parameters.
        /// <see cref="https://docs.devexpress.com/WPF/17773/mvvm-framework/view-models/view-model-constructor#create-a-view-model-read-only" />
        /// </summary>
        public static SNodeColumnViewModel Create(MainWindowViewModel mainWindowViewModel, JointConfigVM parent, SNodeColumn snodeMember, SNodeViewModel snodeVM)
        {
            // An expression tree rather than a delegate, so ViewModelSource can read the
            // constructor and its arguments and call the matching constructor on the type it
            // generates.
            Expression<Func<SNodeColumnViewModel>> expression =
              () => new SNodeColumnViewModel(mainWindowViewModel, parent, snodeMember, snodeVM);
            return ViewModelSource.Create(expression);
        }
        #endregion CTor

        public SNodeColumn SNodeColumn { get; set; }
        public Vector3D RefX { get; set; }
        public Vector3D RefY { get; set; }
        public Vector3D RefZ { get; set; }

        /// <summary>
        /// Returns a fixed label, so every instance shows the same text whatever column it holds.
        /// </summary>
        public override string ToString() {
            return "SNodeColumn";
        }
    }
}
