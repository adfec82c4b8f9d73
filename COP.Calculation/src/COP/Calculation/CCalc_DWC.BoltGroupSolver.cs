/*
 * Evaluates a bolt group for CCalc_DWC through three nested helpers that share state on the owning
 * calculation. CalcState.ComputeFlux turns a load into bolt force terms, stores them in Offset3,
 * Offset4 and Offset5, and returns the value MaxValueFinder picks from two ratios.
 * IterationContext.SolveProfile hands ResidualContext.EvaluateResidual to IterationSolver as the
 * function of depth, then builds per-row load lists and a capacity from what that solving left
 * behind. Each residual evaluation rewrites the parent's workingValues and baseValues, so
 * SolveProfile reads the lists from the last depth the solver tried. Fields such as owner, values
 * and scale must be set before either method runs.
 */
using App.Joints;
using System.Collections.Generic;

namespace COP.Calculation
{
    public partial class CCalc_DWC : CCalc_FrameJoint
    {
        /// <summary>
        /// Holds the owner, a list of per-row input values and a scale factor that both ComputeFlux
        /// and EvaluateResidual apply to the load.
        /// </summary>
        private sealed class CalcState
        {
            public CCalc_DWC owner;
            public List<double> values;
            public double scale;

            /// <summary>
            /// Offset3 is assigned before the ratios are built because the first ratio divides by
            /// it.
            /// </summary>
            internal double ComputeFlux(double load)
            {
                double force = load / ConstantTable.GetDouble(84168) * scale;
                // Offset4 depends on Bolt1Rows and Bolt1Spacing, and zero for either gives an
                // infinite or NaN double, not an exception.
                owner.Offset4 = force / (owner.Bolt1Rows * (owner.Bolt1Rows + ConstantTable.GetInt(84176)) * owner.Bolt1Spacing / ConstantTable.GetDouble(84180));
                owner.Offset3 = InstanceHolder1162.Invoke(owner.Section1Area, owner.Section1Mass, SingletonHolder006.Apply(owner.BoltPattern1), owner.Bolt1PitchX, owner.Bolt1PitchY, owner.BoltPattern1OffsetX, owner.Bolt1EdgeDistance, owner.BoltPattern1OffsetY, owner.Bolt1Spacing, SingletonHolder702.Invoke(owner), CalcRessHolder.Value);
                // The per-bolt share of the load is squared, added to Offset4 squared, and the sum
                // is passed to InstanceHolder043.
                owner.Offset5 = InstanceHolder043.Invoke(
                    load / ConstantTable.GetDouble(84188) / owner.Bolt1Rows / owner.Bolt1Columns
                    * (load / ConstantTable.GetDouble(84196) / owner.Bolt1Rows / owner.Bolt1Columns)
                    + owner.Offset4 * owner.Offset4);

                double[] ratios = DoubleArrayFactory.Create(ConstantTable.GetInt(84204));
                // The first ratio compares Offset4 with Offset3, and the second compares Offset5
                // with the owner's Utilization.
                ratios[ConstantTable.GetInt(84208)] = owner.Offset4 / owner.Offset3;
                ratios[ConstantTable.GetInt(84212)] = owner.Offset5 / owner.Utilization;
                return MaxValueFinder.Invoke(ratios);
            }
        }

        private sealed class IterationContext
        {
            public List<double> workingValues;
            public List<double> baseValues;
            public CalcState state;

            /// <summary>
            /// Solves for Notch1, then returns the value MaxValueFinder picks from a base-value
            /// ratio and a load-to-capacity ratio.
            /// </summary>
            internal double SolveProfile(double load)
            {
                var residual = new ResidualContext();
                residual.parent = this;
                residual.capturedInput = load;
                var owner = state.owner;
                // The residual object captures the load, and every solver call overwrites
                // workingValues, baseValues and Notch3 as a side effect.
                owner.Notch1 = IterationSolver.Invoke(ConstantTable.GetDouble(84216), new RALDATIA.Helper.MathHelper.Iteration.Func(residual.EvaluateResidual), ConstantTable.GetDouble(84224));
                // Both lists are assigned before the row loop, which reads them back by row index.
                owner.LoadList1 = NeutralSentinel.Invoke();
                owner.LoadList2 = NeutralSentinel.Invoke();

                double lastBase, capacity;
                int row;
                for (row = ConstantTable.GetInt(84232); row < owner.Bolt1Rows; row += ConstantTable.GetInt(84300))
                {
                    var loads = owner.LoadList1;
                    double utilization = owner.Utilization;
                    double factor;
                    // Each row gets one of three table factors: one when the shifted row index is
                    // below a threshold derived from Bolt1Rows, another when it is above a second
                    // such threshold, and a third otherwise.
                    if (row + ConstantTable.GetInt(84236) < (owner.Bolt1Rows + ConstantTable.GetInt(84240)) / ConstantTable.GetDouble(84244))
                        factor = ConstantTable.GetDouble(84284);
                    else
                        factor = row + ConstantTable.GetInt(84252) > (owner.Bolt1Rows + ConstantTable.GetInt(84256)) / ConstantTable.GetDouble(84260)
                            ? ConstantTable.GetDouble(84276)
                            : ConstantTable.GetDouble(84268);

                    SingletonHolder047.Apply(loads, utilization * factor);

                    // If the row load exceeds the base value, the difference of their squares goes
                    // to InstanceHolder043; otherwise a table constant is stored.
                    double current = InstanceHolder015.Apply(owner.LoadList1, row);
                    double previous = InstanceHolder015.Apply(baseValues, row);
                    SingletonHolder047.Apply(owner.LoadList2, current > previous
                        ? InstanceHolder043.Invoke(current * current - previous * previous)
                        : ConstantTable.GetDouble(84292));
                }

                lastBase = InstanceHolder015.Apply(baseValues, ListCountReader.Apply(baseValues) - ConstantTable.GetInt(84304));
                // Offset3 is recomputed with the same arguments ComputeFlux uses, so this ratio
                // does not depend on ComputeFlux having run first.
                owner.Offset3 = InstanceHolder1162.Invoke(owner.Section1Area, owner.Section1Mass, SingletonHolder006.Apply(owner.BoltPattern1), owner.Bolt1PitchX, owner.Bolt1PitchY, owner.BoltPattern1OffsetX, owner.Bolt1EdgeDistance, owner.BoltPattern1OffsetY, owner.Bolt1Spacing, SingletonHolder702.Invoke(owner), CalcRessHolder.Value);

                capacity = ConstantTable.GetDouble(84308);
                int index = ConstantTable.GetInt(84316);
                // Sums LoadList2 entries, each weighted by a multiple of Bolt1Columns.
                while (index < ListCountReader.Apply(owner.LoadList2))
                {
                    capacity += InstanceHolder015.Apply(owner.LoadList2, index) * (ConstantTable.GetInt(84320) * owner.Bolt1Columns);
                    index += ConstantTable.GetInt(84324);
                }

                double[] ratios = DoubleArrayFactory.Create(ConstantTable.GetInt(84328));
                ratios[ConstantTable.GetInt(84332)] = lastBase / owner.Offset3;
                // A capacity of zero makes this ratio infinite.
                ratios[ConstantTable.GetInt(84336)] = residual.capturedInput / capacity;
                return MaxValueFinder.Invoke(ratios);
            }
        }

        private sealed class ResidualContext
        {
            public double capturedInput;
            public IterationContext parent;

            /// <summary>
            /// Returns the negated scaled load plus the sum of baseValues times workingValues over
            /// the rows, for the solver to evaluate at each trial depth.
            /// </summary>
            internal double EvaluateResidual(double depth)
            {
                var owner = parent.state.owner;
                owner.Notch3 = owner.Notch2 * depth * owner.f_y_w_b;
                // Rebuilt from state.values on every call before the loop below shifts each row by
                // a depth term.
                parent.workingValues = PlainAnchor.Invoke(parent.state.values);

                double sum, residual;
                for (int i = ConstantTable.GetInt(84340); i < owner.Bolt1Rows; i += ConstantTable.GetInt(84352))
                {
                    var working = parent.workingValues;
                    ListItemWriter.Apply(working, i, InstanceHolder015.Apply(working, i) - depth / ConstantTable.GetDouble(84344));
                }

                sum = ConstantTable.GetDouble(84356);
                // Sums each working value divided by the reference entry chosen by a table index.
                for (int i = ConstantTable.GetInt(84364); i < owner.Bolt1Rows; i += ConstantTable.GetInt(84372))
                    sum += InstanceHolder015.Apply(parent.workingValues, i) / InstanceHolder015.Apply(parent.workingValues, ConstantTable.GetInt(84368));

                parent.baseValues = PlainAnchor.Invoke(DoubleArrayFactory.Create(owner.Bolt1Rows));
                // For example, with Notch2 times depth times f_y_w_b equal to 60 and a sum of 2,
                // this entry is 30, and a row whose working value is half the reference entry's
                // gets 15 in the loop below.
                ListItemWriter.Apply(parent.baseValues, ConstantTable.GetInt(84376), owner.Notch2 * depth * owner.f_y_w_b / sum);
                for (int i = ConstantTable.GetInt(84380); i < owner.Bolt1Rows; i += ConstantTable.GetInt(84392))
                    ListItemWriter.Apply(parent.baseValues, i,
                        InstanceHolder015.Apply(parent.baseValues, ConstantTable.GetInt(84384)) * InstanceHolder015.Apply(parent.workingValues, i) / InstanceHolder015.Apply(parent.workingValues, ConstantTable.GetInt(84388)));

                residual = -capturedInput / ConstantTable.GetDouble(84396) * parent.state.scale;
                for (int i = ConstantTable.GetInt(84404); i < owner.Bolt1Rows; i += ConstantTable.GetInt(84408))
                    residual += InstanceHolder015.Apply(parent.baseValues, i) * InstanceHolder015.Apply(parent.workingValues, i);

                return residual;
            }
        }

        /// <summary>
        /// Defines three states with explicit values 0, 1 and 2.
        /// </summary>
        private enum CleatLoadState
        {
            None = 0,
            Partial = 1,
            Full = 2
        }
    }
}
